/*
 * Offers the planes XZ, XY and YZ in a dropdown for a 2D scene view and turns the window's scene
 * gizmo to face the chosen plane. Awake replaces the options. Start picks the initial entry from
 * the camera's current direction and only then adds the listener, so setting that initial value
 * does not rotate the gizmo. A RuntimeWindow must exist among the parents.
 */
using TMPro;
using UnityEngine;
using Battlehub.RTCommon;
using Battlehub.RTHandles;

namespace VALRARIX
{
    public class SceneGizmo2D : MonoBehaviour
    {
        [SerializeField]
        private TMP_Dropdown m_dropDown;

        private IRuntimeSceneComponent m_sceneComponent;
        private RuntimeWindow m_window;

        private void Awake()
        {
            m_dropDown.options.RemoveAll(o => true);
            m_dropDown.options.Add(new TMP_Dropdown.OptionData("XZ"));
            m_dropDown.options.Add(new TMP_Dropdown.OptionData("XY"));
            m_dropDown.options.Add(new TMP_Dropdown.OptionData("YZ"));
        }

        private void Start()
        {
            m_window = GetComponentInParent<RuntimeWindow>();
            // The component comes from the window's own container, so each view drives its own
            // gizmo.
            m_sceneComponent = m_window.IOCContainer.Resolve<IRuntimeSceneComponent>();

            Vector3 forward = m_window.Camera.transform.forward;
            Vector3 axis = Vector3.right;
            // For unit vectors, |dot| is 1 when the camera looks straight along that axis. For
            // example, forward (1,0,0) picks YZ at index 2. Looking along Z picks XY, and any
            // other direction, including straight down, falls to XZ.
            if (Mathf.Approximately(Mathf.Abs(Vector3.Dot(axis, forward)), 1))
            {
                m_dropDown.value = 2;
            }
            else
            {
                axis = Vector3.forward;
                if (Mathf.Approximately(Mathf.Abs(Vector3.Dot(axis, forward)), 1))
                {
                    m_dropDown.value = 1;
                }
                else
                {
                    m_dropDown.value = 0;
                }
            }

            m_dropDown.RefreshShownValue();
            m_dropDown.onValueChanged.AddListener(OnValueChanged);
        }

        private void OnDestroy()
        {
            if (m_dropDown != null)
            {
                m_dropDown.onValueChanged.RemoveListener(OnValueChanged);
            }
        }

        private void OnValueChanged(int index)
        {
            // The indices follow Awake's order: 0 XZ looks down, 1 XY looks forward, and 2 YZ
            // looks left. Any index above 1 takes the last branch.
            if (index == 0) 
            {
                m_sceneComponent.SceneGizmo.ChangeOrientation(Vector3.down);
            }
            else if (index == 1)
            {
                m_sceneComponent.SceneGizmo.ChangeOrientation(Vector3.forward);
            }
            else
            {
                m_sceneComponent.SceneGizmo.ChangeOrientation(Vector3.left);
            }
        }
    }
}
