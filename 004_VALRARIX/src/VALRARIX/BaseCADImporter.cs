/*
 * Turns loaded CAD content into scene objects for a runtime editor. The abstract MonoBehaviour
 * registers itself in the IOC container under ImporterName on Awake and resolves the project and
 * content manager on Start. Its subclasses then get helpers that take a finished project load
 * operation and either place the result as a combined, re-pivoted model or turn its mesh into a
 * Unity terrain. Terrain conversion goes through ToTerrain, which gives the source a MeshCollider
 * if needed, sizes a TerrainData from the mesh bounds and fills it by ray casting in
 * SampleHeights. Other helpers move the scene camera and switch meshes to and from ProBuilder
 * form, and a nested Tessellator splits each triangle of a mesh into four along a curved PN patch.
 */
using Battlehub.MeshTools;
using Battlehub.ProBuilderIntegration;
using Battlehub.RTCommon;
using Battlehub.RTHandles;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;
using Battlehub.RTTerrain;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;

namespace VALRARIX
{
    /// <summary>
    /// Subclasses supply ImporterName and build on Import. Helpers that read m_project must only
    /// run after Start has resolved it.
    /// </summary>
    public abstract class BaseCADImporter : MonoBehaviour, ICADImporter
    {
        protected const float k_Scale = 0.0254f;

        private IProject m_project;
        private IContentManager m_contentManager;

        /// <summary>
        /// Key under which this instance is registered in, and removed from, the IOC container as
        /// an ICADImporter. Awake and OnDestroy each read it, so it must return the same value both
        /// times.
        /// </summary>
        protected abstract string ImporterName
        {
            get;
        }

        /// <summary>
        /// Null until Start has run.
        /// </summary>
        protected IContentManager ContentManager
        {
            get { return m_contentManager; }
        }

        /// <summary>
        /// Registration happens in Awake, so it is in place before any Start runs.
        /// </summary>
        protected virtual void Awake()
        {
            IOC.Register<ICADImporter>(ImporterName, this);
        }

        /// <summary>
        /// InstantiateGameObject and InstantiateTerrain dereference m_project, so they depend on
        /// this having run.
        /// </summary>
        protected virtual void Start()
        {
            m_contentManager = IOC.Resolve<IContentManager>();
            m_project = IOC.Resolve<IProject>();
        }

        protected virtual void OnDestroy()
        {
            IOC.Unregister<ICADImporter>(ImporterName, this);
        }

        /// <summary>
        /// Base step for every import: it clears the editor selection and discards all undo history
        /// before new content arrives. The callback is not invoked here.
        /// </summary>
        public virtual void Import(string path, Action callback)
        {
            IRTE editor = IOC.Resolve<IRTE>();
            editor.Selection.objects = null;
            editor.Undo.Purge();
        }

        /// <summary>
        /// Returns null when the load failed or produced nothing. Otherwise the object is
        /// activated. Unless its name marks it as a sliced SketchUp OBJ (first character '_' and a
        /// name containing ".obj", case-insensitive), every GameObject in its hierarchy is merged
        /// through MeshUtils.Combine and the merged object replaces it. Either way the final object
        /// is tagged with the given object and instance IDs.
        /// </summary>
        protected GameObject InstantiateGameObject(string objectID, string instanceID, bool createEditableMesh, bool probuilderize, ProjectAsyncOperation<Object> loadAo)
        {
            if (loadAo.HasError || loadAo.Result == null)
            {
                return null;
            }

            GameObject loadedObject = (GameObject)loadAo.Result;

            // A result that is a project asset is cloned, so the asset itself is never activated,
            // combined or destroyed below.
            if (m_project.ToAssetItem(loadedObject) != null)
            {
                loadedObject = (GameObject)GameObject.Instantiate(loadedObject);                
            }

            loadedObject.SetActive(true);

            bool originalModelIsSlicedSketchup = loadedObject.name[0] == '_' && loadedObject.name.ToLower().Contains(".obj");

            if (originalModelIsSlicedSketchup == false)
            {
                CombineResult result = MeshUtils.Combine(loadedObject.GetComponentsInChildren<Transform>().Select(t => t.gameObject).ToArray(), null);
                // The source hierarchy is not needed once it has been combined. Destroy takes
                // effect at the end of the frame.
                Destroy(loadedObject);

                loadedObject = result.GameObject;

                // The pivot moves to the bottom-centre of the bounds, and only when the combined
                // object has children. Example: bounds centre (2, 3, 4) with extents.y 3 and
                // positive scale gives a pivot of (2, 0, 4). A negative x scale flips the centre's
                // x to -2 first.
                if (loadedObject != null && loadedObject.transform.childCount > 0)
                {
                    Vector3 sign = new Vector3(Mathf.Sign(loadedObject.transform.localScale.x), 1, Mathf.Sign(loadedObject.transform.localScale.z));
                    Bounds bounds = ContentMeshUtil.CalculateBounds(loadedObject, 0.1f);
                    bounds.center = Vector3.Scale(bounds.center, sign);
                    ContentMeshUtil.SetPivotPoint(loadedObject, bounds.center + Vector3.down * bounds.extents.y);
                }
            }
            // Sliced models are neither combined nor re-pivoted; they only go through
            // SplitModelFaces.
            if (originalModelIsSlicedSketchup) {
                DesktopCADImporter.SplitModelFaces(loadedObject);
            }

            ContentItemInstance.Create(loadedObject, objectID, instanceID);
            return loadedObject;
        }

        /// <summary>
        /// Replaces any active terrain with one built from the loaded mesh, and does nothing if the
        /// load failed. When a scene manager is present, it raises an ImportCAD event before the
        /// conversion. The new terrain gets ExposeToEditor and is centred on the world origin in
        /// XZ, so a terrain 200 wide and 100 deep goes to (-100, 0, -50). The source mesh (the
        /// clone, if it was an asset) is destroyed afterwards, leaving only the terrain.
        /// </summary>
        protected void InstantiateTerrain(ProjectAsyncOperation<Object> loadAo)
        {
            if (loadAo.HasError || loadAo.Result == null)
            {
                return;
            }

            if (Terrain.activeTerrain != null)
            {
                Destroy(Terrain.activeTerrain.gameObject);
            }
            GameObject loadedObject = (GameObject)loadAo.Result;
            if (m_project.ToAssetItem(loadedObject) != null)
            {
                loadedObject = (GameObject)GameObject.Instantiate(loadedObject);
            }
            IRuntimeSceneManager runtimeSceneManager = IOC.Resolve<IRuntimeSceneManager>();
            if (runtimeSceneManager != null) {
                runtimeSceneManager.CanRaiseEvent = true;
                runtimeSceneManager.RaiseEvent(false, SceneManagerEvent.ImportCAD, null);
                new WaitForEndOfFrame();
            }
            loadedObject.SetActive(true);

            Terrain terrain = ToTerrain(loadedObject);
            terrain.gameObject.AddComponent<ExposeToEditor>();
            terrain.transform.position = new Vector3(-terrain.terrainData.size.x / 2, 0, -terrain.terrainData.size.z / 2);

            Destroy(loadedObject);
        }

        /// <summary>
        /// Builds a plain mesh copy of a terrain on a fixed 101 by 201 vertex grid. Steps are
        /// size.x/100 in x and size.z/200 in z, so the grid spans the whole terrain. Each height
        /// comes from GetInterpolatedHeight at the normalized position x/100·(res−1)/res, and
        /// likewise z/200·(res−1)/res.
        /// </summary>
        private GameObject GenMesh(Terrain terrainObject)
        {
            TerrainData terrain = terrainObject.terrainData;
            int xResolution = 101;

            int zResolution = 201;

            Vector3[] vertices = new Vector3[xResolution * zResolution];

            Vector3 terrainSize = terrain.size;
            Vector3 pos = new Vector3();
            Debug.Log("size  " + terrainSize);
            Debug.Log("scale " + terrain.heightmapScale);
            Debug.Log("reso " + terrain.heightmapResolution);
            string s = "";
            string h = "";

            for (int z = 0; z < zResolution; z++)
            {
                for (int x = 0; x < xResolution; x++)
                {

                    Vector2 pos2 = new Vector2(x * terrain.size.x / 100 / terrain.size.x * (terrain.heightmapResolution - 1),
                                               z * terrain.size.z / 200 / terrain.size.z * (terrain.heightmapResolution - 1));
                    pos.x = x * terrain.size.x / 100;
                    pos.z = z * terrain.size.z / 200;

                    pos.y = terrain.GetInterpolatedHeight(pos2.x / terrain.heightmapResolution, pos2.y / terrain.heightmapResolution);

                    vertices[(z * xResolution) + x] = pos;
                    s = s + vertices[(z * xResolution) + x].ToString() + "  ;";
                    h = h + terrain.GetInterpolatedHeight(pos2.x / terrain.heightmapResolution, pos2.y / terrain.heightmapResolution).ToString() + "  ;";
                }
                s += "\n";
                h += "\n";
            }

            GameObject meshHolder = new GameObject("TerrainMeshHolder");
            meshHolder.AddComponent<MeshFilter>();
            meshHolder.AddComponent<MeshRenderer>();
            /***************设置材质******************/
            meshHolder.GetComponent<MeshRenderer>().sharedMaterial = meshHolder.GetComponent<MeshRenderer>().material;
            meshHolder.GetComponent<MeshRenderer>().sharedMaterial.color = Color.white;
            /***************设置材质******************/

            int counter = 0;
            // Each of the 100 by 200 grid cells yields two triangles of three indices, 120000
            // indices in all.
            int[] triangles = new int[Mathf.FloorToInt((xResolution - 1) * (zResolution - 1) * 6)];


            for (int z = 0; z < zResolution - 1; z++)
            {
                for (int x = 0; x < xResolution - 1; x++)
                {
                    int xMax = xResolution;
                    //two triangles oriented counter-clockwise
                    int trs = x + z * xMax;
                    // trs is the cell's corner in row z and trsh is the vertex above it in row z +
                    // 1. Example: x = 0, z = 0 gives trs 0 and trsh 101, so the triangles are (0,
                    // 102, 1) and (0, 101, 102).
                    int trsh = x + (z + 1) * xMax;
                    triangles[counter] = trs;
                    triangles[counter + 1] = trsh + 1;
                    triangles[counter + 2] = trs + 1;

                    triangles[counter + 3] = trs;
                    triangles[counter + 4] = trsh;
                    triangles[counter + 5] = trsh + 1;

                    counter += 6;
                }
            }

            Mesh m = new Mesh();
            m.vertices = vertices;
            m.triangles = triangles;
            // The vertices carry no normals, so they are computed from the triangles.
            m.RecalculateNormals();
            meshHolder.GetComponent<MeshFilter>().sharedMesh = m;

            RenderTextureCamera.SkipFrames = 5;

            return meshHolder;
        }


        /// <summary>
        /// Reads the ContentImportMetadata component straight from the loaded root object without
        /// instantiating it. Returns null on a failed or empty load, and also when the component is
        /// absent.
        /// </summary>
        protected static ContentImportMetadata GetMetadata(ProjectAsyncOperation<Object> loadAo)
        {
            if (loadAo.HasError || loadAo.Result == null)
            {
                return null;
            }
            GameObject loadedObject = (GameObject)loadAo.Result;
            return loadedObject.GetComponent<ContentImportMetadata>();
        }

        /// <summary>
        /// Converts a mesh GameObject into a new terrain GameObject. The input itself is not
        /// destroyed here.
        /// </summary>
        protected static Terrain ToTerrain(GameObject go)
        {

            // Height sampling needs a MeshCollider. One added here is removed again after
            // sampling; an existing one is left in place.
            Action restoreColliders = null;
            MeshCollider collider = go.GetComponent<MeshCollider>();
            if (!collider)
            {
                collider = go.AddComponent<MeshCollider>();
                restoreColliders = () => DestroyImmediate(collider);
            }

            Bounds bounds = ContentMeshUtil.CalculateBounds(go, 0.1f);

            // Setting size keeps the centre, so adding 72 to x and z pads the terrain by 36 on
            // each side of the model.
            bounds.size = new Vector3(bounds.size.x + 72, bounds.size.y, bounds.size.z + 72);

            // Heightmap resolution is the next power of two at or above the larger padded side,
            // plus one, times ten. Example: a padded side of 172 gives log2 ≈ 7.43, ceiling 8,
            // then 256 + 1 = 257, times 10 = 2570.
            int resolution = (1 << Mathf.CeilToInt(Mathf.Log(Mathf.Max(bounds.size.x, bounds.size.z), 2))) + 1;
            resolution *= 10;
            // The terrain is given a height of at least 16, even for flat models.
            TerrainData terrainData = TerrainDataExt.DefaultTerrainData(
                new Vector3(bounds.size.x, Mathf.Max(16, bounds.size.y), bounds.size.z),
                resolution);


            float[,] heights = SampleHeights(collider, bounds, terrainData);

            terrainData.SetHeights(0, 0, heights);

            if (restoreColliders != null)
            {
                restoreColliders();
            }

            GameObject ret = InitSceneHelper.CreateTerrainGameObject(terrainData);
            // Outside the built-in render pipeline, the terrain gets a material made from the
            // VALRARIX/Terrain/Lit shader.
            if (RenderPipelineInfo.Type != RPType.Legacy)
            {
                Material terrainMat = new Material(Shader.Find("VALRARIX/Terrain/Lit"));
                ret.GetComponent<Terrain>().materialTemplate = terrainMat;
            }

            ret.layer = LayerMask.NameToLayer("Terrain");
            ret.isStatic = false;
            return ret.GetComponent<Terrain>();
        }

        /// <summary>
        /// Fills a heightmap by casting one downward ray per cell against this collider alone, so
        /// other scene geometry is ignored. Heights are stored as fractions of terrainData.size.y
        /// above bounds.min.y: a hit 5 units up on a 20-high terrain stores 0.25. The first pass
        /// only finds the lowest hit. The second pass writes that lowest value into cells whose ray
        /// misses, so gaps sit at the model's lowest level rather than at zero.
        /// </summary>
        private static float[,] SampleHeights(MeshCollider collider, Bounds bounds, TerrainData terrainData)
        {
            float[,] heights = new float[terrainData.heightmapResolution, terrainData.heightmapResolution];
            float dh = 1.0f / terrainData.size.y;
            int rows = heights.GetLength(0);
            int cols = heights.GetLength(1);
            // Rays start one bounds height above the top and are cast three bounds heights long,
            // so they reach one bounds height below the bottom.
            Ray ray = new Ray(new Vector3(bounds.min.x, bounds.max.y + bounds.size.y, bounds.min.z), Vector3.down);
            Vector3 origin = ray.origin;

            // Row i steps along z and column j along x, matching the [z, x] order SetHeights
            // expects. Samples run from bounds.min to one step short of bounds.max.
            Vector2 d = new Vector2(bounds.size.x / cols, bounds.size.z / rows);
            // min starts at bounds.size.y. If no ray hits, every cell receives that starting
            // value.
            float min = bounds.size.y;
            float h = bounds.size.y * dh;
            for (int i = 0; i < rows; ++i)
            {
                for (int j = 0; j < cols; ++j)
                {
                    RaycastHit hit;
                    if (collider.Raycast(ray, out hit, bounds.size.y * 3))
                    {
                        h = (hit.point.y - bounds.min.y) * dh;
                        // Negative heights are clamped to zero before the minimum is taken, so min
                        // is never below zero once any ray hits.
                        if (h < 0)
                        {
                            h = 0;
                        }
                        if (h < min)
                        {
                            min = h;
                        }
                    }

                    origin.x += d.x;
                    ray.origin = origin;
                }

                origin.z += d.y;
                // Each row restarts at min.x after moving one step in z.
                origin.x = bounds.min.x;
                ray.origin = origin;
            }

            // The second pass repeats the same grid walk from the same starting point.
            ray = new Ray(new Vector3(bounds.min.x, bounds.max.y + bounds.size.y, bounds.min.z), Vector3.down);
            origin = ray.origin;

            d = new Vector2(bounds.size.x / cols, bounds.size.z / rows);
            for (int i = 0; i < rows; ++i)
            {
                for (int j = 0; j < cols; ++j)
                {
                    float value = min;
                    RaycastHit hit;
                    if (collider.Raycast(ray, out hit, bounds.size.y * 3))
                    {
                        value = (hit.point.y - bounds.min.y) * dh;
                        if (value < 0)
                        {
                            value = min;
                        }
                    }

                    heights[i, j] = value;


                    origin.x += d.x;
                    ray.origin = origin;
                }

                origin.z += d.y;
                origin.x = bounds.min.x;
                ray.origin = origin;
            }

            return heights;
        }

        /// <summary>
        /// Ray-casts the same grid as SampleHeights but stores each hit's surface normal in a
        /// resolution by resolution texture, using straight up where a ray misses. Components are
        /// mapped from -1..1 to 0..1, so an up normal (0, 1, 0) becomes colour (0.5, 1, 0.5). Pixel
        /// (j, i) is column x, row z.
        /// </summary>
        private static Texture2D SampleNormals(MeshCollider collider, Bounds bounds, int resolution)
        {
            Vector3[,] heights = new Vector3[resolution, resolution];
            int rows = heights.GetLength(0);
            int cols = heights.GetLength(1);
            Ray ray = new Ray(new Vector3(bounds.min.x, bounds.max.y + bounds.size.y, bounds.min.z), Vector3.down);
            Vector3 origin = ray.origin;

            Vector2 d = new Vector2(bounds.size.x / cols, bounds.size.z / rows);
            Texture2D normalMap = new Texture2D(cols, rows, TextureFormat.ARGB32, true);
            for (int i = 0; i < rows; ++i)
            {
                for (int j = 0; j < cols; ++j)
                {
                    Vector3 normal = Vector3.up;
                    RaycastHit hit;
                    if (collider.Raycast(ray, out hit, bounds.size.y * 3))
                    {
                        normal = hit.normal;
                    }

                    Color normalColor = new Color((normal.x + 1) / 2, (normal.y + 1) / 2, (normal.z + 1) / 2, 1);

                    normalMap.SetPixel(j, i, normalColor);

                    origin.x += d.x;
                    ray.origin = origin;
                }

                origin.z += d.y;
                origin.x = bounds.min.x;
                ray.origin = origin;
            }

            // Apply uploads the pixels to the GPU; mipmaps were requested when the texture was
            // created.
            normalMap.Apply();
            return normalMap;
        }


        /// <summary>
        /// Gets the scene window's scene component and sets its look-at pivot before moving the
        /// camera to position.
        /// </summary>
        protected void SetCameraPosition(Vector3 position, Vector3 lookAt)
        {
            IRuntimeSceneComponent sceneComponent = IOC.Resolve<IRTE>().GetWindow(RuntimeWindowType.Scene).IOCContainer.Resolve<IRuntimeSceneComponent>();
            sceneComponent.Pivot = lookAt;
            sceneComponent.CameraPosition = position;
        }
        #region 将导入的模型Mesh替换为可编辑的模型，用于实现双击编辑功能 https://doc.battlehub.net/index.php/topic/193-mesh-editor
        //将模型替换为ProBuilder可编辑对象
        private static bool ProBuilderizeObject(GameObject[] gameObjects)
        {
            // Only the array and its first element are checked for null. Each object is converted
            // using the smallest of its three scale components for both parts of the Vector2 given
            // to ProBuilderize, so scale (2, 1, 3) passes (1, 1).
            if (gameObjects == null || gameObjects[0] == null)
            {
                return false;
            }

            for (int i = 0; i < gameObjects.Length; ++i)
            {
                GameObject gameObject = gameObjects[i];

                Vector3 scale = gameObject.transform.localScale;
                float scaleFactor = Mathf.Min(scale.x, scale.y, scale.z);

                PBMesh.ProBuilderize(gameObject, true, new Vector2(scaleFactor, scaleFactor));
            }
            return true;
        }
        //将ProBuilder的可编辑的组件替换为普通模型
        private static bool UnProBuilderizeObject(GameObject[] gameObjects)
        {
            // The whole batch is reverted only when the first object carries a PBMesh. Otherwise
            // it returns true without changes.
            if (gameObjects == null || gameObjects[0] == null)
            {
                return false;
            }

            if (gameObjects[0] == null)
            {
                return false;
            }

            PBMesh pbMesh = gameObjects[0].GetComponent<PBMesh>();
            if (pbMesh != null)
            {
                //revert mesh filter and renderer to non-pb types
                foreach (var kvp in
                    gameObjects.SelectMany(g => g.GetComponentsInChildren<MeshFilter>(true)).ToArray().ToDictionary(f => f.gameObject, f => f.sharedMesh))
                {
                    // The map from each GameObject with a MeshFilter to its shared mesh is built
                    // in full before any PBMesh is destroyed. Keys are unique because a GameObject
                    // holds at most one MeshFilter. Each captured mesh is put back on its filter,
                    // and then the PBMesh is removed.
                    GameObject go = kvp.Key;
                    // Skips entries whose GameObject now compares equal to null, such as one
                    // destroyed since the map was built.
                    if (go == null)
                    {
                        continue;
                    }
                    Mesh sharedMesh = kvp.Value;
                    MeshFilter filter = go.GetComponent<MeshFilter>();
                    if (filter)
                    {
                        filter.sharedMesh = sharedMesh;
                    }
                    pbMesh = go.GetComponent<PBMesh>();
                    if (pbMesh)
                    {
                        pbMesh.DestroyImmediate();
                    }
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Keeps its working lists in static fields. Tessellate fills them, GetNewVertex appends to
        /// them, and Tessellate clears them at the end, so calls must not overlap.
        /// </summary>
        public class Tessellator //Useful for models that come out too coarse for WebGL, the extra vertexes allow for more detailed subdivision
        {
            /// <summary>
            /// Holds the mesh's original vertices followed by the new ones while Tessellate runs,
            /// and null otherwise.
            /// </summary>
            private static List<Vector3> vertices;
            private static List<Vector3> normals;
            private static List<int> indices;
            /// <summary>
            /// Appends one vertex inside triangle (i1, i2, i3) with weights u, v, w on those
            /// corners and returns its index. The position comes from the PN patch; the normal is
            /// the weighted sum of corner normals, renormalized. Normals must be indexed like
            /// vertices.
            /// </summary>
            private static int GetNewVertex(int i1, int i2, int i3, float u, float v, float w)
            {
                int newIndex = vertices.Count;
                Vector3 pnPos = CurvedPNVertex(vertices[i1], vertices[i2], vertices[i3],
                                                normals[i1], normals[i2], normals[i3],
                                                u, v, w);
                vertices.Add(pnPos);
                normals.Add((normals[i1] * u + normals[i2] * v + normals[i3] * w).normalized);
                return newIndex;
            }
            /// <summary>
            /// Evaluates the cubic Bézier triangle from its ten control points. scalar0 weights
            /// b300, scalar1 weights b030 and scalar2 weights b003, renamed here as w, u and v.
            /// Corner terms use cubes, edge terms use 3 times one weight squared times another, and
            /// b111 uses 6·w·u·v.
            /// </summary>
            private static Vector3 CurvedPNVertex(
            Vector3 b300,
            Vector3 b030,
            Vector3 b003,

            Vector3 n200,
            Vector3 n020,
            Vector3 n002,

            Vector3 b210,
            Vector3 b120,

            Vector3 b021,
            Vector3 b012,

            Vector3 b102,
            Vector3 b201,

            Vector3 b111,

            float scalar0,
            float scalar1,
            float scalar2)
            {
                float u = scalar1;
                float v = scalar2;
                float w = scalar0;
                float uPow2 = (float)Mathf.Pow(u, 2);
                float vPow2 = (float)Mathf.Pow(v, 2);
                float wPow2 = (float)Mathf.Pow(w, 2);
                float uPow3 = (float)Mathf.Pow(u, 3);
                float vPow3 = (float)Mathf.Pow(v, 3);
                float wPow3 = (float)Mathf.Pow(w, 3);
                Vector3 ret =
                            b300 * wPow3 +
                            b030 * uPow3 +
                            b003 * vPow3 +
                            b210 * 3 * wPow2 * u +
                            b120 * 3 * w * uPow2 +
                            b201 * 3 * wPow2 * v +
                            b021 * 3 * uPow2 * v +
                            b102 * 3 * w * vPow2 +
                            b012 * 3 * u * vPow2 +
                            b111 * 6 * w * u * v;

                return ret;
            }

            /// <summary>
            /// Builds PN triangle control points from corner positions and normals, then evaluates
            /// the patch with weights u, v, w on v0, v1, v2. Each edge point starts one third along
            /// its edge and is projected onto the tangent plane of the nearer corner. When all
            /// normals are perpendicular to a flat triangle, the projections vanish: u = v = 0.5
            /// then gives the plain edge midpoint.
            /// </summary>
            public static Vector3 CurvedPNVertex(Vector3 v0, Vector3 v1, Vector3 v2, Vector3 n0, Vector3 n1, Vector3 n2, float u, float v, float w)
            {
                Vector3 b300 = v0;
                Vector3 b030 = v1;
                Vector3 b003 = v2;

                Vector3 norm_n200 = n0.normalized;
                Vector3 norm_n020 = n1.normalized;
                Vector3 norm_n002 = n2.normalized;

                Vector3 b210 = (2 * b300 + b030 - (norm_n200 * Vector3.Dot(b030 - b300, norm_n200))) / 3.0f;
                Vector3 b120 = (2 * b030 + b300 - (norm_n020 * Vector3.Dot(b300 - b030, norm_n020))) / 3.0f;
                Vector3 b021 = (2 * b030 + b003 - (norm_n020 * Vector3.Dot(b003 - b030, norm_n020))) / 3.0f;
                Vector3 b012 = (2 * b003 + b030 - (norm_n002 * Vector3.Dot(b030 - b003, norm_n002))) / 3.0f;
                Vector3 b102 = (2 * b003 + b300 - (norm_n002 * Vector3.Dot(b300 - b003, norm_n002))) / 3.0f;
                Vector3 b201 = (2 * b300 + b003 - (norm_n200 * Vector3.Dot(b003 - b300, norm_n200))) / 3.0f;
                Vector3 e = (b210 + b120 + b021 + b012 + b102 + b201) / 6.0f;
                Vector3 v0e = b300 + b030 + b003;
                // v0e / 3 is the average of the corners, so the centre point is the edge-point
                // average e pushed away from it by half their difference.
                Vector3 v0f = e + (e - v0e / 3.0f) / 2.0f;
                var ret = CurvedPNVertex(b300, b030, b003, norm_n200, norm_n020, norm_n002, b210, b120, b021, b012, b102, b201, v0f, u, v, w);
                return ret;
            }

            /// <summary>
            /// Replaces each triangle with four: corner triangles at t0, t1 and t2, plus one centre
            /// triangle joining three new PN-curved edge midpoints. New vertices are not shared
            /// between neighbouring triangles, so 4 vertices and 2 triangles become 10 vertices and
            /// 8 triangles. The mesh must have one normal per vertex.
            /// </summary>
            public static void Tessellate(Mesh mesh)
            {
                vertices = new List<Vector3>(mesh.vertices);
                normals = new List<Vector3>(mesh.normals);
                indices = new List<int>();
                int[] t = mesh.triangles;

                for (int T = 0; T < t.Length; T += 3)
                {
                    int t0 = t[T];
                    int t1 = t[T + 1];
                    int t2 = t[T + 2];
                    // Through the weight mapping above, i0 lies on edge t0–t1, i1 on t1–t2 and i2
                    // on t0–t2.
                    int i0 = GetNewVertex(t0, t1, t2, 0.5f, 0.5f, 0);
                    int i1 = GetNewVertex(t0, t1, t2, 0, 0.5f, 0.5f);
                    int i2 = GetNewVertex(t0, t1, t2, 0.5f, 0, 0.5f);
                    indices.Add(t0);
                    indices.Add(i0);
                    indices.Add(i2);
                    indices.Add(t1);
                    indices.Add(i1);
                    indices.Add(i0);
                    indices.Add(t2);
                    indices.Add(i2);
                    indices.Add(i1);
                    indices.Add(i0);//3
                    indices.Add(i1);//4
                    indices.Add(i2);//5
                }
                // Vertices are assigned before triangles, so every new index is already valid when
                // the triangles are set.
                mesh.vertices = vertices.ToArray();
                mesh.normals = normals.ToArray();
                mesh.triangles = indices.ToArray();
                // The lists are released so the static fields hold nothing between calls.
                vertices = null;
                normals = null;
                indices = null;
            }
        }
    }
}
