/*
 * Stores an asset's path, its GUID string and a flag for whether data exists, as a
 * ScriptableObject.
 */
using UnityEngine;

namespace VALRARIX
{
    public class ContentCacheInfo : ScriptableObject
    {
        public string Path;
        public string Guid;
        public bool HasData;
    }

}
