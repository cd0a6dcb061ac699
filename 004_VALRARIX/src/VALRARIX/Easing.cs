/*
 * Maps a normalized progress value t through one of ten easing curves, looked up by enum value in
 * the Function dictionary. Every entry maps 0 to 0 and 1 to 1, and the input is not clamped.
 */
using System;
using System.Collections.Generic;

namespace VALRARIX
{
    public static class Easing
    {
        /// <summary>
        /// Each member is a key in Function, so a lookup with any defined value succeeds.
        /// </summary>
        public enum Type
        {
            Linear,
            EaseInQuad,
            EaseOutQuad,
            EaseInOutQuad,

            EaseInCubic,
            EaseOutCubic,
            EaseInOutCubic,

            EaseInQuart,
            EaseOutQuart,
            EaseInOutQuart
        }

        /// <summary>
        /// Entries that use --t shift the lambda's local parameter to t-1 before evaluating. For
        /// example, EaseOutCubic at t=0.5 computes (-0.5)^3+1 = 0.875. The in-out variants switch
        /// formulas at t=0.5, where both halves give 0.5.
        /// </summary>
        public static readonly Dictionary<Type, Func<float, float>> Function = new Dictionary<Type, Func<float, float>>()
        {
            {Type.Linear, (t) => { return t; } },

            {Type.EaseInQuad, (t) => { return t * t; } },
            {Type.EaseOutQuad, (t) => { return t * (2f - t); } },
            {Type.EaseInOutQuad, (t) => { return t < 0.5f ? 2 * t * t : -1f + (4 - 2 * t) * t; } },

            {Type.EaseInCubic, (t) => { return t * t * t; } },
            {Type.EaseOutCubic, (t) => { return (--t) * t * t + 1; } },
            {Type.EaseInOutCubic, (t) => { return t < 0.5f ? 4 * t * t * t : (t - 1) * (2 * t - 2) * (2 * t - 2) + 1; } },

            {Type.EaseInQuart, (t) => { return t * t * t * t; } },
            {Type.EaseOutQuart, (t) => { return 1f - (--t) * t * t * t; } },
            {Type.EaseInOutQuart, (t) => { return t < 0.5f ? 8 * t * t * t * t : 1f - 8 * (--t) * t * t * t; } }
        };

    }
}
