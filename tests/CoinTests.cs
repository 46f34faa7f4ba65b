/*
 * Checks the coin's Magnetized script in three ways. A touch counts a coin only when it comes from
 * the character with the magnet off, after which the animation plays and the coin hides. Each of
 * the three 2D trigger messages hides the coin and restores its placed position, and Update pulls
 * the coin toward the character only with the magnet on and the coin in range. Started gives these
 * the order they need: Awake, Start, then Init with the character.
 */
using UnityEngine;
using Xunit;

public class CoinTests
{
	static Scene Started()
	{
		Scene scene = new Scene();
		scene.Send("Awake");
		scene.Send("Start");
		scene._scrCoin.Init(scene._scrCharacter);
		return scene;
	}

	[Fact]
	public void TouchingTheCharacterWithTheMagnetOffCountsTheCoinPlaysItsAnimationAndHidesIt()
	{
		Scene scene = Started();
		Collision collision = new Collision { gameObject = scene._goCharacter };

		// With the magnet on, the touch counts nothing and the coin stays shown.
		scene._goCoin.SendMessage("OnCollisionEnter", collision);
		Assert.Equal(0, scene._scrCharacter._iCoins);
		Assert.True(scene._goCoin.activeSelf);

		scene._scrCharacter._bMagnetEnable = false;
		// The train's touch counts nothing even with the magnet off.
		scene._goCoin.SendMessage("OnCollisionEnter", new Collision { gameObject = scene._goTrain });
		Assert.Equal(0, scene._scrCharacter._iCoins);

		scene._goCoin.SendMessage("OnCollisionEnter", collision);
		Assert.Equal(1, scene._scrCharacter._iCoins);
		Assert.True(scene._goCoin.GetComponent<Animation>().isPlaying);
		Assert.False(scene._goCoin.activeSelf);
	}

	[Theory]
	[InlineData("OnTriggerEnter2D")]
	[InlineData("OnTriggerStay2D")]
	[InlineData("OnTriggerExit2D")]
	public void TheCharactersTriggerHidesTheCoinAndPutsItBackWhereItWasPlaced(string sMessage)
	{
		Scene scene = Started();
		scene._goCoin.transform.position = new Vector3(1, 1, 0);

		// The Collider2D is added to the character's object and passed as the argument;
		// SendMessage hands it only to a method that has parameters.
		scene._goCoin.SendMessage(sMessage, scene._goCharacter.AddComponent<Collider2D>());

		Assert.False(scene._goCoin.activeSelf);
		Assert.Equal(scene._v3CoinPlaced, scene._goCoin.transform.position);
	}

	[Fact]
	public void TheMagnetPullsACoinWithinTenUnitsByAtMostAQuarterOfTheGapKeepingItsZ()
	{
		Scene scene = Started();
		// The character stays at the origin, so (0.6, 0.8) lies 1 unit away in x and y; z is 5.
		Vector3 v3Near = new Vector3(0.6f, 0.8f, 5);

		scene._scrCharacter._bMagnetEnable = false;
		scene._goCoin.transform.position = v3Near;
		scene._goCoin.SendMessage("Update");
		Assert.Equal(v3Near, scene._goCoin.transform.position);

		scene._scrCharacter._bMagnetEnable = true;
		// 11 units out in x, past ten, so the coin is not moved.
		scene._goCoin.transform.position = new Vector3(11, 0, 5);
		scene._goCoin.SendMessage("Update");
		Assert.Equal(new Vector3(11, 0, 5), scene._goCoin.transform.position);

		// The first frame in range starts the pull; a second later the gap of 1 is cut by a quarter.
		scene._goCoin.transform.position = v3Near;
		scene._goCoin.SendMessage("Update");
		// Started left Time.time at 0, so this Update comes one second after the first; a quarter
		// cut leaves 0.6 × 0.75 = 0.45 and 0.8 × 0.75 = 0.6, with z kept at 5.
		Time.time = 1;
		scene._goCoin.SendMessage("Update");
		Vector3 v3Pulled = scene._goCoin.transform.position;
		Assert.Equal(0.45f, v3Pulled.x, 5);
		Assert.Equal(0.6f, v3Pulled.y, 5);
		Assert.Equal(5f, v3Pulled.z);
	}
}
