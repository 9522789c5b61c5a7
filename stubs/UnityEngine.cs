// Stand-in for the Unity engine (UnityEngine): scene objects, components, transforms, the frame
// loop with its messages and coroutines, input, time, saved preferences and the vector math the
// game's scripts call. No physics, rendering or sound. The host (example/) drives it through Engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Only null tests false here; in Unity a destroyed object also tests false.
        /// </summary>
        public static implicit operator bool(Object o) => o != null;
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        /// <summary>
        /// The default name is "GameObject", where Unity uses "New Game Object".
        /// </summary>
        public GameObject(string name = "GameObject")
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        /// <summary>
        /// Only the flag changes: no OnEnable or OnDisable is sent, unlike in Unity.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

        /// <summary>
        /// No Awake or OnEnable runs here, whereas Unity calls them as the component is added.
        /// Start waits for the next Engine.Frame, as in Unity.
        /// </summary>
        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public IEnumerable<Component> GetComponents() => components;

        public static GameObject Find(string name) =>
            Engine.objects.FirstOrDefault(o => o.activeSelf && o.name == name);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component { }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal bool endOfFrame;
        internal float resumeAt;
        internal int startedFrame;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine { owner = this, routine = routine, startedFrame = Engine.frameCount };
            if (Engine.Step(coroutine))
                Engine.coroutines.Add(coroutine);
            return coroutine;
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1, 1, 1);

        // No parenting: local and world position are the same.
        public Vector3 localPosition { get => position; set => position = value; }
        public Vector3 eulerAngles => rotation.eulerAngles;
        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 right => rotation * Vector3.right;
        public Vector3 up => rotation * Vector3.up;

        public void Rotate(float xAngle, float yAngle, float zAngle) =>
            rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);

        public void Rotate(Vector3 axis, float angle) => rotation = rotation * Quaternion.AngleAxis(angle, axis);

        public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position);
    }

    public class Collision
    {
        public GameObject gameObject { get; }
        public Collision(GameObject other) => gameObject = other;
    }

    public class Material
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Renderer : Component
    {
        public Material material { get; set; } = new Material();
    }

    public class Sprite : Object { }

    public class AudioSource : Behaviour
    {
        public bool mute;
        public bool isPlaying { get; private set; }
        bool paused;
        /// <summary>How often the clip began from its start; the host shows it.</summary>
        public int starts { get; private set; }
        // As in Unity, Play restarts a playing clip and resumes a paused one.
        public void Play()
        {
            if (!paused) starts++;
            paused = false;
            isPlaying = true;
        }
        public void Pause()
        {
            paused |= isPlaying;
            isPlaying = false;
        }
        public void UnPause()
        {
            isPlaying |= paused;
            paused = false;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class WaitForEndOfFrame : YieldInstruction { }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 forward => new Vector3(0, 0, 1);
        public static Vector3 up => new Vector3(0, 1, 0);
        public static Vector3 right => new Vector3(1, 0, 0);

        internal float magnitude => MathF.Sqrt(x * x + y * y + z * z);
        /// <summary>
        /// A zero vector is divided by zero and gives NaN, whereas Unity's normalized returns the
        /// zero vector.
        /// </summary>
        internal Vector3 normalized => this / magnitude;

        internal static Vector3 Cross(Vector3 a, Vector3 b) =>
            new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator *(float d, Vector3 a) => a * d;
        public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);

        public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

        public static Quaternion identity => new Quaternion(0, 0, 0, 1);

        public static Quaternion AngleAxis(float angle, Vector3 axis)
        {
            var n = axis.normalized;
            float half = angle * MathF.PI / 360f, s = MathF.Sin(half);
            return new Quaternion(n.x * s, n.y * s, n.z * s, MathF.Cos(half));
        }

        // Unity's order: about z, then x, then y.
        public static Quaternion Euler(float x, float y, float z) =>
            AngleAxis(y, Vector3.up) * AngleAxis(x, Vector3.right) * AngleAxis(z, Vector3.forward);

        public Vector3 eulerAngles
        {
            get
            {
                float m02 = 2 * (x * z + w * y), m12 = 2 * (y * z - w * x), m22 = 1 - 2 * (x * x + y * y);
                float m10 = 2 * (x * y + w * z), m11 = 1 - 2 * (x * x + z * z);
                const float deg = 180f / MathF.PI;
                return new Vector3(Wrap(MathF.Asin(Math.Clamp(-m12, -1f, 1f)) * deg),
                    Wrap(MathF.Atan2(m02, m22) * deg), Wrap(MathF.Atan2(m10, m11) * deg));
            }
        }

        static float Wrap(float angle) => (angle % 360f + 360f) % 360f;

        internal static Quaternion LookRotation(Vector3 forward)
        {
            var f = forward.normalized;
            var r = Vector3.Cross(Vector3.up, f).normalized;
            var u = Vector3.Cross(f, r);
            float trace = r.x + u.y + f.z;
            if (trace > 0)
            {
                float s = MathF.Sqrt(trace + 1) * 2;
                return new Quaternion((u.z - f.y) / s, (f.x - r.z) / s, (r.y - u.x) / s, s / 4);
            }
            if (r.x > u.y && r.x > f.z)
            {
                float s = MathF.Sqrt(1 + r.x - u.y - f.z) * 2;
                return new Quaternion(s / 4, (u.x + r.y) / s, (f.x + r.z) / s, (u.z - f.y) / s);
            }
            if (u.y > f.z)
            {
                float s = MathF.Sqrt(1 + u.y - r.x - f.z) * 2;
                return new Quaternion((u.x + r.y) / s, s / 4, (f.y + u.z) / s, (f.x - r.z) / s);
            }
            float t = MathF.Sqrt(1 + f.z - r.x - u.y) * 2;
            return new Quaternion((f.x + r.z) / t, (f.y + u.z) / t, t / 4, (r.y - u.x) / t);
        }

        public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
            a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
            a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
            a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
            a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            var u = new Vector3(q.x, q.y, q.z);
            var t = 2 * Vector3.Cross(u, v);
            return v + q.w * t + Vector3.Cross(u, t);
        }
    }

    public static class Mathf
    {
        public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        /// <summary>
        /// Prints red, green and blue as 0 to 255 and leaves out alpha; Unity's Color prints all
        /// four channels as fractions after an RGBA prefix.
        /// </summary>
        public override string ToString() => $"{MathF.Round(r * 255)},{MathF.Round(g * 255)},{MathF.Round(b * 255)}";
    }

    public struct Color32
    {
        public byte r, g, b, a;
        public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static implicit operator Color(Color32 c) => new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1;
    }

    public enum KeyCode { A = 'a' }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        internal static readonly HashSet<string> keys = new HashSet<string>();
        internal static readonly List<Touch> touches = new List<Touch>();

        public static bool GetKeyDown(string name) => keys.Contains(name);
        public static bool GetKeyDown(KeyCode key) => keys.Contains(((char)key).ToString());
        public static int touchCount => touches.Count;
        public static Touch GetTouch(int index) => touches[index];
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1080 by 1920, where Unity reports the device's screen.
        /// </summary>
        public static int width => 1080;
        public static int height => 1920;
    }

    public static class PlayerPrefs
    {
        internal static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>();

        public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void DeleteAll() => values.Clear();

        /// <summary>The file that keeps the values between runs (the example's); null keeps them in memory only.</summary>
        internal static string file;

        public static void Save()
        {
            // Writes only when KeepPrefsIn has set a file, as "key = value" lines; Unity writes to
            // the platform's own storage.
            if (file != null)
                File.WriteAllLines(file, values.Select(p => p.Key + " = " + p.Value));
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public enum RuntimePlatform { OSXPlayer, IPhonePlayer, Android }

    public static class Application
    {
        /// <summary>
        /// Always Android here, whatever the machine.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.Android;
        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
    }

    /// <summary>
    /// What Unity's player loop does, for the host: the loaded scene's objects, frames with their
    /// messages in Unity's order, input for the next frame, collisions, scene loads.
    /// </summary>
    public static class Engine
    {
        internal static List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static int frameCount;
        static float scaledTime;
        static readonly HashSet<string> nextKeys = new HashSet<string>();
        static readonly List<Touch> nextTouches = new List<Touch>();
        internal static string pendingScene;

        /// <summary>Builds the named scene's objects; set by the host.</summary>
        public static Action<string> SceneBuilder;
        public static string SceneName { get; private set; }
        public static IReadOnlyList<GameObject> Objects => objects;
        public static IReadOnlyDictionary<string, int> Prefs => PlayerPrefs.values;

        /// <summary>A clean start: no scene, no saved values, no signed-in player, services as at launch.</summary>
        public static void Reset()
        {
            objects = new List<GameObject>();
            coroutines.Clear();
            nextKeys.Clear();
            nextTouches.Clear();
            Input.keys.Clear();
            Input.touches.Clear();
            PlayerPrefs.values.Clear();
            Time.timeScale = 1;
            Time.deltaTime = 0;
            scaledTime = 0;
            pendingScene = null;
            SceneName = null;
            Social.Reset();
            Advertisements.Advertisement.Reset();
            Purchasing.UnityPurchasing.Reset();
            AndroidJavaObject.Reset();
        }

        /// <summary>Keeps the saved values in this file, as a device does: reads it now, and PlayerPrefs.Save writes it.</summary>
        public static void KeepPrefsIn(string path)
        {
            PlayerPrefs.file = path;
            if (File.Exists(path))
                foreach (var line in File.ReadAllLines(path))
                {
                    var parts = line.Split(" = ");
                    PlayerPrefs.values[parts[0]] = int.Parse(parts[1]);
                }
        }

        /// <summary>Unloads the scene's objects and builds the named scene.</summary>
        public static void Load(string scene)
        {
            // The old objects are dropped without OnDestroy, which Unity sends when a scene
            // unloads.
            objects = new List<GameObject>();
            coroutines.Clear();
            SceneName = scene;
            SceneBuilder?.Invoke(scene);
        }

        public static void PressKey(string key) => nextKeys.Add(key);

        public static void Tap(float x, float y) =>
            nextTouches.Add(new Touch { position = new Vector2(x, y), phase = TouchPhase.Began });

        public static void Collide(GameObject a, GameObject b)
        {
            if (!a.activeSelf || !b.activeSelf)
                return;
            foreach (var c in a.GetComponents().ToList())
                Send(c, "OnCollisionEnter", new Collision(b));
            foreach (var c in b.GetComponents().ToList())
                Send(c, "OnCollisionEnter", new Collision(a));
        }

        public static void Frame(float seconds)
        {
            frameCount++;
            Time.deltaTime = seconds * Time.timeScale;
            scaledTime += Time.deltaTime;
            Input.keys.Clear();
            Input.keys.UnionWith(nextKeys);
            nextKeys.Clear();
            Input.touches.Clear();
            Input.touches.AddRange(nextTouches);
            nextTouches.Clear();

            var behaviours = objects.SelectMany(o => o.GetComponents()).OfType<MonoBehaviour>().ToList();
            foreach (var b in behaviours.Where(b => b.gameObject.activeSelf && !b.started))
            {
                b.started = true;
                Send(b, "Start");
            }
            foreach (var b in behaviours.Where(b => b.gameObject.activeSelf && b.started))
                Send(b, "Update");
            foreach (var c in coroutines.ToList())
                if (!c.endOfFrame && c.startedFrame < frameCount && scaledTime >= c.resumeAt)
                    Resume(c);
            foreach (var b in behaviours.Where(b => b.gameObject.activeSelf && b.started))
                Send(b, "LateUpdate");
            foreach (var c in coroutines.ToList())
                if (c.endOfFrame)
                    Resume(c);

            Input.keys.Clear();
            Input.touches.Clear();
            if (pendingScene != null)
            {
                var scene = pendingScene;
                pendingScene = null;
                Load(scene);
            }
        }

        static void Resume(Coroutine c)
        {
            if (!objects.Contains(c.owner.gameObject) || !c.owner.gameObject.activeSelf || !Step(c))
                coroutines.Remove(c);
        }

        /// <summary>Runs the routine to its next yield; false when it has finished.</summary>
        internal static bool Step(Coroutine c)
        {
            if (!c.routine.MoveNext())
                return false;
            c.startedFrame = frameCount;
            c.endOfFrame = c.routine.Current is WaitForEndOfFrame;
            c.resumeAt = c.routine.Current is WaitForSeconds wait ? scaledTime + wait.seconds : 0;
            return true;
        }

        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        static void Send(Component target, string message, params object[] args)
        {
            var key = (target.GetType(), message);
            if (!messages.TryGetValue(key, out var method))
                messages[key] = method = target.GetType().GetMethod(message,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // A method with a different number of parameters is skipped, whereas Unity also calls
            // an OnCollisionEnter declared with no parameter.
            if (method == null || method.GetParameters().Length != args.Length)
                return;
            try
            {
                method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // As Unity does, an exception in a script is logged and the frame goes on.
                Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }
    }
}
