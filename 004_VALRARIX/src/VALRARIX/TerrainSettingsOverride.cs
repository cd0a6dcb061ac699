/*
 * Adds a SmoothShading flag to the terrain settings, stored as the _SmoothShading integer on the
 * material template of the Terrain on the editor's active selection. With nothing selected, or no
 * Terrain on the selection, reads give false and writes do nothing. The instance registers itself
 * as the IOC fallback for ITerrainSettingsOverride while the editor exists and unregisters when it
 * closes.
 */
using Battlehub.RTCommon;
using Battlehub.RTTerrain;
using UnityEngine;

namespace VALRARIX
{
    public interface ITerrainSettingsOverride : ITerrainSettings
    {
        bool SmoothShading { get; set; }
    }

    public class TerrainSettingsOverride : TerrainSettings, ITerrainSettingsOverride
    {
        protected Terrain GetTerrain()
        {
            IRTE rte = IOC.Resolve<IRTE>();
            if (rte.Selection.activeGameObject == null)
            {
                return null;
            }

            return rte.Selection.activeGameObject.GetComponent<Terrain>();
        }

        public bool SmoothShading
        {
            get
            {
                Terrain terrain = GetTerrain();
                if (terrain == null)
                {
                    return false;
                }
                // Any positive value counts as on; the setter writes only 1 or 0.
                return terrain.materialTemplate.GetInt("_SmoothShading") > 0;
            }
            set
            {
                Terrain terrain = GetTerrain();
                if (terrain == null)
                {
                    return;
                }
                terrain.materialTemplate.SetInt("_SmoothShading", value ? 1 : 0);
            }
        }

        protected override void OnEditorExist()
        {
            base.OnEditorExist();
            IOC.RegisterFallback<ITerrainSettingsOverride>(this);
        }

        protected override void OnEditorClosed()
        {
            base.OnEditorClosed();
            IOC.UnregisterFallback<ITerrainSettingsOverride>(this);
        }
    }
}
