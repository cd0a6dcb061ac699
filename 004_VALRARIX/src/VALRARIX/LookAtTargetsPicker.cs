/*
 * Lets each spline control point's "LookAtTarget" vector be picked and dragged as a point.
 * GetLocalPoints caches the matching settings. GetPoint and SetPoint index into that cache, so
 * GetLocalPoints must run first for the same spline.
 */
using System.Collections;
using Battlehub.Spline3;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

namespace VALRARIX
{
    public class LookAtTargetsPicker : PointPicker
    {
        private ControlPointSettings[] m_lookAtTargets;

        public override IEnumerable<Vector3> GetLocalPoints(BaseSpline spline)
        {
            m_lookAtTargets = spline.Settings.Where(s => s.ContainsKey("LookAtTarget")).ToArray();

            // The stored targets are world positions, converted here into the spline's local
            // space. GetPoint returns them unconverted.
            return m_lookAtTargets.Select(lookAtTarget => spline.transform.InverseTransformPoint(lookAtTarget.GetVector("LookAtTarget")));
        }

        public override Vector3 GetPoint(BaseSpline spline, int index)
        {
            return m_lookAtTargets[index].GetVector("LookAtTarget");
        }

        public override void SetPoint(BaseSpline spline, int index, Vector3 position)
        {
            m_lookAtTargets[index].SetVector("LookAtTarget", position);
            // Refreshes the spline so the moved target takes effect.
            spline.Refresh(true);
        }
    }
}
