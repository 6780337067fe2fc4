// Stand-in for Unity's UnityEngine.Object, GameObject, Component, Transform and MonoBehaviour: only the
// members the game's scripts call. Objects live in the loaded scene or, as prefabs, outside it.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        private string objectName;
        internal bool destroyed;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        internal virtual bool alive { get { return !destroyed; } }

        // As in Unity, a destroyed object tests false, like null.
        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null) && o.alive;
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Engine.Instantiate(original, position, rotation);
        }

        // Takes effect at the end of the frame.
        public static void Destroy(Object obj)
        {
            Engine.Destroy(obj);
        }
    }

    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject { get { return owner; } }

        public Transform transform { get { return owner.transform; } }

        public override string name { get { return owner.name; } set { owner.name = value; } }

        internal override bool alive { get { return owner != null && owner.alive; } }

        public T GetComponent<T>()
        {
            return owner.GetComponent<T>();
        }

        // A copy for the copy of its object, as Instantiate makes it: fields copied, not yet awake.
        internal virtual Component CloneFor(GameObject copy)
        {
            Component c = (Component)MemberwiseClone();
            c.owner = copy;
            return c;
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken, started;

        internal override Component CloneFor(GameObject copy)
        {
            MonoBehaviour c = (MonoBehaviour)base.CloneFor(copy);
            c.awoken = c.started = false;
            return c;
        }

        // Calls the named method of this script after the delay.
        public void Invoke(string methodName, float time)
        {
            Engine.Invoke(this, methodName, time);
        }

        public void StartCoroutine(IEnumerator routine)
        {
            Engine.StartCoroutine(this, routine);
        }

        public void StartCoroutine(string methodName)
        {
            StartCoroutine((IEnumerator)Engine.Call(this, methodName));
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = new Transform { owner = this };
            if (inScene)
            {
                Engine.roots.Add(this);
            }
        }

        public Transform transform { get; internal set; }

        public GameObject gameObject { get { return this; } }

        public string tag { get; set; } = "Untagged";

        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        // An object that becomes active in the scene wakes the scripts that were asleep on it.
        public void SetActive(bool value)
        {
            bool wasActive = activeInHierarchy;
            active = value;
            if (!wasActive && activeInHierarchy && Engine.InScene(this))
            {
                Engine.Awake(this);
            }
        }

        public T GetComponent<T>()
        {
            if (transform is T t)
            {
                return t;
            }
            return components.OfType<T>().FirstOrDefault();
        }

        // Only active objects of the loaded scene are found, never a prefab.
        public static GameObject Find(string name)
        {
            return Engine.SceneObjects().FirstOrDefault(g => g.name == name);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Engine.SceneObjects().FirstOrDefault(g => g.tag == tag);
        }
    }

    // A child's position is its parent's plus its own localPosition; parents' rotation and scale are
    // not applied.
    public class Transform : Component
    {
        internal Transform parentTransform;
        internal List<Transform> children = new List<Transform>();

        public Transform parent { get { return parentTransform; } }

        public Vector3 localPosition { get; set; }

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        public Quaternion localRotation { get; set; } = Quaternion.identity;

        public Quaternion rotation { get { return localRotation; } set { localRotation = value; } }

        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        // Keeps the world position, as Unity's SetParent does.
        public void SetParent(Transform newParent)
        {
            Vector3 world = position;
            Attach(newParent);
            position = world;
        }

        internal void Attach(Transform newParent)
        {
            if (parentTransform != null)
            {
                parentTransform.children.Remove(this);
            }
            else
            {
                Engine.roots.Remove(owner);
            }
            parentTransform = newParent;
            newParent.children.Add(this);
        }

        internal override Component CloneFor(GameObject copy)
        {
            Transform t = (Transform)base.CloneFor(copy);
            t.parentTransform = null;
            t.children = new List<Transform>();
            return t;
        }
    }

    public class RectTransform : Transform
    {
    }
}
