/*
 * Walks a ControlPointSettings by Index. Case 0 passes its Settings member to the base helper with
 * tag 3. A false result moves on to passing the settings object itself, and any later Index
 * returns false.
 */
using System;
using UnityEngine;
using Battlehub.Spline3;

namespace Battlehub.Storage.Enumerators.Battlehub.Spline3
{
    [ObjectEnumerator(typeof(ControlPointSettings))]
    public class ControlPointSettingsEnumerator : ObjectEnumerator<ControlPointSettings>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.Settings, 3))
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
