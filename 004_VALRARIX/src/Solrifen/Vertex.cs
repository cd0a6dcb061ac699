using UnityEngine;
using System.Diagnostics;

namespace Solrifen {

    /// <summary>
    /// Content layout of a mesh vertex.
    /// </summary>
    public enum VertexContent {
        /// <summary>
        /// Each flag is a single bit, so flags combine with OR: pos | normal | uv0 = 1 + 2 + 4 +
        /// ... = 1 + 2 + 8 = 11.
        /// </summary>
        none    = 0,
        pos     = 1,
        normal  = 2,
        tangent = 4,
        uv0     = 8,
        uv1     = 16,
        uv2     = 32,
        uv3     = 64,
        /// <summary>
        /// full is every bit set: 1 + 2 + 4 + 8 + 16 + 32 + 64 = 127.
        /// </summary>
        full    = 127
    }

    /// <summary>
    /// Vertex information, including position, normal, tangent and uv's.
    /// </summary>
    [DebuggerDisplay("Vertex: pos {posIndex}. {position}; normal {normal}")]
    public struct Vertex {

        /// <summary>
        /// Index in the vertex position array.
        /// </summary>
        public int   posIndex;
        /// <summary>
        /// Vertex position.
        /// </summary>
        public Vector3 position;
        /// <summary>
        /// Vertex normal.
        /// </summary>
        public Vector3 normal;
        /// <summary>
        /// Vertex tangent.
        /// </summary>
        public Vector3 tangent;
        /// <summary>
        /// Vertex uv0.
        /// </summary>
        public Vector2 uv0;
        /// <summary>
        /// Vertex uv1.
        /// </summary>
        public Vector2 uv1;
        /// <summary>
        /// Vertex uv2.
        /// </summary>
        public Vector2 uv2;
        /// <summary>
        /// Vertex uv3.
        /// </summary>
        public Vector2 uv3;

    }

}
