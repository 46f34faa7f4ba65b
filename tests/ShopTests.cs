/*
 * Checks QuickFix after Awake. The 2D camera's native height is chosen from the screen's size, and
 * reloadBtnSounds gives each claim button the available or unavailable clip, depending on whether
 * the spendable coins cover the next level's price.
 */
using UnityEngine;
using Xunit;

public class ShopTests
{
	[Fact]
	public void AwakeFitsThe2DCameraHeightToTheScreenShape()
	{
		Scene scene = new Scene();
		// The Screen statics are set before each Awake, and the second Awake is expected to work
		// out the height again for the new size.
		Screen.width = 1024;
		Screen.height = 768;
		scene.Send("Awake");
		Assert.Equal(770, scene._tk2dCamera.nativeResolutionHeight);

		Screen.width = 1920;
		Screen.height = 1080;
		scene.Send("Awake");
		Assert.Equal(640, scene._tk2dCamera.nativeResolutionHeight);
	}

	[Fact]
	public void UpgradeButtonsSoundAvailableOnlyWhenTheSpendableCoinsCoverTheNextLevel()
	{
		// 500 coins less 100 spent leave 400: the jetpack's 300 is covered, the multiplicator's 450
		// is not, and the magnet is at its last level.
		Scene scene = new Scene();
		AudioClip acOld = new AudioClip { name = "old" };
		// A marker clip, so the asserts can show the magnet's sounds are left untouched.
		scene._scrBtnMagnet._sounds._acPressed = acOld;
		scene.Send("Awake");

		QuickFix.instance.reloadBtnSounds();

		Assert.Equal("available", scene._scrBtnJetpack._sounds._acPressed.name);
		Assert.Equal("available", scene._scrBtnJetpack._sounds._acReleased.name);
		Assert.Equal("unavailable", scene._scrBtnMultipl._sounds._acPressed.name);
		Assert.Equal("unavailable", scene._scrBtnMultipl._sounds._acReleased.name);
		Assert.Same(acOld, scene._scrBtnMagnet._sounds._acPressed);
		Assert.Null(scene._scrBtnMagnet._sounds._acReleased);
	}
}
