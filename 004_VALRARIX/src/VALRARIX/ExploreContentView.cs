/*
 * Runs a docked content explorer that shows one browsing tab per folder. Start picks a root folder
 * in this order: the registry 3D model path, then the registry image path plus "3D", then the
 * stored explorer settings, with streaming assets as the last fallback. It then builds one
 * ContentView tab for each entry in the settings, or in the inspector defaults when there are
 * none. Adding or closing a tab reads the stored settings, edits the tab list and writes it back,
 * so the order of tabs in the dock region has to match the order of settings.Tabs. Editor.IsBusy
 * is raised before each asynchronous storage call and lowered in its callback.
 */
using Battlehub.RTEditor;
using Battlehub.RTCommon;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Battlehub.RTData;
using Battlehub.RTTerrain;
using Battlehub.RTEditor.ViewModels;
using Battlehub.RTEditor.Models;
using Battlehub.UIControls.MenuControl;

using Battlehub.UIControls;
using Battlehub.UIControls.Dialogs;
using UnityEngine.UI;
using Battlehub.RTSL.Interface;
using Battlehub.UIControls.DockPanels;
using Battlehub.RTCommon.EditorTree.Adapters;
using Battlehub.RTEditor.Views.Standard;

namespace VALRARIX
{
    /// <summary>
    /// Registers itself as the fallback IExploreContentView in AwakeOverride and unregisters in
    /// OnDestroyOverride.
    /// </summary>
    public class ExploreContentView : RuntimeWindow, IExploreContentView
    {
        [SerializeField]
        private DockPanel m_dockPanel;
        [SerializeField]
        private ContentViewInfo[] m_contentViewInfo;
        [SerializeField]
        private ContentView m_defaultContentViewPrefab;
        /// <summary>
        /// Root folder that relative tab paths are appended to. Start sets it before any layout is
        /// built, and an empty value falls back to Application.streamingAssetsPath.
        /// </summary>
        [SerializeField]
        private string Path;

        private ExploreContentTools m_tools;
        private IContentStorage m_contentStorage;


        /// <summary>
        /// The public entry points pass a null sender and null args because the handlers never read
        /// them. ClearCache and ResetTabs still ask for confirmation before doing anything.
        /// </summary>
        public void ClearCache()
        {
            OnClearCache(null, null);
        }

        public void ResetTabs()
        {
            OnReset(null, null);
        }

        public void AddTabs()
        {
            OnAddContentView(null, null);
        }

        public DockPanel DockPanel
        {
            get { return m_dockPanel; }
        }

        protected virtual string SettingsKey
        {
            get { return "VALRARIX.ExploreContentView"; }
        }
        /// <summary>
        /// Pipe-separated pattern that is handed to the add-tab dialog. A subclass can return null
        /// to keep the dialog's own pattern.
        /// </summary>
        protected virtual string SearchPattern
        {
            get { return "*.obj|*.fbx|*.glb|*.gltf|*.skp"; }
        }

        protected virtual bool IsSearchPatternReadonly
        {
            get { return false; }
        }

        protected virtual bool IsNoneVisible
        {
            get { return false; }
        }

        protected override void AwakeOverride()
        {
            base.AwakeOverride();

            Register();

            m_contentStorage = IOC.Resolve<IContentStorage>();
        }

        /// <summary>
        /// Clears IsBusy at the end only if this method set it, so a busy state owned by another
        /// operation is left alone. The flag travels to SubscribeEventsAndBuildLayout, which clears
        /// it after the layout is built.
        /// </summary>
        protected virtual void Start()
        {
            bool resetIsBusy = false;
            if (!Editor.IsBusy)
            {
                resetIsBusy = true;
                Editor.IsBusy = true;
            }

            string registryPath = RegistryAccess.Get3DModelPath;
            string imagePath = RegistryAccess.ImagePath;

            // In both registry branches settings is null, so the inspector default tabs are used
            // and any stored tab list is ignored.
            if (!String.IsNullOrEmpty(registryPath))
            {
                Path = registryPath;
                SubscribeEventsAndBuildLayout(null, resetIsBusy);
            }
            else if (!String.IsNullOrEmpty(imagePath))
            {
                Path = System.IO.Path.Combine(imagePath, "3D");
                SubscribeEventsAndBuildLayout(null, resetIsBusy);
            }
            else
            {
                // No registry path is set, so the stored settings are loaded asynchronously and
                // the layout is built in the callback. A null result means nothing was stored.
                m_contentStorage.GetContentExplorerSettings(SettingsKey, settings =>
               {
                   SubscribeEventsAndBuildLayout(settings, resetIsBusy);
               });
            }
        }

        private void SubscribeEventsAndBuildLayout(ExploreContentSettings settings, bool resetIsBusy)
        {


            m_tools = m_dockPanel.GetComponentInChildren<ExploreContentTools>();
            if (m_tools != null)
            {
                m_tools.AddTab += OnAddContentView;
                m_tools.ClearCache += OnClearCache;
                m_tools.Reset += OnReset;
                m_tools.Filtering += OnFiltering;
            }

            if (string.IsNullOrEmpty(Path))
            {
                Path = Application.streamingAssetsPath;
            }

            BuildLayout(settings);

            if (resetIsBusy)
            {
                Editor.IsBusy = false;
            }

            // TabClosed is subscribed only after the first layout has been built.
            m_dockPanel.TabClosed += OnTabClosed;
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();
            m_contentStorage = null;
        }

        /// <summary>
        /// A null settings object means none were stored, so the tabs come from the inspector
        /// defaults. The first tab, when there is one, is selected afterwards.
        /// </summary>
        private void BuildLayout(ExploreContentSettings settings)
        {
            if (settings == null)
            {
                settings = new ExploreContentSettings(m_contentViewInfo);
            }

            LayoutInfo[] tabs = new LayoutInfo[settings.Tabs.Count];
            for (int i = 0; i < settings.Tabs.Count; ++i)
            {
                var contenView = settings.Tabs[i];
                LayoutInfo tab = ContentViewInfoToLayoutInfo(contenView);
                tabs[i] = tab;
            }

            m_dockPanel.RootRegion.Build(new LayoutInfo(tabs));
            if (tabs.Length > 0)
            {
                Region.FindTab(tabs[0].Content).IsOn = true;
            }
        }

        /// <summary>
        /// A rooted tab path is used as is, and a relative one is appended to Path. For example,
        /// Path "C:/Models" with tab path "Chairs" gives "C:/Models/Chairs". Each call creates a
        /// new ContentView and Tab. The view's double-click subscription is removed later by
        /// UnsubscribeContentView.
        /// </summary>
        private LayoutInfo ContentViewInfoToLayoutInfo(ContentViewInfo contentViewInfo)
        {

            string path;
            if (System.IO.Path.IsPathRooted(contentViewInfo.Path))
            {
                path = contentViewInfo.Path;
            }
            else
            {
                path = Path + "/" + contentViewInfo.Path;
            }

            ContentView contentView = Instantiate(m_defaultContentViewPrefab);
            contentView.ItemDoubleClick += OnItemDoubleClick;
            contentView.SearchPattern = contentViewInfo.SearchPattern;
            contentView.Path = path;
            contentView.IsNoneVisible = IsNoneVisible; 

            Tab tab = Instantiate(m_dockPanel.TabPrefab);
            tab.name = "Tab " + contentViewInfo.Header;
            tab.Text = contentViewInfo.Header;
            tab.Icon = contentViewInfo.Icon;

            return new LayoutInfo(contentView.transform, tab, false, true, true);
        }

        protected override void OnDestroyOverride()
        {
            base.OnDestroyOverride();
            if (m_tools != null)
            {
                m_tools.AddTab -= OnAddContentView;
                m_tools.ClearCache -= OnClearCache;
                m_tools.Reset -= OnReset;
                m_tools.Filtering -= OnFiltering;
            }
            if (m_dockPanel != null)
            {
                m_dockPanel.TabClosed -= OnTabClosed;
                // Both handlers are removed because RebuildLayout temporarily swaps OnTabClosed
                // for UnsubscribeContentView.
                m_dockPanel.TabClosed -= UnsubscribeContentView;
            }

            Unregister();
        }

        protected virtual void Register()
        {
            IOC.RegisterFallback<IExploreContentView>(this);
        }

        protected virtual void Unregister()
        {
            IOC.UnregisterFallback<IExploreContentView>(this);
        }

        private void OnFiltering(object sender, EventArgs e)
        {
            if (m_dockPanel.RootRegion.ActiveContent != null)
            {
                m_dockPanel.RootRegion.ActiveContent.GetComponent<ContentView>().FilterText = m_tools.FilterText;
            }
        }

        /// <summary>
        /// On confirmation, deletes the PlayerPrefs entry under SettingsKey and rebuilds the tabs.
        /// Choosing No does nothing.
        /// </summary>
        private void OnReset(object sender, EventArgs e)
        {
            var windowManager = IOC.Resolve<IWindowManager>();
            windowManager.Confirmation("Reset", "Do you want to reset the Content Explorer to its default state?\n\nOnly do this if issues with Content Explorer tabs,\nuser created tabs will be deleted.", (dlg, args) =>
            {
                PlayerPrefs.DeleteKey(SettingsKey);
                RebuildLayout();

            }, (dlg, args) =>
            {
            }, "Yes", "No");
        }

        private void RebuildLayout()
        {
            if (Editor.Selection.activeObject is ContentItemWrapper)
            {
                Destroy(Editor.Selection.activeObject);
                Editor.Selection.activeObject = null;
            }

            // While the rebuild runs, any TabClosed event only detaches the double-click handler
            // and does not remove entries from the stored settings. The normal handler is restored
            // in the callback after BuildLayout.
            m_dockPanel.TabClosed -= OnTabClosed;
            m_dockPanel.TabClosed += UnsubscribeContentView;

            m_contentStorage.GetContentExplorerSettings(SettingsKey, settings =>
            {
                BuildLayout(settings);

                m_dockPanel.TabClosed -= UnsubscribeContentView;
                m_dockPanel.TabClosed += OnTabClosed;
            });
        }

        private void OnClearCache(object sender, EventArgs e)
        {
            var windowManager = IOC.Resolve<IWindowManager>();
            windowManager.Confirmation("Clear Cache", "Do you want to clear content cache?\n\nThis action with rebuilt the Content Explorer thumbnails.\nThe rebuild may take some time when tabs are first opened.", (dlg, args) =>
            {
                Editor.StartCoroutine(CoClearCache());
            }, (dlg, args) =>
            {
            }, "Yes", "No");
        }

        /// <summary>
        /// IsBusy stays set while RemoveUnusedCache runs. On error a message box is shown and the
        /// layout is not rebuilt. On success the tabs are rebuilt from the stored settings.
        /// </summary>
        private IEnumerator CoClearCache()
        {
            IContentManager contentManager = IOC.Resolve<IContentManager>();

            Editor.IsBusy = true;
            ProjectAsyncOperation ao = contentManager.RemoveUnusedCache();
            yield return ao;
            Editor.IsBusy = false;

            if (ao.HasError)
            {
                IWindowManager windowManager = IOC.Resolve<IWindowManager>();
                windowManager.MessageBox("Unable to clear cache", ao.Error.ToString());
                yield break;
            }

            RebuildLayout();
        }

        /// <summary>
        /// Opens the add-tab dialog, and its OK callback calls AddContentView. The search pattern
        /// is applied only when SearchPattern is not null.
        /// </summary>
        private void OnAddContentView(object sender, EventArgs e)
        {
            AddContentViewDialog dialog = IOC.Resolve<IWindowManager>().CreateDialogWindow("AddContentViewDialog", "Add Content View", (dlg, okArgs) =>
            {
                AddContentView(dlg);
            }, (dlg, cancelArgs) =>
            {
            }, 400, 120, 400, 130, false).GetComponent<AddContentViewDialog>();

            if (SearchPattern != null)
            {
                dialog.SearchPattern = SearchPattern;
                dialog.IsSearchPatternReadonly = IsSearchPatternReadonly;
            }
        }

        /// <summary>
        /// The tab header is the last path segment, so "D:/Assets/Trees" gives "Trees". When
        /// nothing is stored yet, the inspector defaults are saved together with the new tab.
        /// IsBusy stays true until the update callback adds the tab.
        /// </summary>
        private void AddContentView(Dialog dlg)
        {
            AddContentViewDialog addContentViewDialog = dlg.GetComponentInChildren<AddContentViewDialog>();

            string path = addContentViewDialog.Path;
            string searchPattern = addContentViewDialog.SearchPattern;

            ContentViewInfo contentViewInfo = new ContentViewInfo();
            contentViewInfo.Header = System.IO.Path.GetFileName(path);
            contentViewInfo.Path = path;
            contentViewInfo.SearchPattern = searchPattern;

            Editor.IsBusy = true;
            m_contentStorage.GetContentExplorerSettings(SettingsKey, settings =>
            {
                if (settings == null)
                {
                    settings = new ExploreContentSettings(m_contentViewInfo);
                }
                settings.Tabs.Add(contentViewInfo);

                m_contentStorage.UpdateContentExplorerSettings(SettingsKey, settings, () =>
                {
                    LayoutInfo tab = ContentViewInfoToLayoutInfo(contentViewInfo);
                    // With dragging off, the tab keeps its sibling index in line with its position
                    // in settings.Tabs, which OnTabClosed relies on.
                    tab.Tab.CanDrag = false;
                    tab.Tab.CanClose = true;

                    m_dockPanel.RootRegion.Add(tab.Tab, tab.Content, false, RegionSplitType.None, 0.3f);
                    m_dockPanel.RootRegion.ScrollTabHeaderToRight();

                    Editor.IsBusy = false;
                });
            });
        }

        /// <summary>
        /// The closed content's sibling index is used as the index into settings.Tabs. Closing the
        /// third tab, index 2, removes settings.Tabs[2]. IsBusy is cleared once the updated list
        /// has been saved.
        /// </summary>
        private void OnTabClosed(Region region, Transform content)
        {
            UnsubscribeContentView(region, content);

            Editor.IsBusy = true;

            m_contentStorage.GetContentExplorerSettings(SettingsKey, settings =>
            {
                if (settings == null)
                {
                    settings = new ExploreContentSettings(m_contentViewInfo);
                }
                settings.Tabs.RemoveAt(content.GetSiblingIndex());

                m_contentStorage.UpdateContentExplorerSettings(SettingsKey, settings, () =>
                {
                    Editor.IsBusy = false;
                });

            });
        }

        private void UnsubscribeContentView(Region region, Transform content)
        {
            content.GetComponent<ContentView>().ItemDoubleClick -= OnItemDoubleClick;
        }

        /// <summary>
        /// Hook for subclasses. The base implementation ignores double-clicks.
        /// </summary>
        protected virtual void OnItemDoubleClick(object sender, ItemArgs e)

        {
        }
    }
}
