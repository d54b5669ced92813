// Stand-in for the Unity engine (namespace UnityEngine), written for this project: the types and
// members that the scene scripts in src/ call, doing their work in plain C#. The host's part (frame
// loop, scenes, input, triggers) is in Engine.cs beside this file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// Keeps the target's object, and the objects below it, when a scene is loaded.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            ((target as Component)?.gameObject ?? (GameObject)target).keptOnLoad = true;
        }

        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject)
            {
                Engine.Destroy(gameObject);
            }
            else if (obj is Component component)
            {
                component.gameObject.components.Remove(component);
            }
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keptOnLoad;
        internal bool destroyed;

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            this.components.Add(transform);
            Engine.objects.Add(this);
            foreach (Type type in components)
            {
                AddComponent(type);
            }
        }

        public Transform transform { get; }
        public GameObject gameObject => this;
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => !destroyed && activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>
        /// Finds an active object by name; inactive objects are skipped.
        /// </summary>
        public static GameObject Find(string name)
        {
            return Engine.objects.Find(o => o.name == name && o.activeInHierarchy);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (activeInHierarchy)
            {
                Engine.Wake(this);
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>
        /// Adds the components named by RequireComponent first, then calls Awake on an active object.
        /// </summary>
        public Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (components.Find(required.m_Type0.IsInstanceOfType) == null)
                {
                    AddComponent(required.m_Type0);
                }
            }
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (activeInHierarchy)
            {
                Engine.Wake(this);
            }
            return component;
        }

        /// <summary>
        /// The first component of type T, or null when the object has none.
        /// </summary>
        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default(T);
        }

        /// <summary>
        /// Calls the method of that name, private ones included, on every script of this object.
        /// </summary>
        public void SendMessage(string methodName)
        {
            if (!Engine.Send(this, methodName))
            {
                Debug.Log("SendMessage " + methodName + " has no receiver!");
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public override string name
        {
            get => gameObject.name;
            set => gameObject.name = value;
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public enum Space
    {
        World,
        Self
    }

    /// <summary>
    /// Position only: nothing in the game rotates or scales, so a child's position is its parent's
    /// plus its local position.
    /// </summary>
    public class Transform : Component
    {
        private Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition;

        public Vector3 position
        {
            get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
            set => localPosition = parentTransform == null ? value : value - parentTransform.position;
        }

        /// <summary>
        /// Setting the parent keeps the world position.
        /// </summary>
        public Transform parent
        {
            get => parentTransform;
            set
            {
                Vector3 world = position;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = world;
            }
        }

        public int childCount => children.Count;

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void Translate(Vector3 translation, Space relativeTo = Space.Self)
        {
            position += translation;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        /// <summary>
        /// Runs the routine to its first yield now; the frame loop resumes it after that.
        /// </summary>
        public void StartCoroutine(System.Collections.IEnumerator routine)
        {
            Engine.StartCoroutine(this, routine);
        }

        internal bool Call(string methodName, params object[] args)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
            {
                return false;
            }
            method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
            return true;
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public Type m_Type0;

        public RequireComponent(Type requiredComponent)
        {
            m_Type0 = requiredComponent;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero => new Vector3(0, 0, 0);
        public static Vector3 right => new Vector3(1, 0, 0);
        public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        /// <summary>
        /// Equal when closer than the engine's tolerance, as the engine compares.
        /// </summary>
        public static bool operator ==(Vector3 a, Vector3 b) => (a - b).magnitude < 1e-5f;
        public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
        public override bool Equals(object other) => other is Vector3 v && this == v;
        public override int GetHashCode() => (x, y, z).GetHashCode();
        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";

        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            Vector3 toTarget = target - current;
            float distance = toTarget.magnitude;
            if (distance <= maxDistanceDelta || distance == 0f)
            {
                return target;
            }
            return current + toTarget * (maxDistanceDelta / distance);
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            a = 1f;
        }
    }

    public struct Bounds
    {
        public Vector3 center;
        public Vector3 size;

        public Bounds(Vector3 center, Vector3 size)
        {
            this.center = center;
            this.size = size;
        }

        public Vector3 extents => size * 0.5f;
        public Vector3 min => center - extents;
        public Vector3 max => center + extents;

        public bool Intersects(Bounds other)
        {
            return min.x <= other.max.x && max.x >= other.min.x
                && min.y <= other.max.y && max.y >= other.min.y
                && min.z <= other.max.z && max.z >= other.min.z;
        }
    }

    /// <summary>
    /// A point p is on the plane's positive side when normal·p + distance > 0.
    /// </summary>
    public struct Plane
    {
        public Vector3 normal;
        public float distance;

        public Plane(Vector3 inNormal, float d)
        {
            normal = inNormal;
            distance = d;
        }

        public float GetDistanceToPoint(Vector3 point)
        {
            return normal.x * point.x + normal.y * point.y + normal.z * point.z + distance;
        }
    }

    public static class GeometryUtility
    {
        /// <summary>
        /// The six planes (left, right, down, up, near, far) of an orthographic camera, facing in.
        /// </summary>
        public static Plane[] CalculateFrustumPlanes(Camera camera)
        {
            Vector3 p = camera.transform.position;
            float height = camera.orthographicSize;
            float width = height * camera.aspect;
            return new[]
            {
                new Plane(new Vector3(1, 0, 0), width - p.x),
                new Plane(new Vector3(-1, 0, 0), width + p.x),
                new Plane(new Vector3(0, 1, 0), height - p.y),
                new Plane(new Vector3(0, -1, 0), height + p.y),
                new Plane(new Vector3(0, 0, 1), -(p.z + camera.nearClipPlane)),
                new Plane(new Vector3(0, 0, -1), p.z + camera.farClipPlane)
            };
        }

        /// <summary>
        /// False when the box lies wholly behind any one of the planes.
        /// </summary>
        public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
        {
            Vector3 e = bounds.extents;
            foreach (Plane plane in planes)
            {
                Vector3 n = plane.normal;
                float reach = Math.Abs(n.x) * e.x + Math.Abs(n.y) * e.y + Math.Abs(n.z) * e.z;
                if (plane.GetDistanceToPoint(bounds.center) + reach < 0)
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// An orthographic camera on a screen of pixelWidth by pixelHeight.
    /// </summary>
    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;
        public int pixelWidth = 1280;
        public int pixelHeight = 720;

        public float aspect => (float)pixelWidth / pixelHeight;

        /// <summary>
        /// The first enabled camera on an active object.
        /// </summary>
        public static Camera main => Engine.objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 p = transform.position;
            return new Vector3(
                p.x + (position.x / pixelWidth * 2f - 1f) * orthographicSize * aspect,
                p.y + (position.y / pixelHeight * 2f - 1f) * orthographicSize,
                p.z + position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 p = transform.position;
            return new Vector3(
                ((position.x - p.x) / (orthographicSize * aspect) + 1f) / 2f * pixelWidth,
                ((position.y - p.y) / orthographicSize + 1f) / 2f * pixelHeight,
                position.z - p.z);
        }
    }

    /// <summary>
    /// Art is a blank placeholder: a sprite is only its bounds, one unit square by default.
    /// </summary>
    public class Sprite : Object
    {
        public Bounds bounds = new Bounds(Vector3.zero, new Vector3(1, 1, 0));
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;

        public virtual Bounds bounds => new Bounds(transform.position, Vector3.zero);

        /// <summary>
        /// Drawn, and its bounds inside the main camera's view.
        /// </summary>
        public bool isVisible => enabled && gameObject.activeInHierarchy && Camera.main != null
            && GeometryUtility.TestPlanesAABB(GeometryUtility.CalculateFrustumPlanes(Camera.main), bounds);
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public bool flipX;
        public Color color = new Color(1, 1, 1);

        public override Bounds bounds => sprite == null ? base.bounds : new Bounds(transform.position + sprite.bounds.center, sprite.bounds.size);
    }

    public class MeshRenderer : Renderer
    {
    }

    public class LineRenderer : Renderer
    {
        private Vector3[] positions = new Vector3[0];

        public float startWidth;
        public float endWidth;

        public int positionCount => positions.Length;

        public void SetVertexCount(int count)
        {
            Array.Resize(ref positions, count);
        }

        public void SetWidth(float start, float end)
        {
            startWidth = start;
            endWidth = end;
        }

        public void SetPosition(int index, Vector3 position)
        {
            positions[index] = position;
        }

        public Vector3 GetPosition(int index)
        {
            return positions[index];
        }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;

        public virtual Bounds bounds => new Bounds(transform.position, Vector3.zero);
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = new Vector3(1, 1, 1);

        public override Bounds bounds => new Bounds(transform.position + center, size);
    }

    public class Animator : Behaviour
    {
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    public static class Random
    {
        private static readonly System.Random generator = new System.Random();

        /// <summary>
        /// An int from min up to, not including, max.
        /// </summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : generator.Next(min, max);
        }
    }

    public enum KeyCode
    {
        Escape = 27
    }

    /// <summary>
    /// The host sets what the player holds: the keys, the mouse button and the pointer's place in
    /// screen pixels.
    /// </summary>
    public static class Input
    {
        public static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();
        public static bool mouseHeld;
        public static Vector3 mousePosition;

        public static bool GetKey(KeyCode key)
        {
            return keysHeld.Contains(key);
        }
    }

    public static class Cursor
    {
        public static bool visible = true;
    }

    /// <summary>
    /// Prints each message and keeps it in logs for the host to read.
    /// </summary>
    public static class Debug
    {
        public static readonly List<string> logs = new List<string>();

        public static void Log(object message)
        {
            logs.Add(message?.ToString());
            Console.WriteLine(message);
        }
    }

    /// <summary>
    /// Prints each address and the quit, and keeps them for the host to read; a quit ends the
    /// frame loop.
    /// </summary>
    public static class Application
    {
        public static readonly List<string> openedURLs = new List<string>();
        public static bool quitRequested;

        public static void OpenURL(string url)
        {
            openedURLs.Add(url);
            Console.WriteLine("OpenURL " + url);
        }

        public static void Quit()
        {
            quitRequested = true;
            Console.WriteLine("Quit");
        }
    }
}
