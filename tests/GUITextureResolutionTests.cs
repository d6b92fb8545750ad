/*
 * Checks which named texture GUITextureResolution puts on a UITexture for a given device and
 * screen height, and the width it sets from pixel size. Show writes into the static shared atlas
 * controller, replacing the previous call's values, then plays one frame on a new object.
 */
using UnityEngine;
using Xunit;

public class GUITextureResolutionTests
{
	static UITexture Show (string device, int screenHeight, Texture2D held, bool calculatePixelSize = false)
	{
		// A null device name leaves no active device, and every named device gets pixel size 1.5.
		retinaProAtlasController.sharedInstance.activeDevice = device == null ? null : new retinaProRuntimeDevice { name = device, pixelSize = 1.5f };
		retinaProAtlasController.sharedInstance.activeScreen = new retinaProRuntimeScreen { height = screenHeight };
		var gameObject = new GameObject ();
		var texture = gameObject.AddComponent<UITexture> ();
		texture.mainTexture = held;
		var resolution = gameObject.AddComponent<GUITextureResolution> ();
		resolution.calculatePixelSize = calculatePixelSize;
		resolution.texIphone960X2 = new Texture2D { name = "iPhone960@2x" };
		resolution.texIphone1136X2 = new Texture2D { name = "iPhone1136@2x" };
		resolution.texIpad = new Texture2D { name = "iPad" };
		resolution.texIpadX2 = new Texture2D { name = "iPad@2x" };
		Scene.Play (new[] { gameObject }, 1);
		return texture;
	}

	[Theory]
	[InlineData ("iPad@2x", 2048, "iPad@2x")]
	[InlineData ("iPad", 1024, "iPad")]
	[InlineData ("iPhone@2x", 960, "iPhone960@2x")]
	[InlineData ("iPhone@2x", 1136, "iPhone1136@2x")]
	[InlineData ("iPhone@2x", 1000, "iPhone1136@2x")]
	[InlineData (null, 1024, "iPad@2x")]
	[InlineData ("Android", 1024, "held")]
	public void PicksTheTextureForTheDevice (string device, int screenHeight, string expected)
	{
		// The Android case expects the held texture to stay in place.
		Assert.Equal (expected, Show (device, screenHeight, new Texture2D { name = "held" }).mainTexture.name);
	}

	[Fact]
	public void SizesTheWidgetByPixelSizeWhenTheSceneTurnsItOn ()
	{
		var texture = Show ("Android", 1024, new Texture2D { width = 333 }, true);
		// 333 × 1.5 = 499.5, and 499 is expected, so the fraction is dropped.
		Assert.Equal (499, texture.width);
	}
}
