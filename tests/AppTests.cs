/*
 * Checks what Awake on the App object sets up: the French texts are loaded, one of the two camera
 * objects is active and is returned by GetCamera, the choice follows _eCamera, and the shop
 * reaches the prices through its AppController. SwitchCamera is checked to toggle both objects and
 * what GetCamera returns, and to come back to the start after two calls.
 */
using UnityEngine;
using Xunit;

public class AppTests
{
	[Fact]
	public void AwakeLoadsTheTextsShowsTheDefaultCameraAndHandsThePricesOn()
	{
		Scene scene = new Scene();
		scene.Send("Awake");

		Assert.Equal("BOUTIQUE", TextConfig.getString(TextConfig._TEXT_SHOP));
		Assert.True(scene._goLandscape.activeSelf);
		Assert.False(scene._goPortrait.activeSelf);
		Assert.Same(scene._goLandscape.GetComponent<Camera>(), scene._scrCameras.GetCamera());
		// The shop's _appController is the same AppController whose _configGame Scene filled.
		Assert.Equal(new[] { 0, 300, 600 }, scene._scrShop._appController.GetConfigGame()._iJetpackCost);
	}

	[Fact]
	public void AwakeShowsThePortraitCameraWhenTheInspectorSaysPortrait()
	{
		Scene scene = new Scene();
		// Set before Awake, the order this test relies on for the portrait choice.
		scene._scrCameras._eCamera = eCamera._eCameraPortrait;
		scene.Send("Awake");

		Assert.False(scene._goLandscape.activeSelf);
		Assert.Same(scene._goPortrait.GetComponent<Camera>(), scene._scrCameras.GetCamera());
	}

	[Fact]
	public void SwitchCameraTogglesTheCameraObjectsAndGetCameraFollows()
	{
		Scene scene = new Scene();
		scene.Send("Awake");

		scene._scrCameras.SwitchCamera();
		Assert.False(scene._goLandscape.activeSelf);
		Assert.True(scene._goPortrait.activeSelf);
		Assert.Same(scene._goPortrait.GetComponent<Camera>(), scene._scrCameras.GetCamera());

		scene._scrCameras.SwitchCamera();
		Assert.True(scene._goLandscape.activeSelf);
		Assert.False(scene._goPortrait.activeSelf);
		Assert.Same(scene._goLandscape.GetComponent<Camera>(), scene._scrCameras.GetCamera());
	}
}
