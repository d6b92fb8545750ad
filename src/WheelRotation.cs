/*
 * Spins a wheel about its local X axis, or its Z axis when charWheel is set, while rotation is
 * enabled and the wheel is near the player within the lanes. On every other frame it moves a phase
 * t from 0 to 1 and lerps the Euler angles from 0 to 360 degrees, or back for a negative speed.
 */
using UnityEngine;

public class WheelRotation : MonoBehaviour
{

    public bool charWheel;
    /// <summary>
    /// Rotation phase, kept in 0..1 and wrapped to 0 once it reaches 1.
    /// </summary>
    float t;
    private bool rotate;
    float tSpeed = 0.07f;
    float speedFactor = 1; //bu kadar donsun
    float updateCount;

    // Update is called once per frame
    void Update()
    {

        // updateCount goes 0 then 1, so the code below runs only every second frame.
        if (updateCount < 1) { updateCount++; }
        else
        {
            updateCount = 0;
            if (rotate)
            {
                // Passes with no player controller; otherwise needs a z gap under 25 and x inside
                // the lanes widened by half a lane plus 3 on each side.
                if (GameController.instace.GetPlayerController() == null || Mathf.Abs(GameController.instace.GetPlayerController().transform.position.z - this.transform.position.z) < 25 && this.transform.position.x > GameController.instace.GetLeftLaneX() - GameController.instace.GetSizeLaneX() / 2 - 3
                && this.transform.position.x < GameController.instace.GetRightLaneX() + GameController.instace.GetSizeLaneX() / 2 + 3)
               
                {

                    if (t < 1f)
                    {
                        // With speedFactor 1, t grows by 0.07 per step, so a full turn takes 15
                        // steps; the sign of the speed sets only the direction below.
                        t += tSpeed * Mathf.Abs(speedFactor);
                    }
                    else
                    {
                        t = 0f;
                    }
                    if (speedFactor > 0)
                    {
                        if (!charWheel)
                            transform.localEulerAngles = Vector3.Lerp(new Vector3(0, 0, 0), new Vector3(360, 0, 0), t);
                        else
                            transform.localEulerAngles = Vector3.Lerp(new Vector3(0, 0, 0), new Vector3(0, 0, 360), t);
                    }
                    else
                    {
                        if (!charWheel)
                            transform.localEulerAngles = Vector3.Lerp(new Vector3(360, 0, 0), new Vector3(0, 0, 0), t);
                        else
                            transform.localEulerAngles = Vector3.Lerp(new Vector3(0, 0, 360), new Vector3(0, 0, 0), t);
                    }
                }
            }
        }
    }

    public void EnableRotation(float speed = 1)
    {
        rotate = true;
        // A negative speed reverses the spin, and zero leaves t unchanged.
        speedFactor = speed;
    }

    public void DisableRotation()
    {
        rotate = false;
    }

    public float GetSpeed()
    {
        return speedFactor;
    }
}
