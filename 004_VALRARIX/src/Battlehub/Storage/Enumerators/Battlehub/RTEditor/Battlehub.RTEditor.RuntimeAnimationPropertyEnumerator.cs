/*
 * Hands the references of a RuntimeAnimationProperty to the base helper in a fixed order chosen by
 * Index: Children with tag 9, then Curve with tag 10, then the property object itself.
 */
using System;
using UnityEngine;
using Battlehub.RTEditor;

namespace Battlehub.Storage.Enumerators.Battlehub.RTEditor
{
    [ObjectEnumerator(typeof(RuntimeAnimationProperty))]
    public class RuntimeAnimationPropertyEnumerator : ObjectEnumerator<RuntimeAnimationProperty>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    if (MoveNext(TypedObject.Children, 9))
                    {
                        return true;
                    }
                    // A false result means the Children step has nothing more to give, so the
                    // Curve step runs in this same call instead of returning empty-handed.
                    goto case 1;
                case 1:
                    if (MoveNext(TypedObject.Curve, 10))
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
                // Any Index past the three steps returns false without setting anything.
                default:
                    return false;
            }
        }
    }
}
