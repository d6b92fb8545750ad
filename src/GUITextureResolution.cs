/*
 * Picks which of four textures the sibling UITexture shows, from the active device and screen that
 * retinaProAtlasController reports, and can size the widget to that texture's dimensions times the
 * device pixel size, in Start and then every frame.
 */
using UnityEngine;

public class GUITextureResolution : MonoBehaviour
{
	public bool calculatePixelSize;
	public Texture2D texIphone960X2;
	public Texture2D texIphone1136X2;
	public Texture2D texIpad;
	public Texture2D texIpadX2;
	UITexture texture;

	private retinaProRuntimeDevice device = null;
	private retinaProRuntimeScreen screen = null;
	
	void Awake ()
	{
	}

	void Start ()
	{
		texture = transform.GetComponent<UITexture>();
		//get the device it's running on, if available	
		retinaProAtlasController.sharedInstance.getActiveDevice(out device);
		retinaProAtlasController.sharedInstance.getActiveScreen(out screen);
		
		if( device != null ) {
			// A device name that matches no case leaves mainTexture unchanged.
			switch( device.name ) {
				case "iPad@2x":
					texture.mainTexture = texIpadX2;
					break;
				case "iPad" :
					texture.mainTexture = texIpad;
					break;
				case "iPhone@2x":
					if (screen != null) {
						// Only a height of exactly 960 gets the 960 texture. Any other height, or
						// no screen, gets the 1136 texture.
						if (screen.height == 960) {
							texture.mainTexture = texIphone960X2;
						} else if (screen.height == 1136) {
							texture.mainTexture = texIphone1136X2;
						} else {
							texture.mainTexture = texIphone1136X2;
						}
					} else {
						texture.mainTexture = texIphone1136X2;
					}
					break;
			}
		}
		else
		{
			// With no active device, the iPad@2x texture is used.
			texture.mainTexture = texIpadX2;
		}
		
		if (calculatePixelSize) {
			CalculatePixelSize();
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (calculatePixelSize) {
			CalculatePixelSize();
		}
	}
	
	void CalculatePixelSize ()
	{
		if( device != null ) {
			// The cast truncates, e.g. 301 * 0.5 gives 150.
			texture.width = (int) (texture.mainTexture.width * device.pixelSize);
			texture.height = (int) (texture.mainTexture.height * device.pixelSize);
		}
	}
}
