/*
 * Hands a SkinnedMeshRenderer's references to the base helper in Index order, each with its own
 * tag: rootBone, bones, sharedMesh, lightProbeProxyVolumeOverride, probeAnchor, sharedMaterials,
 * and finally the renderer itself.
 */
using System;
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumerator(typeof(SkinnedMeshRenderer))]
    public class SkinnedMeshRendererEnumerator : ObjectEnumerator<SkinnedMeshRenderer>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.rootBone, 7))
                    {
                        return true;
                    }
                    goto case 1;
                case 1:
                    // bones is an array of transforms and is passed as one value under tag 8,
                    // unlike the single rootBone above.
                    if (MoveNext(TypedObject.bones, 8))
                    {
                        return true;
                    }
                    goto case 2;
                case 2:
                    if (MoveNext(TypedObject.sharedMesh, 9))
                    {
                        return true;
                    }
                    goto case 3;
                case 3:
                    // The tags jump from 9 to 26 here. Each step keeps its own fixed number
                    // regardless of its position in this switch.
                    if (MoveNext(TypedObject.lightProbeProxyVolumeOverride, 26))
                    {
                        return true;
                    }
                    goto case 4;
                case 4:
                    if (MoveNext(TypedObject.probeAnchor, 27))
                    {
                        return true;
                    }
                    goto case 5;
                case 5:
                    // Like bones, sharedMaterials is handed over whole as an array.
                    if (MoveNext(TypedObject.sharedMaterials, 35))
                    {
                        return true;
                    }
                    goto case 6;
                case 6:
                    // The renderer itself is passed last, so every reference it holds is offered
                    // before it. After this step, any later Index returns false.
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
