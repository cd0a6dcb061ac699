/*
 * Walks a TerrainToolState by Index. CutoutTexture goes to the base helper under tag 12. A false
 * result falls through to handing the state object itself to the helper, and any Index after that
 * returns false.
 */
using System;
using UnityEngine;
using Battlehub.RTTerrain;

namespace Battlehub.Storage.Enumerators.Battlehub.RTTerrain
{
    [ObjectEnumerator(typeof(TerrainToolState))]
    public class TerrainToolStateEnumerator : ObjectEnumerator<TerrainToolState>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.CutoutTexture, 12))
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
