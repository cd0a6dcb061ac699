/*
 * Enumerates a SceneTexture by Index. BillboardMaterial goes to the base helper with tag 4, then
 * FlatMaterial with tag 5, then the scene texture object itself.
 */
using System;
using UnityEngine;
using VALRARIX;

namespace Battlehub.Storage.Enumerators.VALRARIX
{
    [ObjectEnumerator(typeof(SceneTexture))]
    public class SceneTextureEnumerator : ObjectEnumerator<SceneTexture>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.BillboardMaterial, 4))
                    {
                        return true;
                    }
                    // Each false result falls into the next case, so a single call can skip past a
                    // step that has nothing to offer.
                    goto case 1;
                case 1:
                    if (MoveNext(TypedObject.FlatMaterial, 5))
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
                // Any Index past these three steps returns false.
                default:
                    return false;
            }
        }
    }
}
