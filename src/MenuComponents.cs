using UnityEngine;

/// <summary>
/// Serializable lets Unity store these fields when this class is a field of a component, shown as
/// an Inspector foldout. Values are saved by field name, so renaming a field drops what was set in
/// the scene.
/// </summary>
[System.Serializable]
public class MenuComponents 
{
	/// <summary>
	/// Headers only group fields in the Inspector; they change no stored data.
	/// </summary>
	[Header ("Scene Buttons")]
	public GameObject _goBtnPlay;									//--- GameObject reference to the Play button
	public GameObject _goBtnSounds;									//--- GameObject reference to the Sounds button
	public GameObject _goBtnShop;									//--- GameObject reference to the Shop button
	public GameObject _goBtnAchievements;							//--- GameObject reference to the Achievements button
	public GameObject _goBtnInfo;									//--- GameObject reference to the Info button

	[Header ("Scene Groups")]
	public GameObject _goGrpButtons;								//--- GameObject reference to the Buttons group
	public GameObject _goGrpTables;									//--- GameObject reference to the Tables group

	[Header ("Scene Universal")]
	public GameObject _goUnvLogo;									//--- GameObject reference to the Universal logo
	public GameObject _goContent;									//--- GameObject reference ot the universal Content group of elements

	[Header ("Scene Texts")]
	public GameObject _goFntCoins;									//--- GameObject reference ot the font for the collected coins
	public GameObject _goFntDistance;								//--- GameObject reference ot the font for the covered distance
	public GameObject _goCharacter;									//--- GameObject reference ot the Character animation
	public GameObject _goCommonDecor;								//--- GameObject reference ot the common scene decoration
	public GameObject _goLocalDecor;								//--- GameObject reference to the side decoration of the scene
	/// <summary>
	/// A value, not a reference; if left unset in the editor it stays Vector3.zero.
	/// </summary>
	public Vector3 _v3CrashPosition;								//--- Crash position

	[Header ("Notifications")]
	public GameObject _goAchievementNotify;							//--- GameObject reference ot the new achievements notifier
	public GameObject _goShopNotify;								//--- GameObject reference ot the new shop items notifier
}
