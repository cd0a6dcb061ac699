/*
 * Walks a Terrain by Index. Its terrainData goes to the base helper with tag 4, then
 * materialTemplate with tag 21, then the terrain itself. A false result at each step falls through
 * to the next, and any later Index returns false.
 */
using System;
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumerator(typeof(Terrain))]
    public class TerrainEnumerator : ObjectEnumerator<Terrain>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.terrainData, 4))
                    {
                        return true;
                    }
                    goto case 1;
                case 1:
                    if (MoveNext(TypedObject.materialTemplate, 21))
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
