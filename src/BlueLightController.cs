/*
 * Lights one slot of the static lights array at a time, stepping through slots 1 to numLights and
 * wrapping, while LightOn exposes each slot's state.
 */
using UnityEngine;

public class BlueLightController : MonoBehaviour {

	private float t;
	private float tSpeed = 1f;

	private int index = 1;
	private static bool[] lights;

	public int numLights;

	void Start ()
	{
		// Slot 0 is never lit, so numLights 3 gives slots 0 to 3.
		lights = new bool[numLights+1];
	}

	void Update ()
    {
		if(index == 1)
		{
			lights[index] = true;// active
			lights[lights.Length-1] = false;// end
		}
		else if(index > 1 && index < lights.Length-1)
		{
			lights[index] = true;
			lights[index-1] = false;
		}
		else if(index == lights.Length-1)
		{
			lights[index] = true;
			lights[index-1] = false;
			index = 0;
		}
		
		//wait
		if(t > 4)
		{
			index++;
			t = 0;
		}

		// t counts frames, not seconds.
		t += tSpeed;
	}

	public static bool LightOn(int index)
    {
		return lights[index];
	}
}
