// Stand-in for the Unity engine's player loop, written for this project: the host's part that
// makes the scene scripts run. It keeps the objects and scenes, and each frame starts the scripts,
// reports trigger contacts and mouse presses, updates, resumes coroutines on its clock and then
// loads a scene that was asked for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Engine
    {
        private class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public int frame;
            public double due;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<Routine> routines = new List<Routine>();
        private static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        private static GameObject pressed;
        private static bool wasHeld;
        private static double clock;
        private static string pendingScene;
        internal static string activeScene = "";

        /// <summary>
        /// The scenes in the build: each name with what places its objects, as a scene file would.
        /// </summary>
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

        /// <summary>
        /// Back to no objects, no scenes, no input and time zero.
        /// </summary>
        public static void Reset()
        {
            objects.Clear();
            routines.Clear();
            scenes.Clear();
            touching.Clear();
            pressed = null;
            wasHeld = false;
            clock = 0;
            pendingScene = null;
            activeScene = "";
            Time.time = Time.deltaTime = Time.frameCount = 0;
            Input.keysHeld.Clear();
            Input.mouseHeld = false;
            Input.mousePosition = Vector3.zero;
            Debug.logs.Clear();
            Application.openedURLs.Clear();
            Application.quitRequested = false;
        }

        /// <summary>
        /// Runs frames until the clock has moved on by seconds, or the game has quit.
        /// </summary>
        public static void Run(float seconds, float deltaTime = 1f / 60f)
        {
            double end = clock + seconds - 1e-6;
            while (clock < end && !Application.quitRequested)
            {
                Frame(deltaTime);
            }
        }

        public static void Frame(float deltaTime = 1f / 60f)
        {
            Time.frameCount++;
            Time.deltaTime = deltaTime;
            clock += deltaTime;
            Time.time = (float)clock;

            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (!behaviour.started && Running(behaviour))
                {
                    behaviour.started = true;
                    behaviour.Call("Start");
                }
            }
            Triggers();
            Mouse();
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (behaviour.started && Running(behaviour))
                {
                    behaviour.Call("Update");
                }
            }
            foreach (Routine routine in routines.ToList())
            {
                if (!routine.owner.gameObject.activeInHierarchy)
                {
                    routines.Remove(routine);
                }
                else if (Time.frameCount > routine.frame && clock >= routine.due - 1e-6 && !Step(routine))
                {
                    routines.Remove(routine);
                }
            }
            if (pendingScene != null)
            {
                foreach (GameObject gameObject in objects.ToList())
                {
                    Transform root = gameObject.transform;
                    while (root.parent != null)
                    {
                        root = root.parent;
                    }
                    if (!root.gameObject.keptOnLoad)
                    {
                        Destroy(gameObject);
                    }
                }
                activeScene = pendingScene;
                pendingScene = null;
                scenes[activeScene]();
            }
        }

        /// <summary>
        /// Asks for the scene at the end of this frame; one missing from the build is refused.
        /// </summary>
        internal static void LoadScene(string sceneName)
        {
            if (!scenes.ContainsKey(sceneName))
            {
                Debug.Log("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
                return;
            }
            pendingScene = sceneName;
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine routine = new Routine { owner = owner, body = body };
            if (Step(routine))
            {
                routines.Add(routine);
            }
        }

        /// <summary>
        /// Runs a routine to its next yield: null waits a frame, WaitForSeconds its time on the clock.
        /// </summary>
        private static bool Step(Routine routine)
        {
            if (!routine.body.MoveNext())
            {
                return false;
            }
            routine.frame = Time.frameCount;
            routine.due = routine.body.Current is WaitForSeconds wait ? clock + wait.seconds : 0;
            return true;
        }

        internal static void Wake(GameObject gameObject)
        {
            foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>().ToList())
            {
                if (!behaviour.awoken)
                {
                    behaviour.awoken = true;
                    behaviour.Call("Awake");
                }
            }
            foreach (Transform child in gameObject.transform.children.ToList())
            {
                if (child.gameObject.activeSelf)
                {
                    Wake(child.gameObject);
                }
            }
        }

        internal static void Destroy(GameObject gameObject)
        {
            foreach (Transform child in gameObject.transform.children.ToList())
            {
                Destroy(child.gameObject);
            }
            gameObject.destroyed = true;
            objects.Remove(gameObject);
        }

        private static List<MonoBehaviour> Behaviours()
        {
            return objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
        }

        private static bool Running(MonoBehaviour behaviour)
        {
            return behaviour.enabled && behaviour.gameObject.activeInHierarchy;
        }

        private static List<Collider> Colliders()
        {
            return objects.SelectMany(o => o.components).OfType<Collider>().Where(Reached).ToList();
        }

        private static bool Reached(Collider collider)
        {
            return collider.enabled && collider.gameObject.activeInHierarchy;
        }

        /// <summary>
        /// Every script on the object gets the message, enabled or not, as the engine sends them;
        /// false when none of them has the method.
        /// </summary>
        internal static bool Send(GameObject gameObject, string message, params object[] args)
        {
            bool received = false;
            foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>().ToList())
            {
                received |= behaviour.Call(message, args);
            }
            return received;
        }

        /// <summary>
        /// OnTriggerEnter on both objects when two enabled colliders of active objects come to overlap.
        /// </summary>
        private static void Triggers()
        {
            List<Collider> colliders = Colliders();
            HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < colliders.Count; i++)
            {
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    if (colliders[i].bounds.Intersects(colliders[j].bounds))
                    {
                        now.Add((colliders[i], colliders[j]));
                    }
                }
            }
            foreach ((Collider a, Collider b) in now)
            {
                if (!touching.Contains((a, b)) && Reached(a) && Reached(b))
                {
                    Send(a.gameObject, "OnTriggerEnter", b);
                    if (Reached(a) && Reached(b))
                    {
                        Send(b.gameObject, "OnTriggerEnter", a);
                    }
                }
            }
            touching = now;
        }

        /// <summary>
        /// A press goes to the nearest enabled collider under the pointer; the drags and the release
        /// go to that object while it is active and its collider enabled.
        /// </summary>
        private static void Mouse()
        {
            bool held = Input.mouseHeld;
            if (held && !wasHeld)
            {
                Vector3 point = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                Collider nearest = null;
                foreach (Collider collider in Colliders())
                {
                    Bounds b = collider.bounds;
                    if (point.x >= b.min.x && point.x <= b.max.x && point.y >= b.min.y && point.y <= b.max.y
                        && (nearest == null || b.min.z < nearest.bounds.min.z))
                    {
                        nearest = collider;
                    }
                }
                pressed = nearest?.gameObject;
                if (pressed != null)
                {
                    Send(pressed, "OnMouseDown");
                }
            }
            else if (pressed != null)
            {
                Collider collider = pressed.GetComponent<Collider>();
                if (Reached(collider))
                {
                    Send(pressed, held ? "OnMouseDrag" : "OnMouseUp");
                }
                if (!held)
                {
                    pressed = null;
                }
            }
            wasHeld = held;
        }
    }
}
