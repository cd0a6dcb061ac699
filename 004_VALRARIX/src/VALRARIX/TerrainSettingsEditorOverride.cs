/*
 * Extends the stock terrain settings editor with a Smooth Shading checkbox, bound after the base
 * editors are set up to the SmoothShading property of whichever ITerrainSettingsOverride IOC
 * resolves.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using static Battlehub.Utils.Strong;
using Battlehub.RTTerrain;
using UnityEngine;

namespace VALRARIX
{
    public class TerrainSettingsEditorOverride : TerrainSettingsEditor
    {
        [SerializeField]
        private BoolEditor m_smoothShadingEditor;

        protected override void InitEditors()
        {
            base.InitEditors();

            ITerrainSettingsOverride terrainSettings = IOC.Resolve<ITerrainSettingsOverride>();

            // The checkbox field is optional; without it only the base editors appear.
            if (m_smoothShadingEditor != null)
            {
                terrainSettings.InitEditor(m_smoothShadingEditor, PropertyInfo<ITerrainSettingsOverride, bool>(x => x.SmoothShading), "Smooth Shading");
            }
        }
    }
}
