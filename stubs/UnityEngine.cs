// Stand-in for the Unity engine: only the members that Floatscript, the example and the tests use
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }

    public static class Mathf
    {
        public static float Lerp(float a, float b, float t)
        {
            return a + (b - a) * Clamp(t, 0, 1);
        }

        public static float Clamp(float value, float min, float max)
        {
            return value < min ? min : value > max ? max : value;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class Transform
    {
        public Vector3 position;
    }

    public struct Bounds
    {
        public Vector3 center, size;
        public Vector3 extents => new Vector3(size.x / 2, size.y / 2, size.z / 2);
    }

    public enum ForceMode
    {
        Force
    }

    public class Rigidbody
    {
        public Vector3 velocity;
        public Vector3 force; // no physics here: summed for the next step

        /// <summary>
        /// The mode is ignored in this stub and the vector is only summed into force, whereas Unity
        /// changes the velocity according to the ForceMode and the mass.
        /// </summary>
        public void AddForce(Vector3 add, ForceMode mode)
        {
            force = new Vector3(force.x + add.x, force.y + add.y, force.z + add.z);
        }
    }

    public class Collider
    {
        public Rigidbody attachedRigidbody;
        public Transform transform = new Transform();
        public Bounds bounds;
    }
}
