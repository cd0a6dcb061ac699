/*
 * Declares content storage access where every method returns void and delivers its result through
 * an Action callback passed last.
 */
using System;
using UnityEngine;

namespace VALRARIX
{
    public interface IContentStorage
    {
        void GetContentExplorerSettings(string key, Action<ExploreContentSettings> callback);
        void UpdateContentExplorerSettings(string key, ExploreContentSettings settings, Action callback);

        void GetFolders(string path, Action<ContentFolder> callback);

        void GetContent(string path, string searchPattern, Action<ContentItem[]> callback);

        void GetTexture2D(ContentItem contentItem, bool tryToCompress, Action<Texture2D> callback);
        /// <summary>
        /// This overload adds a desired width and height before the callback, and otherwise matches
        /// the one above.
        /// </summary>
        void GetTexture2D(ContentItem contentItem, bool tryToCompress, int desiredWidth, int desiredHeight, Action<Texture2D> callback);

        void GetGameObject(ContentItem contentItem, Action<GameObject> callback);

        void DirectoryExists(string path, Action<bool> callback);

        /// <summary>
        /// It takes an array of paths and reports a string array back.
        /// </summary>
        void GetRemovedFiles(string[] path, Action<string[]> callback);
    }
}
