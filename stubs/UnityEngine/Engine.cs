// Stand-in for Unity's player loop: the loaded scene, Awake and Start, frames, Invoke, coroutines,
// destroys (with OnDestroy) at the end of the frame and scene loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    internal static class Engine
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static int activeScene = -1;
        internal static int pendingScene = -1;
        internal static bool mouseDown;
        internal static Collider tapped;

        private class Pending
        {
            public MonoBehaviour target;
            public string method;
            public double left;
            public IEnumerator routine;
        }

        private static readonly List<Pending> invokes = new List<Pending>();
        private static readonly List<Pending> routines = new List<Pending>();
        private static readonly List<Object> toDestroy = new List<Object>();
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        // The active objects of the loaded scene, parents before children.
        internal static List<GameObject> SceneObjects(bool inactiveToo = false)
        {
            List<GameObject> found = new List<GameObject>();
            foreach (GameObject root in roots.ToArray())
            {
                Walk(root, found, inactiveToo);
            }
            return found;
        }

        private static void Walk(GameObject g, List<GameObject> found, bool inactiveToo = false)
        {
            if (!g.active && !inactiveToo)
            {
                return;
            }
            found.Add(g);
            foreach (Transform child in g.transform.children.ToArray())
            {
                Walk(child.gameObject, found, inactiveToo);
            }
        }

        internal static bool InScene(GameObject g)
        {
            Transform t = g.transform;
            while (t.parent != null)
            {
                t = t.parent;
            }
            return roots.Contains(t.gameObject);
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (!methods.TryGetValue((type, name), out MethodInfo found))
            {
                for (Type t = type; t != null && found == null; t = t.BaseType)
                {
                    found = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                }
                methods[(type, name)] = found;
            }
            return found;
        }

        // Calls a script's method by name; as in Unity, an exception is logged and the game goes on.
        internal static object Call(object target, string name)
        {
            MethodInfo m = FindMethod(target.GetType(), name);
            if (m == null)
            {
                return null;
            }
            try
            {
                return m.Invoke(target, null);
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine("Exception in " + target.GetType().Name + "." + name + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
                return null;
            }
        }

        // Awake runs once on each script of the active objects, after the whole tree exists.
        internal static void Awake(GameObject root)
        {
            List<GameObject> found = new List<GameObject>();
            Walk(root, found);
            foreach (GameObject g in found)
            {
                foreach (MonoBehaviour m in g.components.OfType<MonoBehaviour>().ToArray())
                {
                    if (!m.awoken && g.activeInHierarchy)
                    {
                        m.awoken = true;
                        Call(m, "Awake");
                    }
                }
            }
        }

        internal static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            if (!(original is GameObject prefab))
            {
                // Unity's Instantiate also copies a Component (with its GameObject) or an asset.
                // This stub accepts only a GameObject and throws for anything else.
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject copy = Copy(prefab);
            copy.name = prefab.name + "(Clone)";
            roots.Add(copy);
            copy.transform.localPosition = position;
            copy.transform.localRotation = rotation;
            Awake(copy);
            return copy;
        }

        private static GameObject Copy(GameObject original)
        {
            GameObject copy = new GameObject(original.name, false) { tag = original.tag, active = original.active };
            copy.transform = (Transform)original.transform.CloneFor(copy);
            foreach (Component c in original.components)
            {
                copy.components.Add(c.CloneFor(copy));
            }
            foreach (Transform child in original.transform.children)
            {
                Copy(child.gameObject).transform.Attach(copy.transform);
            }
            return copy;
        }

        internal static void Destroy(Object obj)
        {
            if (obj)
            {
                toDestroy.Add(obj);
            }
        }

        private static void Remove(GameObject g)
        {
            if (g.transform.parent != null)
            {
                g.transform.parent.children.Remove(g.transform);
            }
            roots.Remove(g);
            MarkDestroyed(g);
        }

        private static void MarkDestroyed(GameObject g)
        {
            foreach (MonoBehaviour m in g.components.OfType<MonoBehaviour>().Where(m => m.awoken))
            {
                Call(m, "OnDestroy");
            }
            g.destroyed = true;
            foreach (Transform child in g.transform.children)
            {
                MarkDestroyed(child.gameObject);
            }
        }

        internal static void Invoke(MonoBehaviour target, string method, double time)
        {
            invokes.Add(new Pending { target = target, method = method, left = time });
        }

        // Runs to the first yield at once, as Unity does; the rest steps once a frame.
        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Pending p = new Pending { target = owner, routine = routine };
            if (Step(p))
            {
                routines.Add(p);
            }
        }

        private static bool Step(Pending p)
        {
            if (!p.routine.MoveNext())
            {
                return false;
            }
            // Only WaitForSeconds delays a step. Any other yielded value, a nested IEnumerator
            // included, resumes the routine on the next frame, whereas Unity runs a nested
            // IEnumerator as a coroutine and waits for it to end.
            p.left = p.routine.Current is WaitForSeconds wait ? wait.seconds : 0;
            return true;
        }

        internal static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            List<MonoBehaviour> scripts = SceneObjects().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour m in scripts)
            {
                if (m.awoken && !m.started && m && m.gameObject.activeInHierarchy)
                {
                    m.started = true;
                    Call(m, "Start");
                }
            }
            foreach (MonoBehaviour m in scripts)
            {
                if (m.started && m && m.gameObject.activeInHierarchy)
                {
                    Call(m, "Update");
                }
            }
            foreach (Pending p in invokes.ToArray())
            {
                p.left -= deltaTime;
                if (!p.target)
                {
                    invokes.Remove(p);
                }
                else if (p.left <= 1e-6)
                {
                    invokes.Remove(p);
                    Call(p.target, p.method);
                }
            }
            foreach (Pending p in routines.ToArray())
            {
                p.left -= deltaTime;
                if (!p.target || !p.target.gameObject.activeInHierarchy)
                {
                    routines.Remove(p);
                }
                else if (p.left <= 1e-6 && !Step(p))
                {
                    routines.Remove(p);
                }
            }
            foreach (Object obj in toDestroy.ToArray())
            {
                // Only GameObjects are removed here: Destroy on a component is queued but has no
                // effect, whereas Unity removes that component from its object.
                if (obj is GameObject g)
                {
                    Remove(g);
                }
            }
            toDestroy.Clear();
            mouseDown = false;
            tapped = null;
            if (pendingScene >= 0)
            {
                LoadPending();
            }
        }

        private static void LoadPending()
        {
            foreach (GameObject root in roots.ToArray())
            {
                Remove(root);
            }
            invokes.Clear();
            routines.Clear();
            activeScene = pendingScene;
            pendingScene = -1;
            Console.WriteLine("LoadScene " + Host.scenes[activeScene].Key + " (" + activeScene + ")");
            Host.scenes[activeScene].Value();
            foreach (GameObject root in roots.ToArray())
            {
                Awake(root);
            }
        }
    }
}
