// Stand-in for the Unity engine (UnityEngine), which cannot run here and is not rebuilt: only the
// members that the scripts in src/ and the example host call, behaving as the engine documents,
// with nothing drawn. Engine, at the end, is the stand-in's own handle for the host: the build
// list, the objects of the open scene and the end of each frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        static bool Alive(Object o) => o is not null && !o.destroyed;

        // A destroyed object equals null and is false as a bool, as in the engine.
        public static bool operator ==(Object a, Object b) => Alive(a) ? ReferenceEquals(a, b) : !Alive(b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => Alive(o);
        public override bool Equals(object other) => other is Object o ? this == o : other == null && !Alive(this);
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name + " (" + GetType().FullName + ")";

        /// <summary>
        /// Copies the whole hierarchy with its components to the scene's root, named "X(Clone)",
        /// at the given position and rotation; the copy's scripts get Awake and Start.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = Engine.Copy((GameObject)original, null);
            copy.name = original.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            Engine.Wake(copy.GetComponentsInChildren<MonoBehaviour>());
            return copy;
        }

        /// <summary>Destroys the object, its children too, at the end of the frame.</summary>
        public static void Destroy(Object obj) => Engine.destroying.Add((GameObject)obj);

        public static void DontDestroyOnLoad(Object target) => ((GameObject)target).kept = true;
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;
        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Engine.roots.Add(transform);
        }

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        /// <summary>Itself first, then depth-first, active objects only.</summary>
        public T[] GetComponentsInChildren<T>() => transform.Walk().SelectMany(t => t.gameObject.components.OfType<T>()).ToArray();

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>Adds the component and first those its RequireComponent attributes name.</summary>
        public Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (!components.Any(required.type.IsInstanceOfType)) AddComponent(required.type);
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour script) Engine.asleep.Add(script);
            return component;
        }

        /// <summary>Calls the method of that name, private ones too, on every script of the object.</summary>
        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool received = false;
            foreach (MonoBehaviour script in GetComponents<MonoBehaviour>()) received |= Engine.Call(script, methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver) Debug.Log("SendMessage " + methodName + " has no receiver!");
        }

        /// <summary>The first active object of that name, null if none.</summary>
        public static GameObject Find(string name) => Engine.Active().FirstOrDefault(g => g.name == name);

        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.Active().Where(g => g.tag == tag).ToArray();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();
        internal Component Clone() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>Runs the method by name after the calling handler returns.</summary>
        public void Invoke(string methodName, float time) => Engine.invokes.Add((this, methodName));
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        internal readonly Type type;
        public RequireComponent(Type requiredComponent) => type = requiredComponent;
    }

    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];

        public Transform parent { get => parentTransform; set => SetParent(value); }

        /// <summary>Moves the transform under the parent, keeping its world position, rotation and scale.</summary>
        public void SetParent(Transform parent) => SetParent(parent, true);

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            Vector3 worldPosition = position, worldScale = lossyScale;
            Quaternion worldRotation = rotation;
            Siblings.Remove(this);
            parentTransform = parent;
            Siblings.Add(this);
            if (!worldPositionStays) return;
            position = worldPosition;
            rotation = worldRotation;
            localScale = Vector3.Divide(worldScale, parent == null ? Vector3.one : parent.lossyScale);
        }

        internal List<Transform> Siblings => parentTransform == null ? Engine.roots : parentTransform.children;

        internal Vector3 lossyScale => parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale);

        public Vector3 position
        {
            get => parentTransform == null ? localPosition
                : parentTransform.position + parentTransform.rotation * Vector3.Scale(parentTransform.lossyScale, localPosition);
            set => localPosition = parentTransform == null ? value
                : Vector3.Divide(Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position), parentTransform.lossyScale);
        }

        public Quaternion rotation
        {
            get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
            set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
        }

        internal IEnumerable<Transform> Walk()
        {
            if (!gameObject.activeSelf) yield break;
            yield return this;
            foreach (Transform child in children.ToList())
                foreach (Transform t in child.Walk()) yield return t;
        }
    }

    public class Renderer : Component
    {
        /// <summary>A one-unit sprite at the object's world position, scaled by its world scale.</summary>
        public Bounds bounds => new Bounds(transform.position, transform.lossyScale);
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public int sortingOrder;
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider { }
    public class Collider2D : Behaviour { }
    public class BoxCollider2D : Collider2D { }
    public class PolygonCollider2D : Collider2D { }

    public class Sprite : Object { }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 zero => new Vector3(0, 0, 0);
        public static Vector3 one => new Vector3(1, 1, 1);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public static Vector3 Scale(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
        internal static Vector3 Divide(Vector3 a, Vector3 b) => new Vector3(Over(a.x, b.x), Over(a.y, b.y), Over(a.z, b.z));
        static float Over(float a, float b) => b == 0 ? 0 : a / b;

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public static Quaternion identity => new Quaternion { w = 1 };

        public static Quaternion Inverse(Quaternion q) => new Quaternion { x = -q.x, y = -q.y, z = -q.z, w = q.w };

        public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion
        {
            x = a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
            y = a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
            z = a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
            w = a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z,
        };

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            Quaternion r = q * new Quaternion { x = v.x, y = v.y, z = v.z } * Inverse(q);
            return new Vector3(r.x, r.y, r.z);
        }
    }

    public struct Bounds
    {
        readonly Vector3 center, size;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
        public Vector3 min => new Vector3(center.x - Math.Abs(size.x) / 2, center.y - Math.Abs(size.y) / 2, center.z - Math.Abs(size.z) / 2);
        public Vector3 max => new Vector3(center.x + Math.Abs(size.x) / 2, center.y + Math.Abs(size.y) / 2, center.z + Math.Abs(size.z) / 2);
    }

    /// <summary>One screen unit is one world unit.</summary>
    public class Camera
    {
        public static Camera main { get; } = new Camera();
        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
    }

    public static class Input
    {
        /// <summary>Set by the host before each pointer event.</summary>
        public static Vector3 mousePosition;
    }

    public static class Cursor
    {
        public static bool visible = true;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message ?? "Null");
    }

    public static class Resources
    {
        static readonly Dictionary<string, Sprite> loaded = new Dictionary<string, Sprite>();

        /// <summary>The art is missing: a blank placeholder sprite named after the path asked for.</summary>
        public static T Load<T>(string path) where T : Object
        {
            if (!loaded.TryGetValue(path, out Sprite sprite)) loaded[path] = sprite = new Sprite { name = path };
            return sprite as T;
        }
    }

    public static class Application
    {
        public static int loadedLevel => Engine.loadedLevel;
        public static void LoadLevel(int index) => Engine.nextLevel = index;
        public static void Quit() => Engine.quit = true;
    }

    /// <summary>
    /// The stand-in's own part, which the engine keeps to itself: the build list that the host
    /// fills, the open scene's objects, deferred destroys, invokes and scene loads.
    /// </summary>
    public static class Engine
    {
        public static readonly List<(string name, Action build)> buildList = new List<(string, Action)>();
        public static bool quit;
        internal static int loadedLevel = -1, nextLevel = -1;
        internal static readonly List<Transform> roots = new List<Transform>();
        internal static readonly List<GameObject> destroying = new List<GameObject>();
        internal static readonly List<(MonoBehaviour script, string method)> invokes = new List<(MonoBehaviour, string)>();
        internal static readonly List<MonoBehaviour> asleep = new List<MonoBehaviour>();

        public static IEnumerable<GameObject> Roots => roots.Select(t => t.gameObject).ToList();

        internal static IEnumerable<GameObject> Active() => roots.ToList().SelectMany(r => r.Walk()).Select(t => t.gameObject);

        /// <summary>Ends the game: every object goes, kept ones too, and nothing is pending.</summary>
        public static void Reset()
        {
            foreach (Transform root in roots.ToList()) Kill(root.gameObject);
            destroying.Clear();
            invokes.Clear();
            asleep.Clear();
            quit = false;
            loadedLevel = nextLevel = -1;
        }

        /// <summary>
        /// The end of a frame: due invokes run, destroyed objects go, and a scene load replaces the
        /// objects not kept with the new scene, whose scripts then get Awake and Start.
        /// </summary>
        public static void EndFrame()
        {
            var due = invokes.ToList();
            invokes.Clear();
            foreach (var (script, method) in due)
                if (script) Call(script, method);
            Flush();
            if (nextLevel < 0) return;
            loadedLevel = nextLevel;
            nextLevel = -1;
            foreach (Transform root in roots.ToList())
                if (!root.gameObject.kept) Kill(root.gameObject);
            Console.WriteLine("scene " + buildList[loadedLevel].name);
            buildList[loadedLevel].build();
            Wake(asleep.ToArray());
            asleep.Clear();
            Flush();
        }

        internal static void Wake(MonoBehaviour[] scripts)
        {
            foreach (MonoBehaviour script in scripts)
                if (script.gameObject.activeInHierarchy) Call(script, "Awake");
            foreach (MonoBehaviour script in scripts)
                if (script && script.gameObject.activeInHierarchy) Call(script, "Start");
        }

        /// <summary>Calls a script's method by name; an exception in it is printed and the game goes on.</summary>
        internal static bool Call(MonoBehaviour script, string method, object argument = null)
        {
            MethodInfo info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (info == null) return false;
            try
            {
                info.Invoke(script, info.GetParameters().Length == 0 ? null : new[] { argument });
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message + " (in " + script.GetType().Name + "." + method + ")");
            }
            return true;
        }

        internal static GameObject Copy(GameObject original, Transform parent)
        {
            GameObject copy = new GameObject(original.name) { tag = original.tag };
            copy.SetActive(original.activeSelf);
            if (parent != null) copy.transform.SetParent(parent, false);
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.localRotation = original.transform.localRotation;
            copy.transform.localScale = original.transform.localScale;
            foreach (Component component in original.components.Skip(1))
            {
                Component clone = component.Clone();
                clone.gameObject = copy;
                copy.components.Add(clone);
            }
            foreach (Transform child in original.transform.children.ToList()) Copy(child.gameObject, copy.transform);
            return copy;
        }

        static void Flush()
        {
            var pending = destroying.ToList();
            destroying.Clear();
            foreach (GameObject g in pending)
                if (g) Kill(g);
        }

        static void Kill(GameObject g)
        {
            foreach (Transform child in g.transform.children.ToList()) Kill(child.gameObject);
            g.transform.Siblings.Remove(g.transform);
            g.destroyed = true;
            foreach (Component component in g.components) component.destroyed = true;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Loads the named scene of the build list at the end of the frame.</summary>
        public static void LoadScene(string sceneName)
        {
            Engine.nextLevel = Engine.buildList.FindIndex(s => s.name == sceneName);
            if (Engine.nextLevel < 0) Debug.Log("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    // A bare namespace: Paint_Script imports it and calls nothing in it.
    internal static class Namespace { }
}
