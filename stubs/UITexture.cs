// Stand-in for NGUI's UITexture widget: the texture it shows and its size, nothing drawn.
using UnityEngine;

public class UITexture : MonoBehaviour
{
	public Texture mainTexture;
	public int width, height;
}
