/*
 * Edits and plays back a camera path in a runtime editor. It works on the first
 * CameraAnimationSpline that FindObjectOfType returns, creates two hidden picker objects for
 * control points and look-at targets, and routes handle drags, screen picks and per-point settings
 * to them. Most point edits take the spline state and picker selection before and after the change
 * and store both in an undo record, so undo and redo restore the points and the picked point
 * together. Mode switches toggle object selection in the active window and the spline renderers.
 * Play attaches a spline follower to the scene camera or a fullscreen camera, with optional video
 * capture, and Stop removes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using Battlehub.Spline3;
using Battlehub.RTCommon;
using Battlehub.RTHandles;
using Battlehub.RTEditor;
using FFmpegOut;

namespace VALRARIX
{
    /// <summary>
    /// Unity orders this component before scripts at the default order of 0, so its Start, which
    /// registers the fallback ICameraAnimationTool, runs before theirs.
    /// </summary>
    [DefaultExecutionOrder(-1)]
    public class CameraAnimationTool : MonoBehaviour, ICameraAnimationTool
    {
        /// <summary>
        /// Selection state of the active editor window. It is resolved again on each window change
        /// and stays null until a window is active. It is used to block object selection while
        /// points are edited and to reach the position handle's drag events.
        /// </summary>
        private ISelectionComponentState m_selectionComponentState;
        /// <summary>
        /// Picker components sit on hidden child objects made in Start. Their Selection holds the
        /// picked spline and point index, or null.
        /// </summary>
        private ControlPointPicker m_controlPointPicker;
        private LookAtTargetsPicker m_lookAtTargetPicker;

        private IRTE m_editor;
        /// <summary>
        /// Set only while a maximized playback exists; GetTargetCamera prefers it over the scene
        /// window camera.
        /// </summary>
        private Camera m_fullScreenCamera;
        /// <summary>
        /// Playback controls instantiated together with the fullscreen camera, activated when a new
        /// follower is added and destroyed in Stop.
        /// </summary>
        private GameObject m_fullScreenAnimationControls;

        private CameraAnimationToolMode m_mode;
        public CameraAnimationToolMode Mode
        {
            get { return m_mode; }
            set
            {
                // Assigning the current mode does nothing and raises no ModeChanged.
                if (m_mode != value)
                {
                    m_mode = value;
                    // Position handle listeners are removed first, so the subscription that
                    // follows for point modes never adds a second copy.
                    UnsubscribeEvents();
                    
                    // Any mode other than Object means point editing: object selection is blocked
                    // in the active window, window changes reapply that block, the camera paths
                    // become visible and running playback is paused.
                    if(m_mode != CameraAnimationToolMode.Object)
                    {
                        SetupSelectionComponentAndSubscribeEvents();
                        m_editor.ActiveWindowChanged += OnActiveWindowChanged;

                        EnableSplineRenderers(true);
                        // Pause is called only when the target camera has an enabled follower,
                        // which is what CanPause checks.
                        if (CanPause())
                        {
                            Pause();
                        }        
                    }
                    else
                    {
                        // Object mode hands selection back to the window and hides the camera path
                        // renderers.
                        SetCanSelect(true);
                        m_editor.ActiveWindowChanged -= OnActiveWindowChanged;

                        EnableSplineRenderers(false);
                    }

                    // Runs after the renderers change, so selection listeners re-evaluate the
                    // spline under the new mode.
                    RefreshOutlineManager();

                    if (ModeChanged != null)
                    {
                        ModeChanged();
                    }
                }
            }
        }

        /// <summary>
        /// When the spline object is selected, the selection is set once without it and then set
        /// back to the saved array. Listeners thus see the spline deselected and reselected. Undo
        /// is switched off around both assignments, so they leave no undo entries.
        /// </summary>
        private void RefreshOutlineManager()
        {
            CameraAnimationSpline defaultSpline = DefaultSpline;
            if(defaultSpline != null && m_editor.Selection.IsSelected(defaultSpline.gameObject))
            {
                bool enabled = m_editor.Undo.Enabled;
                m_editor.Undo.Enabled = false;
                // The original array is held so the second assignment restores the exact earlier
                // selection, order included.
                UnityEngine.Object[] objects = m_editor.Selection.objects;
                m_editor.Selection.objects = m_editor.Selection.objects.Where(o => o != defaultSpline.gameObject).ToArray();
                m_editor.Selection.objects = objects;
                // The previous Undo.Enabled value is restored rather than forced to true, so an
                // already disabled undo stays disabled.
                m_editor.Undo.Enabled = enabled;
            }
        }

        public event Action ControlPointSelectionChanged;
        public event Action LookAtTargetSelectionChanged;
        public event Action ModeChanged;

        /// <summary>
        /// Every access searches the scene again and returns null when no CameraAnimationSpline
        /// exists. Callers keep the result in a local instead of reading the property twice.
        /// </summary>
        private CameraAnimationSpline DefaultSpline
        {
            get { return FindObjectOfType<CameraAnimationSpline>(); }
        }

        /// <summary>
        /// Playback speed, 1 by default. It is copied to a newly created follower in Play.
        /// </summary>
        private float m_speed = 1;
        public float Speed
        {
            get { return m_speed; }
            set
            {
                // A change reaches a running or paused follower at once. Without a camera or
                // follower the value is only stored and is used on the next Play.
                if(m_speed != value)
                {
                    m_speed = value;
                    Camera camera = GetTargetCamera();
                    if(camera != null)
                    {
                        SplineFollower spline = camera.GetComponent<SplineFollower>();
                        if(spline != null)
                        {
                            spline.Speed = m_speed;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When true, Play hides the editor root and plays through an instantiated fullscreen
        /// camera instead of the scene window camera.
        /// </summary>
        public bool MaximizeOnPlay { get; set; } = true;
        public CameraAnimationRecorderSettings RecorderSettings { get; private set; } = new CameraAnimationRecorderSettings();

        /// <summary>
        /// World position of the spline object. It reads Vector3.zero when no spline exists, and
        /// the setter does nothing in that case.
        /// </summary>
        public Vector3 Position
        {
            get
            {
                CameraAnimationSpline defaultSpline = DefaultSpline;
                if (defaultSpline == null)
                {
                    return Vector3.zero;
                }
                return defaultSpline.transform.position;
            }
            set
            {
                CameraAnimationSpline defaultSpline = DefaultSpline;
                if (defaultSpline != null)
                {
                    defaultSpline.transform.position = value;
                    // The control point picker is refreshed after the move, so it is updated
                    // against the spline's new transform.
                    m_controlPointPicker.Refresh();
                }
            }
        }

        /// <summary>
        /// Written by BeginRecordPosition and read by EndRecordPosition, so the two calls must come
        /// in that order.
        /// </summary>
        private Vector3 m_oldPosition;
        public void BeginRecordPosition()
        {
            m_oldPosition = Position;
        }

        /// <summary>
        /// The old and new positions are copied into locals. Vector3 is a struct, so the closures
        /// keep this pair even after a later BeginRecordPosition overwrites m_oldPosition.
        /// </summary>
        public void EndRecordPosition()
        {
            Vector3 newPosition = Position;
            Vector3 oldPosition = m_oldPosition;
            RefreshSplineRenderers();
            // The record does not move the spline now. Redo applies newPosition and undo applies
            // oldPosition, and each one redraws the paths.
            m_editor.Undo.CreateRecord(record =>
            {
                Position = newPosition;
                RefreshSplineRenderers();
                return true;
            },
            record =>
            {
                Position = oldPosition;
                RefreshSplineRenderers();
                return true;
            });
        }

        /// <summary>
        /// Reads and writes IsLooping on the default spline's BaseSpline. The setter goes through
        /// the undo system.
        /// </summary>
        public bool IsLoop
        {
            get { return GetIsLoop(); }
            set { SetIsLoop(value); }
        }

        /// <summary>
        /// The getter returns the picked control point's position, or Vector3.zero when there is no
        /// picker or nothing is picked. The setter requires a current selection: it writes the
        /// point and moves the picker object to the same spot, so its handle stays on the point.
        /// </summary>
        public Vector3 ControlPointPosition
        {
            get
            {
                if (m_controlPointPicker == null || m_controlPointPicker.Selection == null)
                {
                    return Vector3.zero;
                }

                PickResult result = m_controlPointPicker.Selection;
                return result.GetSpline().GetControlPoint(result.Index);
            }
            set
            {
                PickResult result = m_controlPointPicker.Selection;
                result.GetSpline().SetControlPoint(result.Index, value);
                m_controlPointPicker.transform.position = value;
            }
        }

        
        /// <summary>
        /// Spline state taken at a Begin call. Together with m_oldSelection it is shared by the
        /// control point and look-at recordings, so only one Begin and End pair may be open at a
        /// time.
        /// </summary>
        private BaseSplineState m_oldState;
        public void BeginRecordControlPointPosition()
        {
            // The selection object is kept as it is, and its spline's state is taken before any
            // drag changes the points.
            m_oldSelection = m_controlPointPicker.Selection;
            m_oldState = m_oldSelection.GetSpline().GetState();
        }

        /// <summary>
        /// The state taken at Begin and the state now are stored together with the old and new
        /// picker selections, so undo restores both the points and the picked point.
        /// </summary>
        public void EndRecordControlPointPosition()
        {
            PickResult newSelection = m_controlPointPicker.Selection;
            BaseSplineState newState = m_oldSelection.GetSpline().GetState();
            RecordState(newSelection.Spline, m_oldState, newState, m_controlPointPicker, m_oldSelection, newSelection);
        }


        /// <summary>
        /// Same scheme as ControlPointPosition, but the point is read and written through the
        /// look-at picker's GetPoint and SetPoint for the picked spline and index.
        /// </summary>
        public Vector3 LookAtPointPosition
        {
            get
            {
                if (m_lookAtTargetPicker == null || m_lookAtTargetPicker.Selection == null)
                {
                    return Vector3.zero;
                }
                PickResult result = m_lookAtTargetPicker.Selection;
                return m_lookAtTargetPicker.GetPoint(result.GetSpline(), result.Index);
            }
            set
            {
                PickResult result = m_lookAtTargetPicker.Selection;
                m_lookAtTargetPicker.SetPoint(result.GetSpline(), result.Index, value);
                m_lookAtTargetPicker.transform.position = value;
            }
        }

        /// <summary>
        /// Same pattern as BeginRecordControlPointPosition, taken from the look-at picker's
        /// selection.
        /// </summary>
        public void BeginRecordLookAtPosition()
        {
            m_oldSelection = m_lookAtTargetPicker.Selection;
            m_oldState = m_oldSelection.GetSpline().GetState();
        }

        /// <summary>
        /// The record goes to the look-at picker, so undo also restores which look-at target is
        /// picked.
        /// </summary>
        public void EndRecordLookAtPosition()
        {
            PickResult newSelection = m_lookAtTargetPicker.Selection;
            BaseSplineState newState = m_oldSelection.GetSpline().GetState();
            RecordState(newSelection.Spline, m_oldState, newState, m_lookAtTargetPicker, m_oldSelection, newSelection);
        }

        /// <summary>
        /// Skip is false when nothing is picked, when the point has no settings, or when the key is
        /// absent.
        /// </summary>
        public bool Skip
        {
            get
            {
                ControlPointSettings settings;
                return TryGetSettings(out settings) && settings.ContainsKey("Skip") && settings.GetBool("Skip");
            }
            set
            {
                // This is the only per-point setting here whose RunAction call passes true, so the
                // spline renderers are refreshed between the change and the after snapshot.
                RunAction(picker =>
                {
                    ControlPointSettings settings;
                    if (TryGetSettings(out settings, true))
                    {
                        settings.SetBool("Skip", value);
                    }
                }, true);
            }
        }

        /// <summary>
        /// Stored as an int under its own key. When nothing is picked or the key is missing, the
        /// getter returns _1x.
        /// </summary>
        public SpeedMultiplier SpeedMultiplier
        {
            get
            {
                ControlPointSettings settings;
                if (TryGetSettings(out settings) && settings.ContainsKey("SpeedMultiplier"))
                {
                    // A plain cast: a stored int that the enum does not define is returned as it
                    // is.
                    return (SpeedMultiplier)settings.GetInt("SpeedMultiplier");
                }
                return SpeedMultiplier._1x;
            }
            set
            {
                // The setter creates the settings entry if the picked point has none, and
                // RunAction wraps the change in an undo record of the whole spline state.
                RunAction(picker =>
                {
                    ControlPointSettings settings;
                    if (TryGetSettings(out settings, true))
                    {
                        settings.SetInt("SpeedMultiplier", (int)value);
                    }
                }, false);
            }
        }

        /// <summary>
        /// Same storage scheme as SpeedMultiplier, with Linear as the default easing.
        /// </summary>
        public Easing.Type SpeedMultiplierEasing
        {
            get
            {
                ControlPointSettings settings;
                if (TryGetSettings(out settings) && settings.ContainsKey("SpeedMultiplierEasing"))
                {
                    return (Easing.Type)settings.GetInt("SpeedMultiplierEasing");
                }
                return Easing.Type.Linear;
            }
            set
            {
                RunAction(picker =>
                {
                    ControlPointSettings settings;
                    if (TryGetSettings(out settings, true))
                    {
                        settings.SetInt("SpeedMultiplierEasing", (int)value);
                    }
                }, false);
            }
        }

        /// <summary>
        /// Fade mode for the picked point. Off is returned when nothing is picked or no value is
        /// stored.
        /// </summary>
        public CameraAnimationFadeMode FadeMode
        {
            get
            {
                ControlPointSettings settings;
                if (TryGetSettings(out settings) && settings.ContainsKey("FadeMode"))
                {
                    return (CameraAnimationFadeMode)settings.GetInt("FadeMode");
                }
                return CameraAnimationFadeMode.Off;
            }
            set
            {
                RunAction(picker =>
                {
                    ControlPointSettings settings;
                    if (TryGetSettings(out settings, true))
                    {
                        settings.SetInt("FadeMode", (int)value);
                    }
                }, false);
            }
        }

        /// <summary>
        /// Easing for the fade, stored as an int. Linear is returned when absent.
        /// </summary>
        public Easing.Type FadeEasing
        {
            get
            {
                ControlPointSettings settings;
                if (TryGetSettings(out settings) && settings.ContainsKey("FadeEasing"))
                {
                    return (Easing.Type)settings.GetInt("FadeEasing");
                }
                return Easing.Type.Linear;
            }
            set
            {
                RunAction(picker =>
                {
                    ControlPointSettings settings;
                    if (TryGetSettings(out settings, true))
                    {
                        settings.SetInt("FadeEasing", (int)value);
                    }
                }, false);
            }
        }

        /// <summary>
        /// The default At_Anything covers both a point that has no settings and settings without a
        /// CameraLook key.
        /// </summary>
        public CameraLook Look        
        {
            get
            {
                ControlPointSettings settings;
                if (TryGetSettings(out settings) && settings.ContainsKey("CameraLook"))
                {
                    return (CameraLook)settings.GetInt("CameraLook");
                }
                return CameraLook.At_Anything;
            }
            set
            {
                // The setter does nothing when no control point is picked.
                if(m_controlPointPicker.Selection != null)
                {
                    BaseSpline spline = m_controlPointPicker.Selection.GetSpline();
                    GameObject splineGo = spline.gameObject;
                    int index = m_controlPointPicker.Selection.Index;
                    // SetLook edits this ControlPointSettings, built from the point's current
                    // settings, and writes it back into spline.Settings[index].
                    ControlPointSettings settings = new ControlPointSettings(spline.GetSettings(index));
                    Vector3 point = spline.GetControlPoint(m_controlPointPicker.Selection.Index);
                    // The direction index is one less than the point index on a looping spline.
                    // For example, point 3 reads direction 2 when looping and direction 3
                    // otherwise.
                    Vector3 tangent = spline.GetDirection(spline.IsLooping ? m_controlPointPicker.Selection.Index - 1 : m_controlPointPicker.Selection.Index);

                    // The old value is read through the getter before anything changes, so undo
                    // can restore it. A point that had no key reads as At_Anything.
                    CameraLook oldValue = Look;
                    CameraLook newValue = value;

                    // Both closures look up BaseSpline on the GameObject each time they run, and
                    // they share the settings object, point and tangent captured here.
                    m_editor.Undo.CreateRecord(record =>
                    {
                        SetLook(splineGo.GetComponent<BaseSpline>(), index, newValue, settings, point, tangent);
                        return true;
                    },
                    record =>
                    {
                        SetLook(splineGo.GetComponent<BaseSpline>(), index, oldValue, settings, point, tangent);
                        return true;
                    });

                    // The new value is applied directly here, after the record is created.
                    SetLook(spline, index, newValue, settings, point, tangent);
                }
            }   
        }

        /// <summary>
        /// Three cases. At_Nothing removes CameraLook, LookAtOffset and LookAtTarget. At_Target
        /// stores the look value, an offset of 1 and a default target point. Any other value stores
        /// the look value and an offset of 1 and removes the target.
        /// </summary>
        private void SetLook(BaseSpline spline, int index, CameraLook value, ControlPointSettings settings, Vector3 point, Vector3 tangent)
        {
            if (value != CameraLook.At_Nothing)
            {
                settings.SetInt("CameraLook", (int)value);
                if (value == CameraLook.At_Target)
                {
                    //Default LookAt offset
                    settings.SetFloat("LookAtOffset", 1);

                    //Default LookAt point
                    Vector3 lookPoint = Vector3.Cross(tangent, Vector3.up) + point;
                    // Worked example: tangent (0,0,1) crossed with up (0,1,0) gives (-1,0,0).
                    // Added to point (10,5,20) this gives (9,5,20), and the x shift gives
                    // (6,5,20).
                    lookPoint.x = lookPoint.x - 3;
                    settings.SetVector("LookAtTarget", lookPoint);
                }
                else
                {
                    settings.SetFloat("LookAtOffset", 1);
                    settings.Remove("LookAtTarget");
                }
            }
            else
            {
                settings.Remove("CameraLook");
                settings.Remove("LookAtOffset");
                settings.Remove("LookAtTarget");
            }
            // The edited settings replace the point's slot, and the paths are redrawn so the look
            // change shows.
            spline.Settings[index] = settings;
            RefreshSplineRenderers();
        }

        /// <summary>
        /// Easing for rotation at the picked point, Linear when absent. It is written through
        /// RunAction like the other settings.
        /// </summary>
        public Easing.Type RotationEasing
        {
            get
            {
                ControlPointSettings settings;
                if (TryGetSettings(out settings) && settings.ContainsKey("RotationEasing"))
                {
                    return (Easing.Type)settings.GetInt("RotationEasing");
                }
                return Easing.Type.Linear;
            }
            set
            {
                RunAction(picker =>
                {
                    ControlPointSettings settings;
                    if (TryGetSettings(out settings, true))
                    {
                        settings.SetInt("RotationEasing", (int)value);
                    }
                }, false);
            }
        }

        public bool IsControlPointSelected
        {
            get { return m_controlPointPicker.IsPointSelected; }
        }

        public bool IsLookAtSelected
        {
            get { return m_lookAtTargetPicker.IsPointSelected; }
        }

        /// <summary>
        /// Resolves the editor, listens for tool changes and registers this instance as the
        /// fallback ICameraAnimationTool; OnDestroy undoes each of these. It then builds the two
        /// pickers and forwards their selection events.
        /// </summary>
        private void Start()
        {
            m_editor = IOC.Resolve<IRTE>();
            m_editor.Tools.ToolChanged += OnEditorToolChanged;
            IOC.RegisterFallback<ICameraAnimationTool>(this);

            GameObject go;
            ExposeToEditor exposeToEditor;
            // Both pickers come from the same helper and are named afterwards. Only their
            // components differ.
            CreatePicker(out go, out exposeToEditor);
            go.name = "ControlPointPicker";
            m_controlPointPicker = go.AddComponent<ControlPointPicker>();
            m_controlPointPicker.SelectionChanged += OnControlPointPickerSelectionChanged;

            CreatePicker(out go, out exposeToEditor);
            go.name = "LookAtTargetPicker";
            m_lookAtTargetPicker = go.AddComponent<LookAtTargetsPicker>();
            m_lookAtTargetPicker.SelectionChanged += OnLookAtTargetPickerSelectionChanged;
        }

        /// <summary>
        /// The new object is a hidden child of this component, exposed to the editor with
        /// inspection turned off. It is kept inactive while ExposeToEditor is added, so Unity
        /// defers that component's Awake until reactivation, after CanInspect has been set.
        /// </summary>
        private void CreatePicker(out GameObject controlPointPicker, out ExposeToEditor exposeToEditor)
        {
            controlPointPicker = new GameObject();
            // worldPositionStays is false, so the new object takes on this transform's space at
            // its local origin.
            controlPointPicker.transform.SetParent(transform, false);
            controlPointPicker.gameObject.SetActive(false);

            controlPointPicker.hideFlags = HideFlags.HideInHierarchy;

            exposeToEditor = controlPointPicker.AddComponent<ExposeToEditor>();
            exposeToEditor.CanInspect = false;

            controlPointPicker.gameObject.SetActive(true);
        }

        /// <summary>
        /// Registered only while a point mode is active, so selection blocking and handle listeners
        /// follow the window that gains focus.
        /// </summary>
        private void OnActiveWindowChanged(RuntimeWindow arg)
        {
            SetupSelectionComponentAndSubscribeEvents();
        }

        /// <summary>
        /// Handlers are detached, selection abilities are given back to the last window, the camera
        /// path renderers are hidden and the fallback registration is removed.
        /// </summary>
        private void OnDestroy()
        {
            if (m_editor != null)
            {
                m_editor.Tools.ToolChanged -= OnEditorToolChanged;
                m_editor.ActiveWindowChanged -= OnActiveWindowChanged;
            }

            if(m_controlPointPicker != null)
            {
                m_controlPointPicker.SelectionChanged -= OnControlPointPickerSelectionChanged;
            }

            if (m_lookAtTargetPicker != null)
            {
                m_lookAtTargetPicker.SelectionChanged -= OnLookAtTargetPickerSelectionChanged;
            }

            // Must run before the state is cleared, because UnsubscribeEvents reaches the position
            // handle through m_selectionComponentState.
            UnsubscribeEvents();
            if (m_selectionComponentState != null)
            {
                // Each of the three selection switches is called with true for this component, so
                // destroying the tool while a point mode is active does not leave the window
                // unable to select.
                m_selectionComponentState.CanSelect(this, true);
                m_selectionComponentState.IsBoxSelectionEnabled(this, true);
                m_selectionComponentState.CanSelectAll(this, true);
            }
            m_selectionComponentState = null;

            EnableSplineRenderers(false);
            IOC.UnregisterFallback<ICameraAnimationTool>(this);
        }

        private void OnControlPointPickerSelectionChanged()
        {
            if (ControlPointSelectionChanged != null)
            {
                ControlPointSelectionChanged();
            }
        }

        private void OnLookAtTargetPickerSelectionChanged()
        {
            if (LookAtTargetSelectionChanged != null)
            {
                LookAtTargetSelectionChanged();
            }
        }

        /// <summary>
        /// Choosing no tool or a custom tool forces Object mode, which ends point editing and
        /// restores selection.
        /// </summary>
        private void OnEditorToolChanged()
        {
            if(m_editor.Tools.Current == RuntimeTool.None || m_editor.Tools.Current == RuntimeTool.Custom)
            {
                Mode = CameraAnimationToolMode.Object;
            }
        }

        /// <summary>
        /// The current state still belongs to the previous window when SetCanSelect(true) runs, so
        /// that window gets selection back before the new window's state replaces the field. Only
        /// the new window is then blocked, and only outside Object mode.
        /// </summary>
        private void SetupSelectionComponentAndSubscribeEvents()
        {
            UnsubscribeEvents();
            if (m_editor.ActiveWindow != null)
            {
                SetCanSelect(true);
                m_selectionComponentState = m_editor.ActiveWindow.IOCContainer.Resolve<ISelectionComponentState>();
                // Called from the Mode setter after m_mode has changed, so this check already sees
                // the new mode.
                if (Mode != CameraAnimationToolMode.Object)
                {
                    SetCanSelect(false);
                }
                SubscribeEvents();
            }
            else
            {
                SetCanSelect(true);
            }
        }

        /// <summary>
        /// Does nothing until a window's selection state has been resolved. Ordinary selection, box
        /// selection and select-all are always switched together.
        /// </summary>
        private void SetCanSelect(bool value)
        {
            if (m_selectionComponentState != null)
            {
                m_selectionComponentState.CanSelect(this, value);
                m_selectionComponentState.IsBoxSelectionEnabled(this, value);
                m_selectionComponentState.CanSelectAll(this, value);
            }
        }

        /// <summary>
        /// Returns early when there is no state or the window has no position handle. The same
        /// guard is used in SubscribeEvents.
        /// </summary>
        private void UnsubscribeEvents()
        {
            if(m_selectionComponentState == null || m_selectionComponentState.Component.PositionHandle == null)
            {
                return;
            }
            m_selectionComponentState.Component.PositionHandle.BeforeDrag.RemoveListener(OnPositionHandleBeforeDrag);
            m_selectionComponentState.Component.PositionHandle.Drop.RemoveListener(OnPositionHandleDrop);
        }

        private void SubscribeEvents()
        {
            if (m_selectionComponentState == null || m_selectionComponentState.Component.PositionHandle == null)
            {
                return;
            }
            // Handlers are added to whichever position handle the current window's selection
            // component exposes. On window changes the handlers are removed first, while the field
            // still refers to the earlier window's state.
            m_selectionComponentState.Component.PositionHandle.BeforeDrag.AddListener(OnPositionHandleBeforeDrag);
            m_selectionComponentState.Component.PositionHandle.Drop.AddListener(OnPositionHandleDrop);
        }

        /// <summary>
        /// Affects only renderers whose object also has a CameraAnimationSpline. Each call also
        /// puts them on the editor's all-scenes layer.
        /// </summary>
        public void EnableSplineRenderers(bool enable)
        {
            SplineRenderer[] renderers = FindObjectsOfType<SplineRenderer>();
            for (int i = 0; i < renderers.Length; ++i)
            {
                SplineRenderer renderer = renderers[i];
                if (renderer.GetComponent<CameraAnimationSpline>() != null)
                {
                    renderer.Layer = m_editor.CameraLayerSettings.AllScenesLayer;
                    renderer.enabled = enable;
                }
            }
        }

        /// <summary>
        /// Redraws the camera path renderers with Refresh(false) after any change to points or
        /// settings, and sets their layer as EnableSplineRenderers does.
        /// </summary>
        public void RefreshSplineRenderers()
        {
            SplineRenderer[] renderers = FindObjectsOfType<SplineRenderer>();
            for(int i = 0; i < renderers.Length; ++i)
            {
                SplineRenderer renderer = renderers[i];
                if(renderer.GetComponent<CameraAnimationSpline>() != null)
                {
                    renderer.Layer = m_editor.CameraLayerSettings.AllScenesLayer;
                    renderer.Refresh(false);
                }
            }
        }

        /// <summary>
        /// Picks under a screen point with both pickers, keeps only the closer hit, applies it and
        /// adds an undo record for the selection alone. It does nothing without a window's
        /// selection state or while the position handle is disabled.
        /// </summary>
        public void SelectControlPoint(Camera camera, Vector2 point)
        {
            if(m_selectionComponentState == null)
            {
                return;
            }

            if(m_selectionComponentState.Component.IsPositionHandleEnabled)
            {
                PickResult oldLookAtSelection = m_lookAtTargetPicker.Selection;
                PickResult oldControlPointSelection = m_controlPointPicker.Selection;

                // PickResult objects are built from the old selections before Pick runs, and undo
                // restores those.
                PickResult oldLookAtSelectionCopy = oldLookAtSelection != null ? new PickResult(oldLookAtSelection) : null;
                PickResult oldControlPointSelectionCopy = oldControlPointSelection != null ? new PickResult(oldControlPointSelection) : null;

                PickResult newLookAtSelection = m_lookAtTargetPicker.Pick(camera, point);
                PickResult newControlPointSelection = m_controlPointPicker.Pick(camera, point);

                // A hit on a spline without CameraAnimationSpline is discarded, so only camera
                // paths can be picked.
                if (newLookAtSelection != null && newLookAtSelection.Spline != null)
                {
                    CameraAnimationSpline splineBehaviour = newLookAtSelection.Spline.GetComponent<CameraAnimationSpline>();
                    if (splineBehaviour == null)
                    {
                        newLookAtSelection = null;
                    }
                }

                if (newControlPointSelection != null && newControlPointSelection.Spline != null)
                {
                    CameraAnimationSpline splineBehaviour = newControlPointSelection.Spline.GetComponent<CameraAnimationSpline>();
                    if (splineBehaviour == null)
                    {
                        newControlPointSelection = null;
                    }
                }

                // When both hit, the smaller screen distance wins and a tie goes to the control
                // point. Example: a look-at target at 4 and a control point at 7 keep the look-at
                // target; 5 and 5 keep the control point.
                if (newLookAtSelection != null && newControlPointSelection != null)
                {
                    if(newLookAtSelection.ScreenDistance < newControlPointSelection.ScreenDistance)
                    {
                        newControlPointSelection = null;
                    }
                    else
                    {
                        newLookAtSelection = null;
                    }
                }
                else if (newLookAtSelection != null)
                {
                    newControlPointSelection = null;
                }
                else if (newControlPointSelection != null)
                {
                    newLookAtSelection = null;
                }

                // Only record selecton (do not record point drag here)
                m_controlPointPicker.ApplySelection(newControlPointSelection, false);
                m_lookAtTargetPicker.ApplySelection(newLookAtSelection, false);

                // When the click picked no point at all, the spline object itself becomes the
                // editor selection.
                TrySelectSpline();

                // Redo and undo only set the picker selections and reselect the spline; they never
                // move points.
                m_editor.Undo.CreateRecord(record =>
                {
                    m_controlPointPicker.Selection = newControlPointSelection;
                    m_lookAtTargetPicker.Selection = newLookAtSelection;
                    TrySelectSpline();
                    return true;
                },
                record =>
                {
                    m_controlPointPicker.Selection = oldControlPointSelectionCopy;
                    m_lookAtTargetPicker.Selection = oldLookAtSelectionCopy;
                    TrySelectSpline();
                    return true;
                });
            }
        }

        
        /// <summary>
        /// Selection captured by the Begin record methods and shared by the control point and
        /// look-at recordings.
        /// </summary>
        private PickResult m_oldSelection;
        private void TrySelectSpline()
        {
            if(m_controlPointPicker.Selection == null && m_lookAtTargetPicker.Selection == null)
            {
                CameraAnimationSpline defaultSpline = DefaultSpline;
                if (defaultSpline != null)
                {
                    // The spline becomes both the active object and the only selected object.
                    m_editor.Selection.Select(defaultSpline.gameObject, new GameObject[] { defaultSpline.gameObject });
                }
            }
        }

        
        /// <summary>
        /// Returns true when a drag of a picked point is handled, and that needs a PositionHandle
        /// tool that is dragging. A picked control point takes precedence over a picked look-at
        /// target. Only the extend drag creates an undo record here.
        /// </summary>
        public bool DragPoint(bool extend)
        {
            PositionHandle posHandle = m_editor.Tools.ActiveTool as PositionHandle;
            if (posHandle != null && posHandle.IsDragging)
            {
                if (m_controlPointPicker.Selection != null)
                {
                    if (extend)
                    {
                        // The extend path takes the picker from the editor's active selected
                        // object and acts only if that picker's spline has a
                        // CameraAnimationSpline.
                        var controlPointPicker = m_editor.Selection.activeGameObject.GetComponent<ControlPointPicker>();
                        BaseSpline spline = controlPointPicker.Selection.GetSpline();
                        if (spline.GetComponent<CameraAnimationSpline>())
                        {
                            BaseSplineState oldState = spline.GetState();
                            PickResult oldSelection = controlPointPicker.Selection != null ? new PickResult(controlPointPicker.Selection) : null;
                            m_controlPointPicker.Drag(true);
                            // The spline is read again from the picker's selection after
                            // Drag(true), and the after state and selection come from it.
                            spline = controlPointPicker.Selection.GetSpline();
                            BaseSplineState newState = spline.GetState();
                            PickResult newSelection = controlPointPicker.Selection != null ? new PickResult(controlPointPicker.Selection) : null;
                            RecordState(spline.gameObject, oldState, newState, controlPointPicker, oldSelection, newSelection);
                        }
                    }
                    else
                    {
                        m_controlPointPicker.Drag(false);
                    }
                    return true;
                }

                if (m_lookAtTargetPicker.Selection != null)
                {
                    m_lookAtTargetPicker.Drag(false);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True only for the first two or the last two point indices. Example: with SegmentsCount 3
        /// the indices 0, 1, 4 and 5 qualify, and 2 and 3 do not.
        /// </summary>
        public bool CanAppend()
        {
            var controlPointPicker = m_editor.Selection.activeGameObject.GetComponent<ControlPointPicker>();
            BaseSpline spline = controlPointPicker.Selection.GetSpline();
            return controlPointPicker.Selection.Index == spline.SegmentsCount + 1 || controlPointPicker.Selection.Index == spline.SegmentsCount + 2 || controlPointPicker.Selection.Index == 0 || controlPointPicker.Selection.Index == 1;
        }

        public void Append()
        {
            RunAction(picker => {
                // Indices 0 and 1 grow the spline at its start with Prepend; every other index
                // appends at the end.
                if (picker.Selection.Index == 0 || picker.Selection.Index == 1)
                {
                    picker.Prepend();
                }
                else
                {
                    picker.Append();
                }
            }, false);
        }

        /// <summary>
        /// A looping spline always allows insertion. Otherwise the index must lie from 1 to
        /// SegmentsCount + 1; with SegmentsCount 3 that is 1 to 4.
        /// </summary>
        public bool CanInsert()
        {
            var controlPointPicker = m_editor.Selection.activeGameObject.GetComponent<ControlPointPicker>();
            BaseSpline spline = controlPointPicker.Selection.GetSpline();
            if (spline.IsLooping)
            {
                return true;
            }
            return controlPointPicker.Selection.Index > 0 && controlPointPicker.Selection.Index < spline.SegmentsCount + 2;
        }

        public void Insert()
        {
            RunAction(picker =>
            {
                picker.Insert();
            }, false);
        }

        /// <summary>
        /// Takes the picker on the editor's active selected object, snapshots its spline state and
        /// selection, runs the action, refreshes the renderers when refresRenderers is true,
        /// snapshots again and stores both snapshots as one undo record. The after state is read
        /// from the spline captured before the action.
        /// </summary>
        private void RunAction(Action<ControlPointPicker> action, bool refresRenderers = false)
        {
            var controlPointPicker = m_editor.Selection.activeGameObject.GetComponent<ControlPointPicker>();
            BaseSpline spline = controlPointPicker.Selection.GetSpline();
            BaseSplineState oldState = spline.GetState();
            PickResult oldSelection = controlPointPicker.Selection != null ? new PickResult(controlPointPicker.Selection) : null;

            action(controlPointPicker);
            
            if (refresRenderers)
            {
                RefreshSplineRenderers();
            }

            BaseSplineState newState = spline.GetState();
            PickResult newSelection = controlPointPicker.Selection != null ? new PickResult(controlPointPicker.Selection) : null;
            
            RecordState(spline.gameObject, oldState, newState, controlPointPicker, oldSelection, newSelection);
        }

        /// <summary>
        /// Removal needs a picked point on a spline with more than one segment. This check uses
        /// m_controlPointPicker rather than the active object's picker.
        /// </summary>
        public bool CanRemove()
        {
            return m_controlPointPicker != null && m_controlPointPicker.Selection != null && m_controlPointPicker.Selection.GetSpline().SegmentsCount > 1;
        }

        /// <summary>
        /// Like RunAction, except that the spline is read again from the picker's selection after
        /// Remove, and the after state comes from it.
        /// </summary>
        public void Remove()
        {
            var controlPointPicker = m_editor.Selection.activeGameObject.GetComponent<ControlPointPicker>();
            BaseSpline spline = controlPointPicker.Selection.GetSpline();
            BaseSplineState oldState = spline.GetState();
            PickResult oldSelection = controlPointPicker.Selection != null ? new PickResult(controlPointPicker.Selection) : null;

            controlPointPicker.Remove();
            
            PickResult newSelection = controlPointPicker.Selection != null ? new PickResult(controlPointPicker.Selection) : null;
            spline = controlPointPicker.Selection.GetSpline();
            BaseSplineState newState = spline.GetState();

            RecordState(spline.gameObject, oldState, newState, controlPointPicker, oldSelection, newSelection);
        }

        /// <summary>
        /// False when no camera path exists.
        /// </summary>
        private bool GetIsLoop()
        {
            CameraAnimationSpline defaultSpline = DefaultSpline;
            if (defaultSpline == null)
            {
                return false;
            }
            return defaultSpline.GetComponent<BaseSpline>().IsLooping;
        }

        /// <summary>
        /// Wraps the assignment in BeginRecordValue and EndRecordValue on the IsLooping property,
        /// so undo restores the flag. Without a spline it does nothing and records nothing.
        /// </summary>
        private void SetIsLoop(bool value)
        {
            CameraAnimationSpline defaultSpline = DefaultSpline;
            if (defaultSpline == null)
            {
                return;
            }
            BaseSpline spline = defaultSpline.GetComponent<BaseSpline>();
            m_editor.Undo.BeginRecordValue(spline, Battlehub.Utils.Strong.PropertyInfo((BaseSpline x) => x.IsLooping));
            spline.IsLooping = value;
            m_editor.Undo.EndRecordValue(spline, Battlehub.Utils.Strong.PropertyInfo((BaseSpline x) => x.IsLooping));
        }

        /// <summary>
        /// Called after the change has already been made. The record holds the GameObject and looks
        /// up BaseSpline each time it runs. Redo sets newState and newSelection, and undo sets
        /// oldState and oldSelection, on the given picker.
        /// </summary>
        private void RecordState(GameObject spline, BaseSplineState oldState, BaseSplineState newState, PointPicker picker, PickResult oldSelection, PickResult newSelection)
        {
            m_editor.Undo.CreateRecord(record =>
            {
                spline.GetComponent<BaseSpline>().SetState(newState);
                picker.Selection = newSelection;
                return true;
            },
            record =>
            {
                spline.GetComponent<BaseSpline>().SetState(oldState);
                picker.Selection = oldSelection;
                return true;
            });
        }

        private void OnPositionHandleBeforeDrag(BaseHandle handle)
        {
        }

        /// <summary>
        /// Redraws the paths once a handle drag ends.
        /// </summary>
        private void OnPositionHandleDrop(BaseHandle handle)
        {
            RefreshSplineRenderers();
        }

        /// <summary>
        /// Only one camera path is expected: creation is offered only while none exists, and
        /// deletion only while one does.
        /// </summary>
        public bool CanCreate()
        {
            return DefaultSpline == null;
        }
        /// <summary>
        /// Builds a non-looping CatmullRomSpline with four Append(2) calls, places it over the
        /// terrain, records the creation for undo, selects it, switches to ControlPoint mode and
        /// moves the scene camera above it.
        /// </summary>
        public void Create()
        {
            GameObject splineGmo = new GameObject("CameraAnimationSpline");

            CameraAnimationSpline spline = splineGmo.AddComponent<CameraAnimationSpline>();
            CatmullRomSpline _spline = splineGmo.AddComponent<CatmullRomSpline>();
            _spline.Append(2);
            _spline.Append(2);
            _spline.Append(2);
            _spline.Append(2);
            _spline.IsLooping = false;
            
            EnableSplineRenderers(true);

            ExposeToEditor exposeToEditor = splineGmo.AddComponent<ExposeToEditor>();
            splineGmo.GetComponent<ScaleComponent>().enabled = false;

            ScaleComponent freezeScale = splineGmo.GetComponent<ScaleComponent>();
            if (freezeScale != null)
            {
                Destroy(freezeScale);
            }

            //get camera position
            Vector3 cameraPosition = Vector3.zero;
            // Stays null when the editor, the scene window or its scene component is missing. In
            // that case the spawn start stays at the origin column and the camera is not moved at
            // the end.
            IRuntimeSceneComponent runtimeSceneComponent = null;
            IRTE editor = IOC.Resolve<IRTE>();
            if (editor != null)
            {
                RuntimeWindow sceneWindow = editor.GetWindow(RuntimeWindowType.Scene);
                if (sceneWindow != null)
                {
                    runtimeSceneComponent = sceneWindow.IOCContainer.Resolve<IRuntimeSceneComponent>();
                    if (runtimeSceneComponent != null)
                    {
                        cameraPosition = runtimeSceneComponent.CameraPosition;
                    }
                }
            }

            //Spline spawn origin
            Vector3 start = Vector3.up * 29;
            // The ray start is taken a quarter of the active terrain's size into negative x and z,
            // at height 29. Example: a 1000 by 600 terrain gives (-250, 29, -150).
            if (runtimeSceneComponent != null)
            {
                float gridSize = runtimeSceneComponent.SizeOfGrid;
                bool isGridEnabled = runtimeSceneComponent.IsGridEnabled;
                start = new Vector3(-Terrain.activeTerrain.terrainData.size.x / 4, start.y, -Terrain.activeTerrain.terrainData.size.z / 4);
            }
            // All colliders under the start are hit, and the loop below keeps the highest point.
            RaycastHit[] raycastHits = Physics.RaycastAll(new Ray(start, Vector3.down));
            // The horizontal spawn spot uses the same quarter offsets whether or not a scene
            // component was found. y starts at 0.
            var scenePosition = new Vector3(
                       -Terrain.activeTerrain.terrainData.size.x / 4
                       , 0
                       , -Terrain.activeTerrain.terrainData.size.z / 4);

            // Hits at or below -1000 are ignored. Each hit above the best so far replaces it.
            float raycastHitYHeight = -1000;
            bool raycastHit = false;
            RaycastHit finalRaycastHit = new RaycastHit();
            for (int i = 0; i < raycastHits.Length; i++)
            {
                if (raycastHits[i].point.y > raycastHitYHeight)
                {
                    raycastHitYHeight = raycastHits[i].point.y;
                    finalRaycastHit = raycastHits[i];
                    raycastHit = true;
                }
            }

            // A hit exactly at the world origin counts as no hit and y stays 0. Example: the
            // highest hit at y 12.5 gives a spline height of 14.3288.
            if (raycastHit && finalRaycastHit.point != Vector3.zero)
            {
                scenePosition.y = finalRaycastHit.point.y;
                scenePosition.y += (1.8288f);
            }

            splineGmo.transform.position = scenePosition;
            splineGmo.transform.localPosition = scenePosition;

            //Get bounds for camera position
            var bounds = ContentMeshUtil.CalculateBounds(splineGmo);

            m_editor.Undo.BeginRecord();
            // RaiseStateChanged is passed for both undo and redo of the creation, so listeners
            // hear about the spline appearing and disappearing.
            m_editor.Undo.RegisterCreatedObjects(new[] { exposeToEditor }, RaiseStateChanged, RaiseStateChanged);
            m_editor.Selection.activeGameObject = splineGmo;

            // Redo shows the paths again and returns to ControlPoint mode. Undo does nothing here.
            // Both return false.
            m_editor.Undo.CreateRecord(
                redo =>
                {
                    EnableSplineRenderers(true);
                    Mode = CameraAnimationToolMode.ControlPoint;
                    return false;
                },
                undo =>
                {
                    return false;
                },
                null,
                null
            );

            m_editor.Undo.EndRecord();
            RaiseStateChanged();

            // Set after EndRecord, so the mode change is not part of the recorded creation.
            Mode = CameraAnimationToolMode.ControlPoint;

            new WaitForEndOfFrame();
            new WaitForSeconds(0.2f);

            // Example: a bounds center of (-250, 14, -150) puts the camera at (-250, 44, -150).
            cameraPosition = bounds.center;
            cameraPosition.y = cameraPosition.y + 30;

            //Set camera position and lookat location
            if (runtimeSceneComponent != null)
            {
                // The pivot on the bounds center makes the scene camera face the new path from 30
                // units above it.
                runtimeSceneComponent.Pivot = bounds.center;
                runtimeSceneComponent.CameraPosition = cameraPosition;

                runtimeSceneComponent.Pivot = bounds.center;
                runtimeSceneComponent.CameraPosition = new Vector3(bounds.center.x, bounds.center.y + 30, bounds.center.z);
            }
        }

        /// <summary>
        /// Same pivot and camera pairing, resolved through the scene window. A scene window with an
        /// IRuntimeSceneComponent is required.
        /// </summary>
        protected void SetCameraPosition(Vector3 position, Vector3 lookAt)
        {
            IRuntimeSceneComponent runtimeSceneComponent = IOC.Resolve<IRTE>().GetWindow(RuntimeWindowType.Scene).IOCContainer.Resolve<IRuntimeSceneComponent>();
            runtimeSceneComponent.Pivot = lookAt;
            runtimeSceneComponent.CameraPosition = position;
        }

        public bool CanDestroy()
        {
            return DefaultSpline != null;
        }
        /// <summary>
        /// Requires a spline, as CanDestroy checks. Removal goes through the undo system with
        /// RaiseStateChanged for both directions, so it can be restored.
        /// </summary>
        public void Destroy()
        {
            ExposeToEditor exposeToEditor = DefaultSpline.GetComponent<ExposeToEditor>();
            m_editor.Undo.DestroyObjects(new[] { exposeToEditor }, RaiseStateChanged, RaiseStateChanged);
            RaiseStateChanged();
        }

        /// <summary>
        /// Playing is allowed when a spline and a target camera exist and the camera has no
        /// follower or only a disabled one, which is a paused playback.
        /// </summary>
        public bool CanPlay()
        {
            Camera camera;
            if (!CameraAndSplineExist(out camera))
            {
                return false;
            }

            SplineFollower follower = camera.GetComponent<SplineFollower>();
            return follower == null || !follower.enabled;
        }

        /// <summary>
        /// With MaximizeOnPlay the editor root is hidden and a fullscreen camera is created once,
        /// with optional recording and the editor's skybox. Play then either re-enables the
        /// follower that a Pause left in place or adds a new CameraAnimationSplineFollower bound to
        /// the spline.
        /// </summary>
        public void Play()
        {
            Camera camera = GetTargetCamera();

            if (MaximizeOnPlay)
            {
                
                // Hidden on every maximized play. When a fullscreen camera already exists,
                // GetTargetCamera has already returned it.
                m_editor.Root.gameObject.SetActive(false);
                if (m_fullScreenCamera == null)
                {
                    GameObject cameraGo = (GameObject)Instantiate(Resources.Load<GameObject>("FullscreenAnimationCamera"));
                    m_fullScreenCamera = cameraGo.GetComponent<Camera>();

                    //Video output
                    if (m_fullScreenCamera != null)
                    {
                        // Recording is set up only when the camera is first created, from the
                        // settings as they are at that moment.
                        if (RecorderSettings.IsEnabled)
                        {
                            string path = RecorderSettings.OutputPath;
                            var cap = m_fullScreenCamera.gameObject.AddComponent<FFmpegOut.CameraCapture>();

                            cap.frameRate = RecorderSettings.FrameRate;
                            cap.preset = RecorderSettings.Preset;

                            var size = RecorderSettings.Resolution;
                            cap.width = Mathf.RoundToInt(size.x);
                            cap.height = Mathf.RoundToInt(size.y);

                            // The file name is "3DEditor" plus a month, day, hour, minute and
                            // second stamp in the form _MMdd_HHmmss, then the preset's suffix,
                            // combined with the configured output folder.
                            string path2 = System.IO.Path.Combine(path, "3DEditor" + DateTime.Now.ToString("_MMdd_HHmmss")) + cap.preset.GetSuffix();
                            cap.OutputPath = path2;

                            Debug.Log("Recording video to " + path2);
                        }

                        Skybox animationSkybox = m_fullScreenCamera.GetComponent<Skybox>();
                        SkyboxBehavior editorSkybox = FindObjectOfType<SkyboxBehavior>();
                        if (animationSkybox != null && editorSkybox != null)
                        {
                            // The fullscreen camera uses the editor's current skybox material when
                            // both components are present.
                            animationSkybox.material = editorSkybox.GetSkyBoxMaterial();
                        }
                    }

                    var fullScreenAnimationControlObj = Resources.Load<GameObject>("FullScreenAnimationCameraControls");
                    // The loaded prefab is deactivated before Instantiate, so the copy starts
                    // inactive and is activated only when a new follower is added.
                    fullScreenAnimationControlObj.SetActive(false);
                    m_fullScreenAnimationControls = (GameObject)Instantiate(fullScreenAnimationControlObj);

                    // The follower below goes onto the fullscreen camera instead of the scene
                    // window camera.
                    camera = m_fullScreenCamera;
                }
            }

            SplineFollower follower = camera.GetComponent<SplineFollower>();
            // An existing follower means resuming from a pause: it is re-enabled rather than
            // replaced.
            if (follower != null)
            {
                follower.enabled = true;
                RaiseStateChanged();
            }
            else
            {
                follower = camera.gameObject.AddComponent<CameraAnimationSplineFollower>();
                if(m_fullScreenAnimationControls != null)
                {
                    m_fullScreenAnimationControls.gameObject.SetActive(true);
                }

                CameraAnimationSpline spline = DefaultSpline;
                // The follower runs along the CatmullRomSpline on the default spline object, at
                // the current Speed.
                follower.Spline = spline.GetComponent<CatmullRomSpline>();
                follower.Speed = Speed;
                follower.IsPlaying = true;

                RaiseStateChanged();
            }
        }

        /// <summary>
        /// Pausing needs a follower that is present and enabled.
        /// </summary>
        public bool CanPause()
        {
            Camera camera;
            if (!CameraAndSplineExist(out camera))
            {
                return false;
            }

            SplineFollower follower = camera.GetComponent<SplineFollower>();
            return follower != null && follower.enabled;
        }

        /// <summary>
        /// The follower is disabled but kept, so CanPlay becomes true again and Play resumes it.
        /// </summary>
        public void Pause()
        {
            Camera camera = GetTargetCamera();

            SplineFollower follower = camera.GetComponent<SplineFollower>();
            follower.enabled = false;

            RaiseStateChanged();
        }

        /// <summary>
        /// Any follower, enabled or not, can be stopped.
        /// </summary>
        public bool CanStop()
        {
            Camera camera;
            return CameraAndSplineExist(out camera) && camera.GetComponent<SplineFollower>() != null;
        }
        
        private void OnApplicationQuit()
        {
            // Clears the fullscreen camera reference when the application quits.
            m_fullScreenCamera = null;
        }

        /// <summary>
        /// DestroyImmediate removes the follower at once; Unity defers a plain Destroy to the end
        /// of the frame, and GetComponent calls in the same frame would still find it. The
        /// fullscreen camera and controls are then removed and the editor root is shown again.
        /// </summary>
        public void Stop()
        {
            Camera camera = GetTargetCamera();

            SplineFollower follower = camera.GetComponent<SplineFollower>();
            DestroyImmediate(follower);

            if(m_fullScreenCamera != null)
            {
                Destroy(m_fullScreenCamera.gameObject);
                Destroy(m_fullScreenAnimationControls);
                if(m_editor.Root != null)
                {
                    m_editor.Root.gameObject.SetActive(true);
                }
                m_fullScreenCamera = null;
            }

            RaiseStateChanged();
        }

        /// <summary>
        /// Gives camera as null when no spline exists, so callers may use it only when this returns
        /// true.
        /// </summary>
        public bool CameraAndSplineExist(out Camera camera)
        {
            if (DefaultSpline == null)
            {
                camera = null;
                return false;
            }

            camera = GetTargetCamera();
            if (camera == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unity's object-to-bool conversion is false for a destroyed camera as well as a null one.
        /// The scene window camera is used then, or null when there is no scene window.
        /// </summary>
        public Camera GetTargetCamera()
        {
            if(m_fullScreenCamera)
            {
                return m_fullScreenCamera;
            }

            RuntimeWindow sceneWindow = m_editor.GetWindow(RuntimeWindowType.Scene);
            if (sceneWindow == null)
            {
                return null;
            }
            return sceneWindow.Camera;
        }

        /// <summary>
        /// Reads from m_controlPointPicker's selection only. It returns false with settings null
        /// when nothing is picked or the point yields no settings.
        /// </summary>
        private bool TryGetSettings(out ControlPointSettings settings, bool create = false)
        {
            settings = null;

            if (m_controlPointPicker.Selection != null)
            {
                BaseSpline bs = m_controlPointPicker.Selection.GetSpline();
                // The getters pass no create flag, so a point with no settings yields null here
                // and they return their defaults instead of creating an entry. The setters create it.
                settings = bs.GetSettings(m_controlPointPicker.Selection.Index, create);
                if (settings != null)
                {
                    return true;
                }
            }
            
            return false;
        }

        /// <summary>
        /// Raised after play, pause, stop, create and destroy, and from the create and destroy undo
        /// callbacks, so listeners can re-evaluate the Can checks.
        /// </summary>
        public event Action StateChanged;
        private void RaiseStateChanged()
        {
            if (StateChanged != null)
            {
                StateChanged();
            }
        }
    }
}
