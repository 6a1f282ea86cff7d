using UnityEngine;

[RequireComponent(typeof(Rigidbody))] //Make sure the object always has a rigidbody
public class Drone : MonoBehaviour
{

    //Constants
    private const float MAX_FORCE = 50; // Max force to lift the drone from gravity
    private const float MAX_TILT = 60; // Max angle to pitch / roll 
    private const float STEER_FORCE = 0.05f; // Rate of turn
    private const float MAX_SPIN = 0.5f; // Max yaw force

    // Where the lift forces act
    private Vector3 frontLeft;
    private Vector3 frontRight;
    private Vector3 rearLeft;
    private Vector3 rearRight;

    private Rigidbody body; // The rigidbody component attached to the object
    private Transform mTransform; // The transform component attached to the object

    // Called when the object is initialized
    void Awake()
    {
        // Get the components
        body = GetComponent<Rigidbody>();
        mTransform = GetComponent<Transform>();

        // Define the forces positions to be at the corners of the drone
        frontLeft = new Vector3(-mTransform.localScale.x, 0, mTransform.localScale.x);
        // Both axes use localScale.x, so the four points form a square whatever the z scale is.
        frontRight = new Vector3(mTransform.localScale.x, 0, mTransform.localScale.x);
        rearLeft = new Vector3(-mTransform.localScale.x, 0, -mTransform.localScale.x);
        rearRight = new Vector3(mTransform.localScale.x, 0, -mTransform.localScale.x);
    }

    // Called at an fixed interval
    void FixedUpdate()
    {
   
        float forward = Input.GetAxis("Vertical"); // Get forward / backward input
        float right = Input.GetAxis("Horizontal"); // Get left/right input
        // The axes "Trigger" and "Horizontal2" must be defined in the Input Manager, or GetAxis
        // throws.
        float up = Input.GetAxis("Trigger")*20f; // Get up/down input
        float spin = Input.GetAxis("Horizontal2")*3.5f; // Get yaw input

        // Calculate the forces required to correct tilt
        Vector3 localRotation = mTransform.localRotation.eulerAngles;
        localRotation.y = 0; // Ignore yaw
        // eulerAngles returns 0 to 360, so a small tilt like 350 becomes -10 here. Without this,
        // the correction would push the wrong way.
        FixRanges(ref localRotation);

        // Get the local angular velocity along the 3 local axes
        Vector3 localAngularVelocity = mTransform.InverseTransformDirection(body.angularVelocity);

        // Get the local up velocity
        float localUpVelocity = body.velocity.y;

        // Calculate forces based on our inputs. The local angular velocities act as dampening values so we don't spin out of control
        float pitchForce = forward * (MAX_TILT) - (localRotation.x + localAngularVelocity.x * 15);
        // The target is stick × 60°. The error is taken against the current angle plus 15 × the
        // angular velocity as damping. For example, full stick on a level, still drone gives 60,
        // which becomes 1 after the division below.
        float rollForce = -right * (MAX_TILT) - (localRotation.z + localAngularVelocity.z*15);
        float yawForce = spin - localAngularVelocity.y;

        // body.velocity.y is world-space. The lift input is the gap between the requested and
        // current vertical speed.
        ApplyForces(pitchForce/MAX_TILT, rollForce/MAX_TILT, up - localUpVelocity, yawForce); // Apply the forces
    }
    private void ApplyForces(float forward, float right, float up, float spin)
    {

        // Baseline lift is 9.81 when up is 0. Each unit of up adds 100, capped at 50 in total;
        // from up ≈ 0.41 the cap applies.
        float upDampened = Mathf.Min((up * 100 + 9.81f), MAX_FORCE); // Prevent from giving too much force, make sure it does not fall too fast too
        // Each corner gets a quarter of this lift, so it must not push downward.
        if (upDampened < 0) // Better not add a negative value
        {
            upDampened = 0f;
        }

        // Calculate for each propeller the final force in that corner, forward steers, up makes it go up etc.
        body.AddForceAtPosition(mTransform.up * (upDampened *.25f - forward * STEER_FORCE - right * STEER_FORCE), mTransform.position + mTransform.TransformDirection(frontLeft));
        // Positive forward lowers the front corners and raises the rear ones. Positive right does
        // the same with the left and right pairs.
        body.AddForceAtPosition(mTransform.up * (upDampened * .25f - forward * STEER_FORCE + right * STEER_FORCE), mTransform.position + mTransform.TransformDirection(frontRight));
        body.AddForceAtPosition(mTransform.up * (upDampened * .25f + forward * STEER_FORCE - right * STEER_FORCE), mTransform.position + mTransform.TransformDirection(rearLeft));
        body.AddForceAtPosition(mTransform.up * (upDampened * .25f + forward * STEER_FORCE + right * STEER_FORCE), mTransform.position + mTransform.TransformDirection(rearRight));

        // Prevent spinning 
        spin = Mathf.Clamp(spin, -MAX_SPIN, MAX_SPIN);
        // Spin is capped both ways. Equal and opposite forces ahead and behind the center give
        // yaw with no net sideways push.
        body.AddForceAtPosition(mTransform.right * spin, mTransform.position + mTransform.forward);
        body.AddForceAtPosition(-mTransform.right * spin, mTransform.position - mTransform.forward);

    }

    /*
    *	Gets the current rotation on each axis between -180 and +180
    *
    *	Param0: The euler angles to modify.
    */
    private void FixRanges(ref Vector3 euler)
    {
        // One wrap per axis suffices for input between -540 and 540. Euler angles from 0 to 360
        // only ever take the "> 180" branch.
        if (euler.x < -180) {
            euler.x += 360.0f;
        }
        else if (euler.x > 180) {
            euler.x -= 360.0f;
        }

        if (euler.y < -180) {
            euler.y += 360.0f;
        }
        else if (euler.y > 180) {
            euler.y -= 360.0f;
        }

        if (euler.z < -180) {
            euler.z += 360.0f;
        }
        else if (euler.z > 180) {
            euler.z -= 360.0f;
        }
    }
}
