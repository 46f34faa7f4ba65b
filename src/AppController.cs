using UnityEngine;

/// <summary>
/// The app's start: when the scene wakes it loads the texts and shows the default camera.
/// </summary>
public class AppController : MonoBehaviour
{
	public TextConfig _scrTextConfig;
	public CameraController _scrCameraController;
	public TextConfigData _configTexts;
	public ConfigGame _configGame;

	void Awake()
	{
		_scrTextConfig.loadConfig(_configTexts);
		_scrCameraController.Init(this);
	}

	public ConfigGame GetConfigGame()
	{
		return _configGame;
	}
}
