/*
 * Enumerates a TerrainLayer's textures by Index, each passed to the base helper: diffuseTexture
 * with tag 3, normalMapTexture with tag 4, and maskMapTexture with tag 5. The layer object itself
 * follows last.
 */
using System;
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumerator(typeof(TerrainLayer))]
    public class TerrainLayerEnumerator : ObjectEnumerator<TerrainLayer>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.diffuseTexture, 3))
                    {
                        return true;
                    }
                    // Reaching here means the diffuse step reported false, so the normal map step
                    // runs in this same call.
                    goto case 1;
                case 1:
                    if (MoveNext(TypedObject.normalMapTexture, 4))
                    {
                        return true;
                    }
                    goto case 2;
                case 2:
                    if (MoveNext(TypedObject.maskMapTexture, 5))
                    {
                        return true;
                    }
                    goto case 3;
                case 3:
                    if (MoveNext<object>(Object))
                    {
                        return true;
                    }
                    goto default;
                // Any Index after the object step returns false, which ends the walk.
                default:
                    return false;
            }
        }
    }
}
