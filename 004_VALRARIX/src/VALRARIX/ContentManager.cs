/*
 * Imports models and textures at runtime and keeps a cache, stored in the project and keyed by
 * source file path, of imported objects and their 64x64 previews. Start resolves its services
 * through IOC, waits for the editor and the project, and then reads the stored ContentCacheInfo
 * values into m_pathToCacheInfo. Cleanup then drops the entries for files that content storage
 * reports as removed, and sets IsReady. Load either reads a cached copy from
 * CacheInfo/<guid>/CachedObject or imports the file through IContentStorage. A fresh import is
 * postprocessed, saved by CacheObject and then reloaded through Load. Previews are stored as
 * separate CachePreview<guid> values, and CreatePreviews builds them in batches. Every
 * asynchronous method runs as a coroutine on this component and reports through a
 * ProjectAsyncOperation that the coroutine completes.
 */
using Battlehub.MeshTools;
using Battlehub.RTBuilder;
using Battlehub.RTSL.Interface;
using Battlehub.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Battlehub.Storage;
using Battlehub.RTCommon;
using UnityEngine;
using UnityEngine.SceneManagement;

using Object = UnityEngine.Object;

namespace VALRARIX
{
    
    /// <summary>
    /// An order of -80 makes this component's Awake and Start run ahead of scripts at the default
    /// order 0. The IOC fallback is therefore registered before those scripts resolve
    /// IContentManager.
    /// </summary>
    [DefaultExecutionOrder(-80)]
    public class ContentManager : MonoBehaviour, IContentManager
    {
        // Empty until the cache is read (Start waits while the editor is busy), so content that the
        // start-up import loads before then is cached too.
        private Dictionary<string, ContentCacheInfo> m_pathToCacheInfo = new Dictionary<string, ContentCacheInfo>();
        /// <summary>
        /// These services are resolved from IOC in Start and set to null in OnDestroy. Any public
        /// method called before Start has run finds them null.
        /// </summary>
        private IProject m_project;
        private IRTE m_editor;
        private IResourcePreviewUtility m_previewUtility;
        private IContentStorage m_contentStorage;
        private IContentMap m_contentMap;

        /// <summary>
        /// This one string is used three ways: as the root folder, as the key prefix of each info
        /// value ("CacheInfo&lt;guid&gt;"), and in the per-entry folder "CacheInfo/&lt;guid&gt;"
        /// that holds the object named "CachedObject".
        /// </summary>
        private const string CacheInfoPrefix = "CacheInfo";
        /// <summary>
        /// Previews are stored as values keyed "CachePreview&lt;guid&gt;", where the guid is the
        /// one held in the matching ContentCacheInfo.
        /// </summary>
        private const string CachePreviewPrefix = "CachePreview";

        /// <summary>
        /// Imported is raised on every way out of an import, including errors. A successful import
        /// reloads through Load, so Loading and Loaded fire before Imported.
        /// </summary>
        public event ContentManagerEvent Importing;
        public event ContentManagerEvent Imported;

        public event ContentManagerEvent Loading;
        public event ContentManagerEvent Loaded;

        /// <summary>
        /// Set to true only at the end of Cleanup, and never set back to false.
        /// </summary>
        public bool IsReady
        {
            get;
            private set;
        }

        private void Awake()
        {
            // Registering in Awake lets other components resolve the manager before any Start
            // method runs, including this component's own Start.
            IOC.RegisterFallback<IContentManager>(this);
        }

        private void OnDestroy()
        {
            // Unregisters the same instance that Awake registered, then drops every service
            // reference so that no later call uses them.
            IOC.UnregisterFallback<IContentManager>(this);
            m_editor = null;
            m_project = null;
            m_previewUtility = null;
            m_contentStorage = null;
            m_contentMap = null;
            m_coCreatePreviews = null;
        }

        private IEnumerator Start()
        {
            m_editor = IOC.Resolve<IRTE>();
            m_project = IOC.Resolve<IProject>();
            m_previewUtility = IOC.Resolve<IResourcePreviewUtility>();

            // The preview size is set before any preview is made here. ImportTexture2D is also
            // asked for 64x64 images in the preview paths.
            m_previewUtility.PreviewWidth = 64;
            m_previewUtility.PreviewHeight = 64;

            m_contentStorage = IOC.Resolve<IContentStorage>();
            m_contentMap = IOC.Resolve<IContentMap>();
            
            // The cache is read only once the editor is idle. Start then yields on the reload
            // operation.
            yield return new WaitWhile(() => m_editor.IsBusy);
            yield return ReloadCache();
        }
       
        /// <summary>
        /// The operation returned here completes when the map has been rebuilt. Cleanup is still
        /// running at that point, so IsReady and the editor's busy flag change later.
        /// </summary>
        public ProjectAsyncOperation ReloadCache()
        {
            ProjectAsyncOperation resultAo = new ProjectAsyncOperation();
            StartCoroutine(CoReloadCache(resultAo));
            return resultAo;
        }

        private IEnumerator CoReloadCache(ProjectAsyncOperation ao)
        {
            // Blocks with no time limit until a project is open, because every step below reads or
            // writes project storage.
            yield return new WaitUntil(() => m_project.IsOpened);
            
            // The busy flag stays set until Cleanup ends. Each early exit below clears it itself,
            // because Cleanup is never reached from those exits.
            m_editor.IsBusy = true;
           
            // Creates the root "CacheInfo" folder if needed, so the per-entry folders that
            // CacheObject creates under it have a parent.
            ProjectAsyncOperation createFolderAo = m_project.CreateFolder(CacheInfoPrefix);
            yield return createFolderAo;
            if(createFolderAo.HasError)
            {
                Debug.LogError(createFolderAo.Error);

                m_editor.IsBusy = false;
                ao.Error = createFolderAo.Error;
                ao.IsCompleted = true;
                yield break;
            }

            // The pattern "CacheInfo*" asks for every stored value whose name starts with the
            // prefix, one for each cache entry.
            ProjectAsyncOperation<ContentCacheInfo[]> getCacheInfoAo = m_project.GetValues<ContentCacheInfo>(CacheInfoPrefix + "*");
            yield return getCacheInfoAo;
            if (getCacheInfoAo.HasError)
            {
                Debug.LogError(getCacheInfoAo.Error);

                m_editor.IsBusy = false;
                ao.Error = getCacheInfoAo.Error;
                ao.IsCompleted = true;
                yield break;
            }

            // A new dictionary replaces the old one. The map then reflects only what storage
            // returned, and entries added in memory since are not carried over.
            m_pathToCacheInfo = new Dictionary<string, ContentCacheInfo>();
            foreach (ContentCacheInfo cacheInfo in getCacheInfoAo.Result)
            {
                // An entry with no path cannot be keyed, so it is skipped. It stays in storage.
                if(cacheInfo.Path == null)
                {
                    Debug.LogWarning("cacheInfo.Path == null " + cacheInfo.name);
                    continue;
                }

                // When two stored entries share a path, the first one read is kept. The others are
                // only logged and are neither deleted nor reachable through the map.
                if(m_pathToCacheInfo.ContainsKey(cacheInfo.Path))
                {
                    Debug.LogWarning("Duplicated cacheInfo " + cacheInfo.Guid + " " + cacheInfo.Path + " Has Data ?= " + cacheInfo.HasData);
                    continue;
                }

                m_pathToCacheInfo.Add(cacheInfo.Path, cacheInfo);
            }

            // Cleanup is started but not awaited, so the result below reports success before stale
            // entries have been removed.
            StartCoroutine(Cleanup());

            ao.Error = Error.NoError;
            ao.IsCompleted = true;
        }

        /// <summary>
        /// Removes the cache entries whose source files content storage lists as removed, then
        /// clears the busy flag that CoReloadCache set and marks the manager ready.
        /// </summary>
        private IEnumerator Cleanup()
        {
            string[] paths = m_pathToCacheInfo.Keys.ToArray();

            string[] removedFiles = new string[0];
            bool getRemovedFilesCompleted = false;
            // The callback hands over the paths, out of the ones passed in, that are reported as
            // removed. The wait below does not end until this callback has run.
            m_contentStorage.GetRemovedFiles(paths, path =>
            {
                removedFiles = path;
                getRemovedFilesCompleted = true;
            });
            yield return new WaitUntil(() => getRemovedFilesCompleted);

            for (int i = 0; i < removedFiles.Length; ++i)
            {
                string path = removedFiles[i];
                // The indexer assumes that every returned path is a key in the map, which holds as
                // long as storage only returns paths taken from the given array.
                ContentCacheInfo cacheInfo = m_pathToCacheInfo[path];
                
                ProjectAsyncOperation ao;
                // For example, for a path whose guid is g, this deletes the folder "CacheInfo/g",
                // then the value "CachePreviewg", then "CacheInfog". A failed step is logged and
                // the steps after it still run.
                string folder = string.Format("{0}/{1}", CacheInfoPrefix, cacheInfo.Guid);
                if(m_project.FolderExist(folder))
                {
                    ao = m_project.DeleteFolder(folder);
                    yield return ao;
                    if(ao.HasError)
                    {
                        Debug.LogError(ao.Error);
                    }
                }

                ao = m_project.DeleteValue<ContentCachePreview>(CachePreviewPrefix + cacheInfo.Guid);
                yield return ao;
                if (ao.HasError)
                {
                    Debug.LogError(ao.Error);
                }

                ao = m_project.DeleteValue<ContentCacheInfo>(CacheInfoPrefix + cacheInfo.Guid);
                yield return ao;
                if (ao.HasError)
                {
                    Debug.LogError(ao.Error);
                }

                // The in-memory entry is removed even when a delete above failed, so a value that
                // failed to delete can come back at the next reload.
                m_pathToCacheInfo.Remove(path);
            }

            // The busy flag is cleared and IsReady is set only here, once every removed path has
            // been handled.
            m_editor.IsBusy = false;
            IsReady = true;
        }

        public ProjectAsyncOperation ClearCache()
        {
            ProjectAsyncOperation resultAo = new ProjectAsyncOperation();
            StartCoroutine(CoClearCache(resultAo));
            return resultAo;
        }

        /// <summary>
        /// Deletes the whole "CacheInfo" folder, which holds every cached object, and then the
        /// preview and info values of each entry in the map. Stored values that are not in the map,
        /// such as skipped duplicates, are left. The editor's busy flag is not touched.
        /// </summary>
        private IEnumerator CoClearCache(ProjectAsyncOperation resultAo)
        {
            string folder = CacheInfoPrefix;
            ProjectAsyncOperation ao;
            if (m_project.FolderExist(folder))
            {
                ao = m_project.DeleteFolder(folder);
                yield return ao;
                if (ao.HasError)
                {
                    Debug.LogError(ao.Error);
                }
            }

            // The iteration uses a snapshot, because other coroutines may change the map while
            // this one yields between deletes.
            ContentCacheInfo[] cacheInfos = m_pathToCacheInfo.Values.ToArray();
            foreach(ContentCacheInfo cacheInfo in cacheInfos)
            {
                ao = m_project.DeleteValue<ContentCachePreview>(CachePreviewPrefix + cacheInfo.Guid);
                yield return ao;
                if (ao.HasError)
                {
                    Debug.LogError(ao.Error);
                }

                ao = m_project.DeleteValue<ContentCacheInfo>(CacheInfoPrefix + cacheInfo.Guid);
                yield return ao;
                if (ao.HasError)
                {
                    Debug.LogError(ao.Error);
                }
            }
            // The map is emptied even if some deletes failed, so later Load calls import again.
            m_pathToCacheInfo.Clear();

            resultAo.Error = Error.NoError;
            resultAo.IsCompleted = true;
        }

        public ProjectAsyncOperation RemoveUnusedCache()
        {
            ProjectAsyncOperation resultAo = new ProjectAsyncOperation();
            StartCoroutine(CoRemoveUnusedCache(resultAo));
            return resultAo;
        }

        /// <summary>
        /// Deletes every cache entry that the active scene does not reference. The map is then
        /// rebuilt from what is left in storage.
        /// </summary>
        private IEnumerator CoRemoveUnusedCache(ProjectAsyncOperation resultAo)
        {
            m_editor.IsBusy = true;
            // The undo history is purged before dependencies are collected.
            m_editor.Undo.Purge();
   
            // Collects every object that the active scene depends on, directly or through other
            // assets.
            object[] activeSceneDependencies = m_project.FindDeepDependencies(SceneManager.GetActiveScene());
            HashSet<Guid> usedHs = new HashSet<Guid>();
            foreach (Object obj in activeSceneDependencies)
            {
                AssetItem assetItem = m_project.ToAssetItem(obj);
                if(assetItem != null && assetItem.Parent != null)
                {
                    Guid guid;
                    // Cached objects live in folders named by their guid. For an asset at
                    // "CacheInfo/<g>/CachedObject", the parent's name parses to g, and that marks
                    // the entry as used.
                    if (Guid.TryParse(assetItem.Parent.Name, out guid))
                    {
                        if (!usedHs.Contains(guid))
                        {
                            usedHs.Add(guid);
                        }
                    }
                }
            }
            // An entry that no scene asset lives under is deleted. This includes preview-only
            // entries: they have no folder, because only CacheObject creates one, so they are
            // never found as dependencies.
            foreach (ContentCacheInfo cacheInfo in m_pathToCacheInfo.Values.ToArray())
            {
                if(!usedHs.Contains(new Guid(cacheInfo.Guid)))
                {
                    //cacheInfo is not used 
                    string folder = string.Format("{0}/{1}", CacheInfoPrefix, cacheInfo.Guid);

                    ProjectAsyncOperation ao;
                    if (m_project.FolderExist(folder))
                    {
                        ao = m_project.DeleteFolder(folder);
                        yield return ao;
                        if (ao.HasError)
                        {
                            Debug.LogError(ao.Error);
                        }
                    }

                    ao = m_project.DeleteValue<ContentCachePreview>(CachePreviewPrefix + cacheInfo.Guid);
                    yield return ao;
                    if (ao.HasError)
                    {
                        Debug.LogError(ao.Error);
                    }

                    ao = m_project.DeleteValue<ContentCacheInfo>(CacheInfoPrefix + cacheInfo.Guid);
                    yield return ao;
                    if (ao.HasError)
                    {
                        Debug.LogError(ao.Error);
                    }
                }
            }

            ProjectAsyncOperation<ContentCacheInfo[]> getCacheInfoAo = m_project.GetValues<ContentCacheInfo>(CacheInfoPrefix + "*");
            yield return getCacheInfoAo;
            if (getCacheInfoAo.HasError)
            {
                Debug.LogError(getCacheInfoAo.Error);

                m_editor.IsBusy = false;
                resultAo.Error = getCacheInfoAo.Error;
                resultAo.IsCompleted = true;
                yield break;
            }

            // The map is rebuilt from storage rather than edited in place. As in CoReloadCache,
            // the first entry read for a path wins.
            m_pathToCacheInfo = getCacheInfoAo.Result.Where(v => v.Path != null).GroupBy(v => v.Path).ToDictionary(g => g.Key, g => g.First());

            m_editor.IsBusy = false;
            resultAo.Error = Error.NoError;
            resultAo.IsCompleted = true;
        }

        /// <summary>
        /// Rebuilds the preview of one item whatever is cached. When destroy is false, the imported
        /// object is kept alive and returned in Result.
        /// </summary>
        public ProjectAsyncOperation<Object> UpdatePreview(ContentItem contentItem, bool destroy = true)
        {
            ProjectAsyncOperation<Object> ao = new ProjectAsyncOperation<Object>();
            StartCoroutine(CoUpdatePreview(contentItem, destroy, ao));
            return ao;
        }

        private IEnumerator CoUpdatePreview(ContentItem contentItem, bool destroy, ProjectAsyncOperation<Object> ao)
        {
            Object result;
            if (contentItem.Type == typeof(GameObject))
            {
                // With preview set to true, ImportGameObject skips pivoting, combining, scaling
                // and ExposeToEditor, and only names, deactivates and recolours the object.
                ProjectAsyncOperation<Object> importAo = ImportGameObject(contentItem, true);
                yield return importAo;
                if(importAo.HasError)
                {
                    ao.Error = importAo.Error;
                    ao.IsCompleted = true;
                    yield break;
                }
                result = importAo.Result;
            }
            else if (contentItem.Type == typeof(Texture2D))
            {
                // The texture is requested uncompressed at 64x64, the same size that Start sets
                // for previews.
                ProjectAsyncOperation<Texture2D> importAo = ImportTexture2D(contentItem, false, 64, 64);
                yield return importAo;
                if (importAo.HasError)
                {
                    ao.Error = importAo.Error;
                    ao.IsCompleted = true;
                    yield break;
                }
                result = importAo.Result;
            }
            else
            {
                Debug.LogWarning("Unknow type " + contentItem.Type + ". Unable to create preview.");
                // Neither a GameObject nor a Texture2D, so the operation fails with error code 4
                // and nothing is stored.
                ao.Error = new Error(4);
                ao.IsCompleted = true;
                yield break;
            }

            // A null result from a successful import skips storage, and the operation still
            // completes without error and with a null Result.
            if (result != null)
            {
                byte[] previewData = m_previewUtility.CreatePreviewData(result, false);

                // The preview bytes are made before the object is destroyed. Result is assigned
                // afterwards, so with destroy set to true it refers to a destroyed object.
                if (destroy)
                {
                    Destroy(result);
                }

                ContentCacheInfo cacheInfo;
                // A path with no entry gets a new guid, and HasData stays false because only a
                // preview exists. The info value is stored before the preview that uses its guid.
                if (!m_pathToCacheInfo.TryGetValue(contentItem.Path, out cacheInfo))
                {
                    cacheInfo = ScriptableObject.CreateInstance<ContentCacheInfo>();
                    cacheInfo.Path = contentItem.Path;
                    cacheInfo.Guid = Guid.NewGuid().ToString();
                    cacheInfo.HasData = false;
                    m_pathToCacheInfo.Add(contentItem.Path, cacheInfo);

                    ProjectAsyncOperation saveCacheInfoAo = m_project.SetValue(CacheInfoPrefix + cacheInfo.Guid, cacheInfo);
                    yield return saveCacheInfoAo;
                    if(saveCacheInfoAo.HasError)
                    {
                        ao.Error = saveCacheInfoAo.Error;
                        ao.IsCompleted = true;
                        yield break;
                    }
                }

                ContentCachePreview preview = ScriptableObject.CreateInstance<ContentCachePreview>();
                preview.FromContentItem(contentItem);
                preview.PreviewData = previewData;

                ProjectAsyncOperation savePreviewAo = m_project.SetValue(CachePreviewPrefix + cacheInfo.Guid, preview);
                yield return savePreviewAo;

                // The temporary preview object is destroyed once the save has finished, whether or
                // not the save succeeded.
                Destroy(preview);

                if (savePreviewAo.HasError)
                {
                    ao.Error = savePreviewAo.Error;
                    ao.IsCompleted = true;
                    yield break;
                }

                // The item's preview bytes are updated only after the preview has been stored
                // successfully.
                contentItem.PreviewData = previewData;
            }

            ao.Result = result;
            ao.Error = Error.NoError;
            ao.IsCompleted = true;
        }

        /// <summary>
        /// Applies the same kind of placement to a GameObject that the non-preview import applies,
        /// with the item's Scale added. The object may be replaced, so callers must use the
        /// returned object.
        /// </summary>
        public GameObject PostprocessGameObject(ContentItem contentItem, GameObject go)
        {
            go.transform.localScale *= contentItem.Scale;
            // The signs are read after scaling. For example, a scale of (-2, 1, 3) gives (-1, 1,
            // 1), which flips the bounds center to match a mirrored x axis before the pivot is
            // placed.
            Vector3 reserveMirrored = new Vector3(Mathf.Sign(go.transform.localScale.x), 1, Mathf.Sign(go.transform.localScale.z));

            // The object is deactivated here, and later child searches rely on that.
            go.SetActive(false);

            go.name = contentItem.Name;
            if (!contentItem.IsSkp)
            {
                Bounds originalBounds;
                if (go.transform.childCount > 0)
                {
                    originalBounds = ContentMeshUtil.CalculateBounds(go);
                    originalBounds.center = Vector3.Scale(originalBounds.center, reserveMirrored);
                    // Moves the pivot to the bottom center of the bounds. With a center of (0, 1,
                    // 0) and extents.y of 1, the pivot goes to (0, 0, 0).
                    ContentMeshUtil.SetPivotPoint(go, originalBounds.center + Vector3.down * originalBounds.extents.y);
                }
                else
                {
                    originalBounds = ContentMeshUtil.CalculateBounds(go);
                    // For example, a bounds center of (1, 2, 0) with extents.y of 0.5 places the
                    // object at (-1, -1.5, 0).
                    go.transform.position = Vector3.up * originalBounds.extents.y - originalBounds.center;
                }

                if (contentItem.Combine)
                {
                    // Every object in the hierarchy is merged. The original root is destroyed and
                    // replaced by the combined object, and the bounds taken above are still the
                    // ones recorded.
                    GameObject[] goes = go.GetComponentsInChildren<Transform>().Select(t => t.gameObject).ToArray();
                    CombineResult result = MeshUtils.Combine(goes);

                    Destroy(go);
                    go = result.GameObject;
                }
                
                // The combined object or a reused root may already carry the metadata, so an
                // existing component is reused instead of a second one being added.
                ContentImportMetadata metadata = go.GetComponent<ContentImportMetadata>();
                if(metadata == null)
                {
                    metadata = go.AddComponent<ContentImportMetadata>();
                }

                // The stored bounds are those measured before any combine, after the scale and the
                // mirroring of the center.
                metadata.OriginalBounds = originalBounds;
                
            }
            else
            {
                Bounds originalBounds;
                if (go.transform.childCount > 0)
                {
                    originalBounds = ContentMeshUtil.CalculateBounds(go);
                    originalBounds.center = Vector3.Scale(originalBounds.center, reserveMirrored);
                    ContentMeshUtil.SetPivotPoint(go, originalBounds.center + Vector3.down * originalBounds.extents.y);
                }
                else
                {
                    originalBounds = go.CalculateBounds();
                    // The item flagged IsSkp with no children is placed at the bounds center
                    // raised by extents.y. The other branch subtracts the center instead.
                    go.transform.position = originalBounds.center + Vector3.up * originalBounds.extents.y;
                }
            }
            
            // Passing true is needed because the root was deactivated above, which makes every
            // child inactive in the hierarchy.
            Transform[] transforms = go.GetComponentsInChildren<Transform>(true);
            foreach(Transform child in transforms)
            {
                if(child.GetComponent<ExposeToEditor>() == null)
                {
                    child.gameObject.AddComponent<ExposeToEditor>();
                }
            }

            Quaternion r = go.transform.rotation;
            go.transform.rotation = Quaternion.identity;
            go.transform.rotation = r;

            // Only CAD items whose lowercase name contains "_terrain.obj" get a MeshCollider on
            // the root, built from the meshes of the whole hierarchy.
            if(contentItem.IsCADObject && contentItem.Name.ToLower().Contains("_terrain.obj"))
            {
                MeshCollider meshCollider = go.AddComponent<MeshCollider>();
                GameObject[] goes = go.GetComponentsInChildren<Transform>().Select(t => t.gameObject).ToArray();
                meshCollider.sharedMesh = RaycastHelper.CreateColliderMesh(goes);
                
                ExposeToEditor exposeToEditor = go.GetComponent<ExposeToEditor>();
                if (exposeToEditor != null)
                {
                    // The root has had ExposeToEditor since the loop above. Its selection bounds
                    // switch to the collider mesh's bounds, and it is told not to add colliders of
                    // its own.
                    exposeToEditor.BoundsType = BoundsType.Custom;
                    exposeToEditor.AddColliders = false;
                    exposeToEditor.CustomBounds = meshCollider.sharedMesh.bounds;
                }
            }

            if (contentItem.ResetColors)
            {
                // These are shared materials, so setting the colour to white also changes every
                // other object that uses the same materials.
                Renderer renderer = go.GetComponentInChildren<Renderer>(true);
                if (renderer != null)
                {
                    Material[] materials = renderer.sharedMaterials;
                    for (int i = 0; i < materials.Length; ++i)
                    {
                        Material material = materials[i];
                        // Only the first renderer found is recoloured. As in the import path,
                        // null materials are skipped.
                        if (material != null)
                        {
                            material.color = Color.white;
                        }
                    }
                }
            }

            return go;
        }

        private IEnumerator m_coCreatePreviews;
        /// <summary>
        /// Only one batch run is kept. A new call stops the previous outer coroutine, and
        /// m_coCreatePreviews holds the enumerator that is running now.
        /// </summary>
        public void CreatePreviews(ContentItem[] contentItems)
        {
            if (m_coCreatePreviews != null)
            {
                StopCoroutine(m_coCreatePreviews);
            }

            StartCoroutine(m_coCreatePreviews = CoCreatePreviews(contentItems));
        }

        private IEnumerator CoCreatePreviews(ContentItem[] contentItems)
        {
            // One preview coroutine runs per processor at a time. With 8 processors and 20 items,
            // batches of 8, 8 and 4 run, and each batch waits until all of its items finish.
            int batchSize = Environment.ProcessorCount;

            List<IEnumerator> batch = new List<IEnumerator>();
            foreach(ContentItem ci in contentItems)
            {
                batch.Add(CoCreatePreview(ci));
                if(batch.Count == batchSize)
                {
                    yield return new CustomYieldInstructions.WaitAll(this, batch.ToArray());
                    batch.Clear();
                }
            }

            // Runs the last partial batch. If the item count is an exact multiple of the batch
            // size, the loop has already handled every item.
            if(batch.Count > 0)
            {
                yield return new CustomYieldInstructions.WaitAll(this, batch.ToArray());
                batch.Clear();
            }

            // Clears the handle on a normal finish, so the next CreatePreviews has nothing to
            // stop.
            m_coCreatePreviews = null;
        }

        /// <summary>
        /// First tries to load a stored preview for the item. If none is loaded, it imports the
        /// file, renders a preview, and stores it under the item's cache guid.
        /// </summary>
        private IEnumerator CoCreatePreview(ContentItem contentItem)
        {
            ContentCacheInfo cacheInfo;
            // A stored preview is looked up only when the item has no preview bytes yet and its
            // path has a cache entry.
            if (contentItem.PreviewData == null && m_pathToCacheInfo.TryGetValue(contentItem.Path, out cacheInfo))
            {
                ProjectAsyncOperation<ContentCachePreview> loadPreviewAo = m_project.GetValue<ContentCachePreview>(CachePreviewPrefix + cacheInfo.Guid, null);
                if (loadPreviewAo != null)
                {
                    yield return loadPreviewAo;
                    yield return TryPostponeTask();
                    
                    // A load that returns no object, or that ends with error code 2, falls through
                    // to creating a new preview below.
                    if (loadPreviewAo!= null && loadPreviewAo.Result != null && loadPreviewAo.Error.ErrorCode != 2)
                    {
                        if (!loadPreviewAo.HasError)
                        {
                            ContentCachePreview preview = loadPreviewAo.Result;
                            preview.ToContentItem(contentItem);
                            // When ToContentItem leaves the bytes null, an empty array is set
                            // instead. It is not null, so the check below does not build a new
                            // preview for this item.
                            if(contentItem.PreviewData == null)
                            {
                                Debug.LogWarning(contentItem.Path + " PreviewData is null.  Preview name CachePreview" + cacheInfo.Guid);
                                contentItem.PreviewData = new byte[0];
                            }
                            else
                            {
                                contentItem.PreviewData = preview.PreviewData;
                            }

                            // The loaded preview object is destroyed once its data has been copied
                            // to the item.
                            Destroy(preview);
                        }
                        else
                        {
                            Debug.LogWarning("Unable to load preview for " + contentItem.Path + ". Preview name CachePreview" + cacheInfo.Guid);
                        }
                    }
                }
            }

            // Runs when no stored preview supplied bytes: on a cache miss, on a failed load, or
            // when there is no entry at all.
            if (contentItem.PreviewData == null)
            {
                Object result = null;
                if (contentItem.Type == typeof(GameObject))
                {
                    IRuntimeSceneManager sceneManager = IOC.Resolve<IRuntimeSceneManager>();
                    if(sceneManager != null)
                    {
                        // Raises the Preview event with false, then waits 0.2 seconds and to the
                        // end of a frame before importing. ImportGameObject raises it again with
                        // true.
                        sceneManager.RaiseEvent(false, SceneManagerEvent.Preview);
                        yield return new WaitForSeconds(0.2f);
                        yield return new WaitForEndOfFrame();
                    }
                    
                    ProjectAsyncOperation<Object> importAo = ImportGameObject(contentItem, true);
                    yield return importAo;
                    yield return TryPostponeTask();
                    if (!importAo.HasError)
                    {
                        result = importAo.Result;
                    }
                }
                else if (contentItem.Type == typeof(Texture2D))
                {
                    ProjectAsyncOperation<Texture2D> importAo = ImportTexture2D(contentItem, false, 64, 64);
                    yield return importAo;
                    yield return TryPostponeTask();
                    if (!importAo.HasError)
                    {
                        result = importAo.Result;
                    }
                }
                else
                {
                    Debug.LogWarning("Unknow type " + contentItem.Type + ". Unable to create preview.");
                }

                if(result != null)
                {
                    // If no preview texture is produced, a 1x1 texture stands in, so the item
                    // still gets bytes and a stored entry.
                    Texture2D previewTexture = m_previewUtility.CreatePreview(result);
                    if (previewTexture == null)
                    {                       
                        previewTexture = new Texture2D(1, 1);
                    }
                    // The encode task is polled once per frame rather than blocked on, which keeps
                    // the main thread running.
                    Task<byte[]> encodeTask = previewTexture.Encode(true);
                    while (!encodeTask.IsCompleted)
                    {
                        yield return null;
                    }
                    byte[] previewData = encodeTask.Result;
                    // The texture and the imported object are needed only for the bytes, so both
                    // are destroyed before the cache is written.
                    Destroy(previewTexture);
                    Destroy(result);

                    // As in UpdatePreview, a new entry with HasData false is made and stored
                    // before its preview is. The save results are not checked in this path.
                    if (!m_pathToCacheInfo.TryGetValue(contentItem.Path, out cacheInfo))
                    {
                        cacheInfo = ScriptableObject.CreateInstance<ContentCacheInfo>();
                        cacheInfo.Path = contentItem.Path;
                        cacheInfo.Guid = Guid.NewGuid().ToString();
                        cacheInfo.HasData = false;
                        m_pathToCacheInfo.Add(contentItem.Path, cacheInfo);

                        yield return SetValue(CacheInfoPrefix + cacheInfo.Guid, cacheInfo);
                        yield return TryPostponeTask();
                    }

                    ContentCachePreview preview = ScriptableObject.CreateInstance<ContentCachePreview>();
                    // Only the bytes are stored here, and FromContentItem is not called, unlike in
                    // UpdatePreview.
                    preview.PreviewData = previewData;

                    yield return SetValue(CachePreviewPrefix + cacheInfo.Guid, preview);
                    Destroy(preview);
                    
                    // The bytes are set on the item whether or not the saves above succeeded.
                    contentItem.PreviewData = previewData;
                }
                yield return TryPostponeTask();
            }
        }

        /// <summary>
        /// This is not an iterator. It hands back the operation itself as an IEnumerator, so
        /// yielding it waits on the save.
        /// </summary>
        private IEnumerator SetValue<T>(string path, T value)
        {
            return m_project.SetValue(path, value);
        }

        /// <summary>
        /// Polls the task once per frame until it has completed.
        /// </summary>
        private IEnumerator WaitUntilCompleted(ValueTask task)
        {
            while(!task.IsCompleted)
            {
                yield return null;
            }
        }

        /// <summary>
        /// Ends at once without yielding any value.
        /// </summary>
        private IEnumerator TryPostponeTask()
        {
            yield break;
        }

        /// <summary>
        /// True only when a cached object has been saved for the path. Entries that hold only a
        /// preview have HasData false.
        /// </summary>
        public bool IsCached(string path)
        {
            ContentCacheInfo cacheInfo;
            return m_pathToCacheInfo.TryGetValue(path, out cacheInfo) && cacheInfo.HasData;
        }
        
        public ProjectAsyncOperation<Object> LoadBypassCache(string path, string objectID, Type type, bool autoProbuilderize = true)
        {
            // The item's name is the file name of the path, for example "chair.obj" for
            // "models/chair.obj".
            return LoadBypassCache(new ContentItem(type, Path.GetFileName(path), path, objectID, autoProbuilderize));
        }

        /// <summary>
        /// Sets the bypass flags and imports directly, without looking at the cache. A GameObject
        /// is then returned unsaved because of ModelBypassCache, and a Texture2D because of
        /// BillboardBypassCache.
        /// </summary>
        public ProjectAsyncOperation<Object> LoadBypassCache(ContentItem contentItem)
        {
            if(contentItem.Type == typeof(GameObject))
            {
                contentItem.ModelBypassCache = true;
            }

            contentItem.ForceBypassCache = true;
            
            if (contentItem.Type == typeof(Texture2D))
            {
                contentItem.BillboardBypassCache = true;
            }

            // This goes straight to Import, which checks whether the file exists. A missing file
            // ends in the unknown-type branch there.
            return Import(contentItem);
        }

        public ProjectAsyncOperation<Object> Load(string path, string objectID, Type type, bool autoProbuilderize = true)
        {
            return Load(new ContentItem(type, Path.GetFileName(path), path, objectID, autoProbuilderize));
        }

        /// <summary>
        /// Chooses the source of the object. An entry with HasData set and no bypass flag is read
        /// from the cache. Otherwise an existing file is imported. If neither applies, null is
        /// returned, so callers must check for null.
        /// </summary>
        public ProjectAsyncOperation<Object> Load(ContentItem contentItem)
        {
            ContentCacheInfo cacheInfo = null;
            if (contentItem != null && !string.IsNullOrEmpty(contentItem.Path) && m_pathToCacheInfo != null && m_pathToCacheInfo.TryGetValue(contentItem.Path, out cacheInfo))
            {
                // A preview-only entry, with HasData false, or any bypass flag falls to a fresh
                // import. The entry itself is kept.
                if (cacheInfo != null && cacheInfo.HasData && !contentItem.BypassCache && !contentItem.BillboardBypassCache)
                {
                    Guid guid = new Guid(cacheInfo.Guid);
                    return LoadFromCache(contentItem, guid);
                }
                else
                {
                    if(File.Exists(contentItem.Path))
                    {
                        return Import(contentItem);
                    }
                }
            }  
            else
            {
                if(File.Exists(contentItem.Path))
                {
                    return Import(contentItem);
                }
            }
            return null;
        }
        
        /// <summary>
        /// Loading is raised synchronously before the coroutine starts, so handlers see it before
        /// this method returns.
        /// </summary>
        private ProjectAsyncOperation<Object> LoadFromCache(ContentItem contentItem, Guid guid)
        {
            if (Loading != null)
            {
                Loading(Error.NoError, contentItem);
            }

            ProjectAsyncOperation<Object> ao = new ProjectAsyncOperation<Object>();
            StartCoroutine(CoLoadFromCache(contentItem, guid, ao));
            return ao;
        }

        private IEnumerator CoLoadFromCache(ContentItem contentItem, Guid guid, ProjectAsyncOperation<Object> ao)
        {
            // Reads the object that CacheObject saved under the fixed name "CachedObject" in the
            // folder for the entry's guid.
            ProjectAsyncOperation<Object[]> loadAo = m_project.Load(string.Format("{0}/{1}/{2}", CacheInfoPrefix, guid, "CachedObject"), contentItem.Type);
            yield return loadAo;

            ao.Error = loadAo.Error;
            if (!ao.Error.HasError)
            {
                try
                {
                    Object result = loadAo.Result[0];
                    // The object is made visible again, linked to its item in the content map, and
                    // renamed from "CachedObject" back to the item's name.
                    result.hideFlags = HideFlags.None;
                    m_contentMap.SetContentItem(result, contentItem);
                    result.name = contentItem.Name;
                    ao.Result = result;
                }
                catch(Exception)
                {

                }   
            }
            
            ao.IsCompleted = true;
            // Loaded is raised after the operation is marked complete, and gets the load's error.
            if (Loaded != null)
            {
                Loaded(ao.Error, contentItem);
            }
        }

        private ProjectAsyncOperation<Object> Import(ContentItem contentItem)
        {
            // Importing is always raised, even when the type turns out to be unknown.
            if (Importing != null)
            {
                Importing(Error.NoError, contentItem);
            }
            
            ProjectAsyncOperation<Object> ao = new ProjectAsyncOperation<Object>();
            // A GameObject or a Texture2D whose file is missing takes the same branch as an
            // unknown type and fails with error code 2.
            if(contentItem.Type == typeof(GameObject) && File.Exists(contentItem.Path))
            {               
                StartCoroutine(CoImportGameObject(contentItem, ao));
            }
            else if(contentItem.Type == typeof(Texture2D) && File.Exists(contentItem.Path))
            {
                StartCoroutine(CoImportTexture2D(contentItem, ao));
            }
            else
            {
                // Here the operation is already complete when it is returned, and Imported fires
                // before this method returns.
                HandleUnknownType(contentItem, ao);
                if(Imported != null)
                {
                    Imported(ao.Error, contentItem);
                }
            }
            return ao;
        }

        /// <summary>
        /// Logs whether the type was unknown or missing, then completes the operation with error
        /// code 2.
        /// </summary>
        private static void HandleUnknownType(ContentItem contentItem, ProjectAsyncOperation<Object> ao)
        {
            if (contentItem.Type != null)
            {
                Debug.LogError("Unable to import. Unknown content type " + contentItem.Type);
            }
            else
            {
                Debug.LogError("Unable to import. Content type was not specified");
            }

            ao.Error = new Error(2);
            ao.IsCompleted = true;
        }

        private IEnumerator CoImportTexture2D(ContentItem contentItem, ProjectAsyncOperation<Object> ao)
        {
            // Uses the default arguments: compression is tried, and the size is not limited.
            ProjectAsyncOperation<Texture2D> importAo = ImportTexture2D(contentItem);
            yield return importAo;

            if(importAo.HasError)
            {
                ao.Error = importAo.Error;
                ao.IsCompleted = true;
                if(Imported != null)
                {
                    Imported(ao.Error, contentItem);
                }
                yield break;
            }

            // A bypassed texture is returned as imported. It is not linked in the content map and
            // is not cached.
            if(contentItem.BillboardBypassCache)
            {
                ao.Result = importAo.Result;
                ao.Error = importAo.Error;
                ao.IsCompleted = true;
                if (Imported != null)
                {
                    Imported(ao.Error, contentItem);
                }
                yield break;
            }

            // The import is linked to its item before caching. CacheObject later destroys it and
            // returns the reloaded copy instead.
            m_contentMap.SetContentItem(importAo.Result, contentItem);

            StartCoroutine(CacheObject(contentItem, importAo.Result, ao));
        }

        /// <summary>
        /// Result holds a 1x1 placeholder until the storage callback replaces it. The operation
        /// completes only inside that callback.
        /// </summary>
        private ProjectAsyncOperation<Texture2D> ImportTexture2D(ContentItem contentItem, bool tryToCompress = true, int desiredWidth = -1, int desiredHeight = -1)
        {
            ProjectAsyncOperation<Texture2D> ao = new ProjectAsyncOperation<Texture2D>();
            ao.Result = new Texture2D(1, 1);
            m_contentStorage.GetTexture2D(contentItem, tryToCompress, desiredWidth, desiredHeight, (texture) =>
            {
                if (texture == null)
                {
                    ao.Result = null;
                    ao.Error = new Error(2);
                    ao.Error.ErrorText = "Unable to Load image: " + contentItem.Path;
                }
                else
                {
                    // Loaded textures get a mip bias of 0, anisotropic level 9 and trilinear
                    // filtering.
                    texture.mipMapBias = 0;
                    texture.anisoLevel = 9;
                    texture.filterMode = FilterMode.Trilinear;

                    ao.Result = texture;
                    ao.Error = Error.NoError;
                }
                ao.IsCompleted = true;
            });

            return ao;
        }

        private IEnumerator CoImportGameObject(ContentItem contentItem, ProjectAsyncOperation<Object> ao)
        {
            ProjectAsyncOperation<Object> importAo = ImportGameObject(contentItem, false);
            yield return importAo;

            if (importAo.HasError)
            {
                ao.Error = importAo.Error;
                ao.IsCompleted = true;
                if (Imported != null)
                {
                    Imported(ao.Error, contentItem);
                }
                yield break;
            }

            GameObject result = (GameObject)importAo.Result;
            // Unlike the texture path, the model is linked in the content map even when it will be
            // returned unsaved.
            m_contentMap.SetContentItem(result, contentItem);

            // Either bypass flag returns the model without caching it. Otherwise CacheObject saves
            // it and then reloads it.
            if (contentItem.BypassCache || contentItem.ModelBypassCache)
            {
                ao.Result = importAo.Result;
                ao.Error = importAo.Error;
                ao.IsCompleted = true;
                if (Imported != null)
                {
                    Imported(ao.Error, contentItem);
                }
                yield break;
            }
            StartCoroutine(CacheObject(contentItem, importAo.Result, ao));
        }

        /// <summary>
        /// Asks content storage for the model and postprocesses it in the callback. With preview
        /// set to true, only the name, the deactivation and the colour reset are applied.
        /// </summary>
        private ProjectAsyncOperation<Object> ImportGameObject(ContentItem contentItem, bool preview)
        {
            ProjectAsyncOperation<Object> ao = new ProjectAsyncOperation<Object>();
            try
            {
                m_contentStorage.GetGameObject(contentItem, importedGo =>
                {
                    GameObject go = importedGo;
                    if (go != null)
                    {
                        // Sign vector of the x and z scale of the object as loaded, used to mirror
                        // the bounds center when the pivot is placed.
                        Vector3 localMirrored = new Vector3(Mathf.Sign(go.transform.localScale.x), 1, Mathf.Sign(go.transform.localScale.z));
                        go.SetActive(false);
                        go.name = contentItem.Name;
                        if (!preview)
                        {
                            if (!contentItem.IsSkp)
                            {
                                Bounds originalBounds;
                                if (go.transform.childCount > 0)
                                {
                                    originalBounds = ContentMeshUtil.CalculateBounds(go);
                                    originalBounds.center = Vector3.Scale(originalBounds.center, localMirrored);
                                    ContentMeshUtil.SetPivotPoint(go, originalBounds.center + Vector3.down * originalBounds.extents.y);
                                }
                                else
                                {
                                    // An object with no children is only measured. Unlike in
                                    // PostprocessGameObject, it is not moved.
                                    originalBounds = go.CalculateBounds();
                                }

                                if (contentItem.Combine)
                                {
                                    // Combining happens only when ModelBypassCache is set or the
                                    // item already has preview bytes.
                                    if (!contentItem.ModelBypassCache && contentItem.PreviewData == null)
                                    {
                                        //do not combine game objects when CreatePreviews are called
                                    }
                                    else
                                    {
                                        GameObject[] goes = go.GetComponentsInChildren<Transform>().Select(t => t.gameObject).ToArray();
                                        CombineResult result = MeshUtils.Combine(goes);
                                        Destroy(go);
                                        go = result.GameObject;
                                    }
                                }


                                if (contentItem.IsCADObject)
                                {
                                    // The last argument is false when the lowercase name contains
                                    // "terrain.obj". This test has no underscore, so a name such
                                    // as "xterrain.obj" matches here but not the collider check
                                    // below.
                                    go = ContentMeshUtil.FlattenHierarchy(go, contentItem.RotateBoundingBoxes, localMirrored, !contentItem.Name.ToLower().Contains("terrain.obj"));
                                }

                                // Metadata is always added here with the bounds measured before
                                // combining or flattening.
                                ContentImportMetadata metadata = go.AddComponent<ContentImportMetadata>();
                                metadata.OriginalBounds = originalBounds;
                            }
                            else
                            {
                                Bounds originalBounds;
                                if (go.transform.childCount > 0)
                                {
                                    originalBounds = ContentMeshUtil.CalculateBounds(go);
                                    originalBounds.center = Vector3.Scale(originalBounds.center, localMirrored);
                                    ContentMeshUtil.SetPivotPoint(go, originalBounds.center + Vector3.down * originalBounds.extents.y);
                                }
                                else
                                {
                                    originalBounds = go.CalculateBounds();
                                    go.transform.position = originalBounds.center + Vector3.up * originalBounds.extents.y;
                                }
                                if(contentItem.IsSkp)
                                {
                                    Renderer r = go.GetComponentInChildren<Renderer>(true);
                                    if (r != null)
                                    {
                                        Material[] materials = r.sharedMaterials;
                                        for (int i = 0; i < materials.Length; ++i)
                                        {
                                            Material material = materials[i];
                                            if (material != null && material.HasProperty("_AlphaClip"))
                                            {
                                                // Materials whose _AlphaClip is 1 become cutout
                                                // materials: render queue 2450, RenderType
                                                // "TransparentCutout", a cutoff of 0.25 and the
                                                // _ALPHATEST_ON keyword. Only the first renderer
                                                // found is changed.
                                                if (material.GetFloat("_AlphaClip") == 1)
                                                {
                                                    material.renderQueue = 2450;
                                                    material.SetOverrideTag("RenderType", "TransparentCutout");
                                                    material.SetFloat("_Cutoff", 0.25f);
                                                    material.EnableKeyword("_ALPHATEST_ON");
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Non-CAD models are rescaled by their bounds. A height of 50 gives a
                            // scale factor of 0.0254, so the height becomes 1.27. A size of 0.1 by
                            // 0.2 gives a factor of 10, so it becomes 1 by 2. A model below 0.25
                            // on only one of the two axes is left as it is.
                            if(!contentItem.IsCADObject)
                            {
                                Bounds b = ContentMeshUtil.CalculateBounds(go);
                                if (b.size.y > 20 || b.size.x > 40)
                                {
                                    if (b.size.y > 20 || b.size.x > 40)
                                    {
                                        go.transform.localScale *= 0.0254f;
                                    }
                                }
                                else if (b.size.y < .25f || b.size.x < .25f)
                                {
                                    if (b.size.y < .25f && b.size.x < .25f)
                                    {
                                        go.transform.localScale *= 10f;
                                    }
                                }
                            }

                            // As in PostprocessGameObject, true is needed to reach children under
                            // the deactivated root.
                            Transform[] transforms = go.GetComponentsInChildren<Transform>(true);
                            foreach (Transform child in transforms)
                            {
                                if (child.GetComponent<ExposeToEditor>() == null)
                                {
                                    child.gameObject.AddComponent<ExposeToEditor>();
                                }
                            }

                            if (contentItem.IsCADObject && contentItem.Name.ToLower().Contains("_terrain.obj"))
                            {
                                MeshCollider meshCollider = go.AddComponent<MeshCollider>();
                                GameObject[] goes = go.GetComponentsInChildren<Transform>().Select(t => t.gameObject).ToArray();
                                meshCollider.sharedMesh = RaycastHelper.CreateColliderMesh(goes);

                                ExposeToEditor exposeToEditor = go.GetComponent<ExposeToEditor>();
                                if (exposeToEditor != null)
                                {
                                    exposeToEditor.BoundsType = BoundsType.Custom;
                                    exposeToEditor.AddColliders = false;
                                    exposeToEditor.CustomBounds = meshCollider.sharedMesh.bounds;
                                }
                            }
                        }

                        // Runs for previews too. It recolours the shared materials of the first
                        // renderer found.
                        if (contentItem.ResetColors)
                        {
                            Renderer renderer = go.GetComponentInChildren<Renderer>(true);
                            if (renderer != null)
                            {
                                Material[] materials = renderer.sharedMaterials;
                                for (int i = 0; i < materials.Length; ++i)
                                {
                                    Material material = materials[i];
                                    if (material != null)
                                    {
                                        material.color = Color.white;
                                    }
                                }
                            }
                        }

                        ao.Result = go;

                        ao.Error = Error.NoError;
                        ao.IsCompleted = true;
                    }
                    else
                    {
                        ao.Error = new Error(2);
                        ao.Error.ErrorText = "Unable to Load Model: " + contentItem.Path;
                        ao.IsCompleted = true;
                    }
                });
            }
            finally
            {

                // Runs as soon as the request has been made, whether or not the callback has run
                // yet. This re-raises the Preview event with true, which CoCreatePreview lowered
                // before the import.
                if (preview)
                {
                    IRuntimeSceneManager sceneManager = IOC.Resolve<IRuntimeSceneManager>();
                    if (sceneManager != null)
                    {
                        sceneManager.RaiseEvent(true, SceneManagerEvent.Preview);
                    }
                }
            }

            return ao;
        }

        private IEnumerator CacheObject(ContentItem contentItem, Object obj, ProjectAsyncOperation<Object> ao)
        {
            // The fixed name is the one that CoLoadFromCache asks for, so every cached object is
            // found at CacheInfo/<guid>/CachedObject.
            obj.name = "CachedObject";

            ContentCacheInfo cacheInfo;
            // An existing entry, which may hold only a preview, is reused so that its guid and
            // stored preview stay valid.
            if (m_pathToCacheInfo.ContainsKey(contentItem.Path))
            {
                cacheInfo = m_pathToCacheInfo[contentItem.Path];
            }
            else
            {
                cacheInfo = ScriptableObject.CreateInstance<ContentCacheInfo>();
                cacheInfo.Path = contentItem.Path;
                cacheInfo.Guid = Guid.NewGuid().ToString();
                m_pathToCacheInfo.Add(contentItem.Path, cacheInfo);
            }
            // HasData is set before anything is saved. Load below then treats the entry as cached.
            cacheInfo.HasData = true;

            // Order matters: the info value, then the guid folder, then the object saved into that
            // folder. Each failure reports through HandleError and ends the import.
            ProjectAsyncOperation saveCacheInfoAo = m_project.SetValue(CacheInfoPrefix + cacheInfo.Guid, cacheInfo);
            yield return saveCacheInfoAo;
            if (saveCacheInfoAo.HasError)
            {
                HandleError(contentItem, saveCacheInfoAo.Error, ao);
                yield break;
            }

            ProjectAsyncOperation createFolderAo = m_project.CreateFolder(string.Format("{0}/{1}", CacheInfoPrefix, cacheInfo.Guid));
            yield return createFolderAo;
            if(createFolderAo.HasError)
            {
                HandleError(contentItem, createFolderAo.Error, ao);
                yield break;
            }

            IResourcePreviewUtility previewUtil = IOC.Resolve<IResourcePreviewUtility>();

            ProjectAsyncOperation saveCachedObjectAo;
            if (obj is GameObject)
            {
                GameObject go = (GameObject)obj;
                // GameObjects are saved as a prefab in the guid folder, and preview bytes are made
                // for each saved object.
                saveCachedObjectAo = m_project.CreatePrefab(string.Format("{0}/{1}", CacheInfoPrefix, cacheInfo.Guid), go, true, o => previewUtil.CreatePreviewData(o, true));
            }
            else
            {
                byte[] data = previewUtil.CreatePreviewData(obj, true);

                saveCachedObjectAo = m_project.Save(string.Format("{0}/{1}/{2}", CacheInfoPrefix, cacheInfo.Guid, obj.name, data), obj);
            }
            
            yield return saveCachedObjectAo;
            
            // The imported original is destroyed once the save has finished, successful or not,
            // because the caller gets the reloaded copy.
            Destroy(obj);
            obj = null;

            if (saveCachedObjectAo.HasError)
            {
                HandleError(contentItem, saveCachedObjectAo.Error, ao);
                yield break;
            }

            // With HasData now set and no bypass flag on this path, Load reads the saved copy
            // back, and Loading and Loaded fire during the import.
            ProjectAsyncOperation<Object> loadAo = Load(contentItem);
            yield return loadAo;
            if (!loadAo.HasError)
            {
                obj = loadAo.Result;
                obj.name = contentItem.Name;
            }

            // If the reload failed, Result is null, because obj was cleared above, and the error
            // is the reload's error.
            ao.Result = obj;
            ao.Error = loadAo.Error;
            ao.IsCompleted = true;
            if (Imported != null)
            {
                Imported(ao.Error, contentItem);
            }
        }

        /// <summary>
        /// Logs the error, completes the operation with it, and raises Imported so that listeners
        /// see every import end.
        /// </summary>
        private void HandleError(ContentItem contentItem, Error error, ProjectAsyncOperation<Object> ao)
        {
            Debug.LogError(error);
            ao.Error = error;
            ao.IsCompleted = true;

            if (Imported != null)
            {
                Imported(ao.Error, contentItem);
            }
        }
    }

    
}
