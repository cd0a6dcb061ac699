/*
 * Enumerates a MeshCollider by Index. sharedMesh goes to the base helper with tag 4, then
 * sharedMaterial with tag 10, then the collider object itself. Each false result falls through to
 * the following case, and any Index past these returns false.
 */
using System;
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumerator(typeof(MeshCollider))]
    public class MeshColliderEnumerator : ObjectEnumerator<MeshCollider>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.sharedMesh, 4))
                    {
                        return true;
                    }
                    goto case 1;
                case 1:
                    if (MoveNext(TypedObject.sharedMaterial, 10))
                    {
                        return true;
                    }
                    goto case 2;
                case 2:
                    if (MoveNext<object>(Object))
                    {
                        return true;
                    }
                    goto default;
                default:
                    return false;
            }
        }
    }
}
