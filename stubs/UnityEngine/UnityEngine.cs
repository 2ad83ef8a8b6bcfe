// Stand-in for the Unity engine, not Unity: only the members the scripts call, plus what plays the engine's
// part (new GameObject, AddComponent, activeSelf, Engine.Frame, a click through onClick.Invoke).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode { None, Keypad1, Keypad2, Keypad3, Keypad4, KeypadEnter }

    public static class Input
    {
        internal static KeyCode down;
        /// <summary>
        /// Only the one key passed to Engine.Frame counts as down, unlike Unity, where several keys
        /// can go down in one frame.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) { return key == down; }
    }

    public static class Time
    {
        internal static float time;
        public static float deltaTime { get; internal set; }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class GameObject
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        public bool activeSelf { get; private set; } = true;

        public GameObject() { scene.Add(this); }
        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (var component in components)
                if (component is T found) return found;
            return default;
        }
    }

    public class MonoBehaviour
    {
        internal bool started;
        public GameObject gameObject { get; internal set; }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public void StartCoroutine(IEnumerator routine) { Engine.Resume(routine); }
        /// <summary>
        /// Removes the object at once, unlike Unity, which destroys it only after the current
        /// frame's Update loop.
        /// </summary>
        public static void Destroy(GameObject gameObject) { GameObject.scene.Remove(gameObject); }

        // Start and Update are private in the scripts: found by name, as Unity finds them
        internal void Call(string name)
        {
            GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public static class Engine
    {
        static readonly List<(IEnumerator routine, float at)> waiting = new List<(IEnumerator, float)>();

        // One frame: Start once before the first Update, Update on active GameObjects, then the coroutines now due
        public static void Frame(float deltaTime, KeyCode key = KeyCode.None)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Input.down = key;
            foreach (var gameObject in GameObject.scene.ToArray())
                if (gameObject.activeSelf)
                    foreach (var behaviour in gameObject.components.ToArray())
                    {
                        if (!behaviour.started) { behaviour.started = true; behaviour.Call("Start"); }
                        behaviour.Call("Update");
                    }
            foreach (var wait in waiting.ToArray())
                if (wait.at <= Time.time) { waiting.Remove(wait); Resume(wait.routine); }
        }

        // Runs a coroutine up to its next WaitForSeconds
        internal static void Resume(IEnumerator routine)
        {
            // Any yield other than a WaitForSeconds throws on the cast, unlike Unity, where yield
            // return null waits one frame.
            if (routine.MoveNext()) waiting.Add((routine, Time.time + ((WaitForSeconds)routine.Current).seconds));
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; }
    }

    public class Button : MonoBehaviour
    {
        public readonly ButtonClickedEvent onClick = new ButtonClickedEvent();
        public bool IsDestroyed() { return !GameObject.scene.Contains(gameObject); }

        public class ButtonClickedEvent
        {
            Action listeners = delegate { };
            public void AddListener(Action call) { listeners += call; }
            public void Invoke() { listeners(); }
        }
    }
}
