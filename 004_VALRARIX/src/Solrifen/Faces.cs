/*
 * Defines a face reference as submesh plus index, and edge type codes.
 */
namespace Solrifen {

    public struct Face {
        public int       submesh;
        public int       index;
    }

    public enum EdgeType { boundary = -1, back = -2, solid = 0, seam0 = 1, seam1 = 2 }


}
