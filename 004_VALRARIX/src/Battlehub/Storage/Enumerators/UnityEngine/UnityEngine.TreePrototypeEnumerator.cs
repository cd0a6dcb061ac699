/*
 * Walks a TreePrototype by Index. Its prefab goes to the base helper with tag 3, then the
 * prototype object itself, and any later Index returns false.
 */
using System;
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumerator(typeof(TreePrototype))]
    public class TreePrototypeEnumerator : ObjectEnumerator<TreePrototype>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.prefab, 3))
                    {
                        return true;
                    }
                    goto case 1;
                case 1:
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
