/*
 * Walks the references held by a CapsuleCollider, one step per MoveNext call: its sharedMaterial,
 * then its material, then the collider object itself.
 */
using UnityEngine;

namespace Battlehub.Storage.Enumerators.UnityEngine
{
    [ObjectEnumeratorAttribute(typeof(global::UnityEngine.CapsuleCollider), @"D:\RTE_Architecture-master\RTE_Architecture\Assets\Battlehub\StorageData\Surrogates\Enumerators\UnityEngine.CapsuleColliderEnumerator.cs")]
    public class CapsuleColliderEnumerator : ObjectEnumerator<global::UnityEngine.CapsuleCollider>
    {
        #region Generated MoveNext
        /// <summary>
        /// Cases 0 and 1 pass different properties, each with its own integer argument. Each
        /// returns true when the base call does and otherwise breaks so the loop re-reads Index.
        /// Default ends the walk with false.
        /// </summary>
        public override bool MoveNext()
        {
            while (true)
            {
                switch (Index)
                {
                    case 0:
                        if (MoveNext((TypedObject.sharedMaterial), 11))
                            return true;
                        break;
                    case 1:
                        if (MoveNext((TypedObject.material), 12))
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
