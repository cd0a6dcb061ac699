/*
 * Keeps three editor settings in PlayerPrefs under one key prefix: an advanced-mode flag and the
 * indices of the daytime and sunset skyboxes. Awake loads the skybox materials from Resources into
 * an array, and the material getters look up the stored index in it, falling back to the
 * serialized default index. Once the editor exists, the component registers itself as the fallback
 * IAdvancedSettingsComponent, adds its panel to the settings window and listens for
 * reset-to-defaults. Each setter writes PlayerPrefs and then calls ApplySettings, which hides some
 * inspector controls and refreshes the scene's SkyboxBehavior objects.
 */
using Battlehub.RTEditor;
using Battlehub.RTCommon;
using Battlehub.UIControls.Dialogs;
using System;
using System.Collections;
using UnityEngine;
using System.Linq;

namespace VALRARIX
{
    /// <summary>
    /// An order of -1 runs Awake before components with the default order, so m_skyboxes is filled
    /// before their Awake runs.
    /// </summary>
    [DefaultExecutionOrder(-1)]
    public class AdvancedSettingsComponent : EditorExtension, IAdvancedSettingsComponent
    {
        /// <summary>
        /// Stays null until OnEditorExist resolves it, which is why ApplySettings and both teardown
        /// methods check it.
        /// </summary>
        private ISettingsComponent m_settings;

        [SerializeField] private GameObject m_advancedSettingsPanel;
        [SerializeField] private bool m_isAdvancedModeEnabledDefault = false;
        /// <summary>
        /// Index into m_skyboxes used when no value is stored or the stored index is not below the
        /// array length; unset here, so it is 0.
        /// </summary>
        [SerializeField] private int m_skyboxDaytimeDefault;
        [SerializeField] private int m_skyboxSunsetDefault = 1;
        private SkyboxInfo[] m_skyboxes;

        /// <summary>
        /// Every key is this prefix plus the property name, e.g.
        /// "VALRARIX.Settings.SkyboxSunsetIndex".
        /// </summary>
        private const string KeyPrefix = "VALRARIX.Settings.";
        public bool IsAdvancedModeEnabled
        {
            get { return GetBool("IsAdvancedModeEnabled", m_isAdvancedModeEnabledDefault); }
            set
            {
                SetBool("IsAdvancedModeEnabled", value);
                ApplySettings();
                // The message box is shown on every assignment, even when the value does not
                // change.
                IOC.Resolve<IWindowManager>().MessageBox("3D Editor Restart Required", "The 3D Editor needs to be restarted when changing modes.\nAdvanced Mode is only recommended for users experienced in 3D modeling.");
            }
        }

        public int SkyboxDaytimeIndex
        {
            get { return GetInt("SkyboxDaytimeIndex", m_skyboxDaytimeDefault); }
            set { SetInt("SkyboxDaytimeIndex", value); ApplySettings(); }
        }

        public int SkyboxSunsetIndex
        {
            get { return GetInt("SkyboxSunsetIndex", m_skyboxSunsetDefault); }
            set { SetInt("SkyboxSunsetIndex", value); ApplySettings(); }
        }

        public SkyboxInfo[] Skyboxes
        {
            get { return m_skyboxes; }
        }

        public Material GetDaytimeMaterial()
        {
            int settingsIndex = SkyboxDaytimeIndex;
            // Example: a stored index of 5 with 3 skyboxes fails this test, so the default index
            // is tried next; if that also fails, the method returns null.
            if (settingsIndex < m_skyboxes.Length)
            {
                return Resources.Load<Material>(m_skyboxes[settingsIndex].ResourceName);
            }
            settingsIndex = m_skyboxDaytimeDefault;
            if (settingsIndex < m_skyboxes.Length)
            {
                return Resources.Load<Material>(m_skyboxes[settingsIndex].ResourceName);
            }
            return null;
        }

        public Material GetSunsetMaterial()
        {
            int settingsIndex = SkyboxSunsetIndex;
            if (settingsIndex < m_skyboxes.Length)
            {
                return Resources.Load<Material>(m_skyboxes[settingsIndex].ResourceName);
            }
            settingsIndex = m_skyboxSunsetDefault;
            if (settingsIndex < m_skyboxes.Length)
            {
                return Resources.Load<Material>(m_skyboxes[settingsIndex].ResourceName);
            }
            return null;
        }

        
        /// <summary>
        /// Only the advanced-mode key is deleted, so the stored skybox indices stay as they are.
        /// </summary>
        private void OnResetToDefaults(object sender, System.EventArgs e)
        {
            DeleteKey("IsAdvancedModeEnabled");
            ApplySettings();
        }

        protected override void Awake()
        {
            base.Awake();

            Material[] skyboxes = Resources.LoadAll<Material>("VALRARIXSkyboxes");
            // OrderByDescending on a bool puts names starting with "Default" first, and the stable
            // sort keeps load order otherwise, e.g. [Clouds, DefaultSky, Night] becomes
            // [DefaultSky, Clouds, Night]; the folder prefix lets Resources.Load find each
            // material again.
            m_skyboxes = skyboxes.Select(sky => new SkyboxInfo(sky.name, "VALRARIXSkyboxes/" + sky.name)).OrderByDescending(sky => sky.DisplayName.StartsWith("Default")).ToArray();
        }

        private void Start()
        {
            // At this point m_settings may still be null, so only the skyboxes are refreshed until
            // the editor is up.
            ApplySettings();
        }

        protected override void OnEditorExist()
        {
            base.OnEditorExist();
            IOC.RegisterFallback<IAdvancedSettingsComponent>(this);

            m_settings = IOC.Resolve<ISettingsComponent>();
            m_settings.RegisterCustomSettings(m_advancedSettingsPanel);
            m_settings.ResetToDefaultsEvent += OnResetToDefaults;
            // The coroutine waits for the end of the frame before touching the editor canvases.
            StartCoroutine(CoApplySettings());
        }

        protected override void OnEditorClosed()
        {
            base.OnEditorClosed();
            IOC.UnregisterFallback<IAdvancedSettingsComponent>(this);

            if (m_settings != null)
            {
                m_settings.UnregsiterCustomSettings(m_advancedSettingsPanel);
                m_settings.ResetToDefaultsEvent -= OnResetToDefaults;
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            IOC.UnregisterFallback<IAdvancedSettingsComponent>(this);

            if (m_settings != null)
            {
                m_settings.UnregsiterCustomSettings(m_advancedSettingsPanel);
                m_settings.ResetToDefaultsEvent -= OnResetToDefaults;
            }
        }

        private IEnumerator CoApplySettings()
        {
            yield return new WaitForEndOfFrame();

            // Passing true includes inactive children, so every CanvasGroup under the editor root,
            // hidden or not, gets alpha 1.
            foreach(Canvas canvas in IOC.Resolve<IRTE>().Root.GetComponentsInChildren<Canvas>(true))
            {
                CanvasGroup canvasGroup = canvas.GetComponent<CanvasGroup>();
                if(canvasGroup != null)
                {
                    canvasGroup.alpha = 1;
                }
            }

            ApplySettings();
        }

        private void ApplySettings()
        {
            // m_settings is resolved in OnEditorExist; until then the inspector options are
            // skipped and applied again once the editor is up.
            if (m_settings != null)
            {
                var goEditor = m_settings.BuiltInWindowsSettings.Inspector.GameObjectEditor;
                // These inspector options are set again on every ApplySettings call, not once.
                goEditor.ShowAddComponentButton = false;
                goEditor.ShowLayers = false;

                m_settings.BuiltInWindowsSettings.Inspector.ComponentEditor.ShowRemoveButton = false;
            }

            // FindObjectsOfType returns only active objects, so an inactive SkyboxBehavior is not
            // refreshed here.
            SkyboxBehavior[] skyboxes = FindObjectsOfType<SkyboxBehavior>();
            foreach (SkyboxBehavior sky in skyboxes)
            {
                sky.Refresh();
            }
        }

        private void DeleteKey(string propertyName)
        {
            PlayerPrefs.DeleteKey(KeyPrefix + propertyName);
        }

        private void SetBool(string propertyName, bool value)
        {
            PlayerPrefs.SetInt(KeyPrefix + propertyName, value ? 1 : 0);
        }

        private bool GetBool(string propertyName, bool defaultValue)
        {
            // Any nonzero stored int reads as true; a missing key yields the default as 1 or 0.
            return PlayerPrefs.GetInt(KeyPrefix + propertyName, defaultValue ? 1 : 0) != 0;
        }

        private void SetInt(string propertyName, int value)
        {
            PlayerPrefs.SetInt(KeyPrefix + propertyName, value);
        }

        private int GetInt(string propertyName, int defaultValue)
        {
            return PlayerPrefs.GetInt(KeyPrefix + propertyName, defaultValue);
        }
    }
}
