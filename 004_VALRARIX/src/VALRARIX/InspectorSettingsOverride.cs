/*
 * Changes the built-in inspector settings once the editor exists, so the Add Component button is
 * hidden and component editors start collapsed.
 */
namespace VALRARIX
{
    using Battlehub.RTCommon;
    using Battlehub.RTEditor;
    using UnityEngine;

    public class InspectorSettingsOverride : EditorExtension
    {
        protected override void OnEditorExist()
        {
            base.OnEditorExist();
            ISettingsComponent settingsOverride = IOC.Resolve<ISettingsComponent>();
            settingsOverride.BuiltInWindowsSettings.Inspector.ShowAddComponentButton = false;

            // The component editor settings are read, changed and assigned back, so the change
            // reaches the inspector settings.
            InspectorSettings.ComponentEditorSettings componentEditorSettings = settingsOverride.BuiltInWindowsSettings.Inspector.ComponentEditor;
            componentEditorSettings.IsExpandedByDefault = false;
            settingsOverride.BuiltInWindowsSettings.Inspector.ComponentEditor = componentEditorSettings;
        }
    }
}
