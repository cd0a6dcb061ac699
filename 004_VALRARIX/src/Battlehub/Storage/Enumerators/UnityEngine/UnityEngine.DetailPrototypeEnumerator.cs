/*
 * Enumerates a DetailPrototype by Index: prototype with tag 3, then prototypeTexture with tag 4,
 * then the prototype object itself, each passed to the base helper.
 */
using System;
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumerator(typeof(DetailPrototype))]
    public class DetailPrototypeEnumerator : ObjectEnumerator<DetailPrototype>
    {
        public override bool MoveNext()
        {
            switch (Index)
            {
                case 0:
                    if (MoveNext(TypedObject.prototype, 3))
                    {
                        return true;
                    }
                    // Reaching this line means the prototype step reported nothing more, so the
                    // texture step is tried in the same call rather than returning false early.
                    goto case 1;
                case 1:
                    if (MoveNext(TypedObject.prototypeTexture, 4))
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
