/*
 * Stores a submesh as a jagged array of integer arrays per face.
 */
namespace Solrifen {

    public struct Submesh {

        public int[][]   faces;

    }

}
