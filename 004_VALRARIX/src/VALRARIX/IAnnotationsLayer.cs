/*
 * Defines a layer of annotations addressed by integer ids, which are created, given text and a
 * world position, and then destroyed.
 */
using Battlehub.RTCommon;
using UnityEngine;
using UnityEngine.UI;


namespace VALRARIX
{
    public interface IAnnotationsLayer
    {
        /// <summary>
        /// The returned id is the handle that every other method in this interface takes.
        /// </summary>
        int CreateAnnotation();
        void DestroyAnnotation(int id);
        void SetText(int id, string text);
        void SetWorldPosition(int id, Vector3 worldPos);
    }
}
