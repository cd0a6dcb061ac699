// Stand-in for Battlehub RTSL (runtime save/load: IProject and its async operations) and Battlehub Storage
// (the runtime asset database). The project keeps its values, folders and saved objects in memory; scene files
// of the real runtime cannot be made here, so asset database loads and saves do nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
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
        public ProjectAsyncOperation ExportProject(string project, string targetPath) => ProjectAsyncOperation.Done(new ProjectAsyncOperation(), new Error(Error.E_InvalidOperation, "Export is not available"));
        public ProjectAsyncOperation ImportProject(string project, string sourcePath, bool overwrite = false) => ProjectAsyncOperation.Done(new ProjectAsyncOperation(), new Error(Error.E_InvalidOperation, "Import is not available"));
        public ProjectAsyncOperation CreateNewScene() { ClearScene(); NewSceneCreated?.Invoke(Error.NoError); return ProjectAsyncOperation.Done(new ProjectAsyncOperation()); }
        public ProjectAsyncOperation ClearScene()
        {
            foreach (GameObject go in SceneManager.GetActiveScene().GetRootGameObjects())
                if (go.GetComponentInChildren<Battlehub.RTCommon.ExposeToEditor>(true) != null) Destroy(go);
            return ProjectAsyncOperation.Done(new ProjectAsyncOperation());
        }
        public string GetExt(Type type) => type == typeof(Scene) ? ".rtscene" : type == typeof(GameObject) ? ".rtprefab" : ".rt" + type.Name.ToLowerInvariant();
        public AssetItem ToAssetItem(Object obj) => obj != null && m_assets.TryGetValue(obj, out AssetItem a) ? a : null;
        public ProjectAsyncOperation<AssetItem[]> Save(string path, object obj)
        {
            m_store[path] = obj;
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
                ? ProjectAsyncOperation.Done(new ProjectAsyncOperation<Object[]> { Result = new[] { o } })
                : ProjectAsyncOperation.Done(new ProjectAsyncOperation<Object[]> { Result = new Object[0] }, new Error(Error.E_NotFound, path));
        public ProjectAsyncOperation<ProjectItem[]> Delete(ProjectItem[] items)
        {
            foreach (var k in m_assets.Where(a => items.Contains(a.Value)).Select(a => a.Key).ToArray()) m_assets.Remove(k);
            return ProjectAsyncOperation.Done(new ProjectAsyncOperation<ProjectItem[]> { Result = items });
        }
        public ProjectAsyncOperation Delete(string projectPath, string[] files) { foreach (string f in files) m_store.Remove(f); return ProjectAsyncOperation.Done(new ProjectAsyncOperation()); }
        public ProjectAsyncOperation Delete(string path, Type type) { m_store.Remove(path); return ProjectAsyncOperation.Done(new ProjectAsyncOperation()); }
        public ProjectAsyncOperation Delete<T>(string path) => Delete(path, typeof(T));
        public string[] Find<T>(string filter = null, bool allowSubclasses = false) => m_store.Where(p => p.Value is T && (filter == null || p.Key.Contains(filter))).Select(p => p.Key).ToArray();
        public ProjectItem[] FindDeepDependencies(object obj) => new ProjectItem[0];
        public bool FolderExist(string path) => m_folders.Contains(path);
        public ProjectAsyncOperation CreateFolder(string path) { m_folders.Add(path); return ProjectAsyncOperation.Done(new ProjectAsyncOperation()); }
        public ProjectAsyncOperation DeleteFolder(string path)
        {
            m_folders.RemoveWhere(f => f == path || f.StartsWith(path + "/"));
            foreach (string k in m_store.Keys.Where(k => k.StartsWith(path + "/")).ToArray()) m_store.Remove(k);
            return ProjectAsyncOperation.Done(new ProjectAsyncOperation());
        }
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

    /// <summary>The runtime asset database: its .3dscene content is made by the Battlehub runtime, not available here.</summary>
    public class RuntimeAssetDatabase : IAssetDatabase, IAssetDatabaseInternalUtils<Guid, string>
    {
        public static IAssetDatabase Instance { get; set; } = new RuntimeAssetDatabase();
        class Map : IIDMap<Guid> { public void Reset() { } }
        public Guid RootID { get; } = Guid.NewGuid();
        public Transform AssetsRoot { get; } = new GameObject("Assets Root").transform;
        public IIDMap<Guid> RootAssetMap { get; } = new Map();
        public Guid[] GetChildren(Guid id) => new Guid[0];
        public Task RegisterExternalAssetsAsync(IDictionary<Guid, object> assets) => Task.FromResult(0);
        public Task LoadProjectAsync(string projectPath) => Task.FromResult(0);
        public Task UnloadProjectAsync(bool destroy = true) => Task.FromResult(0);
        public Task CreateAssetAsync(object obj, string path, byte[] thumbnail) => throw new NotSupportedException("The Battlehub runtime asset database is not available");
        public Task LoadAssetAsync(Guid id) => throw new NotSupportedException("The Battlehub runtime asset database is not available");
    }
}

namespace Battlehub.Storage.Runtime
{
    internal static class Marker { }
}
