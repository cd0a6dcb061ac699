// Stand-in for Battlehub Runtime Editor's RTCommon (IOC registry, IRTE with selection, undo, tools and drag-drop,
// RuntimeWindow, ExposeToEditor, EditorExtension, RenderPipelineInfo) and RTHandles/RTGizmos/Utils: the registry,
// selection, object list and undo records do their plain work; windows and handles draw nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using Object = UnityEngine.Object;

namespace Battlehub.RTCommon
{
    /// <summary>Registry of services: named, plain and fallback registrations; Resolve prefers a plain one.</summary>
    public class IOCContainer
    {
        readonly Dictionary<Type, List<Func<object>>> m_registered = new Dictionary<Type, List<Func<object>>>();
        readonly Dictionary<Type, List<Func<object>>> m_fallbacks = new Dictionary<Type, List<Func<object>>>();
        readonly Dictionary<string, Func<object>> m_named = new Dictionary<string, Func<object>>();
        readonly Dictionary<object, Func<object>> m_funcs = new Dictionary<object, Func<object>>();

        static string Key<T>(string name) => typeof(T).FullName + "/" + name;
        Func<object> F(object instance) { if (!m_funcs.TryGetValue(instance, out var f)) m_funcs[instance] = f = () => instance; return f; }
        static void Add(Dictionary<Type, List<Func<object>>> d, Type t, Func<object> f) { if (!d.TryGetValue(t, out var l)) d[t] = l = new List<Func<object>>(); l.Add(f); }
        static void Remove(Dictionary<Type, List<Func<object>>> d, Type t, Func<object> f) { if (d.TryGetValue(t, out var l)) { l.Remove(f); if (l.Count == 0) d.Remove(t); } }

        public bool IsRegistered<T>() => m_registered.ContainsKey(typeof(T));
        public bool IsFallbackRegistered<T>() => m_fallbacks.ContainsKey(typeof(T));
        public void Register<T>(Func<T> func) => Add(m_registered, typeof(T), () => func());
        public void Register<T>(T instance) => Add(m_registered, typeof(T), F(instance));
        public void Register<T>(string name, T instance) => m_named[Key<T>(name)] = F(instance);
        public void Register<T>(string name, Func<T> func) => m_named[Key<T>(name)] = () => func();
        public void Unregister<T>(T instance) => Remove(m_registered, typeof(T), F(instance));
        public void Unregister<T>(Func<T> func) => m_registered.Remove(typeof(T));
        public void Unregister<T>() => m_registered.Remove(typeof(T));
        public void Unregister<T>(string name, T instance) => m_named.Remove(Key<T>(name));
        public void Unregister<T>(string name) => m_named.Remove(Key<T>(name));
        public void RegisterFallback<T>(T instance) => Add(m_fallbacks, typeof(T), F(instance));
        public void RegisterFallback<T>(Func<T> func) => Add(m_fallbacks, typeof(T), () => func());
        public void UnregisterFallback<T>(T instance) => Remove(m_fallbacks, typeof(T), F(instance));
        public void UnregisterFallback<T>(Func<T> func) => m_fallbacks.Remove(typeof(T));
        public void UnregisterFallback<T>() => m_fallbacks.Remove(typeof(T));
        public T Resolve<T>()
        {
            if (m_registered.TryGetValue(typeof(T), out var l) && l.Count > 0) return (T)l[l.Count - 1]();
            if (m_fallbacks.TryGetValue(typeof(T), out l) && l.Count > 0) return (T)l[l.Count - 1]();
            return default;
        }
        public T Resolve<T>(string name) => m_named.TryGetValue(Key<T>(name), out var f) ? (T)f() : default;
        public T[] ResolveAll<T>() => m_registered.TryGetValue(typeof(T), out var l) ? l.Select(f => (T)f()).ToArray() : new T[0];
        public void Clear() { m_registered.Clear(); m_fallbacks.Clear(); m_named.Clear(); m_funcs.Clear(); }
    }

    public static class IOC
    {
        static readonly IOCContainer s_container = new IOCContainer();
        public static bool IsRegistered<T>() => s_container.IsRegistered<T>();
        public static bool IsFallbackRegistered<T>() => s_container.IsFallbackRegistered<T>();
        public static void Register<T>(Func<T> func) => s_container.Register(func);
        public static void Register<T>(T instance) => s_container.Register(instance);
        public static void Register<T>(string name, T instance) => s_container.Register(name, instance);
        public static void Register<T>(string name, Func<T> func) => s_container.Register(name, func);
        public static void Unregister<T>(T instance) => s_container.Unregister(instance);
        public static void Unregister<T>(Func<T> func) => s_container.Unregister(func);
        public static void Unregister<T>() => s_container.Unregister<T>();
        public static void Unregister<T>(string name, T instance) => s_container.Unregister(name, instance);
        public static void Unregister<T>(string name) => s_container.Unregister<T>(name);
        public static void RegisterFallback<T>(T instance) => s_container.RegisterFallback(instance);
        public static void RegisterFallback<T>(Func<T> func) => s_container.RegisterFallback(func);
        public static void UnregisterFallback<T>(T instance) => s_container.UnregisterFallback(instance);
        public static void UnregisterFallback<T>(Func<T> func) => s_container.UnregisterFallback(func);
        public static void UnregisterFallback<T>() => s_container.UnregisterFallback<T>();
        public static T Resolve<T>() => s_container.Resolve<T>();
        public static T Resolve<T>(string name) => s_container.Resolve<T>(name);
        public static T[] ResolveAll<T>() => s_container.ResolveAll<T>();
        public static void ClearAll() => s_container.Clear();
    }

    public enum RuntimeWindowType { None = 0, Game = 1, Scene = 2, Hierarchy = 3, Project = 4, ProjectTree = 5, ProjectFolder = 6, Inspector = 7, Console = 8, Animation = 9, ToolsPanel = 20, ImportFile = 21, OpenProject = 22, SelectAssetLibrary = 23, ImportAssets = 24, SaveScene = 25, About = 26, SaveAsset = 27, SelectObject = 50, SelectColor = 51, SelectFile = 52, SaveFile = 53, Custom = 500 }
    public enum RuntimeTool { None, Move, Rotate, Scale, View, Rect, Custom }
    public enum RuntimePivotMode { Center, Pivot }
    public enum RuntimePivotRotation { Local, Global }
    public enum SelectionMode { Single, Additive }
    public enum KnownCursor { DropAllowed, DropNotAllowed, HResize, VResize, Drag }
    public enum RPType { Legacy, Standard, Lightweight, URP, HDRP }

    public delegate void RuntimeSelectionChanged(Object[] unselectedObjects);
    public delegate void RuntimeUndoEventHandler();
    public delegate void RuntimeToolsEvent();
    public delegate bool ApplyCallback(Record record);
    public delegate void PurgeCallback(Record record);
    public delegate bool EraseReferenceCallback(Record record, object referenceToErase);

    public class Record
    {
        public object Target { get; }
        public object State { get; set; }
        public object NewState { get; set; }
        readonly ApplyCallback m_apply;
        readonly PurgeCallback m_purge;
        public Record(object target, object state, ApplyCallback apply, PurgeCallback purge) { Target = target; State = state; m_apply = apply; m_purge = purge; }
        public Record(object target, object state, object newState, ApplyCallback apply, PurgeCallback purge) : this(target, state, apply, purge) { NewState = newState; }
        public bool Apply() => m_apply == null || m_apply(this);
        public void Purge() => m_purge?.Invoke(this);
    }

    public interface IRuntimeSelection
    {
        event RuntimeSelectionChanged SelectionChanged;
        bool Enabled { get; set; }
        GameObject activeGameObject { get; set; }
        Object activeObject { get; set; }
        Object[] objects { get; set; }
        GameObject[] gameObjects { get; }
        int Length { get; }
        bool IsSelected(Object obj);
        void Select(Object activeObject, Object[] selection);
    }

    public class RuntimeSelection : IRuntimeSelection
    {
        Object[] m_objects = new Object[0];
        Object m_active;
        public event RuntimeSelectionChanged SelectionChanged;
        public bool Enabled { get; set; } = true;
        public GameObject activeGameObject { get => m_active as GameObject; set => Select(value, value != null ? new Object[] { value } : null); }
        public Object activeObject { get => m_active; set => Select(value, value != null ? new[] { value } : null); }
        public Object[] objects { get => m_objects; set => Select(value != null && value.Length > 0 ? value[0] : null, value); }
        public GameObject[] gameObjects => m_objects.OfType<GameObject>().Where(g => g).ToArray();
        public int Length => m_objects.Length;
        public bool IsSelected(Object obj) => m_objects.Contains(obj);
        public void Select(Object active, Object[] selection)
        {
            Object[] old = m_objects;
            m_objects = selection?.Where(o => o != null).ToArray() ?? new Object[0];
            m_active = active;
            SelectionChanged?.Invoke(old);
        }
    }

    public interface IRuntimeUndo
    {
        event RuntimeUndoEventHandler UndoCompleted;
        event RuntimeUndoEventHandler RedoCompleted;
        event RuntimeUndoEventHandler StateChanged;
        bool Enabled { get; set; }
        bool CanUndo { get; }
        bool CanRedo { get; }
        void BeginRecord();
        void EndRecord();
        Record CreateRecord(ApplyCallback redoCallback, ApplyCallback undoCallback, PurgeCallback purgeCallback = null, EraseReferenceCallback eraseCallback = null);
        Record CreateRecord(object target, object newState, object oldState, ApplyCallback redoCallback, ApplyCallback undoCallback, PurgeCallback purgeCallback = null, EraseReferenceCallback eraseCallback = null);
        void BeginRecordValue(object target, MemberInfo memberInfo);
        void BeginRecordValue(object target, object accessor, MemberInfo memberInfo);
        void EndRecordValue(object target, MemberInfo memberInfo, Action<object, object> targetErased = null);
        void EndRecordValue(object target, MemberInfo memberInfo, Action afterRedo, Action afterUndo);
        void EndRecordValue(object target, object accessor, MemberInfo memberInfo, Action<object, object> targetErased = null);
        void RegisterCreatedObjects(ExposeToEditor[] createdObjects, Action afterRedo = null, Action afterUndo = null);
        void DestroyObjects(ExposeToEditor[] destroyedObjects, Action afterRedo = null, Action afterUndo = null);
        void Undo();
        void Redo();
        void Purge();
    }

    /// <summary>Undo stack of record groups; values are recorded by reflection on the member.</summary>
    public class RuntimeUndo : IRuntimeUndo
    {
        readonly List<List<Record>> m_stack = new List<List<Record>>();
        int m_pos;
        List<Record> m_group;
        readonly Dictionary<(object, MemberInfo), object> m_pending = new Dictionary<(object, MemberInfo), object>();
        public event RuntimeUndoEventHandler UndoCompleted, RedoCompleted, StateChanged;
        public bool Enabled { get; set; } = true;
        public bool CanUndo => m_pos > 0;
        public bool CanRedo => m_pos < m_stack.Count;
        public void BeginRecord() { if (m_group == null) m_group = new List<Record>(); }
        public void EndRecord()
        {
            if (m_group == null) return;
            List<Record> g = m_group; m_group = null;
            if (g.Count == 0 || !Enabled) return;
            m_stack.RemoveRange(m_pos, m_stack.Count - m_pos);
            m_stack.Add(g); m_pos++;
            StateChanged?.Invoke();
        }
        void Add(Record r) { bool own = m_group == null; BeginRecord(); m_group.Add(r); if (own) EndRecord(); }
        public Record CreateRecord(ApplyCallback redo, ApplyCallback undo, PurgeCallback purge = null, EraseReferenceCallback erase = null) => CreateRecord(null, null, null, redo, undo, purge, erase);
        public Record CreateRecord(object target, object newState, object oldState, ApplyCallback redo, ApplyCallback undo, PurgeCallback purge = null, EraseReferenceCallback erase = null)
        {
            var r = new UndoRecord(target, oldState, newState, redo, undo, purge);
            Add(r);
            return r;
        }
        static object Get(object target, MemberInfo m) => m is PropertyInfo p ? p.GetValue(target) : m is FieldInfo f ? f.GetValue(target) : null;
        static void Set(object target, MemberInfo m, object v) { if (m is PropertyInfo p) p.SetValue(target, v); else if (m is FieldInfo f) f.SetValue(target, v); }
        public void BeginRecordValue(object target, MemberInfo m) => BeginRecordValue(target, target, m);
        public void BeginRecordValue(object target, object accessor, MemberInfo m) => m_pending[(accessor, m)] = Get(accessor, m);
        public void EndRecordValue(object target, MemberInfo m, Action<object, object> erased = null) => EndRecordValue(target, target, m, erased);
        public void EndRecordValue(object target, MemberInfo m, Action afterRedo, Action afterUndo)
        {
            m_pending.TryGetValue((target, m), out object old);
            m_pending.Remove((target, m));
            object now = Get(target, m);
            if (Equals(old, now)) return;
            CreateRecord(target, now, old, r => { Set(target, m, r.NewState); afterRedo?.Invoke(); return true; }, r => { Set(target, m, r.State); afterUndo?.Invoke(); return true; });
        }
        public void EndRecordValue(object target, object accessor, MemberInfo m, Action<object, object> erased = null)
        {
            m_pending.TryGetValue((accessor, m), out object old);
            m_pending.Remove((accessor, m));
            object now = Get(accessor, m);
            if (Equals(old, now)) return;
            CreateRecord(accessor, now, old, r => { Set(accessor, m, r.NewState); return true; }, r => { Set(accessor, m, r.State); return true; });
        }
        public void RegisterCreatedObjects(ExposeToEditor[] created, Action afterRedo = null, Action afterUndo = null) =>
            CreateRecord(created, null, null, r => { foreach (var o in created) o.gameObject.SetActive(true); afterRedo?.Invoke(); return true; }, r => { foreach (var o in created) o.gameObject.SetActive(false); afterUndo?.Invoke(); return true; });
        public void DestroyObjects(ExposeToEditor[] destroyed, Action afterRedo = null, Action afterUndo = null)
        {
            foreach (var o in destroyed) o.gameObject.SetActive(false);
            CreateRecord(destroyed, null, null, r => { foreach (var o in destroyed) o.gameObject.SetActive(false); afterRedo?.Invoke(); return true; }, r => { foreach (var o in destroyed) o.gameObject.SetActive(true); afterUndo?.Invoke(); return true; });
        }
        public void Undo()
        {
            if (!CanUndo) return;
            m_pos--;
            foreach (Record r in Enumerable.Reverse(m_stack[m_pos])) ((UndoRecord)r).Undo();
            UndoCompleted?.Invoke(); StateChanged?.Invoke();
        }
        public void Redo()
        {
            if (!CanRedo) return;
            foreach (Record r in m_stack[m_pos]) r.Apply();
            m_pos++;
            RedoCompleted?.Invoke(); StateChanged?.Invoke();
        }
        public void Purge() { foreach (var g in m_stack) foreach (var r in g) r.Purge(); m_stack.Clear(); m_pos = 0; StateChanged?.Invoke(); }

        class UndoRecord : Record
        {
            readonly ApplyCallback m_undo;
            public UndoRecord(object target, object state, object newState, ApplyCallback redo, ApplyCallback undo, PurgeCallback purge) : base(target, state, newState, redo, purge) { m_undo = undo; }
            public void Undo() => m_undo?.Invoke(this);
        }
    }

    public class RuntimeTools
    {
        RuntimeTool m_current = RuntimeTool.Move;
        RuntimePivotMode m_pivotMode;
        RuntimePivotRotation m_pivotRotation;
        SelectionMode m_selectionMode;
        public event RuntimeToolsEvent ToolChanged, PivotModeChanged, PivotRotationChanged, SelectionModeChanged, IsSnappingChanged;
        public RuntimeTool Current { get => m_current; set { if (m_current != value) { m_current = value; ToolChanged?.Invoke(); } } }
        public RuntimePivotMode PivotMode { get => m_pivotMode; set { m_pivotMode = value; PivotModeChanged?.Invoke(); } }
        public RuntimePivotRotation PivotRotation { get => m_pivotRotation; set { m_pivotRotation = value; PivotRotationChanged?.Invoke(); } }
        public SelectionMode SelectionMode { get => m_selectionMode; set { m_selectionMode = value; SelectionModeChanged?.Invoke(); } }
        public bool UnitSnapping { get; set; }
        public bool IsViewing { get; set; }
        public Object ActiveTool { get; set; }
    }

    public interface IDragDrop
    {
        object[] DragObjects { get; }
        object Source { get; }
        bool InProgress { get; }
        void SetCursor(KnownCursor cursor);
        void RaiseBeginDrag(object source, object[] dragItems, PointerEventData pointerEventData, KnownCursor cursor = KnownCursor.DropNotAllowed);
        void RaiseDrag(PointerEventData eventData);
        void RaiseDrop(PointerEventData pointerEventData);
        void Reset();
    }

    public class DragDrop : IDragDrop
    {
        public object[] DragObjects { get; private set; } = new object[0];
        public object Source { get; private set; }
        public bool InProgress { get; private set; }
        /// <summary>
        /// Does nothing in this stub; the real DragDrop changes the cursor shown during the drag.
        /// </summary>
        public void SetCursor(KnownCursor cursor) { }
        public void RaiseBeginDrag(object source, object[] dragItems, PointerEventData e, KnownCursor cursor = KnownCursor.DropNotAllowed) { Source = source; DragObjects = dragItems ?? new object[0]; InProgress = true; }
        public void RaiseDrag(PointerEventData e) { }
        public void RaiseDrop(PointerEventData e) => Reset();
        public void Reset() { DragObjects = new object[0]; Source = null; InProgress = false; }
    }

    public delegate void ExposeToEditorEvent(ExposeToEditor obj);
    public delegate void ExposeToEditorComponentEvent(ExposeToEditor obj, Component component);

    public interface IRuntimeObjects
    {
        event ExposeToEditorEvent Awaked, Started;
        event ExposeToEditorComponentEvent ComponentAdded;
        IEnumerable<ExposeToEditor> Get(bool rootsOnly, bool useCache = true);
    }

    public class RuntimeObjects : IRuntimeObjects
    {
        public event ExposeToEditorEvent Awaked, Started;
        public event ExposeToEditorComponentEvent ComponentAdded;
        public IEnumerable<ExposeToEditor> Get(bool rootsOnly, bool useCache = true) =>
            Object.FindObjectsOfType<ExposeToEditor>().Where(e => !rootsOnly || e.GetParent() == null);
        internal void RaiseAwaked(ExposeToEditor e) => Awaked?.Invoke(e);
        internal void RaiseStarted(ExposeToEditor e) => Started?.Invoke(e);
        internal void RaiseComponentAdded(ExposeToEditor e, Component c) => ComponentAdded?.Invoke(e, c);
    }

    public class CameraLayerSettings
    {
        public int AllScenesLayer = 30, ExtraLayer = 31;
        public int RaycastMask => ~((1 << ExtraLayer) | (1 << AllScenesLayer));
    }

    public interface IInput
    {
        bool IsAnyKeyDown();
        bool GetKey(KeyCode key);
        bool GetKeyDown(KeyCode key);
        bool GetKeyUp(KeyCode key);
        bool GetPointer(int button);
        bool GetPointerDown(int button);
        bool GetPointerUp(int button);
        Vector3 GetPointerXY(int pointer);
        float GetAxis(InputAxis axis);
    }
    public enum InputAxis { X, Y, Z, Horizontal, Vertical }
    public class DisabledInput : IInput
    {
        public bool IsAnyKeyDown() => false;
        public bool GetKey(KeyCode key) => false;
        public bool GetKeyDown(KeyCode key) => false;
        public bool GetKeyUp(KeyCode key) => false;
        public bool GetPointer(int button) => false;
        public bool GetPointerDown(int button) => false;
        public bool GetPointerUp(int button) => false;
        public Vector3 GetPointerXY(int pointer) => Vector3.zero;
        public float GetAxis(InputAxis axis) => 0f;
    }

    public delegate void RTEEvent();
    public delegate void RTEEvent<T>(T arg);

    public interface IRTE
    {
        event RTEEvent<RuntimeWindow> ActiveWindowChanged;
        event RTEEvent SceneLoading, SceneLoaded, SceneSaved;
        CameraLayerSettings CameraLayerSettings { get; }
        IInput Input { get; }
        IRuntimeSelection Selection { get; }
        IRuntimeUndo Undo { get; }
        RuntimeTools Tools { get; }
        IDragDrop DragDrop { get; }
        IRuntimeObjects Object { get; }
        RuntimeWindow ActiveWindow { get; }
        RuntimeWindow[] Windows { get; }
        Transform Root { get; }
        bool IsBusy { get; set; }
        bool IsPlaying { get; set; }
        bool IsOpened { get; set; }
        bool IsDirty { get; set; }
        RuntimeWindow GetWindow(RuntimeWindowType type);
        void ActivateWindow(RuntimeWindowType type);
        void ActivateWindow(RuntimeWindow window);
        void RegisterWindow(RuntimeWindow window);
        void UnregisterWindow(RuntimeWindow window);
        void RegisterCreatedObjects(GameObject[] gameObjects, bool select = true);
        void Duplicate(GameObject[] gameObjects);
        void Delete(GameObject[] gameObjects);
        void AddGameObjectToHierarchy(GameObject go, bool scaleStays = true);
        Battlehub.RTHandles.IRuntimeSceneComponent GetScenePivot();
        Coroutine StartCoroutine(IEnumerator method);
        void StopCoroutine(Coroutine coroutine);
        void StopCoroutine(IEnumerator method);
    }

    public interface IUIRaycaster { }

    /// <summary>Material colour and main texture under the property names of the render pipeline in use (Standard here).</summary>
    public static class MaterialExt
    {
        public static Color Color(this Material m) => m.color;
        public static void Color(this Material m, Color c) => m.color = c;
        public static Texture MainTexture(this Material m) => m.mainTexture;
        public static void MainTexture(this Material m, Texture t) => m.mainTexture = t;
        public static Vector2 MainTextureScale(this Material m) => m.mainTextureScale;
        public static void MainTextureScale(this Material m, Vector2 s) => m.mainTextureScale = s;
        public static Vector2 MainTextureOffset(this Material m) => m.mainTextureOffset;
        public static void MainTextureOffset(this Material m, Vector2 o) => m.mainTextureOffset = o;
    }


    public static class GameObjectExt
    {
        /// <summary>World bounds of all renderers under the object.</summary>
        public static Bounds CalculateBounds(this GameObject go)
        {
            Renderer[] rs = go.GetComponentsInChildren<Renderer>();
            if (rs.Length == 0) return new Bounds(go.transform.position, Vector3.zero);
            Bounds b = rs[0].bounds;
            foreach (Renderer r in rs) b.Encapsulate(r.bounds);
            return b;
        }
    }

    public static class RectTransformExt
    {
        public static void Stretch(this RectTransform rt) { rt.anchorMin = Vector2.zero; rt.anchorMax = Vector2.one; rt.offsetMin = Vector2.zero; rt.offsetMax = Vector2.zero; }
        public static void TopLeft(this RectTransform rt, Vector2 position, Vector2 size) { rt.anchorMin = new Vector2(0, 1); rt.anchorMax = new Vector2(0, 1); rt.pivot = new Vector2(0, 1); rt.anchoredPosition = position; rt.sizeDelta = size; }
    }

    public static class Texture2DExt
    {
        public static System.Threading.Tasks.Task<byte[]> Encode(this Texture2D texture, bool png) => System.Threading.Tasks.Task.FromResult(png ? texture.EncodeToPNG() : texture.EncodeToJPG());
    }

    /// <summary>Terrain data with the editor's defaults; TerrainModified is raised when a terrain is edited.</summary>
    public static class TerrainDataExt
    {
        public static event Action<Terrain> TerrainModified;
        public static TerrainData DefaultTerrainData() => DefaultTerrainData(new Vector3(200, 50, 200), 1);
        public static TerrainData DefaultTerrainData(Vector3 size, float resolution)
        {
            var data = new TerrainData { heightmapResolution = Mathf.NextPowerOfTwo(Mathf.Max(32, (int)(Mathf.Max(size.x, size.z) / Mathf.Max(0.01f, resolution)))) + 1 };
            data.size = size;
            return data;
        }
        public static void RaiseTerrainModified(Terrain terrain) => TerrainModified?.Invoke(terrain);
    }
    public interface IResourcePreviewUtility
    {
        float PreviewWidth { get; set; }
        float PreviewHeight { get; set; }
        Texture2D CreatePreview(object obj);
        byte[] CreatePreviewData(UnityEngine.Object obj, bool updateSelectionPreview = false);
    }
    public interface IRenderPipelineCameraUtility
    {
        void EnablePostProcessing(Camera camera, bool enable);
    }

    public static class RenderPipelineInfo
    {
        /// <summary>
        /// Fixed to Standard in this stub, so code that branches on URP or HDRP never takes those
        /// branches; the real RenderPipelineInfo reports the render pipeline asset actually in use.
        /// </summary>
        public static RPType Type => RPType.Standard;
        public static bool ForceUseRenderTextures { get; set; }
        public static string DefaultShaderName => "Standard";
        public static Material DefaultMaterial => new Material(Shader.Find(DefaultShaderName)) { name = "Default-Material" };
    }

    /// <summary>A MonoBehaviour that runs once the editor exists (OnEditorExist; OnEditorCreated for a later editor).</summary>
    public class EditorExtension : MonoBehaviour
    {
        protected virtual void Awake()
        {
            if (IOC.Resolve<IRTE>() != null) OnEditorExist();
            else RTEBase.Created += OnCreated;
        }
        void OnCreated(object e) { RTEBase.Created -= OnCreated; OnEditorCreated(e); }
        protected virtual void OnDestroy() { RTEBase.Created -= OnCreated; if (IOC.Resolve<IRTE>() != null) OnEditorClosed(); }
        protected virtual void OnEditorExist() => OnInit();
        protected virtual void OnEditorCreated(object obj) => OnEditorExist();
        protected virtual void OnEditorClosed() => OnCleanup();
        protected virtual void OnInit() { }
        protected virtual void OnCleanup() { }
    }

    /// <summary>The runtime editor object: selection, undo, tools, drag-drop, object list and windows.</summary>
    public class RTEBase : MonoBehaviour, IRTE
    {
        public static event Action<object> Created;
        readonly List<RuntimeWindow> m_windows = new List<RuntimeWindow>();
        RuntimeWindow m_active;
        public event RTEEvent<RuntimeWindow> ActiveWindowChanged;
        public event RTEEvent SceneLoading, SceneLoaded, SceneSaved;
        public CameraLayerSettings CameraLayerSettings { get; } = new CameraLayerSettings();
        /// <summary>
        /// Fixed to DisabledInput in this stub, so every key, pointer and axis query reads false or
        /// zero; the real editor reads from a live input source.
        /// </summary>
        public IInput Input { get; } = new DisabledInput();
        public IRuntimeSelection Selection { get; } = new RuntimeSelection();
        public IRuntimeUndo Undo { get; } = new RuntimeUndo();
        public RuntimeTools Tools { get; } = new RuntimeTools();
        public IDragDrop DragDrop { get; } = new DragDrop();
        public IRuntimeObjects Object { get; } = new RuntimeObjects();
        public RuntimeWindow ActiveWindow => m_active;
        public RuntimeWindow[] Windows => m_windows.ToArray();
        public Transform Root => transform;
        public bool IsBusy { get; set; }
        public bool IsPlaying { get; set; }
        public bool IsOpened { get; set; } = true;
        public bool IsDirty { get; set; }

        protected virtual void Awake()
        {
            IOC.Register<IRTE>(this);
            if (this is IRuntimeEditorMarker) RegisterAsRuntimeEditor();
            Created?.Invoke(this);
        }
        protected virtual void RegisterAsRuntimeEditor() { }
        protected virtual void OnDestroy() => IOC.Unregister<IRTE>(this);

        public RuntimeWindow GetWindow(RuntimeWindowType type) => m_windows.FirstOrDefault(w => w.WindowType == type);
        public void ActivateWindow(RuntimeWindowType type) => ActivateWindow(GetWindow(type));
        public void ActivateWindow(RuntimeWindow window) { if (window != null && window != m_active) { m_active = window; ActiveWindowChanged?.Invoke(window); } }
        public void RegisterWindow(RuntimeWindow window) { if (!m_windows.Contains(window)) m_windows.Add(window); }
        public void UnregisterWindow(RuntimeWindow window) { m_windows.Remove(window); }
        public void RegisterCreatedObjects(GameObject[] gameObjects, bool select = true)
        {
            ExposeToEditor[] exposed = gameObjects.Select(g => g.GetComponent<ExposeToEditor>() ?? g.AddComponent<ExposeToEditor>()).ToArray();
            Undo.RegisterCreatedObjects(exposed);
            if (select) Selection.objects = gameObjects;
        }
        public void Duplicate(GameObject[] gameObjects)
        {
            GameObject[] copies = gameObjects.Select(g => UnityEngine.Object.Instantiate(g, g.transform.parent, true)).ToArray();
            RegisterCreatedObjects(copies);
        }
        public void Delete(GameObject[] gameObjects)
        {
            Undo.DestroyObjects(gameObjects.Select(g => g.GetComponent<ExposeToEditor>()).Where(e => e != null).ToArray());
            Selection.objects = null;
        }
        public void AddGameObjectToHierarchy(GameObject go, bool scaleStays = true) { if (go.GetComponent<ExposeToEditor>() == null) go.AddComponent<ExposeToEditor>(); }
        public Battlehub.RTHandles.IRuntimeSceneComponent GetScenePivot() => ActiveWindow?.IOCContainer.Resolve<Battlehub.RTHandles.IRuntimeSceneComponent>();
        public new Coroutine StartCoroutine(IEnumerator method) => base.StartCoroutine(method);
        public new void StopCoroutine(Coroutine coroutine) => base.StopCoroutine(coroutine);
        public new void StopCoroutine(IEnumerator method) => base.StopCoroutine(method);
    }

    /// <summary>Marks an RTEBase that also serves as Battlehub.RTEditor.IRuntimeEditor.</summary>
    public interface IRuntimeEditorMarker { }

    /// <summary>A window of the editor (scene, game, hierarchy...); has its own IOC container and camera.</summary>
    public class RuntimeWindow : MonoBehaviour
    {
        [SerializeField] RuntimeWindowType m_windowType = RuntimeWindowType.Custom;
        public IOCContainer IOCContainer { get; } = new IOCContainer();
        public virtual RuntimeWindowType WindowType { get => m_windowType; set => m_windowType = value; }
        public virtual Camera Camera { get; set; }
        public virtual bool IsPointerOver { get; set; }
        public IRTE Editor => IOC.Resolve<IRTE>();
        public int Index { get; set; }
        public RectTransform ViewRoot => transform as RectTransform;
        public Pointer Pointer { get; } = new Pointer();
        protected virtual void Awake() { Editor?.RegisterWindow(this); AwakeOverride(); }
        protected virtual void AwakeOverride() { }
        protected virtual void OnEnable() { }
        protected virtual void OnDestroy() { Editor?.UnregisterWindow(this); OnDestroyOverride(); }
        protected virtual void OnDestroyOverride() { }
    }

    public class Pointer
    {
        public static implicit operator Ray(Pointer p) => p.Ray;
        /// <summary>
        /// Fixed values in this stub: ScreenPoint is always zero, XY always fails, and Ray always
        /// starts at the origin pointing forward, whatever the pointer or window camera. The real
        /// Pointer takes these from the editor's input and the window's camera.
        /// </summary>
        public Vector2 ScreenPoint => Vector2.zero;
        public bool XY(Vector3 worldPos, out Vector2 result) { result = Vector2.zero; return false; }
        public Ray Ray => new Ray(Vector3.zero, Vector3.forward);
    }

    public delegate void ExposeToEditorEventHandler(ExposeToEditor sender);
    public enum BoundsType { Any, Mesh, SkinnedMesh, Custom, None }

    /// <summary>Runs actions on the main thread: they run in the next frame (PlayerLoop.RunFrame).</summary>
    public static class MainThreadDispatcher
    {
        public static void RunOnMainThread(Action action) { lock (typeof(MainThreadDispatcher)) UnityEngine.PlayerLoop.Delay(0f, action); }
    }

    /// <summary>Marks a GameObject as one the editor shows and edits.</summary>
    [DisallowMultipleComponent]
    public class ExposeToEditor : MonoBehaviour
    {
        public static event ExposeToEditorEvent _TransformChanged;
        public bool CanSelect = true, CanSnap = true, CanDelete = true, CanDuplicate = true, CanRename = true, CanCreatePrefab = true, CanTransform = true, CanInspect = true, ShowSelectionGizmo = true;
        public bool AddColliders = true, AddToHierarchy = true;
        public bool CanEdit { get => CanInspect; set => CanInspect = value; }
        public bool MarkAsDestroyed { get => !gameObject.activeSelf; set => gameObject.SetActive(!value); }
        public BoundsType BoundsType { get; set; }
        public Bounds CustomBounds { get; set; }
        public ExposeToEditor GetParent(bool forceCheck) => GetParent();
        public Collider[] Colliders { get; set; } = new Collider[0];
        public MeshFilter MeshFilter => GetComponent<MeshFilter>();
        public SkinnedMeshRenderer SkinnedMeshRenderer => GetComponent<SkinnedMeshRenderer>();
        public Bounds Bounds => GetComponent<Renderer>()?.bounds ?? new Bounds(transform.position, Vector3.zero);
        public Bounds CalculateBounds()
        {
            Renderer[] rs = GetComponentsInChildren<Renderer>();
            if (rs.Length == 0) return new Bounds(transform.position, Vector3.zero);
            Bounds b = rs[0].bounds;
            foreach (Renderer r in rs) b.Encapsulate(r.bounds);
            return b;
        }
        public ExposeToEditor GetParent() => transform.parent != null ? transform.parent.GetComponentInParent<ExposeToEditor>() : null;
        public List<ExposeToEditor> GetChildren() => transform.Cast<Transform>().Select(t => t.GetComponent<ExposeToEditor>()).Where(e => e != null).ToList();
        public bool HasChildren() => GetChildren().Count > 0;
        public void SetName(string name) => gameObject.name = name;
        public string Name { get => gameObject.name; set => gameObject.name = value; }
        protected virtual void Awake() => (IOC.Resolve<IRTE>()?.Object as RuntimeObjects)?.RaiseAwaked(this);
        protected virtual void Start() => (IOC.Resolve<IRTE>()?.Object as RuntimeObjects)?.RaiseStarted(this);
        public void AddComponentAndNotify(Component c) => (IOC.Resolve<IRTE>()?.Object as RuntimeObjects)?.RaiseComponentAdded(this, c);
    }
}

namespace Battlehub.RTHandles
{
    using Battlehub.RTCommon;

    public interface IScenePivot
    {
        Vector3 CameraPosition { get; set; }
        Vector3 Pivot { get; set; }
        Vector3 SecondaryPivot { get; set; }
    }

    public interface IRuntimeSelectionComponent : IScenePivot
    {
        PositionHandle PositionHandle { get; }
        bool IsPositionHandleEnabled { get; set; }
        bool IsBoxSelectionEnabled { get; set; }
        bool CanSelect { get; set; }
        bool CanSelectAll { get; set; }
    }

    public interface ISelectionComponentState
    {
        IRuntimeSelectionComponent Component { get; }
        void CanSelect(object sender, bool value);
        void CanSelectAll(object sender, bool value);
        void IsBoxSelectionEnabled(object sender, bool value);
    }

    public interface IRuntimeSceneComponent : IRuntimeSelectionComponent
    {
        bool IsOrthographic { get; set; }
        float OrthographicSize { get; set; }
        GameObject GameObject { get; }
        RectTransform SceneGizmoTransform { get; }
        void SetCameraPositionAndPivot(Vector3 cameraPosition, Vector3 pivot);
        bool CanRotate { get; set; }
        bool CanFreeMove { get; set; }
        bool ChangeOrthographicSizeOnly { get; set; }
        bool IsSceneGizmoEnabled { get; set; }
        bool IsGridEnabled { get; set; }
        float SizeOfGrid { get; set; }
        RectTool RectTool { get; }
        SceneGizmo SceneGizmo { get; }
    }

    /// <summary>The scene window's camera control and selection state; registered in the window's IOC container.</summary>
    public class RuntimeSceneComponent : MonoBehaviour, IRuntimeSceneComponent, ISelectionComponentState
    {
        RuntimeWindow m_window;
        public IRuntimeSelectionComponent Component => this;
        public PositionHandle PositionHandle { get; private set; }
        public bool IsPositionHandleEnabled { get; set; } = true;
        public bool IsBoxSelectionEnabled { get; set; } = true;
        public bool CanSelect { get; set; } = true;
        public bool CanSelectAll { get; set; } = true;
        public Vector3 Pivot { get; set; }
        public Vector3 SecondaryPivot { get; set; }
        public Vector3 CameraPosition
        {
            get => m_window?.Camera != null ? m_window.Camera.transform.position : Vector3.zero;
            set { if (m_window?.Camera != null) { m_window.Camera.transform.position = value; m_window.Camera.transform.LookAt(Pivot); } }
        }
        public bool IsOrthographic { get => m_window?.Camera != null && m_window.Camera.orthographic; set { if (m_window?.Camera != null) m_window.Camera.orthographic = value; } }
        public float OrthographicSize { get => m_window?.Camera != null ? m_window.Camera.orthographicSize : 5f; set { if (m_window?.Camera != null) m_window.Camera.orthographicSize = value; } }
        public GameObject GameObject => gameObject;
        public RectTransform SceneGizmoTransform => SceneGizmo != null ? SceneGizmo.transform as RectTransform : null;
        public bool CanRotate { get; set; } = true;
        public bool CanFreeMove { get; set; } = true;
        public bool ChangeOrthographicSizeOnly { get; set; }
        public bool IsSceneGizmoEnabled { get; set; } = true;
        public bool IsGridEnabled { get; set; }
        public float SizeOfGrid { get; set; } = 0.5f;
        public RectTool RectTool { get; private set; }
        public SceneGizmo SceneGizmo { get; private set; }
        public void SetCameraPositionAndPivot(Vector3 cameraPosition, Vector3 pivot) { Pivot = pivot; CameraPosition = cameraPosition; }
        void ISelectionComponentState.CanSelect(object sender, bool value) => CanSelect = value;
        void ISelectionComponentState.CanSelectAll(object sender, bool value) => CanSelectAll = value;
        void ISelectionComponentState.IsBoxSelectionEnabled(object sender, bool value) => IsBoxSelectionEnabled = value;
        void Awake()
        {
            m_window = GetComponent<RuntimeWindow>();
            PositionHandle = gameObject.AddComponent<PositionHandle>();
            RectTool = gameObject.AddComponent<RectTool>();
            SceneGizmo = new GameObject("SceneGizmo", typeof(RectTransform)).AddComponent<SceneGizmo>();
            SceneGizmo.transform.SetParent(transform, false);
            if (m_window == null) return;
            m_window.IOCContainer.Register<IRuntimeSceneComponent>(this);
            m_window.IOCContainer.Register<IRuntimeSelectionComponent>(this);
            m_window.IOCContainer.Register<IScenePivot>(this);
            m_window.IOCContainer.Register<ISelectionComponentState>(this);
        }
    }


    public class BaseHandle : MonoBehaviour
    {
        public RuntimeWindow Window { get; set; }
        public Transform[] Targets { get; set; } = new Transform[0];
        public Transform[] RealTargets => Targets;
        public Transform Target => Targets != null && Targets.Length > 0 ? Targets[0] : null;
        public bool IsDragging { get; protected set; }
        public bool EnableUndo { get; set; } = true;
        public BaseHandleEvent BeforeDrag { get; } = new BaseHandleEvent();
        public BaseHandleEvent Drag { get; } = new BaseHandleEvent();
        public BaseHandleEvent Drop { get; } = new BaseHandleEvent();
    }
    public class BaseHandleEvent : UnityEngine.Events.UnityEvent<BaseHandle> { }
    public enum RuntimeHandleAxis { None = 0, X = 1, Y = 2, Z = 4, XY = 3, XZ = 5, YZ = 6, Screen = 8, Free = 16, Snap = 32 }
    public class PositionHandle : BaseHandle { public bool SnapToGround { get; set; } }
    public class RotationHandle : BaseHandle { }
    public class ScaleHandle : BaseHandle { }
    public class RectTool : BaseHandle { }
    public class SceneGizmo : MonoBehaviour
    {
        public void ChangeOrientation(Vector3 axis) { }
        public void DoSceneGizmo() { }
    }
    public class SceneGrid : MonoBehaviour { }

    /// <summary>Mouse and keyboard control of the scene camera (no input device here: no action is ever taken).</summary>
    public class RuntimeSceneInput : MonoBehaviour
    {
        protected bool BeginFreeMoveImmediately { get; set; } = true;
        protected virtual bool AllowRotateAction() => Editor != null && Editor.Input.GetKey(KeyCode.LeftAlt);
        protected virtual void Awake() { }
        protected IRTE Editor => IOC.Resolve<IRTE>();
        protected virtual void LateUpdate() => UpdateCursorState(false, false, RotateAction(), false);
        protected virtual void UpdateCursorState(bool isPointerOverEditorArea, bool pan, bool rotate, bool freeMove) { }
        protected virtual bool RotateAction() => Editor != null && Editor.Input.GetPointer(1);
    }
}

namespace Battlehub.RTGizmos
{
    public class BaseGizmo : UnityEngine.MonoBehaviour { }
}

namespace Battlehub.Utils
{
    public interface IMaterialUtil
    {
        void SetMaterialKeywords(Material material);
    }

    /// <summary>Reflection helpers: the MemberInfo named by a lambda.</summary>
    public static class Strong
    {
        public static PropertyInfo PropertyInfo<T, U>(System.Linq.Expressions.Expression<Func<T, U>> expression) => (PropertyInfo)MemberInfo(expression);
        public static PropertyInfo PropertyInfo<T, U>(System.Linq.Expressions.Expression<Func<T, U>> expression, string name) => typeof(T).GetProperty(name) ?? PropertyInfo(expression);
        public static MemberInfo MemberInfo<T, U>(System.Linq.Expressions.Expression<Func<T, U>> expression)
        {
            System.Linq.Expressions.Expression body = expression.Body;
            if (body is System.Linq.Expressions.UnaryExpression u) body = u.Operand;
            return ((System.Linq.Expressions.MemberExpression)body).Member;
        }
        public static MethodInfo MethodInfo<T>(System.Linq.Expressions.Expression<Action<T>> expression) => ((System.Linq.Expressions.MethodCallExpression)expression.Body).Method;
    }

    /// <summary>XmlSerializer round trips.</summary>
    public static class XmlUtility
    {
        public static string ToXml<T>(this T obj) => ToXml(obj, System.Xml.Formatting.None);
        public static string ToXml<T>(this T obj, System.Xml.Formatting formatting)
        {
            using (var sw = new Utf8StringWriter())
            using (var xw = new System.Xml.XmlTextWriter(sw) { Formatting = formatting })
            {
                new System.Xml.Serialization.XmlSerializer(typeof(T)).Serialize(xw, obj);
                return sw.ToString();
            }
        }
        public static T FromXml<T>(this string xml)
        {
            using (var sr = new System.IO.StringReader(xml)) return (T)new System.Xml.Serialization.XmlSerializer(typeof(T)).Deserialize(sr);
        }
        public static T FromXml<T>(this System.IO.Stream stream) => (T)new System.Xml.Serialization.XmlSerializer(typeof(T)).Deserialize(stream);
        /// <summary>The text is declared UTF-8, the encoding it is written to files in and read back from streams.</summary>
        class Utf8StringWriter : System.IO.StringWriter { public override System.Text.Encoding Encoding => System.Text.Encoding.UTF8; }
    }

}

namespace Battlehub
{
    public interface ILocalization
    {
        string GetString(string key, string fallback = null);
    }
}
