// Stand-in for Unity's UnityEngine: Animation/Animator/AnimationCurve, particle systems, colliders, rigidbodies and physics queries (no simulation; raycasts hit nothing).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
    public enum AnimationBlendMode { Blend, Additive }

    public partial struct Keyframe
    {
        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
        public Keyframe(float time, float value) : this(time, value, 0, 0) { }
        public Keyframe(float time, float value, float inTangent, float outTangent) : this() { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
    }

    [Serializable]
    public partial class AnimationCurve
    {
        readonly List<Keyframe> k = new List<Keyframe>();
        public AnimationCurve(params Keyframe[] keys) { if (keys != null) foreach (var x in keys) AddKey(x); }
        public AnimationCurve() { }
        public Keyframe[] keys { get { return k.ToArray(); } set { k.Clear(); if (value != null) foreach (var x in value) AddKey(x); } }
        public int length => k.Count;
        public Keyframe this[int i] => k[i];
        public WrapMode preWrapMode { get; set; } = WrapMode.ClampForever;
        public WrapMode postWrapMode { get; set; } = WrapMode.ClampForever;
        public int AddKey(float t, float v) => AddKey(new Keyframe(t, v));
        public int AddKey(Keyframe key)
        {
            int i = k.FindIndex(x => x.time >= key.time);
            if (i >= 0 && k[i].time == key.time) return -1;
            if (i < 0) i = k.Count;
            k.Insert(i, key); return i;
        }
        public float Evaluate(float t)
        {
            if (k.Count == 0) return 0;
            float t0 = k[0].time, t1 = k[k.Count - 1].time, len = t1 - t0;
            if (len > 0 && (t < t0 || t > t1))
            {
                var m = t < t0 ? preWrapMode : postWrapMode;
                if (m == WrapMode.Loop) t = t0 + Mathf.Repeat(t - t0, len);
                else if (m == WrapMode.PingPong) t = t0 + Mathf.PingPong(t - t0, len);
            }
            if (t <= t0) return k[0].value;
            if (t >= t1) return k[k.Count - 1].value;
            int i = 1; while (k[i].time < t) i++;
            Keyframe a = k[i - 1], b = k[i];
            float dt = b.time - a.time, s = (t - a.time) / dt;
            if (float.IsInfinity(a.outTangent) || float.IsInfinity(b.inTangent)) return a.value;
            float s2 = s * s, s3 = s2 * s;
            return (2 * s3 - 3 * s2 + 1) * a.value + (s3 - 2 * s2 + s) * dt * a.outTangent + (-2 * s3 + 3 * s2) * b.value + (s3 - s2) * dt * b.inTangent;
        }
        public static AnimationCurve Linear(float t0, float v0, float t1, float v1)
        {
            var tan = (v1 - v0) / (t1 - t0);
            return new AnimationCurve(new Keyframe(t0, v0, 0, tan), new Keyframe(t1, v1, tan, 0));
        }
        public static AnimationCurve EaseInOut(float t0, float v0, float t1, float v1) => new AnimationCurve(new Keyframe(t0, v0, 0, 0), new Keyframe(t1, v1, 0, 0));
    }

    public partial class Motion : Object { }
    public partial class AnimationClip : Motion
    {
        public float length { get; set; } = 1f;
        public WrapMode wrapMode { get; set; }
    }

    public sealed partial class AnimationState : TrackedReference
    {
        internal Animation owner; internal bool playing; internal double started;
        public AnimationClip clip { get; internal set; }
        public string name { get; set; }
        public bool enabled { get { return playing; } set { playing = value; } }
        public float speed { get; set; } = 1;
        public int layer { get; set; }
        public WrapMode wrapMode { get; set; }
        public float length => clip != null ? clip.length : 0;
        public float time { get { return playing ? (float)((Time.t - started) * speed) : 0; } set { started = Time.t - value / (speed == 0 ? 1 : speed); } }
        internal bool Running
        {
            get
            {
                if (!playing) return false;
                var m = wrapMode != WrapMode.Default ? wrapMode : clip != null ? clip.wrapMode : WrapMode.Default;
                if (m == WrapMode.Loop || m == WrapMode.PingPong || m == WrapMode.ClampForever) return true;
                if (time >= length) playing = false;
                return playing;
            }
        }
    }

    public sealed partial class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> states = new List<AnimationState>();
        AnimationClip main;
        public AnimationClip clip { get { return main; } set { main = value; if (value != null && this[value.name] == null) AddClip(value, value.name); } }
        public WrapMode wrapMode { get; set; }
        public AnimationState this[string name] { get { foreach (var s in states) if (s.name == name) return s; return null; } }
        public IEnumerator GetEnumerator() => states.ToArray().GetEnumerator();
        public void AddClip(AnimationClip c, string name)
        {
            RemoveClip(name);
            states.Add(new AnimationState { owner = this, clip = c, name = name, wrapMode = wrapMode });
        }
        /// <summary>
        /// The first and last frame arguments are ignored in both overloads, so the whole clip is
        /// added; Unity builds the state from that frame range.
        /// </summary>
        public void AddClip(AnimationClip c, string name, int first, int last) => AddClip(c, name);
        public void AddClip(AnimationClip c, string name, int first, int last, bool addLoopFrame) => AddClip(c, name);
        public void RemoveClip(string name) => states.RemoveAll(s => s.name == name);
        public void RemoveClip(AnimationClip c) => states.RemoveAll(s => s.clip == c);
        public bool isPlaying => enabled && states.Exists(s => s.Running);
        public bool IsPlaying(string name) { var s = this[name]; return s != null && s.Running; }
        public bool Play() => main != null && Play(main.name);
        public bool Play(PlayMode m) => Play();
        public bool Play(string name) => Play(name, PlayMode.StopSameLayer);
        public bool Play(string name, PlayMode m)
        {
            var s = this[name]; if (s == null) return false;
            // Every other state stops whatever the PlayMode, whereas Unity's StopSameLayer stops
            // only the states on the same layer.
            foreach (var o in states) if (o != s) o.playing = false;
            s.playing = true; s.started = Time.t; return true;
        }
        public void Blend(string name) { var s = this[name]; if (s != null && !s.playing) { s.playing = true; s.started = Time.t; } }
        /// <summary>
        /// In both overloads the weight and fade time are ignored and the state just starts
        /// playing; Unity fades the state's weight toward the target over that time.
        /// </summary>
        public void Blend(string name, float w) => Blend(name);
        public void Blend(string name, float w, float fade) => Blend(name);
        public void Stop() { foreach (var s in states) s.playing = false; }
        public void Stop(string name) { var s = this[name]; if (s != null) s.playing = false; }
        /// <summary>
        /// Does nothing; Unity's Sample applies the current states to the animated objects.
        /// </summary>
        public void Sample() { }
    }

    public partial class Animator : Behaviour
    {
        readonly Dictionary<int, object> pars = new Dictionary<int, object>();
        int state; double started;
        public float speed { get; set; } = 1;
        public static int StringToHash(string n) { unchecked { int h = 17; foreach (var c in n ?? "") h = h * 31 + c; return h; } }
        public void Play(string n) => Play(StringToHash(n), -1, 0);
        public void Play(string n, int layer) => Play(StringToHash(n), layer, 0);
        public void Play(string n, int layer, float t) => Play(StringToHash(n), layer, t);
        /// <summary>
        /// The layer and normalized start time are ignored, and the state always starts from the
        /// current Time, while Unity honours both.
        /// </summary>
        public void Play(int h, int layer = -1, float t = 0) { state = h; started = Time.t; }
        public void SetFloat(string n, float v) => pars[StringToHash(n)] = v;
        public float GetFloat(string n) => pars.TryGetValue(StringToHash(n), out var v) && v is float f ? f : 0;
        public void Update(float dt) { started -= dt; }
    }

    public partial class ParticleSystem : Component
    {
        public partial struct MainModule
        {
            internal ParticleSystem ps;
            public float duration { get { return ps.dur; } set { ps.dur = value; } }
            public bool loop { get { return ps.looping; } set { ps.looping = value; } }
        }
        internal float dur = 5, delay, life = 5, simSpeed = 1; internal bool looping = true, awakePlay = true;
        bool playing, paused; double startedAt; float pausedAt;
        public ParticleSystem() { if (awakePlay) { playing = true; startedAt = Time.t; } }
        public MainModule main => new MainModule { ps = this };
        public float duration => dur;
        public bool loop { get { return looping; } set { looping = value; } }
        public float time { get { return paused ? pausedAt : playing ? (float)(Time.t - startedAt) * simSpeed : 0; } set { startedAt = Time.t - value / (simSpeed == 0 ? 1 : simSpeed); } }
        public bool isPlaying { get { if (playing && !paused && !looping && time > delay + dur + life) playing = false; return playing && !paused; } }
        /// <summary>
        /// Both overloads follow isPlaying, so they turn false as soon as the system stops; in
        /// Unity, IsAlive stays true while emitted particles are still alive.
        /// </summary>
        public bool IsAlive() => isPlaying;
        public bool IsAlive(bool withChildren) => isPlaying;
        IEnumerable<ParticleSystem> Tree(bool children) => children ? GetComponentsInChildren<ParticleSystem>() : new[] { this };
        public void Play() => Play(true);
        public void Play(bool withChildren) { foreach (var p in Tree(withChildren)) { if (p.paused) { p.paused = false; p.startedAt = Time.t - p.pausedAt / p.simSpeed; } else if (!p.playing) { p.playing = true; p.startedAt = Time.t; } } }
        public void Stop() => Stop(true);
        public void Stop(bool withChildren) { foreach (var p in Tree(withChildren)) { p.playing = false; p.paused = false; } }
        public void Pause() => Pause(true);
        public void Pause(bool withChildren) { foreach (var p in Tree(withChildren)) if (p.playing && !p.paused) { p.pausedAt = p.time; p.paused = true; } }
        /// <summary>
        /// Both Clear overloads are empty; Unity removes all live particles.
        /// </summary>
        public void Clear() { }
        public void Clear(bool withChildren) { }
        public void Simulate(float t) => Simulate(t, true, true);
        public void Simulate(float t, bool withChildren) => Simulate(t, withChildren, true);
        public void Simulate(float t, bool withChildren, bool restart) => Simulate(t, withChildren, restart, true);
        public void Simulate(float t, bool withChildren, bool restart, bool fixedTimeStep)
        {
            foreach (var p in Tree(withChildren)) { var b = restart ? 0 : p.time; p.playing = true; p.paused = true; p.pausedAt = b + t; }
        }
    }

    public partial class ParticleEmitter : Component
    {
        public bool enabled { get; set; } = true;
        public void Simulate(float deltaTime) { }
    }
    public partial class ParticleRenderer : Renderer
    {
    }
    public partial class ParticleAnimator : Component
    {
    }

    public partial class Collider2D : Behaviour
    {
        public Vector2 offset { get; set; }
        public virtual Bounds bounds => new Bounds(transform.TransformPoint(offset), Vector3.zero);
    }
    public partial class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;
        /// <summary>
        /// The box is scaled but not rotated, so for a rotated transform these bounds differ from
        /// Unity's world-space box around the rotated collider.
        /// </summary>
        public override Bounds bounds => new Bounds(transform.TransformPoint(offset), Vector3.Scale(size, transform.lossyScale));
    }

    public partial class Rigidbody : Component
    {
        public float drag { get; set; }
        public Vector3 velocity { get; set; }
        public Vector3 position { get { return transform.position; } set { transform.position = value; } }
        public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }
        /// <summary>
        /// Empty here; Unity puts the body to sleep.
        /// </summary>
        public void Sleep() { }
    }
}
