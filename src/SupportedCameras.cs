using UnityEngine;

/// <summary>
/// The two camera objects that CameraController switches between.
/// </summary>
[System.Serializable]
public class SupportedCameras
{
	public GameObject _goCameraLandscape;
	public GameObject _goCameraPortrait;
}
