/*
 * Switches a viewport's shading through a dropdown. Index 0 adds a WireframeOverride to this
 * object, any other index removes it, and only index 2 turns on post-processing for the parent
 * window's camera. Post-processing goes through a registered IRenderPipelineCameraUtility when one
 * exists; otherwise it toggles the camera's PostProcessVolume and PostProcessLayer directly. The
 * scene gizmo is then redrawn immediately and again at the end of the frame.
 */
using System.Collections;
using UnityEngine;
using Battlehub.RTHandles;
using TMPro;
using UnityEngine.Rendering.PostProcessing;
using Battlehub.RTBuilder;
using Battlehub.RTCommon;

namespace VALRARIX
{
    public class ViewportShadingDropdown : MonoBehaviour
    {
        [SerializeField]
        private TMP_Dropdown m_dropdown;
        public TMP_Dropdown Dropdown => m_dropdown;

        public int Value
        {
            // Assigning a different index goes through the dropdown, so once Start has run it
            // reaches OnShadingValueChanged just like a user selection.
            set
            {
                m_dropdown.value = value;
            }
        }

        private void Start()
        {
            // Set before the listener is added, so startup neither runs the handler nor touches
            // post-processing.
            m_dropdown.value = GetComponent<WireframeOverride>() != null ? 0 : 1;
            m_dropdown.onValueChanged.AddListener(OnShadingValueChanged);
        }

        private void OnDestroy()
        {
            if (m_dropdown != null)
            {
                m_dropdown.onValueChanged.RemoveListener(OnShadingValueChanged);
            }
        }

        private void OnShadingValueChanged(int value)
        {
            // Unity's overloaded null check below also treats an already destroyed component as
            // absent.
            Wireframe wireframe = GetComponent<WireframeOverride>();
            if (value == 0)
            {
                if (!wireframe)
                {
                    gameObject.AddComponent<WireframeOverride>();
                }
            }
            else if (wireframe)
            {
                // Destroy takes effect at the end of the frame, not immediately.
                Destroy(wireframe);
            }

            RuntimeWindow window = GetComponentInParent<RuntimeWindow>();
            // Every change passes through here, so leaving index 2 turns post-processing off; for
            // example, going from 2 to 0 enables wireframe and disables post-processing.
            if(value == 2)
            {
                EnablePostprocessing(window, true);
            }
            else
            {
                EnablePostprocessing(window, false);
            }
        }

        private static void EnablePostprocessing(RuntimeWindow window, bool value)
        {
            // Without a parent window or camera, nothing is toggled and the gizmo is not redrawn.
            if(window != null && window.Camera != null)
            {
                IRenderPipelineCameraUtility rpcu = IOC.Resolve<IRenderPipelineCameraUtility>();
                if (rpcu != null)
                {
                    rpcu.EnablePostProcessing(window.Camera, value);
                }
                else
                {
                    PostProcessVolume volume = window.Camera.GetComponent<PostProcessVolume>();
                    if (volume != null)
                    {
                        volume.enabled = value;
                    }
                    PostProcessLayer layer = window.Camera.GetComponent<PostProcessLayer>();
                    if (layer != null)
                    {
                        layer.enabled = value;
                    }
                }

                IRuntimeSceneComponent sceneComponent = window.IOCContainer.Resolve<IRuntimeSceneComponent>();
                sceneComponent.SceneGizmo.DoSceneGizmo();
                // The method is static and has no component of its own, so the coroutine runs on
                // the window's Editor.
                window.Editor.StartCoroutine(UpdateSceneGizmo(sceneComponent));
            }
        }

        private static IEnumerator UpdateSceneGizmo(IRuntimeSceneComponent sceneComponent)
        {
            // The second redraw happens after the frame has rendered with the new settings.
            yield return new WaitForEndOfFrame();
            sceneComponent.SceneGizmo.DoSceneGizmo();
        }
    }
}
