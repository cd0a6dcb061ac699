/*
 * Defines the settings surface for choosing daytime and sunset skyboxes by index and for toggling
 * advanced mode.
 */
using UnityEngine;

namespace VALRARIX
{

    public interface IAdvancedSettingsComponent
    {
        /// <summary>
        /// These indexes select entries from `Skyboxes`, and the two `Get...Material` methods
        /// return the matching materials.
        /// </summary>
        int SkyboxDaytimeIndex { get; set; }
        int SkyboxSunsetIndex { get; set; }
        SkyboxInfo[] Skyboxes { get; } 
        Material GetDaytimeMaterial();
        Material GetSunsetMaterial();
        bool IsAdvancedModeEnabled { get; set; }
    }
}
