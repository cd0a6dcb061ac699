/*
 * Extends ITerrainSettings with a single read-write SmoothShading flag. Code holding this
 * interface therefore sees every base terrain setting plus that flag.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTExtensions.Core.Settings;
using Battlehub.RTGizmos;
using Battlehub.RTTerrain;
using Battlehub.RTTerrain.Tools;
using Battlehub.UIControls;
using Battlehub.UIControls.Dialogs;
using Battlehub.UIControls.MenuControl;
using UnityEngine;


namespace VALRARIX
{
    public interface ITerrainSettingsOverride :  ITerrainSettings
    {
        bool SmoothShading
        {
            get;
            set;
        }

    }
}
