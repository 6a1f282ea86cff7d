// Stand-in for the Unity engine, written for running the game's scripts off the engine: a rigid
// body with unit inertia, stepped by the host after each FixedUpdate. Not Unity's code.
namespace UnityEngine
{
    public class Rigidbody : Component
    {
        static readonly Vector3 gravity = new Vector3(0, -9.81f, 0);

        /// <summary>
        /// World space, in units and radians per second.
        /// </summary>
        public Vector3 velocity, angularVelocity;
        public float mass = 1;
        Vector3 force, torque;

        /// <summary>
        /// A force at a world point: it pushes the body and turns it about its centre.
        /// </summary>
        public void AddForceAtPosition(Vector3 force, Vector3 position)
        {
            this.force += force;
            torque += Vector3.Cross(position - transform.position, force);
        }

        /// <summary>
        /// Integrates the forces of this step with gravity, then clears them.
        /// </summary>
        internal void Step(float deltaTime)
        {
            velocity += (force * (1 / mass) + gravity) * deltaTime;
            transform.position += velocity * deltaTime;
            angularVelocity += torque * deltaTime;
            float degrees = angularVelocity.magnitude * deltaTime * 180 / (float)System.Math.PI;
            if (degrees > 0)
            {
                transform.localRotation = Quaternion.AngleAxis(degrees, angularVelocity) * transform.localRotation;
            }
            force = torque = new Vector3();
        }
    }
}
