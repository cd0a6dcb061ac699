/*
 * Pairs a Bounds with an angle, both set once by the constructor.
 */
using UnityEngine;

namespace VALRARIX
{
    public class MinBounds
    {
        public MinBounds(Bounds bounds, float angle)
        {
            Bounds = bounds;
            Angle = angle;
        }
        public Bounds Bounds { get; private set; }
        public float Angle { get; private set; }
    }

}
