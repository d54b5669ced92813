// Stand-in for the Unity engine's UI, events and scene management (namespaces UnityEngine.UI,
// UnityEngine.Events, UnityEngine.EventSystems, UnityEngine.SceneManagement) and for the namespace
// UnityEngine.Advertisements that one script names in a using. Written for this project.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            listeners.Add(call);
        }

        public void Invoke()
        {
            foreach (UnityAction listener in listeners.ToList())
            {
                listener();
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        private float fill = 1f;

        /// <summary>
        /// Kept between 0 and 1.
        /// </summary>
        public float fillAmount
        {
            get => fill;
            set => fill = Math.Clamp(value, 0f, 1f);
        }
    }

    public class Button : MonoBehaviour, IPointerClickHandler
    {
        public UnityEvent onClick = new UnityEvent();

        /// <summary>
        /// A click calls the listeners only while the Button is enabled on an active object.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            if (enabled && gameObject.activeInHierarchy)
            {
                onClick.Invoke();
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        /// <summary>
        /// Loads the scene at the end of this frame; a name not in Engine.scenes is refused.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            Engine.LoadScene(sceneName);
        }

        public static Scene GetActiveScene()
        {
            return new Scene { name = Engine.activeScene };
        }
    }
}

namespace UnityEngine.Advertisements
{
    /// <summary>
    /// Named only by a using in Kite_Collder_; nothing calls it. The banners come from DorbeVan.
    /// </summary>
    public static class Advertisement
    {
    }
}
