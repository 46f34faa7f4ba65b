// Stand-in for 2D Toolkit (global namespace), which can't be had here: a sprite that keeps which
// entry of its collection it shows, and a camera's native height. Nothing is drawn.
using System;
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
	// The names of the sprite collection's entries, in id order; set by the host.
	public string[] spriteNames = new string[0];
	public int spriteId;
	public Color color = new Color(1f, 1f, 1f);

	public string spriteName { get { return spriteNames[spriteId]; } }

	public bool SetSprite(string name)
	{
		int id = Array.IndexOf(spriteNames, name);
		return id >= 0 && SetSprite(id);
	}

	public bool SetSprite(int id)
	{
		if (id < 0 || id >= spriteNames.Length)
			return false;
		spriteId = id;
		return true;
	}
}

public class tk2dCamera : MonoBehaviour
{
	public int nativeResolutionHeight;
}
