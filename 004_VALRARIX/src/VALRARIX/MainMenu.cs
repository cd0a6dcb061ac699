/*
 * Registers the editor's menu commands as static methods tagged with MenuCommand attributes. The
 * commands cover scene file operations, importers, the content explorer window, edits to the
 * current selection, image export and help dialogs. Each command looks up its services through IOC
 * when it runs rather than keeping references. Commands that replace the scene go through
 * RunIfThereIsNoUnsavedChanges: its Save button runs Export, and the pending action then runs one
 * frame later from a coroutine; the quit hook uses the same guard together with m_forceQuit. Most
 * edits to a PBMesh are wrapped in undo records built from MeshState snapshots taken before and
 * after the change. The nested dialog classes keep their content in static fields, so their
 * setters must run before AutoUI.CreateDialog calls the static BuildUI.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Battlehub.RTCommon;
using Battlehub.RTCommon.SL;
using Battlehub.RTBuilder;
using Battlehub.RTHandles;
using Battlehub.RTEditor;
using Battlehub.RTEditor.Models;
using Battlehub.RTEditor.UI;
using Battlehub.RTExtensions;
using Battlehub.RTGizmos;
using Battlehub.UIControls;
using Battlehub.UIControls.DockPanels;
using Battlehub.UIControls.Dialogs;
using Battlehub.UIControls.MenuControl;
using Battlehub.Utils;
using Battlehub.UIControls.Binding;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
using SFB;
using TMPro;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using System.Runtime.CompilerServices;
using UnityEngine.ProBuilder;
using Battlehub.ProBuilderIntegration;

namespace VALRARIX
{
    /// <summary>
    /// A method tagged isValidate: true returns whether the menu entry with the same path is
    /// enabled; the untagged method with that path carries out the action. The selection checks are
    /// written out again in each validator rather than shared, so a change to one rule has to be
    /// repeated in every copy.
    /// </summary>
    [MenuDefinition(0, "Architecture")]
    public static class MainMenu
    {
        /// <summary>
        /// Only HandleQuit sets this, and only after the user has saved or chosen not to save. Once
        /// it is true, OnApplicationWantsToQuit lets any quit through even with a dirty scene.
        /// Nothing in the class sets it back to false.
        /// </summary>
        private static bool m_forceQuit;

        /// <summary>
        /// A static constructor runs once, on first use of MainMenu. The quit hook is therefore
        /// attached a single time, and only after something has used this class.
        /// </summary>
        static MainMenu()
        {
            // An Application.wantsToQuit handler can cancel a quit by returning false.
            // OnApplicationWantsToQuit relies on this to stop an exit while the scene has unsaved
            // changes.
            UnityEngine.Application.wantsToQuit += OnApplicationWantsToQuit;
        }
        /// <summary>
        /// Empty body on the same path as FileCloseCommand below. That method is registered without
        /// the third attribute argument, so it carries the quit action and this one does nothing.
        /// </summary>
        [MenuCommand("MenuFile/Close", false, true)]
        public static void HideFileClose()
        {
        }
        [MenuCommand("MenuFile/New Scene")]
        public static void NewScene()
        {
            // When the scene is dirty, the lambda runs only after the user picks Save or Don't
            // Save, and then one frame later through CoAction. When the scene is clean, it runs at
            // once.
            RunIfThereIsNoUnsavedChanges(() =>
            {
                IRTE editor = IOC.Resolve<IRTE>();
                // MainMenu is static and cannot own coroutines, so the editor component starts
                // them. Every coroutine in this class is started through IRTE.StartCoroutine in
                // the same way.
                editor.StartCoroutine(CoCreateNewScene());
            });

        }
        /// <summary>
        /// Marks the editor busy, waits for the scene manager to build the new scene, then resets
        /// the import folder and the header title before clearing the busy flag. The flag stays
        /// true across every frame spent waiting.
        /// </summary>
        private static IEnumerator CoCreateNewScene()
        {
            IRTE editor = IOC.Resolve<IRTE>();
            editor.IsBusy = true;

            IRuntimeSceneManager sceneManager = IOC.Resolve<IRuntimeSceneManager>();
            yield return sceneManager.CreateNewScene();
            // Clearing CADPath turns off the import-folder branch in Export and CoExportScene,
            // which both need a non-empty CADPath that exists on disk. Saving the new scene
            // therefore writes no changes XML into a folder imported earlier.
            sceneManager.CADPath = "";

            IHeaderToolbar headerToolbar = IOC.Resolve<IHeaderToolbar>();
            if (headerToolbar != null)
            {
                // The title set here becomes the default file name the next time Export opens its
                // save panel.
                headerToolbar.SceneName = "Untitled";
            }

            editor.IsBusy = false;
        }
        [MenuCommand("MenuFile/Open Scene", false, true)]
        public static void OpenScene()
        {
            RunIfThereIsNoUnsavedChanges(() =>
            {
                // This method only opens the window, once the guard allows it; loading the chosen
                // scene is left to that dialog.
                IOC.Resolve<IWindowManager>().CreateWindow("OpenSceneDialog", true);
            });
        }
        [MenuCommand("MenuFile/Save Scene As...", false, true)]
        public static void SaveSceneAs()
        {
            // Unlike the open commands, this has no unsaved-changes guard, since saving does not
            // discard the current scene.
            IOC.Resolve<IWindowManager>().CreateWindow("SaveSceneDialog", true);
        }
        [MenuCommand("MenuFile/Save Scene", false, true)]
        public static void SaveScene()
        {
            IRuntimeSceneManager sceneManager = IOC.Resolve<IRuntimeSceneManager>();
            // A scene that was never saved has no target yet, so the command falls back to the
            // Save As dialog. Otherwise the scene manager saves it in place.
            if (sceneManager.IsNewScene)
            {
                SaveSceneAs();
            }
            else
            {
                sceneManager.SaveScene();
            }
        }

        [MenuCommand("MenuFile/Open")]
        public static void Import()
        {
            RunIfThereIsNoUnsavedChanges(() =>
            {
                // Single-file panel (multiselect false) filtered to the 3dscene extension. The
                // check below treats an empty result array, or an empty first path, as a cancel.
                StandaloneFileBrowser.OpenFilePanelAsync("Open Scene", "",  "3dscene", false, async (string[] path) =>
                {
                    // Most file-panel callbacks in this class set the same SkipFrames value first,
                    // before they know whether a path was chosen.
                    RenderTextureCamera.SkipFrames = 5;
                    if (path.Length > 0 && !string.IsNullOrEmpty(path[0]))
                    {
                        IRTE editor = IOC.Resolve<IRTE>();
                        editor.IsBusy = true;
                        // The finally block clears IsBusy even if ImportAsync throws. The
                        // exception still leaves the async lambda, so the title update below is
                        // skipped in that case.
                        try
                        {
                            await IOC.Resolve<IAssetPack3DScene>().ImportAsync(path[0]);
                        }
                        finally
                        {
                            editor.IsBusy = false;
                        }
                        IHeaderToolbar headerToolbar = IOC.Resolve<IHeaderToolbar>();
                        if (headerToolbar != null)
                        {
                            // The title becomes the chosen file's base name, e.g.
                            // "C:\Scenes\Site.3dscene" gives "Site". Export later offers this name
                            // as the default.
                            headerToolbar.SceneName = Path.GetFileNameWithoutExtension(path[0]);
                        }
                    }
                });
            });
        }

        /// <summary>
        /// Waits the given number of seconds in scaled game time, then runs AlterRoofUV once.
        /// </summary>
        private static IEnumerator ActivateAlterRoofUV(float delay)
        {
            yield return new WaitForSeconds(delay);
            AlterRoofUV();
        }

        /// <summary>
        /// Walks the root objects of the active scene and runs CreateMissingRoofUVs on each one
        /// whose lowercased name contains "_buildings". It passes the PBMesh auto-unwrap scale when
        /// the object has a PBMesh.
        /// </summary>
        private static void AlterRoofUV()
        {
            GameObject[] rootgameobjects = SceneManager.GetActiveScene().GetRootGameObjects();
            // Count() is the LINQ extension on the array. An empty scene, or a null array, skips
            // the loop entirely.
            if(rootgameobjects != null && rootgameobjects.Count() > 0)
            {
                for(int i = 0;i < rootgameobjects.Length; ++i)
                {
                    GameObject obj = rootgameobjects[i];
                    // The match is case-insensitive and needs the plural, e.g. "Lot_Buildings"
                    // matches but "Lot_Building" does not.
                    if(obj.name.ToLower().Contains("_buildings"))
                    {
                        // testscale starts at 1.0. If a PBMesh is present, its scale replaces it,
                        // so the value passed on always equals meshscale. For example, a PBMesh
                        // scale of 2.5 passes 2.5, and an object without a PBMesh passes 1.0.
                        float testscale = 1.0f;
                        float meshscale = testscale;
                        Battlehub.ProBuilderIntegration.PBMesh pbmesh = obj.GetComponent < Battlehub.ProBuilderIntegration.PBMesh>();
                        if(pbmesh != null)
                        {
                            meshscale = pbmesh.GetAutoUnwrapSettingsScale();
                        }
                        if(meshscale != testscale)
                        {
                            testscale = meshscale;
                        }
                        DesktopCADImporter.CreateMissingRoofUVs(obj, testscale);
                    }
                }
            }
        }
        /// <summary>
        /// Same busy bracket as CoCreateNewScene, here around the scene manager's ImportScene for
        /// the given path.
        /// </summary>
        private static IEnumerator CoImportScene(string path)
        {
            IRTE editor = IOC.Resolve<IRTE>();
            editor.IsBusy = true;

            IRuntimeSceneManager sceneManager = IOC.Resolve<IRuntimeSceneManager>();
            yield return sceneManager.ImportScene(path);
            editor.IsBusy = false;
        }

        [MenuCommand("MenuFile/Save", false)]
        public static void Export()
        {
            // Passes a no-op continuation, so the menu entry and the unsaved-changes guard share
            // one save path.
            Export(() => { });
        }
        /// <summary>
        /// Opens a save panel, exports the scene asset to the chosen path, and writes the changes
        /// XML into the import folder when there is one. It then updates the title and dirty flag
        /// and finally calls done. If the panel is cancelled, nothing after the path check runs,
        /// done included, so an action deferred by RunIfThereIsNoUnsavedChanges is dropped.
        /// </summary>
        public static void Export(Action done)
        {
            IHeaderToolbar headertoolbar = IOC.Resolve<IHeaderToolbar>();
            string sName = "3DScene";
            if (headertoolbar != null)
            {
                // TrimEnd removes every trailing '*', e.g. "Site**" becomes "Site". Without a
                // header toolbar, the default name stays "3DScene".
                sName = headertoolbar.SceneName.TrimEnd('*');
            }
            StandaloneFileBrowser.SaveFilePanelAsync("Save Scene", "", sName, "3dscene", async (string path) =>
             {
                 RenderTextureCamera.SkipFrames = 5;
                 if (!string.IsNullOrEmpty(path))
                 {
                     // Services are resolved inside the callback, at the time the panel returns,
                     // not when Export was called.
                     IRTE editor = IOC.Resolve<IRTE>();
                     editor.IsBusy = true;
                     IRuntimeSceneManager sceneManager = IOC.Resolve<IRuntimeSceneManager>();
                     // Any exception from ExportAsync is caught here, and the steps after this
                     // block still run. The path joins the recent-file list only when ExportAsync
                     // finishes without throwing.
                     try
                     {
                         await IOC.Resolve<IAssetPack3DScene>().ExportAsync(path);
                         sceneManager.AddRecentFile(path, null);
                     }
                     catch
                     {
                     }

                         // Runs only when the scene came from a folder import, which sets CADPath
                         // in ImportDesktopCAD, and that folder still exists on disk.
                         if (sceneManager != null && !string.IsNullOrEmpty(sceneManager.CADPath) && Directory.Exists(sceneManager.CADPath))
                         {
                             // Before the changes file is written, the import folder and
                             // everything under it get Normal attributes, which removes any
                             // read-only flag. Errors while doing so are ignored and the write
                             // still goes ahead.
                             try
                             {
                                 var dirtodelete = new System.IO.DirectoryInfo(sceneManager.CADPath);
                                 if (dirtodelete != null)
                                 {
                                     dirtodelete.Attributes &= ~FileAttributes.ReadOnly;
                                     dirtodelete.Attributes = FileAttributes.Normal;
                                     // The "*" pattern with AllDirectories returns both files and
                                     // subfolders at every depth, so each of them gets its
                                     // attributes reset.
                                     System.IO.FileSystemInfo[] is_fsi = dirtodelete.GetFileSystemInfos("*", System.IO.SearchOption.AllDirectories);
                                     foreach (System.IO.FileSystemInfo fsi in is_fsi)
                                     {
                                         fsi.Attributes = FileAttributes.Normal;
                                     }
                                 }
                             }
                             catch
                             {
                             }
                             // The file name is fixed, so each save overwrites the previous one in
                             // that folder, e.g. CADPath "D:\Import" gives
                             // "D:\Import\3dchanges.xml".
                             string savePath = Path.Combine(sceneManager.CADPath, "3dchanges.xml");
                             IOC.Resolve<IChangesExporter>().ExportChanges(savePath);
                         }
                         // The busy flag is cleared only here, after the optional changes export,
                         // so the editor stays busy through both writes.
                         editor.IsBusy = false;
                         if (headertoolbar != null)
                         {
                             // The title follows the saved file, e.g. ".../Site v2.3dscene" gives
                             // "Site v2".
                             headertoolbar.SceneName = Path.GetFileNameWithoutExtension(path);
                         }
                         IEditorState editorState = IOC.Resolve<IEditorState>();
                         // Clearing the dirty flag is what lets RunIfThereIsNoUnsavedChanges and
                         // OnApplicationWantsToQuit go on without prompting again.
                         editorState.IsDirty = false;
                         // Called last, after the title and dirty flag are updated, so a deferred
                         // action sees a saved, clean scene.
                         done?.Invoke();
                     }
             });
        }

        /// <summary>
        /// Coroutine form of the steps in Export's callback. It uses the scene manager's
        /// ExportScene instead of the asset pack and adds no recent-file entry. The caller supplies
        /// the path, so no panel is shown.
        /// </summary>
        private static IEnumerator CoExportScene(string path, Action done)
        {
            IRTE editor = IOC.Resolve<IRTE>();
            editor.IsBusy = true;

            IRuntimeSceneManager sceneManager = IOC.Resolve<IRuntimeSceneManager>();
            yield return sceneManager.ExportScene(path);
            // Same import-folder rule as in Export: a non-empty CADPath that exists on disk,
            // attributes reset to Normal, then "3dchanges.xml" written inside it.
            if (!string.IsNullOrEmpty(sceneManager.CADPath) && Directory.Exists(sceneManager.CADPath))
            {
                try
                {
                    var dirtodelete = new System.IO.DirectoryInfo(sceneManager.CADPath);
                    if (dirtodelete != null)
                    {
                        dirtodelete.Attributes &= ~FileAttributes.ReadOnly;
                        dirtodelete.Attributes = FileAttributes.Normal;
                        System.IO.FileSystemInfo[] is_fsi = dirtodelete.GetFileSystemInfos("*", System.IO.SearchOption.AllDirectories);
                        foreach (System.IO.FileSystemInfo fsi in is_fsi)
                        {
                            fsi.Attributes = FileAttributes.Normal;
                        }
                    }
                }
                catch
                {
                }
                string savePath = Path.Combine(sceneManager.CADPath, "3dchanges.xml");
                IOC.Resolve<IChangesExporter>().ExportChanges(savePath);
            }
            editor.IsBusy = false;
            IHeaderToolbar headertoolbar = IOC.Resolve<IHeaderToolbar>();
            if (headertoolbar != null)
            {
                headertoolbar.SceneName = Path.GetFileNameWithoutExtension(path);
            }
            IEditorState editorState = IOC.Resolve<IEditorState>();
            // As in Export, the flag is cleared and done runs last.
            editorState.IsDirty = false;
            done?.Invoke();
        }

        [MenuCommand("MenuFile/Import Planner 3D")]
        public static void ImportDesktopCAD()
        {
            RunIfThereIsNoUnsavedChanges(() =>
            {
                // Folder picker, not a file picker: this importer reads a whole directory, and the
                // first selected folder is used.
                StandaloneFileBrowser.OpenFolderPanelAsync("Import Planner 3D Folder", "", false, (string[] path) =>
                {
                    RenderTextureCamera.SkipFrames = 5;
                    if (path.Length > 0 && !string.IsNullOrEmpty(path[0]))
                    {
                        string folder = path[0];
                        IRuntimeSceneManager runtimeSceneManager = IOC.Resolve<IRuntimeSceneManager>();
                        // CanRaiseEvent is switched on before the import. CADPath records the
                        // folder so that later saves write the changes XML back into it.
                        runtimeSceneManager.CanRaiseEvent = true;
                        runtimeSceneManager.CADPath = folder;
                        // The importer is chosen by its registered name string. Swapping the name
                        // changes which importer handles the folder.
                        runtimeSceneManager.ImportCAD("DesktopCADImporter", folder);
                    }
                });
            });
        }

        [MenuCommand("MenuFile/Import ImageEditor 3D")]
        public static void ImportDesktopPL3D()
        {
            RunIfThereIsNoUnsavedChanges(() =>
            {
                // Single-file panel filtered to the pl3d extension.
                StandaloneFileBrowser.OpenFilePanelAsync("Import Image Editor 3D File", "", "pl3d", false, (string[] path) =>
                {
                    RenderTextureCamera.SkipFrames = 5;
                    if (path.Length > 0 && !string.IsNullOrEmpty(path[0]))
                    {
                        string file = path[0];
                        IRuntimeSceneManager runtimeSceneManager = IOC.Resolve<IRuntimeSceneManager>();
                        // Unlike the folder import, this leaves CADPath and CanRaiseEvent as they
                        // are and only passes the file to the importer with this name.
                        runtimeSceneManager.ImportCAD("DesktopPL3DImporter", file);
                    }
                });
            });
        }

        [MenuCommand("MenuFile/Import Companion 3D")]
        public static void ImportMobile3D()
        {
            RunIfThereIsNoUnsavedChanges(() =>
            {
                // Single-file panel filtered to the plcx extension; the first path goes to the
                // importer with this name.
                StandaloneFileBrowser.OpenFilePanelAsync("Import Companion 3D File", "", "plcx", false, (string[] path) =>
                {
                    RenderTextureCamera.SkipFrames = 5;
                    if (path.Length > 0 && !string.IsNullOrEmpty(path[0]))
                    {
                        string file = path[0];
                        IRuntimeSceneManager runtimeSceneManager = IOC.Resolve<IRuntimeSceneManager>();
                        runtimeSceneManager.ImportCAD("MobileCADImporter", file);
                    }
                });
            });
        }

        [MenuCommand("MenuFile/Import 3D Model")]
        public static void Import3DModel()
        {
            // One filter entry groups the four model extensions, so the panel lists fbx, glb, obj
            // and skp files together.
            var extensions = new[] { new ExtensionFilter("3D Files", new string[] { "fbx", "glb", "obj", "skp" }) };
            // Unlike the other import commands, this one runs without the unsaved-changes guard
            // and adds to the open scene.
            StandaloneFileBrowser.OpenFilePanelAsync("Import 3D Model File", "", extensions, false, (string[] path) =>
            {
                RenderTextureCamera.SkipFrames = 5;
                if (path.Length > 0 && !string.IsNullOrEmpty(path[0]))
                {
                    string file = path[0];
                    IRuntimeSceneManager runtimeSceneManager = IOC.Resolve<IRuntimeSceneManager>();
                    runtimeSceneManager.ImportCAD("DesktopModelImporter", file);
                }
            });
        }

        [MenuCommand("MenuFile/Export 3D Changes")]
        public static void Export3DChanges()
        {
            IRTE rte = IOC.Resolve<IRTE>();
            // Runs through a coroutine so that the panel opens after the current frame has
            // finished.
            rte.StartCoroutine(CoExport3DChanges());
        }
        private static IEnumerator CoExport3DChanges()
        {
            yield return new WaitForEndOfFrame();
            string sFilename = "3dChanges";
            // Default name "3dChanges" with the xml extension. An empty path means the panel was
            // cancelled, and nothing is written.
            StandaloneFileBrowser.SaveFilePanelAsync("Save 3D Changes", "", sFilename, "xml", (string path) =>
            {
                if (string.IsNullOrEmpty(path))
                {
                    return;
                }
                // Writes the changes XML to any location the user picks, independent of CADPath.
                IOC.Resolve<IChangesExporter>().ExportChanges(path);
            });
        }
        [MenuCommand("MenuFile/Close", false)]
        public static void FileCloseCommand()
        {
            // The quit passes through OnApplicationWantsToQuit. With unsaved changes and
            // m_forceQuit still false, it is cancelled and the save prompt appears instead.
            UnityEngine.Application.Quit();
        }

        [MenuCommand("Content Explorer/Show", isValidate: true)]
        public static bool IsCEShowEnabled()
        {
            // Show is enabled only while no window named "ExploreContent" exists. Hide, Reset, Add
            // Content View and Clear Content Cache use the opposite test, so the two groups are
            // never enabled together.
            Transform window = IOC.Resolve<IWindowManager>().GetWindow("ExploreContent");
            return window == null;
        }
        [MenuCommand("Content Explorer/Show")]
        public static void ContentExplorer()
        {
            // Creates the explorer window under its registered name and docks it with a bottom
            // region split.
            IOC.Resolve<IWindowManager>().CreateWindow(
                "ExploreContent", false, RegionSplitType.Bottom, 0, null);
        }

        [MenuCommand("Content Explorer/Hide", isValidate: true)]
        public static bool IsCEHideEnabled()
        {
            Transform window = IOC.Resolve<IWindowManager>().GetWindow("ExploreContent");
            return window != null;
        }
        [MenuCommand("Content Explorer/Hide")]
        public static void HideContentExplorer()
        {
            IWindowManager windowManager = IOC.Resolve<IWindowManager>();
            // GetWindow returns null when the explorer is closed; in that case there is nothing to
            // destroy.
            Transform view = windowManager.GetWindow("ExploreContent");
            if (view != null)
            {
                windowManager.DestroyWindow(view);
            }
        }


        [MenuCommand("Content Explorer/Reset", isValidate: true)]
        public static bool IsCEResetEnabled()
        {
            Transform window = IOC.Resolve<IWindowManager>().GetWindow("ExploreContent");
            return window != null;
        }
        [MenuCommand("Content Explorer/Reset")]
        public static void ResetContentExplorer()
        {
            // The view is resolved from IOC. If none is registered, the command does nothing even
            // though the validator found the window.
            IExploreContentView exploreContentView = IOC.Resolve<IExploreContentView>();
            if (exploreContentView != null)
            {
                exploreContentView.ResetTabs();
            }
        }


        [MenuCommand("Content Explorer/Add Content View", isValidate: true)]
        public static bool IsCEAddEnabled()
        {
            Transform window = IOC.Resolve<IWindowManager>().GetWindow("ExploreContent");
            return window != null;
        }
        [MenuCommand("Content Explorer/Add Content View")]
        public static void AddContentExplorer()
        {
            // Same IOC lookup as Reset, but it adds a tab to the view instead of resetting its
            // tabs.
            IExploreContentView exploreContentView = IOC.Resolve<IExploreContentView>();
            if (exploreContentView != null)
            {
                exploreContentView.AddTabs();
            }
        }


        [MenuCommand("Content Explorer/Clear Content Cache", isValidate: true)]
        public static bool IsCEClearEnabled()
        {
            Transform window = IOC.Resolve<IWindowManager>().GetWindow("ExploreContent");
            return window != null;
        }
        [MenuCommand("Content Explorer/Clear Content Cache")]
        public static void ClearCache()
        {
            // Same lookup again; clearing the content cache is left entirely to the view.
            IExploreContentView exploreContentView = IOC.Resolve<IExploreContentView>();
            if (exploreContentView != null)
            {
                exploreContentView.ClearCache();
            }
        }

        //SelectTexture
        [MenuCommand("MenuEdit/Select Texture", isValidate: true)]
        public static bool IsSelectTextureEnabled()
        {
            // Standard single-object check used by most Edit validators. The IRTE, selection and
            // objects array must exist, exactly one object must be selected, the active object
            // must not be null, and it must not be named exactly "Terrain" (case-sensitive).
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte == null)
                return false;
            if (mrte.Selection == null)
                return false;
            if (mrte.Selection.objects == null)
                return false;
            if (mrte.Selection.objects.Length != 1)
                return false;
            if (mrte.Selection.activeGameObject == null)
                return false;
            // Length is already known to be 1 at this point, so only the name decides. An object
            // named "terrain" in lowercase passes.
            if ((mrte.Selection.objects.Length == 1) && (mrte.Selection.activeGameObject.name == "Terrain"))
                return false;

            return true;
        }
        [MenuCommand("MenuEdit/Select Texture")]
        public static void SelectTextureCommand()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte != null)
            {
                // This dialog comes from System.Windows.Forms, not from the editor's window
                // manager used elsewhere.
                if (mrte.Selection == null || mrte.Selection.objects == null || mrte.Selection.objects.Length < 1)
                {
                    MessageBox.Show("Select object(s) in the scene to set texture.", "No Object(s) Selected", MessageBoxButtons.OK);
                    return;
                }
                // Only the first selected object is used. The cast assumes the selection entry is
                // a GameObject.
                GameObject go = (GameObject)mrte.Selection.objects[0];
                if (go != null)
                {
                    Renderer goRenderer = go.GetComponent<Renderer>();
                    if (goRenderer != null)
                    {
                        // The OK and cancel handlers are empty, so the dialog's own controls carry
                        // out any change.
                        IOC.Resolve<IWindowManager>().CreateDialogWindow("SelectTextureDialog", "Select Texture", (dialog, okArgs) =>
                        {
                        }, (dialog, cancelArgs) =>
                        {
                        }, 250, 250, 700, 400, true);
                        // Set after the window is created. The ISelectAndApplyTextureDialog
                        // resolved here is whatever is registered once the window exists.
                        IOC.Resolve<ISelectAndApplyTextureDialog>().Renderer = goRenderer;
                    }
                }
            }
        }
        //TileTexture
        [MenuCommand("MenuEdit/Texture/Tile Texture", isValidate: true)]
        public static bool IsTileTextureEnabled()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte == null)
                return false;
            if (mrte.Selection == null)
                return false;
            if (mrte.Selection.objects == null)
                return false;
            if (mrte.Selection.objects.Length != 1)
                return false;
            if (mrte.Selection.activeGameObject == null)
                return false;
            if ((mrte.Selection.objects.Length == 1) && (mrte.Selection.activeGameObject.name == "Terrain"))
                return false;
            // On top of the standard single-object check, Tile, Fit, Stretch and Scale and
            // Rotation all need a PBMesh on the active object.
            if (mrte.Selection.activeGameObject.GetComponent<PBMesh>() == null)
                return false;

            return true;
        }
        [MenuCommand("MenuEdit/Texture/Tile Texture")]
        public static void TileTextureCommand()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte != null)
            {
                if (mrte.Selection == null || mrte.Selection.objects == null || mrte.Selection.objects.Length < 1)
                {
                    MessageBox.Show("Select object(s) in the scene to set texture tile.", "No Object(s) Selected", MessageBoxButtons.OK);
                    return;
                }
                GameObject go = (GameObject)mrte.Selection.objects[0];
                if (go != null)
                {
                    PBMesh pbMesh = go.GetComponent<PBMesh>();
                    if (pbMesh != null)
                    {
                        // Applies the built-in tile unwrap preset through SetUnWrapSettings, which
                        // forces a lower-left anchor and records an undo step.
                        SetUnWrapSettings(pbMesh, AutoUnwrapSettings.tile);
                        return;
                    }
                    // Reached only when the first selected object has no PBMesh, a case the
                    // validator normally keeps off the menu.
                    IOC.Resolve<IWindowManager>().MessageBox(
                        "Operation not available for this object type",
                        "Texture tile is available for imported Planner and Builder edited models.");
                }
            }
        }

        //FitTexture
        [MenuCommand("MenuEdit/Texture/Fit Texture", isValidate: true)]
        public static bool IsFitTextureEnabled()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte == null)
                return false;
            if (mrte.Selection == null)
                return false;
            if (mrte.Selection.objects == null)
                return false;
            if (mrte.Selection.objects.Length != 1)
                return false;
            if (mrte.Selection.activeGameObject == null)
                return false;
            if ((mrte.Selection.objects.Length == 1) && (mrte.Selection.activeGameObject.name == "Terrain"))
                return false;
            if (mrte.Selection.activeGameObject.GetComponent<PBMesh>() == null)
                return false;

            return true;
        }
        [MenuCommand("MenuEdit/Texture/Fit Texture")]
        public static void FitTextureCommand()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte != null)
            {
                if (mrte.Selection == null || mrte.Selection.objects == null || mrte.Selection.objects.Length < 1)
                {
                    MessageBox.Show("Select object(s) in the scene to set texture fit.", "No Object(s) Selected", MessageBoxButtons.OK);
                    return;
                }
                GameObject go = (GameObject)mrte.Selection.objects[0];
                if (go != null)
                {
                    PBMesh pbMesh = go.GetComponent<PBMesh>();
                    if (pbMesh != null)
                    {
                        // Same path as Tile with the fit preset, so it also gets the lower-left
                        // anchor and an undo record.
                        SetUnWrapSettings(pbMesh, AutoUnwrapSettings.fit);
                        return;
                    }
                    IOC.Resolve<IWindowManager>().MessageBox(
                        "Operation not available for this object type",
                        "Texture fit is available for imported Planner and Builder edited models.");
                }
            }
        }
        //StretchTexture
        [MenuCommand("MenuEdit/Texture/Stretch Texture", isValidate: true)]
        public static bool IsStretchTextureEnabled()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte == null)
                return false;
            if (mrte.Selection == null)
                return false;
            if (mrte.Selection.objects == null)
                return false;
            if (mrte.Selection.objects.Length != 1)
                return false;
            if (mrte.Selection.activeGameObject == null)
                return false;
            if ((mrte.Selection.objects.Length == 1) && (mrte.Selection.activeGameObject.name == "Terrain"))
                return false;
            if (mrte.Selection.activeGameObject.GetComponent<PBMesh>() == null)
                return false;

            return true;
        }
        [MenuCommand("MenuEdit/Texture/Stretch Texture")]
        public static void StretchTextureCommand()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte != null)
            {
                if (mrte.Selection == null || mrte.Selection.objects == null || mrte.Selection.objects.Length < 1)
                {
                    MessageBox.Show("Select object(s) in the scene to set texture stretch.", "No Object(s) Selected", MessageBoxButtons.OK);
                    return;
                }
                GameObject go = (GameObject)mrte.Selection.objects[0];
                if (go != null)
                {
                    PBMesh pbMesh = go.GetComponent<PBMesh>();
                    if (pbMesh != null)
                    {
                        // Same path as Tile with the stretch preset.
                        SetUnWrapSettings(pbMesh, AutoUnwrapSettings.stretch);
                        return;
                    }
                    IOC.Resolve<IWindowManager>().MessageBox(
                        "Operation not available for this object type",
                        "Texture stretch is available for imported Planner and Builder edited models.");
                }
            }
        }
        //TextureAdjust
        [MenuCommand("MenuEdit/Texture/Texture Scale and Rotation...", isValidate: true)]
        public static bool IsTextureAdjustEnabled()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte == null)
                return false;
            if (mrte.Selection == null)
                return false;
            if (mrte.Selection.objects == null)
                return false;
            if (mrte.Selection.objects.Length != 1)
                return false;
            if (mrte.Selection.activeGameObject == null)
                return false;
            if ((mrte.Selection.objects.Length == 1) && (mrte.Selection.activeGameObject.name == "Terrain"))
                return false;
            if (mrte.Selection.activeGameObject.GetComponent<PBMesh>() == null)
                return false;

            return true;
        }
        [MenuCommand("MenuEdit/Texture/Texture Scale and Rotation...")]
        public static void TextureAdjustCommand()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte != null)
            {
                if (mrte.Selection == null || mrte.Selection.objects == null || mrte.Selection.objects.Length < 1)
                {
                    MessageBox.Show("Select object(s) in the scene to set texture scale and rotation.", "No Object(s) Selected", MessageBoxButtons.OK);
                    return;
                }
                GameObject go = (GameObject)mrte.Selection.objects[0];
                if (go != null)
                {
                    PBMesh pbMesh = go.GetComponent<PBMesh>();
                    if (pbMesh != null)
                    {
                        // AdjustTexture's constructor stores pbMesh in a static field. AutoUI then
                        // builds the dialog through AdjustTexture's static BuildUI, whose sliders
                        // act on that stored mesh.
                        AutoUI autoUI = new AutoUI();
                        AdjustTexture ath = new AdjustTexture(pbMesh);
                        autoUI.CreateDialog(400, 200, false, ath, "Adjust Object Texture Scale and Rotation");
                        return;
                    }
                    IOC.Resolve<IWindowManager>().MessageBox(
                        "Operation not available for this object type",
                        "Texture scale and rotation is available for imported Planner and Builder edited models.");
                }
            }
        }

        //Transparency
        [MenuCommand("MenuEdit/Transparency/Make Transparent", isValidate: true)]
        public static bool IsTransparentEnabled()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte == null)
                return false;
            if (mrte.Selection == null)
                return false;
            if (mrte.Selection.objects == null)
                return false;
            if (mrte.Selection.objects.Length != 1)
                return false;
            if (mrte.Selection.activeGameObject == null)
                return false;
            if ((mrte.Selection.objects.Length == 1) && (mrte.Selection.activeGameObject.name == "Terrain"))
                return false;
            // The Make Transparent entry is enabled only when the first selected object has no
            // glass-shader material. Make Opaque below uses the inverse, so exactly one of the two
            // is enabled for a valid selection.
            if (CheckForTransparency())
                return false;

            return true;
        }
        [MenuCommand("MenuEdit/Transparency/Make Transparent")]
        public static void MakeTransparentCommand()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte != null)
            {
                if (mrte.Selection == null || mrte.Selection.objects == null || mrte.Selection.objects.Length < 1)
                {
                    MessageBox.Show("Select object(s) in the scene to make transparent.", "No Object(s) Selected", MessageBoxButtons.OK);
                    return;
                }
                GameObject go = (GameObject)mrte.Selection.objects[0];
                if (go != null)
                {
                    Renderer goRenderer = go.GetComponent<Renderer>();
                    if (goRenderer != null)
                    {
                        // sharedMaterials are the material assets themselves, so every other
                        // renderer using the same material turns transparent too. The change is
                        // not recorded for undo.
                        foreach (Material mat in goRenderer.sharedMaterials)
                        {
                            if (mat != null)
                            {
                                // The shader name set here is the one CheckForTransparency looks
                                // for, so after this call the menu switches to Make Opaque.
                                mat.shader = Shader.Find("VALRARIX/Glass");
                                Color color = mat.Color();
                                // Alpha goes to 0.1 through the Color extension pair on Material.
                                // The other colour channels are kept.
                                color.a = 0.1f;
                                mat.Color(color);
                            }
                        }
                    }
                }
            }
        }
        [MenuCommand("MenuEdit/Transparency/Make Opaque", isValidate: true)]
        public static bool IsOpaqueEnabled()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte == null)
                return false;
            if (mrte.Selection == null)
                return false;
            if (mrte.Selection.objects == null)
                return false;
            if (mrte.Selection.objects.Length != 1)
                return false;
            if (mrte.Selection.activeGameObject == null)
                return false;
            if ((mrte.Selection.objects.Length == 1) && (mrte.Selection.activeGameObject.name == "Terrain"))
                return false;
            if (!CheckForTransparency())
                return false;

            return true;
        }
        [MenuCommand("MenuEdit/Transparency/Make Opaque")]
        public static void MakeOpaqueCommand()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte != null)
            {
                if (mrte.Selection == null || mrte.Selection.objects == null || mrte.Selection.objects.Length < 1)
                {
                    MessageBox.Show("Select object(s) in the scene to make opaque.", "No Object(s) Selected", MessageBoxButtons.OK);
                    return;
                }
                GameObject go = (GameObject)mrte.Selection.objects[0];
                if (go != null)
                {
                    Renderer goRenderer = go.GetComponent<Renderer>();
                    if (goRenderer != null)
                    {
                        foreach (Material mat in goRenderer.sharedMaterials)
                        {
                            if (mat != null)
                            {
                                // The shader becomes the render pipeline default, not whatever the
                                // material used before Make Transparent. Alpha is set back to 1.
                                mat.shader = Shader.Find(RenderPipelineInfo.DefaultShaderName);
                                Color color = mat.Color();
                                color.a = 1;
                                mat.Color(color);
                            }
                        }
                    }
                }
            }
        }
        //Wireframe
        [MenuCommand("MenuEdit/Wireframe/Show Wireframe", isValidate: true)]
        public static bool IsWireframeEnabled()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte == null)
                return false;
            if (mrte.Selection == null)
                return false;
            if (mrte.Selection.objects == null)
                return false;
            if (mrte.Selection.objects.Length != 1)
                return false;
            if (mrte.Selection.activeGameObject == null)
                return false;
            if ((mrte.Selection.objects.Length == 1) && (mrte.Selection.activeGameObject.name == "Terrain"))
                return false;
            // CheckForWireframe returns false for objects without a PBMesh. Such objects therefore
            // always get Show enabled and Hide disabled, whatever components they carry.
            if (CheckForWireframe())
                return false;

            return true;
        }
        [MenuCommand("MenuEdit/Wireframe/Show Wireframe")]
        public static void ShowWireframeCommand()
        {
            IRTE rte = IOC.Resolve<IRTE>();
            if (rte != null)
            {
                if (rte.Selection == null || rte.Selection.objects == null || rte.Selection.objects.Length < 1)
                {
                    MessageBox.Show("Select object(s) in the scene to show wireframe.", "No Object(s) Selected", MessageBoxButtons.OK);
                    return;
                }
                GameObject go = (GameObject)rte.Selection.objects[0];
                if (go != null)
                {
                    Renderer goRenderer = go.GetComponent<Renderer>();
                    if (goRenderer != null)
                    {
                        // Adds the wireframe component to the renderer's object. It is added
                        // whether or not one is already present.
                        WireframeIndividualObject wifiObj = goRenderer.gameObject.AddComponent<WireframeIndividualObject>();
                        // For a selected object, the normal outline is removed and the renderer
                        // disabled, so that only the wireframe mesh, marked selected, shows the
                        // selection.
                        if (rte.Selection.IsSelected(goRenderer.gameObject))
                        {
                            IOutlineManager outlineManager = IOC.Resolve<IOutlineManager>();
                            if (outlineManager != null)
                            {
                                outlineManager.RemoveRenderers(new[] { goRenderer });
                            }

                            goRenderer.enabled = false;
                            wifiObj.WireframeMesh.IsSelected = true;
                        }
                    }
                }
            }
        }
        [MenuCommand("MenuEdit/Wireframe/Hide Wireframe", isValidate: true)]
        public static bool IsHideWireframeEnabled()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte == null)
                return false;
            if (mrte.Selection == null)
                return false;
            if (mrte.Selection.objects == null)
                return false;
            if (mrte.Selection.objects.Length != 1)
                return false;
            if (mrte.Selection.activeGameObject == null)
                return false;
            if ((mrte.Selection.objects.Length == 1) && (mrte.Selection.activeGameObject.name == "Terrain"))
                return false;
            if (!CheckForWireframe())
                return false;

            return true;
        }
        [MenuCommand("MenuEdit/Wireframe/Hide Wireframe")]
        public static void HideWireframeCommand()
        {
            IRTE rte = IOC.Resolve<IRTE>();
            if (rte != null)
            {
                if (rte.Selection == null || rte.Selection.objects == null || rte.Selection.objects.Length < 1)
                {
                    MessageBox.Show("Select object(s) in the scene to hide wireframe.", "No Object(s) Selected", MessageBoxButtons.OK);
                    return;
                }
                GameObject go = (GameObject)rte.Selection.objects[0];
                if (go != null)
                {
                    Renderer goRenderer = go.GetComponent<Renderer>();
                    if (goRenderer != null)
                    {
                        // DestroyImmediate removes the component in this call rather than at the
                        // end of the frame, so the checks below already see it gone.
                        UnityEngine.Object.DestroyImmediate(goRenderer.GetComponent<WireframeIndividualObject>());

                        // Unselected objects need no outline work. For a selected one, the outline
                        // is either added, or removed and added again around re-enabling the
                        // renderer.
                        if (rte.Selection.IsSelected(goRenderer.gameObject))
                        {
                            IOutlineManager outlineManager = IOC.Resolve<IOutlineManager>();
                            if (outlineManager != null)
                            {
                                if (!outlineManager.ContainsRenderer(goRenderer))
                                {
                                    outlineManager.AddRenderers(new[] { goRenderer });

                                }
                                else
                                {
                                    // Removing, re-enabling and re-adding the renderer, then
                                    // rebuilding the command buffer, makes the outline draw from
                                    // the renderer's current enabled state.
                                    outlineManager.RemoveRenderers(new[] { goRenderer });
                                    goRenderer.enabled = true;
                                    outlineManager.AddRenderers(new[] { goRenderer });
                                    outlineManager.RecreateCommandBuffer();
                                }
                            }
                        }
                    }
                }
            }
        }
        //PivotCenter
        [MenuCommand("MenuEdit/Center Pivot", isValidate: true)]
        public static bool IsCenterPivotEnabled()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte == null)
                return false;
            if (mrte.Selection == null)
                return false;
            if (mrte.Selection.objects == null)
                return false;
            if (mrte.Selection.objects.Length != 1)
                return false;
            if (mrte.Selection.activeGameObject == null)
                return false;
            if ((mrte.Selection.objects.Length == 1) && (mrte.Selection.activeGameObject.name == "Terrain"))
                return false;
            // Besides the standard check, objects whose lowercased name contains "roof" are
            // excluded, e.g. "Roof_North".
            if ((mrte.Selection.objects.Length == 1) && (mrte.Selection.activeGameObject.name.ToLower().Contains("roof")))
                return false;
            return true;
        }
        [MenuCommand("MenuEdit/Center Pivot")]
        public static void CenterPivotCommand()
        {
            IRTE rte = IOC.Resolve<IRTE>();
            if (rte != null)
            {
                if (rte.Selection == null || rte.Selection.objects == null || rte.Selection.objects.Length < 1)
                {
                    MessageBox.Show("Select object(s) in the scene to center the object's pivot", "No Object(s) Selected", MessageBoxButtons.OK);
                    return;
                }
                GameObject go = (GameObject)rte.Selection.objects[0];
                if (go != null)
                {
                    // Only a PBMesh pivot is moved, and the change is not recorded for undo.
                    // Objects without a PBMesh are silently left alone.
                    PBMesh pBMesh = go.GetComponent<PBMesh>();
                    if (pBMesh != null)
                    {
                        //reset the pivot to center to the mesh
                        pBMesh.CenterPivot();
                    }
                }
            }
        }
        //Export
        [MenuCommand("MenuEdit/Export As GLB", isValidate: true)]
        public static bool IsExportEnabled()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte == null)
                return false;
            if (mrte.Selection == null)
                return false;
            if (mrte.Selection.objects == null)
                return false;
            // Unlike the single-object validators, export accepts any non-empty selection. Only a
            // lone object named "Terrain" is refused.
            if (mrte.Selection.objects.Length < 1)
                return false;
            if (mrte.Selection.activeGameObject == null)
                return false;
            if ((mrte.Selection.objects.Length == 1) && (mrte.Selection.activeGameObject.name == "Terrain"))
                return false;

            return true;
        }
        [MenuCommand("MenuEdit/Export As GLB")]
        public static void ExportCommand()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte != null)
            {
                if (mrte.Selection == null || mrte.Selection.objects == null || mrte.Selection.objects.Length < 1)
                {
                    MessageBox.Show("Select object(s) in the scene to export.", "No Object(s) Selected", MessageBoxButtons.OK);
                    return;
                }
                // fgos is indexed like the selection. Objects with no usable mesh leave a null
                // slot, which is dropped before the export.
                GameObject[] fgos = new GameObject[mrte.Selection.objects.Length];

                // Each selected object is cloned, so the export works on copies and leaves the
                // scene objects as they are.
                var objects = mrte.Selection.objects;

                if (objects != null && objects.Length > 0)
                {
                    for (int i = 0; i < objects.Length; ++i)
                    {
                        GameObject go = (GameObject)objects[i];
                        MeshFilter meshFilter = go.GetComponent<MeshFilter>();
                        // Skips objects with no MeshFilter, whose name (Component.name is the
                        // GameObject's name) is "null", or whose mesh has no triangle indices.
                        if (meshFilter == null || meshFilter.name == "null" || meshFilter.mesh == null || meshFilter.mesh.triangles == null || meshFilter.mesh.triangles.Length < 1)
                        {
                            continue;
                        }
                        // Instantiate gives the clone the source name plus "(Clone)", which
                        // matters for the file-name logic below.
                        fgos[i] = (GameObject)GameObject.Instantiate(go);
                        // Clones whose name contains ".skp" get their alpha cutoff lowered by
                        // ExportGlbMaterials before export.
                        if (fgos[i].name.ToLower().Contains(".skp"))
                        {
                            ExportGlbMaterials(fgos[i]);
                        }
                    }
                }
                // With the null slots dropped, fgos[0] is the first selected object with a mesh.
                fgos = fgos.Where(fgo => fgo != null).ToArray();
                if (fgos != null && fgos.Length > 0 && fgos[0] != null)
                {
                    RenderTextureCamera.SkipFrames = 5;
                    // The default name comes from the first kept clone. For example,
                    // "House.obj(Clone)" has the extension ".obj(Clone)" and becomes "House.glb",
                    // while "Cube(Clone)" has no extension and is offered unchanged.
                    string fileName = fgos[0].name;
                    if (Path.HasExtension(fileName))
                    {
                        var extension = Path.GetExtension(fileName);
                        if (extension != null && !Path.GetExtension(fileName).ToLower().Contains(".glb"))
                        {
                            fileName = Path.ChangeExtension(fileName, "glb");
                        }
                    }
                    StandaloneFileBrowser.SaveFilePanelAsync("Export Scene Object", "", fileName, "glb", (string path) =>
                    {
                        RenderTextureCamera.SkipFrames = 5;
                        if (!string.IsNullOrEmpty(path))
                        {
                            // The target is rebuilt as directory plus base name plus ".glb". For
                            // example, "D:\out\House.GLB" becomes "D:\out\House.glb".
                            string projectPath = Path.GetDirectoryName(path);
                            string fileToSave = Path.GetFileNameWithoutExtension(path);
                            // The exporter is resolved from IOC with ".glb" as the key, and all
                            // kept clones are written into one file.
                            IOC.Resolve<IExporter>(".glb").Export(fgos, Path.Combine(projectPath, fileToSave) + ".glb", null);
                        }
                    });
                    // Clones are destroyed once the save panel call returns. Object.Destroy takes
                    // effect at the end of the current frame.
                    for (int i = 0; i < fgos.Length; ++i)
                    {
                        if (fgos[i] != null)
                        {
                            UnityEngine.Object.Destroy(fgos[i]);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Select object(s) in the scene to export.", "No Object(s) Selected", MessageBoxButtons.OK);
                }
            }
        }

        //UVCheck
        [MenuCommand("MenuEdit/Check Object UV", isValidate: true)]
        public static bool IsCheckUVEnabled()
        {
            IRTE rte = IOC.Resolve<IRTE>();
            if (rte == null || rte.Selection == null || rte.Selection.activeGameObject == null)
                return false;

            GameObject go = rte.Selection.activeGameObject;
            bool found = false;
            if (go != null)
            {
                // Enables the check when the active object's lowercased name contains "_building",
                // "roof" or "_hardscape", or when its parent's name contains "_building" or
                // "roof". The selection must then hold exactly one object.
                if (go.name.ToLower().Contains("_building") || go.name.ToLower().Contains("roof") || go.name.ToLower().Contains("_hardscape")) found = true;
                if (go.transform.parent != null && go.transform.parent.name != null)
                {
                    if (go.transform.parent.name.ToLower().Contains("_building") || go.transform.parent.name.ToLower().Contains("roof") || go.name.ToLower().Contains("_hardscape")) found = true;
                }
            }
            if (!found) return false;
            if (rte == null)
                return false;
            if (rte.Selection == null)
                return false;
            if (rte.Selection.objects == null)
                return false;
            if (rte.Selection.objects.Length != 1)
                return false;

            return true;
        }

        [MenuCommand("MenuEdit/Check Object UV")]
        public static void CheckUVCommand()
        {
            IRTE rte = IOC.Resolve<IRTE>();
            PBMesh pbMesh = null;
            if (rte != null)
            {
                if (rte.Selection == null || rte.Selection.objects == null || rte.Selection.objects.Length < 1)
                {
                    MessageBox.Show("Select object(s) in the scene to check Building UVs", "No Object(s) Selected", MessageBoxButtons.OK);
                    return;
                }
                GameObject go = (GameObject)rte.Selection.objects[0];
                bool found = false;
                if (go != null)
                {
                    if (go.name != null)
                    {
                        // The command uses a narrower match: only "_building" or "roof" in the
                        // object's or parent's lowercased name.
                        if (go.name.ToLower().Contains("_building") || go.name.ToLower().Contains("roof")) found = true;
                    }
                    if (go.transform != null && go.transform.parent != null && go.transform.parent.name != null)
                    {
                        if (go.transform.parent.name.ToLower().Contains("_building") || go.transform.parent.name.ToLower().Contains("roof")) found = true;
                    }
                    if (found)
                    {
                        pbMesh = go.GetComponent<PBMesh>();
                        if (pbMesh != null)
                        {
                            // Undo pattern used throughout this class: snapshot the PBMesh state,
                            // change the mesh, snapshot again, then record redo as
                            // SetState(newState) and undo as SetState(oldState), all between
                            // BeginRecord and EndRecord.
                            Battlehub.RTCommon.IRuntimeUndo undo = IOC.Resolve<IRuntimeEditor>().Undo;
                            undo.BeginRecord();
                            MeshState oldState = pbMesh.GetState(true);
                            // The single-argument overload is used here, unlike AlterRoofUV, which
                            // passes an explicit scale.
                            DesktopCADImporter.CreateMissingRoofUVs(go);
                            MeshState newState = pbMesh.GetState(true);
                            undo.CreateRecord(record =>
                            {
                                pbMesh.SetState(newState);
                                return true;
                            }, record =>
                            {
                                pbMesh.SetState(oldState);
                                return true;
                            });
                            undo.EndRecord();
                        }
                    }
                }
            }
        }

        //Builder
        [MenuCommand("MenuEdit/Builder/Builder Enable", isValidate: true)]
        public static bool IsProBuilderizeEnabled()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte == null || mrte.Selection == null || mrte.Selection.activeGameObject == null)
                return false;

            GameObject go = mrte.Selection.activeGameObject;
            bool found = false;
            if (go != null)
            {
                // Enabled only when the active object has no PBMesh and its lowercased name
                // contains ".obj". For example, "Chair.OBJ" qualifies but "Chair.fbx" does not,
                // whatever its components. The selection must also hold exactly one object.
                if (go.GetComponent<PBMesh>() == null) found = true;
                if (!go.name.ToLower().Contains(".obj")) found = false;
            }
            if (mrte == null)
                return false;
            if (mrte.Selection == null)
                return false;
            if (mrte.Selection.objects == null)
                return false;
            if (mrte.Selection.objects.Length != 1)
                return false;
            if (found) return true;

            return false;
        }

        [MenuCommand("MenuEdit/Builder/Builder Enable")]
        public static void ProBuilderizeCommand()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte != null)
            {
                if (mrte.Selection == null || mrte.Selection.objects == null || mrte.Selection.objects.Length < 1)
                {
                    MessageBox.Show("Select object(s) in the scene to Builder Enable", "No Object(s) Selected", MessageBoxButtons.OK);
                    return;
                }
                GameObject go = (GameObject)mrte.Selection.objects[0];
                if (go != null)
                {
                    Battlehub.RTCommon.IRuntimeUndo undo = IOC.Resolve<IRuntimeEditor>().Undo;
                    GameObject[] rootGameObjects = new[] { go };
                    // Records the current shared mesh of every MeshFilter on the object and its
                    // children, inactive ones included, keyed by GameObject, before anything is
                    // changed.
                    Dictionary<GameObject, Mesh> meshLookup = rootGameObjects.SelectMany(g => g.GetComponentsInChildren<MeshFilter>(true)).ToArray().ToDictionary(f => f.gameObject, f => f.sharedMesh);
                    GameObject[] m_gameObjects = rootGameObjects;
                    PBMesh pBMesh = go.GetComponent<PBMesh>();
                    // With an existing PBMesh, the object is reduced to its plain meshes and then
                    // converted again, all inside one undo record.
                    if (pBMesh != null)
                    {
                        undo.BeginRecord();
                        MeshState oldState = pBMesh.GetState(true);
                        foreach (var kvp in meshLookup)
                        {
                            GameObject go1 = kvp.Key;
                            if (go1 == null)
                            {
                                continue;
                            }

                            Mesh mesh = kvp.Value;
                            MeshFilter meshFilter = go1.GetComponent<MeshFilter>();
                            if (meshFilter)
                            {
                                meshFilter.sharedMesh = mesh;
                            }

                            // The PBMesh on each object in the lookup is destroyed after its
                            // filter gets back the mesh recorded earlier.
                            pBMesh = go1.GetComponent<PBMesh>();
                            if (pBMesh)
                            {
                                pBMesh.DestroyImmediate();
                            }
                        }
                        for (int i = 0; i < m_gameObjects.Length; ++i)
                        {
                            GameObject g = m_gameObjects[i];
                            Vector3 scale = g.transform.localScale;
                            // The UV scale passed to ProBuilderize is the smallest local scale
                            // component. For example, a scale of (2, 0.5, 3) gives (0.5, 0.5).
                            float scaletouse = Mathf.Min(scale.x, scale.y, scale.z);
                            PBMesh.ProBuilderize(g, true, new Vector2(scaletouse, scaletouse));
                        }
                        // The component is read again, because the one captured earlier was
                        // destroyed. Undo applies oldState to this new PBMesh.
                        pBMesh = go.GetComponent<PBMesh>();
                        if (pBMesh != null)
                        {
                            MeshState newState = pBMesh.GetState(true);
                            undo.CreateRecord(record =>
                            {
                                pBMesh.SetState(newState);
                                return true;
                            }, record =>
                            {
                                pBMesh.SetState(oldState);
                                return true;
                            });
                        }
                        undo.EndRecord();
                    }
                    else
                    {
                        if (pBMesh == null)
                        {
                            undo.BeginRecord();
                            // Without a PBMesh, no state snapshot exists, so redo and undo run the
                            // conversion and its reverse on the same array instead of restoring
                            // states.
                            ProBuilderizeObject(m_gameObjects);
                            undo.CreateRecord(record =>
                            {
                                ProBuilderizeObject(m_gameObjects);
                                return true;
                            }, record =>
                            {
                                UnProBuilderizeObject(m_gameObjects);
                                return true;
                            });
                            undo.EndRecord();
                        }
                    }
                }
            }
        }
        [MenuCommand("MenuEdit/Builder/Builder Disable", isValidate: true)]
        public static bool IsUnProBuilderizeEnabled()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte == null || mrte.Selection == null || mrte.Selection.activeGameObject == null)
                return false;

            GameObject go = mrte.Selection.activeGameObject;
            bool found = false;
            if (go != null)
            {
                // Disable and Refresh are enabled only for a single selected object that carries a
                // PBMesh.
                if (go.GetComponent<PBMesh>() != null) found = true;
            }
            if (mrte == null)
                return false;
            if (mrte.Selection == null)
                return false;
            if (mrte.Selection.objects == null)
                return false;
            if (mrte.Selection.objects.Length != 1)
                return false;
            if (found) return true;

            return false;
        }

        [MenuCommand("MenuEdit/Builder/Builder Disable")]
        public static void UnProBuilderizeCommand()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte != null)
            {
                if (mrte.Selection == null || mrte.Selection.objects == null || mrte.Selection.objects.Length < 1)
                {
                    MessageBox.Show("Select object(s) in the scene to Builder Disable", "No Object(s) Selected", MessageBoxButtons.OK);
                    return;
                }
                GameObject go = (GameObject)mrte.Selection.objects[0];
                if (go != null)
                {
                    Battlehub.RTCommon.IRuntimeUndo undo = IOC.Resolve<IRuntimeEditor>().Undo;
                    GameObject[] rootGameObjects = new[] { go };
                    Dictionary<GameObject, Mesh> meshLookup = rootGameObjects.SelectMany(g => g.GetComponentsInChildren<MeshFilter>(true)).ToArray().ToDictionary(f => f.gameObject, f => f.sharedMesh);
                    GameObject[] m_gameObjects = rootGameObjects;
                    PBMesh pBMesh = go.GetComponent<PBMesh>();
                    if (pBMesh != null)
                    {
                        undo.BeginRecord();
                        // Removing the component is recorded with the reverse pair of Builder
                        // Enable: redo converts back, undo converts again.
                        UnProBuilderizeObject(m_gameObjects);
                        undo.CreateRecord(record =>
                        {
                            UnProBuilderizeObject(m_gameObjects);
                            return true;
                        }, record =>
                        {
                            ProBuilderizeObject(m_gameObjects);
                            return true;
                        });
                        undo.EndRecord();
                    }
                }
            }
        }


        [MenuCommand("MenuEdit/Builder/Builder Refresh", isValidate: true)]
        public static bool IsUnProBuilderRefreshEnabled()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte == null || mrte.Selection == null || mrte.Selection.activeGameObject == null)
                return false;

            GameObject go = mrte.Selection.activeGameObject;
            bool found = false;
            if (go != null)
            {
                if (go.GetComponent<PBMesh>() != null) found = true;
            }
            if (mrte == null)
                return false;
            if (mrte.Selection == null)
                return false;
            if (mrte.Selection.objects == null)
                return false;
            if (mrte.Selection.objects.Length != 1)
                return false;
            if (found) return true;

            return false;
        }

        [MenuCommand("MenuEdit/Builder/Builder Refresh")]
        public static void ProBuilderRefreshCommand()
        {
            IRTE mrte = IOC.Resolve<IRTE>();
            if (mrte != null)
            {
                if (mrte.Selection == null || mrte.Selection.objects == null || mrte.Selection.objects.Length < 1)
                {
                    MessageBox.Show("Select object(s) in the scene to Builder Refresh", "No Object(s) Selected", MessageBoxButtons.OK);
                    return;
                }
                GameObject go = (GameObject)mrte.Selection.objects[0];
                if (go != null)
                {
                    GameObject[] rootGameObjects = new[] { go };
                    Dictionary<GameObject, Mesh> meshLookup = rootGameObjects.SelectMany(g => g.GetComponentsInChildren<MeshFilter>(true)).ToArray().ToDictionary(f => f.gameObject, f => f.sharedMesh);
                    PBMesh pBMesh = go.GetComponent<PBMesh>();
                    if (pBMesh != null)
                    {
                        Battlehub.RTCommon.IRuntimeUndo undo = IOC.Resolve<IRuntimeEditor>().Undo;
                        undo.BeginRecord();
                        MeshState oldState = pBMesh.GetState(true);
                        // Rebuilds the mesh and then its UVs, in that order, between two state
                        // snapshots, so one undo restores the mesh as it was before both steps.
                        pBMesh.Refresh(true);
                        pBMesh.RefreshUV();
                        MeshState newState = pBMesh.GetState(true);
                        undo.CreateRecord(record =>
                        {
                            pBMesh.SetState(newState);
                            return true;
                        }, record =>
                        {
                            pBMesh.SetState(oldState);
                            return true;
                        });
                        undo.EndRecord();
                    }
                }
            }
        }

        //GROUPING
        [MenuCommand("MenuEdit/Grouping/Group", isValidate: true)]
        public static bool IsGroupingEnabled()
        {
            IRTE rte = IOC.Resolve<IRTE>();
            IGroupingModel m_groupingUtils = IOC.Resolve<IGroupingModel>();
            if (rte == null || rte.Selection == null || rte.Selection.activeGameObject == null)
                return false;

            if (rte == null)
                return false;
            if (rte.Selection == null)
                return false;
            if (rte.Selection.objects == null)
                return false;
            // Grouping needs at least two selected objects. If IGroupingModel resolves, its
            // CanGroup must also accept them; without it, the size check alone decides.
            if (rte.Selection.objects.Length < 2)
                return false;
            if (m_groupingUtils != null)
            {
                if(!m_groupingUtils.CanGroup(rte.Selection.gameObjects))
                {
                    return false;
                }
            }
            return true;
        }
        [MenuCommand("MenuEdit/Grouping/Group")]
        public static void GroupingCommand()
        {
            IRTE rte = IOC.Resolve<IRTE>();
            if (rte != null)
            {
                IGroupingModel m_groupingUtils = IOC.Resolve<IGroupingModel>();
                if (rte.Selection == null || rte.Selection.objects == null || rte.Selection.objects.Length < 2)
                {
                    return;
                }
                if (m_groupingUtils.CanGroup(rte.Selection.gameObjects))
                {
                    // The group name comes from a prompt. Cancel does nothing, and OK groups and
                    // records an undo step.
                    IOC.Resolve<IWindowManager>().Prompt("Enter Group Name", "Group", (sender, args) =>
                    {
                        string name = args.Text;
                        // The selection is read when OK is pressed, not when the prompt opened, so
                        // changing the selection in between changes what gets grouped.
                        m_groupingUtils.GroupAndRecord(rte.Selection.gameObjects, name);
                    }, (sender, args) => { }, "OK", "Cancel");
                }
            }
        }

        [MenuCommand("MenuEdit/Grouping/UnGroup", isValidate: true)]
        public static bool IsUnGroupingEnabled()
        {
            IRTE rte = IOC.Resolve<IRTE>();
            IGroupingModel m_groupingUtils = IOC.Resolve<IGroupingModel>();
            if (rte == null || rte.Selection == null || rte.Selection.activeGameObject == null)
                return false;

            if (rte == null)
                return false;
            if (rte.Selection == null)
                return false;
            if (rte.Selection.objects == null)
                return false;
            // Ungrouping accepts a single object, unlike grouping, as long as CanUngroup approves
            // the selection.
            if (rte.Selection.objects.Length < 1)
                return false;
            if (m_groupingUtils != null)
            {
                if (!m_groupingUtils.CanUngroup(rte.Selection.gameObjects))
                {
                    return false;
                }
            }
            return true;
        }
        [MenuCommand("MenuEdit/Grouping/UnGroup")]
        public static void UnGroupingCommand()
        {
            IRTE rte = IOC.Resolve<IRTE>();
            if (rte != null)
            {
                IGroupingModel m_groupingUtils = IOC.Resolve<IGroupingModel>();
                if (m_groupingUtils != null)
                {
                    if (rte.Selection == null || rte.Selection.objects == null || rte.Selection.objects.Length < 1)
                    {
                        return;
                    }
                    if (m_groupingUtils.CanUngroup(rte.Selection.gameObjects))
                    {
                        // UngroupAndRecord also writes the undo record, so nothing more is
                        // recorded here.
                        m_groupingUtils.UngroupAndRecord(rte.Selection.gameObjects);
                    }
                }
            }
        }

        //TOOLS
        [MenuCommand("Tools/Settings")]
        public static void ToolsSettings()
        {
            IWindowManager wm = IOC.Resolve<IWindowManager>();
            if (wm != null)
            {
                // Opens the settings dialog with empty OK and cancel handlers; the dialog applies
                // its own changes.
                wm.CreateDialogWindow("settings", "Settings", (dialog, args) =>
                {
                }, (dialog, args) =>
                {
                }, 250, 250, 700, 400, true);
            }
        }

        [MenuCommand("Tools/Export Scene as PNG")]
        public static void ExportPNG()
        {
            IRTE rte = IOC.Resolve<IRTE>();
            // Waits a frame through the coroutine before opening the panel.
            rte.StartCoroutine(CoExportPNG());
        }
        private static IEnumerator CoExportPNG()
        {
            yield return new WaitForEndOfFrame();
            string sFilename = "Scene.png";
            IHeaderToolbar headertoolbar = IOC.Resolve<IHeaderToolbar>();
            if (headertoolbar != null)
            {
                // The default name is the scene title with trailing spaces and '*' removed, e.g.
                // "Site *" gives "Site". Without a header toolbar, it stays "Scene.png".
                sFilename = headertoolbar.SceneName.TrimEnd(' ', '*');
            }
            StandaloneFileBrowser.SaveFilePanelAsync("Export Scene as PNG", "", sFilename, "png", (string path) =>
            {
                if (string.IsNullOrEmpty(path))
                {
                    return;
                }
                IRTE rte = IOC.Resolve<IRTE>();
                // Capture runs in its own coroutine, after another end of frame, once the panel
                // has returned a path.
                rte.StartCoroutine(CoExportCapturePNG(path));
            });
            yield return new WaitForEndOfFrame();
        }

        private static IEnumerator CoExportCapturePNG(string path)
        {
            yield return new WaitForEndOfFrame();
            // CaptureUtil builds the texture; it is encoded to PNG bytes and written with
            // File.WriteAllBytes, which replaces an existing file.
            Texture2D screenshotTexture = CaptureUtil.CaptureScreenshot();
            byte[] imageBytes = screenshotTexture.EncodeToPNG();
            File.WriteAllBytes(path, imageBytes);
            // The texture exists only for this export and is destroyed after the write to free its
            // memory.
            UnityEngine.Object.Destroy(screenshotTexture);
        }

        [MenuCommand("Tools/Export Window as PNG")]
        public static void ExportWindowPNG()
        {
            IRTE rte = IOC.Resolve<IRTE>();
            rte.StartCoroutine(CoExportWindowPNG());
        }
        private static IEnumerator CoExportWindowPNG()
        {
            yield return new WaitForEndOfFrame();

            // Same naming rule as the scene export, with "Window.png" as the fallback.
            string sFilename = "Window.png";
            IHeaderToolbar headertoolbar = IOC.Resolve<IHeaderToolbar>();
            if (headertoolbar != null)
            {
                sFilename = headertoolbar.SceneName.TrimEnd(' ', '*');
            }

            StandaloneFileBrowser.SaveFilePanelAsync("Export Window as PNG", "", sFilename, "png", (string path) =>
            {
                if (string.IsNullOrEmpty(path))
                {
                    return;
                }
                IRTE rte = IOC.Resolve<IRTE>();
                rte.StartCoroutine(CoExportCaptureWindowPNG(path));
            });
            yield return new WaitForEndOfFrame();
        }

        private static IEnumerator CoExportCaptureWindowPNG(string path)
        {
            yield return new WaitForEndOfFrame();
            // Unity's ScreenCapture writes the PNG file itself, so this path handles no texture,
            // unlike CoExportCapturePNG.
            ScreenCapture.CaptureScreenshot(path);
        }


        [MenuCommand("Tools/Clear Application Data")]
        public static void ClearAppData()
        {
            RunIfThereIsNoUnsavedChanges(() =>
            {
                IRTE editor = IOC.Resolve<IRTE>();

                // A new scene is started before the confirmation appears, so it runs whether or
                // not the user then confirms.
                editor.StartCoroutine(CoCreateNewScene());
                new WaitForSeconds(.3f);
                new WaitForEndOfFrame();
                IOC.Resolve<IWindowManager>().Confirmation("Clear Application Data", "Do you want to clear application data?\n\nOnly do this if issues with scenes not opening correctly.\n3D Editor will close after clearing application data.",
                    (dlg, args) =>
                    {
                        string folderPath = UnityEngine.Application.persistentDataPath;
                        if (Directory.Exists(folderPath))
                        {
                            // Files directly in the persistent data folder are deleted one by one.
                            // Directory.Delete with recursive true then removes the subfolders and
                            // the folder itself.
                            string[] files = Directory.GetFiles(folderPath);

                            foreach (string filePath in files)
                            {
                                FileInfo fileInfo = new FileInfo(filePath);
                                fileInfo.Delete();
                            }

                            Directory.Delete(folderPath, true);
                            new WaitForSeconds(.3f);
                            new WaitForEndOfFrame();
                            // The quit goes through OnApplicationWantsToQuit like any other.
                            UnityEngine.Application.Quit();
                            editor.StartCoroutine(CoCreateNewScene());
                        }
                    }, (dlg, args) => { }, "Yes", "No");
            });
        }

        //Help
        [MenuCommand("Help/PRO Landscape+ 3D Editor Help")]
        public static void RunHelpFile()
        {
            // The help PDF is looked up in the process's current directory, not the application
            // base directory that HelpRegistration uses.
            string helppath = Path.Combine(Environment.CurrentDirectory, "3DEditor.pdf");
            if (File.Exists(helppath))
            {
                // Process.Start receives the document path, so the system opens it with whatever
                // program it associates with PDF files.
                Process.Start(helppath);
                return;
            }
            IOC.Resolve<IWindowManager>().MessageBox(
                "PRO Landscape+ 3D Editor",
                "3DEditor.pdf help file not found");
        }

        [MenuCommand("Help/License Manager...")]
        public static void HelpRegistration()
        {
            string BasePath = AppDomain.CurrentDomain.BaseDirectory;
            string registrationFile = "PRO Landscape+ License Manager.exe";
            if (File.Exists(Path.Combine(BasePath, registrationFile)))
            {
                // Task.Run with GetAwaiter().GetResult blocks the menu call until Process.Start
                // returns. It does not wait for the launched program to exit, and the returned 1
                // is discarded.
                Task.Run(delegate ()
                {
                    var fullPath = System.IO.Path.Combine(BasePath, registrationFile);
                    var args = "";
                    var startInfo = new ProcessStartInfo()
                    {
                        FileName = fullPath,
                        Arguments = args,
                        WindowStyle = ProcessWindowStyle.Normal
                    };
                    var process = System.Diagnostics.Process.Start(startInfo);
                    return 1;
                }).GetAwaiter().GetResult();
                return;
            }
            IOC.Resolve<IWindowManager>().MessageBox(
                "License Manager Files Not Found",
                "License Manager Files are not found in 3D Editor installed folder.");
        }

        [MenuCommand("Help/Mouse and Shortcuts")]
        public static void HelpShortcuts()
        {
            UnityEngine.Debug.Log("Help/Mouse and Shortcuts");
            string helpText =
                "Q = Hand Tool\n" +
                "W = Move Tool\n" +
                "E = Rotate Tool\n" +
                "R = Scale Tool\n" +
                "T = Rect Tool\n" +
                "F = Focus view to selected object\n" +
                "G = Snap to Grid\n" +
                "Control + Z = Undo\n" +
                "Control + Y = Redo\n" +
                "\n" +
                "Control + Left Mouse Button to select multiple objects\n" +
                "\n" +
                "Right Mouse Button click on selected object = Context Menu\n" +
                "\n" +
                "Right Mouse Button down = rotates view\n" +
                "Mouse Wheel movement = zooms scene\n" +
                "Mouse Wheel down = pans view\n" +
                "\n" +
                "Left Mouse Button down in Orbit Mode = rotates scene\n" +
                "Alt + Left Mouse Button down = rotates scene\n" +
                "\n" +
                "If objects are not importing, try Menu->Content Explorer->Clear Content Cache" +
                "";
            // The text is passed through TextObject's static fields. The setters must run before
            // CreateDialog, whose BuildUI reads them.
            AutoUI AutoMenu = new AutoUI();
            TextObject AutoTextObject = new TextObject();
            AutoTextObject.SetText(helpText);
            AutoTextObject.SetTextColor(Color.white);
            AutoTextObject.SetPositionText(new Vector2(0, 0));
            AutoTextObject.SetSizeText(new Vector2(450, 350));
            // A 500 by 400 dialog around a text area sized 450 by 350, which scrolls when the text
            // overflows.
            AutoMenu.CreateDialog(500, 400, false, AutoTextObject, "PRO Landscape+ 3D Editor Shortcuts");
        }
        [MenuCommand("Help/About")]
        public static void HelpAbout()
        {
            IRuntimeSceneManager sceneManager = IOC.Resolve<IRuntimeSceneManager>();
            if (sceneManager != null)
            {
                // Raises six scene manager events in a row with true and null arguments. Nothing
                // reads a result.
                sceneManager.RaiseEvent(true, SceneManagerEvent.ImportCAD, null);
                sceneManager.RaiseEvent(true, SceneManagerEvent.Create, null);
                sceneManager.RaiseEvent(true, SceneManagerEvent.Export, null);
                sceneManager.RaiseEvent(true, SceneManagerEvent.Import, null);
                sceneManager.RaiseEvent(true, SceneManagerEvent.Load, null);
                sceneManager.RaiseEvent(true, SceneManagerEvent.Save, null);
            }
            UnityEngine.Debug.Log("Help/About");
            AutoUI AutoMenu = new AutoUI();
            SpriteTextObject AutoTextObject = new SpriteTextObject();
            string helpText = "26.1.3 - January 16, 2025";
            // The license key read from the registry is appended on its own line only when it is
            // non-empty.
            string regKey = RegistryAccess.LicenseKey;
            if (!string.IsNullOrEmpty(regKey))
            {
                helpText += "\nLicense Key: ";
                helpText += regKey;
            }

            AutoTextObject.SetText(helpText);
            AutoTextObject.SetTextColor(Color.black);
            // The dialog's width and the text offset come from the sprite's rectangle.
            Sprite splash01 = Resources.Load<Sprite>("3DSplash");
            Rect spriteRect = splash01.rect;

            float inSetWidth = 35;
            float inSetHeight = 180;
            float inTextHeight = 20;
            float extraHeight = 80;
            AutoTextObject.SetPositionSprite(new Vector2(0,0));
            AutoTextObject.SetSizeSprite(new Vector2(spriteRect.width, spriteRect.height));
            // The text sits 35 in from the left and starts 180 above the sprite's bottom edge, in
            // a strip 20 high. For example, a 600 by 400 sprite puts the text at (35, -220), in a
            // dialog 600 wide and 480 high.
            AutoTextObject.SetPositionText(new Vector2(inSetWidth, -spriteRect.height + inSetHeight));
            AutoTextObject.SetSizeText(new Vector2(spriteRect.width, inTextHeight));
            AutoTextObject.SetSprite(splash01);
            AutoMenu.CreateDialog(spriteRect.width, spriteRect.height + extraHeight, false, AutoTextObject, "PRO Landscape+ 3D Editor");
        }

        private static bool OnApplicationWantsToQuit()
        {
            IEditorState editorState = IOC.Resolve<IEditorState>();
            // Returning false cancels the quit. That happens only when the scene is dirty and
            // HandleQuit has not yet set m_forceQuit. A missing editor state lets the quit
            // through.
            if ((editorState != null) && (((editorState.IsDirty) && !m_forceQuit)))
            {
                HandleQuit();
                return false;
            }
            return true;
        }

        private static void HandleQuit()
        {
            // Save or Don't Save runs the lambda, which sets m_forceQuit and quits again, so the
            // second quit passes the hook. Cancel leaves the application running.
            RunIfThereIsNoUnsavedChanges(() =>
            {
                m_forceQuit = true;
                FileCloseCommand();
            });
        }

        /// <summary>
        /// These empty handlers repeat the third attribute argument on paths of the editor's stock
        /// menus. Their bodies do nothing.
        /// </summary>
        [MenuCommand("MenuFile/Import From File", false, true)]
        public static void HideImportFromFile()
        {
        }
        [MenuCommand("MenuFile/Import Assets", false, true)]
        public static void HideImportAssets()
        {
        }
        [MenuCommand("MenuFile/Manage Projects", false, true)]
        public static void HideManageProjects()
        {
        }
        [MenuCommand("MenuEdit/Play", false, true)]
        public static void HideEditPlay()
        {
        }
        [MenuCommand("MenuEdit/Stop", false, true)]
        public static void HideEditStop()
        {
        }
        [MenuCommand("MenuEdit/Settings", false, true)]
        public static void HideEditSettings()
        {
        }
        [MenuCommand("MenuGameObject", false, true)]
        public static void HideGameObject()
        {
        }
        [MenuCommand("MenuWindow", false, true)]
        public static void HideWindow()
        {
        }
        [MenuCommand("MenuHelp/About RTE", false, true)]
        public static void HideAbout()
        {
        }

        /// <summary>
        /// Runs the action at once when there is no editor state or the scene is clean. Otherwise
        /// it asks the user first. Save runs Export and then the action, Don't Save runs the
        /// action, and Cancel drops it. In both prompted cases the action runs a frame later
        /// through CoAction.
        /// </summary>
        public static void RunIfThereIsNoUnsavedChanges(Action action, string message = "Do you want to save changes made in the scene?\n\nChanges will be lost if not saved.")
        {
            IEditorState editorState = IOC.Resolve<IEditorState>();
            if (editorState != null && editorState.IsDirty)
            {
                IWindowManager wm = IOC.Resolve<IWindowManager>();
                if (wm != null)
                {
                    wm.Confirmation("Scene Has Been Modified", message,
                    (dialog, okArgs) =>
                    {
                        // The action is chained to Export's done callback, so it runs only if a
                        // save path was chosen.
                        Export(() =>
                        {
                            IRTE editor = IOC.Resolve<IRTE>();
                            editor.StartCoroutine(CoAction(action));
                        });
                    },
                    (dialog, cancelArgs) =>
                    {
                    },
                    (dialog, altArgs) =>
                    {
                        IRTE editor = IOC.Resolve<IRTE>();
                        editor.StartCoroutine(CoAction(action));
                    }, "Save", "Cancel", "Don't Save");
                }
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Waits until the end of the frame and then runs the action, so it starts outside the
        /// dialog callback that asked for it.
        /// </summary>
        private static System.Collections.IEnumerator CoAction(Action action)
        {
            yield return new WaitForEndOfFrame();
            action();
        }

        /// <summary>
        /// Sets the auto-unwrap rotation through the PBMesh, optionally for a single face, inside
        /// one undo record made of before and after state snapshots. AdjustTexture calls it with
        /// plus or minus 5 for each slider change.
        /// </summary>
        private static void SetUnWrapSettingsRotation(PBMesh pbMesh, float r = 0, UnityEngine.ProBuilder.Face inface = null)
        {
            if (pbMesh != null)
            {
                Battlehub.RTCommon.IRuntimeUndo undo = IOC.Resolve<IRuntimeEditor>().Undo;
                undo.BeginRecord();
                MeshState oldState = pbMesh.GetState(true);
                pbMesh.SetAutoUnwrapSettingsRotation(r, inface);
                MeshState newState = pbMesh.GetState(true);
                undo.CreateRecord(record =>
                {
                    pbMesh.SetState(newState);
                    return true;
                }, record =>
                {
                    pbMesh.SetState(oldState);
                    return true;
                });
                undo.EndRecord();
            }
        }

        /// <summary>
        /// Same undo bracket around SetAutoUnwrapSettingsScale. The slider target passes plus or
        /// minus 0.1 for both axes.
        /// </summary>
        private static void SetUnWrapSettingsScale(PBMesh pbMesh, float x = 0, float y = 0)
        {
            if (pbMesh != null)
            {
                Battlehub.RTCommon.IRuntimeUndo undo = IOC.Resolve<IRuntimeEditor>().Undo;
                undo.BeginRecord();
                MeshState oldState = pbMesh.GetState(true);
                pbMesh.SetAutoUnwrapSettingsScale(x, y);
                MeshState newState = pbMesh.GetState(true);
                undo.CreateRecord(record =>
                {
                    pbMesh.SetState(newState);
                    return true;
                }, record =>
                {
                    pbMesh.SetState(oldState);
                    return true;
                });
                undo.EndRecord();
            }
        }

        /// <summary>
        /// Forces the lower-left anchor on the chosen preset, applies it, and records both states,
        /// so one undo returns the previous unwrap settings and mesh.
        /// </summary>
        private static void SetUnWrapSettings(PBMesh pbMesh, AutoUnwrapSettings aus)
        {
            if (pbMesh != null)
            {
                Battlehub.RTCommon.IRuntimeUndo undo = IOC.Resolve<IRuntimeEditor>().Undo;
                undo.BeginRecord();
                MeshState oldState = pbMesh.GetState(true);
                aus.anchor = AutoUnwrapSettings.Anchor.LowerLeft;
                pbMesh.SetAutoUnwrapSettings(aus);
                MeshState newState = pbMesh.GetState(true);
                undo.CreateRecord(record =>
                {
                    pbMesh.SetState(newState);
                    return true;
                }, record =>
                {
                    pbMesh.SetState(oldState);
                    return true;
                });
                undo.EndRecord();
            }
        }

        private static bool CheckForTransparency()
        {
            bool isTransparent = false;
            IRTE rte = IOC.Resolve<IRTE>();
            if (rte != null)
            {
                if (rte.Selection == null || rte.Selection.objects == null || rte.Selection.objects.Length < 1)
                {
                    return false;
                }
                GameObject go = (GameObject)rte.Selection.objects[0];
                if (go != null)
                {
                    Renderer goRenderer = go.GetComponent<Renderer>();
                    if (goRenderer != null)
                    {
                        // True when any non-null material on the first selected object uses the
                        // glass shader set by MakeTransparentCommand. The name match is exact.
                        isTransparent = goRenderer.sharedMaterials.Any(m => m != null && m.shader.name == "VALRARIX/Glass");
                    }
                }
            }
            return isTransparent;
        }

        private static bool CheckForWireframe()
        {
            bool hasWireframe = false;
            IRTE rte = IOC.Resolve<IRTE>();
            if (rte != null)
            {
                if (rte.Selection == null || rte.Selection.objects == null || rte.Selection.objects.Length < 1)
                {
                    return false;
                }
                GameObject go = (GameObject)rte.Selection.objects[0];
                if (go != null)
                {
                    Renderer goRenderer = go.GetComponent<Renderer>();
                    // Only objects that have both a Renderer and a PBMesh are inspected. For any
                    // other object, the result is false.
                    if (goRenderer != null && goRenderer.GetComponent<PBMesh>() != null)
                    {
                        hasWireframe = goRenderer.gameObject.GetComponent<WireframeIndividualObject>() != null;
                    }
                }
            }
            return hasWireframe;
        }

        /// <summary>
        /// Returns false when the array or its first element is null. Otherwise every object is
        /// converted, with the UV scale set to its smallest local scale component.
        /// </summary>
        private static bool ProBuilderizeObject(GameObject[] gameObjects)
        {
            if (gameObjects == null || gameObjects[0] == null)
            {
                return false;
            }
            for (int i = 0; i < gameObjects.Length; ++i)
            {
                GameObject g = gameObjects[i];
                Vector3 scale = g.transform.localScale;
                float scaletouse = Mathf.Min(scale.x, scale.y, scale.z);
                PBMesh.ProBuilderize(g, true, new Vector2(scaletouse, scaletouse));
            }
            return true;
        }

        /// <summary>
        /// Returns false when the array or its first element is null. It does nothing unless the
        /// first object carries a PBMesh.
        /// </summary>
        private static bool UnProBuilderizeObject(GameObject[] gameObjects)
        {
            if (gameObjects == null || gameObjects[0] == null)
            {
                return false;
            }
            PBMesh pBMesh = gameObjects[0].GetComponent<PBMesh>();
            if (pBMesh != null)
            {
                // The lookup is built in this call, so each filter gets back the mesh it already
                // holds; the change comes from removing each PBMesh.
                Dictionary<GameObject, Mesh> meshLookup = gameObjects.SelectMany(g => g.GetComponentsInChildren<MeshFilter>(true)).ToArray().ToDictionary(f => f.gameObject, f => f.sharedMesh);
                foreach (var kvp in meshLookup)
                {
                    GameObject go = kvp.Key;
                    if (go == null)
                    {
                        continue;
                    }

                    Mesh mesh = kvp.Value;
                    MeshFilter meshFilter = go.GetComponent<MeshFilter>();
                    if (meshFilter)
                    {
                        meshFilter.sharedMesh = mesh;
                    }

                    pBMesh = go.GetComponent<PBMesh>();
                    if (pBMesh)
                    {
                        pBMesh.DestroyImmediate();
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Lowers the alpha cutoff on every material of every renderer under the clone, inactive
        /// children included. Renderer.materials gives per-renderer material instances, so the
        /// scene's shared materials are not touched.
        /// </summary>
        private static void ExportGlbMaterials(GameObject go)
        {
            foreach (Renderer renderer in go.GetComponentsInChildren<Renderer>(true))
            {
                Material[] materials = renderer.materials;
                for (int i = 0; i < materials.Length; ++i)
                {
                    // A material without a _Cutoff property keeps the 0.25 default, which fails
                    // the check below and is left unchanged.
                    float cutoff = 0.25f;
                    if (materials[i].HasProperty("_Cutoff"))
                    {
                        cutoff = materials[i].GetFloat("_Cutoff");
                    }
                    // Values above 0.25 are halved, and halved again if still above 0.25. For
                    // example, 0.8 becomes 0.4 and then 0.2, 0.4 becomes 0.2, 0.3 becomes 0.15,
                    // and 0.25 is left alone.
                    if (cutoff > 0.25f && materials[i].HasProperty("_Cutoff"))
                    {
                        cutoff *= 0.5f;
                        if (cutoff > 0.25f)
                        {
                            cutoff *= 0.5f;
                        }
                        materials[i].SetFloat("_Cutoff", cutoff);
                    }
                }
            }
        }

        /// <summary>
        /// Dialog content for the Texture Scale and Rotation command. BuildUI creates two slider
        /// editors whose target objects turn each value change into one recorded unwrap adjustment
        /// on the stored mesh.
        /// </summary>
        public class AdjustTexture
        {
            /// <summary>
            /// Static, because BuildUI and the slider targets are static or separate objects and
            /// find the mesh here. A newly constructed AdjustTexture replaces it for all of them.
            /// </summary>
            static PBMesh m_pbMesh;
            public AdjustTexture(PBMesh pbMesh)
            {
                m_pbMesh = pbMesh;
            }
            /// <summary>
            /// Slider target for scale. Each change of Value makes one scale call of fixed size,
            /// whatever the step count. For example, jumping from 0 to 4 applies a single -0.1, not
            /// four.
            /// </summary>
            public class RangeIntScaleEditorTarget
            {
                private int m_value;
                public int Value
                {
                    get { return m_value; }
                    set
                    {
                        if (value != m_value)
                        {
                            // Moving up sends -0.1 and moving down sends +0.1, so the sign is the
                            // reverse of the slider's direction.
                            float toSet = -0.1f;
                            if (value < m_value) toSet = 0.1f;
                            m_value = value;
                            if (AdjustTexture.m_pbMesh != null)
                            {
                                SetUnWrapSettingsScale(AdjustTexture.m_pbMesh, toSet, toSet);
                            }
                            UnityEngine.Debug.Log(value);
                        }
                    }
                }
            }
            /// <summary>
            /// Slider target for rotation: each change of Value makes one call of plus or minus 5,
            /// up when the value rises and down when it falls. Eighteen single steps one way add up
            /// to 90.
            /// </summary>
            public class RangeIntRotateEditorTarget
            {
                private int m_value;
                public int Value
                {
                    get { return m_value; }
                    set
                    {
                        if (value != m_value)
                        {
                            float toSet = 5;
                            if (value < m_value) toSet = -5;
                            m_value = value;
                            if (AdjustTexture.m_pbMesh != null)
                            {
                                SetUnWrapSettingsRotation(AdjustTexture.m_pbMesh, toSet);
                            }
                            UnityEngine.Debug.Log(value);
                        }
                    }
                }
            }
            /// <summary>
            /// Static builder that AutoUI calls when the dialog is created. It lays out the two
            /// sliders in a padded vertical group, with a note label placed outside the layout.
            /// </summary>
            [Procedural]
            public static void BuildUI(AutoUI autoUI)
            {
                var (vlg, _) = autoUI.BeginVerticalLayout();
                vlg.childForceExpandHeight = false;
                vlg.padding = new RectOffset(5, 5, 5, 5);

                var (hlg, _) = autoUI.BeginHorizontalLayout();
                hlg.childForceExpandHeight = false;
                var (rintED, layout) = autoUI.Control<RangeIntEditor>();
                layout.flexibleHeight = 0;
                RangeIntScaleEditorTarget ScaleTypeTemp = new RangeIntScaleEditorTarget();
                // m_value already starts at 0, so this assignment matches it and triggers no mesh
                // change while the dialog is being built.
                ScaleTypeTemp.Value = 0;
                rintED.SetValue(0);

                // The scale slider runs from -15 to 15 and starts at 0, so at most 15 single steps
                // of 0.1 are possible each way from the start.
                rintED.Min = -15;
                rintED.Max = 15;
                // Binds the editor to the target's Value property by member info, so every slider
                // change goes through the setter above.
                rintED.Init(ScaleTypeTemp, Strong.MemberInfo((RangeIntScaleEditorTarget x) => x.Value), "Scale Texture", true);
                autoUI.EndHorizontalLayout();

                //ANOTHER SLIDER
                (hlg, _) = autoUI.BeginHorizontalLayout();
                hlg.childForceExpandHeight = false;
                (rintED, layout) = autoUI.Control<RangeIntEditor>();
                layout.flexibleHeight = 0;
                RangeIntRotateEditorTarget rotateTypeTemp = new RangeIntRotateEditorTarget();
                rotateTypeTemp.Value = 0;
                rintED.SetValue(0);

                // The rotation slider runs from -18 to 18 and starts at 0.
                rintED.Min = -18;
                rintED.Max = 18;
                rintED.Init(rotateTypeTemp, Strong.MemberInfo((RangeIntRotateEditorTarget x) => x.Value), "Rotate Texture", true);
                autoUI.EndHorizontalLayout();

                var (label, labelLayout) = autoUI.Label(true);
                // Ignoring layout lets the label be placed at a fixed offset and size, 50 below
                // the top and 400 by 125, instead of being stacked by the vertical group.
                labelLayout.ignoreLayout = true;
                label.rectTransform.TopLeft(new Vector2(0, -50), new Vector2(400, 125));
                label.text = "This tool adjusts texture scale and rotation on all faces of the object.\nTo adjust texture of a single face of the object,\nuse the Advanced Mode Builder Tools.";
                autoUI.EndVerticalLayout();
            }

            /// <summary>
            /// Close only writes to the log. Mesh changes were already recorded one by one as the
            /// sliders moved.
            /// </summary>
            [DialogCancelAction("Close")]
            public void OnClose()
            {
                UnityEngine.Debug.Log("Close");
            }
        }
        /// <summary>
        /// About dialog content: a sprite with a text label over it. Instance setters write static
        /// fields, so the values from the most recent setter calls, on any instance, are what
        /// BuildUI shows.
        /// </summary>
        public class SpriteTextObject
        {
            private static string _text;
            private static Sprite _sprite;
            private static Vector2 _positionText;
            private static Vector2 _sizeText;
            private static Color _textColor;
            private static Vector2 _positionSprite;
            private static Vector2 _sizeSprite;

            public void SetText(string text)
            {
                _text = text;
            }
            public void SetSprite(Sprite sprite)
            {
                _sprite = sprite;
            }
            public void SetTextColor(Color textColor)
            {
                _textColor = textColor;
            }
            public void SetPositionText(Vector2 positionText)
            {
                _positionText = positionText;
            }
            public void SetSizeText(Vector2 sizeText)
            {
                _sizeText = sizeText;
            }
            public void SetPositionSprite(Vector2 positionSprite)
            {
                _positionSprite = positionSprite;
            }
            public void SetSizeSprite(Vector2 sizeSprite)
            {
                _sizeSprite = sizeSprite;
            }

            /// <summary>
            /// Places the image and the label top-left at the stored positions and sizes, then
            /// multiplies both local scales by the appearance UIScale.
            /// </summary>
            [Procedural]
            public static void BuildUI(AutoUI autoUI)
            {
                IRTEAppearance appearance = IOC.Resolve<IRTEAppearance>();

                var (Image, _) = autoUI.Image();
                Image.rectTransform.TopLeft(_positionSprite, _sizeSprite);

                var (label, _) = autoUI.Label();
                label.rectTransform.TopLeft(_positionText, _sizeText);

                Image.sprite = _sprite;
                label.text = _text;
                // Overflow lets text that is longer than the 20-high strip spill out of its box
                // instead of being clipped.
                label.alignment = TextAlignmentOptions.TopJustified;
                label.overflowMode = TextOverflowModes.Overflow;
                label.color = _textColor;
                label.transform.localScale *= appearance.UIScale;
                Image.transform.localScale *= appearance.UIScale;
            }
            [DialogCancelAction("Close")]
            public void OnClose()
            {
                UnityEngine.Debug.Log("Close");
            }
        }
        /// <summary>
        /// Help text dialog content. Like SpriteTextObject, it keeps its values in static fields
        /// shared by all instances and read by BuildUI.
        /// </summary>
        public class TextObject
        {
            private static string _text;
            private static Vector2 _positionText;
            private static Vector2 _sizeText;
            private static Color _textColor;

            public void SetText(string text)
            {
                _text = text;
            }
            public void SetTextColor(Color textColor)
            {
                _textColor = textColor;
            }
            public void SetPositionText(Vector2 positionText)
            {
                _positionText = positionText;
            }
            public void SetSizeText(Vector2 sizeText)
            {
                _sizeText = sizeText;
            }

            [Procedural]
            public static void BuildUI(AutoUI autoUI)
            {
                IRTEAppearance appearance = IOC.Resolve<IRTEAppearance>();
                var (label, _) = autoUI.Label();
                label.rectTransform.TopLeft(_positionText, _sizeText);

                label.text = _text;
                label.alignment = TextAlignmentOptions.TopLeft;
                // ScrollRect overflow keeps the long shortcut list inside its 450 by 350 area and
                // makes it scrollable.
                label.overflowMode = TextOverflowModes.ScrollRect;
                label.color = _textColor;
                label.transform.localScale *= appearance.UIScale;
            }
            [DialogCancelAction("Close")]
            public void OnClose()
            {
                UnityEngine.Debug.Log("Close");
            }
        }

        /// <summary>
        /// Declares two entry points of the native registration library. The DllImport binding
        /// resolves the library on the first call to either method.
        /// </summary>
        internal static class SaveNativeMethods
        {
            [DllImport(@"RegWrapper.dll")]
            public static extern int CSharpDisplayRegistrationInfo();
            [DllImport(@"RegWrapper.dll")]
            public static extern bool CSharpIsRegistrationValid();
        }
    }
}
