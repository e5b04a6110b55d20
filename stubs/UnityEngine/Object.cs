// Stand-in for Unity's object model (Object, Component, MonoBehaviour, GameObject, Transform):
// only what the game's scripts call. Unity itself is not rebuilt.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        // A destroyed object tests as false, as in Unity.
        public static implicit operator bool(Object exists)
        {
            return exists != null && !exists.destroyed;
        }

        public static Object Instantiate(Object original)
        {
            GameObject go = (GameObject)original;
            return Instantiate(original, go.transform.position, go.transform.rotation);
        }

        // Puts an active copy in the scene, its components copied with their public fields.
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject from = (GameObject)original;
            GameObject copy = new GameObject(from.name + "(Clone)");
            copy.tag = from.tag;
            for (int i = 1; i < from.components.Count; i++)
            {
                copy.Add(from.components[i].GetType());
            }
            for (int i = 0; i < from.components.Count; i++)
            {
                // Only public instance fields are copied, and only by reference apart from the
                // remapped components; Unity copies serialized state, private [SerializeField]
                // fields included, and makes new copies of serialized arrays.
                foreach (FieldInfo field in from.components[i].GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    field.SetValue(copy.components[i], Remap(field.GetValue(from.components[i]), from, copy));
                }
            }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            // Only Awake runs here, unlike Unity, which also calls OnEnable on the new copy at
            // once.
            foreach (Component c in copy.components.ToArray())
            {
                c.Send("Awake");
            }
            return copy;
        }

        // References to the original or its own components point at the copy's.
        static object Remap(object value, GameObject from, GameObject to)
        {
            Component[] list = value as Component[];
            if (list != null)
            {
                Component[] copied = (Component[])list.Clone();
                for (int i = 0; i < list.Length; i++)
                {
                    copied[i] = (Component)Remap(list[i], from, to);
                }
                return copied;
            }
            Component component = value as Component;
            if (component != null && component.gameObject == from)
            {
                return to.components[from.components.IndexOf(component)];
            }
            return value == from ? to : value;
        }

        // The newest active match in the scene.
        public static Object FindObjectOfType(Type type)
        {
            for (int i = PlayerLoop.objects.Count - 1; i >= 0; i--)
            {
                GameObject go = PlayerLoop.objects[i];
                Component found = go.GetComponent(type);
                if (go.activeInHierarchy && found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Acts at once, unlike Unity, where Destroy takes effect after the current Update loop, so
        /// here the object is gone before the caller's next line runs.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject go = obj as GameObject;
            if (go != null)
            {
                go.SetActive(false);
                foreach (Component c in go.components.ToArray())
                {
                    c.Send("OnDestroy");
                    c.destroyed = true;
                }
                go.destroyed = true;
                PlayerLoop.objects.Remove(go);
                return;
            }
            Component component = (Component)obj;
            if (component.gameObject.activeSelf)
                component.Send("OnDisable");
            component.Send("OnDestroy");
            component.destroyed = true;
            component.gameObject.components.Remove(component);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).kept = true;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public Light light { get { return GetComponent<Light>(); } }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        // Calls a script's message (Awake, Start, Update, OnGUI...) when it has one.
        internal void Send(string message, params object[] args)
        {
            MethodInfo method = GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (method != null)
                method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        // No script calls Invoke, so there is nothing to cancel.
        public void CancelInvoke()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public Type type;

        public RequireComponent(Type requiredComponent)
        {
            type = requiredComponent;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public Transform transform { get; private set; }
        public bool activeSelf { get; private set; }
        /// <summary>
        /// Objects have no parents here, so this is just activeSelf, unlike Unity, where an
        /// inactive parent makes its children inactive too.
        /// </summary>
        public bool activeInHierarchy { get { return activeSelf; } }
        internal List<Component> components = new List<Component>();
        internal bool inScene, kept;

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            activeSelf = true;
            transform = (Transform)Add(typeof(Transform));
            if (inScene)
                PlayerLoop.objects.Add(this);
        }

        internal Component Add(Type type)
        {
            Screen.constructing = true;
            Component c;
            try
            {
                c = (Component)Activator.CreateInstance(type);
            }
            finally
            {
                Screen.constructing = false;
            }
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        // The types of its [RequireComponent] come first; Awake runs at once in the scene.
        public Component AddComponent(Type componentType)
        {
            foreach (RequireComponent required in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (GetComponent(required.type) == null)
                    AddComponent(required.type);
            }
            Component c = Add(componentType);
            if (inScene && activeSelf)
                c.Send("Awake");
            return c;
        }

        internal Component GetComponent(Type type)
        {
            foreach (Component c in components)
            {
                if (type.IsInstanceOfType(c))
                    return c;
            }
            return null;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value)
                return;
            activeSelf = value;
            // Activating sends no OnEnable here, unlike Unity.
            if (!value && inScene)
            {
                foreach (Component c in components.ToArray())
                {
                    c.Send("OnDisable");
                }
            }
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return PlayerLoop.objects.FindAll(go => go.activeSelf && go.tag == tag).ToArray();
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        public Vector3 forward { get { return rotation * Vector3.forward; } }

        public void Rotate(Vector3 eulerAngles)
        {
            rotation = rotation * Quaternion.Euler(eulerAngles);
        }
    }
}
