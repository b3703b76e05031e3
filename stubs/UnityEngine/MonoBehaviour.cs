// Stand-in for Unity's UnityEngine: MonoBehaviour, coroutines and yield instructions, Time, and the player loop (EngineLoop).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace UnityEngine
{
    public partial class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (go == null || !go.activeInHierarchy || destroyed)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return EngineLoop.StartCoroutine(this, routine);
        }
        public Coroutine StartCoroutine(string method) => StartCoroutine(method, null);
        public Coroutine StartCoroutine(string method, object value)
        {
            var m = EngineLoop.FindMethod(GetType(), method);
            if (m == null) { Debug.LogError("Coroutine '" + method + "' couldn't be started!"); return null; }
            var r = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 1 ? new[] { value } : null);
            var c = StartCoroutine(r);
            if (c != null) c.methodName = method;
            return c;
        }
        public void StopCoroutine(Coroutine c) { if (c != null) EngineLoop.Stop(x => x == c); }
        public void StopCoroutine(IEnumerator r) { if (r != null) EngineLoop.Stop(x => x.owner == this && x.routine == r); }
        public void StopCoroutine(string method) => EngineLoop.Stop(x => x.owner == this && x.methodName == method);
        public void StopAllCoroutines() => EngineLoop.Stop(x => x.owner == this);
        public void Invoke(string method, float time) => InvokeRepeating(method, time, -1);
        public void InvokeRepeating(string method, float time, float rate) => EngineLoop.AddInvoke(this, method, time, rate);
        public void CancelInvoke() => EngineLoop.CancelInvoke(this, null);
        public void CancelInvoke(string method) => EngineLoop.CancelInvoke(this, method);
        public bool IsInvoking(string method) => EngineLoop.IsInvoking(this, method);
        public static void print(object message) => Debug.Log(message);
    }

    public partial class YieldInstruction { }
    public sealed partial class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner; internal IEnumerator routine; internal string methodName;
        internal object wait; internal int waitFrame; internal double resumeAt; internal bool done;
    }
    public sealed partial class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public sealed partial class WaitForEndOfFrame : YieldInstruction { }
    public sealed partial class WaitForFixedUpdate : YieldInstruction { }
    public abstract partial class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public void Reset() { }
    }
    public static partial class Time
    {
        internal static double t, ut, ft, dt, udt;
        internal static readonly Stopwatch clock = Stopwatch.StartNew();
        public static float time => (float)t;
        public static float unscaledTime => (float)ut;
        public static float deltaTime => (float)dt;
        public static float unscaledDeltaTime => (float)udt;
        /// <summary>
        /// smoothDeltaTime returns the scaled deltaTime of this frame with no smoothing across
        /// frames, whereas Unity averages recent frame times.
        /// </summary>
        public static float smoothDeltaTime => (float)dt;
        public static float fixedTime => (float)ft;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
        /// <summary>
        /// The stopwatch starts when the Time class is initialized, so realtimeSinceStartup counts
        /// from then, not from application start as in Unity.
        /// </summary>
        public static float realtimeSinceStartup => (float)clock.Elapsed.TotalSeconds;
    }

    public static partial class EngineLoop
    {
        public static float FrameDelta;
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, double>> destroyQueue = new List<KeyValuePair<Object, double>>();
        static readonly List<Inv> invokes = new List<Inv>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        static double lastReal = -1;
        internal static volatile bool quitRequested;
        class Inv { public MonoBehaviour mb; public string name; public double at; public float rate; }

        public static void RunFrame()
        {
            var real = Time.clock.Elapsed.TotalSeconds;
            var raw = FrameDelta > 0 ? FrameDelta : (lastReal < 0 ? 0 : real - lastReal);
            lastReal = real;
            Time.udt = raw; Time.dt = Math.Min(raw, Time.maximumDeltaTime) * Time.timeScale;
            Time.t += Time.dt; Time.ut += raw; Time.frameCount++;
            Each(mb => { if (mb.isActiveAndEnabled && !mb.started) CallStart(mb); });
            for (int n = 0; Time.ft + Time.fixedDeltaTime <= Time.t + 1e-9 && n < 10; n++)
            {
                Time.ft += Time.fixedDeltaTime;
                var save = Time.dt; Time.dt = Time.fixedDeltaTime;
                Each(mb => { if (mb.isActiveAndEnabled) { if (!mb.started) CallStart(mb); Send(mb, "FixedUpdate"); } });
                Time.dt = save;
                ResumeCoroutines(c => c.wait is WaitForFixedUpdate);
            }
            if (Time.ft + Time.fixedDeltaTime <= Time.t) Time.ft = Time.t;
            Each(mb => { if (mb.isActiveAndEnabled) { if (!mb.started) CallStart(mb); Send(mb, "Update"); } });
            RunInvokes();
            ResumeCoroutines(Ready);
            Each(mb => { if (mb.isActiveAndEnabled && mb.started) Send(mb, "LateUpdate"); });
            GUI.BeginFrame();
            Each(mb => { if (mb.isActiveAndEnabled) Send(mb, "OnGUI"); });
            ResumeCoroutines(c => c.wait is WaitForEndOfFrame);
            ProcessDestroyQueue();
            Input.EndFrame();
        }

        public static void Run(float maxSeconds)
        {
            var sw = Stopwatch.StartNew();
            while (!quitRequested && sw.Elapsed.TotalSeconds < maxSeconds)
            {
                var start = sw.Elapsed.TotalSeconds;
                RunFrame();
                if (FrameDelta <= 0)
                {
                    var target = Application.targetFrameRate > 0 ? 1.0 / Application.targetFrameRate : 1.0 / 60;
                    var left = target - (sw.Elapsed.TotalSeconds - start);
                    if (left > 0) System.Threading.Thread.Sleep((int)(left * 1000));
                }
            }
            Each(mb => { if (mb.awoken) Send(mb, "OnApplicationQuit"); });
        }

        public static void Reset()
        {
            foreach (var g in GameObject.Roots()) if (g) DestroyNow(g);
            lock (behaviours) behaviours.Clear();
            coroutines.Clear(); destroyQueue.Clear(); invokes.Clear();
            quitRequested = false; lastReal = -1;
            Time.t = Time.ut = Time.ft = Time.dt = Time.udt = 0; Time.frameCount = 0; Time.timeScale = 1;
            Input.Reset(); GUI.BeginFrame();
        }

        static void Each(Action<MonoBehaviour> a)
        {
            MonoBehaviour[] snap; lock (behaviours) snap = behaviours.ToArray();
            foreach (var mb in snap) if (!mb.destroyed && mb.go != null) a(mb);
        }

        internal static MethodInfo FindMethod(Type t, string name)
        {
            var key = t.FullName + ":" + name;
            lock (methods)
            {
                if (methods.TryGetValue(key, out var m)) return m;
                for (var b = t; b != null && m == null && b != typeof(MonoBehaviour); b = b.BaseType)
                    foreach (var mi in b.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (mi.Name == name && mi.GetParameters().Length <= 1 && !mi.IsGenericMethodDefinition) { m = mi; break; }
                return methods[key] = m;
            }
        }
        static bool Send(MonoBehaviour mb, string name, object arg = null)
        {
            var m = FindMethod(mb.GetType(), name);
            if (m == null) return false;
            try
            {
                var ps = m.GetParameters();
                var r = m.Invoke(mb, ps.Length == 0 ? null : new[] { arg ?? (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) });
                if (r is IEnumerator e && mb.go.activeInHierarchy) StartCoroutine(mb, e);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, mb); }
            catch (Exception e) { Debug.LogException(e, mb); }
            return true;
        }
        internal static bool Invoke(MonoBehaviour mb, string name, object arg) => Send(mb, name, arg);
        static void CallStart(MonoBehaviour mb) { mb.started = true; Send(mb, "Start"); }

        internal static void Register(Component c)
        {
            if (c is MonoBehaviour mb) lock (behaviours) behaviours.Add(mb);
        }
        internal static void Added(Component c)
        {
            Register(c);
            if (c is MonoBehaviour mb && c.go.activeInHierarchy) Activate(mb);
        }
        static void Activate(MonoBehaviour mb)
        {
            if (!mb.awoken) { mb.awoken = true; Send(mb, "Awake"); }
            if (mb.enabledValue && !mb.destroyed && mb.go.activeInHierarchy) Send(mb, "OnEnable");
        }
        internal static void ActivationChanged(List<Behaviour> before, GameObject go)
        {
            var after = go.CollectActive();
            var set = new HashSet<Behaviour>(after);
            foreach (var b in before)
                if (!set.Contains(b) && b is MonoBehaviour mb && !mb.destroyed)
                {
                    Stop(x => x.owner == mb);
                    if (mb.enabledValue && mb.awoken) Send(mb, "OnDisable");
                }
            var old = new HashSet<Behaviour>(before);
            foreach (var b in after)
                if (!old.Contains(b) && b is MonoBehaviour mb && !mb.destroyed && mb.go.activeInHierarchy) Activate(mb);
        }
        internal static void EnabledChanged(Behaviour b, bool on)
        {
            if (!(b is MonoBehaviour mb) || !mb.awoken) return;
            Send(mb, on ? "OnEnable" : "OnDisable");
        }

        internal static void QueueDestroy(Object o, float t) { lock (destroyQueue) destroyQueue.Add(new KeyValuePair<Object, double>(o, Time.t + t)); }
        static void ProcessDestroyQueue()
        {
            List<KeyValuePair<Object, double>> due;
            lock (destroyQueue) { due = destroyQueue.FindAll(k => k.Value <= Time.t); destroyQueue.RemoveAll(k => k.Value <= Time.t); }
            foreach (var k in due) if (k.Key) DestroyNow(k.Key);
        }
        internal static void DestroyNow(Object o)
        {
            if (o is GameObject g)
            {
                var all = new List<Behaviour>(); g.CollectBehaviours(all);
                var inactive = new List<Component>(g.GetComponentsInChildren(typeof(MonoBehaviour), true));
                foreach (var b in all) if (b is MonoBehaviour mb && mb.enabledValue && mb.awoken && mb.go.activeInHierarchy) Send(mb, "OnDisable");
                foreach (var c in inactive) if (c is MonoBehaviour mb && mb.awoken) Send(mb, "OnDestroy");
                foreach (var c in inactive) Stop(x => x.owner == c);
                g.transform.SetParentRaw(null);
                GameObject.SetRoot(g, false);
                MarkDestroyed(g);
            }
            else if (o is Transform) Debug.LogError("Destroying the transform component is not permitted.");
            else if (o is Component c)
            {
                if (c is MonoBehaviour mb)
                {
                    if (mb.enabledValue && mb.awoken && mb.go.activeInHierarchy) Send(mb, "OnDisable");
                    if (mb.awoken) Send(mb, "OnDestroy");
                    Stop(x => x.owner == mb);
                }
                c.go?.components.Remove(c);
                c.OnDestroyed();
            }
            else o.OnDestroyed();
            lock (behaviours) behaviours.RemoveAll(b => b.destroyed);
        }
        static void MarkDestroyed(GameObject g)
        {
            foreach (var t in g.transform.children) MarkDestroyed(t.gameObject);
            g.OnDestroyed();
        }

        internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator r)
        {
            var c = new Coroutine { owner = mb, routine = r };
            coroutines.Add(c);
            Step(c);
            return c;
        }
        static void Step(Coroutine c)
        {
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e, c.owner); more = false; }
            if (!more || c.done) { c.done = true; c.wait = null; return; }
            var y = c.routine.Current;
            c.waitFrame = Time.frameCount;
            if (y is WaitForSeconds ws) c.resumeAt = Time.t + ws.seconds;
            if (y is IEnumerator ie && !(y is CustomYieldInstruction)) y = c.owner.go != null && c.owner.go.activeInHierarchy ? StartCoroutine(c.owner, ie) : null;
            c.wait = y;
        }
        static bool Ready(Coroutine c)
        {
            var y = c.wait;
            if (Time.frameCount <= c.waitFrame || y is WaitForEndOfFrame || y is WaitForFixedUpdate) return false;
            if (y is WaitForSeconds) return Time.t >= c.resumeAt - 1e-6;
            if (y is Coroutine ch) return ch.done;
            if (y is CustomYieldInstruction cy) return !cy.keepWaiting;
            if (y is WWW w) return w.isDone;
            if (y is AsyncOperation ao) return ao.isDone;
            return true;
        }
        static void ResumeCoroutines(Predicate<Coroutine> ready)
        {
            foreach (var c in coroutines.ToArray())
            {
                if (c.done) continue;
                bool ok;
                try { ok = ready(c); } catch (Exception e) { Debug.LogException(e); ok = true; }
                if (ok) Step(c);
            }
            coroutines.RemoveAll(c => c.done);
        }
        internal static void Stop(Predicate<Coroutine> which) { foreach (var c in coroutines) if (which(c)) c.done = true; }

        internal static void AddInvoke(MonoBehaviour mb, string name, float t, float rate) => invokes.Add(new Inv { mb = mb, name = name, at = Time.t + t, rate = rate });
        internal static void CancelInvoke(MonoBehaviour mb, string name) => invokes.RemoveAll(i => i.mb == mb && (name == null || i.name == name));
        internal static bool IsInvoking(MonoBehaviour mb, string name) => invokes.Exists(i => i.mb == mb && i.name == name);
        static void RunInvokes()
        {
            foreach (var i in invokes.ToArray())
            {
                if (!i.mb) { invokes.Remove(i); continue; }
                if (Time.t < i.at || !i.mb.isActiveAndEnabled) continue;
                if (i.rate > 0) i.at += i.rate; else invokes.Remove(i);
                Send(i.mb, i.name);
            }
        }
    }
}
