using UnityEngine;

public class BlueLight : MonoBehaviour {

	public int index;// do not set to 0 => that would denote the controller script (not necessarily in reason) for now
	
	void Update ()
    {
        // Slot 0 of the shared array is never switched on, so an index of 0 keeps this mesh
        // hidden.
        if(BlueLightController.LightOn(index))
        {
            GetComponent<MeshRenderer>().enabled = true;
        }
        else
        {
            GetComponent<MeshRenderer>().enabled = false;
        }
	}
}
