/*
 * Holds a skybox's display name and resource name; both are set once by the constructor.
 */
using UnityEngine;

namespace VALRARIX
{
    public class SkyboxInfo
    {
        public string DisplayName { get; private set; }
        public string ResourceName { get; private set; }

        public SkyboxInfo(string displayName, string resourceName)
        {
            DisplayName = displayName;
            ResourceName = resourceName;
        }
    }
}
