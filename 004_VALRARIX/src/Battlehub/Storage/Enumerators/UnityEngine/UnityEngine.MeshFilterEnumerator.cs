/*
 * Walks a MeshFilter by Index. Its sharedMesh goes to the base helper with tag 4. A false result
 * falls through to handing over the filter itself, and any later Index returns false.
 */
using System;
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumerator(typeof(MeshFilter))]
    public class MeshFilterEnumerator : ObjectEnumerator<MeshFilter>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.sharedMesh, 4))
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
