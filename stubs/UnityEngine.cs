// Stand-in for the Unity engine, not Unity itself: only the members that src/ and example/ call, and
// a plain frame loop (Engine) that runs the scripts at a fixed 1/60 s a frame, so runs repeat exactly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        public bool activeSelf = true;

        /// <summary>A new object joins the scene being built.</summary>
        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        internal IEnumerable<MonoBehaviour> scripts => components.OfType<MonoBehaviour>();

        /// <summary>Deactivating also stops the coroutines of the object's scripts.</summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
            if (!value)
            {
                foreach (var script in scripts)
                {
                    script.StopAllCoroutines();
                }
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
        readonly List<(IEnumerator routine, int dueFrame)> coroutines = new List<(IEnumerator, int)>();

        /// <summary>Runs the coroutine at once up to its first yield.</summary>
        public void StartCoroutine(IEnumerator routine) => Step(routine);

        public void StopAllCoroutines() => coroutines.Clear();

        public static void print(object message) => Console.WriteLine(message);

        /// <summary>Runs a coroutine to its next yield and keeps it until the frame it waits for.</summary>
        void Step(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                int frames = routine.Current is WaitForSeconds wait ? (int)Math.Ceiling(wait.seconds * Engine.framesPerSecond) : 1;
                coroutines.Add((routine, Engine.frameCount + Math.Max(frames, 1)));
            }
        }

        internal void ResumeCoroutines()
        {
            foreach (var coroutine in coroutines.ToArray())
            {
                if (coroutine.dueFrame <= Engine.frameCount && coroutines.Remove(coroutine))
                {
                    Step(coroutine.routine);
                }
            }
        }
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class Sprite : Object
    {
    }

    public class WaitForSeconds
    {
        public float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Resources
    {
        /// <summary>Loads Resources/path.png shipped beside the program; null when it is missing.</summary>
        public static T Load<T>(string path) where T : Object, new()
        {
            return File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")) ? new T { name = path } : null;
        }
    }

    public enum KeyCode
    {
        Space = 32
    }

    public static class Input
    {
        public static bool GetMouseButtonDown(int button) => button == 0 && Engine.mouseDown;

        public static bool GetKeyDown(KeyCode key) => key == KeyCode.Space && Engine.spaceDown;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static void Quit() => Engine.running = false;
    }

    /// <summary>
    /// The frame loop: a scene load asked for takes effect at the start of the next frame; then each
    /// enabled script on an active object gets Start once, then Update; then due coroutines resume.
    /// A click or key is seen only in the frame it is given to.
    /// </summary>
    public static class Engine
    {
        public const int framesPerSecond = 60;
        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static int frameCount;
        public static bool running = true;
        internal static bool mouseDown;
        internal static bool spaceDown;

        public static void Frame(bool click = false, bool space = false)
        {
            SceneManager.LoadPending();
            mouseDown = click;
            spaceDown = space;
            var scripts = objects.SelectMany(o => o.scripts).ToList();
            foreach (var script in scripts.Where(s => Runs(s) && !s.started))
            {
                script.started = true;
                Call(script, "Start");
            }
            foreach (var script in scripts.Where(Runs))
            {
                Call(script, "Update");
            }
            foreach (var script in scripts)
            {
                script.ResumeCoroutines();
            }
            mouseDown = spaceDown = false;
            frameCount++;
        }

        static bool Runs(MonoBehaviour script) => script.gameObject.activeSelf && script.enabled;

        static void Call(MonoBehaviour script, string method)
        {
            script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
        }
    }
}
