/*
 * Walks a RuntimeAnimation for storage by Index. Its Clips go to the base helper with tag 7. A
 * false result drops into the step that hands the animation object itself to the helper, and any
 * Index beyond that returns false.
 */
using System;
using UnityEngine;
using Battlehub.RTEditor;

namespace Battlehub.Storage.Enumerators.Battlehub.RTEditor
{
    [ObjectEnumerator(typeof(RuntimeAnimation))]
    public class RuntimeAnimationEnumerator : ObjectEnumerator<RuntimeAnimation>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.Clips, 7))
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
