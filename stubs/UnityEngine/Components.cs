// Stand-in for Unity's engine services and built-in components that the game's scripts use. There is
// no rendering, physics geometry or sound output: side effects print one line each.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Resources
    {
        // The prefab behind the path, or null where there is none.
        public static Object Load(string path)
        {
            return Host.prefabs.TryGetValue(path, out GameObject prefab) ? prefab : null;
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

    // Reads the file at its path; a coroutine that yields it goes on in the next frame.
    public class WWW : IDisposable
    {
        public readonly byte[] bytes;

        public WWW(string url)
        {
            bytes = File.ReadAllBytes(url.StartsWith("file://") ? url.Substring(7) : url);
        }

        // The bytes are managed memory here, so there is no native buffer to release.
        public void Dispose()
        {
        }
    }

    public static class Application
    {
        public static string streamingAssetsPath
        {
            get { return Path.Combine(AppContext.BaseDirectory, "StreamingAssets"); }
        }

        public static string persistentDataPath
        {
            get { return Directory.CreateDirectory(Host.persistentDataPath).FullName; }
        }

        public static string temporaryCachePath
        {
            get { return Directory.CreateDirectory(Host.temporaryCachePath).FullName; }
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("Application.OpenURL " + url);
        }
    }

    public class Animator : Component
    {
        internal string state;

        public void Play(string stateName)
        {
            state = stateName;
            Console.WriteLine("Animator.Play " + name + " " + stateName);
        }
    }

    public class AudioSource : Component
    {
        public void Play()
        {
            Console.WriteLine("AudioSource.Play " + name);
        }
    }

    public class Material : Object
    {
        public Color color = new Color(1f, 1f, 1f, 1f);
    }

    public class Sprite : Object
    {
    }

    public class Renderer : Component
    {
        private Material own;

        public Material material
        {
            get { return own ?? (own = new Material { name = name + " (Instance)" }); }
            set { own = value; }
        }
    }

    public class Light : Component
    {
        public float range = 10f;
    }

    public class Collider : Component
    {
    }

    public struct Ray
    {
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
    }

    public static class Input
    {
        public static Vector3 mousePosition { get; }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && Engine.mouseDown;
        }
    }

    public class Camera : Component
    {
        public static Camera main
        {
            get
            {
                GameObject cam = GameObject.FindGameObjectWithTag("MainCamera");
                return cam ? cam.GetComponent<Camera>() : null;
            }
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray();
        }
    }

    // No geometry: a ray hits the collider of the object the host's tap touched.
    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            if (!Engine.tapped || !Engine.tapped.gameObject.activeInHierarchy)
            {
                return false;
            }
            hitInfo.collider = Engine.tapped;
            return true;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; } = "";
    }

    public class Image : Component
    {
        public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);

        public Sprite sprite { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        // Every object of the scene is replaced by the new scene's at the end of the frame.
        public static void LoadScene(int sceneBuildIndex)
        {
            Engine.pendingScene = sceneBuildIndex;
        }

        public static void LoadScene(string sceneName)
        {
            int index = Host.scenes.FindIndex(s => s.Key == sceneName);
            if (index < 0)
            {
                Console.WriteLine("Scene '" + sceneName + "' couldn't be loaded");
                return;
            }
            LoadScene(index);
        }

        public static Scene GetActiveScene()
        {
            return new Scene { buildIndex = Engine.activeScene };
        }
    }
}

namespace UnityEngine.Advertisements
{
    // The title script imports this namespace and calls nothing in it.
    public static class Advertisement
    {
    }
}
