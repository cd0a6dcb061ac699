/*
 * Walks a Light's asset references by Index. The flare goes to the base helper with tag 23, then
 * the cookie with tag 35, then the light object itself. A false result at each step falls through
 * to the next, and any later Index returns false.
 */
using System;
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumerator(typeof(Light))]
    public class LightEnumerator : ObjectEnumerator<Light>
    {
        public override bool MoveNext()
        {
            switch (Index)
            {
                case 0:
                    if (MoveNext(TypedObject.flare, 23))
                    {
                        return true;
                    }
                    goto case 1;
                case 1:
                    if (MoveNext(TypedObject.cookie, 35))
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
