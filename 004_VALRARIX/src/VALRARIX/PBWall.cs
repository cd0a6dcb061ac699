/*
 * Wall deformer whose new segments default to straight lines. Its linear segments report positions
 * and directions at the control points themselves rather than along the segment.
 */
using UnityEngine;

namespace VALRARIX
{
    public class PBWall : PBDeformer
    {
        protected override SegmentSettings CreateSegmentSettings()
        {
            return new SegmentSettings(Interpolation.Linear);
        }

        public override Vector3 GetLocalPosition(int ctrlPointIndex, float t)
        {
            if (GetSegmentSettings(ctrlPointIndex).Interpolation == Interpolation.CatmullRom)
            {
                return base.GetLocalPosition(ctrlPointIndex, t);
            }
            else
            {
                // For linear segments t is ignored and the index wraps, so index Count returns the
                // first point.
                int ctrlPointCount = Positions.Count;
                return Positions[ctrlPointIndex % ctrlPointCount];
            }
        }

        public override Vector3 GetLocalDirection(int ctrlPointIndex, float t)
        {
            if (GetSegmentSettings(ctrlPointIndex).Interpolation == Interpolation.CatmullRom)
            {
                return base.GetLocalDirection(ctrlPointIndex, t);
            }
            else
            {
                int ctrlPointCount = Positions.Count;
                Vector3 pos0 = Positions[(ctrlPointCount + ctrlPointIndex - 1) % ctrlPointCount];
                Vector3 pos1 = Positions[(ctrlPointIndex) % ctrlPointCount];
                Vector3 pos2 = Positions[(ctrlPointIndex + 1) % ctrlPointCount];
                // Sums the unit vectors of the incoming and outgoing edges, giving the corner's
                // bisecting direction pointed backward along the path; a turn from travelling
                // along +x to +z gives (-0.71, 0, -0.71).
                Vector3 direction1 = (pos0 - pos1).normalized;
                Vector3 direction2 = (pos1 - pos2).normalized;
                Vector3 direction = (direction1 + direction2).normalized;

                return direction;
            }
        }
    }
}
