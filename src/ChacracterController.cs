using UnityEngine;

/// <summary>
/// The running character's state that the coins and boosters read: the magnet and the coins
/// counted.
/// </summary>
public class ChacracterController : MonoBehaviour
{
	public bool _bMagnetEnable;
	public float _fMagnetPower;
	public int _iCoins;

	public bool IsMagnetEnable()
	{
		return _bMagnetEnable;
	}

	public float GetMagnetPower()
	{
		return _fMagnetPower;
	}

	public void IncCoins()
	{
		_iCoins++;
	}
}
