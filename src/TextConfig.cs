/*
 * Builds a language-by-text table of UI strings and serves entries for one fixed language.
 * loadConfig stores a TextConfigData asset and sets the language. initVar then copies each
 * localized array from the asset into a static two-dimensional table, with one row per language
 * and one column per text id constant. The static getString reads the row for _iDeviceLanguage,
 * keeps only the part before the first '~' and upper-cases it. getFullString returns the raw
 * entry, and getTextHeight parses the number after '~'. Because the table and the language are
 * static, any later load replaces them for every caller.
 */
using UnityEngine;

public class TextConfig : MonoBehaviour
{
	/// <summary>
	/// Row index into the table; it stays -1 until initDeviceLanguage runs, so lookups need that to
	/// have happened first.
	/// </summary>
	public static int _iDeviceLanguage = -1;

	/// <summary>
	/// Language ids double as row indices and as indices into every per-language array of
	/// TextConfigData, so the asset's arrays must list languages in this order.
	/// </summary>
	public const int _LANG_SK = 0;
	public const int _LANG_EN = 1;
	public const int _LANG_DE = 2;
	public const int _LANG_FR = 3;
	public const int _LANG_PT = 4;
	public const int _LANG_ES = 5;
	public const int _LANG_IT = 6;
	/// <summary>
	/// Upper bound used by the lookup guards to reject language ids above it.
	/// </summary>
	private const int _LANG_TOTAL = 7;

	// default
	public const int _TEXT_RESTART 					= 1;
	/// <summary>
	/// Text ids are column indices into the table, so the asset's _iTotoalTexts must exceed the
	/// largest id written, 102, or initVar indexes past the array.
	/// </summary>
	public const int _TEXT_INSTRUCTIONS 			= 2;
	public const int _TEXT_SHOP						= 3;
	public const int _TEXT_ACHIEVEMENTS				= 4;
	public const int _TEXT_PAUSE					= 5;
	// intructions
	public const int _TEXT_CONTROLS_TOUCH			= 6;
	// buttons
	public const int _TEXT_SKINS					= 7;
	public const int _TEXT_UPGRADE					= 8;
	public const int _TEXT_CLAIM					= 9;
	// other
	public const int _TEXT_COINS					= 10;
	public const int _TEXT_YOU_GAIN					= 11;
	public const int _TEXT_SAVE_ME					= 12;
	public const int _TEXT_CONTINUE_RUN				= 13;
	public const int _TEXT_YOU_TRIP					= 14;
	public const int _TEXT_YOU_BANG					= 15;
	public const int _TEXT_YOU_CRASH				= 16;
	public const int _TEXT_REALLY_QUIT				= 17;
	public const int _TEXT_LEVEL					= 18;
	public const int _TEXT_COMPLETED				= 19;
	public const int _TEXT_SCORE					= 20;
	public const int _TEXT_GAME_OVER				= 21;
	public const int _TEXT_NEW_RECORD				= 22;
	public const int _TEXT_WIN						= 23;
	public const int _TEXT_LOSE						= 24;
	public const int _TEXT_TRY_AGAIN				= 25;
	public const int _TEXT_BEST_SCORE				= 26;
	public const int _TEXT_POINTS					= 27;
	// achievements
	public const int _TEXT_A_RUN_X_METERS   		= 28;
	public const int _TEXT_A_CLAIM_X_COINS 			= 29;
	public const int _TEXT_A_GLAIM_X_COINS 			= 30;
	public const int _TEXT_A_GLAIM_X_COINS_ONE_RUN 	= 31;
	public const int _TEXT_A_RUN_X_PIPES			= 32;
	public const int _TEXT_A_RUN_X_TRAINS			= 33;
	public const int _TEXT_A_JUMP_X_OBSTACLES		= 34;
	public const int _TEXT_A_USE_X_JETPACKS			= 35;
	public const int _TEXT_A_USE_X_MAGNET			= 36;
	public const int _TEXT_A_USE_X_POWERUPS			= 37;
	public const int _TEXT_A_GET_X_BONUS_LEVEL		= 38;
	public const int _TEXT_A_BANG_X_TO_HEAD			= 39;
	public const int _TEXT_A_TRIP_X_TIMES			= 40;
	public const int _TEXT_A_SPEND_X_TIMES 			= 41;
	public const int _TEXT_A_BUY_ALL_UPGRADES 		= 42;
	public const int _TEXT_A_BUY_ALL_SKINS 			= 43;
	public const int _TEXT_A_COLLECT_DASH 			= 44;
	public const int _TEXT_A_COLLECT_DASH_X_TIMES 	= 45;
	public const int _TEXT_A_COLLECT_DASH_MASTER 	= 46;
	public const int _TEXT_A_COLLECT_DASH_MASTER_X_TIMES 	= 47;
	public const int _TEXT_A_DONT_COLLECT_COINS_FLY = 48;
	public const int _TEXT_A_SLIDE_X_TIMES_ONE_RUN 	= 49;
	public const int _TEXT_A_SLIDE_X_TIMES		 	= 50;
	public const int _TEXT_A_BANG_TO_HEAD_10_SEC	= 51;
	public const int _TEXT_A_TRIP_10_SEC 			= 52;
	public const int _TEXT_A_CONTINUE_RUN 			= 53;
	public const int _TEXT_A_CONTIUNE_RUN_X_TIMES 	= 54;
	public const int _TEXT_A_UPGRADE_MAGNET			= 55;
	public const int _TEXT_A_UPGRADE_JETPACK	 	= 56;
	public const int _TEXT_A_UPGRADE_MULTIPLICATOR 	= 57;
	public const int _TEXT_A_COLLECT_DASH_4_DAYS 		= 58;
	public const int _TEXT_A_COLLECT_DASH_MASTER_4_DAYS = 59;
	public const int _TEXT_A_COLLECT_MYSTERY_BOX 	= 60;
	public const int _TEXT_A_JUMP_20_OBSTACLES		= 61;
	public const int _TEXT_A_RUN_200_METERS			= 62;
	public const int _TEXT_A_GLAIM_150_COINS_ONE_RUN = 63;

	/// <summary>
	/// The _P_ ids 64-99 mirror 28-63 one for one, offset by 36, and are filled from the asset's
	/// _Pause arrays.
	/// </summary>
	public const int _TEXT_A_P_RUN_X_METERS   		= 64;
	public const int _TEXT_A_P_CLAIM_X_COINS 		= 65;
	public const int _TEXT_A_P_GLAIM_X_COINS 		= 66;
	public const int _TEXT_A_P_GLAIM_X_COINS_ONE_RUN 	= 67;
	public const int _TEXT_A_P_RUN_X_PIPES			= 68;
	public const int _TEXT_A_P_RUN_X_TRAINS			= 69;
	public const int _TEXT_A_P_JUMP_X_OBSTACLES		= 70;
	public const int _TEXT_A_P_USE_X_JETPACKS		= 71;
	public const int _TEXT_A_P_USE_X_MAGNET			= 72;
	public const int _TEXT_A_P_USE_X_POWERUPS		= 73;
	public const int _TEXT_A_P_GET_X_BONUS_LEVEL	= 74;
	public const int _TEXT_A_P_BANG_X_TO_HEAD		= 75;
	public const int _TEXT_A_P_TRIP_X_TIMES			= 76;
	public const int _TEXT_A_P_SPEND_X_TIMES 		= 77;
	public const int _TEXT_A_P_BUY_ALL_UPGRADES 	= 78;
	public const int _TEXT_A_P_BUY_ALL_SKINS 		= 79;
	public const int _TEXT_A_P_COLLECT_DASH 		= 80;
	public const int _TEXT_A_P_COLLECT_DASH_X_TIMES = 81;
	public const int _TEXT_A_P_COLLECT_DASH_MASTER 	= 82;
	public const int _TEXT_A_P_COLLECT_DASH_MASTER_X_TIMES = 83;
	public const int _TEXT_A_P_DONT_COLLECT_COINS_FLY = 84;
	public const int _TEXT_A_P_SLIDE_X_TIMES_ONE_RUN = 85;
	public const int _TEXT_A_P_SLIDE_X_TIMES		 = 86;
	public const int _TEXT_A_P_BANG_TO_HEAD_10_SEC	= 87;
	public const int _TEXT_A_P_TRIP_10_SEC 			= 88;
	public const int _TEXT_A_P_CONTINUE_RUN 			= 89;
	public const int _TEXT_A_P_CONTIUNE_RUN_X_TIMES 	= 90;
	public const int _TEXT_A_P_UPGRADE_MAGNET			= 91;
	public const int _TEXT_A_P_UPGRADE_JETPACK	 		= 92;
	public const int _TEXT_A_P_UPGRADE_MULTIPLICATOR 	= 93;
	public const int _TEXT_A_P_COLLECT_DASH_4_DAYS 		= 94;
	public const int _TEXT_A_P_COLLECT_DASH_MASTER_4_DAYS = 95;
	public const int _TEXT_A_P_COLLECT_MYSTERY_BOX 	= 96;
	public const int _TEXT_A_P_JUMP_20_OBSTACLES		= 97;
	public const int _TEXT_A_P_RUN_200_METERS			= 98;
	public const int _TEXT_A_P_GLAIM_150_COINS_ONE_RUN = 99;

	/// <summary>
	/// Filled from _sContiuneRun, a separate array from the _sContinueRun that feeds
	/// _TEXT_CONTINUE_RUN.
	/// </summary>
	public const int _TEXT_LAST_CHANCE 			= 100;

	/// <summary>
	/// Upper bound checked by the lookup guards; it does not size the table, which takes its width
	/// from the asset.
	/// </summary>
	public const int _TEXT_TOTAL 					= 103;
	/// <summary>
	/// Written last in each initVar pass and logged as a check that the table was built.
	/// </summary>
	public const int _TEXT_READY 					= 102;

	private bool _bInited 							= false;

	/// <summary>
	/// Static so that getString works without an instance; each initVar call allocates a fresh
	/// table and replaces the previous one.
	/// </summary>
	private static string[,] _sAllTexts;

	/// <summary>
	/// Source asset, assigned only by loadConfig; initVar dereferences it, so init, which reaches
	/// initVar without assigning it, needs loadConfig to have run earlier.
	/// </summary>
	private TextConfigData _configTexts;
	

	// Use this for initialization
	public void init () {
		// Sets the language and then rebuilds the table from whatever asset loadConfig last
		// stored.
		_bInited = true;
		initDeviceLanguage();
		initVar();
	}

	private void initDeviceLanguage()
	{
		// The language is fixed to French whatever the device reports, so every lookup reads row
		// 3.
		_iDeviceLanguage = _LANG_FR;
	}

	private void initVar() {

		// The table's dimensions come from the asset's TextProperties, not from the constants
		// here; every array read below must have at least _iTotalSupportLanguages elements.
		_sAllTexts = new string[_configTexts.textProperies._iTotalSupportLanguages, _configTexts.textProperies._iTotoalTexts];

		// Each pass fills one language row; cells with no assignment, such as columns 0 and 101,
		// stay null.
		for (int i = 0; i < _configTexts.textProperies._iTotalSupportLanguages; i++)
		{
		
			// default
			_sAllTexts[i, _TEXT_RESTART] = _configTexts._sRestart[i];
			_sAllTexts[i, _TEXT_INSTRUCTIONS] = _configTexts._sInstructions[i];
			_sAllTexts[i, _TEXT_SHOP] = _configTexts._sShop[i];
			_sAllTexts[i, _TEXT_ACHIEVEMENTS] = _configTexts._sAchievements[i];
			_sAllTexts[i, _TEXT_PAUSE] = _configTexts._sPause[i];
			// controls
			_sAllTexts[i, _TEXT_CONTROLS_TOUCH] = _configTexts._sControlsTouch[i];
			// buttons
			_sAllTexts[i, _TEXT_SKINS] = _configTexts._sSkins[i];
			_sAllTexts[i, _TEXT_UPGRADE] = _configTexts._sUpgrades[i];
			_sAllTexts[i, _TEXT_CLAIM] = _configTexts._sClaim[i];
			// other
			_sAllTexts[i, _TEXT_COINS] = _configTexts._sCoins[i];
			_sAllTexts[i, _TEXT_YOU_GAIN] = _configTexts._sYouGain[i];
			_sAllTexts[i, _TEXT_SAVE_ME] = _configTexts._sSaveMe[i];
			_sAllTexts[i, _TEXT_CONTINUE_RUN] = _configTexts._sContinueRun[i];
			_sAllTexts[i, _TEXT_YOU_TRIP] = _configTexts._sYouTrip[i];
			_sAllTexts[i, _TEXT_YOU_BANG] = _configTexts._sYouBang[i];
			_sAllTexts[i, _TEXT_YOU_CRASH] = _configTexts._sYouCrash[i];
			_sAllTexts[i, _TEXT_REALLY_QUIT] = _configTexts._sReallyQuit[i];
			_sAllTexts[i, _TEXT_LEVEL] = _configTexts._sLevel[i];
			_sAllTexts[i, _TEXT_COMPLETED] = _configTexts._sCompleted[i];
			_sAllTexts[i, _TEXT_SCORE] = _configTexts._sScore[i];
			_sAllTexts[i, _TEXT_GAME_OVER] = _configTexts._sGameOver[i];
			_sAllTexts[i, _TEXT_NEW_RECORD] = _configTexts._sNewRecord[i];
			_sAllTexts[i, _TEXT_WIN] = _configTexts._sWin[i];
			_sAllTexts[i, _TEXT_LOSE] = _configTexts._sLose[i];
			_sAllTexts[i, _TEXT_TRY_AGAIN] = _configTexts._sTryAgain[i];
			_sAllTexts[i, _TEXT_BEST_SCORE] = _configTexts._sBestScore[i];
			_sAllTexts[i, _TEXT_POINTS] = _configTexts._sPoints[i];
			// achievements
			_sAllTexts[i, _TEXT_A_RUN_X_METERS] = _configTexts._sRunXmeters[i];
			_sAllTexts[i,_TEXT_A_CLAIM_X_COINS] = _configTexts._sClaimXcoins[i];
			_sAllTexts[i,_TEXT_A_GLAIM_X_COINS] = _configTexts._sGaimXcoins[i];
			_sAllTexts[i,_TEXT_A_GLAIM_X_COINS_ONE_RUN] = _configTexts._sGaimXcoinsInOneRun[i];
			_sAllTexts[i,_TEXT_A_RUN_X_PIPES] = _configTexts._sRunXpipes[i];
			_sAllTexts[i,_TEXT_A_RUN_X_TRAINS] = _configTexts._sRunXtrains[i];
			_sAllTexts[i,_TEXT_A_JUMP_X_OBSTACLES] = _configTexts._sJumpXobstacles[i];
			_sAllTexts[i,_TEXT_A_USE_X_JETPACKS] = _configTexts._sUseXjetpacks[i];
			_sAllTexts[i,_TEXT_A_USE_X_MAGNET] = _configTexts._sUseXmagnet[i];
			_sAllTexts[i,_TEXT_A_USE_X_POWERUPS] = _configTexts._sUseXpowerups[i];
			_sAllTexts[i,_TEXT_A_GET_X_BONUS_LEVEL] = _configTexts._sGetXbonusLevel[i];
			_sAllTexts[i,_TEXT_A_BANG_X_TO_HEAD] = _configTexts._sBangXtoHead[i];
			_sAllTexts[i,_TEXT_A_TRIP_X_TIMES] = _configTexts._sTripXtimes[i];
			_sAllTexts[i,_TEXT_A_SPEND_X_TIMES] = _configTexts._sSpendXcoins[i];
			_sAllTexts[i,_TEXT_A_BUY_ALL_UPGRADES] = _configTexts._sBuyAllUpgrades[i];
			_sAllTexts[i,_TEXT_A_BUY_ALL_SKINS] = _configTexts._sBuyAllSkins[i];
			_sAllTexts[i,_TEXT_A_COLLECT_DASH] = _configTexts._sCollectDash[i];
			_sAllTexts[i,_TEXT_A_COLLECT_DASH_X_TIMES] = _configTexts._sCollectDashXtimes[i];
			_sAllTexts[i,_TEXT_A_COLLECT_DASH_MASTER] = _configTexts._sCollectDashMaster[i];
			_sAllTexts[i,_TEXT_A_COLLECT_DASH_MASTER_X_TIMES] = _configTexts._sCollectDashMasterXtimes[i];
			_sAllTexts[i,_TEXT_A_DONT_COLLECT_COINS_FLY] = _configTexts._sDontCollectCoinsInFly[i];
			_sAllTexts[i,_TEXT_A_SLIDE_X_TIMES_ONE_RUN] = _configTexts._sSlideXtimesOneRun[i];
			_sAllTexts[i,_TEXT_A_SLIDE_X_TIMES] = _configTexts._sSlideXtimes[i];
			_sAllTexts[i,_TEXT_A_BANG_TO_HEAD_10_SEC] = _configTexts._sBangToHeadFirst10sec[i];
			_sAllTexts[i,_TEXT_A_TRIP_10_SEC] = _configTexts._sTripFirst10sec[i];
			_sAllTexts[i,_TEXT_A_CONTINUE_RUN] = _configTexts._sContinueRun[i];
			_sAllTexts[i,_TEXT_A_CONTIUNE_RUN_X_TIMES] = _configTexts._sContiunueRunXtimes[i];
			_sAllTexts[i,_TEXT_A_UPGRADE_JETPACK] = _configTexts._sUpgradeJetPack[i];
			_sAllTexts[i,_TEXT_A_UPGRADE_MAGNET] = _configTexts._sUpgradeMagnet[i];
			_sAllTexts[i,_TEXT_A_UPGRADE_MULTIPLICATOR] = _configTexts._sUpgradeMultiplicator[i];
			_sAllTexts[i,_TEXT_A_COLLECT_DASH_4_DAYS] = _configTexts._sCollectDash4days[i];
			_sAllTexts[i,_TEXT_A_COLLECT_DASH_MASTER_4_DAYS] = _configTexts._sCollectDashMaster4Days[i];
			_sAllTexts[i,_TEXT_A_COLLECT_MYSTERY_BOX] = _configTexts._sCollectMysteryBox[i];
			// These three fixed-count achievements read the same arrays as the X-count
			// achievements 34, 28 and 31.
			_sAllTexts[i,_TEXT_A_JUMP_20_OBSTACLES] = _configTexts._sJumpXobstacles[i];
			_sAllTexts[i,_TEXT_A_RUN_200_METERS] = _configTexts._sRunXmeters[i];
			_sAllTexts[i,_TEXT_A_GLAIM_150_COINS_ONE_RUN] = _configTexts._sGaimXcoinsInOneRun[i];
			
			//A PAUSE
			_sAllTexts[i,_TEXT_A_P_RUN_X_METERS] = _configTexts._sRunXmeters_Pause[i];
			_sAllTexts[i,_TEXT_A_P_CLAIM_X_COINS] = _configTexts._sClaimXcoins_Pause[i];
			_sAllTexts[i,_TEXT_A_P_GLAIM_X_COINS] = _configTexts._sGaimXcoins_Pause[i];
			_sAllTexts[i,_TEXT_A_P_GLAIM_X_COINS_ONE_RUN] = _configTexts._sGaimXcoinsInOneRun_Pause[i];
			_sAllTexts[i,_TEXT_A_P_RUN_X_PIPES] = _configTexts._sRunXpipes_Pause[i];
			_sAllTexts[i,_TEXT_A_P_RUN_X_TRAINS] = _configTexts._sRunXtrains_Pause[i];
			_sAllTexts[i,_TEXT_A_P_JUMP_X_OBSTACLES] = _configTexts._sJumpXobstacles_Pause[i];
			_sAllTexts[i,_TEXT_A_P_USE_X_JETPACKS] = _configTexts._sUseXjetpacks_Pause[i];
			_sAllTexts[i,_TEXT_A_P_USE_X_MAGNET] = _configTexts._sUseXmagnet_Pause[i];
			_sAllTexts[i,_TEXT_A_P_USE_X_POWERUPS] = _configTexts._sUseXpowerups_Pause[i];
			_sAllTexts[i,_TEXT_A_P_GET_X_BONUS_LEVEL] = _configTexts._sGetXbonusLevel_Pause[i];
			_sAllTexts[i,_TEXT_A_P_BANG_X_TO_HEAD] = _configTexts._sBangXtoHead_Pause[i];
			_sAllTexts[i,_TEXT_A_P_TRIP_X_TIMES] = _configTexts._sTripXtimes_Pause[i];
			_sAllTexts[i,_TEXT_A_P_SPEND_X_TIMES] = _configTexts._sSpendXcoins_Pause[i];
			_sAllTexts[i,_TEXT_A_P_BUY_ALL_UPGRADES] = _configTexts._sBuyAllUpgrades_Pause[i];
			_sAllTexts[i,_TEXT_A_P_BUY_ALL_SKINS] = _configTexts._sBuyAllSkins_Pause[i];
			_sAllTexts[i,_TEXT_A_P_COLLECT_DASH] = _configTexts._sCollectDash_Pause[i];
			_sAllTexts[i,_TEXT_A_P_COLLECT_DASH_X_TIMES] = _configTexts._sCollectDashXtimes_Pause[i];
			_sAllTexts[i,_TEXT_A_P_COLLECT_DASH_MASTER] = _configTexts._sCollectDashMaster_Pause[i];
			_sAllTexts[i,_TEXT_A_P_COLLECT_DASH_MASTER_X_TIMES] = _configTexts._sCollectDashMasterXtimes_Pause[i];
			_sAllTexts[i,_TEXT_A_P_DONT_COLLECT_COINS_FLY] = _configTexts._sDontCollectCoinsInFly_Pause[i];
			_sAllTexts[i,_TEXT_A_P_SLIDE_X_TIMES_ONE_RUN] = _configTexts._sSlideXtimesOneRun_Pause[i];
			_sAllTexts[i,_TEXT_A_P_SLIDE_X_TIMES] = _configTexts._sSlideXtimes_Pause[i];
			_sAllTexts[i,_TEXT_A_P_BANG_TO_HEAD_10_SEC] = _configTexts._sBangToHeadFirst10sec_Pause[i];
			_sAllTexts[i,_TEXT_A_P_TRIP_10_SEC] = _configTexts._sTripFirst10sec_Pause[i];
			_sAllTexts[i,_TEXT_A_P_CONTINUE_RUN] = _configTexts._sContinueRun_Pause[i];
			_sAllTexts[i,_TEXT_A_P_CONTIUNE_RUN_X_TIMES] = _configTexts._sContiunueRunXtimes_Pause[i];
			_sAllTexts[i,_TEXT_A_P_UPGRADE_JETPACK] = _configTexts._sUpgradeJetPack_Pause[i];
			_sAllTexts[i,_TEXT_A_P_UPGRADE_MAGNET] = _configTexts._sUpgradeMagnet_Pause[i];
			_sAllTexts[i,_TEXT_A_P_UPGRADE_MULTIPLICATOR] = _configTexts._sUpgradeMultiplicator_Pause[i];
			_sAllTexts[i,_TEXT_A_P_COLLECT_DASH_4_DAYS] = _configTexts._sCollectDash4days_Pause[i];
			_sAllTexts[i,_TEXT_A_P_COLLECT_DASH_MASTER_4_DAYS] = _configTexts._sCollectDashMaster4Days_Pause[i];
			_sAllTexts[i,_TEXT_A_P_COLLECT_MYSTERY_BOX] = _configTexts._sCollectMysteryBox_Pause[i];
			_sAllTexts[i,_TEXT_A_P_JUMP_20_OBSTACLES] = _configTexts._sJumpXobstacles_Pause[i];
			_sAllTexts[i,_TEXT_A_P_RUN_200_METERS] = _configTexts._sRunXmeters_Pause[i];
			_sAllTexts[i,_TEXT_A_P_GLAIM_150_COINS_ONE_RUN] = _configTexts._sGaimXcoinsInOneRun_Pause[i];
			
			_sAllTexts[i,_TEXT_LAST_CHANCE] = _configTexts._sContiuneRun[i];
			
			_sAllTexts[i,_TEXT_READY] = _configTexts._sReady[i];
			// Logs the asset value beside the copied cell for each language, so a mismatch shows
			// in the console.
			Debug.Log(_configTexts._sReady[i] + " " + _sAllTexts[i,_TEXT_READY]);
		}
		
		// getString works here because the table is already complete; it prints the READY text in
		// the current language.
		Debug.Log(getString(_TEXT_READY));
	}
	
	private void checkStringFormat() {
	}

	/// <summary>
	/// Main entry point for text data: it sets the language first, then the asset, then builds the
	/// table. Calling it again with another asset rebuilds the static table for every user.
	/// </summary>
	[SerializeField]
	public void loadConfig(TextConfigData _dataTexts)
	{
		initDeviceLanguage();

		_configTexts = _dataTexts;

		_bInited = true;
		initVar();
	}

	/// <summary>
	/// Returns the display form of a text: the segment before the first '~', upper-cased. For
	/// example, 'Try again\nnow~40' becomes 'TRY AGAIN\NNOW', and the Replace turns the escaped
	/// pair back to '\n', giving 'TRY AGAIN\nNOW' as two literal characters, not a newline.
	/// </summary>
	public static string getString(int _iTxtIdx) {

		// "NaN" is returned as a sentinel whenever a guard rejects the request.
		string sStringTmp = "NaN";

		// vypis co sa nachadza 
		if (_LANG_TOTAL < _iDeviceLanguage) {
			// The logged digits 0, 1 and 2 identify which guard rejected the lookup.
			Debug.Log ("0");
			return sStringTmp;	
		}
		
		if (_TEXT_TOTAL < _iTxtIdx) {
			Debug.Log ("1");
			return sStringTmp;
		}
		
		// An entry that is an empty string falls back to the sentinel instead of producing a blank
		// label.
		if (_sAllTexts[_iDeviceLanguage, _iTxtIdx].Equals(string.Empty)) {
			Debug.Log ("2");
			return sStringTmp;
		}
		
		sStringTmp = _sAllTexts[_iDeviceLanguage, _iTxtIdx];

		// vrati sa len zakladny retazec
		string[] splitString = sStringTmp.Split('~');

		// Split returns at least one element, so index 0 exists even when the entry has no '~'.
		string sReturnString = splitString[0].ToUpper();

		// replace \n
		sReturnString = sReturnString.Replace("\\N", "\\n");

		return sReturnString;

	}

	// vrati aj cisielo ak ma
	public string getFullString(int _iTxtIdx) {
		
		// Uses the same guards and sentinel as getString, but returns the entry untouched,
		// including any '~' suffix and its original case; it reads only static state.
		string sStringTmp = "NaN";
		
		if (_LANG_TOTAL < _iDeviceLanguage) {
			return sStringTmp;	
		}
		
		if (_TEXT_TOTAL < _iTxtIdx) {
			return sStringTmp;
		}
		
		if (_sAllTexts[_iDeviceLanguage, _iTxtIdx].Equals(string.Empty)) {
			return sStringTmp;
		}
		
		sStringTmp = _sAllTexts[_iDeviceLanguage, _iTxtIdx];

		return sStringTmp;
		
	}

	/// <summary>
	/// Reads the number after the first '~' as a height: 'Shop~32.5' gives 32.5. An entry without
	/// '~', the "NaN" sentinel, or a non-numeric suffix gives 0, because TryParse sets fHeight to 0
	/// on failure.
	/// </summary>
	public float getTextHeight(int _iTmpIdx) {

		float fHeight = 0;
		string sWholeString = getFullString(_iTmpIdx);
		if (!_iTmpIdx.Equals("NaN")) {

			string[] splitString = sWholeString.Split('~');

			// Only the second segment is parsed; anything after a second '~' is ignored.
			if (splitString.Length > 1) {

				float.TryParse(splitString[1], out fHeight);

			}
		} 

		return fHeight;

	}

}
