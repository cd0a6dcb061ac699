// Stand-ins for the small Unity asset libraries VALRARIX calls: TriLib (model loader: reads OBJ files, other formats
// report an error), VGltf (glTF export: not available, it reports failure; glTFast is in Gltf.cs), the SketchUp C SDK
// (native; the stand-in reports that the SDK is missing), ProceduralToolkit (roof sketches), StandaloneFileBrowser
// (no dialogs: the paths a host queues as the user's picks, else cancelled), FFmpegOut (no recording), PostProcessing, Battlehub AutoUI and InstanceIDToColor.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;

namespace TriLibCore
{
    public interface IContextualizedError { Exception GetInnerException(); object GetContext(); }
    class ContextualizedError : Exception, IContextualizedError
    {
        public ContextualizedError(string message, Exception inner, object context) : base(message, inner) { Context = context; }
        object Context { get; }
        public Exception GetInnerException() => InnerException ?? this;
        public object GetContext() => Context;
    }

    public class AssetLoaderOptions : ScriptableObject
    {
        /// <summary>
        /// Of these options only ScaleFactor is used here. The material, texture, colour, normal
        /// and mesh options are ignored, while TriLib applies them.
        /// </summary>
        public bool AddAssetUnloader, ImportMaterials = true, ImportTextures = true, ImportColors = true, UseFileScale, OptimizeMeshes, MergeVertices, SortHierarchyByName, MarkMeshesAsDynamic, ImportNormals = true, ReadEnabled;
        public float ScaleFactor = 1f;
        public TriLibCore.Mappers.MaterialMapper[] MaterialMappers;
    }

    public class AssetLoaderContext
    {
        public GameObject RootGameObject { get; set; }
        public AssetLoaderOptions Options { get; set; }
        public string Filename { get; set; }
    }

    /// <summary>Loads a model file into a GameObject hierarchy; OBJ files are read here, other formats fail.</summary>
    public static class AssetLoader
    {
        public static AssetLoaderOptions CreateDefaultLoaderOptions(bool generateAssets = false, bool supressWarnings = false) => ScriptableObject.CreateInstance<AssetLoaderOptions>();

        public static AssetLoaderContext LoadModelFromFile(string path, Action<AssetLoaderContext> onLoad = null, Action<AssetLoaderContext> onMaterialsLoad = null,
            Action<AssetLoaderContext, float> onProgress = null, Action<IContextualizedError> onError = null, GameObject wrapperGameObject = null,
            AssetLoaderOptions assetLoaderOptions = null, object customContextData = null, bool haltTask = false, Action<AssetLoaderContext> onPreLoad = null, bool isZipFile = false)
        {
            // Loading runs synchronously here, so onLoad, onProgress and onMaterialsLoad are all
            // called before this returns. TriLib loads on a background task and reports progress
            // as it goes.
            var ctx = new AssetLoaderContext { Options = assetLoaderOptions ?? CreateDefaultLoaderOptions(), Filename = path };
            try
            {
                if (!string.Equals(Path.GetExtension(path), ".obj", StringComparison.OrdinalIgnoreCase))
                    throw new NotSupportedException("TriLib is not available: only .obj files are read here");
                ctx.RootGameObject = ObjReader.Read(path, ctx.Options.ScaleFactor);
                if (wrapperGameObject != null) ctx.RootGameObject.transform.SetParent(wrapperGameObject.transform, false);
            }
            catch (Exception e)
            {
                onError?.Invoke(new ContextualizedError(e.Message, e, ctx));
                return ctx;
            }
            onLoad?.Invoke(ctx);
            onProgress?.Invoke(ctx, 1f);
            onMaterialsLoad?.Invoke(ctx);
            return ctx;
        }
    }

    /// <summary>Wavefront OBJ: v/vt/vn/f, one child object per o/g group, one submesh per usemtl.</summary>
    static class ObjReader
    {
        public static GameObject Read(string path, float scale)
        {
            var root = new GameObject(Path.GetFileNameWithoutExtension(path));
            var v = new List<Vector3>(); var vt = new List<Vector2>(); var vn = new List<Vector3>();
            string name = root.name, material = "Default";
            var groups = new List<KeyValuePair<string, List<KeyValuePair<string, List<int[]>>>>>();
            List<KeyValuePair<string, List<int[]>>> current = null;
            List<int[]> faces = null;
            foreach (string raw in File.ReadLines(path))
            {
                string[] p = raw.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (p.Length == 0 || p[0].StartsWith("#")) continue;
                float F(int i) => float.Parse(p[i], CultureInfo.InvariantCulture);
                switch (p[0])
                {
                    case "v": v.Add(new Vector3(-F(1), F(2), F(3)) * scale); break;
                    case "vt": vt.Add(new Vector2(F(1), F(2))); break;
                    case "vn": vn.Add(new Vector3(-F(1), F(2), F(3))); break;
                    case "o": case "g": name = p.Length > 1 ? string.Join(" ", p.Skip(1)) : name; current = null; break;
                    case "usemtl": material = p.Length > 1 ? p[1] : material; faces = null; break;
                    case "f":
                        if (current == null) { current = new List<KeyValuePair<string, List<int[]>>>(); groups.Add(new KeyValuePair<string, List<KeyValuePair<string, List<int[]>>>>(name, current)); faces = null; }
                        if (faces == null) { faces = new List<int[]>(); current.Add(new KeyValuePair<string, List<int[]>>(material, faces)); }
                        faces.Add(p.Skip(1).SelectMany(c => { string[] s = c.Split('/'); return new[] { Idx(s, 0, v.Count), Idx(s, 1, vt.Count), Idx(s, 2, vn.Count) }; }).ToArray());
                        break;
                }
            }
            foreach (var g in groups)
            {
                var go = new GameObject(g.Key);
                go.transform.SetParent(root.transform, false);
                var pos = new List<Vector3>(); var uv = new List<Vector2>(); var nor = new List<Vector3>(); var subs = new List<int[]>();
                foreach (var sub in g.Value)
                {
                    var tris = new List<int>();
                    foreach (int[] f in sub.Value)
                    {
                        int start = pos.Count, n = f.Length / 3;
                        for (int i = 0; i < n; i++)
                        {
                            pos.Add(v[f[i * 3]]);
                            uv.Add(f[i * 3 + 1] >= 0 ? vt[f[i * 3 + 1]] : Vector2.zero);
                            nor.Add(f[i * 3 + 2] >= 0 ? vn[f[i * 3 + 2]] : Vector3.zero);
                        }
                        for (int i = 1; i + 1 < n; i++) { tris.Add(start); tris.Add(start + i + 1); tris.Add(start + i); }
                    }
                    subs.Add(tris.ToArray());
                }
                var mesh = new Mesh { name = g.Key, vertices = pos.ToArray(), uv = uv.ToArray() };
                mesh.subMeshCount = subs.Count;
                for (int i = 0; i < subs.Count; i++) mesh.SetTriangles(subs[i], i);
                if (nor.All(x => x == Vector3.zero)) mesh.RecalculateNormals(); else mesh.normals = nor.ToArray();
                go.AddComponent<MeshFilter>().sharedMesh = mesh;
                go.AddComponent<MeshRenderer>().sharedMaterials = g.Value.Select(s => new Material(Shader.Find("Standard")) { name = s.Key }).ToArray();
            }
            return root;
        }
        static int Idx(string[] s, int i, int count) => s.Length > i && s[i].Length > 0 ? (int.Parse(s[i]) is int k && k < 0 ? count + k : k - 1) : -1;
    }
}

namespace TriLibCore.Mappers { public class MaterialMapper : ScriptableObject { } }
namespace TriLibCore.Utils { internal static class Marker { } }
namespace TriLibCore.General { internal static class Marker { } }
namespace TriLibCore.Gltf { internal static class Marker { } }

namespace VGltf
{
    public class GltfContainer
    {
        /// <summary>Writing GLB needs the VGltf runtime, which is not available here.</summary>
        public static void ToGlb(Stream s, GltfContainer container) => throw new NotSupportedException("VGltf is not available");
    }
}

namespace VGltf.Unity
{
    public class Exporter : IDisposable
    {
        /// <summary>
        /// Nothing is exported here, and IntoGlbContainer gives an empty container. VGltf turns the
        /// hierarchy into glTF.
        /// </summary>
        public void ExportGameObjectAsScene(GameObject go) { }
        public GltfContainer IntoGlbContainer() => new GltfContainer();
        public void Dispose() { }
    }
}

namespace SFB
{
    /// <summary>Native file dialogs: none here. The user's answers are taken from UserChoices in turn (a host
    /// example puts there the paths its user picks); with none left the dialog is cancelled (an empty choice).</summary>
    public static class StandaloneFileBrowser
    {
        public static readonly Queue<string> UserChoices = new Queue<string>();
        static string Choose(string title) { string path = UserChoices.Count > 0 ? UserChoices.Dequeue() : ""; Debug.Log("[" + title + "] " + (path == "" ? "cancelled" : path)); return path; }
        /// <summary>
        /// At most one path is returned, whatever multiselect says. The directory, the default name
        /// and the extension filters are ignored, while the native dialogs use them.
        /// </summary>
        static string[] ChooseMany(string title) { string path = Choose(title); return path == "" ? new string[0] : new[] { path }; }
        public static void OpenFilePanelAsync(string title, string directory, string extension, bool multiselect, Action<string[]> cb) => cb(ChooseMany(title));
        public static void OpenFilePanelAsync(string title, string directory, ExtensionFilter[] extensions, bool multiselect, Action<string[]> cb) => cb(ChooseMany(title));
        public static void OpenFolderPanelAsync(string title, string directory, bool multiselect, Action<string[]> cb) => cb(ChooseMany(title));
        public static void SaveFilePanelAsync(string title, string directory, string defaultName, string extension, Action<string> cb) => cb(Choose(title));
    }
}

namespace FFmpegOut
{
    public enum FFmpegPreset { H264Default, H264Nvidia, H264Lossless420, H264Lossless444, HevcDefault, HevcNvidia, ProRes422, ProRes4444, VP8Default, VP9Default, Hap, HapAlpha, HapQ }
    public static class FFmpegPresetExtensions
    {
        public static string GetSuffix(this FFmpegPreset preset) =>
            preset <= FFmpegPreset.HevcNvidia ? ".mp4" : preset <= FFmpegPreset.ProRes4444 ? ".mov" : preset <= FFmpegPreset.VP9Default ? ".webm" : ".mov";
    }
    /// <summary>Video capture of a camera through ffmpeg: no frames are rendered here, nothing is recorded.</summary>
    public class CameraCapture : MonoBehaviour
    {
        public int width { get; set; } = 1920;
        public int height { get; set; } = 1080;
        public FFmpegPreset preset { get; set; }
        public float frameRate { get; set; } = 30;
        public string OutputPath { get; set; }
    }
}

namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessLayer : MonoBehaviour { }
    public sealed class PostProcessVolume : MonoBehaviour { public float weight { get; set; } = 1f; }
}

namespace ProceduralToolkit
{
    /// <summary>Mesh under construction: vertices, triangles, normals, uv and colors.</summary>
    public class MeshDraft
    {
        public string name = "";
        public List<Vector3> vertices = new List<Vector3>();
        public List<int> triangles = new List<int>();
        public List<Vector3> normals = new List<Vector3>();
        public List<Vector2> uv = new List<Vector2>();
        public List<Color> colors = new List<Color>();
        public int vertexCount => vertices.Count;
        public MeshDraft Add(MeshDraft d)
        {
            int o = vertices.Count;
            vertices.AddRange(d.vertices); triangles.AddRange(d.triangles.Select(i => i + o)); normals.AddRange(d.normals); uv.AddRange(d.uv); colors.AddRange(d.colors);
            return this;
        }
        /// <summary>
        /// Both arguments are ignored here. A mesh of more than 65535 vertices keeps Unity's 16-bit
        /// index format, where ProceduralToolkit switches to 32-bit indices.
        /// </summary>
        public Mesh ToMesh(bool calculateBounds, bool autoIndexFormat) => ToMesh();
        public Mesh ToMesh()
        {
            var m = new Mesh { name = name, vertices = vertices.ToArray(), triangles = triangles.ToArray() };
            if (normals.Count == vertices.Count) m.normals = normals.ToArray(); else m.RecalculateNormals();
            if (uv.Count == vertices.Count) m.uv = uv.ToArray();
            if (colors.Count == vertices.Count) m.colors = colors.ToArray();
            return m;
        }
        /// <summary>
        /// Vertex colours are not copied into the target mesh here, unlike ProceduralToolkit's
        /// version.
        /// </summary>
        public void ToMesh(ref Mesh mesh) { Mesh m = ToMesh(); mesh.Clear(); mesh.vertices = m.vertices; mesh.triangles = m.triangles; mesh.normals = m.normals; mesh.uv = m.uv; }
    }
}

namespace ProceduralToolkit.Buildings
{
    public enum RoofType { Flat, Hipped, Gabled }
    public class RoofConfig { public RoofType type = RoofType.Flat; public float thickness = 0.2f; public float overhang = 0.2f; }

    public abstract class ProceduralRoof
    {
        protected readonly List<Vector2> foundationPolygon; protected readonly RoofConfig roofConfig; protected readonly Color roofColor;
        protected ProceduralRoof(List<Vector2> foundationPolygon, RoofConfig roofConfig, Color roofColor) { this.foundationPolygon = foundationPolygon; this.roofConfig = roofConfig; this.roofColor = roofColor; }
        public abstract MeshDraft Construct(Vector2 parentLayoutOrigin);
        /// <summary>Flat slab under the roof outline (the soffit), at the roof's thickness.</summary>
        public virtual MeshDraft ConstructRoofBase(Vector2 origin)
        {
            var d = new MeshDraft { name = "RoofBase" };
            foreach (Vector2 p in foundationPolygon) { d.vertices.Add(new Vector3(p.x - origin.x, 0, p.y - origin.y)); d.colors.Add(roofColor); }
            for (int i = 1; i + 1 < foundationPolygon.Count; i++) d.triangles.AddRange(new[] { 0, i + 1, i });
            return d;
        }
    }

    /// <summary>Hipped roof: each outline edge slopes up to the centroid of the outline.</summary>
    public class ProceduralHippedRoof : ProceduralRoof
    {
        public ProceduralHippedRoof(List<Vector2> foundationPolygon, RoofConfig roofConfig, Color roofColor) : base(foundationPolygon, roofConfig, roofColor) { }
        public override MeshDraft Construct(Vector2 origin)
        {
            var d = new MeshDraft { name = "Roof" };
            Vector2 c = foundationPolygon.Aggregate(Vector2.zero, (s, p) => s + p) / Mathf.Max(1, foundationPolygon.Count);
            float h = foundationPolygon.Count == 0 ? 0 : foundationPolygon.Min(p => (p - c).magnitude) * 0.5f;
            Vector3 apex = new Vector3(c.x - origin.x, h, c.y - origin.y);
            for (int i = 0; i < foundationPolygon.Count; i++)
            {
                Vector2 a = foundationPolygon[i], b = foundationPolygon[(i + 1) % foundationPolygon.Count];
                int o = d.vertices.Count;
                d.vertices.Add(new Vector3(a.x - origin.x, 0, a.y - origin.y)); d.vertices.Add(new Vector3(b.x - origin.x, 0, b.y - origin.y)); d.vertices.Add(apex);
                d.colors.AddRange(new[] { roofColor, roofColor, roofColor });
                d.triangles.AddRange(new[] { o, o + 2, o + 1 });
            }
            return d;
        }
    }
}

namespace Battlehub.RTEditor.UI
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ProceduralAttribute : Attribute { public ProceduralAttribute() { } public ProceduralAttribute(string name) { } }

    /// <summary>Builds a dialog from a model's [Procedural] BuildUI method; controls are plain GameObjects, no dialog is shown.</summary>
    public class AutoUI
    {
        readonly Stack<Transform> m_stack = new Stack<Transform>();
        Transform Parent => m_stack.Count > 0 ? m_stack.Peek() : null;
        (T, UnityEngine.UI.LayoutElement) Add<T>(string name) where T : Component
        {
            var go = new GameObject(name);
            go.transform.SetParent(Parent, false);
            return (go.AddComponent<T>(), go.AddComponent<UnityEngine.UI.LayoutElement>());
        }
        public (UnityEngine.UI.VerticalLayoutGroup, UnityEngine.UI.LayoutElement) BeginVerticalLayout() { var r = Add<UnityEngine.UI.VerticalLayoutGroup>("Vertical"); m_stack.Push(r.Item1.transform); return r; }
        public void EndVerticalLayout() => m_stack.Pop();
        public (UnityEngine.UI.HorizontalLayoutGroup, UnityEngine.UI.LayoutElement) BeginHorizontalLayout() { var r = Add<UnityEngine.UI.HorizontalLayoutGroup>("Horizontal"); m_stack.Push(r.Item1.transform); return r; }
        public void EndHorizontalLayout() => m_stack.Pop();
        public (T, UnityEngine.UI.LayoutElement) Control<T>(bool useProperties = true, bool literalToExpand = true) where T : Component => Add<T>(typeof(T).Name);
        public (TMPro.TextMeshProUGUI, UnityEngine.UI.LayoutElement) Label(bool wrap = false, bool autoSize = true) => Add<TMPro.TextMeshProUGUI>("Label");
        public (UnityEngine.UI.Image, UnityEngine.UI.LayoutElement) Image() => Add<UnityEngine.UI.Image>("Image");
        public void CreateDialog(float width, float height, bool canResize, object model, string header = null)
        {
            var root = new GameObject(header ?? "Dialog");
            m_stack.Push(root.transform);
            System.Reflection.MethodInfo build = model?.GetType().GetMethods().FirstOrDefault(m => m.GetCustomAttributes(typeof(ProceduralAttribute), true).Length > 0);
            build?.Invoke(build.IsStatic ? null : model, new object[] { this });
            m_stack.Clear();
        }
    }
}

namespace Battlehub.Wireframe
{
    /// <summary>Gives each instance id a distinct colour (hashing the id into hue).</summary>
    public class InstanceIDToColor : MonoBehaviour
    {
        public Color Convert(int instanceId) => Color.HSVToRGB((instanceId * 0.618034f) % 1f, 0.7f, 0.9f);
    }
}

namespace ExLumina.SketchUp.API
{
    public class SUException : Exception { public SUException(string message) : base(message) { } }

    public abstract class SURef { public IntPtr IntPtr = IntPtr.Zero; }
    public class ModelRef : SURef { }
    public class EntitiesRef : SURef { }
    public class ComponentDefinitionRef : SURef { }
    public class ComponentInstanceRef : SURef { }
    public class GroupRef : SURef { }
    public class FaceRef : SURef { }
    public class MaterialRef : SURef { }
    public class MeshHelperRef : SURef { }
    public class LoopRef : SURef { }
    public class VertexRef : SURef { }
    public class TextureRef : SURef { }
    public class DrawingElementRef : SURef { }
    public class StringRef : SURef { }
    public class SUString : IDisposable { public StringRef Ref { get; } = new StringRef(); public void Dispose() { } public override string ToString() => ""; }
    public struct Point3D { public double x, y, z; }
    public struct Vector3D { public double x, y, z; }
    public struct Transformation { public double m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33; }
    public enum ModelUnits { Inches, Feet, Millimeters, Centimeters, Meters }

    /// <summary>The importer's intermediate tree: a group with its transform, faces and child groups.</summary>
    public class SUMesh
    {
        public string Name; public Matrix4x4 Matrix = Matrix4x4.identity; public SUMesh Parent; public SUMesh[] Children = new SUMesh[0]; public SUFace[] Faces = new SUFace[0];
    }
    public class SUModel : SUMesh { public float UnitScale = 1f; }
    public class SUFace
    {
        public Vector3[] Vertices, Normals, FrontSTQ, BackSTQ, Loop; public Vector3[][] InnerLoops; public int[] Indices;
        public Vector2 FrontScale = Vector2.one, BackScale = Vector2.one; public Material FrontMaterial, BackMaterial; public SUMesh Parent;
    }

    public static class MatrixExtensions
    {
        public static Vector3 ExtractPosition(this Matrix4x4 m) => new Vector3(m.m03, m.m13, m.m23);
    }

    /// <summary>The SketchUp C SDK (native SketchUpAPI.dll): not available here; opening a model fails.</summary>
    public static class SU
    {
        public struct Color { public byte red, green, blue, alpha; }
        public struct ColorOrder { public short redIndex, greenIndex, blueIndex, alphaIndex; }
        const string Missing = "The SketchUp SDK (SketchUpAPI) is not available";
        public static void Initialize() { }
        public static void Terminate() { }
        public static void ModelCreateFromFile(ModelRef model, string path) => throw new SUException(Missing);
        public static void ModelRelease(ModelRef model) { }
        public static void ModelGetUnits(ModelRef model, ref ModelUnits units) => throw new SUException(Missing);
        public static void ModelGetEntities(ModelRef model, EntitiesRef entities) => throw new SUException(Missing);
        public static void ComponentInstanceGetDefinition(ComponentInstanceRef instance, ComponentDefinitionRef definition) => throw new SUException(Missing);
        public static void ComponentDefinitionGetEntities(ComponentDefinitionRef definition, EntitiesRef entities) => throw new SUException(Missing);
        public static void ComponentDefinitionGetName(ComponentDefinitionRef definition, StringRef name) => throw new SUException(Missing);
        public static DrawingElementRef ComponentInstanceToDrawingElement(ComponentInstanceRef instance) => throw new SUException(Missing);
        public static void ComponentInstanceGetTransform(ComponentInstanceRef instance, ref Transformation transform) => throw new SUException(Missing);
        public static void GroupGetName(GroupRef group, StringRef name) => throw new SUException(Missing);
        public static DrawingElementRef GroupToDrawingElement(GroupRef group) => throw new SUException(Missing);
        public static void GroupGetTransform(GroupRef group, ref Transformation transform) => throw new SUException(Missing);
        public static void GroupGetEntities(GroupRef group, EntitiesRef entities) => throw new SUException(Missing);
        public static void EntitiesGetNumGroups(EntitiesRef entities, out long count) => throw new SUException(Missing);
        public static void EntitiesGetGroups(EntitiesRef entities, long len, GroupRef[] groups, ref long count) => throw new SUException(Missing);
        public static void EntitiesGetNumFaces(EntitiesRef entities, out long count) => throw new SUException(Missing);
        public static void EntitiesGetFaces(EntitiesRef entities, long len, FaceRef[] faces, ref long count) => throw new SUException(Missing);
        public static void EntitiesGetNumInstances(EntitiesRef entities, out long count) => throw new SUException(Missing);
        public static void EntitiesGetInstances(EntitiesRef entities, long len, ComponentInstanceRef[] instances, ref long count) => throw new SUException(Missing);
        public static bool FaceGetFrontMaterial(FaceRef face, MaterialRef material) => throw new SUException(Missing);
        public static bool FaceGetBackMaterial(FaceRef face, MaterialRef material) => throw new SUException(Missing);
        public static void FaceGetOuterLoop(FaceRef face, LoopRef loop) => throw new SUException(Missing);
        public static void FaceGetNumInnerLoops(FaceRef face, ref long count) => throw new SUException(Missing);
        public static void FaceGetInnerLoops(FaceRef face, long len, LoopRef[] loops, ref long count) => throw new SUException(Missing);
        public static void MeshHelperCreate(MeshHelperRef helper, FaceRef face) => throw new SUException(Missing);
        public static void MeshHelperRelease(MeshHelperRef helper) { }
        public static void MeshHelperGetNumVertices(MeshHelperRef helper, ref long count) => throw new SUException(Missing);
        public static void MeshHelperGetVertices(MeshHelperRef helper, long len, Point3D[] vertices, ref long count) => throw new SUException(Missing);
        public static void MeshHelperGetNormals(MeshHelperRef helper, long len, Vector3D[] normals, ref long count) => throw new SUException(Missing);
        public static void MeshHelperGetFrontSTQCoords(MeshHelperRef helper, long len, Point3D[] stq, ref long count) => throw new SUException(Missing);
        public static void MeshHelperGetBackSTQCoords(MeshHelperRef helper, long len, Point3D[] stq, ref long count) => throw new SUException(Missing);
        public static void MeshHelperGetNumTriangles(MeshHelperRef helper, ref long count) => throw new SUException(Missing);
        public static void MeshHelperGetVertexIndices(MeshHelperRef helper, long len, long[] indices, ref long count) => throw new SUException(Missing);
        public static void LoopGetNumVertices(LoopRef loop, ref long count) => throw new SUException(Missing);
        public static void LoopGetVertices(LoopRef loop, long len, VertexRef[] vertices, ref long count) => throw new SUException(Missing);
        public static void VertexGetPosition(VertexRef vertex, ref Point3D position) => throw new SUException(Missing);
        public static bool DrawingElementGetMaterial(DrawingElementRef element, MaterialRef material) => throw new SUException(Missing);
        public static bool MaterialGetTexture(MaterialRef material, TextureRef texture) => throw new SUException(Missing);
        public static void MaterialGetNameLegacyBehavior(MaterialRef material, StringRef name) => throw new SUException(Missing);
        public static void MaterialGetColor(MaterialRef material, ref Color color) => throw new SUException(Missing);
        public static void TextureGetImageDataSize(TextureRef texture, out long dataSize, out long bitsPerPixel) => throw new SUException(Missing);
        public static void TextureGetImageData(TextureRef texture, long dataSize, byte[] data) => throw new SUException(Missing);
        public static void TextureGetDimensions(TextureRef texture, ref long width, ref long height, ref double s, ref double t) => throw new SUException(Missing);
        public static void TextureGetUseAlphaChannel(TextureRef texture, out bool useAlpha) => throw new SUException(Missing);
        public static ColorOrder GetColorOrder() => new ColorOrder { redIndex = 2, greenIndex = 1, blueIndex = 0, alphaIndex = 3 };
    }
}
