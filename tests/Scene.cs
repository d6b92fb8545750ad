/*
 * Mimics the engine loop: Awake to all, then Start to all, then on each frame Update to each
 * object in array order before afterFrame gets the 1-based frame number.
 */
using UnityEngine;

static class Scene
{
	public static void Play (GameObject[] objects, int frames, System.Action<int> afterFrame = null)
	{
		foreach (string message in new[] { "Awake", "Start" })
			foreach (GameObject gameObject in objects)
				gameObject.SendMessage (message);
		for (int frame = 1; frame <= frames; frame++) {
			foreach (GameObject gameObject in objects)
				gameObject.SendMessage ("Update");
			afterFrame?.Invoke (frame);
		}
	}
}
