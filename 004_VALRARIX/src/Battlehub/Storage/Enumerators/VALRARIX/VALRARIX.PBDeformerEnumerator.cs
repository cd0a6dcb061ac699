/*
 * Enumerates a PBDeformer by Index. Its Template is passed to the base helper with tag 4. A false
 * result falls through to passing the deformer itself, and any later Index returns false.
 */
using System;
using UnityEngine;
using VALRARIX;

namespace Battlehub.Storage.Enumerators.VALRARIX
{
    [ObjectEnumerator(typeof(PBDeformer))]
    public class PBDeformerEnumerator : ObjectEnumerator<PBDeformer>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.Template, 4))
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
