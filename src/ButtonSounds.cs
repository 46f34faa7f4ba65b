/*
 * A button's pressed and released clips, both null until set.
 */
using UnityEngine;

[System.Serializable]
public class ButtonSounds
{
	public AudioClip _acPressed;
	public AudioClip _acReleased;
}
