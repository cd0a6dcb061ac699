// Stand-in for Battlehub RTSL (runtime save/load: IProject and its async operations) and Battlehub Storage
// (the runtime asset database). The project keeps its values, folders and saved objects in memory; the asset
// database keeps scenes as plain XML files (the runtime's own serialized form cannot be made here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Globalization;
using System.Xml.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

namespace Battlehub.RTSL.Interface
{
    public class Error
    {
        public const int OK = 0, E_Failed = 1, E_NotFound = 2, E_Exception = 3, E_InvalidOperation = 4;
        public static readonly Error NoError = new Error();
        public int ErrorCode { get; set; }
        public bool HasError => ErrorCode != OK;
        public string ErrorText { get; set; }
        public Error() { }
        public Error(int errorCode) { ErrorCode = errorCode; }
        public Error(int errorCode, string errorText) : this(errorCode) { ErrorText = errorText; }
        public override string ToString() => string.Format("Error({0}): {1}", ErrorCode, ErrorText);
    }

    public class ProjectAsyncOperation : CustomYieldInstruction
    {
        public Error Error { get; set; } = Error.NoError;
        public bool HasError => Error != null && Error.ErrorCode != Error.OK;
        public bool IsCompleted { get; set; }
        public override bool keepWaiting => !IsCompleted;
        internal static T Done<T>(T ao, Error error = null) where T : ProjectAsyncOperation { ao.Error = error ?? Error.NoError; ao.IsCompleted = true; return ao; }
    }
    public class ProjectAsyncOperation<T> : ProjectAsyncOperation { public T Result { get; set; } }
    public class ProjectAsyncOperation<T1, T2> : ProjectAsyncOperation<T1> { public T2 Result2 { get; set; } }

    public class ProjectItem
    {
        public string Name; public string Ext; public ProjectItem Parent; public List<ProjectItem> Children;
        public bool IsFolder => this is not AssetItem;
        public static bool IsValidName(string name) => !string.IsNullOrWhiteSpace(name) && name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0;
        public string RelativePath(bool includeExt)
        {
            string p = Name + (includeExt ? Ext : "");
            for (ProjectItem i = Parent; i != null; i = i.Parent) p = i.Name + "/" + p;
            return p;
        }
    }
    public class AssetItem : ProjectItem { public Guid ItemGUID; public object Value; }
    public class ProjectInfo { public string Name; public DateTime LastWriteTime; }

    public class ProjectEventArgs<T> : EventArgs { public ProjectEventArgs(Error error, T arg) { Error = error; Arg = arg; } public Error Error { get; } public T Arg { get; } public bool HasError => Error.ErrorCode != Error.OK; }
    public class ProjectEventArgs : EventArgs { public ProjectEventArgs(Error error) { Error = error; } public Error Error { get; } }
    public class ProjectEvents
    {
        public event EventHandler<ProjectEventArgs<ProjectInfo>> OpenProjectCompleted;
        public event EventHandler<ProjectEventArgs> CloseProjectCompleted;
        internal void RaiseOpen(ProjectInfo pi) => OpenProjectCompleted?.Invoke(this, new ProjectEventArgs<ProjectInfo>(Error.NoError, pi));
        internal void RaiseClose() => CloseProjectCompleted?.Invoke(this, new ProjectEventArgs(Error.NoError));
    }

    public interface IProjectAsync
    {
        ProjectEvents Events { get; }
        IProjectUtils Utils { get; }
    }
    public interface IProjectUtils
    {
        ProjectItem ToProjectItem(Object obj);
    }

    public interface IProject
    {
        event Action<Error> NewSceneCreated;
        ProjectEvents Events { get; }
        bool IsOpened { get; }
        ProjectInfo ProjectInfo { get; }
        AssetBundle[] LoadedAssetBundles { get; }
        ProjectAsyncOperation<ProjectInfo> OpenProject(string project);
        ProjectAsyncOperation<ProjectInfo[]> GetProjects();
        ProjectAsyncOperation<ProjectInfo> CopyProject(string project, string target);
        ProjectAsyncOperation DeleteProject(string project);
        ProjectAsyncOperation ExportProject(string project, string targetPath);
        ProjectAsyncOperation ImportProject(string project, string sourcePath, bool overwrite = false);
        ProjectAsyncOperation CreateNewScene();
        ProjectAsyncOperation ClearScene();
        string GetExt(Type type);
        AssetItem ToAssetItem(Object obj);
        ProjectAsyncOperation<AssetItem[]> Save(string path, object obj);
        ProjectAsyncOperation<AssetItem[]> Save(AssetItem[] assetItems, object[] objects);
        ProjectAsyncOperation<Object[]> Load(string path, Type type);
        ProjectAsyncOperation<ProjectItem[]> Delete(ProjectItem[] projectItems);
        ProjectAsyncOperation Delete(string projectPath, string[] files);
        ProjectAsyncOperation Delete(string path, Type type);
        ProjectAsyncOperation Delete<T>(string path);
        string[] Find<T>(string filter = null, bool allowSubclasses = false);
        ProjectItem[] FindDeepDependencies(object obj);
        bool FolderExist(string path);
        ProjectAsyncOperation CreateFolder(string path);
        ProjectAsyncOperation DeleteFolder(string path);
        ProjectAsyncOperation<AssetItem[]> CreatePrefab(string folderPath, GameObject prefab, bool includeDeps, Func<Object, byte[]> createPreview = null);
        ProjectAsyncOperation SetValue<T>(string key, T obj);
        ProjectAsyncOperation<T> GetValue<T>(string key, T defaultValue = default);
        ProjectAsyncOperation<T[]> GetValues<T>(string searchPattern);
        ProjectAsyncOperation DeleteValue<T>(string key);
    }
}

namespace Battlehub.RTSL
{
    using Battlehub.RTSL.Interface;

    /// <summary>A project kept in memory: named projects, folders, saved assets and key/value settings.</summary>
    public class Project : MonoBehaviour, IProject, IProjectAsync
    {
        readonly Dictionary<string, Dictionary<string, object>> m_projects = new Dictionary<string, Dictionary<string, object>>();
        Dictionary<string, object> m_store = new Dictionary<string, object>();
        readonly HashSet<string> m_folders = new HashSet<string>();
        readonly Dictionary<Object, AssetItem> m_assets = new Dictionary<Object, AssetItem>();
        public event Action<Error> NewSceneCreated;
        public ProjectEvents Events { get; } = new ProjectEvents();
        public IProjectUtils Utils => new ProjectUtils(this);
        class ProjectUtils : IProjectUtils { readonly Project m_p; public ProjectUtils(Project p) { m_p = p; } public ProjectItem ToProjectItem(Object obj) => m_p.ToAssetItem(obj); }
        public bool IsOpened => ProjectInfo != null;
        public ProjectInfo ProjectInfo { get; private set; }
        public AssetBundle[] LoadedAssetBundles => new AssetBundle[0];
        protected virtual void Awake() { Battlehub.RTCommon.IOC.RegisterFallback<IProject>(this); Battlehub.RTCommon.IOC.RegisterFallback<IProjectAsync>(this); }
        protected virtual void OnDestroy() { Battlehub.RTCommon.IOC.UnregisterFallback<IProject>(this); Battlehub.RTCommon.IOC.UnregisterFallback<IProjectAsync>(this); }

        public ProjectAsyncOperation<ProjectInfo> OpenProject(string project)
        {
            if (!m_projects.TryGetValue(project, out m_store)) m_projects[project] = m_store = new Dictionary<string, object>();
            ProjectInfo = new ProjectInfo { Name = project, LastWriteTime = DateTime.Now };
            Events.RaiseOpen(ProjectInfo);
            return ProjectAsyncOperation.Done(new ProjectAsyncOperation<ProjectInfo> { Result = ProjectInfo });
        }
        public ProjectAsyncOperation<ProjectInfo[]> GetProjects() => ProjectAsyncOperation.Done(new ProjectAsyncOperation<ProjectInfo[]> { Result = m_projects.Keys.Select(k => new ProjectInfo { Name = k }).ToArray() });
        public ProjectAsyncOperation<ProjectInfo> CopyProject(string project, string target)
        {
            m_projects[target] = new Dictionary<string, object>(m_projects.TryGetValue(project, out var s) ? s : new Dictionary<string, object>());
            return ProjectAsyncOperation.Done(new ProjectAsyncOperation<ProjectInfo> { Result = new ProjectInfo { Name = target } });
        }
        public ProjectAsyncOperation DeleteProject(string project) { m_projects.Remove(project); return ProjectAsyncOperation.Done(new ProjectAsyncOperation()); }
        /// <summary>
        /// Export always fails with E_InvalidOperation and writes nothing in this stub, unlike
        /// RTSL, which writes the project out to targetPath.
        /// </summary>
        public ProjectAsyncOperation ExportProject(string project, string targetPath) => ProjectAsyncOperation.Done(new ProjectAsyncOperation(), new Error(Error.E_InvalidOperation, "Export is not available"));
        /// <summary>
        /// Import likewise always fails with E_InvalidOperation and reads nothing from sourcePath,
        /// unlike RTSL, which brings a project in from there.
        /// </summary>
        public ProjectAsyncOperation ImportProject(string project, string sourcePath, bool overwrite = false) => ProjectAsyncOperation.Done(new ProjectAsyncOperation(), new Error(Error.E_InvalidOperation, "Import is not available"));
        /// <summary>A new scene holds a directional light, as RTSL's new scene does.</summary>
        public ProjectAsyncOperation CreateNewScene()
        {
            ClearScene();
            var sun = new GameObject("Directional Light");
            sun.AddComponent<Light>().type = LightType.Directional;
            sun.AddComponent<Battlehub.RTCommon.ExposeToEditor>();
            NewSceneCreated?.Invoke(Error.NoError);
            return ProjectAsyncOperation.Done(new ProjectAsyncOperation());
        }
        /// <summary>The scene's objects go at once, so what is made next (a new scene's terrain) does not meet them.</summary>
        public ProjectAsyncOperation ClearScene()
        {
            foreach (GameObject go in SceneManager.GetActiveScene().GetRootGameObjects())
                if (go.GetComponentInChildren<Battlehub.RTCommon.ExposeToEditor>(true) != null) DestroyImmediate(go);
            return ProjectAsyncOperation.Done(new ProjectAsyncOperation());
        }
        public string GetExt(Type type) => type == typeof(Scene) ? ".rtscene" : type == typeof(GameObject) ? ".rtprefab" : ".rt" + type.Name.ToLowerInvariant();
        public AssetItem ToAssetItem(Object obj) => obj != null && m_assets.TryGetValue(obj, out AssetItem a) ? a : null;
        /// <summary>Assets (textures, materials, meshes) are kept as copies, as RTSL keeps them serialized: destroying the
        /// saved object leaves what Load gives back.</summary>
        static object Copy(object obj) => obj is Object o && !(o is GameObject) && !(o is Component) ? Instantiate(o) : obj;
        public ProjectAsyncOperation<AssetItem[]> Save(string path, object obj)
        {
            m_store[path] = Copy(obj);
            var item = new AssetItem { Name = System.IO.Path.GetFileName(path), Ext = obj is Object o ? GetExt(o.GetType()) : "", ItemGUID = Guid.NewGuid(), Value = obj };
            if (obj is Object uo) m_assets[uo] = item;
            return ProjectAsyncOperation.Done(new ProjectAsyncOperation<AssetItem[]> { Result = new[] { item } });
        }
        public ProjectAsyncOperation<AssetItem[]> Save(AssetItem[] items, object[] objects)
        {
            for (int i = 0; i < items.Length && i < objects.Length; i++) { items[i].Value = objects[i]; if (objects[i] is Object o) m_assets[o] = items[i]; }
            return ProjectAsyncOperation.Done(new ProjectAsyncOperation<AssetItem[]> { Result = items });
        }
        public ProjectAsyncOperation<Object[]> Load(string path, Type type) =>
            m_store.TryGetValue(path, out object v) && v is Object o
                ? ProjectAsyncOperation.Done(new ProjectAsyncOperation<Object[]> { Result = new[] { (Object)Copy(o) } })
                : ProjectAsyncOperation.Done(new ProjectAsyncOperation<Object[]> { Result = new Object[0] }, new Error(Error.E_NotFound, path));
        public ProjectAsyncOperation<ProjectItem[]> Delete(ProjectItem[] items)
        {
            foreach (var k in m_assets.Where(a => items.Contains(a.Value)).Select(a => a.Key).ToArray()) m_assets.Remove(k);
            return ProjectAsyncOperation.Done(new ProjectAsyncOperation<ProjectItem[]> { Result = items });
        }
        public ProjectAsyncOperation Delete(string projectPath, string[] files) { foreach (string f in files) m_store.Remove(f); return ProjectAsyncOperation.Done(new ProjectAsyncOperation()); }
        public ProjectAsyncOperation Delete(string path, Type type) { m_store.Remove(path); return ProjectAsyncOperation.Done(new ProjectAsyncOperation()); }
        public ProjectAsyncOperation Delete<T>(string path) => Delete(path, typeof(T));
        /// <summary>
        /// allowSubclasses is ignored in this stub: the "is T" test always matches subclasses. RTSL
        /// matches subclasses only when allowSubclasses is true.
        /// </summary>
        public string[] Find<T>(string filter = null, bool allowSubclasses = false) => m_store.Where(p => p.Value is T && (filter == null || p.Key.Contains(filter))).Select(p => p.Key).ToArray();
        /// <summary>
        /// This stub always returns an empty array, unlike RTSL, which returns the project items
        /// the object depends on, directly or through other items.
        /// </summary>
        public ProjectItem[] FindDeepDependencies(object obj) => new ProjectItem[0];
        public bool FolderExist(string path) => m_folders.Contains(path);
        public ProjectAsyncOperation CreateFolder(string path) { m_folders.Add(path); return ProjectAsyncOperation.Done(new ProjectAsyncOperation()); }
        public ProjectAsyncOperation DeleteFolder(string path)
        {
            m_folders.RemoveWhere(f => f == path || f.StartsWith(path + "/"));
            foreach (string k in m_store.Keys.Where(k => k.StartsWith(path + "/")).ToArray()) m_store.Remove(k);
            return ProjectAsyncOperation.Done(new ProjectAsyncOperation());
        }
        /// <summary>
        /// includeDeps and createPreview are ignored in this stub: only the GameObject is saved,
        /// with no dependencies and no preview, unlike RTSL.
        /// </summary>
        public ProjectAsyncOperation<AssetItem[]> CreatePrefab(string folderPath, GameObject prefab, bool includeDeps, Func<Object, byte[]> createPreview = null) => Save(folderPath + "/" + prefab.name, prefab);
        public ProjectAsyncOperation SetValue<T>(string key, T obj) { m_store["value:" + key] = obj; return ProjectAsyncOperation.Done(new ProjectAsyncOperation()); }
        public ProjectAsyncOperation<T> GetValue<T>(string key, T defaultValue = default) =>
            m_store.TryGetValue("value:" + key, out object v) && v is T t
                ? ProjectAsyncOperation.Done(new ProjectAsyncOperation<T> { Result = t })
                : ProjectAsyncOperation.Done(new ProjectAsyncOperation<T> { Result = defaultValue }, new Error(Error.E_NotFound, key));
        public ProjectAsyncOperation<T[]> GetValues<T>(string searchPattern)
        {
            string prefix = "value:" + searchPattern.TrimEnd('*');
            return ProjectAsyncOperation.Done(new ProjectAsyncOperation<T[]> { Result = m_store.Where(p => p.Key.StartsWith(prefix) && p.Value is T).Select(p => (T)p.Value).ToArray() });
        }
        public ProjectAsyncOperation DeleteValue<T>(string key) { m_store.Remove("value:" + key); return ProjectAsyncOperation.Done(new ProjectAsyncOperation()); }
    }
}

namespace Battlehub.Storage
{
    public interface IAssetDatabase
    {
        Guid RootID { get; }
        Transform AssetsRoot { get; }
        Guid[] GetChildren(Guid id);
        Task RegisterExternalAssetsAsync(IDictionary<Guid, object> assets);
        Task LoadProjectAsync(string projectPath);
        Task UnloadProjectAsync(bool destroy = true);
        Task CreateAssetAsync(object obj, string path, byte[] thumbnail);
        Task LoadAssetAsync(Guid id);
    }

    public interface IIDMap<TID> { void Reset(); }
    public interface IAssetDatabaseInternalUtils<TID, TFID> { IIDMap<TID> RootAssetMap { get; } }

    /// <summary>The runtime asset database (Battlehub Storage). Its own serialized form (generated surrogates) is not
    /// here: an asset is kept as plain XML of what the scene's objects hold (hierarchy, transform, mesh, materials
    /// with their colour and main texture, light, terrain heights, editor exposure) in the file named by the asset's
    /// path, beside a .meta file (its id and name). LoadAssetAsync rebuilds the objects under AssetsRoot.</summary>
    public class RuntimeAssetDatabase : IAssetDatabase, IAssetDatabaseInternalUtils<Guid, string>
    {
        public static IAssetDatabase Instance { get; set; } = new RuntimeAssetDatabase();
        class Map : IIDMap<Guid> { public void Reset() { } }
        readonly Dictionary<Guid, string> m_assets = new Dictionary<Guid, string>();
        string m_projectPath;
        public Guid RootID { get; } = Guid.NewGuid();
        public Transform AssetsRoot { get; } = new GameObject("Assets Root") { layer = LayerMask.NameToLayer("StorageIgnore") }.transform;
        public IIDMap<Guid> RootAssetMap { get; } = new Map();
        public Guid[] GetChildren(Guid id) => id == RootID ? m_assets.Keys.ToArray() : new Guid[0];
        /// <summary>
        /// The assets are ignored in this stub, so GetChildren and LoadAssetAsync never see them,
        /// unlike Battlehub Storage, which registers them by id.
        /// </summary>
        public Task RegisterExternalAssetsAsync(IDictionary<Guid, object> assets) => Task.FromResult(0);
        public Task LoadProjectAsync(string projectPath)
        {
            m_projectPath = projectPath;
            System.IO.Directory.CreateDirectory(projectPath);
            m_assets.Clear();
            foreach (string meta in System.IO.Directory.GetFiles(projectPath, "*.meta", System.IO.SearchOption.AllDirectories))
                m_assets[Guid.Parse(System.IO.File.ReadAllLines(meta)[0])] = meta.Substring(0, meta.Length - ".meta".Length);
            return Task.FromResult(0);
        }
        public Task UnloadProjectAsync(bool destroy = true)
        {
            foreach (Transform child in AssetsRoot.Cast<Transform>().ToArray()) Object.DestroyImmediate(child.gameObject);
            m_assets.Clear();
            m_projectPath = null;
            return Task.FromResult(0);
        }
        public Task CreateAssetAsync(object obj, string path, byte[] thumbnail)
        {
            // This stub stores only scenes and throws for any other object, unlike Battlehub
            // Storage, which creates assets from other objects too.
            if (!(obj is Scene scene)) throw new NotSupportedException("Only scenes are kept here");
            int ignore = LayerMask.NameToLayer("StorageIgnore");
            var root = new XElement("Scene", scene.GetRootGameObjects().Where(g => g.layer != ignore).Select(Write));
            root.Save(path);
            Guid id = Guid.NewGuid();
            System.IO.File.WriteAllLines(path + ".meta", new[] { id.ToString(), System.IO.Path.GetFileName(path) });
            m_assets[id] = path;
            return Task.FromResult(0);
        }
        public Task LoadAssetAsync(Guid id)
        {
            foreach (XElement e in XElement.Load(m_assets[id]).Elements("GameObject")) Read(e, AssetsRoot);
            return Task.FromResult(0);
        }

        static string F(IEnumerable<float> values) => string.Join(" ", values.Select(v => v.ToString("R", CultureInfo.InvariantCulture)));
        static float[] F(XAttribute a) => a == null || a.Value.Length == 0 ? new float[0] : a.Value.Split(' ').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
        static IEnumerable<float> V(Vector3 v) { yield return v.x; yield return v.y; yield return v.z; }
        static Vector3 V3(float[] f, int i = 0) => new Vector3(f[i], f[i + 1], f[i + 2]);

        static XElement Write(GameObject go)
        {
            Transform t = go.transform;
            var e = new XElement("GameObject", new XAttribute("name", go.name), new XAttribute("layer", go.layer), new XAttribute("active", go.activeSelf),
                new XAttribute("position", F(V(t.localPosition))), new XAttribute("rotation", F(new[] { t.localRotation.x, t.localRotation.y, t.localRotation.z, t.localRotation.w })),
                new XAttribute("scale", F(V(t.localScale))));
            if (go.GetComponent<Battlehub.RTCommon.ExposeToEditor>() != null) e.Add(new XElement("ExposeToEditor"));
            Mesh mesh = go.GetComponent<MeshFilter>()?.sharedMesh;
            if (mesh != null)
                e.Add(new XElement("Mesh", new XAttribute("name", mesh.name), new XAttribute("vertices", F(mesh.vertices.SelectMany(V))),
                    new XAttribute("normals", F(mesh.normals.SelectMany(V))), new XAttribute("uv", F(mesh.uv.SelectMany(u => new[] { u.x, u.y }))),
                    Enumerable.Range(0, mesh.subMeshCount).Select(i => new XElement("Triangles", string.Join(" ", mesh.GetTriangles(i))))));
            Renderer renderer = go.GetComponent<MeshRenderer>();
            if (renderer != null)
                e.Add(new XElement("MeshRenderer", renderer.sharedMaterials.Select(m => m == null ? new XElement("Material") : new XElement("Material",
                    new XAttribute("name", m.name), new XAttribute("shader", m.shader?.name ?? ""), new XAttribute("color", F(new[] { m.color.r, m.color.g, m.color.b, m.color.a })),
                    m.mainTexture is Texture2D tex ? new XElement("MainTexture", new XAttribute("name", tex.name), Convert.ToBase64String(tex.EncodeToPNG())) : null))));
            Light light = go.GetComponent<Light>();
            if (light != null)
                e.Add(new XElement("Light", new XAttribute("type", light.type), new XAttribute("intensity", F(new[] { light.intensity })), new XAttribute("color", F(new[] { light.color.r, light.color.g, light.color.b, light.color.a }))));
            TerrainData data = go.GetComponent<Terrain>()?.terrainData;
            if (data != null)
            {
                int r = data.heightmapResolution;
                float[,] h = data.GetHeights(0, 0, r, r);
                e.Add(new XElement("Terrain", new XAttribute("size", F(V(data.size))), new XAttribute("resolution", r), new XAttribute("heights", F(h.Cast<float>()))));
            }
            foreach (Transform child in t) e.Add(Write(child.gameObject));
            return e;
        }

        static void Read(XElement e, Transform parent)
        {
            var go = new GameObject((string)e.Attribute("name")) { layer = (int)e.Attribute("layer") };
            go.transform.SetParent(parent, false);
            float[] r = F(e.Attribute("rotation"));
            go.transform.localPosition = V3(F(e.Attribute("position")));
            go.transform.localRotation = new Quaternion(r[0], r[1], r[2], r[3]);
            go.transform.localScale = V3(F(e.Attribute("scale")));
            XElement m = e.Element("Mesh");
            if (m != null)
            {
                float[] v = F(m.Attribute("vertices")), n = F(m.Attribute("normals")), uv = F(m.Attribute("uv"));
                var mesh = new Mesh { name = (string)m.Attribute("name") };
                mesh.vertices = Enumerable.Range(0, v.Length / 3).Select(i => V3(v, i * 3)).ToArray();
                mesh.normals = Enumerable.Range(0, n.Length / 3).Select(i => V3(n, i * 3)).ToArray();
                mesh.uv = Enumerable.Range(0, uv.Length / 2).Select(i => new Vector2(uv[i * 2], uv[i * 2 + 1])).ToArray();
                XElement[] subs = m.Elements("Triangles").ToArray();
                mesh.subMeshCount = subs.Length;
                for (int i = 0; i < subs.Length; i++)
                    mesh.SetTriangles(subs[i].Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray(), i);
                go.AddComponent<MeshFilter>().sharedMesh = mesh;
            }
            XElement mr = e.Element("MeshRenderer");
            if (mr != null)
                go.AddComponent<MeshRenderer>().sharedMaterials = mr.Elements("Material").Select(x =>
                {
                    if (x.Attribute("name") == null) return null;
                    float[] c = F(x.Attribute("color"));
                    var mat = new Material(Shader.Find((string)x.Attribute("shader"))) { name = (string)x.Attribute("name"), color = new Color(c[0], c[1], c[2], c[3]) };
                    XElement tex = x.Element("MainTexture");
                    if (tex != null)
                    {
                        var t2 = new Texture2D(1, 1) { name = (string)tex.Attribute("name") };
                        t2.LoadImage(Convert.FromBase64String(tex.Value));
                        mat.mainTexture = t2;
                    }
                    return mat;
                }).ToArray();
            XElement l = e.Element("Light");
            if (l != null)
            {
                Light light = go.AddComponent<Light>();
                float[] c = F(l.Attribute("color"));
                light.type = (LightType)Enum.Parse(typeof(LightType), (string)l.Attribute("type"));
                light.intensity = F(l.Attribute("intensity"))[0];
                light.color = new Color(c[0], c[1], c[2], c[3]);
            }
            XElement te = e.Element("Terrain");
            if (te != null)
            {
                int res = (int)te.Attribute("resolution");
                float[] h = F(te.Attribute("heights"));
                var data = new TerrainData { heightmapResolution = res, size = V3(F(te.Attribute("size"))) };
                var heights = new float[res, res];
                for (int i = 0; i < h.Length; i++) heights[i / res, i % res] = h[i];
                data.SetHeights(0, 0, heights);
                go.AddComponent<Terrain>().terrainData = data;
                go.AddComponent<TerrainCollider>().terrainData = data;
            }
            if (e.Element("ExposeToEditor") != null) go.AddComponent<Battlehub.RTCommon.ExposeToEditor>();
            foreach (XElement child in e.Elements("GameObject")) Read(child, go.transform);
            go.SetActive((bool)e.Attribute("active"));
        }
    }
}

namespace Battlehub.Storage.Runtime
{
    internal static class Marker { }
}
