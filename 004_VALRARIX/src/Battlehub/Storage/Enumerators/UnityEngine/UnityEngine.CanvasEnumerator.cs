/*
 * Steps through a Canvas's references for the storage layer: first its worldCamera, then the
 * Canvas object itself, after which MoveNext returns false.
 */
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumeratorAttribute(typeof(global::UnityEngine.Canvas), @"D:\RTE_Architecture-master\RTE_Architecture\Assets\Battlehub\StorageData\Surrogates\Enumerators\UnityEngine.CanvasEnumerator.cs")]
    public class CanvasEnumerator : ObjectEnumerator<global::UnityEngine.Canvas>
    {
        #region Generated MoveNext
        /// <summary>
        /// Case 0 returns true while the base call reports a value for worldCamera. A false result
        /// breaks back to re-read Index, and the last case jumps to Move_0, which also returns
        /// true.
        /// </summary>
        public override bool MoveNext()
        {
            while (true)
            {
                switch (Index)
                {
                    case 0:
                        if (MoveNext((TypedObject.worldCamera), 16))
                            return true;
                        break;
                    case 1:
                        if (MoveNext(Object))
                            goto Move_0;
                        break;
                    default:
                        goto Exit;
                }
            }
            Move_0: 
            return true;
            Exit: 
            return false;
        }
        #endregion
    }
}
