/*
 * Enumerates a CatmullRomSpline by Index. Its Settings go to the base helper with tag 8, then the
 * spline object itself, and then the walk ends with false.
 */
using System;
using UnityEngine;
using Battlehub.Spline3;

namespace Battlehub.Storage.Enumerators.Battlehub.Spline3
{
    [ObjectEnumerator(typeof(CatmullRomSpline))]
    public class CatmullRomSplineEnumerator : ObjectEnumerator<CatmullRomSpline>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    // If CatmullRomSpline hides Settings with a new member, this cast still
                    // selects the member that BaseSpline declares.
                    if (MoveNext(((BaseSpline)TypedObject).Settings, 8))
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
