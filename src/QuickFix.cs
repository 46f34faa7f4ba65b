/*
 * Picks click sounds for the shop's three upgrade buttons and sets the 2D camera's native height
 * from the screen aspect. Awake publishes the component as a static instance, finds the SceneShop
 * through a ScenesController on the same object, and adjusts the camera once. reloadBtnSounds
 * reads the shop's upgrade levels, coin counts and cost tables each time it is called. It then
 * sets each button's pressed and released clips to either the available or the unavailable sound.
 */
using UnityEngine;

public class QuickFix : MonoBehaviour {

	/// <summary>
	/// Static handle set in Awake; the most recently awakened instance wins.
	/// </summary>
	public static QuickFix instance;

	private SceneShop sceneShop;

	public AudioClip btnUpgradeAvailableSound;
	public AudioClip btnUpgradeUnavailableSound;
	public ButtonFuncion btnClaimJetpack;
	public ButtonFuncion btnClaimMultiplicator;
	public ButtonFuncion btnClaimMagnet;

	public tk2dCamera tk2dCamera;

	void Awake()
	{
		instance = this;
		// Requires a ScenesController on this GameObject whose _scenes._goSceneShop carries a
		// SceneShop, otherwise Awake throws before the camera is set.
		sceneShop = GetComponent<ScenesController>()._scenes._goSceneShop.GetComponent<SceneShop>();

		setTK2DcameraHeight();

	}

	// kontrola pre prisluchajuce audio... ak sa nieco sa zkusi naskladovat
	public void reloadBtnSounds()
	{

		// Only runs when a next level exists: at level 2 with a cost array of length 3, 2 + 1 < 3
		// is false, so the block is skipped and the sounds stay as they were.
		if (sceneShop._iLevelJetpack + 1 < sceneShop._appController.GetConfigGame()._iJetpackCost.Length)
		{
			// Spendable coins are _iCoins minus _iCoinsTmp; with 500 and 100 against a next cost
			// of 450, 400 < 450 picks the unavailable sound.
			if ( (sceneShop._iCoins - sceneShop._iCoinsTmp) < sceneShop._appController.GetConfigGame()._iJetpackCost[sceneShop._iLevelJetpack + 1])
			{
				// dat audio buttonu nedostupnemu
				btnClaimJetpack._sounds._acPressed = btnUpgradeUnavailableSound;
				btnClaimJetpack._sounds._acReleased = btnUpgradeUnavailableSound;
				
			} else {
				
				// dat audio dostupneho buttonu
				btnClaimJetpack._sounds._acPressed = btnUpgradeAvailableSound;
				btnClaimJetpack._sounds._acReleased = btnUpgradeAvailableSound;
				
			}
		}
		
		// MULTIPLICATOR UPGRADES - IF
		if (sceneShop._iLevelMultipl + 1 < sceneShop._appController.GetConfigGame()._iMultiplCost.Length)
		{
			if ( (sceneShop._iCoins - sceneShop._iCoinsTmp) < sceneShop._appController.GetConfigGame()._iMultiplCost[sceneShop._iLevelMultipl + 1])
			{
				// dat audio buttonu nedostupnemu
				btnClaimMultiplicator._sounds._acPressed = btnUpgradeUnavailableSound;
				btnClaimMultiplicator._sounds._acReleased = btnUpgradeUnavailableSound;
			} else {
				
				// dat audio dostupneho buttonu
				btnClaimMultiplicator._sounds._acPressed = btnUpgradeAvailableSound;
				btnClaimMultiplicator._sounds._acReleased = btnUpgradeAvailableSound;
				
			}
		}
		
		// MAGNET UPGRADES - IF
		if (sceneShop._iLevelMagnet + 1 < sceneShop._appController.GetConfigGame()._iMagnetCost.Length)
		{
			if ( (sceneShop._iCoins - sceneShop._iCoinsTmp) < sceneShop._appController.GetConfigGame()._iMagnetCost[sceneShop._iLevelMagnet + 1])
			{
				// dat audio buttonu nedostupnemu
				btnClaimMagnet._sounds._acPressed = btnUpgradeUnavailableSound;
				btnClaimMagnet._sounds._acReleased = btnUpgradeUnavailableSound;
				
			} else {
				
				// dat audio dostupneho buttonu
				btnClaimMagnet._sounds._acPressed = btnUpgradeAvailableSound;
				btnClaimMagnet._sounds._acReleased = btnUpgradeAvailableSound;
				
			}
		}

	}

	// nastavi vysku kamery podla pomeru stran obrazovky
	public void setTK2DcameraHeight() {

		// The float cast keeps the division fractional; 1024x768 gives about 1.33, so 770, while
		// 1920x1080 gives about 1.78, so 640.
		float ratio = (float)Screen.width / Screen.height;

		Debug.Log("Aspect: " + ratio);
		if (ratio < 1.4) {

			tk2dCamera.nativeResolutionHeight = 770;

		} else {
		
			tk2dCamera.nativeResolutionHeight = 640;

		}

	}

}
