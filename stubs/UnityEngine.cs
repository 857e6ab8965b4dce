// A plain stand-in for the Unity engine and the Android device: only the members that the scripts
// call. The host (the example or a test) plays the activity and sends Start and Update.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        // Stands in for the renderer: prints the copy that it places.
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Console.WriteLine($"{original.name}(Clone) at {position} turned {rotation.eulerAngles}");
            var copy = (Object)original.MemberwiseClone();
            copy.name += "(Clone)";
            return copy;
        }
    }

    public class GameObject : Object
    {
    }

    public class TextMesh
    {
        public string text;
    }

    public class MonoBehaviour : Object
    {
        public void SendMessage(string methodName, object value = null)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(this, value == null ? null : new[] { value });
        }
    }

    public record struct Vector3(float x, float y, float z)
    {
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public record struct Quaternion(Vector3 eulerAngles)
    {
        public static Quaternion Euler(float x, float y, float z) => new Quaternion(new Vector3(x, y, z));
    }

    public static class Resources
    {
        // The prefabs are resources embedded in this build under their names.
        public static Object Load(string path)
        {
            return typeof(Resources).Assembly.GetManifestResourceInfo(path) == null ? null : new GameObject { name = path };
        }
    }

    public enum RuntimePlatform { Android, LinuxPlayer }

    public static class Application
    {
        public static RuntimePlatform platform = RuntimePlatform.Android;
        public static event Action quitting;

        public static void Quit()
        {
            quitting?.Invoke();
        }
    }

    public enum KeyCode { None, Escape }

    public static class Input
    {
        // The key that the device holds in this frame, set by the host.
        public static KeyCode held;

        public static bool GetKey(KeyCode key)
        {
            return key == held;
        }
    }

    public class AndroidJavaObject
    {
        // The activity's methods, set by the host.
        public static Dictionary<string, Action> methods = new Dictionary<string, Action>();

        public void Call(string methodName)
        {
            methods[methodName]();
        }
    }

    public class AndroidJavaClass
    {
        static AndroidJavaObject currentActivity = new AndroidJavaObject();

        public AndroidJavaClass(string className)
        {
            if (className != "com.unity3d.player.UnityPlayer")
            {
                throw new Exception("java.lang.ClassNotFoundException: " + className);
            }
        }

        public T GetStatic<T>(string fieldName)
        {
            return (T)(object)currentActivity;
        }
    }
}

namespace UnityEngine.Rendering
{
}
