// Stand-in for the engine's player loop: loaded objects, Awake/Start/Update, Invoke, coroutines,
// deferred Destroy and scene loading. The host (example/) builds the scenes and drives the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        /// <summary>
        /// Each Frame moves game time by exactly this step, whereas Unity's frame time varies from
        /// frame to frame.
        /// </summary>
        public const float FrameTime = 0.02f;
        public static float Time { get; private set; }
        public static string LastUrl;
        public static bool QuitRequested;
        /// <summary>Exceptions thrown by scripts; the engine logs them and goes on.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();
        /// <summary>Builds the scene with the given build index (the host's part).</summary>
        public static Action<int> SceneBuilder;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Behaviour> behaviours = new List<Behaviour>();
        internal static readonly List<Routine> coroutines = new List<Routine>();
        static readonly List<Call> invokes = new List<Call>();
        static readonly List<Object> toDestroy = new List<Object>();
        static readonly HashSet<GameObject> kept = new HashSet<GameObject>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static int building;
        static int pendingScene = -1;
        static long sequence, frameCount;

        internal sealed class Call { public MonoBehaviour owner; public string method; public float due, repeat; public long order; }
        internal sealed class Routine { public MonoBehaviour owner; public IEnumerator root; public Stack<IEnumerator> stack = new Stack<IEnumerator>(); public float wakeAt; public bool everyFrame; public long frame; }

        /// <summary>Forgets every object and sets the folder PlayerPrefs are kept in.</summary>
        public static void Reset(string prefsFolder)
        {
            objects.Clear(); behaviours.Clear(); coroutines.Clear(); invokes.Clear(); toDestroy.Clear(); kept.Clear();
            Errors.Clear();
            Time = 0; pendingScene = -1; building = 0; QuitRequested = false; LastUrl = null;
            PlayerPrefs.Open(prefsFolder);
        }

        /// <summary>Unloads the scene (all but objects kept across loads) and builds the one with this index.</summary>
        public static void LoadScene(int index)
        {
            pendingScene = -1;
            foreach (GameObject o in objects.ToArray())
                if (o.transform.parent == null && !kept.Contains(o)) DestroyNow(o);
            building++;
            try { SceneBuilder(index); }
            finally { building--; }
            foreach (GameObject o in objects.ToArray())
                if (o.transform.parent == null) AwakeTree(o);
        }

        internal static void RequestScene(int index) => pendingScene = index;

        /// <summary>The loaded objects, active or not.</summary>
        public static IReadOnlyList<GameObject> Objects => objects;

        public static T Find<T>() where T : Component => (T)Find(typeof(T));

        /// <summary>The first component of this type on a loaded object, active unless asked.</summary>
        public static Component Find(Type type, bool includeInactive = false)
        {
            foreach (GameObject o in objects)
                if (!o.destroyed && (includeInactive || o.activeInHierarchy))
                    foreach (Component c in o.components)
                        if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        public static void Frame()
        {
            Time += FrameTime;
            frameCount++;
            // Frame sends only Start and Update, with no FixedUpdate or LateUpdate step as Unity's
            // player loop has.
            foreach (Behaviour b in behaviours.ToArray())
                if (b.awoken && !b.started && Live(b) && b.enabled)
                {
                    b.started = true;
                    Send(b, "Start");
                }
            foreach (Behaviour b in behaviours.ToArray())
                if (b.started && Live(b) && b.enabled) Send(b, "Update");
            List<Call> due = invokes.FindAll(c => c.due <= Time + 1e-4f);
            due.Sort((a, b) => a.due != b.due ? a.due.CompareTo(b.due) : a.order.CompareTo(b.order));
            foreach (Call call in due)
            {
                if (!invokes.Contains(call)) continue;
                if (call.repeat >= 0) call.due += Math.Max(call.repeat, FrameTime); else invokes.Remove(call);
                if (call.owner.destroyed) { invokes.Remove(call); continue; }
                MethodInfo m = Method(call.owner.GetType(), call.method);
                if (m == null) Debug.Log("Trying to Invoke method: " + call.owner.GetType().Name + "." + call.method + " couldn't be called.");
                else Run(() => m.Invoke(call.owner, null));
            }
            foreach (Routine r in coroutines.ToArray())
            {
                if (!coroutines.Contains(r)) continue;
                if (r.owner.destroyed || !r.owner.gameObject.activeInHierarchy) { coroutines.Remove(r); continue; }
                if (r.frame != frameCount && (r.everyFrame || r.wakeAt <= Time + 1e-4f)) Step(r);
            }
            EndOfFrame();
        }

        /// <summary>Runs frames for this many seconds of game time.</summary>
        public static void RunFor(float seconds)
        {
            float end = Time + seconds;
            while (Time < end && !QuitRequested) Frame();
        }

        /// <summary>
        /// Runs frames until nothing is pending but repeating invokes, or the bound passes. With a
        /// quiet time, a call or wait due later than that from now does not count as pending.
        /// </summary>
        public static bool RunUntilIdle(float maxSeconds, float quiet = float.PositiveInfinity)
        {
            float end = Time + maxSeconds;
            while (!QuitRequested && Pending(quiet))
            {
                if (Time >= end) return false;
                // Nothing happens between now and the next due call except Updates: jump there.
                if (pendingScene < 0 && toDestroy.Count == 0 && !coroutines.Exists(r => r.everyFrame) && !behaviours.Exists(b => b.awoken && !b.started && Live(b) && b.enabled))
                {
                    float next = NextDue();
                    // Time jumps here to one step before the next due call or wait, so the Updates
                    // of the skipped frames never run, whereas Unity's time never skips frames
                    // this way.
                    if (next < end && next > Time + FrameTime) Time = next - FrameTime;
                }
                Frame();
            }
            return true;
        }

        static bool Pending(float quiet) => pendingScene >= 0 || toDestroy.Count > 0
            || coroutines.Exists(r => r.everyFrame || r.wakeAt <= Time + quiet)
            || invokes.Exists(c => c.repeat < 0 && c.due <= Time + quiet)
            || behaviours.Exists(b => b.awoken && !b.started && Live(b) && b.enabled);

        static float NextDue()
        {
            float next = float.MaxValue;
            foreach (Call c in invokes) next = Math.Min(next, c.due);
            foreach (Routine r in coroutines) next = Math.Min(next, r.wakeAt);
            return next;
        }

        static bool Live(Component c) => !c.destroyed && c.gameObject.activeInHierarchy;

        static void EndOfFrame()
        {
            foreach (Object o in toDestroy.ToArray()) DestroyNow(o);
            toDestroy.Clear();
            if (pendingScene >= 0) LoadScene(pendingScene);
        }

        internal static void Destroy(Object obj)
        {
            if (obj != null) toDestroy.Add(obj);
        }

        static void DestroyNow(Object obj)
        {
            if (obj is Component c && !(c is Transform))
            {
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                Forget(c);
                return;
            }
            // A Transform passed in removes its whole GameObject, whereas Unity refuses to destroy
            // a Transform component and logs an error.
            GameObject go = obj is Transform t ? t.gameObject : obj as GameObject;
            if (go == null || go.destroyed) return;
            go.transform.parent?.children.Remove(go.transform);
            MarkDestroyed(go);
        }

        static void MarkDestroyed(GameObject go)
        {
            go.destroyed = true;
            objects.Remove(go);
            kept.Remove(go);
            foreach (Component c in go.components) { c.destroyed = true; Forget(c); }
            foreach (Transform child in go.transform.children) MarkDestroyed(child.gameObject);
        }

        static void Forget(Component c)
        {
            if (!(c is Behaviour b)) return;
            behaviours.Remove(b);
            invokes.RemoveAll(i => i.owner == c);
            coroutines.RemoveAll(r => r.owner == c);
        }

        internal static void KeepOnLoad(Object target)
        {
            GameObject go = target is Component c ? c.gameObject : target as GameObject;
            while (go.transform.parent != null) go = go.transform.parent.gameObject;
            kept.Add(go);
        }

        /// <summary>Calls Awake on every component of an active tree that has not had it.</summary>
        internal static void AwakeTree(GameObject go)
        {
            if (building > 0 || !go.activeInHierarchy || go.destroyed) return;
            foreach (Component c in go.components.ToArray())
                if (c is Behaviour b && !b.awoken)
                {
                    b.awoken = true;
                    Send(b, "Awake");
                }
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf) AwakeTree(child.gameObject);
        }

        static void Send(Behaviour b, string message)
        {
            MethodInfo m = Method(b.GetType(), message);
            if (m != null && m.GetParameters().Length == 0)
            {
                if (m.ReturnType == typeof(IEnumerator) && b is MonoBehaviour mb) Run(() => StartCoroutine(mb, (IEnumerator)m.Invoke(b, null)));
                else Run(() => m.Invoke(b, null));
            }
        }

        static MethodInfo Method(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length == 0) { found = m; break; }
            return methods[(type, name)] = found;
        }

        static void Run(Action action)
        {
            try { action(); }
            catch (Exception e)
            {
                Exception inner = e is TargetInvocationException tie && tie.InnerException != null ? tie.InnerException : e;
                Errors.Add(inner);
                Console.WriteLine(inner.GetType().Name + ": " + inner.Message + Environment.NewLine + inner.StackTrace);
            }
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
            => invokes.Add(new Call { owner = owner, method = method, due = Time + Math.Max(time, 0), repeat = repeat, order = sequence++ });

        internal static void CancelInvoke(MonoBehaviour owner, string method) => invokes.RemoveAll(c => c.owner == owner && c.method == method);

        /// <summary>
        /// No check for an inactive object is made, whereas Unity refuses to start a coroutine on
        /// an inactive GameObject and logs an error. Here the first step still runs, and Frame
        /// drops the routine afterwards.
        /// </summary>
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var r = new Routine { owner = owner, root = routine, frame = frameCount };
            r.stack.Push(routine);
            coroutines.Add(r);
            Step(r);
            return new Coroutine();
        }

        static void Step(Routine r)
        {
            while (r.stack.Count > 0)
            {
                IEnumerator top = r.stack.Peek();
                bool more = false;
                Run(() => more = top.MoveNext());
                if (!more) { r.stack.Pop(); continue; }
                object current = top.Current;
                r.everyFrame = false;
                if (current is WaitForSeconds w) r.wakeAt = Time + w.seconds;
                else if (current is IEnumerator nested) { r.stack.Push(nested); r.everyFrame = true; }
                else r.everyFrame = true;
                return;
            }
            coroutines.Remove(r);
        }
    }
}
