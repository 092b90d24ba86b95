// Stand-in for the engine's core (UnityEngine): the object tree, components, the script messages
// and the small value types the game's scripts call. Not the engine: no rendering, no physics.
// The frame loop that drives it is EngineLoop.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        [NonSerialized] internal bool destroyed;
        [NonSerialized] string objectName = "";

        public virtual string name { get => objectName; set => objectName = value; }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = x is null || x.destroyed, yNull = y is null || y.destroyed;
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }
        public static bool operator !=(Object x, Object y) => !(x == y);
        public static implicit operator bool(Object o) => o != null;
        /// <summary>
        /// Compares references only, so a destroyed object is not Equals(null) in this stub, unlike
        /// the engine, whose Equals treats a destroyed object as equal to null the way == does.
        /// </summary>
        public override bool Equals(object other) => ReferenceEquals(this, other);
        public override int GetHashCode() => base.GetHashCode();

        public static void Destroy(Object obj) => EngineLoop.Destroy(obj);
        public static void DontDestroyOnLoad(Object target) => EngineLoop.KeepOnLoad(target);
        public static T Instantiate<T>(T original) where T : Object => Instantiate(original, null);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Cloner.Clone(original, parent);
    }

    public sealed class GameObject : Object
    {
        [NonSerialized] internal readonly List<Component> components = new List<Component>();
        [NonSerialized] internal bool selfActive = true;
        public string tag = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name, params Type[] types)
        {
            this.name = name;
            if (Array.IndexOf(types, typeof(RectTransform)) >= 0) AddComponent<RectTransform>();
            else AddComponent<Transform>();
            foreach (Type t in types)
                if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
            EngineLoop.objects.Add(this);
        }

        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;
        public bool activeSelf => selfActive;
        public bool activeInHierarchy => selfActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            selfActive = value;
            if (value) EngineLoop.AwakeTree(this);
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T t) return t;
            return default;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.owner = this;
            if (type.Assembly != typeof(Object).Assembly) Cloner.FillSerialized(c);
            components.Add(c);
            if (c is Behaviour b) EngineLoop.behaviours.Add(b);
            if (activeInHierarchy) EngineLoop.AwakeTree(this);
            return c;
        }

        public static GameObject Find(string name) => EngineLoop.objects.Find(o => o.name == name && o.activeInHierarchy && !o.destroyed);
        /// <summary>
        /// A tag that was never defined gives null in this stub, unlike the engine, which throws a
        /// UnityException for an undefined tag.
        /// </summary>
        public static GameObject FindWithTag(string tag) => EngineLoop.objects.Find(o => o.tag == tag && o.activeInHierarchy && !o.destroyed);
        public static GameObject[] FindGameObjectsWithTag(string tag) => EngineLoop.objects.FindAll(o => o.tag == tag && o.activeInHierarchy && !o.destroyed).ToArray();
    }

    public class Component : Object
    {
        [NonSerialized] internal GameObject owner;
        public GameObject gameObject => owner;
        public Transform transform => owner.transform;
        public override string name { get => owner.name; set => owner.name = value; }
        public T GetComponent<T>() => owner.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        [NonSerialized] internal bool awoken, started;
        /// <summary>
        /// A plain field: setting it runs no OnEnable or OnDisable, unlike the engine's enabled
        /// property.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public void Invoke(string methodName, float time) => EngineLoop.AddInvoke(this, methodName, time, -1);
        public void InvokeRepeating(string methodName, float time, float repeatRate) => EngineLoop.AddInvoke(this, methodName, time, repeatRate);
        public void CancelInvoke(string methodName) => EngineLoop.CancelInvoke(this, methodName);
        public Coroutine StartCoroutine(IEnumerator routine) => EngineLoop.StartCoroutine(this, routine);
        public void StopCoroutine(IEnumerator routine) => EngineLoop.coroutines.RemoveAll(c => c.owner == this && c.root == routine);
        // Only routines started by name stop by name; the game starts none that way.
        public void StopCoroutine(string methodName) { }
    }

    public class Transform : Component, IEnumerable
    {
        [NonSerialized] internal readonly List<Transform> children = new List<Transform>();
        [NonSerialized] Transform parentTransform;
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        /// <summary>
        /// Kept apart from localPosition: changing localPosition or the parent never updates it,
        /// unlike the engine, where position is derived from the parent chain.
        /// </summary>
        public Vector3 position;

        public Transform parent { get => parentTransform; set => SetParent(value); }
        public int childCount => children.Count;
        public Transform GetChild(int index)
        {
            if (index < 0 || index >= children.Count) throw new UnityException("Transform child out of bounds");
            return children[index];
        }
        public void SetParent(Transform newParent)
        {
            parentTransform?.children.Remove(this);
            parentTransform = newParent;
            newParent?.children.Add(this);
            if (gameObject.activeInHierarchy) EngineLoop.AwakeTree(gameObject);
        }
        public void SetSiblingIndex(int index)
        {
            if (parentTransform == null) return;
            List<Transform> list = parentTransform.children;
            list.Remove(this);
            list.Insert(Math.Clamp(index, 0, list.Count), this);
        }
        public IEnumerator GetEnumerator() => new List<Transform>(children).GetEnumerator();
    }

    public sealed class RectTransform : Transform
    {
        public Vector2 sizeDelta;
    }

    public class UnityException : Exception
    {
        public UnityException(string message) : base(message) { }
    }

    public class PropertyAttribute : Attribute { }
    public class HeaderAttribute : PropertyAttribute { public HeaderAttribute(string header) { } }
    public sealed class RangeAttribute : PropertyAttribute { public RangeAttribute(float min, float max) { } }
    public class TooltipAttribute : PropertyAttribute { public TooltipAttribute(string tooltip) { } }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            // Records and prints the address instead of opening it, unlike the engine, which
            // passes it to the system to open.
            EngineLoop.LastUrl = url;
            Console.WriteLine("OpenURL " + url);
        }
        public static void Quit()
        {
            PlayerPrefs.Save();
            // After saving the prefs it only sets a flag and the process keeps running, unlike a
            // built player, which exits.
            EngineLoop.QuitRequested = true;
        }
    }

    public static class Mathf
    {
        public static int RoundToInt(float f) => (int)Math.Round(f, MidpointRounding.ToEven);
    }

    public static class Random
    {
        static System.Random generator = new System.Random();
        public static void InitState(int seed) => generator = new System.Random(seed);
        public static int Range(int minInclusive, int maxExclusive) => maxExclusive <= minInclusive ? minInclusive : generator.Next(minInclusive, maxExclusive);
    }

    public class YieldInstruction { }
    public sealed class Coroutine : YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public void Reset() { }
    }
    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting => !predicate();
    }

    public class Animator : Behaviour
    {
        [NonSerialized] readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        [NonSerialized] internal readonly List<string> triggers = new List<string>();
        [NonSerialized] readonly Dictionary<string, GameObject> shown = new Dictionary<string, GameObject>();
        public bool GetBool(string name) => bools.TryGetValue(name, out bool v) && v;
        public void SetBool(string name, bool value)
        {
            bools[name] = value;
            if (shown.TryGetValue(name, out GameObject target)) target.SetActive(value);
        }
        /// <summary>For the host: the object this bool's animation shows while it is true.</summary>
        public void Shows(string name, GameObject target) => shown[name] = target;
        public void SetTrigger(string name) => triggers.Add(name);
    }

    /// <summary>Copies a tree with its components' serialized fields, as Instantiate does.</summary>
    static class Cloner
    {
        internal static Object Clone(Object original, Transform parent)
        {
            GameObject source = original is Component c ? c.gameObject : (GameObject)original;
            var map = new Dictionary<Object, Object>();
            EngineLoop.building++;
            GameObject copy = CopyTree(source, map);
            copy.name = source.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Transform t) CopyFields(t, (Component)pair.Value, map);
            EngineLoop.building--;
            if (parent != null) copy.transform.SetParent(parent);
            EngineLoop.AwakeTree(copy);
            return map[original];
        }

        /// <summary>The engine gives a script's public lists, arrays and strings an empty value.</summary>
        internal static void FillSerialized(Component c)
        {
            for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || f.IsInitOnly || !f.IsPublic || f.GetValue(c) != null) continue;
                    if (f.FieldType == typeof(string)) f.SetValue(c, "");
                    else if (f.FieldType.IsArray) f.SetValue(c, Array.CreateInstance(f.FieldType.GetElementType(), 0));
                    else if (f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(c, Activator.CreateInstance(f.FieldType));
                }
        }

        static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name, source.transform is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
            copy.selfActive = source.selfActive;
            copy.tag = source.tag;
            map[source] = copy;
            map[source.transform] = copy.transform;
            for (int i = 1; i < source.components.Count; i++)
                map[source.components[i]] = copy.AddComponent(source.components[i].GetType());
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = CopyTree(child.gameObject, map);
                childCopy.transform.SetParent(copy.transform);
            }
            return copy;
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
            {
                bool engineType = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || f.IsInitOnly) continue;
                    // Private fields of script types are skipped even when marked SerializeField,
                    // which Instantiate copies into the clone.
                    if (!engineType && !f.IsPublic) continue;
                    if (Copy(f.GetValue(from), f.FieldType, map, out object value)) f.SetValue(to, value);
                }
            }
        }

        static bool Copy(object value, Type type, Dictionary<Object, Object> map, out object result)
        {
            result = value;
            if (value == null) return true;
            if (value is Object o) { result = map.TryGetValue(o, out Object m) ? m : o; return true; }
            if (type.IsValueType || type == typeof(string)) return true;
            if (value is Array array)
            {
                var copy = Array.CreateInstance(type.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                {
                    Copy(array.GetValue(i), type.GetElementType(), map, out object element);
                    copy.SetValue(element, i);
                }
                result = copy;
                return true;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value)
                {
                    Copy(item, type.GetGenericArguments()[0], map, out object element);
                    list.Add(element);
                }
                result = list;
                return true;
            }
            // Any other reference value, such as an instance of a Serializable class, is not
            // copied, so the clone keeps the value its own creation gave it, while Instantiate
            // copies such fields by value.
            return false;
        }
    }
}
