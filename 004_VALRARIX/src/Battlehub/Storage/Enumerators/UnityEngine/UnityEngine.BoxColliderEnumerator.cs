/*
 * Walks the references held by a BoxCollider, one step per MoveNext call: its sharedMaterial
 * twice, under two different integer arguments, then the collider object itself.
 */
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumeratorAttribute(typeof(global::UnityEngine.BoxCollider), @"D:\RTE_Architecture-master\RTE_Architecture\Assets\Battlehub\StorageData\Surrogates\Enumerators\UnityEngine.BoxColliderEnumerator.cs")]
    public class BoxColliderEnumerator : ObjectEnumerator<global::UnityEngine.BoxCollider>
    {
        #region Generated MoveNext
        /// <summary>
        /// Index selects the step. A case returns true when its base MoveNext call does; otherwise
        /// it breaks and the loop reads Index again. The loop leaves only through a return or the
        /// default case, so progress depends on those base calls moving Index forward. Default ends
        /// the walk with false.
        /// </summary>
        public override bool MoveNext()
        {
            while (true)
            {
                switch (Index)
                {
                    case 0:
                        if (MoveNext((TypedObject.sharedMaterial), 9))
                            return true;
                        break;
                    case 1:
                        if (MoveNext((TypedObject.sharedMaterial), 10))
                            return true;
                        break;
                    case 2:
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
