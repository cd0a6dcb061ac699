/*
 * Enumerates a TerrainBrushSource by Index. Case 0 passes UserTextures to the base helper with tag
 * 5. Once that reports false, case 1 passes the brush source object itself, and every later Index
 * returns false.
 */
using System;
using UnityEngine;
using Battlehub.RTTerrain;

namespace Battlehub.Storage.Enumerators.Battlehub.RTTerrain
{
    [ObjectEnumerator(typeof(TerrainBrushSource))]
    public class TerrainBrushSourceEnumerator : ObjectEnumerator<TerrainBrushSource>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.UserTextures, 5))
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
