/*
 * Holds localized UI and achievement strings as a Unity asset, with one string array per text and
 * one element per language. TextConfig.loadConfig takes this asset and copies element i of each
 * array into row i of its lookup table, sizing the table from TextProperties. Elements may carry a
 * '~' suffix, whose number TextConfig reads as a text height.
 */
using System;
using UnityEngine;

/// <summary>
/// Dimensions of TextConfig's table: rows come from _iTotalSupportLanguages and columns from
/// _iTotoalTexts, which must exceed 102 for every text id to fit.
/// </summary>
[System.Serializable]
public class TextProperties
{
	public int _iTotalSupportLanguages;
	public int _iTotoalTexts;
}


/// <summary>
/// One serialized string per language, in the same order as TextConfig's _LANG_ constants.
/// </summary>
[System.Serializable]
public class SupportedLanguages
{
	public string _SK;
	public string _EN;
	public string _DE;
	public string _FR;
	public string _PT;
	public string _ES;
	public string _IT;
}

/// <summary>
/// Every array read by TextConfig must hold at least _iTotalSupportLanguages elements, ordered SK,
/// EN, DE, FR, PT, ES, IT to match TextConfig's language ids, or initVar reads past its end.
/// </summary>
public class TextConfigData : ScriptableObject 
{
	[Header ("Texts Properties")]
	[SerializeField]
	public TextProperties textProperies;
	
	[Header ("Supported Languages")]
	[SerializeField]
	public SupportedLanguages supportedLanguages;

	// default
	[Header ("Texts")]
	public string[] _sRestart;

	[Header ("Titles")]
	public string[] _sInstructions;
	public string[] _sShop;
	public string[] _sAchievements;
	public string[] _sPause;
	// controls
	[Header ("Instructions")]
	public string[] _sControlsTouch;
	// buttons
	[Header ("Buttons")]
	public string[] _sSkins;
	public string[] _sUpgrades;
	public string[] _sClaim;
	/// <summary>
	/// Copied into TextConfig's _TEXT_READY column and logged per language when the table is built.
	/// </summary>
	public string[] _sReady;
	// other
	[Header ("Other")]
	public string[] _sCoins;
	public string[] _sYouGain;
	public string[] _sSaveMe;
	/// <summary>
	/// Feeds _TEXT_LAST_CHANCE, while _sContinueRun below feeds both _TEXT_CONTINUE_RUN and the
	/// continue-run achievement.
	/// </summary>
	public string[] _sContiuneRun;
	public string[] _sYouTrip;
	public string[] _sYouBang;
	public string[] _sYouCrash;
	public string[] _sReallyQuit;
	public string[] _sLevel;
	public string[] _sCompleted;
	public string[] _sScore;
	public string[] _sGameOver;
	public string[] _sNewRecord;
	public string[] _sWin;
	public string[] _sLose;
	public string[] _sTryAgain;
	public string[] _sBestScore;
	public string[] _sPoints;
	// achievements
	[Header ("Achvievemets")]
	public string[] _sRunXmeters;
	/// <summary>
	/// Arrays in this group fill TextConfig's achievement ids 28 to 63.
	/// </summary>
	public string[] _sClaimXcoins;
	public string[] _sGaimXcoins;
	public string[] _sGaimXcoinsInOneRun;
	public string[] _sRunXpipes;
	public string[] _sRunXtrains;
	public string[] _sJumpXobstacles;
	public string[] _sUseXjetpacks;
	public string[] _sUseXmagnet;
	public string[] _sUseXpowerups;
	public string[] _sGetXbonusLevel;
	public string[] _sBangXtoHead;
	public string[] _sTripXtimes;
	public string[] _sSpendXcoins;
	public string[] _sBuyAllUpgrades;
	public string[] _sBuyAllSkins;
	public string[] _sCollectDash;
	public string[] _sCollectDashXtimes;
	public string[] _sCollectDashMaster;
	public string[] _sCollectDashMasterXtimes;
	public string[] _sDontCollectCoinsInFly;
	public string[] _sSlideXtimesOneRun;
	public string[] _sSlideXtimes;
	public string[] _sBangToHeadFirst10sec;
	public string[] _sTripFirst10sec;
	public string[] _sContinueRun;
	public string[] _sContiunueRunXtimes;
	public string[] _sUpgradeMagnet;
	public string[] _sUpgradeJetPack;
	public string[] _sUpgradeMultiplicator;
	public string[] _sCollectDash4days;
	public string[] _sCollectDashMaster4Days;
	public string[] _sCollectMysteryBox;
	public string[] _sJump20obstacles;
	public string[] _sRun200meters;
	public string[] _sGaim150coinsInOneRun;
	
	//pause achievemets - BEG
	[Header ("Achvievemets")]
	public string[] _sRunXmeters_Pause;
	public string[] _sClaimXcoins_Pause;
	public string[] _sGaimXcoins_Pause;
	public string[] _sGaimXcoinsInOneRun_Pause;
	public string[] _sRunXpipes_Pause;
	public string[] _sRunXtrains_Pause;
	public string[] _sJumpXobstacles_Pause;
	public string[] _sUseXjetpacks_Pause;
	public string[] _sUseXmagnet_Pause;
	public string[] _sUseXpowerups_Pause;
	public string[] _sGetXbonusLevel_Pause;
	public string[] _sBangXtoHead_Pause;
	public string[] _sTripXtimes_Pause;
	public string[] _sSpendXcoins_Pause;
	public string[] _sBuyAllUpgrades_Pause;
	public string[] _sBuyAllSkins_Pause;
	public string[] _sCollectDash_Pause;
	public string[] _sCollectDashXtimes_Pause;
	public string[] _sCollectDashMaster_Pause;
	public string[] _sCollectDashMasterXtimes_Pause;
	public string[] _sDontCollectCoinsInFly_Pause;
	public string[] _sSlideXtimesOneRun_Pause;
	public string[] _sSlideXtimes_Pause;
	public string[] _sBangToHeadFirst10sec_Pause;
	public string[] _sTripFirst10sec_Pause;
	public string[] _sContinueRun_Pause;
	public string[] _sContiunueRunXtimes_Pause;
	public string[] _sUpgradeMagnet_Pause;
	public string[] _sUpgradeJetPack_Pause;
	public string[] _sUpgradeMultiplicator_Pause;
	public string[] _sCollectDash4days_Pause;
	public string[] _sCollectDashMaster4Days_Pause;
	public string[] _sCollectMysteryBox_Pause;
	public string[] _sJump20obstacles_Pause;
	public string[] _sRun200meters_Pause;
	public string[] _sGaim150coinsInOneRun_Pause;
	//- END
}
