/*
 * Deforms mesh vertices along a curve by splitting them into slices, each tied to a control point
 * index and a parameter t on the deformer. Init must run before Deform: it stores the undeformed
 * vertices and the slices, and picks an up vector and an axis rotation from the chosen axis.
 * Deform builds one matrix per slice from the curve's position and direction. It moves each of the
 * slice's vertices into slice-relative space with AxisTransform, applies the matrix, and writes
 * the result into the caller's array. Subclasses can override the matrix and the per-vertex step.
 */
using System;
using UnityEngine;

namespace VALRARIX
{
    /// <summary>
    /// One cross-section of the mesh: the vertex indices it owns, its center in mesh space, and
    /// where on the curve it sits (a control point index plus t).
    /// </summary>
    [Serializable]
    public class PBSlice
    {
        [SerializeField]
        public Vector3 m_center;

        [SerializeField]
        public int m_ctrlPointIndex;

        [SerializeField]
        public float m_t;

        [SerializeField]
        public int[] m_indices;

        public Vector3 Center { get { return m_center; } }
        public int CtrlPointIndex { get { return m_ctrlPointIndex; } }
        public float T { get { return m_t; } }
        public int[] Indices { get { return m_indices; } }
        public PBSlice()
        {
        }

        public PBSlice(Vector3 center, int ctrlPointIndex, float t, int[] indices)
        {
            m_center = center;
            m_ctrlPointIndex = ctrlPointIndex;
            // t is clamped, so 1.3 is stored as 1 and -0.2 as 0; the parameterless constructor
            // skips this and leaves every field at its default.
            m_t = Mathf.Clamp01(t);
            m_indices = indices;
        }
    }

    public class PBDeformerSegment
    {
        protected Vector3 Up { get; set; }
        protected Quaternion AxisRotation { get; set; }
        protected PBSlice[] Slices { get; set; }
        protected Vector3[] OriginalVertices { get; set; }

        public virtual void Init(Vector3[] originalVertices, PBDeformerAxis axis, PBSlice[] slices)
        {
            OriginalVertices = originalVertices;
            Up = GetUpVector(axis);

            // Turns the mesh axis onto +Z, the forward direction LookRotation builds from: -90°
            // about up maps +X to +Z, and 90° about right maps +Y to +Z.
            switch(axis)
            {
                default:
                    AxisRotation = Quaternion.identity;
                    break;
                case PBDeformerAxis.X:
                    AxisRotation = Quaternion.AngleAxis(-90, Vector3.up);
                    break;
                case PBDeformerAxis.Y:
                    AxisRotation = Quaternion.AngleAxis(90, Vector3.right);
                    break;
            }

            Slices = slices;
        }

        public virtual void Deform(PBDeformer deformer, Vector3[] inOutVertices)
        {
            for (int i = 0; i < Slices.Length; ++i)
            {
                PBSlice slice = Slices[i];

                GetDeformationMatrix(deformer, slice, out Matrix4x4 matrix);

                int[] indices = slice.Indices;
                if (indices != null)
                {
                    for (int ii = 0; ii < indices.Length; ++ii)
                    {
                        int index = indices[ii];

                        // Each pass reads the original vertex, so repeated Deform calls do not
                        // accumulate; a vertex in no slice keeps whatever the caller passed in.
                        Vector3 vertex = OriginalVertices[index];
                        vertex = AxisTransform(deformer, vertex, slice.Center, Vector3.one);
                        vertex = matrix.MultiplyPoint(vertex);

                        inOutVertices[index] = vertex;
                    }

                }
            }
        }

        protected virtual void GetDeformationMatrix(PBDeformer deformer, PBSlice slice, out Matrix4x4 outMatrix)
        {
            Vector3 position = deformer.GetPosition(slice.CtrlPointIndex, slice.T);
            // The curve answers in world coordinates, so position and direction are brought into
            // the deformer's local space before the matrix is built.
            position = deformer.transform.InverseTransformPoint(position);
            Quaternion rotation = Quaternion.LookRotation(deformer.transform.InverseTransformVector(deformer.GetDirection(slice.CtrlPointIndex, slice.T)), Up) * AxisRotation;
            outMatrix = Matrix4x4.TRS(position, rotation, Vector3.one);
        }
        /// <summary>
        /// Keeps the vertex's offset from the slice center across the section and its axial
        /// distance along the axis; with axis Z, vertex (1,2,5) and center (0,0,4) give (1,2,1).
        /// </summary>
        protected virtual Vector3 AxisTransform(PBDeformer deformer, Vector3 vertex, Vector3 center, Vector3 scale)
        {
            Vector3 diff = vertex - center;
            if(deformer.Axis == PBDeformerAxis.X)
            {
                diff.x = 0;
                center.x = vertex.x - center.x;
            }
            else if (deformer.Axis == PBDeformerAxis.Y)
            {
                diff.y = 0;
                center.y = vertex.y - center.y;
            }
            else
            {
                diff.z = 0;
                center.z = vertex.z - center.z;
            }
            vertex = center + Vector3.Scale(diff, scale);
            return vertex;
        }

        protected virtual Vector3 GetUpVector(PBDeformerAxis axis)
        {
            if(axis == PBDeformerAxis.Z)
            {
                return Vector3.up;
            }
            else if(axis == PBDeformerAxis.X)
            {
                return Vector3.up;
            }
            else
            {
                return Vector3.back;
            }
        }
    }
}
