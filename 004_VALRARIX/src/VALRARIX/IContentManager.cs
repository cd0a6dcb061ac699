/*
 * Declares the content manager contract: paired Importing/Imported and Loading/Loaded events share
 * one delegate type, and an IsReady flag sits beside them. Loading, cache and preview operations
 * return ProjectAsyncOperation values rather than results directly.
 */
using Battlehub.RTSL.Interface;
using System;
using UnityEngine;

namespace VALRARIX
{
    public interface IContentManager
    {
        event ContentManagerEvent Importing;
        event ContentManagerEvent Imported;

        event ContentManagerEvent Loading;
        event ContentManagerEvent Loaded;

        bool IsReady
        {
            get;
        }

        /// <summary>
        /// Both the Load and LoadBypassCache pairs take either a path, object ID and type, with
        /// autoProbuilderize defaulting to true, or a ContentItem.
        /// </summary>
        ProjectAsyncOperation<UnityEngine.Object> LoadBypassCache(string path, string objectID, Type type, bool autoProbuilderize = true);
        ProjectAsyncOperation<UnityEngine.Object> LoadBypassCache(ContentItem contentItem);

        bool IsCached(string path);

        GameObject PostprocessGameObject(ContentItem contentItem, GameObject go);

        ProjectAsyncOperation<UnityEngine.Object> Load(string path, string objectID, Type type, bool autoProbuilderize = true);
        ProjectAsyncOperation<UnityEngine.Object> Load(ContentItem contentItem);

        ProjectAsyncOperation ReloadCache();

        ProjectAsyncOperation ClearCache();

        ProjectAsyncOperation RemoveUnusedCache();

        /// <summary>
        /// The destroy argument defaults to true; CreatePreviews returns nothing to await.
        /// </summary>
        ProjectAsyncOperation<UnityEngine.Object> UpdatePreview(ContentItem contentItem, bool destroy = true);

        void CreatePreviews(ContentItem[] contentItems);
    }
}
