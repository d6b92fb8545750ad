/*
 * Holds the lane positions and the player reference for other scripts to read, and in Awake stores
 * itself in the static instace, so the last one to wake wins.
 */
using UnityEngine;

public class GameController : MonoBehaviour {

	public static GameController instace;

	public PlayerController playerController;
	public float leftLaneX;
	public float rightLaneX;
	public float sizeLaneX;

	void Awake ()
	{
		instace = this;
	}

	public PlayerController GetPlayerController ()
	{
		return playerController;
	}

	public float GetLeftLaneX ()
	{
		return leftLaneX;
	}

	public float GetRightLaneX ()
	{
		return rightLaneX;
	}

	public float GetSizeLaneX ()
	{
		return sizeLaneX;
	}
}
