// Stand-in for UnityEngine's scene components: Light and Camera keep their settings (nothing is lit or rendered),
// colliders and Physics (ray casts against collider bounds), Terrain/TerrainData (a height grid) and TerrainLayer.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum LightType { Spot, Directional, Point, Area, Rectangle = 3, Disc }
    public enum LightShadows { None, Hard, Soft }
    public enum LightRenderMode { Auto, ForcePixel, ForceVertex }
    public enum LightShadowResolution { FromQualitySettings = -1, Low, Medium, High, VeryHigh }
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
    [Flags] public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2, MotionVectors = 4 }

    public sealed class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float bounceIntensity { get; set; } = 1f;
        public float range { get; set; } = 10f;
        public float spotAngle { get; set; } = 30f;
        public LightShadows shadows { get; set; }
        public float shadowStrength { get; set; } = 1f;
        public LightShadowResolution shadowResolution { get; set; } = LightShadowResolution.FromQualitySettings;
        public float shadowBias { get; set; } = 0.05f;
        public float shadowNormalBias { get; set; } = 0.4f;
        public float shadowNearPlane { get; set; } = 0.2f;
        public LightRenderMode renderMode { get; set; }
        public int cullingMask { get; set; } = -1;
    }

    public sealed class Camera : Behaviour
    {
        /// <summary>
        /// With no camera tagged MainCamera this falls back to any camera, where Unity returns
        /// null.
        /// </summary>
        public static Camera main => FindObjectsOfType<Camera>().FirstOrDefault(c => c.CompareTag("MainCamera")) ?? FindObjectOfType<Camera>();
        /// <summary>
        /// Gives main even outside rendering, unlike Unity, where current is the camera now
        /// rendering and is null otherwise.
        /// </summary>
        public static Camera current => main;
        public static Camera[] allCameras => FindObjectsOfType<Camera>();
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public Color backgroundColor { get; set; }
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public DepthTextureMode depthTextureMode { get; set; }
        public RenderTexture targetTexture { get; set; }
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public Rect pixelRect => new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height);
        public int pixelWidth => targetTexture != null ? targetTexture.width : (int)pixelRect.width;
        public int pixelHeight => targetTexture != null ? targetTexture.height : (int)pixelRect.height;
        public float aspect => pixelHeight == 0 ? 1f : (float)pixelWidth / pixelHeight;
        public bool allowHDR { get; set; }
        public bool allowMSAA { get; set; }
        public Matrix4x4 worldToCameraMatrix => Matrix4x4.Scale(new Vector3(1, 1, -1)) * transform.worldToLocalMatrix;
        public Matrix4x4 projectionMatrix => orthographic ? Matrix4x4.Ortho(-orthographicSize * aspect, orthographicSize * aspect, -orthographicSize, orthographicSize, nearClipPlane, farClipPlane) : Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
        public void Render() { }
        public void CopyFrom(Camera other)
        {
            fieldOfView = other.fieldOfView; nearClipPlane = other.nearClipPlane; farClipPlane = other.farClipPlane; orthographic = other.orthographic;
            orthographicSize = other.orthographicSize; cullingMask = other.cullingMask; backgroundColor = other.backgroundColor; clearFlags = other.clearFlags;
            rect = other.rect; targetTexture = other.targetTexture; transform.position = other.transform.position; transform.rotation = other.transform.rotation;
        }
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector4 c = projectionMatrix * (Vector4)worldToCameraMatrix.MultiplyPoint(p);
            c.w = c.w == 0f ? 1f : c.w;
            Vector4 v = new Vector4(c.x / c.w, c.y / c.w, 0, 0);
            return new Vector3((v.x + 1f) / 2f * pixelWidth, (v.y + 1f) / 2f * pixelHeight, -worldToCameraMatrix.MultiplyPoint(p).z);
        }
        public Vector3 WorldToViewportPoint(Vector3 p) { Vector3 s = WorldToScreenPoint(p); return new Vector3(s.x / Mathf.Max(1, pixelWidth), s.y / Mathf.Max(1, pixelHeight), s.z); }
        public Vector3 ScreenToViewportPoint(Vector3 p) => new Vector3(p.x / Mathf.Max(1, pixelWidth), p.y / Mathf.Max(1, pixelHeight), p.z);
        public Ray ScreenPointToRay(Vector3 p) => ViewportPointToRay(ScreenToViewportPoint(p));
        /// <summary>
        /// Always casts a perspective ray from the camera position, even for an orthographic
        /// camera, unlike Unity.
        /// </summary>
        public Ray ViewportPointToRay(Vector3 v)
        {
            float h = Mathf.Tan(fieldOfView * Mathf.Deg2Rad / 2f);
            Vector3 dir = new Vector3((v.x * 2f - 1f) * h * aspect, (v.y * 2f - 1f) * h, 1f);
            return new Ray(transform.position, transform.TransformDirection(dir));
        }
        /// <summary>
        /// p.z is used as a length along r.direction, while Unity takes it as the depth in front of
        /// the camera.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 p) { Ray r = ScreenPointToRay(p); return r.origin + r.direction * p.z; }
        public Vector3 ViewportToWorldPoint(Vector3 p) { Ray r = ViewportPointToRay(p); return r.origin + r.direction * p.z; }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
        public Transform transform => collider?.transform;
        public Vector2 textureCoord { get; set; }
        public int triangleIndex { get; set; }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public PhysicMaterial sharedMaterial { get; set; }
        /// <summary>
        /// Bounds come from a Renderer or a unit box at the position, so the shape settings of
        /// BoxCollider, SphereCollider and the rest are ignored, unlike Unity.
        /// </summary>
        public Bounds bounds => GetComponent<Renderer>()?.bounds ?? new Bounds(transform.position, Vector3.one);
        public bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
        {
            hit = default;
            if (!enabled || !bounds.IntersectRay(ray, out float d) || d > maxDistance) return false;
            // The normal always points back along the ray rather than being the surface normal
            // Unity reports.
            hit = new RaycastHit { point = ray.GetPoint(d), distance = d, collider = this, normal = -ray.direction };
            return true;
        }
        public Vector3 ClosestPoint(Vector3 p) => bounds.ClosestPoint(p);
    }
    public class BoxCollider : Collider { public Vector3 center { get; set; } public Vector3 size { get; set; } = Vector3.one; }
    public class SphereCollider : Collider { public Vector3 center { get; set; } public float radius { get; set; } = 0.5f; }
    public class CapsuleCollider : Collider { public float radius { get; set; } = 0.5f; public float height { get; set; } = 2f; }
    public class MeshCollider : Collider { public Mesh sharedMesh { get; set; } public bool convex { get; set; } }
    public class TerrainCollider : Collider { public TerrainData terrainData { get; set; } }
    public sealed class Rigidbody : Component { public bool isKinematic { get; set; } public bool useGravity { get; set; } = true; }

    public enum QueryTriggerInteraction { UseGlobal, Ignore, Collide }

    public static class Physics
    {
        public const int DefaultRaycastLayers = -5;
        public static bool Raycast(Ray ray, out RaycastHit hit) => Raycast(ray, out hit, float.PositiveInfinity);
        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) => Raycast(ray, out hit, maxDistance, DefaultRaycastLayers);
        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance, int layerMask)
        {
            RaycastHit[] hits = RaycastAll(ray, maxDistance, layerMask);
            hit = hits.Length > 0 ? hits[0] : default;
            return hits.Length > 0;
        }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance) => Raycast(new Ray(origin, direction), out hit, maxDistance);
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) => Raycast(new Ray(origin, direction), out _, maxDistance);
        public static RaycastHit[] RaycastAll(Ray ray) => RaycastAll(ray, float.PositiveInfinity);
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance) => RaycastAll(ray, maxDistance, DefaultRaycastLayers);
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask)
        {
            var hits = new List<RaycastHit>();
            foreach (Collider c in Object.FindObjectsOfType<Collider>())
                if (((1 << c.gameObject.layer) & layerMask) != 0 && c.Raycast(ray, out RaycastHit h, maxDistance)) hits.Add(h);
            // Sorted nearest first, while Unity gives RaycastAll hits in no set order, so code
            // that relies on this order only works here.
            return hits.OrderBy(h => h.distance).ToArray();
        }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance) => RaycastAll(new Ray(origin, direction), maxDistance);
        public static int RaycastNonAlloc(Ray ray, RaycastHit[] results, float maxDistance)
        {
            RaycastHit[] hits = RaycastAll(ray, maxDistance);
            int n = Math.Min(hits.Length, results.Length);
            Array.Copy(hits, results, n);
            return n;
        }
        public static void SyncTransforms() { }
    }

    public sealed class TerrainLayer : Object
    {
        public Texture2D diffuseTexture { get; set; }
        public Texture2D normalMapTexture { get; set; }
        public Texture2D maskMapTexture { get; set; }
        public Vector2 tileSize { get; set; } = new Vector2(15, 15);
        public Vector2 tileOffset { get; set; }
        public float metallic { get; set; }
        public float smoothness { get; set; }
        public Color specular { get; set; }
    }

    public sealed class TerrainData : Object
    {
        float[,] m_heights = new float[33, 33];
        float[,,] m_alphas = new float[16, 16, 0];
        TerrainLayer[] m_layers = new TerrainLayer[0];
        Vector3 m_size = new Vector3(1000, 600, 1000);

        public int heightmapResolution
        {
            get => m_heights.GetLength(0);
            set { int r = Mathf.Clamp(value, 33, 4097); m_heights = new float[r, r]; }
        }
        public int heightmapWidth => heightmapResolution;
        public int heightmapHeight => heightmapResolution;
        public Vector3 size { get => m_size; set => m_size = value; }
        public Vector3 heightmapScale => new Vector3(m_size.x / (heightmapResolution - 1), m_size.y, m_size.z / (heightmapResolution - 1));
        public Bounds bounds => new Bounds(m_size / 2f, m_size);
        public int alphamapResolution
        {
            get => m_alphas.GetLength(0);
            set { int r = Mathf.Clamp(value, 16, 2048); m_alphas = new float[r, r, m_layers.Length]; }
        }
        public int alphamapWidth => alphamapResolution;
        public int alphamapHeight => alphamapResolution;
        public int alphamapLayers => m_alphas.GetLength(2);
        public TerrainLayer[] terrainLayers
        {
            get => (TerrainLayer[])m_layers.Clone();
            set { m_layers = (TerrainLayer[])(value ?? new TerrainLayer[0]).Clone(); m_alphas = new float[alphamapResolution, alphamapResolution, m_layers.Length]; }
        }
        /// <summary>
        /// Always empty in this stub, while Unity returns the splat-map textures.
        /// </summary>
        public Texture2D[] alphamapTextures => new Texture2D[0];
        public int baseMapResolution { get; set; } = 1024;

        public float[,] GetHeights(int x, int y, int w, int h)
        {
            var r = new float[h, w];
            for (int j = 0; j < h; j++) for (int i = 0; i < w; i++) r[j, i] = m_heights[y + j, x + i];
            return r;
        }
        public void SetHeights(int x, int y, float[,] heights)
        {
            for (int j = 0; j < heights.GetLength(0); j++)
                for (int i = 0; i < heights.GetLength(1); i++)
                    if (y + j < heightmapResolution && x + i < heightmapResolution) m_heights[y + j, x + i] = Mathf.Clamp01(heights[j, i]);
        }
        public float GetHeight(int x, int y) => m_heights[Mathf.Clamp(y, 0, heightmapResolution - 1), Mathf.Clamp(x, 0, heightmapResolution - 1)] * m_size.y;
        public float GetInterpolatedHeight(float x, float y)
        {
            float fx = Mathf.Clamp01(x) * (heightmapResolution - 1), fy = Mathf.Clamp01(y) * (heightmapResolution - 1);
            int x0 = (int)fx, y0 = (int)fy;
            float tx = fx - x0, ty = fy - y0;
            float a = Mathf.LerpUnclamped(GetHeight(x0, y0), GetHeight(x0 + 1, y0), tx), b = Mathf.LerpUnclamped(GetHeight(x0, y0 + 1), GetHeight(x0 + 1, y0 + 1), tx);
            return Mathf.LerpUnclamped(a, b, ty);
        }
        public Vector3 GetInterpolatedNormal(float x, float y)
        {
            float d = 1f / (heightmapResolution - 1);
            float hl = GetInterpolatedHeight(x - d, y), hr = GetInterpolatedHeight(x + d, y), hd = GetInterpolatedHeight(x, y - d), hu = GetInterpolatedHeight(x, y + d);
            return new Vector3(hl - hr, 2f * heightmapScale.x, hd - hu).normalized;
        }
        public float[,,] GetAlphamaps(int x, int y, int w, int h)
        {
            var r = new float[h, w, alphamapLayers];
            for (int j = 0; j < h; j++) for (int i = 0; i < w; i++) for (int l = 0; l < alphamapLayers; l++) r[j, i, l] = m_alphas[y + j, x + i, l];
            return r;
        }
        public void SetAlphamaps(int x, int y, float[,,] maps)
        {
            for (int j = 0; j < maps.GetLength(0); j++) for (int i = 0; i < maps.GetLength(1); i++) for (int l = 0; l < Math.Min(maps.GetLength(2), alphamapLayers); l++)
                        m_alphas[y + j, x + i, l] = maps[j, i, l];
        }
        public void SyncHeightmap() { }
        public void RefreshPrototypes() { }

        internal override Object CloneObject(Dictionary<Object, Object> map)
        {
            var copy = (TerrainData)base.CloneObject(map);
            copy.m_heights = (float[,])m_heights.Clone(); copy.m_alphas = (float[,,])m_alphas.Clone(); copy.m_layers = (TerrainLayer[])m_layers.Clone();
            return copy;
        }
    }

    public enum TerrainRenderFlags { Heightmap = 1, Trees = 2, Details = 4, All = 7 }

    public sealed class Terrain : Behaviour
    {
        public static Terrain activeTerrain => FindObjectOfType<Terrain>();
        public static Terrain[] activeTerrains => FindObjectsOfType<Terrain>();
        public TerrainData terrainData { get; set; }
        public Material materialTemplate { get; set; }
        public bool drawInstanced { get; set; }
        public bool allowAutoConnect { get; set; }
        public float heightmapPixelError { get; set; } = 5f;
        public float basemapDistance { get; set; } = 1000f;
        public ShadowCastingMode shadowCastingMode { get; set; }
        public bool drawTreesAndFoliage { get; set; } = true;
        public float SampleHeight(Vector3 worldPosition)
        {
            Vector3 local = worldPosition - transform.position, size = terrainData.size;
            return terrainData.GetInterpolatedHeight(local.x / size.x, local.z / size.z);
        }
        public void Flush() { }
        public static GameObject CreateTerrainGameObject(TerrainData assignTerrain)
        {
            var go = new GameObject("Terrain");
            go.AddComponent<Terrain>().terrainData = assignTerrain;
            go.AddComponent<TerrainCollider>().terrainData = assignTerrain;
            return go;
        }
    }
}
