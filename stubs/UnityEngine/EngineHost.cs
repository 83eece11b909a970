// Stand-in of the game engine's player loop: scenes, messages, frames, Invoke, coroutines,
// deferred Destroy, Instantiate, Resources and input. A host program builds the scenes and drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineHost
    {
        internal sealed class Invocation
        {
            public string method;
            public float due;
            public float repeat;
        }

        sealed class PendingDestroy
        {
            public Object target;
            public float due;
        }

        static readonly List<GameObject> sceneObjects = new List<GameObject>();
        static readonly List<Component> components = new List<Component>();
        static readonly List<PendingDestroy> destroys = new List<PendingDestroy>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, Object> resources = new Dictionary<string, Object>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> released = new HashSet<KeyCode>();
        static HashSet<KeyCode> down = new HashSet<KeyCode>();
        static HashSet<KeyCode> up = new HashSet<KeyCode>();
        static bool building;
        static long nextOrder;
        static string pendingScene;

        /// <summary>Name of the scene that is loaded now.</summary>
        public static string SceneName { get; private set; }
        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }
        /// <summary>Frames run so far.</summary>
        public static long FrameCount { get; private set; }
        /// <summary>Exceptions thrown by scripts, logged and passed over as the engine does.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        /// <summary>Forgets every scene object, scene, resource, key and error; prefs go to the given file.</summary>
        public static void Reset(string prefsPath)
        {
            foreach (GameObject go in sceneObjects)
            {
                go.destroyed = true;
                foreach (Component c in go.components) c.destroyed = true;
            }
            sceneObjects.Clear();
            components.Clear();
            destroys.Clear();
            scenes.Clear();
            resources.Clear();
            held.Clear(); pressed.Clear(); released.Clear(); down.Clear(); up.Clear();
            Errors.Clear();
            pendingScene = null;
            SceneName = null;
            QuitRequested = false;
            FrameCount = 0;
            Time.time = 0; Time.deltaTime = 0; Time.timeScale = 1;
            PlayerPrefs.Open(prefsPath);
        }

        public static void RegisterScene(string name, Action build) { scenes[name] = build; }
        public static void RegisterResource(string path, Object asset) { resources[path] = asset; }
        internal static Object LoadResource(string path) { return resources.TryGetValue(path, out Object o) ? o : null; }

        /// <summary>A prefab: an asset that is in no scene and gets no messages; Instantiate gives live copies.</summary>
        public static GameObject Prefab(string name)
        {
            GameObject go = new GameObject(name);
            MarkAsset(go);
            return go;
        }

        internal static void MarkAsset(GameObject go)
        {
            go.asset = true;
            sceneObjects.Remove(go);
            foreach (Component c in go.components) components.Remove(c);
            foreach (Transform child in go.transform.children) MarkAsset(child.gameObject);
        }

        /// <summary>Unloads the current scene, builds the named one through the host and wakes it.</summary>
        public static void LoadScene(string name)
        {
            if (!scenes.TryGetValue(name, out Action build)) throw new ArgumentException("no scene " + name);
            foreach (GameObject go in sceneObjects.ToArray())
                if (go.transform.parent == null) DestroyNow(go);
            sceneObjects.Clear();
            components.Clear();
            destroys.Clear();
            SceneName = name;
            building = true;
            try { build(); }
            finally { building = false; }
            foreach (GameObject go in sceneObjects.ToArray())
                if (go.transform.parent == null) Wake(go);
        }

        /// <summary>
        /// A name that was never registered makes the Frame that loads it throw ArgumentException,
        /// whereas Unity's SceneManager.LoadScene only logs an error and keeps the current scene.
        /// </summary>
        internal static void RequestScene(string name) { pendingScene = name; }

        public static void Press(KeyCode key) { pressed.Add(key); held.Add(key); }
        public static void Release(KeyCode key) { released.Add(key); held.Remove(key); }
        internal static bool KeyDown(KeyCode k) { return down.Contains(k); }
        internal static bool KeyUp(KeyCode k) { return up.Contains(k); }
        internal static bool Key(KeyCode k) { return held.Contains(k); }

        /// <summary>Every live scene object, in the order it was made.</summary>
        public static IList<GameObject> Objects { get { return sceneObjects.AsReadOnly(); } }

        /// <summary>Runs one frame of dt seconds.</summary>
        public static void Frame(float dt)
        {
            FrameCount++;
            down = new HashSet<KeyCode>(pressed); pressed.Clear();
            up = new HashSet<KeyCode>(released); released.Clear();
            Time.deltaTime = dt * Time.timeScale;
            Time.time += Time.deltaTime;

            // Each frame here sends only Start and Update, then runs invokes, coroutines and due
            // destroys; unlike Unity, FixedUpdate, LateUpdate, OnGUI and physics or trigger
            // messages are never sent.
            Component[] snapshot = components.ToArray();
            foreach (Component c in snapshot)
            {
                if (c is MonoBehaviour m && !m.started && m.awakened && !m.destroyed && m.isActiveAndEnabled)
                {
                    m.started = true;
                    Call(m, "Start", null);
                }
            }
            foreach (Component c in snapshot)
            {
                if (c is MonoBehaviour m && m.started && !m.destroyed && m.isActiveAndEnabled) Call(m, "Update", null);
            }
            foreach (Component c in snapshot)
            {
                if (!(c is MonoBehaviour m) || m.destroyed) continue;
                foreach (Invocation inv in m.invokes.ToArray())
                {
                    if (inv.due > Time.time || m.destroyed || !m.invokes.Contains(inv)) continue;
                    if (inv.repeat > 0) inv.due += inv.repeat;
                    else m.invokes.Remove(inv);
                    // An Invoke that names a method which does not exist does nothing here,
                    // whereas Unity logs an error that the method couldn't be called.
                    Call(m, inv.method, null);
                }
            }
            foreach (Component c in snapshot)
            {
                if (!(c is MonoBehaviour m) || m.destroyed || !m.gameObject.activeInHierarchy) continue;
                foreach (Coroutine co in m.coroutines.ToArray())
                    if (!co.stopped && FrameCount >= co.resumeFrame && Time.time >= co.resumeTime) Step(co);
            }
            foreach (PendingDestroy p in destroys.ToArray())
            {
                if (p.due > Time.time) continue;
                destroys.Remove(p);
                if (!p.target.destroyed) DestroyNow(p.target);
            }
            components.RemoveAll(c => c.destroyed);
            if (pendingScene != null)
            {
                string name = pendingScene;
                pendingScene = null;
                LoadScene(name);
            }
        }

        internal static void Register(GameObject go) { sceneObjects.Add(go); }

        internal static Component AddComponent(GameObject go, Type type, bool wake)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.gameObjectRef = go;
            c.name = go.name;
            c.order = nextOrder++;
            go.components.Add(c);
            if (!go.asset) components.Add(c);
            if (wake && !building && !go.asset && go.activeInHierarchy) WakeComponent(c);
            return c;
        }

        static void Wake(GameObject go)
        {
            if (go.destroyed || !go.activeInHierarchy) return;
            foreach (Component c in go.components.ToArray()) WakeComponent(c);
            foreach (Transform child in go.transform.children.ToArray()) Wake(child.gameObject);
        }

        static void WakeComponent(Component c)
        {
            if (c.destroyed || !c.gameObject.activeInHierarchy) return;
            if (!c.awakened)
            {
                c.awakened = true;
                if (c is MonoBehaviour m0) Call(m0, "Awake", null);
            }
            if (c is MonoBehaviour m && m.enabledValue && !m.live && !c.destroyed && c.gameObject.activeInHierarchy)
            {
                m.live = true;
                Call(m, "OnEnable", null);
            }
        }

        internal static void SetActive(GameObject go, bool value)
        {
            if (go.activeSelfValue == value) return;
            bool was = go.activeInHierarchy;
            go.activeSelfValue = value;
            if (go.asset || building || go.destroyed || was == go.activeInHierarchy) return;
            if (value) Wake(go);
            else Sleep(go);
        }

        static void Sleep(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (!(c is MonoBehaviour m) || !m.awakened) continue;
                m.StopAllCoroutines();
                if (m.live)
                {
                    m.live = false;
                    Call(m, "OnDisable", null);
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelfValue) Sleep(child.gameObject);
        }

        internal static void SetEnabled(Behaviour b, bool value)
        {
            if (b.enabledValue == value) return;
            b.enabledValue = value;
            if (building || b.gameObject.asset || !b.awakened || !b.gameObject.activeInHierarchy || !(b is MonoBehaviour m) || m.live == value) return;
            m.live = value;
            Call(m, value ? "OnEnable" : "OnDisable", null);
        }

        internal static void Destroy(Object obj, float t)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed) return;
            destroys.Add(new PendingDestroy { target = obj, due = Time.time + t });
        }

        static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
                foreach (Component c in go.components.ToArray()) DestroyComponent(c);
                go.destroyed = true;
                go.transform.parent?.children.Remove(go.transform);
                sceneObjects.Remove(go);
            }
            else if (obj is Component comp)
            {
                DestroyComponent(comp);
                comp.gameObject.components.Remove(comp);
            }
            else obj.destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c.destroyed) return;
            if (c is MonoBehaviour m && m.awakened)
            {
                if (m.live) Call(m, "OnDisable", null);
                m.live = false;
                Call(m, "OnDestroy", null);
                m.invokes.Clear();
                m.StopAllCoroutines();
            }
            c.destroyed = true;
        }

        internal static void AddInvoke(MonoBehaviour m, string method, float time, float repeat)
        {
            m.invokes.Add(new Invocation { method = method, due = Time.time + time, repeat = repeat });
        }

        internal static Coroutine StartCoroutine(MonoBehaviour m, string method)
        {
            // Unlike Unity, this stub does not refuse a coroutine on an inactive GameObject; Unity
            // logs an error in that case and starts nothing.
            MethodInfo mi = FindMethod(m.GetType(), method);
            if (mi == null) { Debug.LogError("Coroutine '" + method + "' couldn't be started"); return null; }
            Coroutine co = new Coroutine { owner = m, routine = (IEnumerator)mi.Invoke(m, null), name = method };
            m.coroutines.Add(co);
            Step(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            bool more;
            try { more = co.routine.MoveNext(); }
            catch (Exception e) { Report(e); more = false; }
            if (!more || co.stopped)
            {
                co.owner.coroutines.Remove(co);
                return;
            }
            object y = co.routine.Current;
            // Every yielded value other than WaitForSeconds resumes on the next frame here,
            // including WaitForEndOfFrame and a nested Coroutine; Unity resumes WaitForEndOfFrame
            // later in the same frame and waits for a yielded Coroutine to finish.
            co.resumeFrame = FrameCount + 1;
            co.resumeTime = y is WaitForSeconds w ? Time.time + w.seconds : 0f;
        }

        /// <summary>Calls a message by name: the most derived method of that name, whatever its access.</summary>
        public static object Call(MonoBehaviour target, string method, object arg)
        {
            MethodInfo mi = FindMethod(target.GetType(), method);
            if (mi == null) return null;
            int n = mi.GetParameters().Length;
            try { return mi.Invoke(target, n == 0 ? null : new[] { arg }); }
            catch (TargetInvocationException e) { Report(e.InnerException); return null; }
        }

        static void Report(Exception e)
        {
            Errors.Add(e);
            Console.Error.WriteLine(e);
        }

        static MethodInfo FindMethod(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (mi.Name == name && mi.GetParameters().Length <= 1) { found = mi; break; }
                }
                if (found != null) break;
            }
            methods[(type, name)] = found;
            return found;
        }

        // ---------------------------------------------------------------- Instantiate

        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation, Transform parent)
        {
            if (original is Component comp)
            {
                GameObject copy = (GameObject)Clone(comp.gameObject, position, rotation, parent);
                int index = comp.gameObject.components.IndexOf(comp);
                return copy.components[index];
            }
            // Only GameObjects and components can be copied here; Unity's Instantiate also copies
            // other objects, such as ScriptableObjects, and gives this error only for null.
            if (!(original is GameObject source))
                throw new ArgumentException("The Object you want to instantiate is null or not a GameObject.");

            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject root = CopyTree(source, map);
            root.name = source.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component from) CopyFields(from, (Component)pair.Value, map);

            bool asset = parent != null && parent.gameObject.asset;
            if (parent != null) root.transform.SetParent(parent, false);
            if (position.HasValue) root.transform.position = position.Value;
            if (rotation.HasValue) root.transform.rotation = rotation.Value;
            if (!asset && !building) Wake(root);
            return root;
        }

        static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(source.name);
            go.layer = source.layer;
            go.tag = source.tag;
            go.activeSelfValue = source.activeSelfValue;
            map[source] = go;
            map[source.transform] = go.transform;
            go.transform.localPosition = source.transform.localPosition;
            go.transform.localRotation = source.transform.localRotation;
            go.transform.localScale = source.transform.localScale;
            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                map[c] = AddComponent(go, c.GetType(), false);
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject copy = CopyTree(child.gameObject, map);
                copy.transform.SetParent(go.transform, false);
            }
            return go;
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            if (from is Behaviour b) ((Behaviour)to).enabledValue = b.enabledValue;
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != null; t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || !(f.IsPublic || f.IsDefined(typeof(SerializeField), false))) continue;
                    if (typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map.TryGetValue(o, out Object copy) ? copy : o;
            if (value is Array array)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(Remap(item, map));
                return copy;
            }
            // Any other reference value, such as an instance of a plain class or a dictionary, is
            // shared by the original and the copy here; Unity gives the copy its own deep copy of
            // serializable classes and skips types it cannot serialize.
            return value;
        }
    }
}
