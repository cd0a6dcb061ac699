/*
 * Loads .glb and .gltf models through glTFast and passes every other path to the inherited
 * ContentStorageTriLibCore loader. For CAD items, both paths run GenerateNormalMapsIfMissing on
 * the result before calling back. The glTFast path reads each source material's alpha cutoff
 * before instantiating the scene, then passes that list and the new root to
 * ContentStorageTriLibCore.FixGlbMaterials. Failures are logged and reported as a null GameObject.
 */
using Battlehub.RTEditor;
using Battlehub.RTCommon;
using Battlehub.Utils;
using Battlehub.Storage;
using System;
using UnityEngine;
using System.IO;
using TriLibCore;
using TriLibCore.Utils;
using TriLibCore.General;
using TriLibCore.Gltf;
using System.Collections.Generic;
using GLTFast;
using GLTFast.Logging;

namespace VALRARIX
{
    public class ContentStorageGltFast : ContentStorageTriLibCore
    {
        public override void GetGameObject(ContentItem contentItem, Action<GameObject> callback)
        {

            // The extension test is case-sensitive, so a path ending in ".GLB" goes to the base
            // loader.
            if (!contentItem.Path.EndsWith(".glb") && !contentItem.Path.EndsWith(".gltf"))
            {
                base.GetGameObject(contentItem, (GameObject go) =>
                {
                    if (contentItem.IsCADObject)
                    {
                        GenerateNormalMapsIfMissing(go);
                    }
                    callback?.Invoke(go);
                });
                return;
            }

            LoadAsync(contentItem, (go) => {
                if (contentItem.IsCADObject)
                {
                    GenerateNormalMapsIfMissing(go);
                }
                callback?.Invoke(go);
                });
        }

        /// <summary>
        /// Returns early on null, so failed loads pass through unchanged; under a root whose name
        /// starts with '_', a renderer whose name starts with 'd' and contains "default." has that
        /// text removed, so "default.Wall" becomes "Wall".
        /// </summary>
        private void GenerateNormalMapsIfMissing(GameObject go)
        {
            if (go == null)
            {
                return;
            }
            Renderer[] renderers = go.GetComponentsInChildren<Renderer>(true);
            for (int i = 0; i < renderers.Length; i++)
            {
                if (go.name[0] == '_' && renderers[i].name.Contains("default."))
                {
                    if(renderers[i].name[0] == 'd')
                    {
                        string name = renderers[i].name.Replace("default.", "");
                        renderers[i].name = name;
                    }
                }
            }
        }

        /// <summary>
        /// Runs as async void with its own catch, so every failure ends in a null callback instead
        /// of an exception.
        /// </summary>
        private async void LoadAsync(ContentItem contentItem, Action<GameObject> callback)
        {
            var path = contentItem.Path;
            GltfImport gltf = new GltfImport();
            var importSettings = new ImportSettings
            {
                GenerateMipMaps = true,
                AnisotropicFilterLevel = 3,
                NodeNameMethod = NameImportMethod.OriginalUnique
            };

            try
            {
                if (await gltf.Load(path, importSettings))
                {
                    // The cutoff list is indexed like glTF materials, which lets FixGlbMaterials
                    // match each entry to its material.
                    List<float> cutoffList = new List<float>();
                    for (int i = 0; i < gltf.MaterialCount; i++)
                    {
                        cutoffList.Add(gltf.GetSourceMaterial(i).alphaCutoff);
                    }

                    // The scene is instantiated under a new root named after the file without its
                    // extension.
                    var root = new GameObject(Path.GetFileNameWithoutExtension(path));
                    await gltf.InstantiateMainSceneAsync(root.transform);
                    ContentStorageTriLibCore.FixGlbMaterials(contentItem, root, cutoffList);
                    callback?.Invoke(root);
                }
                else
                {
                    Debug.LogError("Loading glTF failed!");
                    callback?.Invoke(null);
                }
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
                callback?.Invoke(null);
            }

        }
    }
}
