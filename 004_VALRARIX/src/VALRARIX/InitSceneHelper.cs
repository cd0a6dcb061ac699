/*
 * Sets up terrain and a directional light for a scene and tags each with a ContentItemInstance
 * that carries a fixed ID. The light is either built fresh or taken from the scene, and then takes
 * its color, intensity and shadow settings from the resolved ISettingsComponent.
 */
namespace VALRARIX
{
    using Battlehub.RTCommon;
    using Battlehub.RTEditor;
    using System;
    using UnityEngine;

    public static class InitSceneHelper
    {
        /// <summary>
        /// Fixed IDs written as both the object ID and the instance ID, so these objects carry the
        /// same IDs wherever they are created.
        /// </summary>
        private const string k_lightID = "cdb87185-40b3-415d-ad15-1c129c882e0a";
        private const string k_terrainID = "ca434a61-335d-423b-ba49-ca2715e81c5c";

        public static GameObject CreateTerrainGameObject(TerrainData terrainData)
        {
            GameObject terrainGo = Terrain.CreateTerrainGameObject(terrainData);
            InitContentItemInstance(terrainGo.gameObject, k_terrainID);
            return terrainGo;
        }

        /// <summary>
        /// With createNew false, the first Light found is used whatever its type. Only a
        /// directional light gets the settings, the skybox behaviour and the optional position 30
        /// units up, but any light found is tagged with the light ID.
        /// </summary>
        public static void InitDirectionalLight(bool createNew, bool setPositon)
        {
            Light dirLight;
            if (createNew)
            {
                GameObject go = new GameObject("Directional Light")
                {
                    transform = { rotation = Quaternion.Euler(50, -30, 0) }
                };
                dirLight = go.AddComponent<Light>();
                dirLight.type = LightType.Directional;
                dirLight.shadows = LightShadows.Soft;
                go.AddComponent<ExposeToEditor>();
            }
            else
            {
                dirLight = UnityEngine.Object.FindObjectOfType<Light>();
            }


            if (dirLight != null && dirLight.type == LightType.Directional)
            {
                if (RenderPipelineInfo.Type == RPType.HDRP)
                {
                    dirLight.intensity = 2.0f;
                    dirLight.shadowStrength = .75f;
                }

                ISettingsComponent settings = IOC.Resolve<ISettingsComponent>();

                dirLight.color = settings.LightColor;
                dirLight.intensity = settings.LightIntensity;
                dirLight.shadows = settings.ShadowType;
                dirLight.shadowStrength = settings.ShadowStrength;

                if (dirLight.GetComponent<SkyboxBehavior>() == null)
                {
                    dirLight.gameObject.AddComponent<SkyboxBehavior>();
                }

                if (setPositon)
                {
                    dirLight.transform.position = Vector3.up * 30;
                }
            }

            if (dirLight != null)
            {
                InitContentItemInstance(dirLight.gameObject, k_lightID);
            }
        }

        /// <summary>
        /// Reuses an existing ContentItemInstance, so a repeated call overwrites its IDs rather
        /// than adding a second component.
        /// </summary>
        private static void InitContentItemInstance(GameObject go, string id)
        {
            ContentItemInstance instance = go.GetComponent<ContentItemInstance>();
            if (instance == null)
            {
                instance = go.AddComponent<ContentItemInstance>();
            }

            instance.ObjectID = id;
            instance.InstanceID = id;
        }
    }
}
