/*
 * Runs a left-side editor toolbar. It keeps five radio-style transform toggles (view, move,
 * rotate, scale, rect) matched to the runtime editor's current tool, enables undo/redo from the
 * undo stack, and opens, activates or destroys docked tool windows as their toggles change. Init
 * subscribes to editor, window-manager, undo and UI events and OnDisable removes them; Init runs
 * from Start and again on every later OnEnable. Window-manager callbacks update the cached window
 * Transforms and set toggles through UpdateToogleState, so those changes never re-run the window
 * handlers. The m_handleValueChange flag blocks re-entry while one tool toggle switches the others
 * off.
 */
using System.Collections;
using System.Collections.Generic;
using Battlehub.ProBuilderIntegration;
using Battlehub.RTBuilder;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTHandles;
using Battlehub.RTTerrain;
using Battlehub.UIControls.DockPanels;
using UnityEngine;
using UnityEngine.UI;

namespace VALRARIX
{
    /// <summary>
    /// Any serialized reference may be left unassigned, and Init and OnDisable check each one. The
    /// tool-toggle handlers and SetToMoveTool use all five transform toggles directly, so those
    /// toggles must be assigned whenever the handlers run.
    /// </summary>
    public class LeftToolbar : MonoBehaviour
    {
        [SerializeField]
        private Toggle m_viewToggle = null;
        [SerializeField]
        private Toggle m_moveToggle = null;
        [SerializeField]
        private Toggle m_rotateToggle = null;
        [SerializeField]
        private Toggle m_scaleToggle = null;
        [SerializeField]
        private Toggle m_rectToggle = null;
        [SerializeField]
        private Button m_btnUndo = null;
        [SerializeField]
        private Button m_btnRedo = null;

        [SerializeField]
        private Toggle m_terrainToggle = null;
        [SerializeField]
        private Toggle m_proBuilderToggle = null;
        /// <summary>
        /// Init turns this toggle off, rewrites its tooltip and hides its GameObject.
        /// </summary>
        [SerializeField]
        private Toggle m_wallToolToggle = null;
        /// <summary>
        /// Init turns this toggle off, rewrites its tooltip and hides its GameObject.
        /// </summary>
        [SerializeField]
        private Toggle m_outdoorSpacesToggle = null;
        [SerializeField]
        private Toggle m_uvEditorToggle = null;
        [SerializeField]
        private Toggle m_meshDeformerToggle = null;

        [SerializeField]
        private Toggle m_cameraAnimationToggle = null;

        /// <summary>
        /// Editor services for tools, undo, selection and scene events. It is resolved in Init, and
        /// most handlers use it without a null check.
        /// </summary>
        private IRuntimeEditor m_editor;
        private IWindowManager m_wm;

        /// <summary>
        /// Open window roots, or null when that window is closed. They are filled by GetWindow in
        /// Init and OnAfterLayout, set by OnWindowCreated and cleared by OnWindowDestroyed. The
        /// handlers use null to choose between creating a window and activating an open one.
        /// </summary>
        private Transform m_terrainEditor;
        private Transform m_proBuilder;
        private Transform m_meshDefromer;
        private Transform m_cameraAnimation;

        /// <summary>
        /// While this is false, the tool-toggle handlers and OnRuntimeToolChanged return at once.
        /// It is cleared around bulk isOn writes so that turning the other toggles off does not
        /// call back into them and change the current tool.
        /// </summary>
        private bool m_handleValueChange = true;

        private IProBuilderTool m_proBuilderTool;
        /// <summary>
        /// Unity calls OnEnable before Start on the first activation. This flag makes that first
        /// OnEnable skip Init, so Init runs once from Start and then again on each re-enable after
        /// OnDisable has unsubscribed everything.
        /// </summary>
        private bool m_isStarted;
        private void Start()
        {
            m_isStarted = true;
            Init();
            
        }

        private void OnEnable()
        {
            if(m_isStarted)
            {
                // Re-subscribes after a disable, because OnDisable removed every handler that Init
                // added.
                Init();
            }
        }

        private void Init()
        {
            m_editor = IOC.Resolve<IRuntimeEditor>();
            m_wm = IOC.Resolve<IWindowManager>();
            m_wm = IOC.Resolve<IWindowManager>();
            // Each subscription here has a matching removal in OnDisable. Running Init twice
            // without OnDisable in between would subscribe twice.
            m_wm.WindowCreated += OnWindowCreated;
            m_wm.WindowDestroyed += OnWindowDestroyed;
            m_wm.AfterLayout += OnAfterLayout;

            // Init reads which windows already exist. A null result means closed, and the toggle
            // states set below follow from it.
            m_terrainEditor = m_wm.GetWindow("TerrainEditor");
            m_proBuilder = m_wm.GetWindow("ProBuilder");
            m_meshDefromer = m_wm.GetWindow("MeshDeformer");
            m_cameraAnimation = m_wm.GetWindow("CameraAnimation");

            // Runs before any toggle listener is attached in this pass, so matching the transform
            // toggles to the current tool does not trigger their handlers.
            OnRuntimeToolChanged();

            // Reads m_editor.Undo, so this call needs an editor to have been resolved.
            UpdateUndoRedoButtonsState();

            if (m_editor != null)
            {
                m_editor.Tools.ToolChanged += OnRuntimeToolChanged;
                m_editor.Undo.UndoCompleted += OnUndoCompleted;
                m_editor.Undo.RedoCompleted += OnRedoCompleted;
                m_editor.Undo.StateChanged += OnStateChanged;

                m_editor.SceneLoading += OnSceneLoading;
                m_editor.SceneLoaded += OnSceneLoaded;
                m_editor.SceneSaved += OnSceneSaved;
            }
            m_proBuilderTool = IOC.Resolve<IProBuilderTool>();
            if(m_proBuilderTool != null)
            {
                m_proBuilderTool.CustomToolChanged += OnProBuilderCustomToolChanged;
            }
            if (m_btnUndo != null)
            {
                m_btnUndo.onClick.AddListener(OnUndoClick);
            }
            if (m_btnRedo != null)
            {
                m_btnRedo.onClick.AddListener(OnRedoClick);
            }

            if (m_viewToggle != null)
            {
                m_viewToggle.onValueChanged.AddListener(OnViewToggleValueChanged);
            }
            if (m_moveToggle != null)
            {
                m_moveToggle.onValueChanged.AddListener(OnMoveToggleValueChanged);
            }
            if (m_rotateToggle != null)
            {
                m_rotateToggle.onValueChanged.AddListener(OnRotateToggleValueChanged);
            }
            if (m_scaleToggle != null)
            {
                m_scaleToggle.onValueChanged.AddListener(OnScaleToggleValueChanged);
            }
            if (m_rectToggle != null)
            {
                m_rectToggle.onValueChanged.AddListener(OnRectToggleValueChanged);
            }

            if (m_terrainToggle != null)
            {
                // isOn is set before AddListener. That way the initial state only shows whether
                // the window exists and does not open or destroy one.
                m_terrainToggle.isOn = m_terrainEditor != null;
                m_terrainToggle.onValueChanged.AddListener(OnTerrainToggleValueChanged);
            }
            if (m_proBuilderToggle != null)
            {
                m_proBuilderToggle.isOn = m_proBuilder != null;
                m_proBuilderToggle.onValueChanged.AddListener(OnProBuilderToggleValueChanged);
            }
            if (m_uvEditorToggle != null)
            {
                m_uvEditorToggle.onValueChanged.AddListener(OnUVEditorToggleValueChanged);
            }
            if (m_meshDeformerToggle != null)
            {
                m_meshDeformerToggle.isOn = m_meshDefromer!= null;
                m_meshDeformerToggle.onValueChanged.AddListener(OnMeshDeformerToggleValueChanged);
            }
            if (m_cameraAnimationToggle != null)
            {
                m_cameraAnimationToggle.isOn = m_cameraAnimation != null;
                m_cameraAnimationToggle.onValueChanged.AddListener(OnCameraAnimationValueChanged);
            }

            if (m_wallToolToggle != null)
            {
                m_wallToolToggle.enabled = false;
                m_wallToolToggle.GetComponent<Battlehub.UIControls.TooltipControl.Tooltip>().Text = "Wall Tool (Disabled - will appear in a new update)";
                m_wallToolToggle.gameObject.SetActive(false);
            }

            if (m_outdoorSpacesToggle != null)
            {
                m_outdoorSpacesToggle.enabled = false;
                m_outdoorSpacesToggle.GetComponent<Battlehub.UIControls.TooltipControl.Tooltip>().Text = "Outdoor Spaces Tool (Disabled - will appear in a new update)";
                m_outdoorSpacesToggle.gameObject.SetActive(false);
            }

            // Any stored value other than 1 hides the advanced tools, and so does a missing key,
            // because the default is 0. The check runs after the listeners are attached, so it has
            // to detach them again.
            if (PlayerPrefs.GetInt("VALRARIX.Settings.IsAdvancedModeEnabled", 0) != 1)
            {
                //DIsable Advanced Mode Tools
                if (m_proBuilderToggle != null)
                {
                    // Removing the listener just added means the hidden toggle cannot open the
                    // builder window, even if isOn is changed from code.
                    m_proBuilderToggle.onValueChanged.RemoveListener(OnProBuilderToggleValueChanged);
                    m_proBuilderToggle.enabled = false;
                    m_proBuilderToggle.GetComponent<Battlehub.UIControls.TooltipControl.Tooltip>().Text = "Builder Tools (Disabled - enable in Settings->Advanced Mode)";
                    m_proBuilderToggle.gameObject.SetActive(false);
                }

                if (m_meshDeformerToggle != null)
                {
                    m_meshDeformerToggle.onValueChanged.RemoveListener(OnMeshDeformerToggleValueChanged);
                    m_meshDeformerToggle.enabled = false;
                    m_meshDeformerToggle.GetComponent<Battlehub.UIControls.TooltipControl.Tooltip>().Text = "Spline Tool (Disabled - enable in Settings->Advanced Mode)";
                    m_meshDeformerToggle.gameObject.SetActive(false);
                }

                // Without advanced mode, Init also turns off the scene gizmo on the Scene window's
                // component. Any missing service, window or component along the way is skipped.
                IRTE rte = IOC.Resolve<IRTE>();
                if (rte != null)
                {
                    RuntimeWindow window = rte.GetWindow(RuntimeWindowType.Scene);
                    if (window != null)
                    {
                        IRuntimeSceneComponent sceneComponent = window.IOCContainer.Resolve<IRuntimeSceneComponent>();
                        if (sceneComponent != null)
                        {
                            sceneComponent.IsSceneGizmoEnabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reverses Init's subscriptions so the events do not keep calling this disabled component.
        /// Init subscribes again on the next enable.
        /// </summary>
        private void OnDisable()
        {
            if (m_wm != null)
            {
                m_wm.WindowCreated -= OnWindowCreated;
                m_wm.WindowDestroyed -= OnWindowDestroyed;
                m_wm.AfterLayout -= OnAfterLayout;
            }
            if (m_editor != null)
            {
                m_editor.Tools.ToolChanged -= OnRuntimeToolChanged;
                m_editor.Undo.UndoCompleted -= OnUndoCompleted;
                m_editor.Undo.RedoCompleted -= OnRedoCompleted;
                m_editor.Undo.StateChanged -= OnStateChanged;

                m_editor.SceneLoading -= OnSceneLoading;
                m_editor.SceneLoaded -= OnSceneLoaded;
                m_editor.SceneSaved -= OnSceneSaved;
            }
            if (m_proBuilderTool != null)
            {
                m_proBuilderTool.CustomToolChanged -= OnProBuilderCustomToolChanged;
            }

            if (m_btnUndo != null)
            {
                m_btnUndo.onClick.RemoveListener(OnUndoClick);
            }
            if (m_btnRedo != null)
            {
                m_btnRedo.onClick.RemoveListener(OnRedoClick);
            }

            if (m_viewToggle != null)
            {
                m_viewToggle.onValueChanged.RemoveListener(OnViewToggleValueChanged);
            }
            if (m_moveToggle != null)
            {
                m_moveToggle.onValueChanged.RemoveListener(OnMoveToggleValueChanged);
            }
            if (m_rotateToggle != null)
            {
                m_rotateToggle.onValueChanged.RemoveListener(OnRotateToggleValueChanged);
            }
            if (m_scaleToggle != null)
            {
                m_scaleToggle.onValueChanged.RemoveListener(OnScaleToggleValueChanged);
            }
            if (m_rectToggle != null)
            {
                m_rectToggle.onValueChanged.RemoveListener(OnRectToggleValueChanged);
            }

            if (m_terrainToggle != null)
            {
                m_terrainToggle.onValueChanged.RemoveListener(OnTerrainToggleValueChanged);
            }
            if (m_proBuilderToggle != null)
            {
                m_proBuilderToggle.onValueChanged.RemoveListener(OnProBuilderToggleValueChanged);
            }
            if (m_wallToolToggle != null)
            {
                m_wallToolToggle.onValueChanged.RemoveListener(OnWallToolToggleValueChanged);
            }
            if (m_outdoorSpacesToggle != null)
            {
                m_outdoorSpacesToggle.onValueChanged.RemoveListener(OnOutdoorSpacesToggleValueChanged);
            }
            if (m_uvEditorToggle != null)
            {
                m_uvEditorToggle.onValueChanged.RemoveListener(OnUVEditorToggleValueChanged);
            }
            if (m_meshDeformerToggle != null)
            {
                m_meshDeformerToggle.onValueChanged.RemoveListener(OnMeshDeformerToggleValueChanged);
            }
            if (m_cameraAnimationToggle != null)
            {
                m_cameraAnimationToggle.onValueChanged.RemoveListener(OnCameraAnimationValueChanged);
            }

        }

        /// <summary>
        /// Makes the buttons clickable only when the undo system reports an action to undo or redo.
        /// Every undo and scene event below ends up here.
        /// </summary>
        private void UpdateUndoRedoButtonsState()
        {
            if (m_btnUndo != null)
            {
                m_btnUndo.interactable = m_editor.Undo.CanUndo;
            }
            if (m_btnRedo != null)
            {
                m_btnRedo.interactable = m_editor.Undo.CanRedo;
            }
        }

        /// <summary>
        /// The button stays clickable only while CanUndo was true at the last refresh.
        /// UndoCompleted then refreshes both buttons.
        /// </summary>
        private void OnUndoClick()
        {
            m_editor.Undo.Undo();
        }

        private void OnRedoClick()
        {
            m_editor.Undo.Redo();
        }

        /// <summary>
        /// StateChanged, UndoCompleted, RedoCompleted, SceneSaved and SceneLoaded all only refresh
        /// the two buttons.
        /// </summary>
        private void OnStateChanged()
        {
            UpdateUndoRedoButtonsState();
        }

        private void OnRedoCompleted()
        {
            UpdateUndoRedoButtonsState();
        }

        private void OnUndoCompleted()
        {
            UpdateUndoRedoButtonsState();
        }

        private void OnSceneSaved()
        {
            UpdateUndoRedoButtonsState();
        }

        private void OnSceneLoaded()
        {
            UpdateUndoRedoButtonsState();
        }

        /// <summary>
        /// Sets each transform toggle to whether its tool is now current. With listeners attached,
        /// each isOn change runs that toggle's handler. For example, if the tool becomes Scale, the
        /// view, move and rotate toggles go false, and their handlers do nothing because their tool
        /// is not current. Then scale goes true and its handler turns the rest off under the guard.
        /// </summary>
        private void OnRuntimeToolChanged()
        {
            // Skips the update while a toggle handler is switching the other toggles off, so the
            // two sides do not drive each other.
            if(!m_handleValueChange)
            {
                return;
            }

            if (m_viewToggle != null)
            {
                m_viewToggle.isOn = m_editor.Tools.Current == RuntimeTool.View;
            }
            if (m_moveToggle != null)
            {
                m_moveToggle.isOn = m_editor.Tools.Current == RuntimeTool.Move;
            }
            if (m_rotateToggle != null)
            {
                m_rotateToggle.isOn = m_editor.Tools.Current == RuntimeTool.Rotate;
            }
            if (m_scaleToggle != null)
            {
                m_scaleToggle.isOn = m_editor.Tools.Current == RuntimeTool.Scale;
            }
            if (m_rectToggle != null)
            {
                m_rectToggle.isOn = m_editor.Tools.Current == RuntimeTool.Rect;
            }
        }

        /// <summary>
        /// Radio behaviour. Switching on makes View the current tool and clears the other four
        /// under the guard. Switching off while View is still current turns the toggle back on, so
        /// clicking the active tool cannot leave every toggle off. That re-check runs the true
        /// branch again.
        /// </summary>
        private void OnViewToggleValueChanged(bool value)
        {
            if (!m_handleValueChange)
            {
                return;
            }

            if (value)
            {
                m_editor.Tools.Current = RuntimeTool.View;

                // Without the guard, each isOn = false would run that toggle's handler, which
                // would check the current tool and could reassert itself.
                m_handleValueChange = false;
                m_rotateToggle.isOn = false;
                m_scaleToggle.isOn = false;
                m_rectToggle.isOn = false;
                m_moveToggle.isOn = false;
                m_handleValueChange = true;
            }
            else
            {
                // This happens when the user clicks the active toggle. When another tool's handler
                // clears this toggle, the guard has already returned early.
                if (m_editor.Tools.Current == RuntimeTool.View)
                {
                    m_viewToggle.isOn = true;
                }
            }
        }

        /// <summary>
        /// Same radio pattern as OnViewToggleValueChanged, for the Move tool.
        /// </summary>
        private void OnMoveToggleValueChanged(bool value)
        {
            if (!m_handleValueChange)
            {
                return;
            }

            if (value)
            {
                m_editor.Tools.Current = RuntimeTool.Move;

                m_handleValueChange = false;
                m_rotateToggle.isOn = false;
                m_scaleToggle.isOn = false;
                m_rectToggle.isOn = false;
                m_viewToggle.isOn = false;
                m_handleValueChange = true;
            }
            else
            {
                if (m_editor.Tools.Current == RuntimeTool.Move)
                {
                    m_moveToggle.isOn = true;
                }
            }
        }

        /// <summary>
        /// Same radio pattern as OnViewToggleValueChanged, for the Rotate tool.
        /// </summary>
        private void OnRotateToggleValueChanged(bool value)
        {
            if (!m_handleValueChange)
            {
                return;
            }

            if (value)
            {
                m_editor.Tools.Current = RuntimeTool.Rotate;

                m_handleValueChange = false;
                m_viewToggle.isOn = false;
                m_scaleToggle.isOn = false;
                m_rectToggle.isOn = false;
                m_moveToggle.isOn = false;
                m_handleValueChange = true;
            }
            else
            {
                if (m_editor.Tools.Current == RuntimeTool.Rotate)
                {
                    m_rotateToggle.isOn = true;
                }
            }
        }

        /// <summary>
        /// Same radio pattern as OnViewToggleValueChanged, for the Scale tool.
        /// </summary>
        private void OnScaleToggleValueChanged(bool value)
        {
            if (!m_handleValueChange)
            {
                return;
            }

            if (value)
            {
                m_editor.Tools.Current = RuntimeTool.Scale;

                m_handleValueChange = false;
                m_viewToggle.isOn = false;
                m_rotateToggle.isOn = false;
                m_rectToggle.isOn = false;
                m_moveToggle.isOn = false;
                m_handleValueChange = true;
            }
            else
            {
                if (m_editor.Tools.Current == RuntimeTool.Scale)
                {
                    m_scaleToggle.isOn = true;
                }
            }
        }

        /// <summary>
        /// Same radio pattern as OnViewToggleValueChanged, for the Rect tool.
        /// </summary>
        private void OnRectToggleValueChanged(bool value)
        {
            if (!m_handleValueChange)
            {
                return;
            }

            if (value)
            {
                m_editor.Tools.Current = RuntimeTool.Rect;

                m_handleValueChange = false;
                m_viewToggle.isOn = false;
                m_rotateToggle.isOn = false;
                m_moveToggle.isOn = false;
                m_scaleToggle.isOn = false;
                m_handleValueChange = true;
            }
            else
            {
                if (m_editor.Tools.Current == RuntimeTool.Rect)
                {
                    m_rectToggle.isOn = true;
                }
            }
        }

        /// <summary>
        /// Does nothing. It is subscribed and unsubscribed together with the other scene events.
        /// </summary>
        private void OnSceneLoading()
        {

        }

        /// <summary>
        /// When switched on, this creates the terrain window if it is not cached, or brings the
        /// cached one to the front. Creating it also switches to the Move tool and selects the
        /// active terrain if there is one. When switched off, it destroys the cached window.
        /// m_terrainEditor is cleared in OnWindowDestroyed, not here.
        /// </summary>
        private void OnTerrainToggleValueChanged(bool value)
        {
            if (value)
            {
                if (m_terrainEditor == null)
                {
                    Transform previousTerrainWindow = null;
                    m_terrainEditor = m_wm.CreateWindow("TerrainEditor", false, RegionSplitType.Left, 0.2f, previousTerrainWindow);
                    SetToMoveTool();
                    if (Terrain.activeTerrain != null)
                    {
                        // Selects the scene's active terrain so the new window has a target. If
                        // there is no active terrain, the selection is left unchanged.
                        m_editor.Selection.activeGameObject = Terrain.activeTerrain.gameObject;
                    }
                }
                else
                {
                    m_wm.ActivateWindow("TerrainEditor");
                }
            }
            else
            {
                if (m_terrainEditor != null)
                {
                    m_wm.DestroyWindow(m_terrainEditor);
                }
            }
        }

        /// <summary>
        /// When switched on, this creates or activates the builder window and forces the UV editor
        /// toggle off, whose handler only logs. When switched off, it schedules the window's
        /// destruction instead of destroying it right away.
        /// </summary>
        private void OnProBuilderToggleValueChanged(bool value)
        {
            if (value)
            {
                if (m_proBuilder == null)
                {
                    m_proBuilder = m_wm.CreateWindow("ProBuilder", false, RegionSplitType.Left, 0.2f, null);
                    SetToMoveTool();
                }
                else
                {
                    m_wm.ActivateWindow("ProBuilder");
                }
                if (value)
                {
                    m_uvEditorToggle.isOn = false;
                }
            }
            else
            {
                // Runs on the editor's coroutine host. The window is destroyed after the current
                // frame has finished rendering.
                m_editor.StartCoroutine(CoDestroy());
            }
        }

        /// <summary>
        /// Checks m_proBuilder again after the wait, because OnWindowDestroyed may have cleared it
        /// in the meantime.
        /// </summary>
        IEnumerator CoDestroy()
        {
            yield return new WaitForEndOfFrame();
            if (m_proBuilder != null)
            {
                m_wm.DestroyWindow(m_proBuilder);
            }
        }

        /// <summary>
        /// Returns the localized wall-tool name, falling back to "Wall". Custom tools are looked up
        /// and compared by this string, so every check must use the same localization.
        /// </summary>
        private static string GetWallToolName()
        {
            return Battlehub.ILocalizationExt.GetString(IOC.Resolve<Battlehub.ILocalization>(), "ID_VALRARIX_RTBuilder_View_Wall", "Wall");
        }

        /// <summary>
        /// Shows the toggle as on only when the builder window is open and the builder's current
        /// custom tool has the wall tool's name.
        /// </summary>
        private void RefreshWallToolToogle()
        {
            IProBuilderTool tool = IOC.Resolve<IProBuilderTool>();
            string toolName = GetWallToolName();
            m_wallToolToggle.isOn = m_proBuilder != null && tool.CustomTool == toolName;
        }

        /// <summary>
        /// First clears any custom tool and leaves Shape mode, whatever the value. When switched
        /// on, it opens the builder, gets the wall tool's common commands and runs one child of the
        /// first command, chosen by the current selection. The first command must have at least
        /// three children.
        /// </summary>
        private void OnWallToolToggleValueChanged(bool value)
        {
            IProBuilderTool tool = IOC.Resolve<IProBuilderTool>();
            tool.CustomTool = null;
            if (tool.Mode == ProBuilderToolMode.Shape)
            {
                tool.Mode = ProBuilderToolMode.Default;
            }


            if (value)
            {
                // Turning this toggle on runs OnProBuilderToggleValueChanged, which creates
                // m_proBuilder if it is missing. The ProBuilderize call below depends on that.
                m_proBuilderToggle.isOn = true;

                
                string toolName = GetWallToolName();

                IProBuilderCustomTool customTool = tool.GetCustomTool(toolName);
                List<ToolCmd> toolCmds = new List<ToolCmd>();
                customTool.GetCommonCommands(toolCmds);

                // Case trace: nothing selected, or a terrain, runs child 0. An object with PBWall
                // and exactly one PBComplexShape runs child 1. A plain object is given a PBMesh if
                // it lacks one; with no PBComplexShape it runs child 2, otherwise child 0.
                if (m_editor.Selection.activeGameObject == null || m_editor.Selection.activeGameObject.GetComponent<Terrain>() != null)
                {
                    toolCmds[0].Children[0].Run();
                    return;
                }

                // Both parts of the test must hold. A PBWall with two PBComplexShape components
                // fails it and falls through to the later checks.
                if (m_editor.Selection.activeGameObject.GetComponent<PBWall>() != null && m_editor.Selection.activeGameObject.GetComponents<PBComplexShape>().Length == 1)
                {
                    toolCmds[0].Children[1].Run();
                    return;
                }

                // Builderizes the selection through the builder view found under m_proBuilder,
                // including inactive children. The complex-shape check then runs on the same
                // object.
                if (m_editor.Selection.activeGameObject.GetComponent<PBMesh>() == null)
                {
                    m_proBuilder.GetComponentInChildren<ProBuilderView>().ProBuilderize();
                }

                if (m_editor.Selection.activeGameObject.GetComponents<PBComplexShape>().Length == 0)
                {
                    toolCmds[0].Children[2].Run();
                    return;
                }

                toolCmds[0].Children[0].Run();
            }
        }

        private static string GetOutdoorSpacesToolName()
        {
            return Battlehub.ILocalizationExt.GetString(IOC.Resolve<Battlehub.ILocalization>(), "ID_VALRARIX_RTBuilder_View_OutdoorSpace", "Outdoor Space");
        }

        private void RefreshOutdoorSpacesToogle()
        {
            IProBuilderTool tool = IOC.Resolve<IProBuilderTool>();
            string toolName = GetOutdoorSpacesToolName();
            m_outdoorSpacesToggle.isOn = m_proBuilder != null && tool.CustomTool == toolName;
        }

        /// <summary>
        /// Same opening steps as the wall tool, for the outdoor-space tool, but only two cases. An
        /// object with PBOutdoorSpace and exactly one PBComplexShape runs child 1, and every other
        /// selection, including none or a terrain, runs child 0.
        /// </summary>
        private void OnOutdoorSpacesToggleValueChanged(bool value)
        {
            IProBuilderTool tool = IOC.Resolve<IProBuilderTool>();
            tool.CustomTool = null;
            if (tool.Mode == ProBuilderToolMode.Shape)
            {
                tool.Mode = ProBuilderToolMode.Default;
            }


            if (value)
            {
                m_proBuilderToggle.isOn = true;


                string toolName = GetOutdoorSpacesToolName();

                IProBuilderCustomTool customTool = tool.GetCustomTool(toolName);
                List<ToolCmd> toolCmds = new List<ToolCmd>();
                customTool.GetCommonCommands(toolCmds);

                if (m_editor.Selection.activeGameObject == null || m_editor.Selection.activeGameObject.GetComponent<Terrain>() != null)
                {
                    toolCmds[0].Children[0].Run();
                    return;
                }

                if (m_editor.Selection.activeGameObject.GetComponent<PBOutdoorSpace>() != null && m_editor.Selection.activeGameObject.GetComponents<PBComplexShape>().Length == 1)
                {
                    toolCmds[0].Children[1].Run();
                    return;
                }

                toolCmds[0].Children[0].Run();
            }
        }

        /// <summary>
        /// Compares the reported custom-tool name with both localized names and turns off the
        /// matching toggle. A name that matches neither changes nothing. Both toggles must be
        /// assigned when a matching name arrives.
        /// </summary>
        private void OnProBuilderCustomToolChanged(string name)
        {
            if (name == GetWallToolName())
            {
                m_wallToolToggle.isOn = false;
            }

            if (name == GetOutdoorSpacesToolName())
            {
                m_outdoorSpacesToggle.isOn = false;
            }
        }

        /// <summary>
        /// Only logs a warning and ignores the value. The builder toggle's handler still turns this
        /// toggle off.
        /// </summary>
        private void OnUVEditorToggleValueChanged(bool value)
        {
            Debug.LogWarning("Disabled");
        }

        /// <summary>
        /// Same create-or-activate and destroy pattern as the terrain toggle, for the mesh deformer
        /// window. It does not change the selection, and the field is cleared in OnWindowDestroyed.
        /// </summary>
        private void OnMeshDeformerToggleValueChanged(bool value)
        {
            if (value)
            {
                if (m_meshDefromer == null)
                {
                    m_meshDefromer = m_wm.CreateWindow("MeshDeformer", false, RegionSplitType.Left, 0.12f, null);
                    SetToMoveTool();
                }
                else
                {
                    m_wm.ActivateWindow("MeshDeformer");
                }
            }
            else
            {
                if (m_meshDefromer != null)
                {
                    m_wm.DestroyWindow(m_meshDefromer);
                }
            }
        }

        /// <summary>
        /// Same create-or-activate and destroy pattern as the terrain toggle, for the camera
        /// animation window. It does not change the selection.
        /// </summary>
        private void OnCameraAnimationValueChanged(bool value)
        {
            if (value)
            {
                if (m_cameraAnimation == null)
                {
                    Transform previousWindow = null;
                    m_cameraAnimation = m_wm.CreateWindow("CameraAnimation", false, RegionSplitType.Left, 0.12f, previousWindow);
                    SetToMoveTool();
                }
                else
                {
                    m_wm.ActivateWindow("CameraAnimation");
                }
            }
            else
            {
                if (m_cameraAnimation != null)
                {
                    m_wm.DestroyWindow(m_cameraAnimation);
                }
            }
        }

        /// <summary>
        /// Detects the kind of a newly created window by the view component under it, including
        /// inactive children. It then caches the window and turns the matching toggle on without
        /// running its handler, so windows opened by other code show on the toolbar. The checks run
        /// in order and the first match wins. A window matching none is ignored.
        /// </summary>
        private void OnWindowCreated(Transform window)
        {
            if (window.GetComponentInChildren<ProBuilderView>(true))
            {
                m_proBuilder = window;
                UpdateToogleState(m_proBuilderToggle, true, OnProBuilderToggleValueChanged);
            }
            else if (window.GetComponentInChildren<TerrainView>(true))
            {
                m_terrainEditor = window;
                UpdateToogleState(m_terrainToggle, true, OnTerrainToggleValueChanged);
            }
            else if (window.GetComponentInChildren<Battlehub.MeshDeformer3.MeshDeformerView>(true))
            {
                m_meshDefromer = window;
                UpdateToogleState(m_meshDeformerToggle, true, OnMeshDeformerToggleValueChanged);
            }
            else if (window.GetComponentInChildren<CameraAnimationSettingsPanel>(true))
            {
                m_cameraAnimation = window;
                UpdateToogleState(m_cameraAnimationToggle, true, OnCameraAnimationValueChanged);
            }
        }

        /// <summary>
        /// Matches the destroyed window against the cached Transforms and clears the first match.
        /// It then turns that toggle off silently, so the destroy handler does not run for a window
        /// that is already gone.
        /// </summary>
        private void OnWindowDestroyed(Transform window)
        {
            if (m_proBuilder == window)
            {
                m_proBuilder = null;
                UpdateToogleState(m_proBuilderToggle, false, OnProBuilderToggleValueChanged);
            }
            else if (m_terrainEditor == window)
            {
                m_terrainEditor = null;
                UpdateToogleState(m_terrainToggle, false, OnTerrainToggleValueChanged);
            }
            else if (m_meshDefromer == window)
            {
                m_meshDefromer = null;
                UpdateToogleState(m_meshDeformerToggle, false, OnMeshDeformerToggleValueChanged);
            }
            else if (m_cameraAnimation == window)
            {
                m_cameraAnimation = null;
                UpdateToogleState(m_cameraAnimationToggle, false, OnCameraAnimationValueChanged);
            }
        }

        /// <summary>
        /// A layout change may replace or remove any docked window. All four references are looked
        /// up again by name and the toggles are set silently to match.
        /// </summary>
        private void OnAfterLayout(IWindowManager obj)
        {
            m_terrainEditor = m_wm.GetWindow("TerrainEditor");
            m_proBuilder = m_wm.GetWindow("ProBuilder");
            m_meshDefromer = m_wm.GetWindow("MeshDeformer");
            m_cameraAnimation = m_wm.GetWindow("CameraAnimation");

            UpdateToogleState(m_terrainToggle, m_terrainEditor != null, OnTerrainToggleValueChanged);
            UpdateToogleState(m_proBuilderToggle, m_proBuilder != null, OnProBuilderToggleValueChanged);
            UpdateToogleState(m_meshDeformerToggle, m_meshDefromer != null, OnMeshDeformerToggleValueChanged);
            UpdateToogleState(m_cameraAnimationToggle, m_cameraAnimation != null, OnCameraAnimationValueChanged);
        }

        /// <summary>
        /// Detaches action, sets isOn, then attaches action again, so the change is not treated as
        /// a user request to open or close a window. action is added back whether or not it was
        /// attached before. toogle must be non-null.
        /// </summary>
        private void UpdateToogleState(Toggle toogle, bool value, UnityEngine.Events.UnityAction<bool> action)
        {
            if (toogle.onValueChanged != null)
            {
                toogle.onValueChanged.RemoveListener(action);
                toogle.isOn = value;
                toogle.onValueChanged.AddListener(action);
            }
        }

        /// <summary>
        /// Used after a tool window is created. It makes Move the current tool and clears the other
        /// four toggles under the guard. Then it turns the move toggle on with the guard released,
        /// which runs OnMoveToggleValueChanged(true), but only if the editor reports Move as
        /// current after the assignment.
        /// </summary>
        private void SetToMoveTool()
        {
            m_editor.Tools.Current = RuntimeTool.Move;

            m_handleValueChange = false;
            m_rotateToggle.isOn = false;
            m_scaleToggle.isOn = false;
            m_rectToggle.isOn = false;
            m_viewToggle.isOn = false;
            m_handleValueChange = true;

            if (m_editor.Tools.Current == RuntimeTool.Move)
            {
                m_moveToggle.isOn = true;
            }
        }
    }
}
