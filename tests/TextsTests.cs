/*
 * Checks TextConfig on its own, with no scene. After loadConfig, the static getString is expected
 * to give the French entry upper-cased and cut before the tilde, while getFullString gives the raw
 * entry and getTextHeight reads the number after the tilde. An index past the total or an empty
 * entry gives "NaN". Loaded makes a bare App object in each test, and getString is static, so the
 * last load decides what getString reads.
 */
using UnityEngine;
using Xunit;

// The texts and the engine's clock, axes and screen are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TextsTests
{
	static TextConfig Loaded(TextConfigData data)
	{
		TextConfig scrTexts = new GameObject("App").AddComponent<TextConfig>();
		scrTexts.loadConfig(data);
		return scrTexts;
	}

	[Fact]
	public void LoadConfigThenGetStringGivesTheFrenchTextUpperCasedAndCutAtTheTilde()
	{
		TextConfigData data = Scene.Texts();
		data._sShop[TextConfig._LANG_FR] = "Boutique~1.5";
		Loaded(data);

		Assert.Equal("BOUTIQUE", TextConfig.getString(TextConfig._TEXT_SHOP));
	}

	[Fact]
	public void GetFullStringKeepsTheRawEntryAndGetTextHeightReadsTheNumberAfterTheTilde()
	{
		TextConfigData data = Scene.Texts();
		data._sShop[TextConfig._LANG_FR] = "Boutique~1.5";
		data._sPause[TextConfig._LANG_FR] = "Pause";
		TextConfig scrTexts = Loaded(data);

		Assert.Equal("Boutique~1.5", scrTexts.getFullString(TextConfig._TEXT_SHOP));
		Assert.Equal(1.5f, scrTexts.getTextHeight(TextConfig._TEXT_SHOP));
		// "Pause" has no tilde, so its height is expected to be 0.
		Assert.Equal(0f, scrTexts.getTextHeight(TextConfig._TEXT_PAUSE));
	}

	[Fact]
	public void AnIndexAboveTheTotalOrAnEmptyEntryGivesNaN()
	{
		TextConfigData data = Scene.Texts();
		// An empty French entry is expected to read as "NaN" through both getters.
		data._sWin[TextConfig._LANG_FR] = "";
		TextConfig scrTexts = Loaded(data);

		Assert.Equal("NaN", TextConfig.getString(TextConfig._TEXT_TOTAL + 1));
		Assert.Equal("NaN", scrTexts.getFullString(TextConfig._TEXT_TOTAL + 1));
		Assert.Equal("NaN", TextConfig.getString(TextConfig._TEXT_WIN));
		Assert.Equal("NaN", scrTexts.getFullString(TextConfig._TEXT_WIN));
	}

	[Fact]
	public void TheFixedCountIdsShowTheirXCountTextsAndLastChanceShowsContiuneRun()
	{
		TextConfigData data = Scene.Texts();
		data._sRunXmeters[TextConfig._LANG_FR] = "Cours X m";
		data._sJumpXobstacles[TextConfig._LANG_FR] = "Saute X";
		data._sGaimXcoinsInOneRun_Pause[TextConfig._LANG_FR] = "Gagne X";
		// Both _sContiuneRun and _sContinueRun are filled with different texts, so the test tells
		// which id reads which field.
		data._sContiuneRun[TextConfig._LANG_FR] = "Derniere chance";
		data._sContinueRun[TextConfig._LANG_FR] = "Continue";
		Loaded(data);

		Assert.Equal("COURS X M", TextConfig.getString(TextConfig._TEXT_A_RUN_200_METERS));
		Assert.Equal("SAUTE X", TextConfig.getString(TextConfig._TEXT_A_JUMP_20_OBSTACLES));
		Assert.Equal("GAGNE X", TextConfig.getString(TextConfig._TEXT_A_P_GLAIM_150_COINS_ONE_RUN));
		Assert.Equal("DERNIERE CHANCE", TextConfig.getString(TextConfig._TEXT_LAST_CHANCE));
		Assert.Equal("CONTINUE", TextConfig.getString(TextConfig._TEXT_CONTINUE_RUN));
	}
}
