// Stand-in for Battlehub Spline3 (splines with per-control-point settings, follower, renderer, point pickers),
// RTTerrain (terrain settings and editors), MeshDeformer3 (Deformer) and Wireframe. The spline maths is a plain
// Catmull-Rom through the control points; rendering, picking with the mouse and wireframe drawing do nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using Battlehub.RTCommon;
using UnityEngine;

namespace Battlehub.Spline3
{
    /// <summary>Named int/float/bool/vector values stored with one control point.</summary>
    public class ControlPointSettings
    {
        readonly Dictionary<string, object> m_values = new Dictionary<string, object>();
        public ControlPointSettings() { }
        public ControlPointSettings(ControlPointSettings other) { if (other != null) foreach (var p in other.m_values) m_values[p.Key] = p.Value; }
        public bool ContainsKey(string key) => m_values.ContainsKey(key);
        public bool Remove(string key) => m_values.Remove(key);
        public void SetInt(string key, int value) => m_values[key] = value;
        public int GetInt(string key) => m_values.TryGetValue(key, out object v) && v is int i ? i : 0;
        public void SetFloat(string key, float value) => m_values[key] = value;
        public float GetFloat(string key) => m_values.TryGetValue(key, out object v) && v is float f ? f : 0f;
        public void SetBool(string key, bool value) => m_values[key] = value;
        public bool GetBool(string key) => m_values.TryGetValue(key, out object v) && v is bool b && b;
        public void SetVector(string key, Vector3 value) => m_values[key] = value;
        public Vector3 GetVector(string key) => m_values.TryGetValue(key, out object v) && v is Vector3 x ? x : Vector3.zero;
        internal ControlPointSettings Clone() { var c = new ControlPointSettings(); foreach (var p in m_values) c.m_values[p.Key] = p.Value; return c; }
    }

    public class BaseSplineState
    {
        public Vector3[] ControlPoints; public ControlPointSettings[] Settings; public bool IsLooping;
        public BaseSplineState(Vector3[] controlPoints, ControlPointSettings[] settings, bool isLooping) { ControlPoints = controlPoints; Settings = settings; IsLooping = isLooping; }
    }

    /// <summary>A spline through local control points; segment i runs from point i to point i + 1.</summary>
    public abstract class BaseSpline : MonoBehaviour
    {
        protected List<Vector3> m_points = new List<Vector3> { Vector3.zero, Vector3.forward * 5f, Vector3.forward * 10f };
        protected List<ControlPointSettings> m_settings = new List<ControlPointSettings> { new ControlPointSettings(), new ControlPointSettings(), new ControlPointSettings() };
        public event Action<BaseSpline> Refreshed;
        public bool IsLooping { get; set; }
        public float Speed { get; set; } = 5f;
        public int ControlPointCount => m_points.Count;
        public int SegmentsCount => IsLooping ? m_points.Count : Math.Max(0, m_points.Count - 1);
        public Vector3[] LocalControlPoints { get => m_points.ToArray(); set { m_points = value.ToList(); while (m_settings.Count < m_points.Count) m_settings.Add(new ControlPointSettings()); } }
        public ControlPointSettings[] Settings { get => m_settings.ToArray(); set => m_settings = value.ToList(); }
        public Vector3 GetControlPoint(int index) => transform.TransformPoint(m_points[index]);
        public Vector3 GetLocalControlPoint(int index) => m_points[index];
        public void SetControlPoint(int index, Vector3 position) => m_points[index] = transform.InverseTransformPoint(position);
        public void SetLocalControlPoint(int index, Vector3 position) => m_points[index] = position;
        public ControlPointSettings GetSettings(int index, bool create = false)
        {
            while (create && m_settings.Count <= index) m_settings.Add(new ControlPointSettings());
            return index >= 0 && index < m_settings.Count ? m_settings[index] : null;
        }
        public void SetSettings(int index, ControlPointSettings settings) { GetSettings(index, true); m_settings[index] = settings; }
        public BaseSplineState GetState() => new BaseSplineState(m_points.ToArray(), m_settings.Select(s => s?.Clone()).ToArray(), IsLooping);
        public void SetState(BaseSplineState state) { m_points = state.ControlPoints.ToList(); m_settings = state.Settings.ToList(); IsLooping = state.IsLooping; Refresh(); }
        public void Refresh(bool positionsOnly = false) => Refreshed?.Invoke(this);
        /// <summary>Adds a control point after the last one, distance further along the end direction.</summary>
        public void Append(float distance = 1f) { Vector3 last = m_points[m_points.Count - 1], dir = m_points.Count > 1 ? (last - m_points[m_points.Count - 2]).normalized : Vector3.forward; m_points.Add(last + dir * distance); m_settings.Add(new ControlPointSettings()); Refresh(); }
        int P(int i) => IsLooping ? ((i % m_points.Count) + m_points.Count) % m_points.Count : Mathf.Clamp(i, 0, m_points.Count - 1);
        public float GetT(int segmentIndex) => SegmentsCount == 0 ? 0f : (float)segmentIndex / SegmentsCount;
        void Segment(float t, out int index, out float local)
        {
            float s = Mathf.Clamp01(t) * SegmentsCount;
            index = Mathf.Min((int)s, Math.Max(0, SegmentsCount - 1));
            local = s - index;
        }
        public virtual Vector3 GetLocalPosition(int index, float t)
        {
            Vector3 p0 = m_points[P(index - 1)], p1 = m_points[P(index)], p2 = m_points[P(index + 1)], p3 = m_points[P(index + 2)];
            float t2 = t * t, t3 = t2 * t;
            return 0.5f * (2f * p1 + (p2 - p0) * t + (2f * p0 - 5f * p1 + 4f * p2 - p3) * t2 + (3f * p1 - p0 - 3f * p2 + p3) * t3);
        }
        public virtual Vector3 GetLocalTangent(int index, float t)
        {
            Vector3 p0 = m_points[P(index - 1)], p1 = m_points[P(index)], p2 = m_points[P(index + 1)], p3 = m_points[P(index + 2)];
            float t2 = t * t;
            return 0.5f * ((p2 - p0) + 2f * (2f * p0 - 5f * p1 + 4f * p2 - p3) * t + 3f * (3f * p1 - p0 - 3f * p2 + p3) * t2);
        }
        public Vector3 GetLocalDirection(int index, float t) => GetLocalTangent(index, t).normalized;
        public Vector3 GetPosition(int index, float t) => transform.TransformPoint(GetLocalPosition(index, t));
        public Vector3 GetTangent(int index, float t) => transform.TransformVector(GetLocalTangent(index, t));
        public Vector3 GetDirection(int index, float t) => GetTangent(index, t).normalized;
        public Vector3 GetPosition(float t) { Segment(t, out int i, out float l); return GetPosition(i, l); }
        public Vector3 GetTangent(float t) { Segment(t, out int i, out float l); return GetTangent(i, l); }
        public Vector3 GetDirection(float t) => GetTangent(t).normalized;
    }

    public class CatmullRomSpline : BaseSpline { }

    public class SplineRenderer : MonoBehaviour
    {
        [SerializeField] protected Color m_lineColor = Color.green, m_controlPointColor = Color.gray;
        [SerializeField] protected Material m_lineMaterial;
        protected BaseSpline Spline => GetComponent<BaseSpline>();
        /// <summary>Makes a child object that draws a mesh with the material.</summary>
        protected void InitDrawing(string name, Material material, out MeshFilter filter, out Renderer renderer)
        {
            var go = new GameObject(name);
            go.transform.SetParent(transform, false);
            filter = go.AddComponent<MeshFilter>();
            filter.sharedMesh = new Mesh { name = name };
            renderer = go.AddComponent<MeshRenderer>();
            renderer.sharedMaterial = material;
        }
        public int Layer { get; set; }
        protected virtual void Awake() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnEnable() { }
        protected virtual void OnDisable() { }
        protected virtual void OnLayerChanged() { }
        public virtual void Refresh(bool positionsOnly = false)
        {
            BaseSpline s = Spline;
            if (s == null) return;
            int per = 8, segs = s.SegmentsCount;
            UpdateColors(segs, per, new Color[segs * per + 1]);
        }
        protected virtual void UpdateColors(int segCount, int perSegCount, Color[] colors) { }
    }

    /// <summary>Moves its object along a spline: T runs from 0 to 1 at Speed units per second.</summary>
    public class SplineFollower : MonoBehaviour
    {
        protected BaseSpline m_spline;
        protected float m_t, m_speed = 5f;
        protected bool m_isPlaying;
        public BaseSpline Spline { get => m_spline; set => m_spline = value; }
        public virtual float T { get => m_t; set => m_t = Mathf.Clamp01(value); }
        public virtual bool IsPlaying { get => m_isPlaying; set => m_isPlaying = value; }
        public float Speed { get => m_speed; set => m_speed = value; }
        public float SmoothRotation { get; set; }
        public bool IsLoop { get; set; }
        public int SegmentIndex => m_spline == null || m_spline.SegmentsCount == 0 ? 0 : Mathf.Min((int)(m_t * m_spline.SegmentsCount), m_spline.SegmentsCount - 1);
        /// <summary>Position within the current segment, 0 to 1.</summary>
        protected float SegT => m_spline == null || m_spline.SegmentsCount == 0 ? 0f : Mathf.Clamp01(m_t * m_spline.SegmentsCount - SegmentIndex);
        protected virtual float CurrentSpeed => m_speed;
        protected virtual void Start() { if (m_spline == null) m_spline = GetComponent<BaseSpline>(); }
        protected virtual void Update()
        {
            if (!IsPlaying || m_spline == null) return;
            float prevT = m_t; int prevSeg = SegmentIndex;
            float length = Mathf.Max(0.001f, Enumerable.Range(0, m_spline.SegmentsCount).Sum(i => (m_spline.GetPosition(i, 1f) - m_spline.GetPosition(i, 0f)).magnitude));
            m_t = Mathf.Min(1f, m_t + Time.deltaTime * CurrentSpeed / length);
            UpdateFollower(prevT, prevSeg);
            if (m_t >= 1f) { if (IsLoop) m_t = 0f; else { IsPlaying = false; OnCompleted(); } }
        }
        protected virtual void UpdateFollower(float prevT, int prevSegmentIndex) { transform.position = m_spline.GetPosition(m_t); }
        protected virtual void OnStarted() { }
        protected virtual void OnCompleted() { }
    }

    public class PickResult
    {
        public GameObject Spline; public int Index; public float ScreenDistance = float.PositiveInfinity;
        public GameObject GameObject { get => Spline; set => Spline = value; }
        public PickResult() { }
        public PickResult(PickResult other) { Spline = other.Spline; Index = other.Index; ScreenDistance = other.ScreenDistance; }
        public BaseSpline GetSpline() => Spline != null ? Spline.GetComponent<BaseSpline>() : null;
    }

    /// <summary>Picks points of the splines in the scene near a screen point (here: the nearest control point).</summary>
    public abstract class PointPicker : MonoBehaviour
    {
        public PickResult Selection { get; set; }
        public bool IsPointSelected => Selection != null;
        public event Action SelectionChanged;
        public abstract IEnumerable<Vector3> GetLocalPoints(BaseSpline spline);
        public abstract Vector3 GetPoint(BaseSpline spline, int index);
        public abstract void SetPoint(BaseSpline spline, int index, Vector3 position);
        public virtual PickResult Pick(Camera camera, Vector2 point, float maxDistance = 20f)
        {
            PickResult best = null; float bestD = maxDistance;
            foreach (BaseSpline s in FindObjectsOfType<BaseSpline>())
            {
                int i = 0;
                foreach (Vector3 p in GetLocalPoints(s))
                {
                    float d = ((Vector2)camera.WorldToScreenPoint(s.transform.TransformPoint(p)) - point).magnitude;
                    if (d < bestD) { bestD = d; best = new PickResult { Spline = s.gameObject, Index = i, ScreenDistance = d }; }
                    i++;
                }
            }
            return best;
        }
        public virtual void ApplySelection(PickResult selection, bool canClearSelection) { Selection = selection; SelectionChanged?.Invoke(); }
        public void Drag(bool extend) { }
        public void Refresh() { }
        public void Append() { BaseSpline s = Selection?.GetSpline(); if (s == null) return; var l = s.LocalControlPoints.ToList(); l.Add(l[l.Count - 1] + (l.Count > 1 ? l[l.Count - 1] - l[l.Count - 2] : Vector3.forward)); s.LocalControlPoints = l.ToArray(); s.Refresh(); }
        public void Prepend() { BaseSpline s = Selection?.GetSpline(); if (s == null) return; var l = s.LocalControlPoints.ToList(); l.Insert(0, l[0] - (l.Count > 1 ? l[1] - l[0] : Vector3.forward)); s.LocalControlPoints = l.ToArray(); s.Refresh(); }
        public void Insert() { BaseSpline s = Selection?.GetSpline(); if (s == null) return; int i = Mathf.Clamp(Selection.Index, 0, s.ControlPointCount - 1); var l = s.LocalControlPoints.ToList(); l.Insert(i + 1, s.GetLocalPosition(i, 0.5f)); s.LocalControlPoints = l.ToArray(); s.Refresh(); }
        public void Remove() { BaseSpline s = Selection?.GetSpline(); if (s == null || s.ControlPointCount <= 2) return; var l = s.LocalControlPoints.ToList(); l.RemoveAt(Mathf.Clamp(Selection.Index, 0, l.Count - 1)); s.LocalControlPoints = l.ToArray(); s.Refresh(); }
    }

    public class ControlPointPicker : PointPicker
    {
        public override IEnumerable<Vector3> GetLocalPoints(BaseSpline spline) => spline.LocalControlPoints;
        public override Vector3 GetPoint(BaseSpline spline, int index) => spline.GetControlPoint(index);
        public override void SetPoint(BaseSpline spline, int index, Vector3 position) => spline.SetControlPoint(index, position);
    }
}

namespace Battlehub.RTTerrain
{
    public interface ITerrainSettings
    {
        event EventHandler ResetRequired;
        float Width { get; set; }
        float Length { get; set; }
        float Resolution { get; set; }
        Vector2 Position { get; set; }
        float[] Heights { get; set; }
        void Refresh();
        void Reset();
    }

    /// <summary>Terrain settings of the selected terrain (size and height grid).</summary>
    public class TerrainSettings : EditorExtension, ITerrainSettings
    {
        public event EventHandler ResetRequired;
        public float Width { get; set; } = 40f;
        public float Length { get; set; } = 40f;
        public float Resolution { get; set; } = 1f;
        public Vector2 Position { get; set; }
        public float[] Heights { get; set; } = new float[0];
        public virtual void Refresh() { }
        public virtual void Reset() => ResetRequired?.Invoke(this, EventArgs.Empty);
    }

    public static class TerrainSettingsExt
    {
        public static void InitEditor(this ITerrainSettings settings, Battlehub.RTEditor.PropertyEditor editor, System.Reflection.MemberInfo memberInfo, string label) => editor.Init(settings, memberInfo, label);
    }

    public class TerrainSettingsEditor : MonoBehaviour
    {
        protected virtual void Awake() => InitEditors();
        protected virtual void InitEditors() { }
    }

    public class TerrainBrushEditor : MonoBehaviour
    {
        public event EventHandler SelectedBrushChanged;
        public event EventHandler<TerrainBrushEditorEventArgs> BrushCreated, BrushDestroying;
        Sprite m_selected;
        public Sprite SelectedBrush { get => m_selected; set { m_selected = value; SelectedBrushChanged?.Invoke(this, EventArgs.Empty); } }
    }
    public class TerrainBrushEditorEventArgs : EventArgs { public Sprite Brush { get; set; } }

    public class TerrainLayerEditor : MonoBehaviour
    {
        public event EventHandler SelectedLayerChanged;
        public Terrain Terrain { get; set; }
        TerrainLayer m_selected;
        public TerrainLayer SelectedLayer { get => m_selected; set { m_selected = value; SelectedLayerChanged?.Invoke(this, EventArgs.Empty); } }
    }
}

namespace Battlehub.MeshDeformer3
{
    public enum Axis { X, Y, Z }

    /// <summary>Bends its mesh along a spline (here: the spline of Battlehub.Spline3 it carries).</summary>
    public class Deformer : Battlehub.Spline3.BaseSpline
    {
        public static event Action<Deformer> Created, Destroyed;
        public static event Action<Deformer> OriginalMeshVisibilityChanged;
        bool m_visible;
        public Axis Axis { get; set; } = Axis.Z;
        public bool IsOriginalMeshVisible { get => m_visible; set { m_visible = value; OriginalMeshVisibilityChanged?.Invoke(this); } }
        protected virtual void Awake() => Created?.Invoke(this);
        protected virtual void OnDestroy() => Destroyed?.Invoke(this);
        public void Refresh(bool positionsOnly, int segmentIndex) => Refresh(positionsOnly);
    }

    /// <summary>One bent copy of the template mesh; Deformed is raised after it changes.</summary>
    public class Segment : MonoBehaviour
    {
        public static event Action<Deformer, Segment> Deformed;
        public Mesh Mesh => GetComponent<MeshFilter>()?.sharedMesh;
    }
}


namespace Battlehub.MeshTools
{
    public class EditableMesh : MonoBehaviour { }
}

namespace Battlehub.Wireframe
{
    public class WireframeMesh : MonoBehaviour { public bool IsIndividual { get; set; } public bool IsSelected { get; set; } public Color Color { get; set; } = Color.white; }
    public class ObjectWireframe : MonoBehaviour { public Color Color { get; set; } = Color.white; public bool IsSelected { get; set; } public int WireframeLayer { get; set; } public void Refresh(Mesh mesh) { } }
}
