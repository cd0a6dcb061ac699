/*
 * Enumerates a TerrainCollider by Index. It hands its terrainData to the base helper with tag 4,
 * then sharedMaterial with tag 8, material with tag 9, and finally the collider itself.
 */
using System;
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumerator(typeof(TerrainCollider))]
    public class TerrainColliderEnumerator : ObjectEnumerator<TerrainCollider>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.terrainData, 4))
                    {
                        return true;
                    }
                    // Each false result falls into the next case in the same call, so one call can
                    // move through several steps until one of them returns true.
                    goto case 1;
                case 1:
                    if (MoveNext(TypedObject.sharedMaterial, 8))
                    {
                        return true;
                    }
                    goto case 2;
                case 2:
                    if (MoveNext(TypedObject.material, 9))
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
                // Once Index is past all four steps, the method returns false without touching
                // Current.
                default:
                    return false;
            }
        }
    }
}
