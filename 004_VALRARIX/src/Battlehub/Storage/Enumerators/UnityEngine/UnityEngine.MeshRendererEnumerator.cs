/*
 * Enumerates a MeshRenderer by Index. The whole sharedMaterials array is passed to the base helper
 * with tag 9, followed by the renderer object itself, and then false.
 */
using System;
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumerator(typeof(MeshRenderer))]
    public class MeshRendererEnumerator : ObjectEnumerator<MeshRenderer>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.sharedMaterials, 9))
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
