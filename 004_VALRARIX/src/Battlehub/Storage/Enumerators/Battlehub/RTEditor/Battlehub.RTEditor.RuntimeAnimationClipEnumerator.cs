/*
 * Enumerates the references of a RuntimeAnimationClip by Index. Case 0 hands Properties to the
 * base helper with tag 5. When that returns false, control falls into case 1, which hands the clip
 * object itself to the helper. Any later Index returns false.
 */
using System;
using UnityEngine;
using Battlehub.RTEditor;

namespace Battlehub.Storage.Enumerators.Battlehub.RTEditor
{
    [ObjectEnumerator(typeof(RuntimeAnimationClip))]
    public class RuntimeAnimationClipEnumerator : ObjectEnumerator<RuntimeAnimationClip>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.Properties, 5))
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
