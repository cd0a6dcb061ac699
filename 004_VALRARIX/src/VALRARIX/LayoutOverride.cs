/*
 * Builds the runtime editor's window layout and restores the user's last one. The default-layout
 * builder reuses a saved layout when it has children and passes validation; otherwise it creates a
 * scene window stacked above an "ExploreContent" window. Both editor hooks register that builder.
 * When the editor is already open, the hook also swaps in the inspector-assigned scene window
 * descriptor and toolbars, applies the layout and subscribes to window events. On quit the current
 * layout is saved under a fixed key for the next start.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTEditor.Models;
using Battlehub.UIControls.DockPanels;
using UnityEngine;

namespace VALRARIX
{
    /// <summary>
    /// A negative execution order makes Unity run this component's callbacks before scripts left at
    /// the default order of zero.
    /// </summary>
    [DefaultExecutionOrder(-88)]
    public class LayoutOverride : EditorExtension
    {
        /// <summary>
        /// The same key is written on quit and read in DefaultLayout, so changing it abandons
        /// layouts saved under the old key.
        /// </summary>
        private const string SavedLayoutName = "VALRARIX.AutoSavedLayout";

        [SerializeField]
        private Transform m_headerToolbar;
        [SerializeField]
        private Transform m_leftToolbar;
        [SerializeField]
        private Transform m_rightToolbar;
        [SerializeField]
        private Transform m_bottomToolbar;

        [SerializeField]
        private WindowDescriptor m_sceneWindowDescriptor;

        /// <summary>
        /// Assigned only when OnEditorExist finds the editor open, together with m_layoutStorage.
        /// The null checks in OnEditorClosed and OnApplicationQuit rely on this.
        /// </summary>
        private IWindowManager m_wm;

        private ILayoutStorageModel m_layoutStorage;

        protected override void OnEditorCreated(object obj)
        {
            OverrideDefaultLayout();
        }

        protected override void OnEditorExist()
        {
            OverrideDefaultLayout();

            if (IOC.Resolve<IRuntimeEditor>().IsOpened)
            {
                m_wm = IOC.Resolve<IWindowManager>();
                m_layoutStorage = IOC.Resolve<ILayoutStorageModel>();

                // this function can override the scene view after the RTEditor.Awake called.
                // eaven if the editor was already awaked.
                if (m_sceneWindowDescriptor != null)
                {
                    m_wm.OverrideWindow(RuntimeWindowType.Scene.ToString(), m_sceneWindowDescriptor);
                }

                // this function can override the header tool bar of the editor.
                if (m_headerToolbar != null)
                {
                    m_wm.OverrideTools(m_headerToolbar);
                }
                else
                {
                    m_wm.OverrideTools(null);
                }

                // this function can re-generate the layout of the editor.
                m_wm.SetLayout(DefaultLayout, RuntimeWindowType.Scene.ToString());

                // this function can set the panel of editor.
                if (m_leftToolbar != null)
                {
                    // A clone is handed to the window manager, so the serialized toolbar object
                    // itself is neither moved nor consumed.
                    m_wm.SetLeftBar(Instantiate(m_leftToolbar));
                }

                if (m_rightToolbar != null)
                {
                    m_wm.SetRightBar(Instantiate(m_rightToolbar));
                }

                if (m_bottomToolbar != null)
                {
                    m_wm.SetBottomBar(Instantiate(m_bottomToolbar));
                }

                // These subscriptions are removed in OnEditorClosed, which keeps the handlers from
                // firing after the editor closes.
                m_wm.WindowCreated += OnWindowCreated;
                m_wm.WindowDestroyed += OnWindowDestroyed;
            }
        }

        protected override void OnEditorClosed()
        {
            base.OnEditorClosed();
            if (m_wm != null)
            {
                m_wm.WindowCreated -= OnWindowCreated;
                m_wm.WindowDestroyed -= OnWindowDestroyed;
            }
        }

        private void OnApplicationQuit()
        {
            if (m_wm != null)
            {
                // The window is recreated, split at the bottom, if the user closed it, so the
                // saved layout always includes it.
                if (m_wm.GetWindow("ExploreContent") == null)
                {
                    m_wm.CreateWindow("ExploreContent", false, RegionSplitType.Bottom);
                }

                // This is the layout that DefaultLayout loads and validates the next time the
                // editor builds its default layout.
                m_layoutStorage.SaveLayout(SavedLayoutName, m_wm.GetLayout());
            }
        }

        private void OnWindowCreated(Transform obj)
        {
        }

        private void OnWindowDestroyed(Transform obj)
        {
        }

        private void OverrideDefaultLayout()
        {
            IOC.Resolve<IWindowManager>().OverrideDefaultLayout(DefaultLayout, RuntimeWindowType.Scene.ToString());
        }

        /// <summary>
        /// The window manager calls this as a delegate. It returns the saved layout when that
        /// layout is usable; otherwise it builds a fresh two-window layout.
        /// </summary>
        private static LayoutInfo DefaultLayout(IWindowManager wm)
        {
            ILayoutStorageModel layoutStorage = IOC.Resolve<ILayoutStorageModel>();
            if (layoutStorage.LayoutExists(SavedLayoutName))
            {
                LayoutInfo savedLayout = layoutStorage.LoadLayout(SavedLayoutName);
                // remove layout info corruption
                if (savedLayout.Child0 != null || savedLayout.Child1 != null)
                {
                    if (wm.ValidateLayout(savedLayout))
                    {
                        return savedLayout;
                    }
                    else
                    {
                        Debug.LogWarning("Saved layout is corrupted. Restoring default layout");

                        // Every window the manager currently reports is destroyed, so the fresh
                        // layout does not stack on leftovers from the rejected one.
                        Transform[] windows = wm.GetWindows();

                        for (int i = 0; i < windows.Length; ++i)
                        {
                            wm.DestroyWindow(windows[i]);
                        }
                    }
                }
            }

            WindowDescriptor sceneWD;
            Transform sceneWindow = wm.CreateWindow(RuntimeWindowType.Scene.ToString(), out sceneWD);

            WindowDescriptor newWindows;
            Transform newWindow = wm.CreateWindow("ExploreContent", out newWindows);

            LayoutInfo mainLayout = wm.CreateLayoutInfo(sceneWindow, sceneWD);
            mainLayout.CanClose = false;
            mainLayout.CanDrag = false;
            mainLayout.IsHeaderVisible = false;

            LayoutInfo newLayout = wm.CreateLayoutInfo(newWindow, newWindows);

            // The scene window goes first and ExploreContent second in a vertical split.
            return LayoutInfo.Vertical(mainLayout, newLayout, 1f);
        }
    }
}
