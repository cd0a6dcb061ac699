/*
 * Declares three parameterless void operations for clearing caches and resetting or adding tabs.
 */
using System.Diagnostics;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;
using File = System.IO.File;


namespace VALRARIX
{
    public interface IExploreContentView
    {
        void ClearCache();

        void ResetTabs();

        void AddTabs();
    }
}
