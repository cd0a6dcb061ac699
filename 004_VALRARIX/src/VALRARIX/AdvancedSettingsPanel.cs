/*
 * Builds the advanced settings panel by binding its UI editors to properties of the resolved
 * IAdvancedSettingsComponent. Start reads labels from localization and initializes each editor
 * field that is assigned, skipping any left null. Because the editors are bound to the component's
 * properties, an edit goes through its setters, which save to PlayerPrefs and reapply the
 * settings.
 */
using Battlehub.RTEditor;
using Battlehub.RTCommon;
using Battlehub.Utils;
using System.Linq;
using UnityEngine;

namespace VALRARIX
{
    public class AdvancedSettingsPanel : MonoBehaviour
    {
        [SerializeField] private HeaderLabel m_skyboxHeader = null;
        [SerializeField] private OptionsEditor m_daytimeSkybox = null;
        [SerializeField] private OptionsEditor m_sunsetSkybox = null;
        [SerializeField] private HeaderLabel m_advancedSettingsHeader = null;
        [SerializeField] private BoolEditor m_enabledAdvancedMode = null;

        /// <summary>
        /// Resolved in Start and passed to every editor as the object whose properties they read
        /// and write.
        /// </summary>
        private IAdvancedSettingsComponent m_settings;

        private void Start()
        {
            Battlehub.ILocalization localization = IOC.Resolve<Battlehub.ILocalization>();

            m_settings = IOC.Resolve<IAdvancedSettingsComponent>();

            if(m_skyboxHeader != null)
            {
                m_skyboxHeader.Init(localization.GetString("ID_VALRARIX_AdvancedSettingsPanel_SkyboxSettings"));
            }

            if (m_daytimeSkybox != null)
            {
                // Options follow the order of Skyboxes, so the position of the chosen option is
                // the index stored in SkyboxDaytimeIndex; picking the first option stores 0.
                m_daytimeSkybox.Options = m_settings.Skyboxes.Select(sky => new RangeOptions.Option(sky.DisplayName, null)).ToArray();
                m_daytimeSkybox.Init(m_settings, Strong.PropertyInfo((IAdvancedSettingsComponent x) => x.SkyboxDaytimeIndex),
                    localization.GetString("ID_VALRARIX_AdvancedSettingsPanel_DaytimeSkybox"));
            }

            if (m_sunsetSkybox != null)
            {
                // Built the same way as the daytime list, so both lists share one index space with
                // m_skyboxes.
                m_sunsetSkybox.Options = m_settings.Skyboxes.Select(sky => new RangeOptions.Option(sky.DisplayName, null)).ToArray();
                m_sunsetSkybox.Init(m_settings, Strong.PropertyInfo((IAdvancedSettingsComponent x) => x.SkyboxSunsetIndex),
                    localization.GetString("ID_VALRARIX_AdvancedSettingsPanel_SunsetSkybox"));
            }

            if(m_advancedSettingsHeader != null)
            {
                m_advancedSettingsHeader.Init(localization.GetString("ID_VALRARIX_AdvancedSettingsPanel_AdvancedSettings"));
            }


            if(m_enabledAdvancedMode != null)
            {
                // The component is passed as both of the first two arguments, and the property
                // setter raises the restart message box on each change.
                m_enabledAdvancedMode.Init(m_settings, m_settings, Strong.PropertyInfo((IAdvancedSettingsComponent x) => x.IsAdvancedModeEnabled), null, localization.GetString("ID_VALRARIX_AdvancedSettingsPanel_EnableAdvancedMode"));
            }
        }
    }
}
