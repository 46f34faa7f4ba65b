/*
 * Checks EditorComponent after Create. SetPosition moves the component's own transform, and the
 * sprite setters act on the tk2dSprite of the object named in _components. The collider and
 * renderer calls switch the BoxCollider on the component's own object and the MeshRenderer on the
 * sprite object, each reached through its getter.
 */
using UnityEngine;
using Xunit;

public class EditorTests
{
	[Fact]
	public void AfterCreateTheEditorObjectIsPlacedAndActsOnItsSpriteColliderAndRenderer()
	{
		Scene scene = new Scene();
		EditorComponent scrObject = scene._scrEditorObject;
		tk2dSprite tk2dSpr = scene._goSprite.GetComponent<tk2dSprite>();
		// Only the Scene is built; no Awake or Start is sent before Create.
		scrObject.Create(new GameObject("Level editor").AddComponent<GameEditor>());

		scrObject.SetPosition(new Vector3(2, 3, 0));
		Assert.Equal(new Vector3(2, 3, 0), scrObject.transform.position);
		scrObject.SetSpriteByName("rock");
		Assert.Equal("rock", tk2dSpr.spriteName);
		// Id 2 is barrel in the names Scene gives: crate, rock, barrel.
		scrObject.SetSpriteById(2);
		Assert.Equal("barrel", tk2dSpr.spriteName);
		scrObject.SetColor(new Color(1, 0, 0));
		Assert.Equal(new Color(1, 0, 0), tk2dSpr.color);

		BoxCollider collider = scrObject.gameObject.GetComponent<BoxCollider>();
		Assert.Same(collider, scrObject.GetCollider());
		scrObject.SetDisableCollider();
		Assert.False(collider.enabled);
		scrObject.SetEnableCollider();
		Assert.True(collider.enabled);
		// SetCollider and SetRenderer take the on or off state as an argument.
		scrObject.SetCollider(false);
		Assert.False(collider.enabled);

		MeshRenderer meshRenderer = scene._goSprite.GetComponent<MeshRenderer>();
		Assert.Same(meshRenderer, scrObject.GetRenderer());
		scrObject.SetDisableRenderer();
		Assert.False(meshRenderer.enabled);
		scrObject.SetEnableRenderer();
		Assert.True(meshRenderer.enabled);
		scrObject.SetRenderer(false);
		Assert.False(meshRenderer.enabled);
	}
}
