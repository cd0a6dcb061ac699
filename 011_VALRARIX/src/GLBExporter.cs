/*
 * Writes copies of the given objects into one binary glTF file with the VGltf exporter, and serves
 * as the ".glb" exporter while the component exists. Export clones each non-null object and strips
 * DontSave objects and deformer components from the clone. It gives the clone's meshes disposable
 * copies and lets CleanupBeforeExport trim submeshes and metallic maps. The clones are gathered
 * under one root, written out, and destroyed along with the mesh copies before the callback runs.
 */
using System;
using System.Collections.Generic;
using Battlehub.MeshDeformer3;
using Battlehub.ProBuilderIntegration;
using Battlehub.RTCommon;
using System.IO;
using UnityEngine;
using VGltf;
using VGltf.Unity;
using Battlehub.Wireframe;

namespace VALRARIX
{
    public class GLBExporter : MonoBehaviour, IExporter
    {
        private void Awake()
        {
            // Lookups of IExporter for ".glb" resolve to this instance until OnDestroy removes it.
            IOC.Register<IExporter>(".glb", this);
        }

        private void OnDestroy()
        {
            IOC.Unregister<IExporter>(".glb", this);
        }

        public void Export(GameObject[] gameObjects, string path, System.Action callback = null)
        {
            // An empty array still completes through the callback.
            if (gameObjects.Length == 0)
            {
                callback?.Invoke();
                return;
            }
            using (var exporter = new Exporter())
            {
                // Several inputs go under an inactive holder named root, while a single input's
                // clone becomes the root itself.
                GameObject root = null;
                if (gameObjects.Length > 1)
                {
                    root = new GameObject("root");
                    root.gameObject.SetActive(false);
                }
                List<Mesh> meshes = new List<Mesh>();
                for (int i = 0; i < gameObjects.Length; i++)
                {
                    GameObject go = gameObjects[i];
                    if(go == null)
                    {
                        continue;
                    }
                    var goClone = Instantiate(go, go.transform.position, go.transform.rotation);
                    var renderer = goClone.GetComponent<MeshRenderer>();
                    if (renderer != null)
                    {
                        // These are the material objects the clone shares with its source, so the
                        // alpha-test queue and cutout tag also apply to the source. Only materials
                        // whose _AlphaClip is exactly 1 change.
                        var materials = renderer.sharedMaterials;
                        if (materials != null)
                            for (int j = 0; j < materials.Length; j++)
                            {
                                if (materials[j] != null && materials[j].HasProperty("_AlphaClip") && materials[j].GetFloat("_AlphaClip") == 1.0f)
                                {
                                    materials[j].renderQueue = (int) UnityEngine.Rendering.RenderQueue.AlphaTest;
                                    materials[j].SetOverrideTag("RenderType", "TransparentCutout");
                                }
                            }
                    }
                    
                    // Both arrays come from the same clone in the same order, so index j names the
                    // same Transform in each.
                    var transforms = goClone.GetComponentsInChildren<Transform>(true);
                    Transform[] transformClones = goClone.GetComponentsInChildren<Transform>(true);
                    for (int j = 0; j < transforms.Length; ++j)
                    {
                        var tr = transforms[j];
                        // Unity reports transforms destroyed along with an earlier ancestor as
                        // null, so they are skipped here.
                        if (tr == null)
                        {
                            continue;
                        }
                        // DontSave objects are dropped from the copy unless they carry a Segment.
                        if ((tr.hideFlags & HideFlags.DontSave) != 0)
                        {
                            if (tr.GetComponent<Segment>() == null)
                            {
                                if (transformClones[j] != null)
                                {
                                    DestroyImmediate(transformClones[j].gameObject);
                                }

                                continue;
                            }
                        }

                        // Deformer objects lose their mesh components, with ProBuilderMesh found
                        // by type name. With the MeshFilter gone, the copy step below skips them.
                        var deformer = transformClones[j].GetComponent<Deformer>();
                        if (deformer != null)
                        {
                            var clippingMesh = transformClones[j].GetComponent("ProBuilderMesh");
                            if (clippingMesh != null)
                            {
                                DestroyImmediate(clippingMesh);
                            }

                            var pbMesh = transformClones[j].GetComponent<PBMesh>();
                            if (pbMesh != null)
                            {
                                pbMesh.DestroyImmediate();
                            }

                            var ow = transformClones[j].GetComponent<ObjectWireframe>();
                            if (ow != null)
                            {
                                DestroyImmediate(ow);
                            }

                            var meshFilter2 = transformClones[j].GetComponent<MeshFilter>();
                            if (meshFilter2 != null)
                            {
                                DestroyImmediate(meshFilter2);
                            }

                            var meshRenderer = transformClones[j].GetComponent<MeshRenderer>();
                            if (meshRenderer != null)
                            {
                                DestroyImmediate(meshRenderer);
                            }
                        }

                        // Meshes are swapped for GUID-named copies, so later submesh edits touch
                        // only the copy. A component's name is its object's name, so objects named
                        // faceselection in any letter case keep the original mesh.
                        var meshFilter = transformClones[j].GetComponent<MeshFilter>();
                        if (meshFilter != null && meshFilter.sharedMesh != null
                        &&! meshFilter.name.ToLower().Contains("faceselection"))
                        {
                            meshFilter.sharedMesh = Instantiate(meshFilter.sharedMesh);
                            meshFilter.sharedMesh.name = Guid.NewGuid().ToString();
                            meshes.Add(meshFilter.sharedMesh);
                        }
                    }
                    // An exception, such as one from a filter without a mesh or a null material,
                    // silently ends the cleanup for this clone, and the export continues.
                    try
                    {
                        CleanupBeforeExport(goClone);
                    }
                    catch
                    {
                    }
                    if (root == null)
                    {
                        root = goClone;
                    }
                    else
                    {
                        goClone.transform.SetParent(root.transform, true);
                    }
                }
                // Each direct child loses (Clone) and gains a GUID, e.g. Chair(Clone) becomes
                // Chair plus 36 characters. With one input, these children were already renamed in
                // cleanup and get a second GUID.
                for (int i = 0; i < root.transform.childCount; i++)
                {
                    Transform t = root.transform.GetChild(i);
                    if (t != null && !t.name.ToLower().Contains("faceselection"))
                    {
                        t.name = t.name.Replace("(Clone)", "");
                        t.name += Guid.NewGuid().ToString();
                    }
                }
                exporter.ExportGameObjectAsScene(root);
                var container = exporter.IntoGlbContainer();
                // FileMode.Create truncates an existing file at the path.
                using (var stream = new FileStream(path, FileMode.Create))
                {
                    GltfContainer.ToGlb(stream, container);
                    stream.Close();
                    stream.Dispose();
                }
                // Destroying the root removes the clone hierarchy at frame end. The mesh copies
                // are separate objects and need their own Destroy.
                Destroy(root);
                foreach (Mesh mesh in meshes)
                {
                    Destroy(mesh);
                }
            }
            callback?.Invoke();
        }

        /// <summary>
        /// Renames or removes the clone's direct children, merges meshes that have empty submeshes,
        /// and replaces metallic-map materials with copies that have no map.
        /// </summary>
        private static void CleanupBeforeExport(GameObject root)
        {
            //Rename children and delete protected meshes
            for (int i = root.transform.childCount - 1; i >= 0 ; i--)
            {
                // Walking backwards keeps the remaining indices valid as DestroyImmediate removes
                // children.
                var child = root.transform.GetChild(i);
                if (child != null)
                {
                        if(! child.name.ToLower().Contains("faceselection"))
                        {
                            child.name = child.name.Replace("(Clone)", "");
                            child.name += Guid.NewGuid().ToString();
                        }
                        else
                        {
                            DestroyImmediate(child.gameObject);
                        }
                }
            }
            
            // Only MeshFilters on active objects are visited.
            MeshFilter[] filters = root.GetComponentsInChildren<MeshFilter>();
            foreach (MeshFilter filter in filters)
            {
                var mesh = filter.sharedMesh;
                int toDeleteCount = 0;
                for (int i = 0; i < mesh.subMeshCount; i++)
                {
                    if(mesh.GetSubMesh(i).vertexCount < 1)
                    {
                        toDeleteCount++;
                    }
                }

                // Submesh 0 is rewritten to span every vertex and the summed index count from
                // index 0. The mesh is then cut to that one submesh, or to none if it has no
                // vertices. Example: submeshes of 6, 0 and 3 indices give submesh 0 an indexCount
                // of 9.
                if (mesh.subMeshCount > 0 && toDeleteCount > 0)
                {
                    List<int> indices = new List<int>();
                    for (int i = 0; i < mesh.subMeshCount; i++)
                    {
                        var indexes = mesh.GetIndices(i);
                        indices.AddRange(indexes);
                    }
                    var subMesh = mesh.GetSubMesh(0);
                    subMesh.firstVertex = 0;
                    subMesh.baseVertex = 0;
                    subMesh.vertexCount = mesh.vertexCount;
                    subMesh.indexStart = 0;
                    subMesh.indexCount = indices.Count;
                    mesh.SetSubMesh(0, subMesh, UnityEngine.Rendering.MeshUpdateFlags.Default);
                    if (mesh.vertexCount > 0)
                    {
                        mesh.subMeshCount = 1;
                    }
                    else
                    {
                        mesh.subMeshCount = 0;
                    }

                    
                }


                if (toDeleteCount == 0)
                    filter.sharedMesh = mesh;
            }
            Renderer[] renderers = root.GetComponentsInChildren<Renderer>(true);
            foreach (Renderer renderer in renderers)
            {
                // The getter returns a new array, so the changes apply only through the assignment
                // after the loop.
                var matsList = renderer.sharedMaterials;

                for (int m = 0; m < matsList.Length; ++m)
                {
                    // The new copy has its map cleared and its keyword disabled, while the source
                    // material keeps its map.
                    if (matsList[m].HasProperty("_MetallicGlossMap"))
                    {
                        matsList[m] = new Material(matsList[m]);
                        if (matsList[m].GetTexture("_MetallicGlossMap"))
                        {
                            matsList[m].SetTexture("_MetallicGlossMap", null);
                        }

                        matsList[m].DisableKeyword("_METALLICGLOSSMAP");
                    }
                }
                renderer.sharedMaterials = matsList;
            }
        }

    }
}
