using UnityEngine;

/// <summary>
/// Serializable so the sprite object and its name set in the editor are saved with the
/// EditorComponent.
/// </summary>
[System.Serializable]
public class ComponentComponents
{
	public GameObject _goSprite;
	public string _sSpriteName;
}
