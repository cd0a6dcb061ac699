/*
 * Drives the scene lifecycle of the runtime editor by treating each scene as its own project in
 * the asset storage. A working project named by k_DefaultScene holds the unsaved scene, and saving
 * under a name copies that project to a new one. The public commands (create, load, save, export,
 * import and CAD import) each start a coroutine that chains project operations, fills a
 * ProjectAsyncOperation and reports through Event. RaiseEvent is gated by CanRaiseEvent so that
 * nested commands can mute their inner notifications. The commands depend on the fields Start
 * assigns, and a recent-files list is kept as XML in PlayerPrefs.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;
using Battlehub.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Battlehub.UIControls.Dialogs;
using Battlehub.UIControls.MenuControl;

namespace VALRARIX
{
    /// <summary>
    /// Handles Save, Load, Export, Import and Create Scene commands
    /// Runs on editors startup, creates blank scene.
    /// </summary>
    [DefaultExecutionOrder(-50)]
    public class RuntimeSceneManager : MonoBehaviour, IRuntimeSceneManager
    {
        /// <summary>
        /// Assigned in Start; every scene command works through it, and the open project's name
        /// serves as the current scene name.
        /// </summary>
        private IProject m_project;
        private IRuntimeEditor m_editor;
        /// <summary>
        /// Reserved project names: one is the working scene for new scenes and the other is the
        /// target for imported scene files. Both are filtered out of scene lists and refused by
        /// load and save.
        /// </summary>
        public const string k_DefaultScene = "DefaultScene";
        public const string k_ImportedScene = "ImportedScene";

        public event SceneManagerEventHandler Event;
        /// <summary>
        /// When false, both RaiseEvent overloads return without notifying; it is turned off around
        /// nested work such as the load inside an import, so only the outer command reports.
        /// </summary>
        private bool m_canRaiseEvent = true;
        public bool CanRaiseEvent
        {
            get { return m_canRaiseEvent; }
            set { m_canRaiseEvent = value; }
        }

        public bool IsNewScene
        {
            // True while one of the two reserved working projects is open, meaning the scene has
            // no user-chosen name yet; SaveScene() without a name then refuses.
            get { return m_project.ProjectInfo.Name == k_DefaultScene || m_project.ProjectInfo.Name == k_ImportedScene; }
        }

        public string CurrentScene
        {
            get { return m_project.ProjectInfo.Name; }
        }

        /// <summary>
        /// Path of the last CAD import finished by an importer other than DesktopModelImporter;
        /// creating a scene clears it.
        /// </summary>
        private string m_CADPath;

        public string CADPath { 
            get { return m_CADPath; }
            set { m_CADPath = value; } 
        }

        /// <summary>
        /// PlayerPrefs key under which the recent-files list is stored as XML.
        /// </summary>
        private const string k_RecentFilesKey = "VALRARIX.RecentFiles";
        /// <summary>
        /// Ordered oldest first; AddRecentFile moves an existing entry to the end and caps the list
        /// at ten entries.
        /// </summary>
        private List<RecentFileInfo> m_recentFiles;

        private void Awake()
        {
            // Registered in Awake, before any Start runs, so components resolving
            // IRuntimeSceneManager later find this instance; the negative DefaultExecutionOrder
            // makes this Awake run ahead of default-order scripts.
            IOC.RegisterFallback<IRuntimeSceneManager>(this);

            if (PlayerPrefs.HasKey(k_RecentFilesKey))
            {
                // Restores the list last written by AddRecentFile or RemoveRecentFile.
                m_recentFiles = XmlUtility.FromXml<List<RecentFileInfo>>(PlayerPrefs.GetString(k_RecentFilesKey));
            }
            else
            {
                m_recentFiles = new List<RecentFileInfo>();
            }
        }

        private void OnDestroy()
        {
            IOC.UnregisterFallback<IRuntimeSceneManager>(this);
        }


        [DllImport("user32.dll", SetLastError = true)]
        private static extern System.IntPtr GetForegroundWindow();

        [DllImport("user32.dll", SetLastError = true)]
        static extern bool SetWindowText(System.IntPtr hWnd, string lpString);


        private IEnumerator Start()
        {
            // Renames whichever window has focus at this moment through Win32, so it takes effect
            // only on Windows and only while the editor window is in front.
            var h = GetForegroundWindow();
            if(h != System.IntPtr.Zero) 
            { 
                SetWindowText(h, "PRO Landscape+ 3D Editor");
            }
            
            
            m_editor = IOC.Resolve<IRuntimeEditor>();
            


            // The editor is marked busy until the first blank scene has been made.
            m_editor.IsBusy = true;

            m_project = IOC.Resolve<IProject>();

            // Removes any project with this name before the working scene project is opened; the
            // result of the delete is not checked.
            yield return m_project.DeleteProject("DefaultProject");

            ProjectAsyncOperation ao = new ProjectAsyncOperation();
            // Passing firstRun as true lets CoCreateNewScene import a path given on the command
            // line.
            StartCoroutine(CoCreateNewScene(true, ao));
            // Waits on ao, which CoCreateNewScene completes; in the command-line import case that
            // happens only after the import callback runs.
            yield return ao;
            CADPath = "";
            if (ao.HasError)
            {
                Debug.LogError(ao.Error);
            }
            m_editor.IsBusy = false;

            // DLLVerifier runs only once the startup scene operation has completed.
            if (ao.IsCompleted == true) { 
                DLLVerifier.CheckDLL();
            }
        }
        #region Get Scene List

        /// <summary>
        /// Adds a refusal of the reserved working names to the general item-name rules, so a
        /// user-chosen name cannot target the working projects.
        /// </summary>
        public bool IsValidSceneName(string name)
        {
            return name != k_DefaultScene && name != k_ImportedScene && ProjectItem.IsValidName(name);
        }

        public ProjectAsyncOperation<ProjectInfo[]> GetScenesList()
        {
            ProjectAsyncOperation<ProjectInfo[]> ao = new ProjectAsyncOperation<ProjectInfo[]>();
            StartCoroutine(CoGetProjects(ao));
            return ao;
        }

        /// <summary>
        /// Lists all projects and hides the reserved working ones. On error the result is an empty
        /// array and ao.Error carries the failure, so Result is set on both paths.
        /// </summary>
        private IEnumerator CoGetProjects(ProjectAsyncOperation<ProjectInfo[]> ao)
        {
            ProjectAsyncOperation<ProjectInfo[]> getProjectsAo = m_project.GetProjects();
            yield return getProjectsAo;
            ao.Error = getProjectsAo.Error;
            if (getProjectsAo.HasError)
            {
                ao.Result = new ProjectInfo[0];
            }
            else
            {
                ao.Result = getProjectsAo.Result
                    .Where(item => item.Name != k_DefaultScene && item.Name != k_ImportedScene)
                    .ToArray();
            }
            ao.IsCompleted = true;
        }
        #endregion


        #region Create Scene
        public ProjectAsyncOperation CreateNewScene()
        {
            // Announces the start with isCompleted false; the coroutine raises the completed
            // event.
            RaiseEvent(false, SceneManagerEvent.Create);
            ProjectAsyncOperation ao = new ProjectAsyncOperation();
            StartCoroutine(CoCreateNewScene(false, ao));
            return ao;
        }

        /// <summary>
        /// Reuses the k_DefaultScene project as scratch space: it opens the project, deletes each
        /// scene asset in it, builds a fresh Unity scene and saves it there. When firstRun is true
        /// and the command line names a valid path, it also starts a CAD or .pl3d import and leaves
        /// ao incomplete until that import's callback fires. Each failure completes ao with the
        /// error and raises the Create event.
        /// </summary>
        private IEnumerator CoCreateNewScene(bool firstRun, ProjectAsyncOperation ao)
        {               
            ProjectAsyncOperation openProjectAo = m_project.OpenProject(k_DefaultScene);
            yield return openProjectAo;

            if (openProjectAo.HasError)
            {
                ao.Error = openProjectAo.Error;
                ao.IsCompleted = true;
                RaiseEvent(ao.Error, SceneManagerEvent.Create);
                yield break;
            }

            string[] scenes = m_project.Find<Scene>(null, false);
            for (int i = 0; i < scenes.Length; ++i)
            {
                // Each deletion is awaited in turn; the first failure stops the loop and leaves
                // the remaining scenes in place.
                ProjectAsyncOperation deleteSceneAo = m_project.Delete<Scene>(scenes[i].TrimStart('/'));
                yield return deleteSceneAo;
                if (deleteSceneAo.HasError)
                {
                    ao.Error = deleteSceneAo.Error;
                    ao.IsCompleted = true;
                    RaiseEvent(ao.Error, SceneManagerEvent.Create);
                    yield break;
                }
            }

            // A fresh Unity scene is made at start-up and for each later new scene.
            m_project.CreateNewScene();
          
            CADPath = "";
            var path = GetCADImportPathFromCommandLine();

            // Command-line import happens only on the startup call; later CreateNewScene calls
            // ignore the arguments.
            if(path != null && firstRun == true) {
                
                // The blank scene is saved first, so the working project holds a scene before the
                // import adds content.
                ProjectAsyncOperation saveSceneAoStart = m_project.Save(k_DefaultScene, SceneManager.GetActiveScene());
                yield return saveSceneAoStart;

                ao.Error = saveSceneAoStart.Error;
                if (ao.HasError)
                {
                    ao.IsCompleted = true;
                    RaiseEvent(ao.Error, SceneManagerEvent.Create);
                    
                }
                else
                {
                    // Mutes events while the importer is chosen; each branch below turns them back
                    // on before the Create event is raised.
                    CanRaiseEvent = false;
                    bool importStarted = false;

                    // A folder counts as a CAD export if it holds at least one of the three
                    // expected OBJ files. For example, a folder with only _terrain.obj qualifies,
                    // while a folder with none starts no import.
                    if (!Path.GetExtension(path).ToLower().Contains(".pl3d") && Directory.Exists(path)) {
                        var lsPath = Path.Combine(path, "_terrain.obj");
                        var bPath = Path.Combine(path, "_buildings.obj");
                        var hPath = Path.Combine(path, "_hardscapes.obj");
                       
                        if (File.Exists(lsPath) || File.Exists(bPath) || File.Exists(hPath)) {
                            CanRaiseEvent = true;
                            importStarted = true;
                            // The import is deferred to the end of the frame and run on the IRTE
                            // coroutine host through RunActionCoRoutine.
                            RunActionCoRoutine(() =>
                            {
                                ImportCAD("DesktopCADImporter", path, () =>
                                {
                                    CanRaiseEvent = true;
                                    ao.IsCompleted = true;
                                    RaiseEvent(ao.Error, SceneManagerEvent.Create);
                                });
                            });
                        } 
                    }

                    // A .pl3d file goes to the other importer; the test is a Contains on the
                    // lowercased extension, so "Plan.PL3D" matches.
                    if (File.Exists(path) && Path.GetExtension(path).ToLower().Contains(".pl3d")) {
                        importStarted = true;
                        RunActionCoRoutine(() =>
                        {
                            ImportCAD("DesktopPL3DImporter", path, () =>
                            {
                                CanRaiseEvent = true;
                                ao.IsCompleted = true;
                                RaiseEvent(ao.Error, SceneManagerEvent.Create);
                            });
                        });
                    }

                    // If neither case matched, for example an existing file with another
                    // extension, the Create event is raised at once without importing.
                    if (!importStarted)
                    {
                        CanRaiseEvent = true;
                        ao.IsCompleted = true;
                        RaiseEvent(ao.Error, SceneManagerEvent.Create);
                    }
                }
            } else
            {
                // Normal path: the blank scene is saved and ao is completed with the save's error,
                // if any.
                ProjectAsyncOperation saveSceneAo = m_project.Save(k_DefaultScene, SceneManager.GetActiveScene());

                yield return saveSceneAo;
                ao.Error = saveSceneAo.Error;
              
                ao.IsCompleted = true;
                RaiseEvent(ao.Error, SceneManagerEvent.Create);
            }
            
        }

        #endregion


        #region Open Scene
        public ProjectAsyncOperation LoadScene(string name)
        {
            // The Load start event fires before the name is checked, so a reserved name raises it
            // and then throws.
            RaiseEvent(false, SceneManagerEvent.Load);
            if (name == k_DefaultScene || name == k_ImportedScene)
            {
                throw new InvalidOperationException("Unable to load scene with name " + name);
            }
            // _LoadScene skips the reserved-name check; CoImportScene relies on that to load
            // k_ImportedScene.
            return _LoadScene(name);
        }

        private ProjectAsyncOperation _LoadScene(string name)
        {
            ProjectAsyncOperation ao = new ProjectAsyncOperation();
            StartCoroutine(CoLoadScene(name, ao));
            return ao;
        }

        /// <summary>
        /// Opens the named project, keeps exactly one scene asset in it and loads that scene.
        /// Resources and asset bundles from before the switch are captured first, so those the new
        /// project no longer uses can be freed once loading is done.
        /// </summary>
        private IEnumerator CoLoadScene(string name, ProjectAsyncOperation ao)
        {
            var assetDB = IOC.Resolve<IAssetDB>();
            UnityEngine.Object[] oldResources = assetDB.GetDynamicResources();
            AssetBundle[] oldAssetBundles = m_project.LoadedAssetBundles;

            ProjectAsyncOperation openProjectAo = m_project.OpenProject(name);
            yield return openProjectAo;

            if (openProjectAo.HasError)
            {
                ao.Error = openProjectAo.Error;
                ao.IsCompleted = true;
                RaiseEvent(ao.Error, SceneManagerEvent.Load);
                yield break;
            }

            string[] scenes = m_project.Find<Scene>(null, false);
            if (scenes.Length == 0)
            {
                ao.Error = new Error(2)
                {
                    ErrorText = "Scene file was not found"
                };
                ao.IsCompleted = true;
                RaiseEvent(ao.Error, SceneManagerEvent.Load);
                yield break;
            }


            // Descending order on the bool puts the scene whose path equals the project name
            // first. For example, for project "Garden" with scenes Garden and Old, Old is deleted
            // and Garden is loaded. If none matches, the first scene found is kept, because the
            // sort is stable.
            scenes = scenes.Select(s => s.TrimStart('/')).OrderByDescending(s => s == name).ToArray();
            for (int i = 1; i < scenes.Length; ++i)
            {
                ProjectAsyncOperation deleteSceneAo = m_project.Delete<Scene>(scenes[i]);
                yield return deleteSceneAo;
                if (deleteSceneAo.HasError)
                {
                    ao.Error = deleteSceneAo.Error;
                    ao.IsCompleted = true;
                    RaiseEvent(ao.Error, SceneManagerEvent.Load);
                    yield break;
                }
            }

            // The load's error is read only at the end, so the cleanup below runs even if the load
            // failed.
            ProjectAsyncOperation loadSceneAo = m_project.Load(scenes[0], typeof(Scene));
            yield return loadSceneAo;

            // Destroys the previous scene's dynamic resources except Transforms, which belong to
            // GameObjects and cannot be destroyed on their own.
            foreach (UnityEngine.Object resource in oldResources)
            {
                if (!(resource is Transform))
                {
                    Destroy(resource);
                }
            }

            AssetBundle[] assetBundles = m_project.LoadedAssetBundles;
            foreach (AssetBundle oldAssetBundle in oldAssetBundles)
            {
                // Only bundles the new project no longer has loaded are unloaded, together with
                // the objects loaded from them.
                if (Array.IndexOf(assetBundles, oldAssetBundle) < 0)
                {
                    oldAssetBundle.Unload(true);
                }
            }

            // --- CALC BIAS FOR LOADED TEXTURES, THIS IS FOR IMPORTED PL3D
            foreach (Texture2D t in UnityEngine.Object.FindObjectsOfType<Texture2D>())
            {
                // Applies to every loaded Texture2D, not only those in the scene: no mip bias,
                // anisotropic level 9 and trilinear filtering.
                t.mipMapBias = 0;
                t.anisoLevel = 9;
                t.filterMode = FilterMode.Trilinear;
            }

            // A second pass reaches textures through the materials of layer-0 objects and their
            // children; reading rend.material gives each renderer its own material instance.
            GameObject[] sceneObjects = UnityEngine.Object.FindObjectsOfType<GameObject>().Where(r => r.layer == 0 && r.gameObject != null).ToArray();
            foreach (GameObject so in sceneObjects)
            {      
                Renderer[] rends = so.GetComponentsInChildren<Renderer>(true);
                if (rends != null) {
                    foreach (Renderer rend in rends)
                    {

                        if (rend.material != null && rend.material.MainTexture() != null && rend.material.mainTexture != null)
                        {
                            rend.material.mainTexture.mipMapBias = 0;
                            rend.material.mainTexture.anisoLevel = 9;
                            rend.material.mainTexture.filterMode = FilterMode.Trilinear;                        
                        }
                    }
                }              
            }

            // Disable / Enable Colliders for Physics fix
            foreach (MeshCollider cd in UnityEngine.Object.FindObjectsOfType<MeshCollider>()) { 
                // Toggling twice leaves each collider in its original enabled state while forcing
                // a disable and re-enable.
                cd.enabled = !cd.enabled;
                cd.enabled = !cd.enabled;
            }

            // ao takes the load's error, so a failed load still went through the cleanup above.
            ao.Error = loadSceneAo.Error;
            ao.IsCompleted = true;
            RaiseEvent(ao.Error, SceneManagerEvent.Load);
        }
        #endregion

        #region Save Scene

        public ProjectAsyncOperation SaveScene()
        {
            // A scene still in a working project has no name to save to; callers must use
            // SaveScene(name) instead.
            if (IsNewScene)
            {
                throw new InvalidOperationException("Unable to save unnamed scene");
            }
            RaiseEvent(false, SceneManagerEvent.Save);
            return SaveScene(CurrentScene);
        }

        public ProjectAsyncOperation SaveScene(string name)
        {
            if (name == k_DefaultScene || name == k_ImportedScene)
            {
                throw new InvalidOperationException("Unable to save scene with name " + name);
            }

            ProjectAsyncOperation ao = new ProjectAsyncOperation();
            StartCoroutine(CoSaveScene(name, ao));
            return ao;
        }


        /// <summary>
        /// Saves the active scene into the open project as name, then turns that into a project of
        /// its own. For example, saving the working scene as Garden: the Garden scene is saved into
        /// DefaultScene, any Garden project is deleted, DefaultScene is copied to Garden, Garden's
        /// copied DefaultScene scene asset is deleted, and the Garden scene asset is deleted from
        /// DefaultScene.
        /// </summary>
        private IEnumerator CoSaveScene(string name, ProjectAsyncOperation ao)
        {
            if (!m_project.IsOpened)
            {
                throw new InvalidOperationException("project is not opened");
            }
            // Undo history is cleared before saving, so earlier changes can no longer be undone.
            m_editor.Undo.Purge();

            // Saving an already named scene under its own name needs only the Save step.
            bool onlySave = !IsNewScene && CurrentScene == name;

            ProjectAsyncOperation saveSceneAo = m_project.Save(name, SceneManager.GetActiveScene());
            yield return saveSceneAo;

            if (saveSceneAo.HasError)
            {
                ao.Error = saveSceneAo.Error;
                ao.IsCompleted = true;
                RaiseEvent(ao.Error, SceneManagerEvent.Save);
                yield break;
            }

            if (onlySave)
            {
                ao.Error = Error.NoError;
                ao.IsCompleted = true;
                RaiseEvent(ao.Error, SceneManagerEvent.Save);
                yield break;
            }

            ProjectAsyncOperation deleteProjectAo = m_project.DeleteProject(name);
            yield return deleteProjectAo;
            if (deleteProjectAo.HasError)
            {
                ao.Error = deleteProjectAo.Error;
                ao.IsCompleted = true;
                RaiseEvent(ao.Error, SceneManagerEvent.Save);
                yield break;
            }

            ProjectAsyncOperation copyProjectAo = m_project.CopyProject(m_project.ProjectInfo.Name, name);
            yield return copyProjectAo;

            if (copyProjectAo.HasError)
            {
                ao.Error = copyProjectAo.Error;
                ao.IsCompleted = true;
                RaiseEvent(ao.Error, SceneManagerEvent.Save);
                yield break;
            }

            // The path is built from the source project's name plus the scene extension, which is
            // the scene asset that came along in the copy.
            ProjectAsyncOperation deleteSceneFromNewProjectAo = m_project.Delete(name, new[] { "/Assets/" + m_project.ProjectInfo.Name + m_project.GetExt(typeof(Scene)) });
            yield return deleteSceneFromNewProjectAo;
            if (deleteSceneFromNewProjectAo.HasError)
            {
                ao.Error = deleteSceneFromNewProjectAo.Error;
                ao.IsCompleted = true;
                RaiseEvent(ao.Error, SceneManagerEvent.Save);
                yield break;
            }

            // The scene stored under name in the source project was needed only for the copy.
            ProjectAsyncOperation deleteSceneFromCurrentProjectAo = m_project.Delete(name, typeof(Scene));
            yield return deleteSceneFromCurrentProjectAo;

            ao.Error = deleteSceneFromCurrentProjectAo.Error;
            ao.IsCompleted = true;
            RaiseEvent(ao.Error, SceneManagerEvent.Save);
        }
        #endregion

        #region Export scene
        public ProjectAsyncOperation ExportScene(string path)
        {
            RaiseEvent(false, SceneManagerEvent.Export);

            ProjectAsyncOperation ao = new ProjectAsyncOperation();
            StartCoroutine(CoExportScene(path, ao));
            return ao;
        }

        public IEnumerator CoExportScene(string path, ProjectAsyncOperation ao)
        {
            // The current state is saved into the open project first, so the export includes
            // unsaved edits.
            ProjectAsyncOperation saveSceneAo = m_project.Save(CurrentScene, SceneManager.GetActiveScene());
            yield return saveSceneAo;
            if(saveSceneAo.HasError)
            {
                ao.Error = saveSceneAo.Error;
                ao.IsCompleted = true;
                RaiseEvent(ao.Error, SceneManagerEvent.Export);
                yield break;
            }

            ProjectAsyncOperation exportSceneAo = m_project.ExportProject(CurrentScene, path);
            yield return exportSceneAo;
            if (exportSceneAo.HasError)
            {
                ao.Error = exportSceneAo.Error;
                Debug.LogError(exportSceneAo.Error.ErrorText);
            }
            else
            {
                ao.Error = Error.NoError;
            }

            // The path is added to recent files whether or not the export succeeded.
            AddRecentFile(path, null);

            ao.IsCompleted = true;
            RaiseEvent(ao.Error, SceneManagerEvent.Export);
        }
        #endregion

        #region Import Scene
        public ProjectAsyncOperation ImportScene(string path)
        {
            RaiseEvent(false, SceneManagerEvent.Import);

            ProjectAsyncOperation ao = new ProjectAsyncOperation();
            StartCoroutine(CoImportScene(path, ao));
            return ao;
        }

        private IEnumerator CoImportScene(string path, ProjectAsyncOperation ao)
        {
            // Clears any earlier import so the reserved project is rebuilt from this file; the
            // result of the delete is not checked.
            yield return m_project.DeleteProject(k_ImportedScene);
            ProjectAsyncOperation importAo = m_project.ImportProject(k_ImportedScene, path);
            yield return importAo;
            if (importAo.HasError)
            {
                ao.Error = importAo.Error;
                ao.IsCompleted = true;
                // A file that fails to import is removed from the recent list.
                RemoveRecentFile(path);
                RaiseEvent(ao.Error, SceneManagerEvent.Import);
            }
            else
            {
                // Events are muted during the inner load, so listeners see only the Import events
                // and not a Load pair.
                CanRaiseEvent = false;
                ProjectAsyncOperation loadSceneAo = _LoadScene(k_ImportedScene);
                yield return loadSceneAo;
                CanRaiseEvent = true;
                if (loadSceneAo.HasError)
                {
                    ao.Error = loadSceneAo.Error;
                    ao.IsCompleted = true;
                    RemoveRecentFile(path);
                    RaiseEvent(ao.Error, SceneManagerEvent.Import);
                }
                else
                {
                    AddRecentFile(path, null);
                    ao.Error = Error.NoError;
                    ao.IsCompleted = true;
                    RaiseEvent(ao.Error, SceneManagerEvent.Import);
                }
            }
        }
        #endregion

        #region Import CAD

        public void ImportCAD(string importerName, string path)
        {
            // Re-enables events and announces the start; this entry point passes no completion
            // callback.
            CanRaiseEvent = true;
            RaiseEvent(false, SceneManagerEvent.ImportCAD);
            ImportCAD(importerName, path, null);
        }
        
        private void ImportCAD(string importerName, string path, Action callback = null)
        {
            StartCoroutine(CoImportCAD(importerName, path, callback));
        }

        private IEnumerator CoImportCAD(string importerName, string path, Action callback = null)
        {
            // The importer is looked up by name. An unknown name raises a completed ImportCAD
            // event and logs a warning without marking the editor busy.
            ICADImporter importer = IOC.Resolve<ICADImporter>(importerName);
            if (importer == null)
            {
                RaiseEvent(true, SceneManagerEvent.ImportCAD);
                Debug.LogWarningFormat("Importer {0} was not found", importerName);
                yield break;
            }
            
            IRTE rte = IOC.Resolve<IRTE>();
            rte.IsBusy = true;
            CanRaiseEvent = true;
       
            RaiseEvent(false, SceneManagerEvent.ImportCAD, importerName);
            // Yields a tenth of a second after the start event before calling the importer.
            yield return new WaitForSeconds(0.1f);

            // The completion callback ends the busy state. For importers other than
            // DesktopModelImporter it also updates the toolbar scene name, the recent files and
            // CADPath. It then raises a completed event carrying the importer name and runs
            // callback if one was given.
            importer.Import(path, () =>
            {
                rte.IsBusy = false;
                if (importerName.Contains("DesktopModelImporter") == false)
                {
                    CanRaiseEvent = true;
                    RaiseEvent(false, SceneManagerEvent.ImportCAD);
                    new WaitForSeconds(0.3f);

                    IHeaderToolbar toolbar = IOC.Resolve<IHeaderToolbar>();
                    if (toolbar != null)
                    {
                        // The toolbar shows the last path segment, so C:\Jobs\Yard gives Yard.
                        toolbar.SceneName = new DirectoryInfo(path).Name;
                    }
                    AddRecentFile(path, importerName);
                    CADPath = path;
                }

                RaiseEvent(true, SceneManagerEvent.ImportCAD, importerName);
                new WaitForSeconds(0.3f);

                if(callback != null) { 
                    callback();
                }
            });
        }

        /// <summary>
        /// Expects the executable, then a switch containing -open or -iopen in any case, then the
        /// path; further arguments are ignored. Returns the path only if it exists as a file or
        /// folder; otherwise it shows a message box on the main thread and returns null.
        /// </summary>
        private static string GetCADImportPathFromCommandLine()
        {
            string[] args = System.Environment.GetCommandLineArgs();
            if (args.Count() > 2)
            {
                string exeName = args[0]; // Program executable name            
                string cadCommand = args[1];

                string importPath = args[2];
                if (cadCommand.ToLower().Contains("-open") || cadCommand.ToLower().Contains("-iopen"))
                {
                    // A path starting with a single backslash gets a second one, so \server\share
                    // becomes the UNC path \\server\share.
                    if (importPath.StartsWith("\\") && importPath.StartsWith("\\\\") == false)
                    {
                        importPath = "\\" + importPath;
                    }

                    if (Directory.Exists(importPath) || File.Exists(importPath))
                    {
                        return importPath;
                    }
                    else
                    {
                        MainThreadDispatcher.RunOnMainThread(() =>
                            IOC.Resolve<IWindowManager>().MessageBox("Can't Find or Access the Import Path",
                            importPath + "\n\nTry File Menu->Import Planner 3D and browse to the folder",
                            null)
                        );                      
                    }
                }

            }
            return null;
        }
        #endregion

        #region RecentFile List
        public RecentFileInfo[] GetRecentFiles()
        {
            return m_recentFiles.ToArray();
        }

        public void ClearRecentFileList()
        {
            PlayerPrefs.DeleteKey(k_RecentFilesKey);
            m_recentFiles.Clear();
            // Listeners receive a completed ImportCAD event after the list is cleared.
            RaiseEvent(true, SceneManagerEvent.ImportCAD);
        }


        /// <summary>
        /// A duplicate path is moved to the end and keeps its stored importer name. A new path is
        /// appended, dropping the oldest entry first when ten are stored, so with ten entries an
        /// eleventh removes index 0. The list is written to PlayerPrefs after each change.
        /// </summary>
        public void AddRecentFile(string path, string importerName)
        {
            RecentFileInfo file = m_recentFiles.Where(file => file.Path == path).FirstOrDefault();
            if (file != null)
            {
                m_recentFiles.Remove(file);
                m_recentFiles.Add(file);
            }
            else
            {
                if (m_recentFiles.Count == 10)
                {
                    m_recentFiles.RemoveAt(0);
                }
                file = new RecentFileInfo { Path = path, ImporterName = importerName };
                m_recentFiles.Add(file);
            }
            PlayerPrefs.SetString(k_RecentFilesKey, XmlUtility.ToXml(m_recentFiles));
        }

        private void RemoveRecentFile(string path)
        {
            RecentFileInfo file = m_recentFiles.Where(file => file.Path == path).FirstOrDefault();
            // If no entry matches, file is null and Remove changes nothing; the list is still
            // written back.
            m_recentFiles.Remove(file);
            PlayerPrefs.SetString(k_RecentFilesKey, XmlUtility.ToXml(m_recentFiles));
        }
        #endregion

        #region Raise Event
        /// <summary>
        /// This overload reports a completed operation carrying the given error.
        /// </summary>
        public void RaiseEvent(Error error, SceneManagerEvent evnt, object data = null)
        {
            if (!CanRaiseEvent)
            {
                return;
            }
            if (Event != null)
            {
                Event(evnt, new SceneManagerEventArgs(true, error, data));
            }
        }

        /// <summary>
        /// This overload carries no error; isCompleted false marks a start and true marks a finish.
        /// </summary>
        public void RaiseEvent(bool isCompleted, SceneManagerEvent evnt, object data = null)
        {
            if (!CanRaiseEvent)
            {
                return;
            }
            if (Event != null)
            {
                Event(evnt, new SceneManagerEventArgs(isCompleted, Error.NoError, data));
            }
        }
        #endregion

        #region CO-Routines
        /// <summary>
        /// Runs action at the end of the current frame on the IRTE coroutine host rather than on
        /// this component.
        /// </summary>
        private static void RunActionCoRoutine(Action action)
        {
            IRTE rte = IOC.Resolve<IRTE>();
            rte.StartCoroutine(CoAction(action));
        }

        private static IEnumerator CoAction(Action action)
        {
            yield return new WaitForEndOfFrame();
            action();
        }
        #endregion
    }
}
