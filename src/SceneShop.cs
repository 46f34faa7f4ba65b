using UnityEngine;

/// <summary>
/// The shop scene: the coins held, those already spent in this visit, and each upgrade's level.
/// </summary>
public class SceneShop : MonoBehaviour
{
	public AppController _appController;
	public int _iCoins;
	public int _iCoinsTmp;
	public int _iLevelJetpack;
	public int _iLevelMultipl;
	public int _iLevelMagnet;
}
