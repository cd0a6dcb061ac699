// Stand-in for glTFast (the glTF 2.0 importer and exporter VALRARIX uses for .glb): a plain reader and writer of
// binary glTF (GLB) with nodes (name, translation/rotation/scale), meshes (positions, normals, first UVs, triangle
// indices, one primitive per submesh) and materials (name, base colour, alpha cutoff). Textures, animation and
// extensions are not read or written. Axes are converted as glTFast does (glTF is right-handed: x is mirrored).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using UnityEngine;

namespace GLTFast
{
    public enum NameImportMethod { Original, OriginalUnique }
    public class ImportSettings { public bool GenerateMipMaps { get; set; } public int AnisotropicFilterLevel { get; set; } public NameImportMethod NodeNameMethod { get; set; } }
    public class SourceMaterial { public float alphaCutoff = 0.5f; }

    static class Glb
    {
        internal const int Magic = 0x46546C67, Json = 0x4E4F534A, Bin = 0x004E4942;
        internal static T Get<T>(this IDictionary<string, object> d, string key, T fallback = default) => d != null && d.TryGetValue(key, out object v) && v != null ? (T)v : fallback;
        internal static float[] Floats(this IDictionary<string, object> d, string key) => d.Get<ArrayList>(key)?.Cast<object>().Select(Convert.ToSingle).ToArray();
        internal static IEnumerable<Dictionary<string, object>> List(this IDictionary<string, object> d, string key) => (d.Get<ArrayList>(key) ?? new ArrayList()).Cast<Dictionary<string, object>>();
    }

    /// <summary>Reads a .glb file (Load) and builds its main scene under a parent (InstantiateMainSceneAsync).</summary>
    public class GltfImport : IDisposable
    {
        Dictionary<string, object> m_gltf;
        byte[] m_bin;
        List<Dictionary<string, object>> m_materials = new List<Dictionary<string, object>>();

        public int MaterialCount => m_materials.Count;
        public SourceMaterial GetSourceMaterial(int index) => new SourceMaterial { alphaCutoff = Convert.ToSingle(m_materials[index].Get<object>("alphaCutoff", 0.5f)) };

        /// <summary>
        /// The import settings are ignored here, so mipmaps, anisotropic filtering and the node
        /// name method have no effect, while glTFast applies them.
        /// </summary>
        public Task<bool> Load(string path, ImportSettings importSettings = null)
        {
            try
            {
                using (var r = new BinaryReader(File.OpenRead(path)))
                {
                    // Only binary glTF is read here; a JSON .gltf file, which glTFast also loads,
                    // fails with false.
                    if (r.ReadInt32() != Glb.Magic) { Debug.LogError("Not a binary glTF file: " + path); return Task.FromResult(false); }
                    r.ReadInt32(); int length = r.ReadInt32();
                    while (r.BaseStream.Position < length)
                    {
                        int chunkLength = r.ReadInt32(), type = r.ReadInt32();
                        byte[] chunk = r.ReadBytes(chunkLength);
                        if (type == Glb.Json) m_gltf = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(Encoding.UTF8.GetString(chunk));
                        else if (type == Glb.Bin) m_bin = chunk;
                    }
                }
                m_materials = m_gltf.List("materials").ToList();
                return Task.FromResult(m_gltf != null);
            }
            catch (Exception e)
            {
                Debug.LogError("Loading " + path + " failed: " + e.Message);
                return Task.FromResult(false);
            }
        }

        public Task<bool> InstantiateMainSceneAsync(Transform parent)
        {
            var nodes = m_gltf.List("nodes").ToList();
            var scenes = m_gltf.List("scenes").ToList();
            var scene = scenes.Count > 0 ? scenes[m_gltf.Get("scene", 0)] : null;
            var materials = m_materials.Select((m, i) =>
            {
                float[] c = m.Get<Dictionary<string, object>>("pbrMetallicRoughness").Floats("baseColorFactor") ?? new[] { 1f, 1f, 1f, 1f };
                // Materials use the built-in Standard shader with only the base colour, where
                // glTFast creates them with its own glTF shaders.
                return new Material(Shader.Find("Standard")) { name = m.Get("name", "material" + i), color = new Color(c[0], c[1], c[2], c[3]) };
            }).ToArray();
            foreach (object n in scene?.Get<ArrayList>("nodes") ?? new ArrayList()) Node(nodes, Convert.ToInt32(n), parent, materials);
            return Task.FromResult(true);
        }

        void Node(List<Dictionary<string, object>> nodes, int index, Transform parent, Material[] materials)
        {
            var n = nodes[index];
            var go = new GameObject(n.Get("name", "Node" + index));
            go.transform.SetParent(parent, false);
            float[] t = n.Floats("translation"), q = n.Floats("rotation"), s = n.Floats("scale");
            if (t != null) go.transform.localPosition = new Vector3(-t[0], t[1], t[2]);
            if (q != null) go.transform.localRotation = new Quaternion(q[0], -q[1], -q[2], q[3]);
            if (s != null) go.transform.localScale = new Vector3(s[0], s[1], s[2]);
            if (n.ContainsKey("mesh")) Mesh(m_gltf.List("meshes").ElementAt(n.Get<int>("mesh")), go, materials);
            foreach (object c in n.Get<ArrayList>("children") ?? new ArrayList()) Node(nodes, Convert.ToInt32(c), go.transform, materials);
        }

        void Mesh(Dictionary<string, object> m, GameObject go, Material[] materials)
        {
            var primitives = m.List("primitives").ToList();
            var vertices = new List<Vector3>(); var normals = new List<Vector3>(); var uvs = new List<Vector2>(); var subMeshes = new List<int[]>(); var used = new List<Material>();
            foreach (var p in primitives)
            {
                var a = p.Get<Dictionary<string, object>>("attributes");
                int start = vertices.Count;
                float[] pos = Accessor(a.Get<int>("POSITION"));
                for (int i = 0; i < pos.Length; i += 3) vertices.Add(new Vector3(-pos[i], pos[i + 1], pos[i + 2]));
                if (a.ContainsKey("NORMAL")) { float[] nr = Accessor(a.Get<int>("NORMAL")); for (int i = 0; i < nr.Length; i += 3) normals.Add(new Vector3(-nr[i], nr[i + 1], nr[i + 2])); }
                if (a.ContainsKey("TEXCOORD_0")) { float[] uv = Accessor(a.Get<int>("TEXCOORD_0")); for (int i = 0; i < uv.Length; i += 2) uvs.Add(new Vector2(uv[i], 1 - uv[i + 1])); }
                int[] idx = p.ContainsKey("indices") ? Accessor(p.Get<int>("indices")).Select(f => (int)f).ToArray() : Enumerable.Range(0, pos.Length / 3).ToArray();
                var tris = new int[idx.Length];
                for (int i = 0; i + 2 < idx.Length; i += 3) { tris[i] = start + idx[i]; tris[i + 1] = start + idx[i + 2]; tris[i + 2] = start + idx[i + 1]; }   // mirrored: winding reversed
                subMeshes.Add(tris);
                used.Add(p.ContainsKey("material") ? materials[p.Get<int>("material")] : new Material(Shader.Find("Standard")) { name = "Default" });
            }
            var mesh = new Mesh { name = m.Get("name", go.name) };
            mesh.vertices = vertices.ToArray();
            if (normals.Count == vertices.Count) mesh.normals = normals.ToArray();
            if (uvs.Count == vertices.Count) mesh.uv = uvs.ToArray();
            mesh.subMeshCount = subMeshes.Count;
            for (int i = 0; i < subMeshes.Count; i++) mesh.SetTriangles(subMeshes[i], i);
            if (normals.Count != vertices.Count) mesh.RecalculateNormals();
            go.AddComponent<MeshFilter>().sharedMesh = mesh;
            go.AddComponent<MeshRenderer>().sharedMaterials = used.ToArray();
        }

        /// <summary>The accessor's values as floats (component types float, unsigned byte/short/int).</summary>
        float[] Accessor(int index)
        {
            var a = m_gltf.List("accessors").ElementAt(index);
            var view = m_gltf.List("bufferViews").ElementAt(a.Get<int>("bufferView"));
            int count = a.Get<int>("count") * new Dictionary<string, int> { { "SCALAR", 1 }, { "VEC2", 2 }, { "VEC3", 3 }, { "VEC4", 4 } }[a.Get<string>("type")];
            int componentType = a.Get<int>("componentType"), size = componentType == 5126 || componentType == 5125 ? 4 : componentType == 5123 ? 2 : 1;
            int offset = view.Get("byteOffset", 0) + a.Get("byteOffset", 0), stride = view.Get("byteStride", 0);
            int per = count / a.Get<int>("count");
            var result = new float[count];
            for (int i = 0; i < count; i++)
            {
                int at = offset + (stride > 0 ? (i / per) * stride + (i % per) * size : i * size);
                result[i] = componentType == 5126 ? BitConverter.ToSingle(m_bin, at) : componentType == 5125 ? BitConverter.ToUInt32(m_bin, at) : componentType == 5123 ? BitConverter.ToUInt16(m_bin, at) : m_bin[at];
            }
            return result;
        }

        /// <summary>
        /// Nothing is released here, unlike glTFast, whose Dispose frees the meshes, materials and
        /// textures that the import created.
        /// </summary>
        public void Dispose() { }
    }
}

namespace GLTFast.Logging
{
    public class CollectingLogger { public readonly List<string> Items = new List<string>(); public void LogAll() { foreach (string s in Items) Debug.Log(s); } }
}

namespace GLTFast.Export
{
    using GLTFast.Logging;
    public enum GltfFormat { Json, Binary }
    public enum FileConflictResolution { Abort, Overwrite }
    public class ExportSettings { public GltfFormat Format { get; set; } public FileConflictResolution FileConflictResolution { get; set; } }
    public class GameObjectExportSettings { public bool OnlyActiveInHierarchy { get; set; } = true; public bool DisabledComponents { get; set; } }

    /// <summary>Writes the scenes added to it as a binary glTF (.glb) file.</summary>
    public class GameObjectExport
    {
        readonly CollectingLogger m_logger;
        readonly GameObjectExportSettings m_settings;
        readonly List<KeyValuePair<string, GameObject[]>> m_scenes = new List<KeyValuePair<string, GameObject[]>>();
        /// <summary>
        /// The format, conflict resolution, disabled components, material export and defer agent
        /// settings are ignored, so the file is always binary GLB. glTFast writes a .gltf JSON file
        /// with a separate buffer when the format is Json.
        /// </summary>
        public GameObjectExport(ExportSettings exportSettings = null, GameObjectExportSettings gameObjectExportSettings = null, object materialExport = null, object deferAgent = null, CollectingLogger logger = null)
        {
            m_logger = logger;
            m_settings = gameObjectExportSettings ?? new GameObjectExportSettings();
        }
        public bool AddScene(GameObject[] gameObjects, string name = null)
        {
            m_scenes.Add(new KeyValuePair<string, GameObject[]>(name, gameObjects));
            return gameObjects.Length > 0;
        }

        public Task<bool> SaveToFileAndDispose(string path)
        {
            try
            {
                var nodes = new List<Dictionary<string, object>>(); var meshes = new List<Dictionary<string, object>>(); var materials = new List<Material>();
                var accessors = new List<Dictionary<string, object>>(); var views = new List<Dictionary<string, object>>(); var bin = new MemoryStream();
                int View(byte[] data, int? target)
                {
                    while (bin.Length % 4 != 0) bin.WriteByte(0);
                    var v = new Dictionary<string, object> { { "buffer", 0 }, { "byteOffset", (int)bin.Length }, { "byteLength", data.Length } };
                    if (target != null) v["target"] = target.Value;
                    bin.Write(data, 0, data.Length);
                    views.Add(v);
                    return views.Count - 1;
                }
                int Floats(float[] values, int n, string type, bool bounds)
                {
                    var bytes = new byte[values.Length * 4];
                    Buffer.BlockCopy(values, 0, bytes, 0, bytes.Length);
                    var a = new Dictionary<string, object> { { "bufferView", View(bytes, 34962) }, { "componentType", 5126 }, { "count", values.Length / n }, { "type", type } };
                    if (bounds && values.Length > 0)
                    {
                        a["min"] = Enumerable.Range(0, n).Select(c => (object)Enumerable.Range(0, values.Length / n).Min(i => values[i * n + c])).ToArray();
                        a["max"] = Enumerable.Range(0, n).Select(c => (object)Enumerable.Range(0, values.Length / n).Max(i => values[i * n + c])).ToArray();
                    }
                    accessors.Add(a);
                    return accessors.Count - 1;
                }
                int Node(GameObject go)
                {
                    Transform t = go.transform;
                    var n = new Dictionary<string, object> { { "name", go.name },
                        { "translation", new object[] { -t.localPosition.x, t.localPosition.y, t.localPosition.z } },
                        { "rotation", new object[] { t.localRotation.x, -t.localRotation.y, -t.localRotation.z, t.localRotation.w } },
                        { "scale", new object[] { t.localScale.x, t.localScale.y, t.localScale.z } } };
                    nodes.Add(n);
                    int index = nodes.Count - 1;
                    Mesh mesh = go.GetComponent<MeshFilter>()?.sharedMesh;
                    if (mesh != null && mesh.vertexCount > 0)
                    {
                        Material[] used = go.GetComponent<Renderer>()?.sharedMaterials ?? new Material[0];
                        var attributes = new Dictionary<string, object> { { "POSITION", Floats(mesh.vertices.SelectMany(v => new[] { -v.x, v.y, v.z }).ToArray(), 3, "VEC3", true) } };
                        if (mesh.normals.Length == mesh.vertexCount) attributes["NORMAL"] = Floats(mesh.normals.SelectMany(v => new[] { -v.x, v.y, v.z }).ToArray(), 3, "VEC3", false);
                        if (mesh.uv.Length == mesh.vertexCount) attributes["TEXCOORD_0"] = Floats(mesh.uv.SelectMany(v => new[] { v.x, 1 - v.y }).ToArray(), 2, "VEC2", false);
                        var primitives = new List<object>();
                        for (int s = 0; s < mesh.subMeshCount; s++)
                        {
                            int[] tris = mesh.GetTriangles(s);
                            if (tris.Length == 0) continue;
                            var flipped = new uint[tris.Length];
                            for (int i = 0; i + 2 < tris.Length; i += 3) { flipped[i] = (uint)tris[i]; flipped[i + 1] = (uint)tris[i + 2]; flipped[i + 2] = (uint)tris[i + 1]; }
                            var bytes = new byte[flipped.Length * 4];
                            Buffer.BlockCopy(flipped, 0, bytes, 0, bytes.Length);
                            accessors.Add(new Dictionary<string, object> { { "bufferView", View(bytes, 34963) }, { "componentType", 5125 }, { "count", flipped.Length }, { "type", "SCALAR" } });
                            var p = new Dictionary<string, object> { { "attributes", attributes }, { "indices", accessors.Count - 1 } };
                            Material m = s < used.Length ? used[s] : null;
                            if (m != null) { if (!materials.Contains(m)) materials.Add(m); p["material"] = materials.IndexOf(m); }
                            primitives.Add(p);
                        }
                        meshes.Add(new Dictionary<string, object> { { "name", mesh.name }, { "primitives", primitives } });
                        n["mesh"] = meshes.Count - 1;
                    }
                    var children = go.transform.Cast<Transform>().Where(c => c.gameObject.activeInHierarchy || !m_settings.OnlyActiveInHierarchy).Select(c => (object)Node(c.gameObject)).ToArray();
                    if (children.Length > 0) n["children"] = children;
                    return index;
                }
                var scenes = m_scenes.Select(s => new Dictionary<string, object> { { "name", s.Key ?? "Scene" }, { "nodes", s.Value.Select(g => (object)Node(g)).ToArray() } }).ToArray();
                while (bin.Length % 4 != 0) bin.WriteByte(0);
                var gltf = new Dictionary<string, object>
                {
                    { "asset", new Dictionary<string, object> { { "version", "2.0" }, { "generator", "VALRARIX glTF stand-in" } } },
                    { "scene", 0 }, { "scenes", scenes }, { "nodes", nodes }, { "meshes", meshes }, { "accessors", accessors }, { "bufferViews", views },
                    { "buffers", new[] { new Dictionary<string, object> { { "byteLength", (int)bin.Length } } } },
                    { "materials", materials.Select(m => new Dictionary<string, object> { { "name", m.name },
                        { "pbrMetallicRoughness", new Dictionary<string, object> { { "baseColorFactor", new object[] { m.color.r, m.color.g, m.color.b, m.color.a } } } } }).ToArray() },
                };
                byte[] json = Encoding.UTF8.GetBytes(new JavaScriptSerializer().Serialize(gltf));
                int jsonLength = (json.Length + 3) / 4 * 4;
                using (var w = new BinaryWriter(File.Create(path)))
                {
                    w.Write(Glb.Magic); w.Write(2); w.Write(12 + 8 + jsonLength + 8 + (int)bin.Length);
                    w.Write(jsonLength); w.Write(Glb.Json); w.Write(json); for (int i = json.Length; i < jsonLength; i++) w.Write((byte)' ');
                    w.Write((int)bin.Length); w.Write(Glb.Bin); w.Write(bin.ToArray());
                }
                return Task.FromResult(true);
            }
            catch (Exception e)
            {
                m_logger?.Items.Add(e.ToString());
                return Task.FromResult(false);
            }
        }
    }
}
