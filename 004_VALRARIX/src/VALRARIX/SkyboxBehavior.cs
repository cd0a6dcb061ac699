/*
 * Switches the skybox material of every Scene window's camera between a daytime and a sunset
 * material, depending on which way this object's transform faces. Both materials come from the
 * advanced settings component resolved through IOC. The window manager's events and Update all go
 * through TryUpdateSkyboxMaterial, which writes materials only when the computed day state differs
 * from the cached m_isDaytime flag. The handlers for a new layout and a new Scene window invert
 * the flag first, so the next check always reapplies the material and reaches windows that did not
 * exist at the last switch. Refresh rereads both materials and applies the current one
 * unconditionally.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using UnityEngine;

namespace VALRARIX
{
    public class SkyboxBehavior : MonoBehaviour
    {
        private Material m_daytimeMaterial;
        private Material m_sunsetMaterial;
        /// <summary>
        /// Day state last applied to the cameras; TryUpdateSkyboxMaterial compares against it to
        /// decide whether a switch is due.
        /// </summary>
        private bool m_isDaytime;
        private IWindowManager m_wm = null;

        private void Awake()
        {
            m_wm = IOC.Resolve<IWindowManager>();
            m_wm.WindowCreated += OnWindowCreated;
            m_wm.AfterLayout += OnAfterLayout;

            IAdvancedSettingsComponent settings = IOC.Resolve<IAdvancedSettingsComponent>();
            m_daytimeMaterial = settings.GetDaytimeMaterial();
            m_sunsetMaterial = settings.GetSunsetMaterial();

            // Storing the opposite of the current state makes the following call see a change, so
            // a material is applied at startup.
            m_isDaytime = !IsDaytime();
            TryUpdateSkyboxMaterial();
        }

        private void OnDestroy()
        {
            if (m_wm != null)
            {
                m_wm.WindowCreated -= OnWindowCreated;
                m_wm.AfterLayout -= OnAfterLayout;
            }
        }

        private void OnAfterLayout(IWindowManager obj)
        {
            m_isDaytime = !IsDaytime();
            TryUpdateSkyboxMaterial();
        }

        private void OnWindowCreated(Transform wnd)
        {
            RuntimeWindow runtimeWindow = wnd.GetComponentInChildren<RuntimeWindow>();
            if (runtimeWindow.WindowType == RuntimeWindowType.Scene)
            {
                m_isDaytime = !IsDaytime();
                TryUpdateSkyboxMaterial();
            }
        }

        private void Update()
        {
            TryUpdateSkyboxMaterial();
        }

        private bool IsDaytime()
        {
            // Daytime when forward points more than slightly downward: straight down gives a dot
            // of 1, while horizontal gives 0 and counts as sunset; 0.1 puts the cutoff about 5.7
            // degrees below the horizon.
            return Vector3.Dot(Vector3.down, transform.forward) > 0.1f;
        }

        public void Refresh()
        {
            IAdvancedSettingsComponent settings = IOC.Resolve<IAdvancedSettingsComponent>();
            m_daytimeMaterial = settings.GetDaytimeMaterial();
            m_sunsetMaterial = settings.GetSunsetMaterial();
            if (IsDaytime())
            {
                SetSkyboxMaterial(m_daytimeMaterial);
            }
            else
            {
                SetSkyboxMaterial(m_sunsetMaterial);
            }
        }

        private void TryUpdateSkyboxMaterial()
        {
            if (IsDaytime())
            {
                if (!m_isDaytime)
                {
                    m_isDaytime = true;
                    SetSkyboxMaterial(m_daytimeMaterial);
                }
            }
            else
            {
                if (m_isDaytime)
                {
                    m_isDaytime = false;
                    SetSkyboxMaterial(m_sunsetMaterial);
                }
            }
        }

        private void SetSkyboxMaterial(Material material)
        {
            Transform[] gameViews = m_wm.GetWindows(RuntimeWindowType.Scene.ToString());
            for (int i = 0; i < gameViews.Length; ++i)
            {
                Transform gameView = gameViews[i];
                RuntimeWindow rw = gameView.GetComponentInChildren<RuntimeWindow>();
                Skybox skybox = rw.Camera.GetComponent<Skybox>();
                if (skybox == null)
                {
                    // Cameras without a Skybox get one added so the material has somewhere to go.
                    skybox = rw.Camera.gameObject.AddComponent<Skybox>();
                }
                skybox.material = material;
            }
        }

        public Material GetSkyBoxMaterial()
        {
            if(IsDaytime())
            {
                return m_daytimeMaterial;
            }

            return m_sunsetMaterial;
        }
    }
}
