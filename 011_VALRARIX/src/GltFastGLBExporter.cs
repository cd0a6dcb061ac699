/*
 * Writes copies of the given objects into a binary glTF file through glTFast's GameObjectExport,
 * registering as the ".glb" exporter under the same key as GLBExporter. Export prepares clones as
 * GLBExporter does, without its alpha-clip step, and its cleanup only renames children and merges
 * submeshes. The save is awaited inside an async void method, so Export may return to its caller
 * before the file is written. The callback, invoked after saving and destroying the clones, is the
 * completion signal. CombineMeshes regroups a hierarchy's submeshes into one object per material.
 */
using System.Collections.Generic;
using UnityEngine;
using GLTFast.Export;
using GLTFast.Logging;
using Battlehub.RTCommon;
using Battlehub.MeshDeformer3;
using Battlehub.ProBuilderIntegration;
using System;
using Battlehub.Wireframe;

namespace VALRARIX
{
    public class GltFastGLBExporter : MonoBehaviour, IExporter
    {
        private void Awake()
        {
            // This is the same ".glb" key that GLBExporter registers under, and OnDestroy removes
            // this instance.
            IOC.Register<IExporter>(".glb", this);
        }

        private void OnDestroy()
        {
            IOC.Unregister<IExporter>(".glb", this);
        }

        public async void Export(GameObject[] gameObjects, string path, System.Action callback = null)
        {
            // An empty array completes synchronously, before any await.
            if (gameObjects.Length == 0)
            {
                callback?.Invoke();
                return;
            }
            using (var exporter = new VGltf.Unity.Exporter())
            {
                // Several inputs share an inactive holder named root, while one input's clone
                // becomes the root.
                GameObject root = null;
                if (gameObjects.Length > 1)
                {
                    root = new GameObject("root");
                    root.gameObject.SetActive(false);
                }
                List<Mesh> meshes = new List<Mesh>();
                for(int i = 0; i < gameObjects.Length; i++)
                {
                    GameObject go = gameObjects[i];
                    if(go == null)
                    {
                        continue;
                    }
                    // Preparation matches GLBExporter: DontSave objects without a Segment are
                    // removed, and deformer objects lose their mesh components. The remaining
                    // meshes become GUID-named copies tracked for destruction.
                    var goClone = GameObject.Instantiate(go, go.transform.position, go.transform.rotation);
                    var transforms = goClone.GetComponentsInChildren<Transform>(true);
                    Transform[] transformClones = goClone.GetComponentsInChildren<Transform>(true);
                    for(int j = 0; j < transforms.Length; ++j)
                    {
                        var tr = transforms[j];
                        // Transforms destroyed along with an earlier ancestor compare equal to
                        // null and are skipped.
                        if (tr == null)
                        {
                            continue;
                        }
                        if ((tr.hideFlags & HideFlags.DontSave) != 0)
                        {
                            if (tr.GetComponent<Segment>() == null)
                            {
                                if (transformClones[j] != null)
                                {
                                    UnityEngine.Object.DestroyImmediate(transformClones[j].gameObject);
                                }

                                continue;
                            }
                        }

                        // With the MeshFilter destroyed here, the copy step below finds no mesh on
                        // deformer objects.
                        var deformer = transformClones[j].GetComponent<Deformer>();
                        if (deformer != null)
                        {
                            var clippingMesh = transformClones[j].GetComponent("ProBuilderMesh");
                            if (clippingMesh != null)
                            {
                                UnityEngine.Object.DestroyImmediate(clippingMesh);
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
                                UnityEngine.Object.DestroyImmediate(meshFilter2);
                            }

                            var meshRenderer = transformClones[j].GetComponent<MeshRenderer>();
                            if (meshRenderer != null)
                            {
                                UnityEngine.Object.DestroyImmediate(meshRenderer);
                            }
                        }

                        var meshFilter = transformClones[j].GetComponent<MeshFilter>();
                        if (meshFilter != null && meshFilter.sharedMesh != null
                        && !meshFilter.name.ToLower().Contains("faceselection"))
                        {
                            // The copy keeps CleanupBeforeExport's submesh merge off the source
                            // mesh.
                            meshFilter.sharedMesh = GameObject.Instantiate(meshFilter.sharedMesh);
                            meshFilter.sharedMesh.name = Guid.NewGuid().ToString();
                            meshes.Add(meshFilter.sharedMesh);
                        }



                        
                    }

                    // Exceptions, e.g. from a filter without a mesh, silently end the cleanup for
                    // this clone.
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
                        // worldPositionStays true keeps each clone's world pose under the holder.
                        goClone.transform.SetParent(root.transform,true);
                    }
                }
                var logger = new CollectingLogger();
                // We need to specify how the export should behave
                var exportSettings = new ExportSettings
                {
                    Format = GltfFormat.Binary,
                    FileConflictResolution = FileConflictResolution.Overwrite
                };
                // OnlyActiveInHierarchy skips inactive objects, and DisabledComponents false
                // leaves disabled components out.
                var gameObjectExportSettings = new GameObjectExportSettings
                {
                    OnlyActiveInHierarchy = true,
                    DisabledComponents = false
                };

                var gltfExport = new GameObjectExport(
                    exportSettings, gameObjectExportSettings,
                    logger: logger
                );

                // The holder is created inactive, and with OnlyActiveInHierarchy nothing beneath
                // it would be exported unless it is activated first.
                root.gameObject.SetActive(true);
                // The scene takes the root's name: root for several inputs, or for one input the
                // clone's name, still ending in (Clone).
                gltfExport.AddScene(
                    new GameObject[]
                    {
                        root
                    },
                    root.name
                );

                // Finally save the file
                if(!await gltfExport.SaveToFileAndDispose(path))
                {
                    // A false result only logs, and the clones are still destroyed and the
                    // callback still runs.
                    Debug.LogError("Something went wrong exporting a glTF");
                    // LogAll replays the messages the collecting logger gathered during the
                    // export.
                    logger.LogAll();
                }
                // This runs after the await, so the clone hierarchy stays in the scene while the
                // file is being saved.
                Destroy(root);
                foreach(Mesh mesh in meshes)
                {
                    Destroy(mesh);
                }
            }
            // The callback is reached only after the save has finished, unless an exception
            // escapes the async void method first.
            callback?.Invoke();
        }

        /// <summary>
        /// Renames or removes the clone's direct children and merges meshes with empty submeshes,
        /// like GLBExporter's cleanup without the metallic-map step.
        /// </summary>
        private static void CleanupBeforeExport(GameObject root)
        {
            //Rename children and delete protected meshes
            for (int i = root.transform.childCount - 1; i >= 0; i--)
            {
                // Backward iteration keeps indices valid as faceselection children are destroyed.
                var child = root.transform.GetChild(i);
                if (child != null)
                {
                    if (!child.name.ToLower().Contains("faceselection"))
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
                    if (mesh.GetSubMesh(i).vertexCount < 1)
                    {
                        toDeleteCount++;
                    }
                }

                // Submesh 0 is widened to all vertices and the summed index count, then the others
                // are dropped. For example, submeshes of 6, 0 and 3 indices give one submesh of 9
                // indices, or zero submeshes if the mesh has no vertices.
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

        }

        /// <summary>
        /// Splits every MeshFilter under the target into one temporary mesh per submesh and groups
        /// the pieces by material. It then builds one combined object per material beside the
        /// target and deactivates the target.
        /// </summary>
        private static void CombineMeshes(GameObject _combineTarget)
        {
            // Get all mesh filters connected to us
            MeshFilter[] filters = _combineTarget.GetComponentsInChildren<MeshFilter>();

            Dictionary<Material, List<CombineInstance>> combineInstances = new Dictionary<Material, List<CombineInstance>>();

            // Collect all meshes from the filters and assign them a material
            foreach (var filter in filters)
            {
                // Extract the mesh from our filter
                var mesh = filter.sharedMesh;
                List<Vector3> positions = new List<Vector3>();
                // Get our materials from the renderer
                Material[] materials = filter.GetComponent<Renderer>().sharedMaterials;

                // Get the number of submeshes
                int numSubMeshes = filter.sharedMesh.subMeshCount;

                mesh.GetVertices(positions);
                // Go through each submesh
                for (int i = 0; i < numSubMeshes; ++i)
                {
                    // Each filter needs a Renderer with at least as many materials as its mesh has
                    // submeshes, otherwise this lookup throws.
                    Material mat = materials[i];
                    // Get the indices for this submesh
                    List<int> indices = new List<int>();
                    mesh.GetTriangles(indices, i);

                    // Each temporary mesh takes the full vertex, uv and normal arrays but only
                    // this submesh's triangles.
                    Mesh m = new Mesh();
                    m.vertices = positions.ToArray();
                    m.triangles = indices.ToArray();
                    m.uv = mesh.uv;
                    m.normals = mesh.normals;

                    // Add them to it's material list, adding a new one if needed
                    if (!combineInstances.ContainsKey(mat))
                    {
                        combineInstances.Add(mat, new List<CombineInstance>());
                    }

                    // localToWorldMatrix makes CombineMeshes bake each piece into world space.
                    var instance = new CombineInstance()
                    {
                        transform = filter.transform.localToWorldMatrix,
                        mesh = m
                    };

                    combineInstances[mat].Add(instance);
                }
            }

            // Now have a Dictionary of Materials and corresponding CombineInstances.
            _combineTarget.SetActive(false);

            // Example: filters with materials A,B and A,C give three objects, with A combining two
            // pieces and B and C one each.
            foreach (KeyValuePair<Material, List<CombineInstance>> item in combineInstances)
            {
                // Create our combined sub-meshes. Create a child for each new combined mesh.
                GameObject go = new GameObject(item.Key.name);
                var renderer = go.AddComponent<MeshRenderer>();
                var filter = go.AddComponent<MeshFilter>();

                renderer.material = item.Key;
                Mesh mesh = new Mesh();
                // With default arguments, all pieces merge into one submesh and their matrices are
                // applied.
                mesh.CombineMeshes(item.Value.ToArray());
                filter.sharedMesh = mesh;

                // The new object stays at the world origin when reparented, matching its
                // world-space vertices.
                go.transform.parent = _combineTarget.transform.parent;
            }
        }
    }
}
