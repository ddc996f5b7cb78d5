// A stand-in for the Unity engine that renders nothing. It holds only the members that the scripts
// in src/ call, plus what a host program needs to drive it: a frame loop and scene loading (Engine).
// Views and skyboxes are names; nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public bool activeSelf { get; private set; } = true;
        internal readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            components.Add(component);
            return component;
        }
    }

    /// <summary>
    /// Stands for a piece of art, such as a skybox, by its name.
    /// </summary>
    public class Material
    {
        public string name;

        public Material(string name)
        {
            this.name = name;
        }
    }

    public class Transform { }

    public class RectTransform : Transform { }

    public class Coroutine
    {
        internal readonly IEnumerator routine;

        internal Coroutine(IEnumerator routine)
        {
            this.routine = routine;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public class MonoBehaviour
    {
        internal bool started;

        /// <summary>
        /// Runs the routine up to its first yield now, then one step a frame until it ends.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(routine);
            if (routine.MoveNext())
            {
                Engine.coroutines.Add(coroutine);
            }
            return coroutine;
        }

        public void StopCoroutine(Coroutine coroutine)
        {
            Engine.coroutines.Remove(coroutine);
        }

        /// <summary>
        /// Start and Update are private in the scripts, so they are found by name, as the engine does.
        /// </summary>
        internal void Call(string method)
        {
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(this, null);
        }
    }

    public static class RenderSettings
    {
        public static Material skybox;
    }

    public static class Time
    {
        public static float deltaTime = 1f / 60f;
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key)
        {
            return down.Contains(key);
        }
    }

    public static class Application
    {
        public static bool quitRequested;
        public static string urlOpened;

        public static void Quit()
        {
            Console.WriteLine("Application.Quit");
            quitRequested = true;
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("Application.OpenURL " + url);
            urlOpened = url;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    /// <summary>
    /// The host's side of the engine: it loads scenes through createScene and runs the frames.
    /// </summary>
    public static class Engine
    {
        /// <summary>
        /// Asked to create the objects of the named scene once that scene is loaded.
        /// </summary>
        internal static Action<string> createScene;
        public static string scene;
        internal static string sceneToLoad;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();

        /// <summary>
        /// Clears what an earlier run left and loads the first scene.
        /// </summary>
        public static void Begin(Action<string> sceneCreator, string firstScene)
        {
            objects.Clear();
            coroutines.Clear();
            Input.down.Clear();
            RenderSettings.skybox = null;
            Application.quitRequested = false;
            Application.urlOpened = null;
            createScene = sceneCreator;
            sceneToLoad = firstScene;
            Frame();
        }

        public static void PressKey(KeyCode key)
        {
            Input.down.Add(key);
        }

        /// <summary>
        /// Start once before a behaviour's first Update, Update for the behaviours on active
        /// objects, then each running coroutine resumed once. A scene load takes effect last.
        /// </summary>
        public static void Frame()
        {
            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (GameObject gameObject in objects.ToArray())
            {
                if (gameObject.activeSelf)
                {
                    behaviours.AddRange(gameObject.components);
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    behaviour.Call("Start");
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                behaviour.Call("Update");
            }
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (coroutines.Contains(coroutine) && !coroutine.routine.MoveNext())
                {
                    coroutines.Remove(coroutine);
                }
            }
            Input.down.Clear();
            if (sceneToLoad != null)
            {
                scene = sceneToLoad;
                sceneToLoad = null;
                objects.Clear();
                coroutines.Clear();
                createScene(scene);
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Takes effect at the end of the frame.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            Engine.sceneToLoad = sceneName;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public float fillAmount;
    }
}

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }

    public class PointerEventData { }
}

namespace UnityEngine.Events
{
    /// <summary>
    /// Only here so that the namespace exists.
    /// </summary>
    public class UnityEvent { }
}
