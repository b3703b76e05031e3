// Stand-in for Unity's UnityEngine: Object, GameObject, Component, Transform (object tree, find, destroy, instantiate).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
    public enum Space { World, Self }

    public partial class Object
    {
        static int nextId;
        internal bool destroyed;
        readonly int id = System.Threading.Interlocked.Increment(ref nextId);
        string objName;
        public virtual string name { get { return objName; } set { objName = value; } }
        public override int GetHashCode() => id;
        public override bool Equals(object o) => o is Object u ? this == u : o == null && destroyed;
        public override string ToString() => string.Format("{0} ({1})", name, GetType().FullName);
        public static bool operator ==(Object a, Object b)
        {
            bool an = (object)a == null || a.destroyed, bn = (object)b == null || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => (object)o != null && !o.destroyed;

        public static void Destroy(Object obj) => Destroy(obj, 0f);
        public static void Destroy(Object obj, float t) { if (obj) EngineLoop.QueueDestroy(obj, t); }
        /// <summary>
        /// Empty body, so the call has no effect, whereas Unity keeps the object alive when a new
        /// scene is loaded.
        /// </summary>
        public static void DontDestroyOnLoad(Object obj) { }
        internal virtual void OnDestroyed() { destroyed = true; }

        public static Object FindObjectOfType(Type t) { foreach (var o in FindObjectsOfType(t)) return o; return null; }
        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));
        public static T[] FindObjectsOfType<T>() where T : Object => Array.ConvertAll(FindObjectsOfType(typeof(T)), o => (T)o);
        /// <summary>
        /// Only GameObjects reachable from the root list and their components are searched, so a
        /// ScriptableObject or other loaded object is never returned here, unlike Unity.
        /// </summary>
        public static Object[] FindObjectsOfType(Type t)
        {
            var r = new List<Object>();
            foreach (var go in GameObject.All())
            {
                if (!go.activeInHierarchy) continue;
                if (t.IsInstanceOfType(go)) r.Add(go);
                foreach (var c in go.components) if (t.IsInstanceOfType(c) && (!(c is Behaviour b) || b.enabled)) r.Add(c);
            }
            return r.ToArray();
        }

        public static T Instantiate<T>(T original) where T : Object => (T)Instantiate((Object)original);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Instantiate((Object)original, parent);
        public static T Instantiate<T>(T original, Transform parent, bool worldStays) where T : Object => (T)Instantiate((Object)original, parent, worldStays);
        public static T Instantiate<T>(T original, Vector3 pos, Quaternion rot) where T : Object => (T)Instantiate((Object)original, pos, rot);
        public static Object Instantiate(Object original, Vector3 pos, Quaternion rot)
        {
            var r = Instantiate(original);
            var t = r is GameObject g ? g.transform : r is Component c ? c.transform : null;
            if (t != null) { t.position = pos; t.rotation = rot; }
            return r;
        }
        public static Object Instantiate(Object original, Transform parent) => Instantiate(original, parent, false);
        public static Object Instantiate(Object original, Transform parent, bool worldStays)
        {
            var r = Instantiate(original, parent, worldStays, true);
            return r;
        }
        public static Object Instantiate(Object original) => Instantiate(original, null, false, false);

        static Object Instantiate(Object original, Transform parent, bool worldStays, bool setParent)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            if (!(original is GameObject) && !(original is Component))
            {
                // An object that is neither a GameObject nor a component gets a shallow
                // MemberwiseClone, so its reference-type fields are shared with the original;
                // Unity copies the serialized data instead.
                var copy = (Object)original.MemberwiseClone();
                copy.destroyed = false; copy.name = original.name + "(Clone)";
                return copy;
            }
            var srcGo = original is Component oc ? oc.gameObject : (GameObject)original;
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            var clone = srcGo.CloneTree(map);
            clone.name = srcGo.name + "(Clone)";
            foreach (var kv in map)
                if (kv.Key is Component src && !(src is Transform)) RemapFields(src, (Component)kv.Value, map);
            if (setParent) clone.transform.SetParent(parent, worldStays);
            clone.ActivateTree();
            return original is Component ? (Object)map[original] : clone;
        }

        static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
        static FieldInfo[] Fields(Type t)
        {
            lock (fieldCache)
            {
                if (fieldCache.TryGetValue(t, out var fs)) return fs;
                var l = new List<FieldInfo>();
                for (var b = t; b != null && b != typeof(MonoBehaviour) && b != typeof(Behaviour) && b != typeof(Component) && b != typeof(Object); b = b.BaseType)
                    l.AddRange(b.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
                return fieldCache[t] = l.ToArray();
            }
        }
        static bool Serialized(FieldInfo f) => f.DeclaringType.Namespace == "UnityEngine"
            || !f.IsInitOnly && !f.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(f.FieldType) && (f.IsPublic || f.IsDefined(typeof(SerializeField), false));
        static void RemapFields(object src, object dst, Dictionary<object, object> map, int depth = 0)
        {
            foreach (var f in Fields(src.GetType())) if (Serialized(f)) f.SetValue(dst, CopyValue(f.GetValue(src), map, depth));
        }
        static object CopyValue(object v, Dictionary<object, object> map, int depth)
        {
            if (v == null || v is string || v is Object && !map.ContainsKey(v) || v.GetType().IsValueType || v is Delegate) return v;
            if (map.TryGetValue(v, out var m)) return m;
            var t = v.GetType();
            if (v is Array a)
            {
                var c = (Array)a.Clone();
                for (int i = 0; i < c.Length; i++) c.SetValue(CopyValue(c.GetValue(i), map, depth), i);
                return c;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var l = (IList)Activator.CreateInstance(t);
                foreach (var e in (IList)v) l.Add(CopyValue(e, map, depth));
                return l;
            }
            // Nested [Serializable] objects are deep-copied only to four levels here and shared by
            // reference below that, whereas Unity's serializer goes to a depth of 10.
            if (depth < 4 && t.IsDefined(typeof(SerializableAttribute), false) && !(v is IDictionary))
            {
                var c = cloneMethod.Invoke(v, null);
                RemapFields(v, c, map, depth + 1);
                return c;
            }
            // Any other reference value is shared by reference between original and clone, such as
            // a dictionary or an instance of a class without [Serializable]. Unity does not
            // serialize such values, so the clone keeps whatever its own constructor and field
            // initializers give.
            return v;
        }
        static readonly MethodInfo cloneMethod = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        sealed class ReferenceEqualityComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceEqualityComparer Instance = new ReferenceEqualityComparer();
            public new bool Equals(object a, object b) => ReferenceEquals(a, b);
            public int GetHashCode(object o) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o);
        }
    }

    public partial class GameObject : Object
    {
        static readonly List<GameObject> roots = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        bool selfActive = true;
        int layerValue;
        string tagValue = "Untagged";
        public Transform transform { get; private set; }
        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) { }
        public GameObject(string name, params Type[] comps) : this(name, false)
        {
            foreach (var t in comps) AddComponent(t);
        }
        internal GameObject(string name, bool asset)
        {
            this.name = name; this.asset = asset;
            transform = new Transform(); Attach(transform);
            SetRoot(this, true);
        }
        internal static List<GameObject> All()
        {
            var r = new List<GameObject>();
            lock (roots) foreach (var g in roots.ToArray()) if (g) g.Walk(r);
            return r;
        }
        internal static GameObject[] Roots() { lock (roots) return roots.ToArray(); }
        internal static void SetRoot(GameObject g, bool isRoot) { lock (roots) { roots.Remove(g); if (isRoot && !g.asset && !g.destroyed) roots.Add(g); } }
        internal bool asset;
        internal bool IsAsset => transform.root.gameObject.asset;
        internal static GameObject CreateAsset(string name, Transform parent)
        {
            var g = new GameObject(name, true);
            if (parent != null) g.transform.SetParentRaw(parent);
            return g;
        }
        void Walk(List<GameObject> r) { r.Add(this); foreach (var c in transform.children) c.gameObject.Walk(r); }

        public bool activeSelf => selfActive;
        public bool activeInHierarchy => selfActive && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
        /// <summary>
        /// Any int is stored here, whereas Unity accepts only layers 0 to 31 and logs an error
        /// otherwise.
        /// </summary>
        public int layer { get { return layerValue; } set { layerValue = value; } }
        /// <summary>
        /// Any string is accepted as a tag here, whereas Unity rejects a tag that is not defined in
        /// the project's tag list.
        /// </summary>
        public string tag { get { return tagValue; } set { tagValue = value ?? "Untagged"; } }
        public GameObject gameObject => this;
        public bool CompareTag(string t) => tagValue == t;

        public void SetActive(bool value)
        {
            if (selfActive == value) return;
            var before = CollectActive();
            selfActive = value;
            if (!IsAsset) EngineLoop.ActivationChanged(before, this);
        }
        internal List<Behaviour> CollectActive()
        {
            var l = new List<Behaviour>();
            if (activeInHierarchy) CollectBehaviours(l);
            return l;
        }
        internal void CollectBehaviours(List<Behaviour> l)
        {
            foreach (var c in components.ToArray()) if (c is Behaviour b) l.Add(b);
            foreach (var t in transform.children.ToArray()) if (t.gameObject.selfActive) t.gameObject.CollectBehaviours(l);
        }
        internal void ActivateTree() => EngineLoop.ActivationChanged(new List<Behaviour>(), this);

        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            var abs = name.StartsWith("/"); var p = name.TrimStart('/'); var i = p.IndexOf('/');
            foreach (var g in All())
            {
                if (!g.activeInHierarchy || (abs && g.transform.parent != null)) continue;
                if (i < 0) { if (g.name == name) return g; continue; }
                if (g.name != p.Substring(0, i)) continue;
                var t = g.transform.Find(p.Substring(i + 1));
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }
        /// <summary>
        /// The tag is compared as a plain string and an unknown tag simply gives null, whereas
        /// Unity throws a UnityException when the tag is not defined.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) { foreach (var g in All()) if (g.tagValue == tag && g.activeInHierarchy) return g; return null; }
        internal void Attach(Component c) { c.go = this; components.Add(c); }
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type t)
        {
            if (t == typeof(Transform)) return null;
            var c = (Component)Activator.CreateInstance(t, true);
            Attach(c);
            foreach (RequireComponent rc in t.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var rt in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 }) if (rt != null && GetComponent(rt) == null) AddComponent(rt);
            if (!IsAsset) EngineLoop.Added(c);
            return c;
        }
        public Component GetComponent(Type t) { foreach (var c in components) if (t.IsInstanceOfType(c) && !c.destroyed) return c; return null; }
        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(string type) { foreach (var c in components) if (c.GetType().Name == type && !c.destroyed) return c; return null; }
        public Component[] GetComponents(Type t) => components.FindAll(c => t.IsInstanceOfType(c) && !c.destroyed).ToArray();
        public T[] GetComponents<T>() => Array.ConvertAll(GetComponents(typeof(T)), c => (T)(object)c);
        public void GetComponents<T>(List<T> result) { result.Clear(); result.AddRange(GetComponents<T>()); }
        public Component GetComponentInChildren(Type t) => GetComponentInChildren(t, false);
        public Component GetComponentInChildren(Type t, bool includeInactive) { var a = GetComponentsInChildren(t, includeInactive); return a.Length > 0 ? a[0] : null; }
        public T GetComponentInChildren<T>() => (T)(object)GetComponentInChildren(typeof(T), false);
        public T GetComponentInChildren<T>(bool includeInactive) => (T)(object)GetComponentInChildren(typeof(T), includeInactive);
        public Component[] GetComponentsInChildren(Type t) => GetComponentsInChildren(t, false);
        public Component[] GetComponentsInChildren(Type t, bool includeInactive)
        {
            var r = new List<Component>(); CollectIn(t, includeInactive, r); return r.ToArray();
        }
        void CollectIn(Type t, bool inactive, List<Component> r)
        {
            if (!inactive && !activeInHierarchy) return;
            foreach (var c in components) if (t.IsInstanceOfType(c) && !c.destroyed) r.Add(c);
            foreach (var ch in transform.children) ch.gameObject.CollectIn(t, inactive, r);
        }
        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive) => Array.ConvertAll(GetComponentsInChildren(typeof(T), includeInactive), c => (T)(object)c);
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result) { result.Clear(); result.AddRange(GetComponentsInChildren<T>(includeInactive)); }
        public void GetComponentsInChildren<T>(List<T> result) => GetComponentsInChildren(false, result);
        public Component GetComponentInParent(Type t) { for (var p = transform; p != null; p = p.parent) { if (!p.gameObject.activeInHierarchy) continue; var c = p.gameObject.GetComponent(t); if (c != null) return c; } return null; }
        public T GetComponentInParent<T>() => (T)(object)GetComponentInParent(typeof(T));
        public Component[] GetComponentsInParent(Type t, bool includeInactive = false)
        {
            var r = new List<Component>();
            for (var p = transform; p != null; p = p.parent) if (includeInactive || p.gameObject.activeInHierarchy) r.AddRange(p.gameObject.GetComponents(t));
            return r.ToArray();
        }
        public T[] GetComponentsInParent<T>(bool includeInactive = false) => Array.ConvertAll(GetComponentsInParent(typeof(T), includeInactive), c => (T)(object)c);

        public void SendMessage(string method) => SendMessage(method, null, SendMessageOptions.RequireReceiver);
        public void SendMessage(string method, object value) => SendMessage(method, value, SendMessageOptions.RequireReceiver);
        public void SendMessage(string method, SendMessageOptions o) => SendMessage(method, null, o);
        public void SendMessage(string method, object value, SendMessageOptions o)
        {
            bool found = false;
            foreach (var c in components.ToArray()) if (c is MonoBehaviour mb && !c.destroyed) found |= EngineLoop.Invoke(mb, method, value);
            if (!found && o == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + method + " has no receiver!");
        }
        public void SendMessageUpwards(string method, object value = null, SendMessageOptions o = SendMessageOptions.RequireReceiver)
        {
            // The options argument is ignored: every level is sent with DontRequireReceiver, so no
            // error is logged when nothing receives the message, unlike Unity with
            // RequireReceiver.
            for (var p = transform; p != null; p = p.parent) p.gameObject.SendMessage(method, value, SendMessageOptions.DontRequireReceiver);
        }
        public void BroadcastMessage(string method, object value = null, SendMessageOptions o = SendMessageOptions.RequireReceiver)
        {
            // As in SendMessageUpwards, the options argument is ignored, so a missing receiver
            // never logs an error here, unlike Unity with RequireReceiver.
            foreach (var g in new List<Component>(GetComponentsInChildren(typeof(Transform)))) g.gameObject.SendMessage(method, value, SendMessageOptions.DontRequireReceiver);
        }

        internal GameObject CloneTree(Dictionary<object, object> map)
        {
            var g = new GameObject(name, false) { selfActive = selfActive, layerValue = layerValue, tagValue = tagValue };
            map[this] = g; map[transform] = g.transform;
            g.transform.CopyLocal(transform);
            foreach (var c in components)
            {
                if (c is Transform || c.destroyed) continue;
                var cc = (Component)Activator.CreateInstance(c.GetType(), true);
                g.Attach(cc); map[c] = cc;
                if (c is Behaviour b) ((Behaviour)cc).enabledValue = b.enabledValue;
            }
            foreach (var ch in transform.children)
            {
                var cg = ch.gameObject.CloneTree(map);
                cg.transform.SetParentRaw(g.transform);
            }
            foreach (var c in components) if (map.TryGetValue(c, out var cc) && !(c is Transform)) EngineLoop.Register((Component)cc);
            return g;
        }

        internal override void OnDestroyed()
        {
            base.OnDestroyed();
            foreach (var c in components) c.destroyed = true;
        }
    }

    public partial class Component : Object
    {
        internal GameObject go;
        public GameObject gameObject => go;
        public Transform transform => go?.transform;
        public override string name { get { return go?.name; } set { if (go != null) go.name = value; } }
        public string tag { get { return go.tag; } set { go.tag = value; } }
        public bool CompareTag(string t) => go.CompareTag(t);
        public Component GetComponent(Type t) => go.GetComponent(t);
        public T GetComponent<T>() => go.GetComponent<T>();
        public Component GetComponent(string t) => go.GetComponent(t);
        public Component[] GetComponents(Type t) => go.GetComponents(t);
        public T[] GetComponents<T>() => go.GetComponents<T>();
        public void GetComponents<T>(List<T> r) => go.GetComponents(r);
        public Component GetComponentInChildren(Type t) => go.GetComponentInChildren(t);
        public Component GetComponentInChildren(Type t, bool inactive) => go.GetComponentInChildren(t, inactive);
        public T GetComponentInChildren<T>() => go.GetComponentInChildren<T>();
        public T GetComponentInChildren<T>(bool inactive) => go.GetComponentInChildren<T>(inactive);
        public Component[] GetComponentsInChildren(Type t, bool inactive = false) => go.GetComponentsInChildren(t, inactive);
        public T[] GetComponentsInChildren<T>() => go.GetComponentsInChildren<T>();
        public T[] GetComponentsInChildren<T>(bool inactive) => go.GetComponentsInChildren<T>(inactive);
        public void GetComponentsInChildren<T>(bool inactive, List<T> r) => go.GetComponentsInChildren(inactive, r);
        public void GetComponentsInChildren<T>(List<T> r) => go.GetComponentsInChildren(r);
        public Component GetComponentInParent(Type t) => go.GetComponentInParent(t);
        public T GetComponentInParent<T>() => go.GetComponentInParent<T>();
        public Component[] GetComponentsInParent(Type t, bool inactive = false) => go.GetComponentsInParent(t, inactive);
        public T[] GetComponentsInParent<T>(bool inactive = false) => go.GetComponentsInParent<T>(inactive);
        public void SendMessage(string m) => go.SendMessage(m);
        public void SendMessage(string m, object v) => go.SendMessage(m, v);
        public void SendMessage(string m, SendMessageOptions o) => go.SendMessage(m, o);
        public void SendMessage(string m, object v, SendMessageOptions o) => go.SendMessage(m, v, o);
        public void SendMessageUpwards(string m, object v = null, SendMessageOptions o = SendMessageOptions.RequireReceiver) => go.SendMessageUpwards(m, v, o);
        public void BroadcastMessage(string m, object v = null, SendMessageOptions o = SendMessageOptions.RequireReceiver) => go.BroadcastMessage(m, v, o);
    }

    public partial class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentT;
        Vector3 lp, ls = Vector3.one;
        Quaternion lr = Quaternion.identity;
        internal Transform() { }
        internal void CopyLocal(Transform t) { lp = t.lp; lr = t.lr; ls = t.ls; }
        public Transform parent { get { return parentT; } set { SetParent(value, true); } }
        public Transform root { get { var t = this; while (t.parentT != null) t = t.parentT; return t; } }
        public int childCount => children.Count;
        public Transform GetChild(int i) => children[i];
        public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
        public bool hasChanged { get; set; }
        public void SetParent(Transform p) => SetParent(p, true);
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == parentT) return;
            Vector3 wp = position, wsc = lossyScale; Quaternion wr = rotation;
            var before = gameObject.CollectActive();
            SetParentRaw(p);
            if (worldPositionStays)
            {
                position = wp; rotation = wr;
                var ps = p != null ? p.lossyScale : Vector3.one;
                ls = new Vector3(ps.x != 0 ? wsc.x / ps.x : 0, ps.y != 0 ? wsc.y / ps.y : 0, ps.z != 0 ? wsc.z / ps.z : 0);
            }
            if (!gameObject.IsAsset) EngineLoop.ActivationChanged(before, gameObject);
        }
        internal void SetParentRaw(Transform p)
        {
            parentT?.children.Remove(this);
            parentT = p;
            p?.children.Add(this);
            GameObject.SetRoot(gameObject, p == null);
            hasChanged = true;
        }
        public Transform Find(string path)
        {
            var t = this;
            foreach (var part in path.Split('/'))
            {
                if (part == "") continue;
                if (part == "..") { t = t.parentT; if (t == null) return null; continue; }
                Transform next = null;
                foreach (var c in t.children) if (c.gameObject.name == part) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        public Vector3 localPosition { get { return lp; } set { lp = value; hasChanged = true; } }
        public Quaternion localRotation { get { return lr; } set { lr = value; hasChanged = true; } }
        public Vector3 localScale { get { return ls; } set { ls = value; hasChanged = true; } }
        public Vector3 position
        {
            get { return parentT != null ? parentT.TransformPoint(lp) : lp; }
            set { localPosition = parentT != null ? parentT.InverseTransformPoint(value) : value; }
        }
        public Quaternion rotation
        {
            get { return parentT != null ? parentT.rotation * lr : lr; }
            set { localRotation = parentT != null ? Quaternion.Inverse(parentT.rotation) * value : value; }
        }
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 lossyScale => parentT != null ? Vector3.Scale(parentT.lossyScale, ls) : ls;
        /// <summary>
        /// right and up are read-only here, while Unity lets both be set to rotate the transform;
        /// only forward has a setter in this stub.
        /// </summary>
        public Vector3 right { get { return rotation * Vector3.right; } }
        public Vector3 up { get { return rotation * Vector3.up; } }
        public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
        public Vector3 TransformPoint(Vector3 p)
        {
            var q = lr * Vector3.Scale(ls, p) + lp;
            return parentT != null ? parentT.TransformPoint(q) : q;
        }
        public Vector3 TransformPoint(float x, float y, float z) => TransformPoint(new Vector3(x, y, z));
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            if (parentT != null) p = parentT.InverseTransformPoint(p);
            var q = Quaternion.Inverse(lr) * (p - lp);
            return new Vector3(ls.x != 0 ? q.x / ls.x : 0, ls.y != 0 ? q.y / ls.y : 0, ls.z != 0 ? q.z / ls.z : 0);
        }
        public Vector3 InverseTransformPoint(float x, float y, float z) => InverseTransformPoint(new Vector3(x, y, z));
        public Vector3 TransformDirection(Vector3 d) => rotation * d;
        public void Translate(Vector3 d) => Translate(d, Space.Self);
        public void Translate(Vector3 d, Space s) { position += s == Space.Self ? TransformDirection(d) : d; }
        public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));
        public void Rotate(Vector3 e) => Rotate(e, Space.Self);
        public void Rotate(Vector3 e, Space s) { if (s == Space.Self) localRotation = lr * Quaternion.Euler(e); else rotation = Quaternion.Euler(e) * rotation; }
        public void Rotate(float x, float y, float z) => Rotate(new Vector3(x, y, z));
        public void Rotate(Vector3 axis, float angle) { localRotation = lr * Quaternion.AngleAxis(angle, axis); }
        public void LookAt(Transform t) => LookAt(t.position);
        public void LookAt(Vector3 p) { var d = p - position; if (d.sqrMagnitude > 0) rotation = Quaternion.LookRotation(d); }
    }

    public partial class Behaviour : Component
    {
        internal bool enabledValue = true;
        public bool enabled
        {
            get { return enabledValue; }
            set
            {
                if (enabledValue == value) return;
                enabledValue = value;
                if (go != null && go.activeInHierarchy && !destroyed) EngineLoop.EnabledChanged(this, value);
            }
        }
        public bool isActiveAndEnabled => enabledValue && go != null && go.activeInHierarchy;
    }

    public partial class ScriptableObject : Object
    {
        /// <summary>
        /// Only the constructor runs here, whereas Unity's CreateInstance also sends Awake and
        /// OnEnable to the new instance.
        /// </summary>
        public static ScriptableObject CreateInstance(Type t) => (ScriptableObject)Activator.CreateInstance(t, true);
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
    }

    public partial class TrackedReference
    {
        public static bool operator ==(TrackedReference a, TrackedReference b) => ReferenceEquals(a, b);
        public static bool operator !=(TrackedReference a, TrackedReference b) => !ReferenceEquals(a, b);
        public override bool Equals(object o) => ReferenceEquals(this, o);
        public override int GetHashCode() => base.GetHashCode();
        public static implicit operator bool(TrackedReference r) => (object)r != null;
    }
}
