/*
 * Maps Unity objects to ContentItem values and to objectID/instanceID string pairs set by
 * Register.
 */
using UnityEngine;

namespace VALRARIX
{
    public interface IContentMap
    {
        ContentItem GetContentItem(UnityEngine.Object obj);
        void SetContentItem(UnityEngine.Object obj, ContentItem contentItem);
        void Register(Object obj, string objectID, string instanceID);
        void Unregister(Object obj);
        string GetInstanceID(Object obj);
        /// <summary>
        /// Both lookups here key on the instance ID string.
        /// </summary>
        Object GetObject(string instanceID);
        string GetObjectID(string instanceID);
        void Clear();
    }
}
