// The host's part. Unity lacks these members: they stand for what Unity's editor, scene and prefab
// files and player do around the scripts, for the host that runs them here (the example and the
// tests): the build order of scenes, the prefabs behind Resources.Load, adding components and
// children, running frames, a tap on an object, and the folders behind the data paths.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
        internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

        public static string persistentDataPath = "save";
        public static string temporaryCachePath = "cache";

        // The next build index; the builder makes the scene's objects with new GameObject.
        public static void AddScene(string name, Action build)
        {
            scenes.Add(new KeyValuePair<string, Action>(name, build));
        }

        // A prefab that Resources.Load(path) gives; it is outside every scene.
        public static GameObject Prefab(string path)
        {
            GameObject prefab = new GameObject(path.Substring(path.LastIndexOf('/') + 1), false);
            prefabs[path] = prefab;
            return prefab;
        }

        public static GameObject Child(this GameObject parent, string name)
        {
            GameObject child = new GameObject(name, false);
            child.transform.Attach(parent.transform);
            return child;
        }

        // Adds a component, as the editor does: its Awake waits for the scene or the Instantiate.
        public static T Add<T>(this GameObject g) where T : Component, new()
        {
            T c = new T { owner = g };
            if (c is Transform t)
            {
                Transform old = g.transform;
                t.localPosition = old.localPosition;
                t.localRotation = old.localRotation;
                t.localScale = old.localScale;
                t.children = old.children;
                foreach (Transform child in t.children)
                {
                    child.parentTransform = t;
                }
                t.parentTransform = old.parentTransform;
                if (old.parentTransform != null)
                {
                    old.parentTransform.children[old.parentTransform.children.IndexOf(old)] = t;
                }
                g.transform = t;
            }
            else
            {
                g.components.Add(c);
            }
            return c;
        }

        public static void Frame()
        {
            Engine.Frame(1f / 30f);
        }

        public static void Run(float seconds)
        {
            for (int i = 0; i < Math.Round(seconds * 30f); i++)
            {
                Frame();
            }
        }

        // A touch on the object: the next frame's Physics.Raycast hits its collider.
        public static void Tap(GameObject target)
        {
            Engine.mouseDown = true;
            Engine.tapped = target.GetComponent<Collider>();
        }

        // A UI button press: calls the public method of the object's component that has it, as a
        // Button's onClick does. False where no component has it.
        public static bool Click(GameObject target, string method)
        {
            foreach (Component c in target.components.ToArray())
            {
                MethodInfo m = Engine.FindMethod(c.GetType(), method);
                if (m != null && m.IsPublic)
                {
                    Engine.Call(c, method);
                    return true;
                }
            }
            return false;
        }

        // The loaded scene's objects, the inactive ones too where asked.
        public static List<GameObject> SceneObjects(bool inactiveToo = false)
        {
            return Engine.SceneObjects(inactiveToo);
        }

        public static string State(Animator animator)
        {
            return animator.state;
        }
    }
}
