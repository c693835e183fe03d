// Stand-in for the Unity engine, with only the members called here.
using System.Collections;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        public IEnumerator routine;
        /// <summary>
        /// Unity runs the coroutine at once; this stub only stores it.
        /// </summary>
        public void StartCoroutine(IEnumerator coroutine) => routine = coroutine;
        public T GetComponent<T>() => gameObject.components.OfType<T>().First();
        public T GetComponentInChildren<T>() => GetComponent<T>();
    }

    public class GameObject
    {
        public MonoBehaviour[] components;
        public GameObject(params MonoBehaviour[] components)
        {
            this.components = components;
            foreach (var component in components) component.gameObject = this;
        }
        /// <summary>
        /// Unlike Unity, OnEnable runs on every SetActive(true), even if already active.
        /// </summary>
        public void SetActive(bool value)
        {
            Debug.Log("active " + value);
            if (value)
                foreach (var component in components)
                    component.GetType().GetMethod("OnEnable", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
        }
    }

    public class WaitForFixedUpdate { }
    public static class Time { public static float deltaTime; }
    public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour { }
    public class Image : MonoBehaviour
    {
        public float fillAmount { set => Debug.Log("fill " + System.Math.Clamp(value, 0f, 1f)); }
    }
}
