// Stand-in for the Unity engine, written for running the game's scripts off the engine: a
// transform with no parent, so local and world space are the same. Not Unity's code.
namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Vector3 up
        {
            get { return localRotation * new Vector3(0, 1, 0); }
        }

        public Vector3 right
        {
            get { return localRotation * new Vector3(1, 0, 0); }
        }

        public Vector3 forward
        {
            get { return localRotation * new Vector3(0, 0, 1); }
        }

        public Vector3 TransformDirection(Vector3 direction)
        {
            return localRotation * direction;
        }

        public Vector3 InverseTransformDirection(Vector3 direction)
        {
            return Quaternion.Inverse(localRotation) * direction;
        }
    }
}
