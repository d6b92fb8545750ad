/*
 * Checks when, on which axis and how far WheelRotation turns. Spin sets up a GameController with
 * lanes at -2 and 2, an optional player at z and a wheel at x, plays them, and returns the wheel's
 * Euler angles.
 */
using UnityEngine;
using Xunit;

public class WheelRotationTests
{
	static Vector3 Spin (float speed, bool charWheel, float x, float? playerZ, int frames, bool disableAfterTwo)
	{
		GameObject gameObject = new GameObject (), wheelObject = new GameObject ();
		var game = gameObject.AddComponent<GameController> ();
		game.leftLaneX = -2;
		game.rightLaneX = 2;
		game.sizeLaneX = 2;
		if (playerZ != null) {
			// The player's object is not passed to Scene.Play, so it gets no messages.
			game.playerController = new GameObject ().AddComponent<PlayerController> ();
			game.playerController.transform.position = new Vector3 (0, 0, playerZ.Value);
		}
		var wheel = wheelObject.AddComponent<WheelRotation> ();
		wheel.charWheel = charWheel;
		wheel.transform.position = new Vector3 (x, 0, 0);
		wheel.EnableRotation (speed);
		Scene.Play (new[] { gameObject, wheelObject }, frames, frame => {
			if (disableAfterTwo && frame == 2)
				wheel.DisableRotation ();
		});
		return wheel.transform.localEulerAngles;
	}

	[Fact]
	public void SpinsEverySecondFrameNearThePlayer ()
	{
		// The expected values (0 after one frame, 50.4 after four, and 25.2 when rotation is
		// disabled after frame two) fit a turn of 25.2 degrees on each even frame.
		Assert.Equal (0, Spin (1, false, 0, 10, 1, false).x);
		Assert.Equal (50.4, Spin (1, false, 0, 10, 4, false).x, 3);
	}

	[Theory]
	[InlineData (1, false, 20, null, false, 50.4, 0)]
	[InlineData (1, false, 0, 30f, false, 0, 0)]
	[InlineData (1, false, 6, 0f, false, 0, 0)]
	[InlineData (-1, false, 0, 0f, false, 309.6, 0)]
	[InlineData (1, true, 0, 0f, false, 0, 50.4)]
	[InlineData (1, false, 0, 0f, true, 25.2, 0)]
	public void SpinsOnlyByTheRules (float speed, bool charWheel, float x, float? playerZ, bool disableAfterTwo, double expectedX, double expectedZ)
	{
		var angles = Spin (speed, charWheel, x, playerZ, 4, disableAfterTwo);
		Assert.Equal (expectedX, angles.x, 3);
		Assert.Equal (expectedZ, angles.z, 3);
	}
}
