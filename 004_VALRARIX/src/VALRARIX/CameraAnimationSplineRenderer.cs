/*
 * Adds three meshes to the spline drawing for editing camera animation: points at the stored
 * look-at targets, lines from control points to those targets, and a small arrowhead at the middle
 * of each segment showing direction. Awake creates the materials and the drawings. The Unity
 * lifecycle overrides keep the extra renderers' enabled state, layer and lifetime in step with
 * this component, and Refresh rebuilds all three meshes after the base refresh. Colors follow each
 * control point's CameraLook. UpdateColors also tints the end of a segment by look offset and
 * grays out skipped segments.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering;
using Battlehub.Spline3;
using Battlehub.RTCommon;

using Battlehub.RTHandles;

namespace VALRARIX
{
    public class CameraAnimationSplineRenderer : SplineRenderer
    {
        /// <summary>
        /// Color for look-at markers and segment tints of control points whose look mode is
        /// At_Target; the next field plays the same role for Forward.
        /// </summary>
        [SerializeField]
        protected Color m_lookAtTargetColor = Color.red;

        [SerializeField]
        protected Color m_lookForwardColor = Color.blue;

        private MeshFilter m_lookAtPointsMeshFilter;
        private Renderer m_lookAtPointsRenderer;
        private Material m_lookAtPointsMaterial;

        private MeshFilter m_lookAtLinesMeshFilter;
        private Renderer m_lookAtLinesRenderer;
        private Material m_lookAtLinesMaterial;

        private MeshFilter m_arrowsMeshFilter;
        private Renderer m_arrowsMeshRenderer;

        /// <summary>
        /// Element counts from the last full build. A change in count forces the matching mesh to
        /// be rebuilt instead of only having its vertices moved.
        /// </summary>
        private int m_segmentsCount;
        private int m_lookAtPointsCount;
        private int m_lookAtLinesCount;

        protected override void Awake()
        {
            base.Awake();
            // Materials are created only if none is set yet, and the handle depth test is set to
            // Always for both the points and the lines.
            if(m_lookAtPointsMaterial == null)
            {
                m_lookAtPointsMaterial = new Material(Shader.Find("Hidden/RTHandles/PointBillboard"));
                m_lookAtPointsMaterial.SetFloat("_Scale", 4.5f);
                m_lookAtPointsMaterial.SetColor("_Color", m_controlPointColor);
                m_lookAtPointsMaterial.SetInt("_HandleZTest", (int)CompareFunction.Always);
            }

            if(m_lookAtLinesMaterial == null)
            {
                m_lookAtLinesMaterial = new Material(Shader.Find("Battlehub/RTCommon/LineBillboard"));
                m_lookAtLinesMaterial.SetFloat("_Scale", 0.9f);
                m_lookAtLinesMaterial.SetColor("_Color", Color.white);
                m_lookAtLinesMaterial.SetInt("_HandleZTest", (int)CompareFunction.Always);
            }

            InitDrawing("LookAtTargetPoints", m_lookAtPointsMaterial, out m_lookAtPointsMeshFilter, out m_lookAtPointsRenderer);
            InitDrawing("LookAtTargetLines", m_lookAtLinesMaterial, out m_lookAtLinesMeshFilter, out m_lookAtLinesRenderer);
            // The arrows reuse the base line material instead of creating a new one.
            InitDrawing("DirectionArrows", m_lineMaterial, out m_arrowsMeshFilter, out m_arrowsMeshRenderer);
            if(m_arrowsMeshRenderer != null)
            {
                // Every material found under the arrows object gets the LessEqual depth test and
                // scale 2.5, which differs from the Always test used for the look-at markers.
                Renderer[] renderers = m_arrowsMeshRenderer.gameObject.GetComponentsInChildren<Renderer>(true);
                foreach (Renderer renderer in renderers)
                {
                    Material[] materials = renderer.sharedMaterials;
                    for (int i = 0; i < materials.Length; ++i)
                    {
                        materials[i].SetInt("_HandleZTest", (int)CompareFunction.LessEqual);
                        materials[i].SetFloat("_Scale", 2.5f);
                    }
                    m_arrowsMeshRenderer.sharedMaterials = materials;
                }
            }
        }

        protected override void OnDestroy()
        {
            // The game objects that hold the extra renderers are destroyed too, not only the
            // renderer components.
            base.OnDestroy();
            if (m_lookAtPointsRenderer != null)
            {
                Destroy(m_lookAtPointsRenderer.gameObject);
            }
            if (m_lookAtLinesRenderer != null)
            {
                Destroy(m_lookAtLinesRenderer.gameObject);
            }
            if (m_arrowsMeshRenderer != null)
            {
                Destroy(m_arrowsMeshRenderer.gameObject);
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Matches the base enable so that the extra meshes appear together with the spline.
            if (m_lookAtPointsRenderer != null)
            {
                m_lookAtPointsRenderer.enabled = true;
            }
            if (m_lookAtLinesRenderer != null)
            {
                m_lookAtLinesRenderer.enabled = true;
            }
            if (m_arrowsMeshRenderer != null)
            {
                m_arrowsMeshRenderer.enabled = true;
            }
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            // Matches the base disable so that the extra meshes are hidden together with the
            // spline.
            if (m_lookAtPointsRenderer != null)
            {
                m_lookAtPointsRenderer.enabled = false;
            }
            if (m_lookAtLinesRenderer != null)
            {
                m_lookAtLinesRenderer.enabled = false;
            }
            if (m_arrowsMeshRenderer != null)
            {
                m_arrowsMeshRenderer.enabled = false;
            }
        }
        protected override void OnLayerChanged()
        {
            base.OnLayerChanged();
            // The extra drawings are moved to the same Layer as this renderer.
            if (m_lookAtPointsMeshFilter != null)
            {
                m_lookAtPointsMeshFilter.gameObject.layer = Layer;
            }

            if (m_lookAtLinesMeshFilter != null)
            {
                m_lookAtLinesMeshFilter.gameObject.layer = Layer;
            }

            if (m_arrowsMeshFilter != null)
            {
                m_arrowsMeshFilter.gameObject.layer = Layer;
            }
        }

        public override void Refresh(bool positionsOnly = false)
        {
            // With no spline there is nothing to draw, so base.Refresh is not called either.
            if (Spline == null)
            {
                return;
            }

            base.Refresh(positionsOnly);

            // positionsOnly lets the look-at meshes keep their topology and colors when only
            // positions moved. The arrows mesh decides from the segment count alone.
            if (m_lookAtPointsMeshFilter != null)
            {
                BuildLookAtPointsMesh(m_lookAtPointsMeshFilter.sharedMesh, positionsOnly);
            }
            if (m_lookAtLinesMeshFilter != null)
            {
                BuildLookAtLinesMesh(m_lookAtLinesMeshFilter.sharedMesh, positionsOnly);
            }
            if(m_arrowsMeshFilter != null)
            {
                BuildArrowsMesh(m_arrowsMeshFilter.sharedMesh);
            }
        }

        /// <summary>
        /// Four vertices per segment form two lines from the midpoint, a to p1 and a to p2, which
        /// make a V-shaped arrowhead; 3 segments give 12 indices and 6 lines. Topology and colors
        /// are rebuilt only when the segment count changes. Otherwise the existing vertex array is
        /// reused and its positions are updated.
        /// </summary>
        private void BuildArrowsMesh(Mesh target)
        {
            int segmentsCount = Spline.SegmentsCount;
            if (m_segmentsCount != segmentsCount)
            {
                m_segmentsCount = segmentsCount;

                int[] indices = new int[m_segmentsCount * 4];
                Vector3[] vertices = new Vector3[indices.Length];
                for (int i = 0; i < indices.Length; ++i)
                {
                    indices[i] = i;
                }

                target.Clear();
                target.subMeshCount = 1;
               
                Color[] colors = new Color[indices.Length];
                for(int i = 0; i < colors.Length; ++i)
                {
                    colors[i] = m_lineColor;
                }

                UpdateArrowVertices(segmentsCount, vertices);


                target.vertices = vertices;
                target.SetIndices(indices, MeshTopology.Lines, 0);
                target.colors = colors;
                target.RecalculateBounds();
            }
            else
            {
                Vector3[] vertices = target.vertices;
                UpdateArrowVertices(m_segmentsCount, vertices);
                target.vertices = vertices;
                target.RecalculateBounds();
            }
        }

        /// <summary>
        /// Each segment is sampled at t 0.5 in spline local space. The cross product needs a helper
        /// axis that is not parallel to the direction, so when the direction points straight up or
        /// down, forward is used instead of up to avoid a zero vector.
        /// </summary>
        private void UpdateArrowVertices(int segmentsCount, Vector3[] vertices)
        {
            for (int i = 0; i < segmentsCount; ++i)
            {
                Vector3 a = Spline.GetLocalPosition(i, .5f);
                Vector3 dir = Spline.GetLocalDirection(i, .5f);
                Vector3 rnd = Vector3.up;
                if(Mathf.Approximately(Mathf.Abs(Vector3.Dot(dir, rnd)), 1.0f))
                {
                    rnd = Vector3.forward;
                }

                Vector3 right = Vector3.Cross(dir, rnd).normalized;

                // The arrow barbs sit 0.25 back along the direction and 0.125 to each side of it.
                Vector3 p1 = a - dir * .25f + (right * .5f) * .25f;
                Vector3 p2 = a - dir * .25f - (right * .5f) * .25f;
                ControlPointSettings cpSettings = Spline.GetSettings(i, true);
                // When the segment's start point is flagged Skip, all four vertices are placed at
                // the midpoint, so its arrow has zero length.
                if (cpSettings.ContainsKey("Skip") && cpSettings.GetBool("Skip"))
                {
                    vertices[i * 4] = a;
                    vertices[i * 4 + 1] = a;
                    vertices[i * 4 + 2] = a;
                    vertices[i * 4 + 3] = a;
                }
                else
                {
                    vertices[i * 4] = a;
                    vertices[i * 4 + 1] = p1;
                    vertices[i * 4 + 2] = a;
                    vertices[i * 4 + 3] = p2;
                }
            }
        }

        /// <summary>
        /// One point is drawn for each control point that holds a LookAtTarget key, in control
        /// point order. For example, targets on points 1 and 4 give two points with indices 0 and
        /// 1. A full rebuild happens when the count changed or positionsOnly is false; otherwise
        /// only the positions are rewritten, and colors and indices are kept.
        /// </summary>
        private void BuildLookAtPointsMesh(Mesh target, bool positionsOnly)
        {
            BaseSpline spline = Spline;
            int count = spline.Settings.ToArray().Count(s => s.ContainsKey("LookAtTarget"));

            if (m_lookAtPointsCount != count || !positionsOnly)
            {
                m_lookAtPointsCount = count;

                int[] indices = new int[m_lookAtPointsCount];
                Vector3[] vertices = new Vector3[m_lookAtPointsCount];
                Color[] colors = new Color[m_lookAtPointsCount];

                int index = 0;
                for (int segIndex = 0; segIndex < spline.Settings.Length; segIndex++)
                {
                    if (spline.Settings[segIndex].ContainsKey("LookAtTarget"))
                    {
                        // The color depends on the point's CameraLook, so a stored target on a
                        // point whose mode is not At_Target is drawn in that mode's color.
                        CameraLook look = (CameraLook)spline.Settings[segIndex].GetInt("CameraLook");
                        Color color = CameraLookToColor(look);
                        indices[index] = index;
                        // InverseTransformPoint converts the stored target into this object's
                        // local space for the mesh.
                        vertices[index] = transform.InverseTransformPoint(spline.Settings[segIndex].GetVector("LookAtTarget"));
                        colors[index] = color;
                        index++;
                    }

                }

                target.Clear();
                target.subMeshCount = 1;
                target.vertices = vertices;
                target.SetIndices(indices, MeshTopology.Points, 0);
                target.colors = colors;
                target.RecalculateBounds();
            }
            else
            {
                int index = 0;
                Vector3[] vertices = new Vector3[m_lookAtPointsCount];
                for (int segIndex = 0; segIndex < spline.Settings.Length; segIndex++)
                {
                    if (spline.Settings[segIndex].ContainsKey("LookAtTarget"))
                    {
                        // Settings must be visited in the same order as in the full build, so each
                        // position lands on the vertex that already holds its color.
                        vertices[index] = transform.InverseTransformPoint(spline.Settings[segIndex].GetVector("LookAtTarget"));
                        index++;
                    }
                }

                target.vertices = vertices;
                target.RecalculateBounds();
            }
        }

        /// <summary>
        /// Works like the points mesh but uses two vertices per target, the control point and its
        /// target, joined as a line. Two targets give four vertices and two lines.
        /// </summary>
        private void BuildLookAtLinesMesh(Mesh target, bool positionsOnly)
        {
            BaseSpline spline = Spline;
            int count = spline.Settings.ToArray().Count(s => s.ContainsKey("LookAtTarget"));

            if (m_lookAtLinesCount != count || !positionsOnly)
            {
                m_lookAtLinesCount = count;

                int[] indices                    = new int[m_lookAtLinesCount * 2];
                Vector3[] vertices               = new Vector3[m_lookAtLinesCount * 2];
                Color[] colors                   = new Color[m_lookAtLinesCount * 2];
             
                int index = 0;
                for (int segIndex = 0; segIndex < spline.Settings.Length; ++segIndex)
                {
                    if (spline.Settings[segIndex].ContainsKey("LookAtTarget"))
                    {
                        CameraLook look = (CameraLook)spline.Settings[segIndex].GetInt("CameraLook");

                        Color color = CameraLookToColor(look);
                        indices[index] = index;
                        // Local control points are used as they are; only the target needs
                        // converting with InverseTransformPoint.
                        vertices[index] = spline.LocalControlPoints[segIndex];
                        colors[index] = color;
                        index++;
                        
                        indices[index] = index;
                        vertices[index] = transform.InverseTransformPoint(spline.Settings[segIndex].GetVector("LookAtTarget"));
                        colors[index] = color;
                        index++;
                    }
                }
            

                target.Clear();
                target.subMeshCount = 1;
                target.vertices = vertices;
                target.SetIndices(indices, MeshTopology.Lines, 0);
                target.colors = colors;
                target.RecalculateBounds();
            }
            else
            {
                int index = 0;
                Vector3[] vertices = new Vector3[m_lookAtLinesCount * 2];
                for (int segIndex = 0; segIndex < spline.Settings.Length; segIndex++)
                {
                    if (spline.Settings[segIndex].ContainsKey("LookAtTarget"))
                    {
                        vertices[index] = spline.LocalControlPoints[segIndex];
                        index++;
                        vertices[index] = transform.InverseTransformPoint(spline.Settings[segIndex].GetVector("LookAtTarget"));
                        index++;
                    }
                }

                target.vertices = vertices;
                target.RecalculateBounds();
            }
        }

        /// <summary>
        /// Unknown modes fall back to the line color, the same as At_Anything.
        /// </summary>
        private Color CameraLookToColor(CameraLook look)
        {
            switch (look)
            {
                case CameraLook.At_Anything:
                    return m_lineColor;
                case CameraLook.At_Target:
                    return m_lookAtTargetColor;
                case CameraLook.Forward:
                    return m_lookForwardColor;
                default:
                    return m_lineColor;
            }
        }

        /// <summary>
        /// Fills perSegCount + 1 colors per segment, at index segIndex * (perSegCount + 1) + j.
        /// Each segment's tint comes from the control point at its end, wrapping to point 0. With a
        /// LookAtOffset, samples whose t exceeds 1 minus the clamped offset take the look color.
        /// For example, offset 0.25 with perSegCount 4 gives a threshold of 0.75, so only t 1 is
        /// tinted, because 0.75 is not greater than itself.
        /// </summary>
        protected override void UpdateColors(int segCount, int perSegCount, Color[] colors)
        {
            BaseSpline spline = Spline;
            for (int segIndex = 0; segIndex < segCount; ++segIndex)
            {
                for (int j = 0; j <= perSegCount; ++j)
                {
                    float t = j / (float)perSegCount;

                    int cpIndex = (segIndex + 1) % spline.ControlPointCount;
                    ControlPointSettings settings = spline.GetSettings(cpIndex, true);

                    bool hasOffset = settings.ContainsKey("LookAtOffset");
                    CameraLook look = CameraLook.At_Anything;
                    // Without an offset the threshold stays at 1, and no t exceeds it, so the
                    // whole segment keeps the line color.
                    float offset = 1;

                    if (hasOffset)
                    {
                        look = (CameraLook)settings.GetInt("CameraLook");
                        offset = 1.0f - (Mathf.Clamp01(settings.GetFloat("LookAtOffset")));
                    }

                    int colIndex = segIndex * (perSegCount + 1) + j;
                    if(offset < t)
                    {
                        colors[colIndex] = CameraLookToColor(look);
                    }
                    else
                    {
                        colors[colIndex] = m_lineColor;
                    }

                    int startCpIndex = segIndex;
                    ControlPointSettings startSettings = spline.GetSettings(startCpIndex, true);
                    // A Skip flag on the segment's start point overrides any tint with
                    // half-transparent gray.
                    if(startSettings.ContainsKey("Skip") && startSettings.GetBool("Skip"))
                    {
                        Color c = Color.gray;
                        c.a = .5f;
                        colors[colIndex] = c;
                    }
                }
            }
        }
    }

}
