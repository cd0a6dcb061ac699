/*
 * Walks a SphereCollider by Index: sharedMaterial with tag 9, then material with tag 10, then the
 * collider itself, each passed to the base helper.
 */
using System;
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumerator(typeof(SphereCollider))]
    public class SphereColliderEnumerator : ObjectEnumerator<SphereCollider>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.sharedMaterial, 9))
                    {
                        return true;
                    }
                    // A false result from sharedMaterial means this step is finished, so material
                    // is tried without returning.
                    goto case 1;
                case 1:
                    if (MoveNext(TypedObject.material, 10))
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
                // Any Index past the object step ends the walk with false.
                default:
                    return false;
            }
        }
    }
}
