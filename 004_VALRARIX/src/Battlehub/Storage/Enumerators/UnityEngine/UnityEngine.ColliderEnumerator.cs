/*
 * Hands a Collider's references to the base helper by Index: sharedMaterial under tag 7, then
 * material under tag 8, then the collider itself. Each false result continues to the next case
 * within the same call, and past the last case the method returns false.
 */
using System;
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumerator(typeof(Collider))]
    public class ColliderEnumerator : ObjectEnumerator<Collider>
    {
        public override bool MoveNext()
        {
            switch (Index)
            {
                case 0:
                    if (MoveNext(TypedObject.sharedMaterial, 7))
                    {
                        return true;
                    }
                    goto case 1;
                case 1:
                    if (MoveNext(TypedObject.material, 8))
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
