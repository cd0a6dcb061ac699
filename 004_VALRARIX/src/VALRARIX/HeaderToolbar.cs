/*
 * Binds the header toolbar's toggles and button to editor windows and to tool settings. Start
 * resolves the window manager, the editor and the editor state from IOC. It then seeds each toggle
 * from the current state, wires the listeners and tool events, and last registers itself as
 * IHeaderToolbar; OnDestroy undoes these steps. The window toggles create, activate or destroy the
 * inspector, the hierarchy and a second scene window, and window-manager events keep the cached
 * references and toggle states matched. Tool toggles and tool events mirror each other, so
 * selection, pivot, snapping and orbit settings stay in step both ways.
 */
namespace VALRARIX
{
    using Battlehub.RTCommon;
    using Battlehub.RTEditor;
    using Battlehub.UIControls.Dialogs;
    using Battlehub.UIControls.DockPanels;
    using Battlehub.UIControls;
    using Battlehub.RTBuilder;
    using Battlehub.RTHandles;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;
    using TMPro;

    public class HeaderToolbar : MonoBehaviour, IHeaderToolbar
    {
        [SerializeField]
        private Toggle m_orbitToggle;

        [SerializeField]
        private Toggle m_gridToggle;

        [SerializeField]
        private Toggle m_inspectorToggle;

        [SerializeField]
        private Toggle m_hierarchyToggle;

        [SerializeField]
        private Toggle m_2dToggle;

        [SerializeField]
        private Toggle m_selectionModeToggle;

        [SerializeField]
        private Toggle m_pivotRotationToggle;

        [SerializeField]
        private Toggle m_pivotModeToggle;

        [SerializeField]
        private Button m_settings;

        /// <summary>
        /// Cached window transforms, where null means the window isn't open. m_2d holds the second
        /// scene window, not the first one.
        /// </summary>
        private Transform m_inspector;
        private Transform m_hierarchy;
        private Transform m_2d;

        /// <summary>
        /// Optional prefab placed over the 2D view in place of the built-in scene gizmo, which
        /// Initialize2DView turns off.
        /// </summary>
        [SerializeField]
        private RectTransform m_sceneGizmo2DPrefab;

        [SerializeField]
        private TextMeshProUGUI m_sceneNameText;

        /// <summary>
        /// Reads and writes the header label directly. A value read includes any trailing "*" dirty
        /// marker, and a value set replaces it until the next dirty-state change. With no label
        /// assigned, get returns null and set does nothing.
        /// </summary>
        public string SceneName
        {
            get => m_sceneNameText != null ? m_sceneNameText.text : null;
            set
            {
                if (m_sceneNameText != null)
                {
                    m_sceneNameText.text = value;
                }
            }
        }

        private IWindowManager m_wm;
        private IRTE m_rte;
        private IEditorState m_editorState;

        /// <summary>
        /// Each toggle's isOn is seeded before its listener is added, so the initial state doesn't
        /// create or destroy windows.
        /// </summary>
        private void Start()
        {
            m_wm = IOC.Resolve<IWindowManager>();
            m_wm.WindowCreated += OnWindowCreated;
            m_wm.WindowDestroyed += OnWindowDestroyed;
            m_wm.AfterLayout += OnAfterLayout;
            m_rte = IOC.Resolve<IRTE>();
            m_editorState = IOC.Resolve<IEditorState>();

            OnIsDirtyChanged();
            m_editorState.IsDirtyChanged += OnIsDirtyChanged;

            if (m_inspectorToggle != null)
            {
                m_inspector = m_wm.GetWindow("inspector");
                if (m_inspectorToggle != null)
                {
                    m_inspectorToggle.isOn = m_inspector != null;
                    m_inspectorToggle.onValueChanged.AddListener(OnInspectorToggleValueChanged);
                }
            }

            if (m_hierarchyToggle != null)
            {
                m_hierarchy = m_wm.GetWindow("hierarchy");
                if (m_hierarchyToggle != null)
                {
                    m_hierarchyToggle.isOn = m_hierarchy != null;
                    m_hierarchyToggle.onValueChanged.AddListener(OnHierarchyToggleValueChanged);
                }
            }


            // Scene windows are looked up by the scene type name. The first is the main view and
            // the second, if present, becomes the 2D view. With only one scene window, m_2d stays
            // null and the 2D toggle keeps its serialized value.
            Transform[] views = m_wm.GetWindows(RuntimeWindowType.Scene.ToString());
            if (views.Length > 1)
            {
                m_2d = views[1];
                // The 2D toggle is optional, like the other toggles here.
                if (m_2dToggle != null)
                {
                    m_2dToggle.isOn = m_2d != null;
                }
                Initialize2DView();
            }

            if (m_orbitToggle != null)
            {
                m_orbitToggle.onValueChanged.AddListener(OnOrbitToggleValueChanged);
            }
            if (m_2dToggle != null)
            {
                m_2dToggle.onValueChanged.AddListener(On2DToggleValueChanged);
            }
            if (m_selectionModeToggle != null)
            {
                m_selectionModeToggle.onValueChanged.AddListener(OnSelectionModeChanged);
            }
            if (m_pivotRotationToggle != null)
            {
                m_pivotRotationToggle.onValueChanged.AddListener(OnPivotRotationChanged);
            }
            if (m_pivotModeToggle != null)
            {
                m_pivotModeToggle.onValueChanged.AddListener(OnPivotModeChanged);
            }
            if (m_gridToggle != null)
            {
                m_gridToggle.onValueChanged.AddListener(OnGridSnappingChanged);
            }

            if (m_settings != null)
            {
                m_settings.onClick.AddListener(OnSettingsClick);
            }

            if (m_sceneNameText != null)
            {
                m_sceneNameText.text = "Untitled";
            }

            m_rte.Tools.SelectionModeChanged += OnSelectionModeChanged;
            m_rte.Tools.PivotRotationChanged += OnPivotRotationChanged;
            m_rte.Tools.PivotModeChanged += OnPivotModeChanged;
            m_rte.Tools.IsSnappingChanged += OnSnappingChanged;
            m_rte.Tools.ToolChanged += OnToolChanged;

            // Registered last, so anything that resolves IHeaderToolbar gets an instance whose
            // subscriptions are already in place.
            IOC.Register<IHeaderToolbar>(this);
        }

        /// <summary>
        /// Mirrors Start. The null checks on services cover the case where Start never ran.
        /// </summary>
        private void OnDestroy()
        {
            if (m_wm != null)
            {
                m_wm.WindowCreated -= OnWindowCreated;
                m_wm.WindowDestroyed -= OnWindowDestroyed;
                m_wm.AfterLayout -= OnAfterLayout;
            }

            if (m_editorState != null)
            {
                m_editorState.IsDirtyChanged -= OnIsDirtyChanged;
            }

            if (m_inspectorToggle != null)
            {
                m_inspectorToggle.onValueChanged.RemoveListener(OnInspectorToggleValueChanged);
            }
            if (m_hierarchyToggle != null)
            {
                m_hierarchyToggle.onValueChanged.RemoveListener(OnHierarchyToggleValueChanged);
            }

            if (m_2dToggle != null)
            {
                m_2dToggle.onValueChanged.RemoveListener(On2DToggleValueChanged);
            }

            if (m_selectionModeToggle != null)
            {
                m_selectionModeToggle.onValueChanged.RemoveListener(OnSelectionModeChanged);
            }

            if (m_pivotRotationToggle != null)
            {
                m_pivotRotationToggle.onValueChanged.RemoveListener(OnPivotRotationChanged);
            }

            if (m_pivotModeToggle != null)
            {
                m_pivotModeToggle.onValueChanged.RemoveListener(OnPivotModeChanged);
            }

            if (m_gridToggle != null)
            {
                m_gridToggle.onValueChanged.RemoveListener(OnGridSnappingChanged);
            }

            if (m_orbitToggle != null)
            {
                m_orbitToggle.onValueChanged.RemoveListener(OnOrbitToggleValueChanged);
            }

            if (m_settings != null)
            {
                m_settings.onClick.RemoveListener(OnSettingsClick);
            }

            if (m_rte != null)
            {
                m_rte.Tools.SelectionModeChanged -= OnSelectionModeChanged;
                m_rte.Tools.PivotRotationChanged -= OnPivotRotationChanged;
                m_rte.Tools.PivotModeChanged -= OnPivotModeChanged;
                m_rte.Tools.IsSnappingChanged -= OnSnappingChanged;
                m_rte.Tools.ToolChanged -= OnToolChanged;
            }

            IOC.Unregister<IHeaderToolbar>(this);
        }

        /// <summary>
        /// Identifies a new window by a view component anywhere under it, inactive children
        /// included. It caches the window and switches the matching toggle on without running the
        /// toggle's handler.
        /// </summary>
        private void OnWindowCreated(Transform window)
        {
            if (window.GetComponentInChildren<InspectorView>(true))
            {
                m_inspector = window;
                UpdateToogleState(m_inspectorToggle, true, OnInspectorToggleValueChanged);
            }
            else if (window.GetComponentInChildren<HierarchyView>(true))
            {
                m_hierarchy = window;
                UpdateToogleState(m_hierarchyToggle, true, OnHierarchyToggleValueChanged);
            }
            else if (window.GetComponentInChildren<SceneView>(true))
            {
                // A new scene window becomes the 2D view only when it makes exactly two scene
                // windows. For example, the main view plus one added through the 2D toggle gives
                // 2, while a third scene window gives 3 and is left alone.
                if (m_wm.GetWindows(RuntimeWindowType.Scene.ToString()).Length == 2)
                {
                    m_2d = window;
                    UpdateToogleState(m_2dToggle, true, On2DToggleValueChanged);
                    if (m_2d != null)
                    {
                        Initialize2DView();
                    }
                }
            }
        }

        /// <summary>
        /// Only a window that is currently cached gets cleared. Its toggle is switched off
        /// silently, so the handler doesn't try to destroy the window again.
        /// </summary>
        private void OnWindowDestroyed(Transform window)
        {
            if (m_inspector == window)
            {
                m_inspector = null;
                UpdateToogleState(m_inspectorToggle, false, OnInspectorToggleValueChanged);
            }
            else if (m_hierarchy == window)
            {
                m_hierarchy = null;
                UpdateToogleState(m_hierarchyToggle, false, OnHierarchyToggleValueChanged);
            }
            else if (m_2d == window)
            {
                m_2d = null;
                UpdateToogleState(m_2dToggle, false, On2DToggleValueChanged);
            }
        }

        /// <summary>
        /// After a layout is rebuilt, the caches are reloaded from the window manager. m_2d is
        /// replaced only when two or more scene windows exist; with fewer, it keeps its earlier
        /// reference.
        /// </summary>
        private void OnAfterLayout(IWindowManager wm)
        {
            m_inspector = m_wm.GetWindow("inspector");
            m_hierarchy = m_wm.GetWindow("hierarchy");
            Transform[] views = m_wm.GetWindows(RuntimeWindowType.Scene.ToString());
            if (views.Length > 1)
            {
                m_2d = views[1];
                if (m_2dToggle != null)
                {
                    m_2dToggle.isOn = m_2d != null;
                }
            }
            // These toggles are set silently, so the refreshed state doesn't create or destroy
            // windows.
            UpdateToogleState(m_hierarchyToggle, m_hierarchy != null, OnHierarchyToggleValueChanged);
            UpdateToogleState(m_inspectorToggle, m_inspector != null, OnInspectorToggleValueChanged);
            UpdateToogleState(m_2dToggle, m_2d != null, On2DToggleValueChanged);

            if (m_2d != null)
            {
                Initialize2DView();
            }
        }

        /// <summary>
        /// Sets a toggle without running the given handler: the listener is removed, isOn is
        /// changed, and the listener is added back. The listener ends up attached even if it wasn't
        /// attached before, and a null toggle is a no-op.
        /// </summary>
        void UpdateToogleState(Toggle toogle, bool value, UnityAction<bool> action)
        {
            if (toogle != null && toogle.onValueChanged != null)
            {
                toogle.onValueChanged.RemoveListener(action);
                toogle.isOn = value;
                toogle.onValueChanged.AddListener(action);
            }
        }

        /// <summary>
        /// Turning the toggle on opens the inspector in a new region split to the right at 0.3, or
        /// activates the existing one. Turning it off destroys the window and forces a layout pass.
        /// This handler doesn't clear m_inspector; OnWindowDestroyed does that when the window
        /// manager reports the window gone.
        /// </summary>
        private void OnInspectorToggleValueChanged(bool value)
        {
            if (value)
            {
                if (m_inspector == null)
                {
                    m_inspector = m_wm.CreateWindow("inspector", false, RegionSplitType.Right, 0.3f, null);
                }
                else
                {
                    m_wm.ActivateWindow("inspector");
                }
            }
            else
            {
                if (m_inspector != null)
                {
                    m_wm.DestroyWindow(m_inspector);
                    m_wm.ForceLayoutUpdate();
                }
            }
        }

        /// <summary>
        /// Same pattern as the inspector toggle, applied to the hierarchy window.
        /// </summary>
        private void OnHierarchyToggleValueChanged(bool value)
        {
            if (value)
            {
                if (m_hierarchy == null)
                {
                    m_hierarchy = m_wm.CreateWindow("hierarchy", false, RegionSplitType.Right, 0.3f, null);
                }
                else
                {
                    m_wm.ActivateWindow("hierarchy");
                }
            }
            else
            {
                if (m_hierarchy != null)
                {
                    m_wm.DestroyWindow(m_hierarchy);
                    m_wm.ForceLayoutUpdate();
                }
            }
        }

        /// <summary>
        /// Adds a second scene window split to the right of the main one, which is passed as the
        /// reference window. Activation and destruction use the cached transform rather than a
        /// name, because both scene windows share the "scene" name.
        /// </summary>
        private void On2DToggleValueChanged(bool value)
        {
            if (value)
            {
                if (m_2d == null)
                {
                    Transform sceneView = m_wm.GetWindow("scene");
                    m_2d = m_wm.CreateWindow("scene", false, RegionSplitType.Right, 0.3f, sceneView);
                }
                else
                {
                    m_wm.ActivateWindow(m_2d);
                }
            }
            else
            {
                if (m_2d != null)
                {
                    m_wm.DestroyWindow(m_2d);
                    m_wm.ForceLayoutUpdate();
                }
            }
        }


        /// <summary>
        /// Turns m_2d into a fixed 2D view. Its tab can't be closed or dragged, its region header
        /// is hidden, and scene-view override and context-menu components are added. The method
        /// expects m_2d to be set and to have a tab, region, RuntimeWindow, scene component and
        /// shading dropdown.
        /// </summary>
        private void Initialize2DView()
        {
            Tab tab = Region.FindTab(m_2d);
            tab.CanClose = false;
            tab.CanDrag = false;
            Region region = m_2d.GetComponentInParent<Region>();
            region.IsHeaderVisible = false;
            m_2d.gameObject.AddComponent<SceneViewOverride>();
            m_2d.gameObject.AddComponent<SceneViewContextMenuHandler>();

            RuntimeWindow window = m_2d.GetComponent<RuntimeWindow>();

            // Wireframe is forced on. A WireframeOverride is also added when the toggle exists but
            // hasn't started yet, or when there is no usable toggle.
            WireframeToggle wireToggle = window.GetComponentInChildren<WireframeToggle>(true);
            if (wireToggle != null && wireToggle.Toggle != null)
            {
                wireToggle.Toggle.isOn = true;
                if (!wireToggle.IsStarted)
                {
                    window.gameObject.AddComponent<WireframeOverride>();
                }
            }
            else
            {
                window.gameObject.AddComponent<WireframeOverride>();
            }

            // The camera looks at the origin from 500 units straight up, orthographic with size 5.
            // Rotation and free movement are disabled, and zooming changes only the orthographic
            // size, so the view stays flat.
            IRuntimeSceneComponent sceneComponent = window.IOCContainer.Resolve<IRuntimeSceneComponent>();
            sceneComponent.ChangeOrthographicSizeOnly = true;
            sceneComponent.IsSceneGizmoEnabled = false;
            sceneComponent.Pivot = Vector3.zero;
            sceneComponent.CameraPosition = Vector3.up * 500;
            sceneComponent.IsOrthographic = true;
            sceneComponent.OrthographicSize = 5;
            sceneComponent.CanRotate = false;
            sceneComponent.CanFreeMove = false;

            // The clone is parented to the window and stretched to fill it.
            if (m_sceneGizmo2DPrefab != null)
            {
                RectTransform sceneGispmo2DClone = GameObject.Instantiate(m_sceneGizmo2DPrefab, window.transform);
                sceneGispmo2DClone.Stretch();
            }

            // Selects the first shading option in the 2D view's dropdown.
            ViewportShadingDropdown viewportShadingDropdown = m_2d.GetComponentInChildren<ViewportShadingDropdown>();
            viewportShadingDropdown.Value = 0;
        }

        /// <summary>
        /// Toggle-to-tool direction. On means additive selection, local pivot rotation and center
        /// pivot mode in these three handlers; off means Single, Global and Pivot.
        /// </summary>
        private void OnSelectionModeChanged(bool value)
        {
            IRTE rte = IOC.Resolve<IRTE>();
            rte.Tools.SelectionMode = value ? SelectionMode.Additive : SelectionMode.Single;
        }

        private void OnPivotRotationChanged(bool value)
        {
            IRTE rte = IOC.Resolve<IRTE>();
            rte.Tools.PivotRotation = value ? RuntimePivotRotation.Local : RuntimePivotRotation.Global;
        }

        private void OnPivotModeChanged(bool value)
        {
            IRTE rte = IOC.Resolve<IRTE>();
            rte.Tools.PivotMode = value ? RuntimePivotMode.Center : RuntimePivotMode.Pivot;
        }

        /// <summary>
        /// Tool-to-toggle direction for the same three settings. When the value changes, setting
        /// isOn runs the toggle's listener, which writes the same value back to the tools.
        /// </summary>
        private void OnSelectionModeChanged()
        {
            if (m_selectionModeToggle != null)
            {
                m_selectionModeToggle.isOn = m_rte.Tools.SelectionMode == SelectionMode.Additive;
            }
        }

        private void OnPivotRotationChanged()
        {
            if (m_pivotRotationToggle != null)
            {
                m_pivotRotationToggle.isOn = m_rte.Tools.PivotRotation == RuntimePivotRotation.Local;
            }
        }

        private void OnPivotModeChanged()
        {
            if (m_pivotModeToggle != null)
            {
                m_pivotModeToggle.isOn = m_rte.Tools.PivotMode == RuntimePivotMode.Center;
            }
        }

        /// <summary>
        /// Mirrors the unit snapping flag onto the grid toggle whenever snapping changes.
        /// </summary>
        private void OnSnappingChanged()
        {
            IRTE rte = IOC.Resolve<IRTE>();
            m_gridToggle.isOn = rte.Tools.UnitSnapping;
        }

        private void OnGridSnappingChanged(bool value)
        {
            IRTE rte = IOC.Resolve<IRTE>();
            rte.Tools.UnitSnapping = value;
        }

        private void OnOrbitToggleValueChanged(bool value)
        {
            SetIsInOrbitMode(value);
        }

        /// <summary>
        /// Any tool other than View switches the orbit toggle off, which through its listener also
        /// turns orbit mode off.
        /// </summary>
        private void OnToolChanged()
        {
            if (m_rte.Tools.Current != RuntimeTool.View)
            {
                m_orbitToggle.isOn = false;
            }
        }

        /// <summary>
        /// Acts on the first RuntimeSceneInputOverride found among loaded objects. Without one, the
        /// call does nothing.
        /// </summary>
        private static void SetIsInOrbitMode(bool value)
        {
            RuntimeSceneInputOverride sceneInput = Object.FindObjectOfType<RuntimeSceneInputOverride>();
            if (sceneInput != null)
            {
                sceneInput.IsInOrbitMode = value;
            }
        }

        /// <summary>
        /// Opens the settings dialog. Both callbacks are empty, so confirming or cancelling runs no
        /// extra code.
        /// </summary>
        private void OnSettingsClick()
        {
            IWindowManager wm = IOC.Resolve<IWindowManager>();
            wm.CreateDialogWindow("settings", "Settings", (sender, args) => { }, (sender, args) => { }, 250, 250, 700, 400, true);
        }

        /// <summary>
        /// Keeps a single trailing "*" on the scene name while the editor state is dirty. For
        /// example, "Untitled" becomes "Untitled*" when dirty and goes back to "Untitled" when
        /// clean; a repeated dirty event doesn't add a second star.
        /// </summary>
        private void OnIsDirtyChanged()
        {
            if (m_sceneNameText == null)
            {
                return;
            }

            if (m_editorState == null)
            {
                Debug.LogWarning("Editor State is null");
                return;
            }

            if (m_editorState.IsDirty)
            {
                if (!m_sceneNameText.text.EndsWith("*"))
                {
                    m_sceneNameText.text += "*";
                }
            }
            else
            {
                if (m_sceneNameText.text.EndsWith("*"))
                {
                    m_sceneNameText.text = m_sceneNameText.text.Substring(0, m_sceneNameText.text.Length - 1);
                }
            }
        }
    }
}
