/*
 * Computes per-slice matrices for straight wall segments, shearing each cross-section toward a
 * corner direction. A slice in range is placed between control points i and i+1 at t and turned to
 * face the segment's horizontal direction. It is then sheared by the angle between that facing and
 * a direction blended from the corner directions at both ends. Slices past that range sit at their
 * control point with only the shear. The matrix applies the mesh axis rotation first, then the
 * shear, then the placement.
 */
using System;
using UnityEngine;
using Battlehub.RTCommon;
using Battlehub.ProBuilderIntegration;

namespace VALRARIX
{
    public class PBWallSegment : PBDeformerSegment
    {
        protected override void GetDeformationMatrix(PBDeformer deformer, PBSlice slice, out Matrix4x4 outMatrix)
        {
            if (slice.CtrlPointIndex <= deformer.SegmentsCount + 1)
            {
                Vector3 v0 = deformer.GetLocalPosition(slice.CtrlPointIndex, 0);
                Vector3 v1 = deformer.GetLocalPosition(slice.CtrlPointIndex + 1, 0);
                // v1 becomes the segment vector, so the slice position moves from v0 by slice.T
                // along it.
                v1 = v1 - v0;

                Vector3 position = v0 + v1 * slice.T;

                Vector3 direction = v1;
                direction.y = 0;
                direction.Normalize();

                Quaternion rotation = Quaternion.LookRotation(direction);
                Matrix4x4 matrix = Matrix4x4.TRS(position, rotation, new Vector3(1.0f, 1.0f, 1.0f));

                Vector3 dir1 = deformer.GetLocalDirection(slice.CtrlPointIndex, 0);
                // Uses the corner direction at the far end when that index exists; the last
                // accepted index reuses its own.
                Vector3 dir2 = slice.CtrlPointIndex <= deformer.SegmentsCount ? deformer.GetLocalDirection(slice.CtrlPointIndex + 1, 0) : dir1;

                Vector3 normal = Vector3.Lerp(dir1, dir2, slice.T);
                normal.y = 0;
                normal.Normalize();

                Quaternion axisRotation = Quaternion.LookRotation(normal) * Quaternion.Inverse(rotation);

                Matrix4x4 tan = Matrix4x4.identity;
                // m20 adds tan(angle) * x to z, slanting the cross-section; a 45° difference gives
                // tan(-45°) = -1, so z shifts by -x.
                tan.m20 = Mathf.Tan(-axisRotation.eulerAngles.y * Mathf.Deg2Rad);

                outMatrix = matrix * tan * Matrix4x4.TRS(Vector3.zero, AxisRotation, Vector3.one);
                return;

            }

            Vector3 position2 = deformer.GetLocalPosition(slice.CtrlPointIndex, 0.0f);

            Quaternion rotation2 = Quaternion.identity;

            Vector3 normal2 = deformer.GetLocalDirection(slice.CtrlPointIndex, 0.0f);
            normal2.y = 0;
            normal2.Normalize();

            Matrix4x4 matrix2 = Matrix4x4.TRS(position2, rotation2, new Vector3(1.0f, 1.0f, 1.0f));

            Quaternion axisRotation2 = Quaternion.LookRotation(normal2) * Quaternion.Inverse(rotation2);

            Matrix4x4 tan2 = Matrix4x4.identity;
            tan2.m20 = Mathf.Tan(-axisRotation2.eulerAngles.y * Mathf.Deg2Rad);

            outMatrix = matrix2 * tan2 * Matrix4x4.TRS(Vector3.zero, AxisRotation, Vector3.one);
        }

        protected override Vector3 AxisTransform(PBDeformer deformer, Vector3 vertex, Vector3 center, Vector3 scale)
        {
            Vector3 diff = vertex - center;
            if (deformer.Axis == PBDeformerAxis.X)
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
    }
}
