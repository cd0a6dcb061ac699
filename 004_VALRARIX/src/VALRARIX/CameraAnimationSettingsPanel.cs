/*
 * Binds a settings panel's editors to the camera animation tool resolved from IOC and to that
 * tool's recorder settings, and shows or hides two sub-panels based on what is selected. Awake
 * resolves localization and the tool, checks the selection once, subscribes to the tool's control
 * point and look-at target selection events, then initializes each editor with a target object, a
 * property and a localized label. OnDestroy removes those subscriptions and the output button
 * listener. The output folder button opens an asynchronous folder dialog and writes the chosen
 * path back into the recorder settings.
 */
using Battlehub;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTExtensions;
using Battlehub.Spline3;
using Battlehub.UIControls;
using Battlehub.Utils;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityWeld.Binding;

namespace VALRARIX
{
    public class CameraAnimationSettingsPanel : MonoBehaviour
    {
        [SerializeField]
        private Vector3Editor m_positionEditor = null;
        [SerializeField]
        private RangeEditor m_speedEditor = null;
        [SerializeField]
        private BoolEditor m_maximizeOnPlayEditor = null;
        [SerializeField]
        private BoolEditor m_splineLoopEditor = null;

        [SerializeField]
        private GameObject m_controlPointSettingsPanel = null;
        [SerializeField]
        private Vector3Editor m_controlPointPositionEditor = null;
        [SerializeField]
        private BoolEditor m_skipEditor = null;
        [SerializeField]
        private EnumEditor m_speedMultiplierEditor = null;
        [SerializeField]
        private EnumEditor m_speedMultiplierEasingEditor = null;
        [SerializeField]
        private EnumEditor m_fadeModeEditor = null;
        [SerializeField]
        private EnumEditor m_fadeEasingEditor = null;

        [SerializeField]
        private EnumEditor m_lookAtEditor = null;
        [SerializeField]
        private EnumEditor m_rotationEasingEditor = null;

        [SerializeField]
        private GameObject m_lookAtTargetSettingsPanel = null;
        [SerializeField]
        private Vector3Editor m_lookAtPositionEditor = null;

        [SerializeField]
        private BoolEditor m_recordVideoEditor = null;
        [SerializeField]
        private StringEditor m_outputPathEditor = null;
        [SerializeField]
        private Button m_outpuitPathButton = null;
        [SerializeField]
        private EnumEditor m_presetEditor = null;
        [SerializeField]
        private Vector2Editor m_resoultionEditor = null;
        [SerializeField]
        private FloatEditor m_framerateEditor = null;

        /// <summary>
        /// Assigned once in Awake; every editor and the output path callback reach their data
        /// through it, so it must be resolved before any editor is initialized.
        /// </summary>
        private ICameraAnimationTool m_tool;
        private ILocalization m_lc;

        private void Awake()
        {
            m_lc = IOC.Resolve<ILocalization>();

            m_tool = IOC.Resolve<ICameraAnimationTool>();

            // Runs the check once before subscribing, so the sub-panels match the selection that
            // exists at startup, not only after the first selection event.
            OnSelectionChanged();
            m_tool.ControlPointSelectionChanged += OnSelectionChanged;
            m_tool.LookAtTargetSelectionChanged += OnSelectionChanged;

            // Only the three Vector3 position editors receive the tool's BeginRecord and EndRecord
            // methods as extra callbacks; the other editors take just a target, a property and a
            // label.
            m_positionEditor.Init(m_tool, Strong.PropertyInfo((ICameraAnimationTool x) => x.Position), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_Position"), false, m_tool.BeginRecordPosition, m_tool.EndRecordPosition);
            m_speedEditor.Init(m_tool, Strong.PropertyInfo((ICameraAnimationTool x) => x.Speed), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_Speed"));
            // Min and Max are set after Init and limit the speed editor to the range 0 through 10.
            m_speedEditor.Min = 0;
            m_speedEditor.Max = 10;
            m_maximizeOnPlayEditor.Init(m_tool, Strong.PropertyInfo((ICameraAnimationTool x) => x.MaximizeOnPlay), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_MaximizeOnPlay"));
            m_splineLoopEditor.Init(m_tool, Strong.PropertyInfo((ICameraAnimationTool x) => x.IsLoop), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_IsLoop"));

            m_controlPointPositionEditor.Init(m_tool, Strong.PropertyInfo((ICameraAnimationTool x) => x.ControlPointPosition), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_ControlPointPosition"), false, m_tool.BeginRecordControlPointPosition, m_tool.EndRecordControlPointPosition);
            m_skipEditor.Init(m_tool, Strong.PropertyInfo((ICameraAnimationTool x) => x.Skip), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_Skip"));
            m_speedMultiplierEditor.Init(m_tool, Strong.PropertyInfo((ICameraAnimationTool x) => x.SpeedMultiplier), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_SpeedMultiplier"));
            m_speedMultiplierEasingEditor.Init(m_tool, Strong.PropertyInfo((ICameraAnimationTool x) => x.SpeedMultiplierEasing), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_SpeedMultiplierEasing"));
            m_fadeModeEditor.Init(m_tool, Strong.PropertyInfo((ICameraAnimationTool x) => x.FadeMode), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_Fade"));
            m_fadeEasingEditor.Init(m_tool, Strong.PropertyInfo((ICameraAnimationTool x) => x.FadeEasing), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_FadeEasing"));

            m_lookAtEditor.Init(m_tool, Strong.PropertyInfo((ICameraAnimationTool x) => x.Look), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_Look"));
            m_rotationEasingEditor.Init(m_tool, Strong.PropertyInfo((ICameraAnimationTool x) => x.RotationEasing), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_LookEasing"));
            
            m_lookAtPositionEditor.Init(m_tool, Strong.PropertyInfo((ICameraAnimationTool x) => x.LookAtPointPosition), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_ControlPointPosition"), false, m_tool.BeginRecordLookAtPosition, m_tool.EndRecordLookAtPosition);
          
            // The recorder editors bind to the RecorderSettings object rather than the tool
            // itself, so they read and write CameraAnimationRecorderSettings properties.
            m_recordVideoEditor.Init(m_tool.RecorderSettings, Strong.PropertyInfo((CameraAnimationRecorderSettings x) => x.IsEnabled), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_IsEnabled"));
            m_outputPathEditor.Init(m_tool.RecorderSettings, Strong.PropertyInfo((CameraAnimationRecorderSettings x) => x.OutputPath), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_Output"));
            UnityEventHelper.AddListener(m_outpuitPathButton, btn => btn.onClick, OnOutputPathClick);
            m_presetEditor.Init(m_tool.RecorderSettings, Strong.PropertyInfo((CameraAnimationRecorderSettings x) => x.Preset), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_Preset"));
            m_resoultionEditor.Init(m_tool.RecorderSettings, Strong.PropertyInfo((CameraAnimationRecorderSettings x) => x.Resolution), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_Resolution"));
            m_framerateEditor.Init(m_tool.RecorderSettings, Strong.PropertyInfo((CameraAnimationRecorderSettings x) => x.FrameRate), m_lc.GetString("ID_VALRARIX_CameraAnimation_View_FrameRate"));
        }

        private void OnDestroy()
        {
            // m_tool is null only if OnDestroy runs before Awake has assigned it. The button
            // listener is removed outside this check because it does not depend on the tool.
            if(m_tool != null)
            {
                m_tool.ControlPointSelectionChanged -= OnSelectionChanged;
                m_tool.LookAtTargetSelectionChanged -= OnSelectionChanged;
            }

            UnityEventHelper.RemoveListener(m_outpuitPathButton, btn => btn.onClick, OnOutputPathClick);
        }

        /// <summary>
        /// Computes whether each sub-panel is visible from the runtime editor's current selection.
        /// A selected object counts when a picker is on it or a parent, the picker has a selection,
        /// the selection's spline has a CameraAnimationSpline, and the selected index is not
        /// negative. One matching object is enough to show a panel, and a null or empty selection
        /// hides both.
        /// </summary>
        private void OnSelectionChanged()
        {
            var selectedObjects = IOC.Resolve<IRTE>().Selection.gameObjects;
            bool isControlPointsCameraAnimation = selectedObjects != null && selectedObjects.Where(go =>
            {
                ControlPointPicker controlPointPicker = go.GetComponentInParent<ControlPointPicker>();
                if (controlPointPicker == null)
                {
                    return false;
                }

                if(controlPointPicker.Selection == null)
                {
                    return false;
                }

                if(controlPointPicker.Selection.GetSpline().GetComponent<CameraAnimationSpline>() == null)
                {
                    return false;
                }

                // An index below 0 rejects the object even when the spline itself matches.
                if (controlPointPicker.Selection.Index < 0)
                {
                    return false;
                }

                return true;
            }).Any();

            // Runs the same four checks against LookAtTargetsPicker. The result drives the look-at
            // panel on its own, so both panels can be visible at once.
            bool isLookAtTargetsCameraAnimation = selectedObjects != null && selectedObjects.Where(go =>
            {
                LookAtTargetsPicker lookAtTargetsPicker = go.GetComponentInParent<LookAtTargetsPicker>();
                if (lookAtTargetsPicker == null)
                {
                    return false;
                }

                if (lookAtTargetsPicker.Selection == null)
                {
                    return false;
                }

                if (lookAtTargetsPicker.Selection.GetSpline().GetComponent<CameraAnimationSpline>() == null)
                {
                    return false;
                }

                if(lookAtTargetsPicker.Selection.Index < 0)
                {
                    return false;
                }

                return true;
            }).Any();

            m_controlPointSettingsPanel.SetActive(isControlPointsCameraAnimation);
            m_lookAtTargetSettingsPanel.SetActive(isLookAtTargetsCameraAnimation);
        }

        /// <summary>
        /// Opens a folder picker with multiselect turned off. The callback receives an array of
        /// paths, and an empty array leaves OutputPath unchanged.
        /// </summary>
        private void OnOutputPathClick()
        {
            SFB.StandaloneFileBrowser.OpenFolderPanelAsync("Select Output Folder", "", false, path =>
            {
                // SkipFrames is set to 5 on every callback, including when no folder was chosen.
                RenderTextureCamera.SkipFrames = 5;
                if (path.Length != 0)
                {
                    // Only the first returned path is used. With multiselect off, no more than one
                    // is expected.
                    m_tool.RecorderSettings.OutputPath = path[0];
                }
            });
        }
    }
}
