/*
 * Walks the objects an ExposeToEditor component refers to in a fixed sequence: Selected,
 * Unselected, BoundsObject and finally the component itself. MoveNext starts at the case named by
 * Index. A step whose MoveNext call returns false falls through by goto to the next, so steps with
 * nothing to yield are passed over within the same call.
 */
namespace Battlehub.Storage.Enumerators.Battlehub.RTCommon
{
    [ObjectEnumerator(typeof(global::Battlehub.RTCommon.ExposeToEditor), @"D:\RTE_Architecture-master\RTE_Architecture\Assets\Battlehub\StorageData\Surrogates\Enumerators\Battlehub.RTCommon.ExposeToEditorEnumerator.cs")]
    public class ExposeToEditorEnumerator : global::Battlehub.Storage.Enumerators.ObjectEnumerator<global::Battlehub.RTCommon.ExposeToEditor>
    {
        public override bool MoveNext()
        {
            switch(Index)
            {
                case 0:
                    {
                        if(MoveNext(TypedObject.Selected, 4))
                        {
                            return true;
                        }
                        goto case 1;
                    }

                case 1:
                    {
                        if(MoveNext(TypedObject.Unselected, 5))
                        {
                            return true;
                        }
                        goto case 2;
                    }

                case 2:
                    {
                        if(MoveNext(TypedObject.BoundsObject, 6))
                        {
                            return true;
                        }
                        goto case 3;
                    }

                case 3:
                    {
                        // The last step passes the component itself with -1 rather than one of the
                        // numbers used for its members; after it, default reports the end with
                        // false.
                        if(MoveNext(this.Object, -1))
                        {
                            return true;
                        }
                        goto default;
                    }

                default:
                    {
                        return false;
                    }
            }
        }
    }
}
