/*
 * Serves the editor's content browser from the local file system: it builds folder trees, lists
 * files as typed ContentItem entries, and loads textures and models on request. Awake registers
 * the component as the fallback IContentStorage and adds the TextureLoader used for sized texture
 * loads, and OnDestroy undoes both. Listing runs through GetContent into GetContentFromFiles or
 * GetContentFromAssetBundles, and the ContentItem.Path values produced there are what GetTexture2D
 * and GetGameObject later read. Results are delivered through callbacks, and the loaders pass null
 * when loading fails. GetGameObject picks its loader by path suffix: the SketchUp importer for
 * .skp, TriLib for other model files, and AssetBundle loading otherwise.
 */
using Battlehub.RTEditor;
using Battlehub.RTCommon;
using Battlehub.Storage;
using Battlehub.Utils;
using Battlehub.Storage.Runtime;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TriLibCore;
using TriLibCore.Utils;
using TriLibCore.Mappers;
using UnityEngine;

namespace VALRARIX
{
    /// <summary>
    /// Callback-based IContentStorage implementation; subclasses can override the virtual loaders
    /// and GetType.
    /// </summary>
    public class ContentStorage : MonoBehaviour, IContentStorage
    {
        /// <summary>
        /// Optional mapper passed to TriLib; when it is left unset, DefaultAssetLoaderOptions
        /// creates a mapper by type name instead.
        /// </summary>
        [SerializeField]
        public MaterialMapper m_materialMapper;
        /// <summary>
        /// Created in Awake and destroyed in OnDestroy; LoadImageFromFile uses it only when both
        /// desired dimensions are positive.
        /// </summary>
        private TextureLoader m_textureLoader;
        /// <summary>
        /// Keys are lowercase extensions with the leading dot, matching what GetType looks up; the
        /// property has no setter, but the dictionary itself can still be edited.
        /// </summary>
        public Dictionary<string, Type> ExtToType
        {
            get;
        }

        public ContentStorage()
        {
            // Extensions missing from this table are left out of file listings, because GetType
            // throws for them.
            ExtToType = new Dictionary<string, Type>
            {
                { ".obj", typeof(GameObject) },
                { ".fbx", typeof(GameObject) },
                { ".skp", typeof(GameObject) },
                { ".glb", typeof(GameObject) },
                { ".jpg", typeof(Texture2D) },
                { ".png", typeof(Texture2D) },
                { ".pli", typeof(Texture2D) }
            };
        }

        /// <summary>
        /// The stored string is parsed with FromXml, the counterpart of the ToXml call in
        /// UpdateContentExplorerSettings; a key that was never saved yields a null settings object.
        /// </summary>
        public virtual void GetContentExplorerSettings(string key, Action<ExploreContentSettings> callback)
        {
            if (PlayerPrefs.HasKey(key))
            {
                string json = PlayerPrefs.GetString(key);
                callback(json.FromXml<ExploreContentSettings>());
            }
            else
            {
                callback(null);
            }
        }

        /// <summary>
        /// Overwrites any earlier value stored under the same key, then calls back synchronously.
        /// </summary>
        public void UpdateContentExplorerSettings(string key, ExploreContentSettings settings, Action callback)
        {
            PlayerPrefs.SetString(key, settings.ToXml());
            callback();
        }

        protected virtual void Awake()
        {
            // Registered as a fallback, so the IOC container can hand this instance to code that
            // resolves IContentStorage.
            IOC.RegisterFallback<IContentStorage>(this);
            // The loader lives on the same GameObject, so it shares this component's lifetime
            // until OnDestroy removes it.
            m_textureLoader = gameObject.AddComponent<TextureLoader>();
        }

        protected virtual void OnDestroy()
        {
            IOC.UnregisterFallback<IContentStorage>(this);

            Destroy(m_textureLoader);
        }

        /// <summary>
        /// Throws KeyNotFoundException for unknown extensions, which GetContentFromFiles catches to
        /// skip the file; for example "Tree.FBX" gives ".FBX", then ".fbx", then GameObject.
        /// </summary>
        protected virtual Type GetType(string file)
        {
            string ext = Path.GetExtension(file);
            ext = ext.ToLower();
            return ExtToType[ext];
        }

        /// <summary>
        /// Paths are kept in input order; File.Exists is false for directories as well as missing
        /// files, so a directory path is reported too.
        /// </summary>
        public void GetRemovedFiles(string[] path, Action<string[]> callback)
        {
            List<string> removedFiles = new List<string>();
            for (int i = 0; i < path.Length; ++i)
            {
                if (!File.Exists(path[i]))
                {
                    removedFiles.Add(path[i]);
                }
            }

            callback(removedFiles.ToArray());
        }

        public virtual void DirectoryExists(string path, Action<bool> callback)
        {
            callback(Directory.Exists(path));
        }

        /// <summary>
        /// The whole tree is built synchronously before the callback runs.
        /// </summary>
        public void GetFolders(string path, Action<ContentFolder> callback)
        {
            ContentFolder folder = CreateFolder(path);
            GetSubfolders(folder);
            callback(folder);
        }

        /// <summary>
        /// Depth-first recursion over every nested directory; a leaf folder gets an empty
        /// Subfolders array rather than null.
        /// </summary>
        private void GetSubfolders(ContentFolder folder)
        {
            var subfolders = Directory.GetDirectories(folder.Path);
            var contentSubfolders = new List<ContentFolder>();
            for (int i = 0; i < subfolders.Length; ++i)
            {
                var subfolder = subfolders[i];
                ContentFolder contentSubfolder = CreateFolder(subfolder);
                contentSubfolders.Add(contentSubfolder);
                GetSubfolders(contentSubfolder);
            }
            folder.Subfolders = contentSubfolders.ToArray();
        }

        /// <summary>
        /// Name is the last path segment, so "D:/Assets/Models" gives "Models".
        /// </summary>
        private static ContentFolder CreateFolder(string path)
        {
            return new ContentFolder
            {
                Name = Path.GetFileName(path),
                Path = path
            };
        }

        /// <summary>
        /// The search pattern may hold several patterns separated by '|'; the callback runs
        /// synchronously with the collected items.
        /// </summary>
        public virtual void GetContent(string path, string searchPattern, Action<ContentItem[]> callback)
        {
            List<ContentItem> content = new List<ContentItem>();

            string[] files;
            if (string.IsNullOrWhiteSpace(searchPattern))
            {
                // With no pattern, every file in the top folder is listed, in the order the file
                // system returns them.
                files = Directory.GetFiles(path);
            }
            else
            {
                // For "*.png|*.jpg", each pattern is queried on its own and the results are merged
                // and sorted by full path; a missing folder yields an empty list.
                var split = searchPattern.Split('|');
                files = Directory.Exists(path) ?
                    split.SelectMany(pattern => Directory.GetFiles(path, pattern))
                         .OrderBy(file => file)
                         .ToArray() 
                         : new string[0];
            }
            

            // Only the exact pattern "*.assetbundle" switches to bundle scanning, so a combined
            // pattern such as "*.assetbundle|*.png" goes through GetContentFromFiles.
            if(searchPattern == "*.assetbundle")
            {
                GetContentFromAssetBundles(content, files);
                callback(content.ToArray());
                return;
            }

            GetContentFromFiles(content, files);
            callback(content.ToArray());
        }

        /// <summary>
        /// Files whose extension is not in ExtToType are skipped and left out of the listing.
        /// </summary>
        private void GetContentFromFiles(List<ContentItem> content, string[] files)
        {
            
            for (int i = 0; i < files.Length; ++i)
            {
                var file = files[i];

                string path = file;
                Type type;
                try
                {
                    type = GetType(file);
                }
                catch (KeyNotFoundException)
                {
                    continue;
                }
                // The item's name is the file name with its extension, and the full path fills
                // both of the remaining arguments.
                var contentItem = new ContentItem(type, Path.GetFileName(file), file, path);
                content.Add(contentItem);
            }
        }

        /// <summary>
        /// Each bundle is opened, its asset names are read, and the bundle is unloaded again; item
        /// paths take the form "&lt;bundle file&gt;/&lt;asset name&gt;".
        /// </summary>
        private static void GetContentFromAssetBundles(List<ContentItem> content, string[] files)
        {
            for (int i = 0; i < files.Length; ++i)
            {
                var file = files[i];
                var assetBundle = AssetBundle.LoadFromFile(file);
                var assetNames = assetBundle.GetAllAssetNames();
                foreach (var assetName in assetNames)
                {
                    // Only prefab entries are listed, and every other asset name in the bundle is
                    // skipped.
                    bool isPrefab = assetName.EndsWith(".prefab");
                    if (!isPrefab)
                    {
                        continue;
                    }

                    string path = file + "/" + assetName;
                    var contentItem = new ContentItem(isPrefab ? typeof(GameObject) : typeof(Texture2D), Path.GetFileName(assetName), file + "/" + assetName, path);
                    content.Add(contentItem);
                }
                // Unload(false) releases the bundle after only its names were read; no assets are
                // loaded here.
                assetBundle.Unload(false);
            }
        }

        public virtual void GetTexture2D(ContentItem contentItem, bool tryToCompress, Action<Texture2D> callback)
        {
            // Passing -1 for both sizes selects the full-size path in LoadImageFromFile.
            GetTexture2D(contentItem, tryToCompress, -1, -1, callback);
        }

        /// <summary>
        /// Runs as async void, so exceptions are caught here and turned into a null callback
        /// instead of escaping to the caller.
        /// </summary>
        public virtual async void GetTexture2D(ContentItem contentItem, bool tryToCompress, int desiredWidth, int desiredHeight, Action<Texture2D> callback)
        {
            Texture2D texture;
            try
            {
                texture = await LoadImageFromFile(contentItem.Path, desiredWidth, desiredHeight);
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
                callback(null);
                return;
            }

            if (texture == null)
            {
                callback(null);
                return;
            }

            // Only uncompressed 32-bit textures with no transparent pixels are re-encoded by
            // TextureUtils.Encode and reloaded into the same texture object; any other texture is
            // passed on unchanged.
            if(tryToCompress)
            {
                if(texture.format == TextureFormat.ARGB32 || texture.format == TextureFormat.RGBA32)
                {
                    if (!TextureUtils.HasTransparentPixels(texture))
                    {
                        byte[] textureBytes = await TextureUtils.Encode(texture, false);
                        texture.LoadImage(textureBytes, false);
                    }
                }
            }

            callback(texture);
        }

        /// <summary>
        /// Both dimensions must be positive to use the resizing TextureLoader; otherwise the image
        /// is decoded at its file size.
        /// </summary>
        private async Task<Texture2D> LoadImageFromFile(string path, int desiredWidth = -1, int desiredHeight = -1)
        {
            Texture2D texture;

            if (desiredWidth > 0 && desiredHeight > 0)
            {
                texture = await m_textureLoader.LoadTextureAsync(path, desiredWidth, desiredHeight);
            }
            else
            {
                // The 1x1 texture is only a starting object, since LoadImage resizes it to the
                // image; the file is read on a pool thread so the bytes are not loaded on the
                // calling thread.
                texture = new Texture2D(1, 1);
                byte[] fileData = await Task.Run(() => File.ReadAllBytes(path));

                texture.LoadImage(fileData);
            }
            
            // The alpha fix runs on the result of both loading paths.
            TextureAlphaCorrectionUtil.FixAlpha(texture);
            return texture;
        }

        private Task<Texture2D> LoadImageFromFileUnity(string path)
        {
            byte[] fileData = File.ReadAllBytes(path);

            Texture2D texture = new Texture2D(1, 1);
            if (!texture.LoadImage(fileData, false)) //..this will auto-resize the texture dimensions.
            {
                Destroy(texture);
                return null;
            }

            return Task.FromResult(texture);
        }

        /// <summary>
        /// Reports the loaded object through the callback, or null when the file is missing or
        /// loading fails.
        /// </summary>
        public virtual void GetGameObject(ContentItem contentItem, Action<GameObject> callback)
        {
            if (!contentItem.Path.EndsWith(".assetbundle"))
            {
                // This suffix test is case-sensitive, unlike the lowercased lookup in GetType.
                if (contentItem.Path.EndsWith(".skp"))
                {
                    try
                    {
                        SketchUpImporter importer = new SketchUpImporter();
                        try
                        {
                            SketchUpImporter.Options options = new SketchUpImporter.Options();
                            options.UseModelUnits = true;
                            options.Scale = 1f;
                            options.SeparateFrontAndBackfaces = true;
                            // Both materials are loaded from Resources by name and used by the
                            // importer for opaque and alpha-clipped faces.
                            options.Material = Resources.Load<Material>("SketchUpOpaqueMaterial");
                            options.TransparentMaterial = Resources.Load<Material>("SketchUpAphaClipMaterial");
                            GameObject importedModel = importer.Import(contentItem.Path, options);
                            callback(importedModel);
                        }
                        catch (System.Exception ex)
                        {
                            IRuntimeSceneManager runtimeSceneManager = IOC.Resolve<IRuntimeSceneManager>();
                            if (runtimeSceneManager != null)
                            {
                                runtimeSceneManager.RaiseEvent(true, SceneManagerEvent.Load, null);
                            }

                            Debug.LogError(ex);
                            callback(null);
                        }
                    }
                    finally
                    {
                        // Raises the scene manager's Load event once the SketchUp import finishes,
                        // whether it succeeded or not.
                        IRuntimeSceneManager runtimeSceneManager = IOC.Resolve<IRuntimeSceneManager>();
                        if (runtimeSceneManager != null)
                        {
                            runtimeSceneManager.RaiseEvent(true, SceneManagerEvent.Load, null);
                        }
                    }
                }
                else
                {
                    try
                    {
                        // A missing file is reported as null without calling TriLib.
                        if (!File.Exists(contentItem.Path))
                        {
                            callback(null);
                            return;
                        }

                        float scale = 1;
                        // With UseFileScale on, a scale of 1 applies the scale stored in the file
                        // unchanged.
                        AssetLoaderOptions assetLoaderOptions = DefaultAssetLoaderOptions(scale);
                        GameObject go = null;
                        // TriLib callbacks in order: the first edits the hierarchy once it is
                        // built, the second delivers it after materials load, the progress
                        // callback is ignored, and the error callback reports null.
                        AssetLoader.LoadModelFromFile(contentItem.Path, (AssetLoaderContext ctx) =>
                        {
                            go = ctx.RootGameObject;

                            // Material rework applies only to .glb files, tested
                            // case-insensitively.
                            if (contentItem.Path.ToLower().EndsWith(".glb"))
                            {
                                Renderer[] renderers = go.GetComponentsInChildren<Renderer>(true);
                                for(int i = 0; i < renderers.Length; i++)
                                {
                                    Material[] materials = renderers[i].sharedMaterials;
                                    for (int m = 0; m < materials.Length; ++m)
                                    {

                                        Material material = materials[m];
                                        // In the built-in pipeline, terrain-tree materials switch
                                        // to the soft-occlusion leaves shader with fixed values,
                                        // and all other materials are set to Cutout blending.
                                        if (RenderPipelineInfo.Type == RPType.Standard)
                                        {
                                            if (contentItem.IsTerrainTree)
                                            {
                                                material.shader = Shader.Find("Nature/Tree Soft Occlusion Leaves");
                                                material.SetFloat("_Cutoff", 0.4f);
                                                material.SetFloat("_BaseLight", 0.9f);
                                                material.SetFloat("_AO", 0.7f);
                                                material.SetFloat("_Occlusion", 1.3f);
                                            }
                                            else
                                            {
                                                StandardMaterialUtils.SetBlendMode(material, StandardMaterialUtils.BlendMode.Cutout);
                                                StandardMaterialUtils.SetupMaterialWithBlendMode(material, StandardMaterialUtils.BlendMode.Cutout);
                                            }
                                        }
                                        else
                                        {
                                            // In other pipelines each material is replaced by a
                                            // copy and the original is destroyed; the copy goes
                                            // back into the array so renderers use it.
                                            Material replacement = Instantiate(material);
                                            Destroy(material);
                                            material = replacement;
                                            materials[m] = material;

                                            // The color and main texture are captured before the
                                            // shader swap and set again after it, so the new
                                            // shader starts with the source values.
                                            Color color = Color.white;
                                            color.r = replacement.color.r;
                                            color.g = replacement.color.g;
                                            color.b = replacement.color.b;
                                            color.a = replacement.color.a;

                                            Texture texture = material.mainTexture;
                                            material.shader = Shader.Find(RenderPipelineInfo.DefaultShaderName);
                                            material.SetFloat("_Cull", 2);
                                            material.SetFloat("_AlphaClip", 1.0f);
                                            material.SetFloat("_Smoothness", RenderPipelineInfo.DefaultMaterial.GetFloat("_Smoothness"));
                                            material.SetFloat("_BumpScale", 0);
                                            material.SetFloat("_Surface", 1);
                                            material.doubleSidedGI = false;
                                            material.MainTexture(texture);
                                            material.Color(color);
                                            material.SetFloat("_Surface", 0);
                                            IOC.Resolve<IMaterialUtil>().SetMaterialKeywords(material);
                                        }
                                    }
                                    // The sharedMaterials getter returns an array copy, so the
                                    // edited array must be assigned back for the changes to take
                                    // effect.
                                    renderers[i].sharedMaterials = materials;
                                }

                                
                            }

                            // Meshes on objects whose names contain "roof", in any case, get their
                            // normals recalculated with a 45-degree angle; renderers without a
                            // mesh are skipped.
                            MeshFilter[] meshFilters = go.GetComponentsInChildren<MeshFilter>();
                            for (int i = 0; i < meshFilters.Length; ++i)
                            {
                                MeshFilter meshFilter = meshFilters[i];

                                GameObject _go = meshFilter.gameObject;
                                if(_go.name.ToLower().Contains("roof"))
                                {
                                    Mesh mesh = meshFilter.sharedMesh;

                                    if (mesh == null)
                                    {
                                        continue;
                                    }

                                    NormalSolver.RecalculateNormals(mesh, 45);
                                }
                            }

                            // The root is left inactive, and nothing in this method activates it
                            // again.
                            go.SetActive(false);

                            // CAD items are scaled by their Scale, then mirrored on X and Z; for
                            // example, a Scale of 2 on a unit scale gives (-2, 2, -2).
                            if(contentItem.IsCADObject)
                            {
                                go.transform.localScale *= contentItem.Scale;
                            }

                            if (contentItem.IsCADObject)
                            {
                                go.transform.localScale = Vector3.Scale(go.transform.localScale, new Vector3(-1, 1, -1));
                                // The 180-degree turn about Y is skipped for paths containing
                                // "_terrain.obj".
                                if(!contentItem.Path.Contains("_terrain.obj"))
                                {
                                    go.transform.localRotation = Quaternion.Euler(0, 180, 0);
                                }
                                
                            }

                            // Non-CAD models are resized by their bounds: a height above 20 or a
                            // width above 40 scales by 0.0254 (a height of 80 becomes about 2.03),
                            // and when both are under 0.25 the model is scaled by 10 (0.1 by 0.2
                            // becomes 1 by 2); if only one is under 0.25, the scale is left as it
                            // is.
                            if(!contentItem.IsCADObject)
                            {
                                Bounds bounds = ContentMeshUtil.CalculateBounds(go);
                                if (bounds.size.y > 20 || bounds.size.x > 40)
                                {
                                    if(bounds.size.y > 20 || bounds.size.x > 40)
                                    {
                                        go.transform.localScale *= 0.0254f;
                                    }
                                }
                                else if (bounds.size.y < 0.25 || bounds.size.x < 0.25)
                                {
                                    if (bounds.size.y < 0.25 && bounds.size.x < 0.25)
                                    {
                                        go.transform.localScale *= 10;
                                    }
                                }
                            }
                        },
                           (AssetLoaderContext ctx) =>
                           {
                               // Runs after materials load and hands over the root that was
                               // captured and edited in the first callback.
                               callback(go);
                        },
                        (AssetLoaderContext ctx, float progress) =>
                        {
                        },
                        (IContextualizedError err) =>
                        {
                            // On a TriLib error, the scene manager's Load event is raised and null
                            // is reported.
                            IRuntimeSceneManager runtimeSceneManager = IOC.Resolve<IRuntimeSceneManager>();
                            if (runtimeSceneManager != null)
                            {
                                runtimeSceneManager.RaiseEvent(true, SceneManagerEvent.Load, null);
                            }

                            Debug.LogError("Error occured: " + err);
                            callback(null);
                        }, null, 
                           assetLoaderOptions, null, false, null, false);
                    }
                    catch(System.Exception ex)
                    {
                        // Covers exceptions thrown synchronously while the load is being started,
                        // handled the same way as TriLib errors.
                        IRuntimeSceneManager runtimeSceneManager = IOC.Resolve<IRuntimeSceneManager>();
                        if (runtimeSceneManager != null)
                        {
                            runtimeSceneManager.RaiseEvent(true, SceneManagerEvent.Load, null);
                        }
                        Debug.LogError(ex.ToString());
                        callback(null);
                    }
                }
            }
            else
            {
                string[] path = contentItem.Path.Split(new string[] { ".assetbundle/" }, StringSplitOptions.RemoveEmptyEntries);
                string file = path[0] + ".assetbundle";
                string pathInBundle = path[1];
               
                // The prefab is instantiated before Unload(false), so the returned instance
                // remains after the bundle is released.
                AssetBundle bundle = AssetBundle.LoadFromFile(file);
                GameObject go = Instantiate(bundle.LoadAsset<GameObject>(pathInBundle));
                bundle.Unload(false);
                callback(go);
            }
        }

        /// <summary>
        /// Meshes are imported unoptimized, without merged vertices, marked dynamic, and in their
        /// original hierarchy order.
        /// </summary>
        public AssetLoaderOptions DefaultAssetLoaderOptions(float scale)
        {
            AssetLoaderOptions assetLoaderOptions = AssetLoader.CreateDefaultLoaderOptions(false, true);
            assetLoaderOptions.AddAssetUnloader = false;
            assetLoaderOptions.ImportMaterials = true;
            assetLoaderOptions.ImportTextures = true;
            assetLoaderOptions.ImportColors = true;
            assetLoaderOptions.UseFileScale = true;
            assetLoaderOptions.ScaleFactor = scale;
            assetLoaderOptions.OptimizeMeshes = false;
            assetLoaderOptions.MergeVertices = false;
            assetLoaderOptions.SortHierarchyByName = false;
            assetLoaderOptions.MarkMeshesAsDynamic = true;
            assetLoaderOptions.ImportNormals = true;
            if(m_materialMapper != null)
            {
                assetLoaderOptions.MaterialMappers = new MaterialMapper[] { m_materialMapper };
            }
            else
            {
                // A new mapper is created by type name on each call; the "as" cast yields null if
                // that name does not resolve to a MaterialMapper.
                assetLoaderOptions.MaterialMappers = new MaterialMapper[] { ScriptableObject.CreateInstance("UniversalRPMaterialMapper") as MaterialMapper };
            }
            
            
            return assetLoaderOptions;
        }

        private Texture2D ToTexture2D(RenderTexture renderTexture)
        {
            Texture2D texture = new Texture2D(renderTexture.width, renderTexture.height, TextureFormat.RGB24, false);
            RenderTexture.active = renderTexture;
            texture.ReadPixels(new Rect(0, 0, renderTexture.width, renderTexture.height), 0, 0);
            texture.Apply();
            RenderTexture.active = null;
            texture.mipMapBias = 0f;
            texture.anisoLevel = 9;
            texture.filterMode = FilterMode.Trilinear;
            return texture;
        }
    }
}
