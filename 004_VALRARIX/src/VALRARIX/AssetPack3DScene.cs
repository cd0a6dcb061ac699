/*
 * Saves the active Unity scene into one compressed file and loads such a file back, using a
 * runtime asset database that works on a temporary project folder under the persistent data path.
 * Start sets the paths and registers seven Resources textures under fixed GUIDs, so ExportAsync
 * and ImportAsync only work after Start has run. Export writes the scene as a database asset, then
 * packs a length-prefixed .meta file followed by the data file into a deflate stream. Import
 * unpacks the same layout, loads the project, moves the stored objects into the scene and then
 * destroys the old root objects. Both calls delete the temporary folder.
 */
using Battlehub.RTCommon;
using Battlehub.Storage;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.SceneManagement;
using Debug = UnityEngine.Debug;

namespace VALRARIX
{
    public class AssetPack3DScene : MonoBehaviour, IAssetPack3DScene
    {
        /// <summary>
        /// Set in Start; before that both public methods would dereference a null field.
        /// </summary>
        private IAssetDatabase m_assetDb;

        private string m_rootPath;
        private string m_projectFilePath;
        /// <summary>
        /// Path of the scene asset inside the project folder, and also the base name for its .meta
        /// and .data companion files.
        /// </summary>
        private string m_assetFilePath;

        private void Awake()
        {
            IOC.RegisterFallback<IAssetPack3DScene>(this);
        }

        /// <summary>
        /// Unity does not await an async Start, so the texture registration may still be running
        /// when other code first gets control.
        /// </summary>
        private async void Start()
        {
            m_rootPath = Application.persistentDataPath;
            m_projectFilePath = m_rootPath + "/3DSceneProject";
            m_assetFilePath = m_rootPath + "/3DSceneProject/Scene";

            m_assetDb = RuntimeAssetDatabase.Instance;

            // Saved scenes can only match these textures while the GUIDs stay the same as when a
            // file was exported.
            await m_assetDb.RegisterExternalAssetsAsync(new Dictionary<System.Guid, object>
            {
                 { new System.Guid("4ff4781d-12e0-4012-aae3-61eb2b0e6e84") , Resources.Load("Textures/RTT_DefaultGrass") },
                 { new System.Guid("284a7966-407d-458e-851f-78db5fc9bbe6") , Resources.Load("Textures/GridBox_Default") },
                 { new System.Guid("746d6a97-cd3b-4762-9c55-32eb1c76ec09") , Resources.Load("Textures/TriLibBlack") },
                 { new System.Guid("512ffd00-32aa-422d-9151-5a6fb58b8000") , Resources.Load("Textures/TriLibBump") },
                 { new System.Guid("34aee57d-0b04-4693-9e4a-91ef49102e43") , Resources.Load("Textures/TriLibGrey") },
                 { new System.Guid("a98f4e72-8ffa-40ea-b7ba-04b5a23773b8") , Resources.Load("Textures/TriLibTransparent") },
                 { new System.Guid("38f32c67-0549-434f-a3c0-97146517a72f") , Resources.Load("Textures/TriLibWhite") },
            });
        }

        private void OnDestroy()
        {
            IOC.UnregisterFallback<IAssetPack3DScene>(this);
        }

        /// <summary>
        /// Yields first so the caller resumes asynchronously, then recursively removes the whole
        /// project folder and everything the database wrote into it.
        /// </summary>
        private async Task Clear()
        {
            await Task.Yield();
            if (Directory.Exists(m_projectFilePath))
            {
                Directory.Delete(m_projectFilePath, true);
            }
        }

        public async Task ExportAsync(string path)
        {
            // Starting from an empty folder means the project loaded next holds only the scene
            // about to be written.
            await Clear();

            Stopwatch sw = Stopwatch.StartNew();
            await m_assetDb.LoadProjectAsync(m_projectFilePath);

            Scene activeScene = SceneManager.GetActiveScene();
            await m_assetDb.CreateAssetAsync(activeScene, m_assetFilePath ?? "", null);
            ((IAssetDatabaseInternalUtils<System.Guid, string>)m_assetDb).RootAssetMap.Reset();
            await m_assetDb.UnloadProjectAsync(false);

            Debug.Log("Save Completed " + sw.ElapsedMilliseconds + " ms");

            // File.OpenWrite does not truncate, so without this delete a shorter export written
            // over a longer file would keep the old trailing bytes.
            if (File.Exists(path))
            {
                File.Delete(path);
            }

            using (FileStream fs = File.OpenWrite(path))
            using (DeflaterOutputStream deflater = new DeflaterOutputStream(fs) { IsStreamOwner = false })
            {
                using (FileStream metaStream = File.OpenRead(m_assetFilePath + ".meta"))
                {
                    // Layout: a 4-byte int in BitConverter's native byte order giving the meta
                    // length, then the meta bytes, then the data bytes to the end. For a 1500-byte
                    // .meta file the prefix holds 1500. ExtractMetaAndDataFiles reads this same
                    // layout.
                    byte[] metaSizeBytes = System.BitConverter.GetBytes((int)metaStream.Length);
                    deflater.Write(metaSizeBytes, 0, metaSizeBytes.Length);
                    await metaStream.CopyToAsync(deflater);
                }

                using (FileStream dataStream = File.OpenRead(m_assetFilePath ?? ""))
                {
                    await dataStream.CopyToAsync(deflater);
                }
            }
            Debug.Log("Export Completed " + sw.ElapsedMilliseconds + " ms");
        }

        public async Task ImportAsync(string path)
        {
            // Old root objects are only collected here and destroyed after the imported ones are
            // in place.
            List<GameObject> objectsToDestroy = BeginClearScene();

            Stopwatch sw = Stopwatch.StartNew();

            // Leftovers from an earlier run are removed because OpenWrite would keep stale tail
            // bytes and File.Move below throws if its destination already exists.
            if (File.Exists(m_assetFilePath + ".meta"))
            {
                File.Delete(m_assetFilePath + ".meta");
            }

            if (File.Exists(m_assetFilePath + ".data"))
            {
                File.Delete(m_assetFilePath + ".data");
            }

            if (File.Exists(m_assetFilePath ?? ""))
            {
                File.Delete(m_assetFilePath ?? "");
            }


            // Needed because Clear deleted the folder at the end of the last export or import.
            Directory.CreateDirectory(m_projectFilePath);

            using (FileStream fs = File.OpenRead(path))
            {
                try
                {
                    using (InflaterInputStream inflater = new InflaterInputStream(fs) { IsStreamOwner = false })
                    {
                        ExtractMetaAndDataFiles(inflater);
                    }
                }
                catch (ICSharpCode.SharpZipLib.SharpZipBaseException e)
                {
                    Debug.LogException(e);
                    fs.Position = 0;
                    ExtractMetaAndDataFiles(fs);
                }
            }

            // Extraction writes the data as ".data", but the database expects it at the bare asset
            // path that ExportAsync read from.
            if (File.Exists(m_assetFilePath + ".data"))
            {
                File.Move(m_assetFilePath + ".data", m_assetFilePath);
            }

            Debug.Log(string.Format("Start import {0} ms", sw.ElapsedMilliseconds));

            await m_assetDb.LoadProjectAsync(m_projectFilePath);

            // Takes the first child of the database root as the scene, which matches a project
            // holding only the single asset that ExportAsync created.
            System.Guid newSceneGuid = m_assetDb.GetChildren(m_assetDb.RootID)[0];
            await m_assetDb.LoadAssetAsync(newSceneGuid);

            // A copy of the assets root is made. Its mesh colliders are removed at once with
            // DestroyImmediate, and DetachChildren turns its children into root objects of the
            // active scene before the empty copy is destroyed.
            Transform assetsRoot = Object.Instantiate(m_assetDb.AssetsRoot);
            foreach (var mc in assetsRoot.GetComponentsInChildren<MeshCollider>(true))
            {
                Object.DestroyImmediate(mc);
            }

            assetsRoot.DetachChildren();

            Object.Destroy(assetsRoot.gameObject);

            await m_assetDb.UnloadProjectAsync(false);

            Debug.Log("Import Completed " + sw.ElapsedMilliseconds + " ms");

            // Object.Destroy is deferred, so the old objects are removed at the end of the frame.
            ClearScene(objectsToDestroy);
            await Clear();
        }

        private void ExtractMetaAndDataFiles(Stream stream)
        {
            byte[] metaSizeBytes = new byte[4];
            stream.Read(metaSizeBytes, 0, metaSizeBytes.Length);
            int metaFileSize = System.BitConverter.ToInt32(metaSizeBytes, 0);
            using (FileStream metaStream = File.OpenWrite(m_assetFilePath + ".meta"))
            {
                // Copying exactly metaFileSize bytes leaves the data bytes in the stream for the
                // copy that follows.
                CopyStream(stream, metaStream, metaFileSize);
            }
            using (FileStream dataStream = File.OpenWrite(m_assetFilePath + ".data"))
            {
                stream.CopyTo(dataStream);
            }
        }

        /// <summary>
        /// Collects every root object not on the StorageIgnore layer. If that layer is not defined,
        /// NameToLayer returns -1 and every root object is collected.
        /// </summary>
        private static List<GameObject> BeginClearScene()
        {
            List<GameObject> objectsToDestroy = new List<GameObject>();
            Scene scene = SceneManager.GetActiveScene();
            int layer = LayerMask.NameToLayer("StorageIgnore");
            foreach (GameObject go in scene.GetRootGameObjects())
            {
                if (go.layer != layer)
                {
                    objectsToDestroy.Add(go);
                }
            }
            return objectsToDestroy;
        }

        private static void ClearScene(List<GameObject> objectsToDestroy)
        {
            foreach (GameObject go in objectsToDestroy)
            {
                Object.Destroy(go);
            }
        }

        /// <summary>
        /// Copies at most the given number of bytes in chunks of up to 32768 bytes, stopping early
        /// if the input ends. For 40000 it reads 32768 and then 7232. A count of zero or less
        /// copies nothing.
        /// </summary>
        public static void CopyStream(Stream input, Stream output, int bytes)
        {
            byte[] buffer = new byte[32768];
            int read;
            while (bytes > 0 && (read = input.Read(buffer, 0, System.Math.Min(buffer.Length, bytes))) > 0)
            {
                output.Write(buffer, 0, read);
                bytes -= read;
            }
        }
    }
}
