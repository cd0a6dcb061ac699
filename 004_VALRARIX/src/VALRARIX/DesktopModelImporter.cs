/*
 * Loads one model file into the runtime editor scene, places it on the highest surface found below
 * the origin, and aims the camera at it. Import starts a coroutine that does the work and then
 * runs the callback, even when the file is missing. A file whose name contains ".obj" and starts
 * with an underscore is loaded without an editable mesh, ProBuilderized, given roof UVs, recentred
 * horizontally over the origin and has its normals recalculated. Materials of glTF/GLB files are
 * set to cutout on the built-in pipeline, or rebuilt on the pipeline's default shader otherwise.
 * SplitFaces and CreateMissingUVs are static mesh helpers for unwelding triangles and projecting
 * planar UVs.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Battlehub.ProBuilderIntegration;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTHandles;
using Battlehub.RTSL.Interface;
using Battlehub.Utils;
using UnityEngine;

namespace VALRARIX
{
    /// <summary>
    /// Work runs in a Unity coroutine, so Import must be called on a component whose GameObject is
    /// active.
    /// </summary>
    public class DesktopModelImporter : BaseCADImporter
    {
        protected override string ImporterName
        {
            get
            {
                return "DesktopModelImporter";
            }
        }
        /// <summary>
        /// Returns at once; the caller learns of completion only through the callback, which the
        /// coroutine invokes after loading and placement.
        /// </summary>
        public override void Import(string path, System.Action callback)
        {
            base.Import(path, callback);
            StartCoroutine(CoImport(path, callback));
        }
        private IEnumerator CoImport(string path, System.Action callback)
        {
            if(System.IO.File.Exists(path))
            {
                // Defaults give an editable, non-ProBuilder mesh; only the CAD OBJ case below
                // flips all three flags.
                bool bIsCADOBJ = false;
                bool bEditableMesh = true;
                bool bProbuilderize = false;

                var filename = Path.GetFileName(path);
                // For example "_house.obj" takes the CAD path, while "house.obj" and "_house.fbx"
                // do not; the test uses Contains, so "_house.obj.bak" also matches.
                if (filename.ToLower().ToLower().Contains(".obj") && filename.ToLower().StartsWith("_"))
                {
                    bEditableMesh = false;
                    bProbuilderize = true;
                    bIsCADOBJ = true;
                }

                // The file path serves as both the content key and the load path.
                var contentItem = new ContentItem(typeof(GameObject), Path.GetFileName(path), path, path, false);
                contentItem.ResetColors = false;
                var loadAo = ContentManager.LoadBypassCache(contentItem);
                // The coroutine waits here until the asynchronous load finishes, so everything
                // below sees a completed operation.
                yield return loadAo;

                GameObject objectOrigin = InstantiateGameObject(path, path, bEditableMesh, bProbuilderize, loadAo);

                // When the loaded content carries no metadata, a new component is added and its
                // OriginalBounds comes from the freshly instantiated object.
                ContentImportMetadata metadata = GetMetadata(loadAo);

                if (objectOrigin && metadata == null)
                {
                    metadata = objectOrigin.AddComponent<ContentImportMetadata>();
                    metadata.OriginalBounds = ContentMeshUtil.CalculateBounds(objectOrigin, 0.1f);
                }

                // After the block above, metadata exists whenever objectOrigin does, so a null
                // objectOrigin is what skips all setup and placement.
                if (metadata && objectOrigin || objectOrigin && bIsCADOBJ)
                {

                    // Extension test is case-insensitive through ToLower, so "Tree.GLB" also
                    // qualifies.
                    if (contentItem.Path.ToLower().EndsWith(".glb") || contentItem.Path.ToLower().EndsWith(".gltf"))
                    {
                        var renderers = objectOrigin.GetComponentsInChildren<Renderer>(true);
                        for (int i = 0; i < renderers.Length; ++i)
                        {
                            // sharedMaterials returns a copy of the array, so replacements made in
                            // it take effect only when it is assigned back after the inner loop.
                            var materials = renderers[i].sharedMaterials;
                            for (int j = 0; j < materials.Length; ++j)
                            {
                                var material = materials[j];
                                if (material != null)
                                {
                                    // On the built-in pipeline materials are edited in place;
                                    // terrain trees get a fixed foliage shader setup, everything
                                    // else gets cutout blending.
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
                                        // On other pipelines each material is cloned, the clone
                                        // stored in the array slot, and the original destroyed.
                                        var prevMaterial = material;
                                        material = Instantiate(prevMaterial);
                                        Destroy(prevMaterial);
                                        materials[j] = material;
                                        // Colour and main texture are captured before the shader
                                        // is swapped and reapplied afterwards, so they carry over
                                        // onto the new shader's properties.
                                        var color = material.Color();
                                        var mainTexture = material.MainTexture();

                                        material.shader = Shader.Find(RenderPipelineInfo.DefaultShaderName);
                                        //Fixes Render Mode for Default URP Shader - Just Lit - Nothing Special
                                        material.SetFloat("_Cull", 2);
                                        material.SetFloat("_AlphaClip", 1.0f);
                                        // Smoothness is copied from the pipeline's default
                                        // material rather than kept from the imported one.
                                        material.SetFloat("_Smoothness", RenderPipelineInfo.DefaultMaterial.GetFloat("_Smoothness"));
                                        material.SetFloat("_Surface", 1);
                                        material.doubleSidedGI = false;

                                        material.MainTexture(mainTexture);
                                        material.Color(color);
                                        material.SetFloat("_Surface", 0);

                                        // Keywords are refreshed last so they match the property
                                        // values set above.
                                        IOC.Resolve<IMaterialUtil>().SetMaterialKeywords(material);
                                        
                                    }
                                }
                            }
                            renderers[i].sharedMaterials = materials;
                        }
                    }

                    // Roof UVs are created on the plain meshes before ProBuilderize converts them;
                    // pivots are then centred on every child that received a PBMesh.
                    if (bIsCADOBJ)
                    {
                        DesktopCADImporter.CreateMissingRoofUVs(objectOrigin, 1f, false, false);
                        
                        PBMesh.ProBuilderize(objectOrigin, true, new Vector2(1f, 1f));
                        MeshFilter[] meshFilters = objectOrigin.GetComponentsInChildren<MeshFilter>(true);
                        foreach (MeshFilter meshFilter in meshFilters)
                        {
                            PBMesh pbMesh = meshFilter.GetComponent<PBMesh>();
                            if (pbMesh != null)
                            {
                                pbMesh.CenterPivot();
                            }
                        }
                    }

                    // The collider goes on the root only, before placement, so it exists by the
                    // time the object is reactivated.
                    objectOrigin.AddComponent<MeshCollider>();
                    if (bIsCADOBJ)
                    {
                        // The root is moved to the origin first so the bounds centre measures the
                        // model's offset from it; zeroing y keeps the model's height unchanged.
                        objectOrigin.transform.position = Vector3.zero;
                        Vector3 objectOriginCenter = ContentMeshUtil.CalculateBounds(objectOrigin, 0.1f).center;
                        objectOriginCenter.y = 0f;
                        // Example: a bounds centre of (5, 2, -3) shifts each direct child by (-5,
                        // 0, 3), leaving the model centred over x = 0, z = 0.
                        Transform[] objectOriginChildren = objectOrigin.GetComponentsInChildren<Transform>(true);
                        foreach (Transform child in objectOriginChildren)
                        {
                            // Only the root's direct children are shifted; deeper transforms follow
                            // their parents, so the whole model moves by the bounds centre.
                            if (child.parent == objectOrigin.transform)
                                child.position -= objectOriginCenter;
                        }
                        // Normals are recalculated after the children have been moved.
                        DesktopCADImporter.RecaclulateCADImportNormals(objectOrigin);
                    }
                    else
                    {
                        // Non-CAD models are zeroed and lose the "(Clone)" suffix Instantiate
                        // adds, e.g. "Tree(Clone)" becomes "Tree".
                        objectOrigin.transform.position = new Vector3(0, 0, 0);
                        objectOrigin.transform.localPosition = new Vector3(0, 0, 0);
                        objectOrigin.name = objectOrigin.name.Replace("(Clone)", "");
                    }
                    //Placement data
                    Vector3 originalPosition = Vector3.zero;
                    // placePosition stays at the origin unless the scene view resolves, and then
                    // takes the scene camera's position.
                    Vector3 placePosition= Vector3.zero;
                    IRuntimeEditor editor = IOC.Resolve<IRuntimeEditor>();
                    if (editor != null)
                    {
                        IRTE rte = IOC.Resolve<IRTE>();
                        if (rte != null)
                        {
                            var sceneView = rte.GetWindow(RuntimeWindowType.Scene);
                            if (sceneView != null)
                            {
                                var scene = sceneView.IOCContainer.Resolve<IRuntimeSceneComponent>();
                                if (scene != null)
                                {
                                    placePosition = scene.CameraPosition;
                                    // Registration with the editor happens only when every service
                                    // and the scene view resolve; otherwise the object is placed
                                    // without it.
                                    editor.RegisterCreatedObjects(new GameObject[] { objectOrigin },
                                        scene.CanSelect);

                                    // Inactive objects are left out of physics queries, so
                                    // deactivating first keeps the model from hitting its own
                                    // collider.
                                    objectOrigin.SetActive(false);
                                    // One ray cast straight down from y = 29 above the origin
                                    // collects every hit on the camera raycast mask.
                                    RaycastHit[] hitList = Physics.RaycastAll(new Ray(Vector3.up * 29, Vector3.down), (float.MaxValue), rte.CameraLayerSettings.RaycastMask);
                                    float gridSize = scene.SizeOfGrid;
                                    bool hasGrid = scene.IsGridEnabled;
                                    // Keeps the highest hit, e.g. hits at y = 0 and y = 2.5 give
                                    // 2.5; hits at or below -1000 are never taken.
                                    float maxHeight = -1000;
                                    bool isValid = false;
                                    RaycastHit raycastHit = new RaycastHit();
                                    for (int i = 0; i < hitList.Length; i++)
                                    {
                                        if (hitList[i].point.y > maxHeight)
                                        {
                                            maxHeight = hitList[i].point.y;
                                            raycastHit = hitList[i];
                                            isValid = true;
                                        }
                                    }

                                    // A hit exactly at (0, 0, 0) counts as no hit, leaving the
                                    // height at zero.
                                    if (isValid && (raycastHit.point != Vector3.zero))
                                    {
                                        originalPosition.y = raycastHit.point.y;

                                        if (hasGrid)
                                        {
                                            originalPosition.x = Mathf.Round(originalPosition.x / gridSize) * gridSize;
                                            originalPosition.z = Mathf.Round(originalPosition.z / gridSize) * gridSize;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Both position and localPosition are set; they coincide when the root has no
                    // parent.
                    objectOrigin.transform.position = originalPosition;
                    objectOrigin.transform.localPosition = originalPosition;

                    // The camera is aimed from placePosition at the bounds centre, and only then
                    // is the object shown again.
                    var bounds = ContentMeshUtil.CalculateBounds(objectOrigin, 0.1f);
                    SetCameraPosition(placePosition, bounds.center);
                    objectOrigin.SetActive(true);
                }
            }

            // Runs on every path, including a missing file or a load that produced no object.
            callback();
        }

        /// <summary>
        /// Unwelds a mesh so every triangle owns its three vertices: index i refers to new vertex
        /// i, e.g. a cube of 24 vertices and 36 indices becomes 36 vertices. The shared mesh is
        /// changed in place, so every filter using it sees the change. Vertices are set before
        /// triangles so the new indices are in range when assigned; the normals array must be as
        /// long as the vertex array.
        /// </summary>
        private static void SplitFaces(MeshFilter filter)
        {
            Mesh mesh = filter.sharedMesh;
            int[] tris = mesh.triangles;

            Vector3[] originalVertices = mesh.vertices;
            Vector3[] originalNormals = mesh.normals;

            List<Vector3> newVertices = new List<Vector3>();
            List<Vector3> newNormals = new List<Vector3>();
            int[] newIndicies = new int[tris.Length];
            for (int i = 0; i < tris.Length; i += 3)
            {
                Vector3 a = originalVertices[tris[i]];
                Vector3 b = originalVertices[tris[i + 1]];
                Vector3 c = originalVertices[tris[i + 2]];

                Vector3 na = originalNormals[tris[i]];
                Vector3 nb = originalNormals[tris[i + 1]];
                Vector3 nc = originalNormals[tris[i + 2]];

                newVertices.Add(a);
                newVertices.Add(b);
                newVertices.Add(c);

                newNormals.Add(na);
                newNormals.Add(nb);
                newNormals.Add(nc);

                newIndicies[i] = i;
                newIndicies[i + 1] = i + 1;
                newIndicies[i + 2] = i + 2;
            }

            mesh.SetVertices(newVertices);
            mesh.triangles = newIndicies;
            mesh.SetNormals(newNormals);

            filter.sharedMesh = mesh;
        }

        /// <summary>
        /// Gives planar UVs to active child meshes that have none, or to every mesh when bIsCADOBJ
        /// is set. Triangles are grouped by which of four horizontal directions their normal faces
        /// most, each group is planar-projected along that direction, and the result is multiplied
        /// by scale, e.g. 4 world units map to one UV unit at the default 0.25.
        /// </summary>
        private static void CreateMissingUVs(GameObject gameObject, float scale = .25f, bool bIsCADOBJ = false, bool bForceSplit = false)
        {
            var textureFaceLookup = new Dictionary<Vector3, List<int>>();
            // GetComponentsInChildren is called without includeInactive, so meshes on inactive
            // objects are not processed.
            var filters = gameObject.GetComponentsInChildren<MeshFilter>();
            foreach (var filter in filters)
            {
                var mesh = filter.sharedMesh;
                if (mesh.uv.Length == 0 || bIsCADOBJ)
                {
                    // These checks use the root object rather than the filter, so when they pass,
                    // every mesh gets the same scale, taken from the root's smallest local scale
                    // axis.
                    if (bIsCADOBJ)
                        if (gameObject.transform != null && gameObject.transform.parent != null)
                            if (gameObject.transform.parent.name.ToLower().Contains("_building"))
                            {
                                var desired_scale = gameObject.transform.localScale;
                                scale = Mathf.Min(desired_scale.x, desired_scale.y, desired_scale.z);

                                if (bForceSplit)
                                {
                                    SplitFaces(filter);
                                }
                            }

                    // With three divisions the directions are forward rotated about Y by 0, 30, 60
                    // and 90 degrees, from (0, 0, 1) to (1, 0, 0).
                    var divisions = 3;

                    // The lookup is reused across meshes, so it is cleared and rebuilt for each
                    // one.
                    textureFaceLookup.Clear();
                    for (int i = 0; i <= divisions; ++i)
                    {
                        textureFaceLookup.Add((Quaternion.AngleAxis(i * (90f / divisions), Vector3.up) * Vector3.forward).normalized , new List<int>());
                    }

                    var vertices = mesh.vertices;
                    var indices = mesh.triangles;

                    for (int i = 0; i < indices.Length; i += 3)
                    {
                        var a = vertices[indices[i]];
                        var b = vertices[indices[i + 1]];
                        var c = vertices[indices[i + 2]];

                        var relative_ab = (b - a).normalized;
                        var relative_ac = (c - b).normalized;

                        var perp = Vector3.Cross(relative_ab, relative_ac).normalized;

                        List<int> triangles = null;
                        // A triangle facing straight up or down has a zero dot product with every
                        // horizontal direction, so best_alignment stays 0, no group is picked, and
                        // its vertices keep zero UVs; degenerate triangles go the same way.
                        var best_alignment = 0f;

                        foreach (var cached in textureFaceLookup)
                        {
                            float alignment = Mathf.Abs(Vector3.Dot(perp, cached.Key));
                            if (alignment > best_alignment)
                            {
                                best_alignment = alignment;
                                triangles = cached.Value;
                            }
                        }

                        if (triangles != null)
                        {
                            triangles.Add(indices[i]);
                            triangles.Add(indices[i + 1]);
                            triangles.Add(indices[i + 2]);
                        }
                    }

                    // Vertices in no group stay at (0, 0); a vertex shared by triangles in several
                    // groups keeps whichever group's projection writes it last.
                    var projected_uv = new Vector2[mesh.vertices.Length];

                    foreach (var cached in textureFaceLookup)
                    {
                        var triangles = cached.Value;

                        if (triangles.Count == 0)
                            continue;

                        // uv[i] belongs to the vertex at triangles[i], which is why the loop below
                        // indexes projected_uv through the group's index list.
                        var uv = UnityEngine.ProBuilder.Projection.PlanarProject(vertices, triangles, cached.Key);

                        for (int i = 0; i < uv.Length; ++i)
                        {
                            projected_uv[triangles[i]] = uv[i] * scale;
                        }
                    }

                    mesh.uv = projected_uv;
                }
            }
        }
    }
}
