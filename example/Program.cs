/*
 * Builds a scene from command-line arguments, plays it, and prints each frame's lit lights and
 * wheel angles, then the texture that ends up shown. Objects made through Add join the scene list
 * in creation order, and that is the order in which they receive Awake, Start and Update. The
 * arguments, in order, are frames, light count, device name, screen height, pixel size, wheel
 * speed, charWheel, wheel x and player z; a "-" in slot 2, 3 or 8 skips that setting.
 */
using UnityEngine;

var scene = new List<GameObject> ();
GameObject Add ()
{
	var gameObject = new GameObject ();
	scene.Add (gameObject);
	return gameObject;
}

int numLights = int.Parse (args[1]);
Add ().AddComponent<BlueLightController> ().numLights = numLights;
var lights = new List<MeshRenderer> ();
// The loop runs numLights + 1 times, so a count of 3 makes lights indexed 0 to 3.
for (int i = 0; i <= numLights; i++) {
	var light = Add ();
	light.AddComponent<BlueLight> ().index = i;
	lights.Add (light.AddComponent<MeshRenderer> ());
}

var retina = retinaProAtlasController.sharedInstance;
// args[4] is read only when a device is named.
if (args[2] != "-")
	retina.activeDevice = new retinaProRuntimeDevice { name = args[2], pixelSize = float.Parse (args[4]) };
if (args[3] != "-")
	retina.activeScreen = new retinaProRuntimeScreen { height = int.Parse (args[3]) };
Texture2D Tex (string name, int width, int height) => new Texture2D { name = name, width = width, height = height };
var textured = Add ();
var uiTexture = textured.AddComponent<UITexture> ();
var resolution = textured.AddComponent<GUITextureResolution> ();
resolution.calculatePixelSize = true;
resolution.texIphone960X2 = Tex ("iPhone960@2x", 640, 960);
resolution.texIphone1136X2 = Tex ("iPhone1136@2x", 640, 1136);
resolution.texIpad = Tex ("iPad", 768, 1024);
// The widget starts out showing the iPad@2x texture.
uiTexture.mainTexture = resolution.texIpadX2 = Tex ("iPad@2x", 1536, 2048);

var game = Add ().AddComponent<GameController> ();
game.leftLaneX = -2;
game.rightLaneX = 2;
game.sizeLaneX = 2;
if (args[8] != "-") {
	game.playerController = Add ().AddComponent<PlayerController> ();
	game.playerController.transform.position = new Vector3 (0, 0, float.Parse (args[8]));
}
var wheel = Add ().AddComponent<WheelRotation> ();
wheel.charWheel = bool.Parse (args[6]);
wheel.transform.position = new Vector3 (float.Parse (args[7]), 0, 0);
wheel.EnableRotation (float.Parse (args[5]));

// Every object gets Awake before any object gets Start.
foreach (var message in new[] { "Awake", "Start" })
	foreach (var gameObject in scene)
		gameObject.SendMessage (message);
for (int frame = 1; frame <= int.Parse (args[0]); frame++) {
	foreach (var gameObject in scene)
		gameObject.SendMessage ("Update");
	var lit = Enumerable.Range (0, lights.Count).Where (i => lights[i].enabled).ToList ();
	var angles = wheel.transform.localEulerAngles;
	Console.WriteLine ($"frame {frame}: lit {(lit.Count > 0 ? string.Join (" ", lit) : "none")}, wheel {angles.x} {angles.y} {angles.z}");
}
var shown = uiTexture.mainTexture;
Console.WriteLine ($"texture {(shown != null ? shown.name : "none")} {uiTexture.width}x{uiTexture.height}");
