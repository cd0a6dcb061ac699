/*
 * Walks a PBWall by Index. Template goes to the base helper with tag 4, then TemplateFaces with
 * tag 11, then the wall object itself.
 */
using System;
using UnityEngine;
using VALRARIX;

namespace Battlehub.Storage.Enumerators.VALRARIX
{
    [ObjectEnumerator(typeof(PBWall))]
    public class PBWallEnumerator : ObjectEnumerator<PBWall>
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
                    // A false result from the Template step moves on to TemplateFaces within the
                    // same call. Past the final step, the method returns false.
                    goto case 1;
                case 1:
                    if (MoveNext(TypedObject.TemplateFaces, 11))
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
