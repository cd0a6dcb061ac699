/*
 * Any use of MeshData fails to compile because its Obsolete attribute is marked as an error, and
 * Subdivide just returns its argument.
 */
using UnityEngine;

namespace Solrifen
{
    [System.Obsolete("MeshData.Subdivide has been deprecated. Use Solrifen.CatmullClark.Subdivide instead", true)]
    public class MeshData
    {
        public static MeshData Subdivide(MeshData meshData, int iterations)
        {
            return meshData;
        }
    }
}
