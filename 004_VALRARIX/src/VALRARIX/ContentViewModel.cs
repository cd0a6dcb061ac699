using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

namespace VALRARIX
{
    [System.Serializable]
    public class ContentViewInfo
    {
        /// <summary>
        /// Media folder path
        /// </summary>
        public string Path;

        /// <summary>
        /// Allowed filetypes for the content
        /// </summary>
        public string SearchPattern;

        /// <summary>
        /// Header for this media type
        /// </summary>
        public string Header;

        /// <summary>
        /// Tab icon for this media type
        /// </summary>
        [System.NonSerialized]
        public Sprite Icon;
    }


    /// <summary>
    /// Holds the content browser tabs; the constructor with tabs copies them into a new list.
    /// </summary>
    [System.Serializable]
    public class ExploreContentSettings
    {
        /// <summary>
        /// list of content view info tabs
        /// </summary>
        public List<ContentViewInfo> Tabs;
        public ExploreContentSettings()
        {
            Tabs = new List<ContentViewInfo>();
        }
        public ExploreContentSettings(IEnumerable<ContentViewInfo> tabs)
        {
            Tabs = tabs.ToList();
        }
    }
}
