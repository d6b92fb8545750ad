// Stand-in for the Retina Pro plug-in: hands out the active device and screen that the scene sets.
public class retinaProRuntimeDevice
{
	public string name;
	public float pixelSize;
}

public class retinaProRuntimeScreen
{
	public int height;
}

public class retinaProAtlasController
{
	public static retinaProAtlasController sharedInstance = new retinaProAtlasController ();

	public retinaProRuntimeDevice activeDevice;
	public retinaProRuntimeScreen activeScreen;

	public void getActiveDevice (out retinaProRuntimeDevice device)
	{
		device = activeDevice;
	}

	public void getActiveScreen (out retinaProRuntimeScreen screen)
	{
		screen = activeScreen;
	}
}
