/*
 * Enumerates a TerrainData by Index. It passes three arrays to the base helper: detailPrototypes
 * with tag 10, treePrototypes with tag 12, and terrainLayers with tag 15. The data object itself
 * follows last.
 */
using System;
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumerator(typeof(TerrainData))]
    public class TerrainDataEnumerator : ObjectEnumerator<TerrainData>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    // DetailPrototype, TreePrototype and TerrainLayer each have an enumerator of
                    // their own in this set.
                    if (MoveNext(TypedObject.detailPrototypes, 10))
                    {
                        return true;
                    }
                    goto case 1;
                case 1:
                    if (MoveNext(TypedObject.treePrototypes, 12))
                    {
                        return true;
                    }
                    goto case 2;
                case 2:
                    if (MoveNext(TypedObject.terrainLayers, 15))
                    {
                        return true;
                    }
                    // A false result here means all three arrays are done, so the data object is
                    // handed over next. Any Index after that returns false.
                    goto case 3;
                case 3:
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
