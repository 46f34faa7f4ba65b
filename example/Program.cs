// The engine's part for the game's scripts: builds the scene's objects as the editor would hold
// them, sends Awake, Start and Update and the collision, and makes the calls of the game's absent
// callers. It prints one line a feature; the game's own Debug.Log lines go to standard error.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// The constructor also resets the static clock, axes and screen size, then creates every object
// with its serialized fields filled; no message is sent until Send.
Scene scene = new Scene();
// Send walks the objects in creation order, so App's Awake loads the texts and sets up the cameras
// before later objects wake, and every Awake finishes before any Start.
scene.Send("Awake");
scene.Send("Start");
// Nothing in the scene sends Init or StartMove, so they are called here once Start has run, and
// the coin is given the character.
scene._scrCoin.Init(scene._scrCharacter);
scene._scrTrain.StartMove();

int iPresses = 0;
// 40 frames of 0.05 s put Time.time at 0 to 1.95; the axis is 1 for i = 10 to 19 and 30 to 39 and
// 0 otherwise, so it rises to 1 twice and is held for 20 frames in all.
for (int i = 0; i < 40; i++)
{
	// Set before Update, because the scripts read this static clock during it.
	Time.time = i * 0.05f;
	Input.SetAxisRaw("Horizontal", i % 20 >= 10 ? 1 : 0);
	scene.Send("Update");
	// Read after the frame's Update, as MotionTests do; the flag is a static on DPadButtons.
	if (DPadButtons.right)
		iPresses++;
}
// Taken after the 40 frames of pull and before the collision below can move or hide the coin.
Vector3 v3Pulled = scene._goCoin.transform.position;
// The magnet runs out and the character reaches the coin.
scene._scrCharacter._bMagnetEnable = false;
// The touch comes with the magnet off, because CoinTests expect a touch with the magnet on to
// count nothing.
scene._goCoin.SendMessage("OnCollisionEnter", new Collision { gameObject = scene._goCharacter });

// getString is static and reads the texts App's Awake loaded, while the raw entry and the height
// come from the instance; with Boutique~1.5, TextsTests expect BOUTIQUE, the raw string and 1.5.
Console.WriteLine("texts: " + TextConfig.getString(TextConfig._TEXT_SHOP) + ", " + TextConfig.getString(TextConfig._TEXT_READY)
	+ " (raw \"" + scene._scrTexts.getFullString(TextConfig._TEXT_SHOP) + "\", height " + scene._scrTexts.getTextHeight(TextConfig._TEXT_SHOP) + ")");
string sShown = scene._scrCameras.GetCamera().gameObject.name;
scene._scrCameras.SwitchCamera();
Console.WriteLine("camera: " + sShown + " at start, " + scene._scrCameras.GetCamera().gameObject.name + " after SwitchCamera");
// The constructor set Screen to 1024x768, and ShopTests expect that size to give 770.
Console.WriteLine("2D camera: native height " + scene._tk2dCamera.nativeResolutionHeight + " on " + Screen.width + "x" + Screen.height);
// Called after Awake, as in ShopTests: 500 coins less 100 spent leave 400, which covers the
// jetpack's next price of 300 but not the multiplicator's 450.
QuickFix.instance.reloadBtnSounds();
// The magnet is at level 1 of a two-entry price list, so its clip is left as Button made it, null;
// ?. then gives null and the ?? text prints.
Console.WriteLine("shop sounds: jetpack " + scene._scrBtnJetpack._sounds._acPressed?.name + ", multiplicator "
	+ scene._scrBtnMultipl._sounds._acPressed?.name + ", magnet " + (scene._scrBtnMagnet._sounds._acPressed?.name ?? "unchanged (last level)"));
Console.WriteLine("D-pad: right pressed " + iPresses + " times over 20 frames held");
// 40 Updates at 0.03 since StartMove add up to 1.2, which the wrap below one seen in MotionTests
// brings to 0.20.
Console.WriteLine("train: texture offset " + scene._goTrain.GetComponent<MeshRenderer>().material.GetTextureOffset("_MainTex").x.ToString("F2") + " after 40 frames");
Console.WriteLine("coin: pulled from " + scene._v3CoinPlaced + " to " + v3Pulled + "; coins counted " + scene._scrCharacter._iCoins
	+ ", animation playing " + scene._goCoin.GetComponent<Animation>().isPlaying + ", coin shown " + scene._goCoin.activeSelf);
EditorComponent scrEditorObject = scene._scrEditorObject;
// Create comes before the setters, as in EditorTests; the level editor object is made with new
// GameObject rather than New, so Send never reaches it.
scrEditorObject.Create(new GameObject("Level editor").AddComponent<GameEditor>());
scrEditorObject.SetPosition(new Vector3(2, 3, 0));
// rock is id 1 in the names the constructor gave the sprite.
scrEditorObject.SetSpriteByName("rock");
// This switches off the BoxCollider on the editor object itself; the renderer printed is the
// sprite object's MeshRenderer, which stays on.
scrEditorObject.SetDisableCollider();
Console.WriteLine("editor object: at " + scrEditorObject.transform.position + ", sprite " + scene._goSprite.GetComponent<tk2dSprite>().spriteName
	+ ", collider on " + scrEditorObject.GetCollider().enabled + ", renderer on " + scrEditorObject.GetRenderer().enabled);

/// <summary>
/// The scene's objects with their serialized fields filled, as the editor holds them.
/// </summary>
public class Scene
{
	/// <summary>
	/// Every object made through New, in creation order; Send reaches only these.
	/// </summary>
	List<GameObject> _objects = new List<GameObject>();
	public TextConfig _scrTexts;
	public CameraController _scrCameras;
	public GameObject _goLandscape, _goPortrait;
	public tk2dCamera _tk2dCamera;
	public ButtonFuncion _scrBtnJetpack, _scrBtnMultipl, _scrBtnMagnet;
	public SceneShop _scrShop;
	public GameObject _goCharacter, _goCoin, _goTrain, _goSprite;
	public ChacracterController _scrCharacter;
	public Magnetized _scrCoin;
	public Vector3 _v3CoinPlaced = new Vector3(3, 1, 0);
	public TrainMove _scrTrain;
	public EditorComponent _scrEditorObject;

	/// <summary>
	/// The statics are set back here because the clock, axes and screen outlive each Scene and the
	/// tests build a new Scene one after another.
	/// </summary>
	public Scene()
	{
		Time.time = 0;
		Input.SetAxisRaw("Horizontal", 0);
		Input.SetAxisRaw("Vertical", 0);
		Screen.width = 1024;
		Screen.height = 768;

		GameObject goApp = New("App");
		AppController scrApp = goApp.AddComponent<AppController>();
		// Each chained assignment stores one component both in App's serialized field and on the
		// Scene, where the host reads it.
		_scrTexts = scrApp._scrTextConfig = goApp.AddComponent<TextConfig>();
		_scrCameras = scrApp._scrCameraController = goApp.AddComponent<CameraController>();
		_goLandscape = New("Landscape camera");
		_goLandscape.AddComponent<Camera>();
		_goPortrait = New("Portrait camera");
		_goPortrait.AddComponent<Camera>();
		_scrCameras._cameras = new SupportedCameras { _goCameraLandscape = _goLandscape, _goCameraPortrait = _goPortrait };
		scrApp._configTexts = Texts();
		// Prices by level: ShopTests expect the jetpack at level 0 to have 300, entry 1, as its
		// next price, and the magnet at level 1 to have no further entry.
		scrApp._configGame = new ConfigGame { _iJetpackCost = new[] { 0, 300, 600 }, _iMultiplCost = new[] { 0, 450, 900 }, _iMagnetCost = new[] { 0, 200 } };

		GameObject goShop = New("Shop");
		_scrShop = goShop.AddComponent<SceneShop>();
		_scrShop._appController = scrApp;
		_scrShop._iCoins = 500;
		_scrShop._iCoinsTmp = 100;
		_scrShop._iLevelMagnet = 1;
		GameObject goScenes = New("Scenes");
		goScenes.AddComponent<ScenesController>()._scenes = new ApplicationScenes { _goSceneShop = goShop };
		QuickFix scrQuickFix = goScenes.AddComponent<QuickFix>();
		_tk2dCamera = scrQuickFix.tk2dCamera = New("2D camera").AddComponent<tk2dCamera>();
		scrQuickFix.btnUpgradeAvailableSound = new AudioClip { name = "available" };
		scrQuickFix.btnUpgradeUnavailableSound = new AudioClip { name = "unavailable" };
		_scrBtnJetpack = scrQuickFix.btnClaimJetpack = Button("Claim jetpack");
		_scrBtnMultipl = scrQuickFix.btnClaimMultiplicator = Button("Claim multiplicator");
		_scrBtnMagnet = scrQuickFix.btnClaimMagnet = Button("Claim magnet");

		_goCharacter = New("Character");
		_scrCharacter = _goCharacter.AddComponent<ChacracterController>();
		// The magnet is on from the start, so the coin is pulled during Program's frames.
		_scrCharacter._bMagnetEnable = true;
		_scrCharacter._fMagnetPower = 10;
		_goCoin = New("Coin");
		// Placed before Awake and Start are sent; CoinTests expect a trigger to return the coin to
		// this spot.
		_goCoin.transform.position = _v3CoinPlaced;
		_scrCoin = _goCoin.AddComponent<Magnetized>();
		_goCoin.AddComponent<Animation>();

		_goTrain = New("Train");
		_goTrain.AddComponent<MeshRenderer>();
		_scrTrain = _goTrain.AddComponent<TrainMove>();
		// The offset added per Update once StartMove has been called, as MotionTests check.
		_scrTrain._fSpeed = 0.03f;

		New("D-pad").AddComponent<DPadButtons>();

		GameObject goEditorObject = New("Editor object");
		_scrEditorObject = goEditorObject.AddComponent<EditorComponent>();
		// The collider sits on this object, while the sprite and its renderer sit on a separate
		// one; EditorTests check each on its own object.
		goEditorObject.AddComponent<BoxCollider>();
		_goSprite = New("Sprite");
		// Ids follow the array order, crate 0, rock 1 and barrel 2, and spriteId starts at 0, so
		// crate shows first.
		_goSprite.AddComponent<tk2dSprite>().spriteNames = new[] { "crate", "rock", "barrel" };
		_goSprite.AddComponent<MeshRenderer>();
		_scrEditorObject._components = new ComponentComponents { _goSprite = _goSprite, _sSpriteName = "crate" };
	}

	/// <summary>
	/// A small text asset: every array holds one entry a language, a few with French texts.
	/// </summary>
	public static TextConfigData Texts()
	{
		TextConfigData data = ScriptableObject.CreateInstance<TextConfigData>();
		data.textProperies = new TextProperties { _iTotalSupportLanguages = 7, _iTotoalTexts = TextConfig._TEXT_TOTAL };
		// The initializer runs on every SetValue, so each field gets its own array and the French
		// edits below touch only one field; its 7 entries match _iTotalSupportLanguages.
		foreach (FieldInfo f in typeof(TextConfigData).GetFields())
			if (f.FieldType == typeof(string[]))
				f.SetValue(data, new[] { "sk", "en", "de", "fr", "pt", "es", "it" });
		// The tilde splits the text from a height: TextsTests expect BOUTIQUE from getString and
		// 1.5 from getTextHeight.
		data._sShop[TextConfig._LANG_FR] = "Boutique~1.5";
		data._sReady[TextConfig._LANG_FR] = "Prêt ?";
		return data;
	}

	/// <summary>
	/// Sends a message to every object of the scene, as the engine does each frame.
	/// </summary>
	public void Send(string sMessage)
	{
		// SendMessage skips an object whose activeSelf is false, so a hidden coin gets no Update.
		foreach (GameObject go in _objects)
			go.SendMessage(sMessage);
	}

	GameObject New(string sName)
	{
		GameObject go = new GameObject(sName);
		_objects.Add(go);
		return go;
	}

	ButtonFuncion Button(string sName)
	{
		// A fresh ButtonSounds has both clips null.
		ButtonFuncion scrButton = New(sName).AddComponent<ButtonFuncion>();
		scrButton._sounds = new ButtonSounds();
		return scrButton;
	}
}
