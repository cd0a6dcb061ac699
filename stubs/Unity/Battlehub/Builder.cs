// Stand-in for Battlehub RTBuilder / ProBuilderIntegration / MeshTools and Unity ProBuilder: PBMesh keeps faces,
// positions and UVs of its MeshFilter mesh (ProBuilderize takes them from the mesh), complex shapes keep their
// control points, MeshUtils.Combine merges meshes. The ProBuilder tool windows and handles are editor UI: plain holders.
using System;
using System.Collections.Generic;
using System.Linq;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityEngine.ProBuilder
{
    public struct AutoUnwrapSettings
    {
        public enum Anchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight, None }
        public enum Fill { Fit, Tile, Stretch }
        public bool useWorldSpace { get; set; }
        public bool flipU { get; set; }
        public bool flipV { get; set; }
        public bool swapUV { get; set; }
        public Fill fill { get; set; }
        public Vector2 scale { get; set; }
        public Vector2 offset { get; set; }
        public float rotation { get; set; }
        public Anchor anchor { get; set; }
        public static AutoUnwrapSettings tile => new AutoUnwrapSettings { fill = Fill.Tile, scale = Vector2.one, anchor = Anchor.None };
        public static AutoUnwrapSettings fit => new AutoUnwrapSettings { fill = Fill.Fit, scale = Vector2.one, anchor = Anchor.None };
        public static AutoUnwrapSettings stretch => new AutoUnwrapSettings { fill = Fill.Stretch, scale = Vector2.one, anchor = Anchor.None };
        public static AutoUnwrapSettings defaultAutoUnwrapSettings => tile;
    }
    public sealed class Face
    {
        List<int> m_indexes = new List<int>();
        public Face() { }
        public Face(IEnumerable<int> indexes) { m_indexes = indexes.ToList(); }
        public Face(Face other) { m_indexes = other.m_indexes.ToList(); submeshIndex = other.submeshIndex; smoothingGroup = other.smoothingGroup; textureGroup = other.textureGroup; manualUV = other.manualUV; uv = other.uv; }
        public IList<int> indexes => m_indexes.AsReadOnly();
        public int submeshIndex { get; set; }
        public int smoothingGroup { get; set; }
        public int textureGroup { get; set; } = -1;
        public bool manualUV { get; set; }
        public AutoUnwrapSettings uv { get; set; } = AutoUnwrapSettings.tile;
        public void ShiftIndexes(int offset) => m_indexes = m_indexes.Select(i => i + offset).ToList();
    }
    public sealed class ProBuilderMesh : MonoBehaviour
    {
        public IList<Face> faces { get; set; } = new List<Face>();
        public IList<Vector3> positions { get; set; } = new List<Vector3>();
        public IList<Vector2> textures { get; set; } = new List<Vector2>();
        public void Rebuild(IList<Vector3> positions, IList<Face> faces, IList<Vector2> textures) { this.positions = positions.ToList(); this.faces = faces.ToList(); this.textures = textures?.ToList() ?? new List<Vector2>(); ToMesh(); }
        public int vertexCount => positions.Count;
        /// <summary>
        /// Both do nothing in this stub, so changes to positions or faces never reach the
        /// MeshFilter's mesh; in ProBuilder, ToMesh and Refresh rebuild the Unity mesh.
        /// </summary>
        public void ToMesh() { }
        public void Refresh() { }
    }
    public class BezierShape : MonoBehaviour { }
}

namespace UnityEngine.ProBuilder.MeshOperations
{
    public static class MeshValidation { }
}

namespace Battlehub.ProBuilderIntegration
{
    using UnityEngine.ProBuilder;

    public struct PBAutoUnwrapSettings
    {
        public enum Anchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight, None }
        public enum Fill { Fit, Tile, Stretch }
        public bool useWorldSpace; public bool flipU; public bool flipV; public bool swapUV; public Fill fill; public Vector2 scale; public Vector2 offset; public float rotation; public Anchor anchor;
        public static PBAutoUnwrapSettings defaultAutoUnwrapSettings => new PBAutoUnwrapSettings { fill = Fill.Tile, scale = Vector2.one, anchor = Anchor.None };
        public static implicit operator AutoUnwrapSettings(PBAutoUnwrapSettings s) => new AutoUnwrapSettings { useWorldSpace = s.useWorldSpace, flipU = s.flipU, flipV = s.flipV, swapUV = s.swapUV, fill = (AutoUnwrapSettings.Fill)s.fill, scale = s.scale, offset = s.offset, rotation = s.rotation, anchor = (AutoUnwrapSettings.Anchor)s.anchor };
        public static implicit operator PBAutoUnwrapSettings(AutoUnwrapSettings s) => new PBAutoUnwrapSettings { useWorldSpace = s.useWorldSpace, flipU = s.flipU, flipV = s.flipV, swapUV = s.swapUV, fill = (Fill)s.fill, scale = s.scale, offset = s.offset, rotation = s.rotation, anchor = (Anchor)s.anchor };
    }

    [Serializable]
    public class PBFace
    {
        public int[] Indexes;
        public int SubmeshIndex;
        public int TextureGroup = -1;
        public int SmoothingGroup;
        public bool IsManualUV;
        public PBAutoUnwrapSettings UnwrapSettings = PBAutoUnwrapSettings.defaultAutoUnwrapSettings;
        public PBFace() { }
        public PBFace(Face face, bool recordUV)
        {
            Indexes = face.indexes.ToArray(); SubmeshIndex = face.submeshIndex; TextureGroup = face.textureGroup; SmoothingGroup = face.smoothingGroup;
            IsManualUV = face.manualUV; UnwrapSettings = face.uv;
        }
        public Face ToFace() => new Face(Indexes) { submeshIndex = SubmeshIndex, textureGroup = TextureGroup, smoothingGroup = SmoothingGroup, manualUV = IsManualUV, uv = UnwrapSettings };
    }

    public class MeshEditorState
    {
        public Dictionary<GameObject, MeshState> State = new Dictionary<GameObject, MeshState>();
    }
    public class MeshState
    {
        public Vector3[] Positions; public PBFace[] Faces; public Vector2[] Textures;
        public MeshState(Vector3[] positions, PBFace[] faces, Vector2[] textures) { Positions = positions; Faces = faces; Textures = textures; }
    }

    /// <summary>Editable mesh: faces index into Positions/Textures; Refresh writes them to the MeshFilter's mesh.</summary>
    [DisallowMultipleComponent]
    public class PBMesh : MonoBehaviour
    {
        public static event Action<PBMesh> Initialized;
        public static event Action<PBMesh> Destroyed;
        List<Vector3> m_positions = new List<Vector3>();
        List<Vector2> m_textures = new List<Vector2>();
        List<PBFace> m_faces = new List<PBFace>();

        public Vector3[] Positions { get => m_positions.ToArray(); set => m_positions = value.ToList(); }
        public Vector2[] Textures { get => m_textures.ToArray(); set => m_textures = value.ToList(); }
        public PBFace[] Faces { set => m_faces = value.ToList(); get => m_faces.Select(f => new PBFace { Indexes = f.Indexes.ToArray(), SubmeshIndex = f.SubmeshIndex, TextureGroup = f.TextureGroup, SmoothingGroup = f.SmoothingGroup, IsManualUV = f.IsManualUV, UnwrapSettings = f.UnwrapSettings }).ToArray(); }

        protected virtual void Awake()
        {
            MeshFilter filter = GetComponent<MeshFilter>();
            if (filter != null && filter.sharedMesh != null && m_faces.Count == 0) Import(filter.sharedMesh);
            Initialized?.Invoke(this);
        }
        protected virtual void OnDestroy() => Destroyed?.Invoke(this);

        void Import(Mesh mesh)
        {
            m_positions = mesh.vertices.ToList();
            Vector2[] uv = mesh.uv;
            m_textures = uv.Length == m_positions.Count ? uv.ToList() : m_positions.Select(_ => Vector2.zero).ToList();
            m_faces.Clear();
            for (int s = 0; s < mesh.subMeshCount; s++)
            {
                int[] t = mesh.GetTriangles(s);
                for (int i = 0; i + 2 < t.Length; i += 3) m_faces.Add(new PBFace { Indexes = new[] { t[i], t[i + 1], t[i + 2] }, SubmeshIndex = s });
            }
        }

        public static PBMesh ProBuilderize(GameObject gameObject, bool hierarchy, Vector2 uvScale) => ProBuilderize(gameObject, hierarchy, false, uvScale);
        public static PBMesh ProBuilderize(GameObject gameObject, bool hierarchy = false, bool generateUV = false, Vector2 uvScale = default)
        {
            PBMesh pb = gameObject.GetComponent<PBMesh>() ?? gameObject.AddComponent<PBMesh>();
            MeshFilter f = gameObject.GetComponent<MeshFilter>();
            if (f != null && f.sharedMesh != null) pb.Import(f.sharedMesh);
            if (uvScale != Vector2.zero && uvScale != Vector2.one) pb.SetAutoUnwrapSettings(new PBAutoUnwrapSettings { fill = PBAutoUnwrapSettings.Fill.Tile, scale = uvScale });
            if (hierarchy) foreach (Transform c in gameObject.transform) if (c.GetComponent<MeshFilter>() != null) ProBuilderize(c.gameObject, true, generateUV, uvScale);
            return pb;
        }

        public void Refresh(bool recalculateNormals = true)
        {
            MeshFilter f = GetComponent<MeshFilter>() ?? gameObject.AddComponent<MeshFilter>();
            Mesh mesh = f.sharedMesh ?? (f.sharedMesh = new Mesh { name = name });
            mesh.Clear();
            mesh.vertices = m_positions.ToArray();
            mesh.uv = m_textures.Count == m_positions.Count ? m_textures.ToArray() : m_positions.Select(_ => Vector2.zero).ToArray();
            int subs = m_faces.Count == 0 ? 1 : m_faces.Max(x => x.SubmeshIndex) + 1;
            mesh.subMeshCount = subs;
            for (int s = 0; s < subs; s++) mesh.SetTriangles(m_faces.Where(x => x.SubmeshIndex == s).SelectMany(Triangulate).ToArray(), s);
            mesh.RecalculateNormals();
            mesh.RecalculateBounds();
        }
        static IEnumerable<int> Triangulate(PBFace f)
        {
            for (int i = 1; i + 1 < f.Indexes.Length; i++) { yield return f.Indexes[0]; yield return f.Indexes[i]; yield return f.Indexes[i + 1]; }
        }

        public MeshState GetState(bool saveTriangles) => new MeshState(Positions, Faces, Textures);
        public void SetState(MeshState state)
        {
            m_positions = state.Positions.ToList(); m_faces = state.Faces.ToList(); m_textures = (state.Textures ?? new Vector2[0]).ToList();
            Refresh();
        }
        Bounds PositionBounds()
        {
            if (m_positions.Count == 0) return new Bounds(Vector3.zero, Vector3.zero);
            var b = new Bounds(m_positions[0], Vector3.zero);
            foreach (Vector3 p in m_positions) b.Encapsulate(p);
            return b;
        }
        public void CenterPivot()
        {
            Vector3 c = PositionBounds().center;
            for (int i = 0; i < m_positions.Count; i++) m_positions[i] -= c;
            transform.position = transform.TransformPoint(c);
            Refresh();
        }
        public void Subdivide() { }
        public void RefreshUV() => Refresh();
        /// <summary>Builds a prism: the polygon (in local space) as floor, extruded up by height (a flat face when height is 0).</summary>
        public void CreateShapeFromPolygon(IList<Vector3> points, float height, bool insert)
        {
            int n = points.Count;
            m_positions = points.ToList(); m_faces.Clear();
            m_faces.Add(new PBFace { Indexes = Enumerable.Range(0, n).Reverse().ToArray() });
            if (height != 0f)
            {
                m_positions.AddRange(points.Select(p => p + Vector3.up * height));
                m_faces.Add(new PBFace { Indexes = Enumerable.Range(n, n).ToArray() });
                for (int i = 0; i < n; i++) { int j = (i + 1) % n; m_faces.Add(new PBFace { Indexes = new[] { i, j, n + j, n + i } }); }
            }
            m_textures = m_positions.Select(p => new Vector2(p.x, p.z)).ToList();
            Refresh();
        }
        public void Clear() { m_positions.Clear(); m_faces.Clear(); m_textures.Clear(); Refresh(); }
        public void SetAutoUnwrapSettings(PBAutoUnwrapSettings settings) { foreach (PBFace f in m_faces) f.UnwrapSettings = settings; }
        /// <summary>Adds x and y to the unwrap scale of every face.</summary>
        public void SetAutoUnwrapSettingsScale(float x, float y) { foreach (PBFace f in m_faces) f.UnwrapSettings.scale += new Vector2(x, y); }
        /// <summary>Sets the unwrap rotation of one face (or of all when face is null).</summary>
        public void SetAutoUnwrapSettingsRotation(float rotation, Face face = null) { foreach (PBFace f in m_faces) if (face == null || f.Indexes.SequenceEqual(face.indexes)) f.UnwrapSettings.rotation = rotation; }
        public float GetAutoUnwrapSettingsScale() => m_faces.Count > 0 ? m_faces[0].UnwrapSettings.scale.x : 1f;
        public void DestroyImmediate() => Object.DestroyImmediate(this);
    }

    public enum PBShapeType { Cube, Stair, CurvedStair, Prism, Cylinder, Plane, Door, Pipe, Cone, Sprite, Arch, Sphere, Torus }

    public static class PBShapeGenerator
    {
        /// <summary>A new object with a unit shape (only the cube is made here; other types also give a cube).</summary>
        public static GameObject CreateShape(PBShapeType type)
        {
            GameObject go = GameObject.CreatePrimitive(PrimitiveType.Cube);
            go.name = type.ToString();
            ProBuilderMesh pm = go.AddComponent<ProBuilderMesh>();
            Mesh m = go.GetComponent<MeshFilter>().sharedMesh;
            pm.positions = m.vertices.ToList(); pm.textures = m.uv.ToList();
            int[] t = m.triangles;
            pm.faces = Enumerable.Range(0, t.Length / 3).Select(i => new Face(new[] { t[i * 3], t[i * 3 + 1], t[i * 3 + 2] })).ToList();
            PBMesh.ProBuilderize(go);
            return go;
        }
    }

    public static class MeshTransform
    {
        /// <summary>Moves the mesh's pivot to the world position (the vertices move the other way).</summary>
        public static void SetPivot(ProBuilderMesh mesh, Vector3 worldPosition)
        {
            Vector3 offset = mesh.transform.InverseTransformPoint(worldPosition);
            mesh.positions = mesh.positions.Select(p => p - offset).ToList();
            mesh.transform.position = worldPosition;
        }
    }

    public static class PBBuiltinMaterials
    {
        public static Material DefaultMaterial => new Material(Shader.Find("Standard")) { name = "ProBuilderDefault" };
    }

    public class PBComplexShapeSelection : MonoBehaviour
    {
        public bool Loop { get; set; }
        public IList<Vector3> Positions { get; set; } = new List<Vector3>();
        public int SelectedIndex { get; set; } = -1;
        protected virtual void Awake() { }
        public virtual void Refersh() => BuildEdgeMesh(Positions, new Mesh(), false);
        public virtual void Clear() { }
        protected virtual void BuildEdgeMesh(IList<Vector3> positions, Mesh target, bool positionsOnly)
        {
            target.vertices = positions.ToArray();
            target.SetIndices(Enumerable.Range(0, positions.Count).ToArray(), MeshTopology.LineStrip, 0);
        }
    }

    /// <summary>A shape made from control points (Positions); subclasses build the mesh in CreateShape.</summary>
    public abstract class PBComplexShape : MonoBehaviour
    {
        List<Vector3> m_positions = new List<Vector3>();
        PBComplexShapeSelection m_selection;
        public virtual List<Vector3> Positions { get => m_positions; set => m_positions = value ?? new List<Vector3>(); }
        public int Stage { get; set; }
        public int VertexCount => m_positions.Count;
        public bool IsEditing { get; set; }
        public bool LiveRefresh { get; set; } = true;
        public int SelectedIndex { get; set; } = -1;
        public Vector3 SelectedPosition
        {
            get => SelectedIndex >= 0 && SelectedIndex < m_positions.Count ? m_positions[SelectedIndex] : Vector3.zero;
            set { if (SelectedIndex >= 0 && SelectedIndex < m_positions.Count) m_positions[SelectedIndex] = value; }
        }
        protected PBMesh PBMesh => GetComponent<PBMesh>();
        protected PBMesh Target { get; set; }
        protected ProBuilderMesh TargetMesh { get; set; }
        protected void BeginEdit() => IsEditing = true;
        protected PBComplexShapeSelection Selection => m_selection;
        protected virtual void Awake() { }
        protected virtual void Start() { }
        protected virtual void OnDestroy() { }
        protected virtual PBComplexShapeSelection CreateSelectionObject() => gameObject.AddComponent<PBComplexShapeSelection>();
        public int ClampIndex(int index) => m_positions.Count == 0 ? 0 : ((index % m_positions.Count) + m_positions.Count) % m_positions.Count;
        public void Refresh(bool positionsOnly = false, bool forceUpdate = false)
        {
            if (m_selection == null) m_selection = CreateSelectionObject();
            if (m_selection != null) { m_selection.Positions = m_positions; m_selection.SelectedIndex = SelectedIndex; m_selection.Refersh(); }
            CreateShape();
        }
        protected virtual void CreateShape() { }
        public virtual MeshEditorState GetState(bool recordUV)
        {
            var s = new MeshEditorState();
            PBMesh pb = PBMesh;
            if (pb != null) s.State[gameObject] = pb.GetState(recordUV);
            return s;
        }
        public virtual void SetState(MeshEditorState state) { if (PBMesh != null && state.State.TryGetValue(gameObject, out MeshState ms)) PBMesh.SetState(ms); }
    }
}

namespace Battlehub.RTBuilder
{
    using Battlehub.ProBuilderIntegration;

    public enum ProBuilderToolMode { Default = -1, Object = 0, Vertex = 1, Edge = 2, Face = 3, PolyShape = 4, Custom = 5, Shape = 6 }

    public interface IProBuilderTool
    {
        event Action<ProBuilderToolMode> ModeChanged;
        event Action<bool> UVEditingModeChanged;
        event Action<string> CustomToolChanged;
        event Action SelectionChanged;
        ProBuilderToolMode Mode { get; set; }
        bool UVEditingMode { get; set; }
        string CustomTool { get; set; }
        void RegisterCustomTool(string name, GameObject tool, GameObject ui);
        IProBuilderCustomTool GetCustomTool(string name);
        void UnregisterCustomTool(string name);
        void ApplyMaterial(Material material);
        void ApplyMaterial(Material material, int submeshIndex);
        void ApplyMaterial(Material material, Camera camera, Vector3 mousePosition);
    }

    public interface IMaterialPaletteManager
    {
        event Action<Material> MaterialAdded;
        MaterialPalette Palette { get; }
        bool IsReady { get; }
        void AddMaterial(Material material, bool updateSelection = true);
    }
    public class MaterialPalette : ScriptableObject
    {
        public List<Material> Materials = new List<Material>();
        public Material GetMaterialWithTexture(Texture texture) => Materials.FirstOrDefault(m => m != null && m.mainTexture == texture);
    }

    public interface IMeshEditor
    {
        bool enabled { get; set; }
    }

    public static class RaycastHelper
    {
        /// <summary>
        /// This stub always gives -1 and no renderer, so callers act as if the pointer hit no
        /// material; Battlehub's helper raycasts to find it.
        /// </summary>
        public static int GetMaterialIndex(Pointer pointer, out MeshRenderer renderer) { renderer = null; return -1; }
        /// <summary>One mesh of all the objects' meshes in world space.</summary>
        public static Mesh CreateColliderMesh(params GameObject[] gos)
        {
            var m = new Mesh();
            m.CombineMeshes(gos.SelectMany(g => g.GetComponentsInChildren<MeshFilter>()).Where(f => f.sharedMesh != null).Select(f => new CombineInstance { mesh = f.sharedMesh, transform = f.transform.localToWorldMatrix }).ToArray(), true, true);
            return m;
        }
    }

    /// <summary>Base of the builder's custom shape tools (wall, outdoor space): creates and edits one shape.</summary>
    public abstract class ProBuilderComplexShapeTool<T> : MonoBehaviour where T : PBComplexShape
    {
        protected IRTE Editor => IOC.Resolve<IRTE>();
        protected IProBuilderTool ProBuilderTool => IOC.Resolve<IProBuilderTool>();
        protected ILocalization Localization => IOC.Resolve<ILocalization>();
        protected T Target { get; set; }
        public LayerMask LayerMask { get; set; } = -1;
        protected Transform Pivot { get; } = new GameObject("Pivot").transform;
        public abstract string Name { get; }
        protected abstract string CreateShapeCommandText { get; }
        protected abstract string EditShapeCommandText { get; }
        protected virtual void Awake() { }
        protected virtual void Start() { }
        protected virtual void OnDestroy() { }
        protected virtual void LateUpdate() { }
        protected virtual bool CanMoveToNextStage() => true;
        public virtual void OnBeforeCommandsUpdate() { }
        public virtual void GetCommonCommands(List<ToolCmd> commands) { }
        protected ToolCmd GetCustomToolsCmd(List<ToolCmd> commands) => commands.FirstOrDefault(c => c.Text == "Custom Tools" || c.Children.Count > 0);
        protected virtual ExposeToEditor CreateGameObject()
        {
            var go = new GameObject(Name);
            return go.AddComponent<ExposeToEditor>();
        }
        protected abstract PBComplexShape CreateShape(ExposeToEditor exposeToEditor);
        protected virtual bool OnClick() => Target != null;
        protected void UpdateShapePivot(T shape) { if (shape.SelectedIndex >= 0) Pivot.position = shape.transform.TransformPoint(shape.SelectedPosition); }
        protected void RecordState(MeshEditorState oldState, Vector3[] oldPositions, MeshEditorState newState, Vector3[] newPositions, bool oldStageFlag = true, bool newStageFlag = true)
        {
            T target = Target;
            Editor.Undo.CreateRecord(r => { target.Positions = newPositions.ToList(); target.SetState(newState); return true; },
                                     r => { target.Positions = oldPositions.ToList(); target.SetState(oldState); return true; });
        }
    }
}

namespace Battlehub.MeshTools
{
    public class CombineResult
    {
        public GameObject GameObject; public Mesh Mesh;
        public CombineResult(GameObject gameObject, Mesh mesh) { GameObject = gameObject; Mesh = mesh; }
    }

    /// <summary>Mesh helpers: Combine makes a new object whose mesh joins the meshes of the objects (one submesh per
    /// material slot), placed where the target (or the first object) is; the sources are left to the caller.</summary>
    public static partial class MeshUtils
    {
        public static CombineResult Combine(GameObject[] objects, GameObject target = null)
        {
            MeshFilter[] filters = objects.Where(o => o != null).SelectMany(o => o.GetComponentsInChildren<MeshFilter>(true)).Where(f => f.sharedMesh != null).Distinct().ToArray();
            if (filters.Length == 0) return null;
            Transform origin = (target ?? objects.First(o => o != null)).transform;
            var combined = new GameObject(origin.name);
            combined.transform.SetPositionAndRotation(origin.position, origin.rotation);
            Matrix4x4 toTarget = combined.transform.worldToLocalMatrix;
            var materials = new List<Material>();
            var combine = new List<CombineInstance>();
            foreach (MeshFilter f in filters)
            {
                Material[] mats = f.GetComponent<Renderer>()?.sharedMaterials ?? new Material[0];
                for (int s = 0; s < f.sharedMesh.subMeshCount; s++)
                {
                    combine.Add(new CombineInstance { mesh = f.sharedMesh, subMeshIndex = s, transform = toTarget * f.transform.localToWorldMatrix });
                    materials.Add(s < mats.Length ? mats[s] : null);
                }
            }
            var mesh = new Mesh { name = origin.name };
            mesh.CombineMeshes(combine.ToArray(), false, true);
            combined.AddComponent<MeshFilter>().sharedMesh = mesh;
            combined.AddComponent<MeshRenderer>().sharedMaterials = materials.ToArray();
            return new CombineResult(combined, mesh);
        }
        /// <summary>
        /// This stub returns the same objects unchanged; Battlehub's Separate splits a combined
        /// mesh into separate objects.
        /// </summary>
        public static GameObject[] Separate(GameObject[] targets) => targets;
        /// <summary>A copy of the mesh with the matrix's rotation and scale baked into the vertices.</summary>
        public static Mesh RemoveRotation(Mesh mesh, Matrix4x4 targetToWorld, bool keepSubMeshes)
        {
            Matrix4x4 m = Matrix4x4.TRS(Vector3.zero, targetToWorld.rotation, targetToWorld.lossyScale);
            var r = new Mesh { name = mesh.name, indexFormat = mesh.indexFormat, vertices = mesh.vertices.Select(v => m.MultiplyPoint3x4(v)).ToArray(), normals = mesh.normals.Select(n => m.MultiplyVector(n).normalized).ToArray(), uv = mesh.uv };
            r.subMeshCount = mesh.subMeshCount;
            for (int i = 0; i < mesh.subMeshCount; i++) r.SetTriangles(mesh.GetTriangles(i), i);
            r.RecalculateBounds();
            return r;
        }
        public static List<Mesh> GetColliderMeshes(GameObject go) => go.GetComponentsInChildren<MeshCollider>().Select(c => c.sharedMesh).Where(m => m != null).ToList();
        public static void DestroyChildren(GameObject go) { foreach (Transform c in go.transform.Cast<Transform>().ToArray()) Object.Destroy(c.gameObject); }
        /// <summary>Combine instances of the filters' submeshes in the target space; true when materials stay one submesh each.</summary>
        public static bool BuildCombineInstance(Matrix4x4 worldToTarget, List<MeshFilter> filters, List<SkinnedMeshRenderer> skinned, out CombineInstance[] combine, out Material[] materials)
        {
            var list = new List<CombineInstance>(); var mats = new List<Material>();
            var sources = filters.Where(f => f != null && f.sharedMesh != null).Select(f => (f.sharedMesh, f.transform, f.GetComponent<Renderer>()))
                .Concat(skinned.Where(r => r != null && r.sharedMesh != null).Select(r => (r.sharedMesh, r.transform, (Renderer)r)));
            foreach (var (mesh, t, r) in sources)
            {
                Material[] rm = r != null ? r.sharedMaterials : new Material[0];
                for (int s = 0; s < mesh.subMeshCount; s++) { list.Add(new CombineInstance { mesh = mesh, subMeshIndex = s, transform = worldToTarget * t.localToWorldMatrix }); mats.Add(s < rm.Length ? rm[s] : null); }
            }
            combine = list.ToArray(); materials = mats.ToArray();
            return true;
        }
    }
}
