/*
 * Checks two per-frame scripts through Send("Update"). The D-pad's static flags are each expected
 * to be true only on the frame its axis newly reaches 1 or -1. The train's texture offset is
 * expected to grow by _fSpeed each Update between StartMove and Stop and to wrap below one.
 */
using UnityEngine;
using Xunit;

public class MotionTests
{
	// One frame with the axis set; the flags up, down, left, right after it.
	static bool[] Frame(Scene scene, string sAxis, float fValue)
	{
		Input.SetAxisRaw(sAxis, fValue);
		scene.Send("Update");
		return new[] { DPadButtons.up, DPadButtons.down, DPadButtons.left, DPadButtons.right };
	}

	[Fact]
	public void ADPadFlagIsSetOnlyOnTheFrameItsAxisFirstReachesTheEnd()
	{
		Scene scene = new Scene();
		// The axis is already at 1 before Awake, so the first frame that holds 1 is not a new
		// press.
		Input.SetAxisRaw("Horizontal", 1);
		scene.Send("Awake");

		Assert.Equal(new[] { false, false, false, false }, Frame(scene, "Horizontal", 1));
		Assert.Equal(new[] { false, false, false, false }, Frame(scene, "Horizontal", 0));
		// The axis rises from 0 to 1, so right is true on this frame only and false while it is
		// held.
		Assert.Equal(new[] { false, false, false, true }, Frame(scene, "Horizontal", 1));
		Assert.Equal(new[] { false, false, false, false }, Frame(scene, "Horizontal", 1));
		Assert.Equal(new[] { false, false, true, false }, Frame(scene, "Horizontal", -1));
		Assert.Equal(new[] { true, false, false, false }, Frame(scene, "Vertical", 1));
		Assert.Equal(new[] { false, true, false, false }, Frame(scene, "Vertical", -1));
	}

	[Fact]
	public void TheTrainScrollsItsTextureBySpeedAFrameWrappingBelowOneBetweenStartMoveAndStop()
	{
		Scene scene = new Scene();
		scene._scrTrain._fSpeed = 0.4f;
		scene.Send("Awake");
		scene.Send("Start");
		Material matTrain = scene._goTrain.GetComponent<MeshRenderer>().material;

		scene.Send("Update");
		// Before StartMove, an Update leaves the offset at the Material's default of 0.
		Assert.Equal(0f, matTrain.GetTextureOffset("_MainTex").x);

		scene._scrTrain.StartMove();
		scene.Send("Update");
		Assert.Equal(0.4f, matTrain.GetTextureOffset("_MainTex").x, 5);
		scene.Send("Update");
		scene.Send("Update");
		// Three frames of 0.4 add up to 1.2, which wraps to 0.2.
		Assert.Equal(0.2f, matTrain.GetTextureOffset("_MainTex").x, 5);

		scene._scrTrain.Stop();
		scene.Send("Update");
		Assert.Equal(0.2f, matTrain.GetTextureOffset("_MainTex").x, 5);
	}
}
