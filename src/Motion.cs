/*
 * Each physics step, sets the WheelJoint2D motor speed to the raw horizontal axis times velocity,
 * with torque capped at 10000.
 */
using UnityEngine;


public class Motion : MonoBehaviour
{
    public float motion;
    public float velocity = 1000f;

    public WheelJoint2D motorFrontWheel;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void FixedUpdate()
    {
        // For keys, GetAxisRaw gives -1, 0 or 1, so speed is -1000, 0 or 1000 by default.
        motion = Input.GetAxisRaw("Horizontal") * velocity;

        JointMotor2D motor = new JointMotor2D() { motorSpeed = motion, maxMotorTorque = 10000};

        motorFrontWheel.motor = motor;
    }
}
