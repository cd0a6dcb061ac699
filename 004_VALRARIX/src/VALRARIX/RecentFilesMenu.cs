/*
 * Adds a Recent submenu to the main File menu and reopens files picked from it. When the File menu
 * is first built, OnMenuCreating appends the entries to the list being created. After an export or
 * import event, the menu is rebuilt in place by stripping the old Recent entries and adding fresh
 * ones. Each entry's command stores its index into the scene manager's recent-file list, and Open
 * reads that list again when the entry is clicked. Subscriptions are made in OnEditorExist and
 * released by Cleanup.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Battlehub.RTCommon;
using Battlehub.UIControls.MenuControl;
using UnityEngine;
using UnityEngine.Events;
using Battlehub.RTEditor;
using System.IO;

namespace VALRARIX
{
    [DefaultExecutionOrder(-30)]
    public class RecentFilesMenu : EditorExtension
    {
        private MenuCreator m_menuCreator;
        private IRuntimeSceneManager m_runtimeSceneManager;

        protected override void OnEditorExist()
        {
            base.OnEditorExist();

            m_runtimeSceneManager = IOC.Resolve<IRuntimeSceneManager>();
            m_runtimeSceneManager.Event += OnSceneManagerEvent;

            m_menuCreator = FindObjectOfType<MenuCreator>();

            if (m_menuCreator != null)
            {
                m_menuCreator.MenuCreating += OnMenuCreating;
            }
            else
            {
                Debug.LogWarning("Can't find MenuCreator");
            }
        }

        protected override void OnEditorClosed()
        {
            base.OnEditorClosed();
            Cleanup();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Cleanup();
        }
        
        /// <summary>
        /// Called from both OnEditorClosed and OnDestroy; the null checks and cleared fields make
        /// the second call do nothing.
        /// </summary>
        private void Cleanup()
        {
            if (m_menuCreator != null)
            {
                m_menuCreator.MenuCreating -= OnMenuCreating;
                m_menuCreator = null;
            }

            if (m_runtimeSceneManager != null)
            {
                m_runtimeSceneManager.Event -= OnSceneManagerEvent;
                m_runtimeSceneManager = null;
            }
        }

        private void OnSceneManagerEvent(SceneManagerEvent evnt, SceneManagerEventArgs args)
        {
            // Any Export, Import or ImportCAD event rebuilds the menu; args.IsCompleted is not
            // checked here.
            if (evnt != SceneManagerEvent.Export && evnt != SceneManagerEvent.Import && evnt != SceneManagerEvent.ImportCAD)
            {
                return;
            }

            MainMenuButton fileButton = FindObjectsOfType<MainMenuButton>().Where(m => m.name == "MenuFile").First();
            Menu fileMenu = fileButton.Menu;

            List<MenuItemInfo> menuItems = fileMenu.Items.ToList();

            // Walks backwards so that RemoveAt does not shift items not yet visited. Any path
            // containing "Recent" anywhere is removed, including the header and the clear entry.
            for (int i = menuItems.Count - 1; i >= 0; i--)
            {
                if (menuItems[i].Path.Contains("Recent"))
                {
                    menuItems.RemoveAt(i);
                }
            }

            AddRecentFilesToMenu(menuItems);

            fileMenu.SetMenuItems(menuItems.ToArray(), false);
        }

        private void OnMenuCreating(object sender, MenuCreatingEventArgs e)
        {
            if (e.MenuName != "MenuFile")
            {
                return;
            }

            // The list is changed in place, so the added entries end up in the menu being created.
            List<MenuItemInfo> menuItems = e.MenuItems;

            AddRecentFilesToMenu(menuItems);
        }

        private void AddRecentFilesToMenu(List<MenuItemInfo> menuItems)
        {
            try
            {
                RecentFileInfo[] recentFiles = m_runtimeSceneManager.GetRecentFiles();
                if (recentFiles == null || recentFiles.Length == 0)
                {
                    return;
                }

                menuItems.Add(new MenuItemInfo
                {
                    Path = "Recent",
                });

                // Each insert goes two places before the end of the list as it stands. Starting
                // from [a, b, c], with header R added and three files, the result is [a, b, f2,
                // f1, f0, Clear, c, R]: the files run from the highest index down, followed by the
                // clear entry.
                for (int i = recentFiles.Length - 1; i >= 0; --i)
                {
                    RecentFileInfo RecentFiles = recentFiles[i];
                    // Null entries are skipped but do not shift the others, because the command
                    // keeps the array index i rather than a running count.
                    if (RecentFiles != null)
                    {
                        MenuItemInfo menuItemInfo = new MenuItemInfo();
                        menuItemInfo.Path = "Recent/" + RecentFiles.Name;
                        menuItemInfo.Command = string.Format("{0}", i);
                        menuItemInfo.Action = new MenuItemEvent();
                        menuItemInfo.Action.AddListener(Open);
                        
                        menuItems.Insert(menuItems.Count - 2, menuItemInfo);
                    }
                }

                MenuItemInfo clearRecentFilesMenuInfo = new MenuItemInfo();
                clearRecentFilesMenuInfo.Path = "Recent/Clear Recent List";
                clearRecentFilesMenuInfo.Command = string.Format("{0}", 0);
                clearRecentFilesMenuInfo.Action = new MenuItemEvent();
                clearRecentFilesMenuInfo.Action.AddListener(ClearRecentFiles);

                menuItems.Insert(menuItems.Count - 2, clearRecentFilesMenuInfo);
            }
            catch(Exception e)
            {
                // Any failure, including one from GetRecentFiles, is logged, and the menu keeps
                // whatever entries were added before it.
                Debug.LogError(e);
            }
        }
            
        /// <summary>
        /// The command string is ignored; the whole list is cleared.
        /// </summary>
        private void ClearRecentFiles(string cmd)
        {
            m_runtimeSceneManager.ClearRecentFileList();
        }

        private void Open(string cmd)
        {
            MainMenu.RunIfThereIsNoUnsavedChanges(async () =>
            {
                // The index parsed from the command is looked up in the list returned now, so it
                // relies on that list keeping the order it had when the menu was built.
                int fileIndex = int.Parse(cmd);
                RecentFileInfo[] recentFiles = m_runtimeSceneManager.GetRecentFiles();
                RecentFileInfo recentFileInfo = recentFiles[fileIndex];

                // A non-empty ImporterName sends the file through ImportCAD. Otherwise the file is
                // imported as a scene while the editor is flagged busy.
                if (!string.IsNullOrEmpty(recentFileInfo.ImporterName))
                {
                    m_runtimeSceneManager.ImportCAD(recentFileInfo.ImporterName, recentFileInfo.Path);
                    
                }
                else
                {
                    IRTE editor = IOC.Resolve<IRTE>();
                    editor.IsBusy = true;
                    // The finally block clears the busy flag even if ImportAsync throws.
                    try
                    {
                        IAssetPack3DScene saveLoad = IOC.Resolve<IAssetPack3DScene>();
                        await saveLoad.ImportAsync(recentFileInfo.Path);
                    }
                    finally
                    {
                        editor.IsBusy = false;
                    }
                }

                IHeaderToolbar headerToolbar = IOC.Resolve<IHeaderToolbar>();
                if(headerToolbar != null)
                {
                    // For example, a path ending in house.scene sets the scene name to house.
                    headerToolbar.SceneName = Path.GetFileNameWithoutExtension(recentFileInfo.Path);
                }  

                if (!string.IsNullOrEmpty(recentFileInfo.ImporterName))
                {
                    // Raises six events in this order. ImportCAD, Export and Import also reach
                    // OnSceneManagerEvent in this class, which rebuilds the Recent submenu.
                    m_runtimeSceneManager.RaiseEvent(true, SceneManagerEvent.ImportCAD);

                    m_runtimeSceneManager.RaiseEvent(true, SceneManagerEvent.Create);
                    m_runtimeSceneManager.RaiseEvent(true, SceneManagerEvent.Export);
                    m_runtimeSceneManager.RaiseEvent(true, SceneManagerEvent.Import);
                    m_runtimeSceneManager.RaiseEvent(true, SceneManagerEvent.Load);
                    m_runtimeSceneManager.RaiseEvent(true, SceneManagerEvent.Save);
                }
            }, 
            $"Do you want to save changes made in the scene?\n\nChanges will be lost if not saved.");
        }
    }
}
