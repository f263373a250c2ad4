// Stand-in for the Unity engine: only what TestPlayer and the frame loop call.
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode { W, S, A, D, Space, Escape }

    // No renderer, so a colour is a name; white first, as a new sprite is.
    public enum Color { white, red, blue, yellow, green }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y) { this.x = x; this.y = y; }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y) { z = a.z + b.z }; }
        public override string ToString() { return $"({x}, {y}, {z})"; }
    }

    public static class Input
    {
        public static string frame = "";
        /// <summary>
        /// Reads keys from the frame line's words, not the keyboard as Unity does.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) { return frame.Split(' ').Contains(key.ToString()); }
    }

    public static class Application
    {
        public static bool quit;
        public static void Quit() { quit = true; }
    }

    public class Transform
    {
        public Vector3 position;
        public void Translate(Vector3 translation) { position += translation; }
    }

    public class SpriteRenderer { public Color color; }

    public class MonoBehaviour
    {
        public Transform transform = new Transform();
        public object[] components;
        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
        public void SendMessage(string methodName)
        {
            // Unlike Unity, this throws when the method is missing.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
