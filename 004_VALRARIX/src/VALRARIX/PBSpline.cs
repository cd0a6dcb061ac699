/*
 * Spline shape whose control points are joined segment by segment, each as a Catmull-Rom curve or
 * a straight line taken from a per-segment settings list. Segment i runs from control point i to
 * i+1 as t goes from 0 to 1, and neighbour indices wrap through ClampIndex, so the curve closes
 * back to the first point. The local-space queries do the math, and the world-space versions pass
 * their results through the shape's transform. The selection object samples GetLocalPosition to
 * draw the curve between control points.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Battlehub.ProBuilderIntegration;

namespace VALRARIX
{
    public class PBSpline : PBComplexShape
    {
        //Manage interpolation of the vertex position between control points
        public enum Interpolation
        {
            CatmullRom,
            Linear,
        }

        public struct SegmentSettings
        {
            public Interpolation Interpolation { get; set; }

            public SegmentSettings(Interpolation interpolation)
            {
                Interpolation = interpolation;
            }
        }

        /// <summary>
        /// Used for any segment without an entry in Settings, so a null or short list gives
        /// Catmull-Rom for the uncovered segments.
        /// </summary>
        private static readonly SegmentSettings m_defaultSettings = new SegmentSettings 
        { 
            Interpolation = Interpolation.CatmullRom 
        };

        private List<SegmentSettings> m_settings;
        public override List<Vector3> Positions 
        { 
            get { return base.Positions;
            } 
            set {
                base.Positions = value; 
            } 
        }
        public List<SegmentSettings> Settings
        {
            get { return m_settings; }
            set { m_settings = value; }
        }
        public virtual SegmentSettings SelectedSegmentSettings
        {
            get { return Settings[SelectedIndex]; }
            // SegmentSettings is a struct, so the list element must be replaced whole; changing a
            // copy would not reach the list.
            set
            {
                List<SegmentSettings> settings = Settings;
                settings[SelectedIndex] = value;
                Settings = settings;

                if (LiveRefresh)
                {
                    Refresh();
                }
            }
        }

        protected override PBComplexShapeSelection CreateSelectionObject()
        {
            PBSplineSelection selection = gameObject.AddComponent<PBSplineSelection>();
            selection.InterpolationFunc = GetLocalPosition;
            // The outline gets ten interior samples between each pair of control points.
            selection.PointsPerSegmentCount = 10;
            return selection;
        }

        protected virtual SegmentSettings GetSegmentSettings(int index)
        {
            if (Settings != null && index >= 0 && index < Settings.Count)
            {
                return Settings[index];
            }

            return m_defaultSettings;
        }

        public virtual Vector3 GetPosition(int index, float t)
        {
            Vector3 position = GetLocalPosition(index, t);
            return transform.TransformPoint(position);
        }

        public virtual Vector3 GetTangent(int index, float t)
        {
            Vector3 tangent = GetLocalTangent(index, t);
            return transform.TransformVector(tangent);
        }

        /// <summary>
        /// Normalizing a zero tangent gives the zero vector, as Unity's normalized does for very
        /// short vectors.
        /// </summary>
        public virtual Vector3 GetDirection(int index, float t)
        {
            return GetTangent(index, t).normalized;
        }

        public virtual Vector3 GetLocalPosition(int index, float t)
        {
            if (GetSegmentSettings(index).Interpolation == Interpolation.CatmullRom)
            {
                return GetCatmullRomLocalPosition(index, t);
            }

            return GetLineLocalPosition(index, t);
        }

        public virtual Vector3 GetLocalTangent(int index, float t)
        {
            if (GetSegmentSettings(index).Interpolation == Interpolation.CatmullRom)
            {
                return GetCatmullRomLocalTangent(index, t);
            }

            return GetLineLocalTangent(index, t);
        }

        public virtual Vector3 GetLocalDirection(int index, float t)
        {
            return GetLocalTangent(index, t).normalized;
        }

        protected Vector3 GetLineLocalPosition(int index, float t)
        {
            IList<Vector3> positions = Positions;
            Vector3 a = positions[index];
            Vector3 b = positions[ClampIndex(index + 1)];
            return Vector3.Lerp(a, b, t);
        }

        /// <summary>
        /// The tangent is the whole segment vector, not normalized, and is the same for every t.
        /// </summary>
        protected Vector3 GetLineLocalTangent(int index, float t)
        {
            IList<Vector3> positions = Positions;

            Vector3 a = positions[index];
            Vector3 b = positions[ClampIndex(index + 1)];

            return b - a;
        }

        protected Vector3 GetCatmullRomLocalPosition(int index, float t)
        {
            IList<Vector3> positions = Positions;
            Vector3 a = positions[ClampIndex(index - 1)];
            Vector3 b = positions[index];
            Vector3 c = positions[ClampIndex(index + 1)];
            Vector3 d = positions[ClampIndex(index + 2)];

            return GetCatmullRomPosition(t, a, b, c, d);
        }

        private Vector3 GetCatmullRomLocalTangent(int index, float t)
        {
            IList<Vector3> positions = Positions;

            Vector3 a = positions[ClampIndex(index - 1)];
            Vector3 b = positions[index];
            Vector3 c = positions[ClampIndex(index + 1)];
            Vector3 d = positions[ClampIndex(index + 2)];
            return GetCatmullRomTangent(t, a, b, c, d);
        }

        /// <summary>
        /// Cubic Catmull-Rom from b to c, with a and d as neighbours: t = 0 leaves 0.5 * 2b = b,
        /// and at t = 1 the coefficients sum to 0.5 * 2c = c.
        /// </summary>
        private static Vector3 GetCatmullRomPosition(float t, Vector3 a, Vector3 b, Vector3 c, Vector3 d)
        {
            return 0.5f * ((-a + 3f * b - 3f * c + d) * (t * t * t)
                   + (2f * a - 5f * b + 4f * c - d) * (t * t)
                   + (-a + c) * t
                   + 2f * b);
        }

        /// <summary>
        /// Derivative of the position polynomial with respect to t; at t = 0 it is 0.5 * (c - a),
        /// half the chord between the neighbours.
        /// </summary>
        public static Vector3 GetCatmullRomTangent(float t, Vector3 a, Vector3 b, Vector3 c, Vector3 d)
        {
            return 1.5f * (-a + 3f * b - 3f * c + d) * (t * t)
                   + (2f * a - 5f * b + 4f * c - d) * t
                   + 0.5f * c - 0.5f * a;
        }

        /// <summary>
        /// Wraps neighbour indices for a closed loop, handling -1 up to Count + 1: with 4 points,
        /// -1 gives 3, 4 gives 0 and 5 gives 1, while indices in range pass unchanged.
        /// </summary>
        private int ClampIndex(int pos)
        {
            IList<Vector3> positions = Positions;
            if (pos < 0)
            {
                pos = positions.Count - 1;
            }

            if (pos > positions.Count)
            {
                pos = 1;
            }
            else if (pos > positions.Count - 1)
            {
                pos = 0;
            }

            return pos;
        }
    }
}
