/*
 * Plain 2D line and segment types. A line stores a start point A and a direction R; a segment also
 * keeps its end point B, with R set to B − A.
 */
using UnityEngine;

namespace VALRARIX
{
    public class Line2d
    {
        public Line2d(Vector2 position, Vector2 direction)
        {
            A = position;
            R = direction;
        }

        public Vector2 A { get; set; }
        public Vector2 R { get; set; }
    }

    public class Segment2d : Line2d
    {
        public Segment2d(Vector2 point1, Vector2 point2) : base(point1, (point2 - point1))
        {
            B = point2;
        }

        public Vector2 B { get; set; }

        /// <summary>
        /// Distance between the end points, equal to R's magnitude.
        /// </summary>
        public float Length()
        {
            return (A - B).magnitude;
        }

        public override string ToString()
        {
            return string.Format("[Segment2d: A={0} B={1}]", A, B);
        }
    }
}
