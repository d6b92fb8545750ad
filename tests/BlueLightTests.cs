/*
 * Plays a three-light controller over four indexed lights for 17 frames, recording the enabled
 * slots' digits after each frame.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BlueLightTests
{
	[Fact]
	public void LightsChaseOneAtATimeAndSlotZeroStaysDark ()
	{
		var objects = Enumerable.Range (0, 5).Select (_ => new GameObject ()).ToArray ();
		objects[0].AddComponent<BlueLightController> ().numLights = 3;
		var meshes = objects.Skip (1).Select ((o, i) => {
			o.AddComponent<BlueLight> ().index = i;
			return o.AddComponent<MeshRenderer> ();
		}).ToArray ();
		string seen = "";
		Scene.Play (objects, 17, frame => seen += string.Concat (Enumerable.Range (0, 4).Where (i => meshes[i].enabled)));
		// Slot 1 is lit for six frames, then 2 and 3 for five each, then 1 again; 0 never lights.
		Assert.Equal ("11111122222333331", seen);
	}
}
