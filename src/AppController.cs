using UnityEngine;

public class AppController : MonoBehaviour
{
	public ConfigGame _configGame;

	public ConfigGame GetConfigGame()
	{
		return _configGame;
	}
}
