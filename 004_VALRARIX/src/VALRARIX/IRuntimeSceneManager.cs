/*
 * Declares the event kinds a scene manager reports, the handler delegate receiving a kind plus
 * SceneManagerEventArgs, and the manager contract itself. Scene creation, loading, saving, export
 * and import return ProjectAsyncOperation values, and recent files are listed, added and cleared.
 */
using Battlehub.RTHandles;
using Battlehub.RTSL.Interface;
using Battlehub.UIControls.MenuControl;
using UnityEngine;

namespace VALRARIX
{
    public enum SceneManagerEvent
    {
        Create,
        Load,
        Save,
        Export,
        Import,
        ImportCAD,
        Preview
    }

    public delegate void SceneManagerEventHandler(SceneManagerEvent evnt, SceneManagerEventArgs args);

    public interface IRuntimeSceneManager
    {
        event SceneManagerEventHandler Event;
        /// <summary>
        /// Readable and writable, so callers can switch this setting around their own operations.
        /// </summary>
        bool CanRaiseEvent
        {
            get;
            set;
        }

        string CADPath
        {
            get;
            set;
        }

        bool IsNewScene
        {
            get;
        }
        string CurrentScene
        {
            get;
        }

        bool IsValidSceneName(string name);

        ProjectAsyncOperation<ProjectInfo[]> GetScenesList();

        ProjectAsyncOperation CreateNewScene();

        ProjectAsyncOperation LoadScene(string name);
        ProjectAsyncOperation SaveScene(string name);
        /// <summary>
        /// With no name argument this overload leaves the target scene to the implementation,
        /// unlike the named one above.
        /// </summary>
        ProjectAsyncOperation SaveScene();
        ProjectAsyncOperation ExportScene(string path);
        ProjectAsyncOperation ImportScene(string path);

        /// <summary>
        /// Unlike ImportScene, this returns void, so there is no operation to await.
        /// </summary>
        void ImportCAD(string importerName, string path);

        RecentFileInfo[] GetRecentFiles();
        void ClearRecentFileList();
        void AddRecentFile(string path, string importerName);

        /// <summary>
        /// The two overloads differ in their first argument, an Error value or a completion flag;
        /// eventArgs is an untyped object defaulting to null.
        /// </summary>
        void RaiseEvent(Error error, SceneManagerEvent evnt, object eventArgs = null);

        void RaiseEvent(bool isCompleted, SceneManagerEvent evnt, object eventArgs = null);
    }
}
