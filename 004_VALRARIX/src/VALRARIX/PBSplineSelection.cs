/*
 * Selection outline for a spline. Refersh replaces the straight edges between control points with
 * a polyline sampled from InterpolationFunc. BuildEdgeMesh draws that polyline instead of the
 * positions it is given.
 */
using Battlehub.ProBuilderIntegration;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.ProBuilder;

namespace VALRARIX
{
    public class PBSplineSelection : PBComplexShapeSelection
    {
        private int m_pointsPerSegmentCount;
        public int PointsPerSegmentCount
        {
            get { return m_pointsPerSegmentCount; }
            set { m_pointsPerSegmentCount = value; }
        }

        private Func<int, float, Vector3> m_interpolationFunc;
        public Func<int, float, Vector3> InterpolationFunc
        {
            private get { return m_interpolationFunc; }
            set { m_interpolationFunc = value; }
        }

        private List<Vector3> m_interpolatedPositions = new List<Vector3>();
        protected override void Awake()
        {
            // The default sampler lerps straight to the next point and is set before base.Awake;
            // PBSpline replaces it through the setter.
            m_interpolationFunc = (index, t) =>
            {
                return Vector3.Lerp(Positions[index], Positions[index + 1], t);
            };

            base.Awake();
        }

        public override void Refersh()
        {
            m_interpolatedPositions.Clear();

            IList<Vector3> positions = Positions;

            int count = PointsPerSegmentCount;
            // Samples lie strictly inside each segment, while control points are added directly:
            // with 10 per segment the step is 1/11, giving t = 1/11 through 10/11.
            float t_step = 1.0f / (count + 1);
            int startIndex = 0;
            int endIndex = positions.Count;
            for (int i = startIndex; i < endIndex - 1; ++i)
            {
                m_interpolatedPositions.Add(positions[i]);
                for (int ii = 0; ii < count; ++ii)
                {
                    Vector3 position = InterpolationFunc.Invoke(i, (ii + 1) * t_step);
                    m_interpolatedPositions.Add(position);
                }
            }
            // Ending with the last control point gives (Count - 1) * (samples + 1) + 1 points, for
            // example 23 for 3 control points and 10 samples.
            m_interpolatedPositions.Add(positions[endIndex - 1]);

            base.Refersh();
        }

        public override void Clear()
        {
            base.Clear();
            m_interpolatedPositions.Clear();
        }

        protected override void BuildEdgeMesh(IList<Vector3> positions, Mesh target, bool positionsOnly)
        {
            base.BuildEdgeMesh(m_interpolatedPositions, target, positionsOnly);
        }
    }
}
