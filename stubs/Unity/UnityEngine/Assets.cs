// Stand-in for UnityEngine's asset and scene-component types: Mesh (vertex and index data), MeshFilter/Renderer,
// Material (a property bag) and Shader, Texture2D (pixels; PNG/JPG through System.Drawing), RenderTexture, Sprite,
// Light, Camera, colliders and Physics. Drawing, lighting and physics are engine work: they do nothing here.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum MeshTopology { Triangles = 0, Quads = 2, Lines = 3, LineStrip = 4, Points = 5 }

    public sealed class Mesh : Object
    {
        Vector3[] m_vertices = new Vector3[0], m_normals = new Vector3[0];
        Vector4[] m_tangents = new Vector4[0];
        Color[] m_colors = new Color[0];
        readonly Vector2[][] m_uvs = { new Vector2[0], new Vector2[0], new Vector2[0], new Vector2[0] };
        List<SubMeshDescriptor> m_subMeshes = new List<SubMeshDescriptor> { new SubMeshDescriptor(0, 0) };
        List<int[]> m_indices = new List<int[]> { new int[0] };

        public Mesh() { name = ""; }
        public IndexFormat indexFormat { get; set; }
        /// <summary>
        /// Always true in this stub, even after UploadMeshData(true). Unity then reports false and
        /// frees the mesh data on the CPU side.
        /// </summary>
        public bool isReadable => true;
        public Bounds bounds { get; set; }
        public int vertexCount => m_vertices.Length;
        public Vector3[] vertices { get => (Vector3[])m_vertices.Clone(); set { m_vertices = (Vector3[])(value ?? new Vector3[0]).Clone(); RecalculateBounds(); } }
        public Vector3[] normals { get => (Vector3[])m_normals.Clone(); set => m_normals = (Vector3[])(value ?? new Vector3[0]).Clone(); }
        public Vector4[] tangents { get => (Vector4[])m_tangents.Clone(); set => m_tangents = (Vector4[])(value ?? new Vector4[0]).Clone(); }
        public Color[] colors { get => (Color[])m_colors.Clone(); set => m_colors = (Color[])(value ?? new Color[0]).Clone(); }
        public Color32[] colors32 { get => m_colors.Select(c => (Color32)c).ToArray(); set => m_colors = (value ?? new Color32[0]).Select(c => (Color)c).ToArray(); }
        public Vector2[] uv { get => GetUV(0); set => m_uvs[0] = (Vector2[])(value ?? new Vector2[0]).Clone(); }
        public Vector2[] uv2 { get => GetUV(1); set => m_uvs[1] = (Vector2[])(value ?? new Vector2[0]).Clone(); }
        public Vector2[] uv3 { get => GetUV(2); set => m_uvs[2] = (Vector2[])(value ?? new Vector2[0]).Clone(); }
        public Vector2[] uv4 { get => GetUV(3); set => m_uvs[3] = (Vector2[])(value ?? new Vector2[0]).Clone(); }
        Vector2[] GetUV(int i) => (Vector2[])m_uvs[i].Clone();

        public int subMeshCount
        {
            get => m_indices.Count;
            set
            {
                while (m_indices.Count < value) { m_indices.Add(new int[0]); m_subMeshes.Add(new SubMeshDescriptor(0, 0)); }
                if (m_indices.Count > value) { m_indices.RemoveRange(value, m_indices.Count - value); m_subMeshes.RemoveRange(value, m_subMeshes.Count - value); }
            }
        }
        public int[] triangles
        {
            get => m_indices.SelectMany(i => i).ToArray();
            set { subMeshCount = 1; SetTriangles(value, 0); }
        }
        public int[] GetTriangles(int submesh) => (int[])m_indices[submesh].Clone();
        public void GetTriangles(List<int> triangles, int submesh) { triangles.Clear(); triangles.AddRange(m_indices[submesh]); }
        public int[] GetIndices(int submesh) => GetTriangles(submesh);
        public MeshTopology GetTopology(int submesh) => m_subMeshes[submesh].topology;
        /// <summary>
        /// Setting indices here leaves bounds unchanged. Unity recalculates bounds on SetTriangles
        /// unless told not to.
        /// </summary>
        public void SetTriangles(int[] tris, int submesh) => SetIndices(tris, MeshTopology.Triangles, submesh);
        public void SetTriangles(int[] tris, int submesh, bool calculateBounds) => SetTriangles(tris, submesh);
        public void SetTriangles(List<int> tris, int submesh) => SetTriangles(tris.ToArray(), submesh);
        public void SetIndices(int[] indices, MeshTopology topology, int submesh)
        {
            if (submesh >= subMeshCount) subMeshCount = submesh + 1;
            m_indices[submesh] = (int[])(indices ?? new int[0]).Clone();
            m_subMeshes[submesh] = new SubMeshDescriptor(0, m_indices[submesh].Length, topology);
        }
        public void SetIndices(int[] indices, MeshTopology topology, int submesh, bool calculateBounds) => SetIndices(indices, topology, submesh);
        public SubMeshDescriptor GetSubMesh(int index) => m_subMeshes[index];
        public void SetSubMesh(int index, SubMeshDescriptor desc, MeshUpdateFlags flags = MeshUpdateFlags.Default)
        {
            if (index >= subMeshCount) subMeshCount = index + 1;
            m_subMeshes[index] = desc;
        }
        public void GetVertices(List<Vector3> v) { v.Clear(); v.AddRange(m_vertices); }
        public void SetVertices(List<Vector3> v) => vertices = v.ToArray();
        public void SetVertices(Vector3[] v) => vertices = v;
        public void GetNormals(List<Vector3> n) { n.Clear(); n.AddRange(m_normals); }
        public void SetNormals(List<Vector3> n) => normals = n.ToArray();
        public void SetNormals(Vector3[] n) => normals = n;
        public void GetUVs(int channel, List<Vector2> uvs) { uvs.Clear(); uvs.AddRange(m_uvs[channel]); }
        public void SetUVs(int channel, List<Vector2> uvs) => m_uvs[channel] = uvs.ToArray();
        public void SetUVs(int channel, Vector2[] uvs) => m_uvs[channel] = (Vector2[])uvs.Clone();
        public void SetColors(List<Color> c) => colors = c.ToArray();
        public void SetTangents(List<Vector4> t) => tangents = t.ToArray();

        public void Clear() => Clear(true);
        public void Clear(bool keepVertexLayout)
        {
            m_vertices = new Vector3[0]; m_normals = new Vector3[0]; m_tangents = new Vector4[0]; m_colors = new Color[0];
            for (int i = 0; i < 4; i++) m_uvs[i] = new Vector2[0];
            m_indices = new List<int[]> { new int[0] }; m_subMeshes = new List<SubMeshDescriptor> { new SubMeshDescriptor(0, 0) };
            bounds = default;
        }
        public void RecalculateBounds()
        {
            if (m_vertices.Length == 0) { bounds = default; return; }
            var b = new Bounds(m_vertices[0], Vector3.zero);
            foreach (Vector3 v in m_vertices) b.Encapsulate(v);
            bounds = b;
        }
        public void RecalculateNormals()
        {
            var n = new Vector3[m_vertices.Length];
            foreach (int[] ind in m_indices)
                for (int i = 0; i + 2 < ind.Length; i += 3)
                {
                    Vector3 f = Vector3.Cross(m_vertices[ind[i + 1]] - m_vertices[ind[i]], m_vertices[ind[i + 2]] - m_vertices[ind[i]]);
                    n[ind[i]] += f; n[ind[i + 1]] += f; n[ind[i + 2]] += f;
                }
            m_normals = n.Select(v => v.normalized).ToArray();
        }
        /// <summary>
        /// This stub sets every tangent to (1, 0, 0, 1). Unity derives tangents from normals and
        /// UVs.
        /// </summary>
        public void RecalculateTangents() => m_tangents = m_vertices.Select(v => new Vector4(1, 0, 0, 1)).ToArray();
        public void Optimize() { }
        public void UploadMeshData(bool markNoLongerReadable) { }
        public void MarkDynamic() { }

        public void CombineMeshes(CombineInstance[] combine) => CombineMeshes(combine, true, true);
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes) => CombineMeshes(combine, mergeSubMeshes, true);
        /// <summary>
        /// This stub merges only positions, normals, the first UV channel and indices. Unity also
        /// carries over tangents, colours and the other UV channels.
        /// </summary>
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            var v = new List<Vector3>(); var n = new List<Vector3>(); var uv0 = new List<Vector2>(); var subs = new List<List<int>>();
            foreach (CombineInstance ci in combine)
            {
                if (ci.mesh == null) continue;
                int offset = v.Count;
                Matrix4x4 m = useMatrices ? ci.transform : Matrix4x4.identity;
                v.AddRange(ci.mesh.m_vertices.Select(p => m.MultiplyPoint3x4(p)));
                n.AddRange(ci.mesh.m_normals.Length == ci.mesh.m_vertices.Length ? ci.mesh.m_normals.Select(p => m.MultiplyVector(p).normalized) : ci.mesh.m_vertices.Select(_ => Vector3.up));
                uv0.AddRange(ci.mesh.m_uvs[0].Length == ci.mesh.m_vertices.Length ? ci.mesh.m_uvs[0] : ci.mesh.m_vertices.Select(_ => Vector2.zero));
                IEnumerable<int[]> parts = ci.subMeshIndex >= 0 && ci.subMeshIndex < ci.mesh.subMeshCount && !mergeSubMeshes ? new[] { ci.mesh.m_indices[ci.subMeshIndex] } : ci.mesh.m_indices;
                if (mergeSubMeshes) { if (subs.Count == 0) subs.Add(new List<int>()); foreach (int[] p in parts) subs[0].AddRange(p.Select(i => i + offset)); }
                else subs.Add(ci.mesh.m_indices[Mathf.Clamp(ci.subMeshIndex, 0, ci.mesh.subMeshCount - 1)].Select(i => i + offset).ToList());
            }
            Clear();
            vertices = v.ToArray(); normals = n.ToArray(); uv = uv0.ToArray();
            subMeshCount = Math.Max(1, subs.Count);
            for (int i = 0; i < subs.Count; i++) SetTriangles(subs[i].ToArray(), i);
        }

        internal override Object CloneObject(Dictionary<Object, Object> map)
        {
            var copy = new Mesh { name = name + "(Clone)" };
            copy.m_vertices = m_vertices; copy.m_normals = m_normals; copy.m_tangents = m_tangents; copy.m_colors = m_colors;
            for (int i = 0; i < 4; i++) copy.m_uvs[i] = m_uvs[i];
            copy.m_indices = m_indices.Select(a => (int[])a.Clone()).ToList(); copy.m_subMeshes = m_subMeshes.ToList();
            copy.bounds = bounds; copy.indexFormat = indexFormat;
            return copy;
        }

        internal static Mesh CreatePrimitive(PrimitiveType type)
        {
            var m = new Mesh { name = type.ToString() };
            if (type == PrimitiveType.Quad || type == PrimitiveType.Plane)
            {
                // This plane has four vertices. Unity's built-in plane is a subdivided grid of
                // 121.
                float s = type == PrimitiveType.Plane ? 5f : 0.5f;
                m.vertices = type == PrimitiveType.Plane
                    ? new[] { new Vector3(-s, 0, -s), new Vector3(s, 0, -s), new Vector3(-s, 0, s), new Vector3(s, 0, s) }
                    : new[] { new Vector3(-s, -s, 0), new Vector3(s, -s, 0), new Vector3(-s, s, 0), new Vector3(s, s, 0) };
                m.uv = new[] { new Vector2(0, 0), new Vector2(1, 0), new Vector2(0, 1), new Vector2(1, 1) };
                m.triangles = type == PrimitiveType.Plane ? new[] { 0, 2, 1, 2, 3, 1 } : new[] { 0, 2, 1, 2, 3, 1 };
            }
            else
            {
                var v = new List<Vector3>(); var t = new List<int>(); var uvs = new List<Vector2>();
                Vector3[] dirs = { Vector3.right, Vector3.left, Vector3.up, Vector3.down, Vector3.forward, Vector3.back };
                foreach (Vector3 d in dirs)
                {
                    Vector3 a = new Vector3(d.y, d.z, d.x), b = Vector3.Cross(d, a);
                    int o = v.Count;
                    v.Add((d - a - b) * 0.5f); v.Add((d + a - b) * 0.5f); v.Add((d + a + b) * 0.5f); v.Add((d - a + b) * 0.5f);
                    uvs.Add(new Vector2(0, 0)); uvs.Add(new Vector2(1, 0)); uvs.Add(new Vector2(1, 1)); uvs.Add(new Vector2(0, 1));
                    t.AddRange(new[] { o, o + 1, o + 2, o, o + 2, o + 3 });
                }
                m.vertices = v.ToArray(); m.uv = uvs.ToArray(); m.triangles = t.ToArray();
            }
            m.RecalculateNormals();
            return m;
        }
    }

    public struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public int subMeshIndex { get; set; }
        public Matrix4x4 transform { get; set; }
    }

    public sealed class MeshFilter : Component
    {
        Mesh m_mesh;
        public Mesh sharedMesh { get => m_mesh; set => m_mesh = value; }
        /// <summary>
        /// Reading mesh here gives the shared mesh. In Unity, reading mesh makes and assigns a
        /// per-object copy.
        /// </summary>
        public Mesh mesh { get => m_mesh; set => m_mesh = value; }
        internal override Object CloneObject(Dictionary<Object, Object> map) { var c = (MeshFilter)base.CloneObject(map); return c; }
    }


    public class Renderer : Component
    {
        Material[] m_materials = new Material[0];
        public bool enabled { get; set; } = true;
        public Material sharedMaterial { get => m_materials.Length > 0 ? m_materials[0] : null; set => m_materials = new[] { value }; }
        /// <summary>
        /// Reading material here gives the shared material. Unity's getter makes a per-renderer
        /// copy on first read.
        /// </summary>
        public Material material { get => sharedMaterial; set => sharedMaterial = value; }
        public Material[] sharedMaterials { get => (Material[])m_materials.Clone(); set => m_materials = (Material[])(value ?? new Material[0]).Clone(); }
        public Material[] materials { get => sharedMaterials; set => sharedMaterials = value; }
        public void GetSharedMaterials(List<Material> m) { m.Clear(); m.AddRange(m_materials); }
        public Bounds bounds
        {
            get
            {
                Mesh mesh = GetComponent<MeshFilter>()?.sharedMesh ?? (this as SkinnedMeshRenderer)?.sharedMesh;
                if (mesh == null || mesh.vertexCount == 0) return new Bounds(transform.position, Vector3.zero);
                Matrix4x4 m = transform.localToWorldMatrix;
                Vector3[] v = mesh.vertices;
                var b = new Bounds(m.MultiplyPoint3x4(v[0]), Vector3.zero);
                foreach (Vector3 p in v) b.Encapsulate(m.MultiplyPoint3x4(p));
                return b;
            }
        }
        public Bounds localBounds => GetComponent<MeshFilter>()?.sharedMesh?.bounds ?? default;
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;
        public bool receiveShadows { get; set; } = true;
        /// <summary>
        /// Here this follows enabled. In Unity it is true only while some camera sees the renderer.
        /// </summary>
        public bool isVisible => enabled;
        public int sortingOrder { get; set; }
        public LightProbeUsage lightProbeUsage { get; set; }
        public ReflectionProbeUsage reflectionProbeUsage { get; set; }
        public Matrix4x4 localToWorldMatrix => transform.localToWorldMatrix;
        internal override Object CloneObject(Dictionary<Object, Object> map) { var c = (Renderer)base.CloneObject(map); c.m_materials = (Material[])m_materials.Clone(); return c; }
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { public Mesh sharedMesh { get; set; } }
    public class LineRenderer : Renderer
    {
        Vector3[] m_positions = new Vector3[0];
        public int positionCount { get => m_positions.Length; set => Array.Resize(ref m_positions, value); }
        public float startWidth { get; set; }
        public float endWidth { get; set; }
        public Color startColor { get; set; }
        public Color endColor { get; set; }
        public bool useWorldSpace { get; set; } = true;
        public void SetPosition(int i, Vector3 p) => m_positions[i] = p;
        public Vector3 GetPosition(int i) => m_positions[i];
        public void SetPositions(Vector3[] p) => m_positions = (Vector3[])p.Clone();
    }

    public sealed class Shader : Object
    {
        static readonly Dictionary<string, int> s_ids = new Dictionary<string, int>();
        /// <summary>
        /// Never null in this stub. Unity returns null for a shader name it cannot find.
        /// </summary>
        public static Shader Find(string name) => new Shader { name = name };
        public static int PropertyToID(string name) { lock (s_ids) { if (!s_ids.TryGetValue(name, out int id)) s_ids[name] = id = s_ids.Count + 1; return id; } }
        internal static string NameOf(int id) { lock (s_ids) return s_ids.FirstOrDefault(p => p.Value == id).Key; }
        public static void EnableKeyword(string keyword) { }
        public static void DisableKeyword(string keyword) { }
        public static void SetGlobalFloat(string name, float value) { }
        public static void SetGlobalColor(string name, Color value) { }
        public int renderQueue => 2000;
        public bool isSupported => true;
    }

    public class Material : Object
    {
        internal Dictionary<string, object> m_props = new Dictionary<string, object>();
        readonly HashSet<string> m_keywords = new HashSet<string>();
        readonly Dictionary<string, string> m_tags = new Dictionary<string, string>();

        public Material(Shader shader) { this.shader = shader; name = ""; }
        public Material(Material source)
        {
            shader = source.shader; name = source.name; renderQueue = source.renderQueue;
            m_props = new Dictionary<string, object>(source.m_props);
            m_keywords = new HashSet<string>(source.m_keywords); m_tags = new Dictionary<string, string>(source.m_tags);
            enableInstancing = source.enableInstancing; doubleSidedGI = source.doubleSidedGI;
        }
        public Shader shader { get; set; }
        public int renderQueue { get; set; } = -1;
        public bool enableInstancing { get; set; }
        public bool doubleSidedGI { get; set; }
        public MaterialGlobalIlluminationFlags globalIlluminationFlags { get; set; }
        public string[] shaderKeywords { get => m_keywords.ToArray(); set { m_keywords.Clear(); foreach (var k in value) m_keywords.Add(k); } }
        public int passCount => 1;

        public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
        public Vector2 mainTextureScale { get => GetTextureScale("_MainTex"); set => SetTextureScale("_MainTex", value); }
        public Vector2 mainTextureOffset { get => GetTextureOffset("_MainTex"); set => SetTextureOffset("_MainTex", value); }

        T Get<T>(string n, T def) => m_props.TryGetValue(n, out object v) && v is T t ? t : def;
        /// <summary>
        /// Answers from the values set so far plus two fixed names. Unity answers from the
        /// properties the shader declares.
        /// </summary>
        public bool HasProperty(string n) => m_props.ContainsKey(n) || n == "_Color" || n == "_MainTex";
        public bool HasProperty(int id) => HasProperty(Shader.NameOf(id));
        public void SetFloat(string n, float v) => m_props[n] = v;
        public void SetFloat(int id, float v) => SetFloat(Shader.NameOf(id), v);
        public float GetFloat(string n) => Get(n, 0f);
        public float GetFloat(int id) => GetFloat(Shader.NameOf(id));
        public void SetInt(string n, int v) => m_props[n] = (float)v;
        public void SetInt(int id, int v) => SetInt(Shader.NameOf(id), v);
        public int GetInt(string n) => (int)GetFloat(n);
        public int GetInt(int id) => GetInt(Shader.NameOf(id));
        public void SetColor(string n, Color v) => m_props[n] = v;
        public void SetColor(int id, Color v) => SetColor(Shader.NameOf(id), v);
        public Color GetColor(string n) => Get(n, n == "_Color" ? Color.white : new Color(0, 0, 0, 0));
        public Color GetColor(int id) => GetColor(Shader.NameOf(id));
        public void SetVector(string n, Vector4 v) => m_props[n] = v;
        public void SetVector(int id, Vector4 v) => SetVector(Shader.NameOf(id), v);
        public Vector4 GetVector(string n) => Get(n, Vector4.zero);
        public Vector4 GetVector(int id) => GetVector(Shader.NameOf(id));
        public void SetTexture(string n, Texture t) => m_props[n] = t;
        public void SetTexture(int id, Texture t) => SetTexture(Shader.NameOf(id), t);
        public Texture GetTexture(string n) => Get<Texture>(n, null);
        public Texture GetTexture(int id) => GetTexture(Shader.NameOf(id));
        public void SetTextureScale(string n, Vector2 s) => m_props[n + "_ST.scale"] = s;
        public void SetTextureScale(int id, Vector2 s) => SetTextureScale(Shader.NameOf(id), s);
        public Vector2 GetTextureScale(string n) => Get(n + "_ST.scale", Vector2.one);
        public Vector2 GetTextureScale(int id) => GetTextureScale(Shader.NameOf(id));
        public void SetTextureOffset(string n, Vector2 o) => m_props[n + "_ST.offset"] = o;
        public void SetTextureOffset(int id, Vector2 o) => SetTextureOffset(Shader.NameOf(id), o);
        public Vector2 GetTextureOffset(string n) => Get(n + "_ST.offset", Vector2.zero);
        public Vector2 GetTextureOffset(int id) => GetTextureOffset(Shader.NameOf(id));
        public string[] GetTexturePropertyNames() => m_props.Where(p => p.Value is Texture || p.Value == null).Select(p => p.Key).ToArray();
        public void EnableKeyword(string k) => m_keywords.Add(k);
        public void DisableKeyword(string k) => m_keywords.Remove(k);
        public bool IsKeywordEnabled(string k) => m_keywords.Contains(k);
        public void SetOverrideTag(string tag, string value) => m_tags[tag] = value;
        public string GetTag(string tag, bool searchFallbacks) => m_tags.TryGetValue(tag, out string v) ? v : "";
        public void SetShaderPassEnabled(string passName, bool enabled) { }
        public void CopyPropertiesFromMaterial(Material m) { m_props = new Dictionary<string, object>(m.m_props); }

        internal override Object CloneObject(Dictionary<Object, Object> map) => new Material(this) { name = name + "(Clone)" };
    }

    [Flags] public enum MaterialGlobalIlluminationFlags { None = 0, RealtimeEmissive = 1, BakedEmissive = 2, EmissiveIsBlack = 4, AnyEmissive = 3 }

    public class PhysicMaterial : Object { }
}
