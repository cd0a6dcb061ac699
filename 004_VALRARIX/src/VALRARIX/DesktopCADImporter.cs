/*
 * Loads an exported CAD folder into the runtime editor scene: terrain, hardscape and building OBJ
 * meshes, window and door shapes built from _inserts.xml, boulders and plants whose model paths
 * come from database lookups, and a saved camera view. Import starts the CoImport coroutine;
 * CoImport loads the terrain first because its bottom-center becomes terrainOffset, which every
 * later object subtracts from its scaled CAD position. When CoImport finishes, the completion
 * callback from Import may apply a 3dchanges.xml file. The nested XML classes mirror the exported
 * *.xml files, keep every attribute as a string, and are read by the Get* helpers with
 * XmlSerializer. The remaining helpers recompute normals, project UVs, split or merge meshes,
 * smooth terrain heightmaps and assign default roof, siding and paver textures by child object
 * name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.IO;
using System.Linq;
using System.Globalization;
using System.Xml.Serialization;
using Battlehub.MeshTools;
using Battlehub.ProBuilderIntegration;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTSL.Interface;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.ProBuilder;
using UnityEngine.Rendering;

namespace VALRARIX
{
    public class DesktopCADImporter : BaseCADImporter
    {
        /// <summary>
        /// Returns a literal rather than nameof, so renaming the class does not change this value.
        /// </summary>
        protected override string ImporterName
        {
            get { return "DesktopCADImporter"; }
        }

        /// <summary>
        /// Shared header element of the model files; its attributes are kept as raw strings, and
        /// the only use in this class is the null check on TerrainModel.Header that gates reading
        /// DefaultTerrainZ.
        /// </summary>
        [XmlTypeAttribute("Header")]
        public class Header
        {
            [XmlAttribute("BuildDate")]
            public string BuildDate;

            [XmlAttribute("BuildVersion")]
            public string BuildVersion;

            [XmlAttribute("ArchiveVersion")]
            public string ArchiveVersion;
        }

        /// <summary>
        /// One entry of the plant list. Position is an "x,y,z" string for ToVector3, ObjectID is
        /// parsed as an int for the database lookup in GetObjectPaths and sent as -1 when it does
        /// not parse, and Height sets the size of plants shown as textures.
        /// </summary>
        [XmlTypeAttribute("Plant")]
        public class Plant
        {
            [XmlAttribute("Position")]
            public string Position;

            [XmlAttribute("ObjectID")]
            public string ObjectID;

            [XmlAttribute("UID")]
            public string UID;

            [XmlAttribute("Height")]
            public string Height;
        }

        /// <summary>
        /// Root of _plants.xml. It shares the XML type name Model with the other *Model classes;
        /// each of them is deserialized by its own XmlSerializer from its own file.
        /// </summary>
        [XmlTypeAttribute("Model")]
        public class PlantsModel
        {
            [XmlElement("Header")]
            public Header Header;

            /// <summary>
            /// Read from a Plants wrapper element whose children are Plant elements; CoImport skips
            /// plant import when this is null.
            /// </summary>
            [XmlArrayAttribute("Plants")]
            public Plant[] Plants;
        }


        /// <summary>
        /// Hardscape section of _hardscapes.xml; only its boulder list is read by CoImport.
        /// </summary>
        [XmlTypeAttribute("Hardscape")]
        public class Hardscape
        {
            [XmlArrayAttribute("Boulders")]
            public Boulder[] Boulders;
        }

        /// <summary>
        /// One boulder. ObjectID goes through Convert.ToInt32 for the database lookups, so a null
        /// value becomes 0 and a non-numeric one throws FormatException; UID becomes the instance
        /// id, and Radius, when present, sets the placed size.
        /// </summary>
        [XmlTypeAttribute("Boulder")]
        public class Boulder
        {
            [XmlAttribute("UID")]
            public string UID;

            [XmlAttribute("ObjectID")]
            public string ObjectID;


            [XmlAttribute("Position")]
            public string Position;

            /// <summary>
            /// Parsed with the current culture, doubled and multiplied by k_Scale to give the
            /// target horizontal size; when the attribute is absent the target is 0.3048.
            /// </summary>
            [XmlAttribute("Radius")]
            public string Radius;
        }

        /// <summary>
        /// Root of _hardscapes.xml, read by GetBoulders.
        /// </summary>
        [XmlTypeAttribute("Model")]
        public class HardscapeModel
        {
            [XmlElement("Header")]
            public Header Header;

            [XmlElement("Hardscape")]
            public Hardscape Hardscape;
        }

        /// <summary>
        /// Terrain Model for XML
        /// </summary>
        [XmlTypeAttribute("Model")]
        public class TerrainModel
        {
            [XmlElement("Header")]
            public Header Header;

            [XmlElement("Terrain")]
            public TerrainXML Terrain;
        }

        /// <summary>
        /// Terrain Section
        /// </summary>
        [XmlTypeAttribute("Terrain")]
        public class TerrainXML
        {
            [XmlAttribute("SkinType")]
            public string SkinType;

            [XmlAttribute("GridZ")]
            public string GridZ;

            [XmlAttribute("SnapZ")]
            public string SnapZ;

            [XmlAttribute("BottomZ")]
            public string BottomZ;

            [XmlAttribute("TopZ")]
            public string TopZ;

            /// <summary>
            /// The attribute of this section that CoImport reads: parsed with the current culture
            /// and multiplied by k_Scale, it sets the active terrain's Y when the folder has no
            /// _terrain.obj.
            /// </summary>
            [XmlAttribute("DefaultTerrainZ")]
            public string DefaultTerrainZ;

            [XmlAttribute("Subdivisions")]
            public string Subdivisions;
        }

        #region camera settings
        /// <summary>
        /// Saved camera eye and target, each an "x,y,z" string in CAD axes that ToVector3 converts
        /// and scales before the terrain offset is subtracted.
        /// </summary>
        [XmlTypeAttribute("LastView")]
        public class LastView
        {
            [XmlAttribute("Eye")]
            public string Eye;

            [XmlAttribute("Target")]
            public string Target;
        }

        [XmlTypeAttribute("Settings")]
        public class Settings
        {
            [XmlAttribute("Extent")]
            public string Extent;

            [XmlElement("LastView")]
            public LastView LastView;
        }

        /// <summary>
        /// Root of _settings.xml, read by GetSettings; CoImport reads only Settings.LastView from
        /// it.
        /// </summary>
        [XmlTypeAttribute("Model")]
        public class SettingsModel
        {
            [XmlElement("Header")]
            public Header Header;

            [XmlElement("Settings")]
            public Settings Settings;
        }
        #endregion

        #region Inserts, Windows and Doors
        /// <summary>
        /// One window opening. The first Size value becomes the width and the third the height of
        /// the extruded rectangle, because ToVector3 moves the third value into Y; Angle is in
        /// degrees and sets the heading; Name becomes the object and content item name.
        /// </summary>
        [XmlTypeAttribute("Window")]
        public class Window
        {
            [XmlAttribute("Position")]
            public string Position;

            [XmlAttribute("Size")]
            public string Size;

            /// <summary>
            /// Parsed with float.Parse and the current culture; a missing or malformed value throws
            /// and ends CoImport early, leaving the remaining inserts, boulders and plants
            /// unplaced.
            /// </summary>
            [XmlAttribute("Angle")]
            public string Angle;

            [XmlAttribute("Name")]
            public string Name;
        }


        /// <summary>
        /// Same attributes as Window; doors differ in the brown material CreateFromPoints gives
        /// them and in using the third Size value as their height.
        /// </summary>
        [XmlTypeAttribute("Door")]
        public class Door
        {
            [XmlAttribute("Position")]
            public string Position;

            [XmlAttribute("Size")]
            public string Size;

            [XmlAttribute("Angle")]
            public string Angle;

            [XmlAttribute("Name")]
            public string Name;
        }

        [XmlTypeAttribute("Building")]
        public class Building
        {
            [XmlAttribute("UID")]
            public string UID;

            [XmlAttribute("Type")]
            public string Type;

            [XmlAttribute("RoofSlopes")]
            public string RoofSlopes;

            [XmlAttribute("OverhangBottom")]
            public string OverhangBottom;

            [XmlAttribute("LowerFloorTop")]
            public string LowerFloorTop;

            [XmlArrayAttribute("Doors")]
            public Door[] Doors;

            [XmlArrayAttribute("Windows")]
            public Window[] Windows;
        }

        [XmlTypeAttribute("Model")]
        public class BuildingsModel
        {
            [XmlElement("Header")]
            public Header Header;

            [XmlArrayAttribute("Buildings")]
            public Building[] Buildings;
        }

        /// <summary>
        /// Windows and Doors
        /// </summary>
        [XmlTypeAttribute("Inserts")]
        public class WindowsAndDoors
        {
            [XmlArrayAttribute("Doors")]
            public Door[] Doors;

            [XmlArrayAttribute("Windows")]
            public Window[] Windows;

        }

        /// <summary>
        /// Inserts Model for XML
        /// </summary>
        [XmlTypeAttribute("Model")]
        public class InsertsModel
        {
            [XmlElement("Header")]
            public Header Header;

            [XmlElement("Inserts")]
            public WindowsAndDoors WindowsAndDoors;
        }
        #endregion

        /// <summary>
        /// File names expected directly inside the import folder; each is joined to the folder with
        /// Path.Combine. The three OBJ names also serve as content ids when those meshes are
        /// loaded.
        /// </summary>
        private const string k_Path_Terrain = "_terrain.obj";
        private const string k_Path_Hardscapes = "_hardscapes.obj";
        private const string k_Path_Building = "_buildings.obj";
        private const string k_Path_Plants = "_plants.xml";
        private const string k_Path_Hardscape = "_hardscapes.xml";
        private const string k_Path_Settings = "_settings.xml";
        private const string k_Path_BuildingsXML = "_buildings.xml";
        private const string k_Path_InsertsXML = "_inserts.xml";
        private const string k_Path_TerrainXML = "_terrain.xml";
        
        /// <summary>
        /// Holds loadAo.Result for _buildings.obj, assigned only when that load succeeds; the UV,
        /// ProBuilder and default texture steps act on this object.
        /// </summary>
        private GameObject building;
        /// <summary>
        /// Holds loadAo.Result for _hardscapes.obj, assigned only when that load succeeds, and then
        /// given UVs and converted by ProBuilderize.
        /// </summary>
        private GameObject hardscape;

        

        /// <summary>
        /// Starts CoImport as a coroutine on this component and returns before any file is loaded,
        /// so StartCoroutine requires an active GameObject. The lambda passed in runs when CoImport
        /// finishes, including after a failed step through its finally block; it looks for
        /// 3dchanges.xml in the same folder and, when found and an IChangesImporter is registered,
        /// passes the caller's callback on to it, otherwise it calls the callback itself.
        /// </summary>
        public override void Import(string path, Action callback)
        {
            base.Import(path, callback);

            // Resolved once here and captured by the lambda, which uses it after the coroutine has
            // built the scene.
            IRuntimeSceneManager rsm = IOC.Resolve<IRuntimeSceneManager>();
            
            StartCoroutine(CoImport(path, () =>
            {
                if(rsm != null)
                {
                    // Raises ImportCAD with false before the changes file is processed; on the
                    // normal path CoImport raises ImportCAD and five other events with true right
                    // after this lambda returns.
                    rsm.RaiseEvent(false, SceneManagerEvent.ImportCAD, null);
                }
                
                // The changes file has a fixed name inside the import folder, unlike the other
                // inputs, which use the k_Path_* constants.
                string changeFilePath = System.IO.Path.Combine(path, "3dchanges.xml");
                // Without a 3dchanges.xml file, import ends here and the callback runs once.
                if (!File.Exists(changeFilePath))
                {
                    if (callback != null)
                    {
                        callback();
                    }
                    return;
                }

                // Without a registered changes importer the file is ignored with a warning and the
                // callback still runs on this path.
                IChangesImporter changesImporter = IOC.Resolve<IChangesImporter>();
                if (changesImporter == null)
                {
                    Debug.LogWarning("IChangesImporter was not found");
                    if (callback != null)
                    {
                        callback();
                    }
                    return;
                }

                try
                {
                    // The callback goes to the changes importer; this method does not call it when
                    // ImportChanges returns normally, leaving that to the importer.
                    changesImporter.ImportChanges(changeFilePath, callback);
                }
                catch(Exception ex)
                {
                    // If ImportChanges throws, the error is logged, the callback runs here, and
                    // ImportCAD, Create, Export, Import, Load and Save are raised with true, the
                    // same set CoImport raises on completion.
                    Debug.LogException(ex);

                    if (callback != null)
                    {
                        callback();
                    }

                    if (rsm != null)
                    {
                        rsm.RaiseEvent(true, SceneManagerEvent.ImportCAD, null);
                        rsm.RaiseEvent(true, SceneManagerEvent.Create, null);
                        rsm.RaiseEvent(true, SceneManagerEvent.Export, null);
                        rsm.RaiseEvent(true, SceneManagerEvent.Import, null);
                        rsm.RaiseEvent(true, SceneManagerEvent.Load, null);
                        rsm.RaiseEvent(true, SceneManagerEvent.Save, null);
                    }
                }
            }));
        }

        /// <summary>
        /// Builds the scene in a fixed order: terrain, hardscape and building meshes, windows and
        /// doors, boulders, then plants. Each asset load is yielded, so the steps run across frames
        /// but one after another, and each later step depends on terrainOffset computed by the
        /// terrain step. An exception stops the remaining steps; the finally block then still
        /// invokes callback if it had not been reached and raises the scene manager events. Absent
        /// optional files are skipped, and their Get* readers log a warning.
        /// </summary>
        private IEnumerator CoImport(string path, Action callback)
        {
            // Set just before callback is invoked on the normal path, so the finally block calls
            // callback only when an earlier step threw; if callback itself throws, it is not
            // called a second time.
            bool callbackInvoked = false;
            try
            {
                // Clears the current scene and the content map before anything is loaded, so
                // objects and content items from a previous import are not mixed with this one.
                IProject project = IOC.Resolve<IProject>();
                project.ClearScene();
                IContentMap contentMap = IOC.Resolve<IContentMap>();
                contentMap.Clear();
                InitSceneHelper.InitDirectionalLight(true, true);

                string objPath = System.IO.Path.Combine(path, k_Path_Terrain);
                Vector3 terrainOffset = Vector3.zero;
                ContentImportMetadata existing = null;
                // With a terrain mesh, the terrain sets terrainOffset; without one, the else
                // branch creates a new scene, keeps terrainOffset at zero and sets the active
                // terrain's height from _terrain.xml.
                if (System.IO.File.Exists(objPath))
                {
                    string terrainId = k_Path_Terrain;
                    ProjectAsyncOperation<UnityEngine.Object> loadAo = ContentManager.Load(objPath, terrainId, typeof(GameObject));
                    yield return loadAo;
                    
                    // TryLogError only logs; InstantiateTerrain and GetMetadata still run when the
                    // load failed.
                    TryLogError(k_Path_Terrain, loadAo);
                    InstantiateTerrain(loadAo);
                    existing = GetMetadata(loadAo);
                    if (existing)
                    {
                        // terrainOffset is the bottom-center of the terrain's original bounds
                        // scaled by k_Scale: center (50, 10, 40) with extents.y 10 gives (50, 0,
                        // 40) · k_Scale. Later objects subtract it from their scaled CAD
                        // positions, so their coordinates are expressed relative to that point.
                        terrainOffset = (existing.OriginalBounds.center + existing.OriginalBounds.extents.y * Vector3.down) * k_Scale;
                    }
                    // Smooths the heightmap of whichever Terrain is active after
                    // InstantiateTerrain.
                    SmoothTerrainHeights(Terrain.activeTerrain);

                    SettingsModel settings = GetSettings(path);

                    // Eye and target are converted by ToVector3 (CAD Z becomes Unity Y, values
                    // scaled) and shifted by the same offset as the imported objects, so the saved
                    // view keeps looking at the same spot of the model.
                    if (settings != null && settings.Settings != null && settings.Settings.LastView != null)
                    {
                        Vector3 pos = ToVector3(settings.Settings.LastView.Eye);
                        Vector3 tar = ToVector3(settings.Settings.LastView.Target);

                        pos.x -= terrainOffset.x;
                        pos.z -= terrainOffset.z;
                        pos.y -= terrainOffset.y;

                        tar.x -= terrainOffset.x;
                        tar.z -= terrainOffset.z;
                        tar.y -= terrainOffset.y;
                        SetCameraPosition(pos, tar);

                    }
                    else
                    {
                        // Fallback view when no LastView is saved: raised and pulled back by
                        // terrainOffset.z, looking at the origin; an offset z of 40 gives a camera
                        // at (0, 20, -40).
                        SetCameraPosition(new Vector3(0f, terrainOffset.z / 2, -terrainOffset.z), Vector3.zero);
                    }


                }
                else
                {
                    // No terrain mesh: a fresh scene is created and terrainOffset stays zero, so
                    // every later position is just the scaled CAD coordinate.
                    project.CreateNewScene();
                    // Fallback Y used directly as a Unity height, whereas a parsed DefaultTerrainZ
                    // is first multiplied by k_Scale.
                    float DefaultTerrainZ = -0.15f;
                    TerrainModel tm = GetTerrainXML(path);
                    if (tm != null)
                    {
                        if (tm.Header != null)
                        {
                            if (tm.Terrain != null)
                            {
                                if (tm.Terrain.DefaultTerrainZ != null)
                                {
                                    if (tm.Terrain.DefaultTerrainZ.Length > 0)
                                    {
                                        // Parsed with the current culture; a value that fails to
                                        // parse leaves the fallback in place.
                                        if (float.TryParse(tm.Terrain.DefaultTerrainZ, out float rt))
                                        {
                                            DefaultTerrainZ = rt * k_Scale;
                                        }
                                    }
                                }
                            }
                        }

                    }

                    // Only the Y of the active terrain changes; its X and Z stay where the new
                    // scene put them, and without an active terrain the value is not applied.
                    if (Terrain.activeTerrain)
                    {
                        Terrain.activeTerrain.transform.position = new Vector3(Terrain.activeTerrain.transform.position.x, DefaultTerrainZ,
                            Terrain.activeTerrain.transform.position.z);
                    }

                    SettingsModel settings = GetSettings(path);

                    // Same camera setup as the terrain branch; since terrainOffset is zero here,
                    // the subtractions leave the saved eye and target unchanged.
                    if (settings != null && settings.Settings != null && settings.Settings.LastView != null)
                    {
                        Vector3 pos = ToVector3(settings.Settings.LastView.Eye);
                        Vector3 tar = ToVector3(settings.Settings.LastView.Target);

                        pos.x -= terrainOffset.x;
                        pos.z -= terrainOffset.z;
                        pos.y -= terrainOffset.y;

                        tar.x -= terrainOffset.x;
                        tar.z -= terrainOffset.z;
                        tar.y -= terrainOffset.y;
                        SetCameraPosition(pos, tar);

                    }
                    else
                    {
                        // Fixed fallback view from 30 up and 40 back, looking at the origin.
                        SetCameraPosition(new Vector3(0f, 30f, -40f), Vector3.zero);
                    }
                }

                objPath = System.IO.Path.Combine(path, k_Path_Hardscapes);
                if (System.IO.File.Exists(objPath))
                {
                    string hardscapeID = k_Path_Hardscapes;
                    ProjectAsyncOperation<UnityEngine.Object> loadAo = ContentManager.Load(objPath, hardscapeID, typeof(GameObject), true);
                    yield return loadAo;
                    TryLogError(objPath, loadAo);

                    // Only a successful load is placed; the four-argument InstantiateGameObject
                    // positions the instance by its original bounds relative to terrainOffset.
                    if(loadAo.HasError == false)
                    {
                        InstantiateGameObject(hardscapeID, hardscapeID, terrainOffset,loadAo);
                        // Keeps loadAo.Result, the loaded object, because the placement helper
                        // returns nothing; the UV and ProBuilder steps below act on this object.
                        hardscape = (GameObject)loadAo.Result;

                        if (hardscape != null)
                        {
                            float scale = 1f;
                            // Projects UVs onto roof meshes and onto other meshes that have none
                            // before ProBuilderize converts the meshes, using 1 as the UV scale in
                            // both calls unless the root already has a PBMesh with its own scale.
                            CreateMissingRoofUVs(hardscape, 1f, false, false);
                            PBMesh.ProBuilderize(hardscape, true, new Vector2(scale, scale));
                        }
                    }


                }

                // Same steps as the hardscape, with the building's file name as content id, plus
                // default roof, siding and paver textures.
                objPath = System.IO.Path.Combine(path, k_Path_Building);
                if (System.IO.File.Exists(objPath))
                {
                    string hardscapeID = k_Path_Building;
                    ProjectAsyncOperation<UnityEngine.Object> loadAo = ContentManager.Load(objPath, hardscapeID, typeof(GameObject), true);
                    yield return loadAo;
                    TryLogError(objPath, loadAo);

                    if (loadAo.HasError == false)
                    {
                        InstantiateGameObject(hardscapeID, hardscapeID, terrainOffset, loadAo);
                        building = (GameObject)loadAo.Result;

                        if (building != null)
                        {
                            float scale = 1f;
                            CreateMissingRoofUVs(building, 1f, false, false);
                            PBMesh.ProBuilderize(building, true, new Vector2(scale,scale));
                            // Started as a separate coroutine and not yielded, so textures may
                            // still be loading after CoImport and its callback have finished.
                            StartCoroutine(ApplyCADOBJDefaultTextures(building));
                        }
                    }

                }

                // Windows and doors from _inserts.xml are built as extruded rectangles rather than
                // loaded from files; each gets a content item keyed by its name and list index.
                InsertsModel wad = GetWindowsAndDoors(path);
                if (wad != null)
                {
                    if (wad.WindowsAndDoors != null)
                    {
                        WindowsAndDoors wdsw = wad.WindowsAndDoors;

                        if (wdsw != null)
                        {
                            // Resolved once for all inserts; when null the objects are still
                            // created but not registered with the editor.
                            IRuntimeEditor editor = IOC.Resolve<IRuntimeEditor>();

                            Window[] windows = null;
                            Door[] doors = null;
                            if (wdsw.Windows != null)
                            {
                                windows = wdsw.Windows;

                            }
                            if (wdsw.Doors != null)
                            {
                                doors = wdsw.Doors;
                            }

                            if (windows != null)
                            {
                                for (int i = 0; i < windows.Length; i++)
                                {
                                    Window window = windows[i];
                                    // Angle is parsed here with the current culture; a missing or
                                    // malformed value throws and ends CoImport, whose finally
                                    // block still runs the callback.
                                    float fangle = float.Parse(window.Angle);
                                    // ToVector3 puts the third Size value into Y, so x is the
                                    // first value and z the third, both already scaled:
                                    // "0.9,0.1,1.2" gives a 0.9 by 1.2 rectangle times k_Scale.
                                    Vector3 size = ToVector3(window.Size);
                                    float x = size.x;
                                    float z = size.y;

                                    // The rectangle lies in the XZ plane with one corner at the
                                    // origin and is extruded 0.12; the rotation set below stands
                                    // it upright.
                                    GameObject pbgo = CreateFromPoints(new Vector3[]{
                                    new Vector3(0, 0, 0),
                                    new Vector3(0, 0, z),
                                    new Vector3(x, 0, z),
                                    new Vector3(x, 0, 0),
                                    }, 0.12f, window.Name);

                                    if (pbgo != null)
                                    {
                                        pbgo.name = window.Name;

                                        if (!string.IsNullOrEmpty(window.Name))
                                        {
                                            string winName = window.Name;
                                            pbgo.transform.name = winName;
                                        }
                                    }

                                    if (pbgo)
                                    {
                                        // Records the bounds of the freshly built object as its
                                        // original bounds.
                                        ContentImportMetadata metadata = pbgo.AddComponent<ContentImportMetadata>();
                                        metadata.OriginalBounds = ContentMeshUtil.CalculateBounds(pbgo, 0.1f);
                                    }

                                    if (pbgo)
                                    {
                                        if (contentMap != null)
                                        {
                                            // Id and name are the window name plus "#" and its
                                            // index in the windows array, for example "W1#2"; the
                                            // same string is used again for
                                            // ContentItemInstance.Create below.
                                            ContentItem contentItem = new ContentItem(typeof(GameObject), pbgo.name + "#" + i.ToString(),
                                                pbgo.name + "#" + i.ToString(), "-1", true);

                                            contentMap.SetContentItem(pbgo, contentItem);
                                        }


                                        PBMesh pbmesh = pbgo.GetComponent<PBMesh>();
                                        if (pbmesh != null)
                                        {
                                            // Every face is switched to automatic UVs with the
                                            // stretch preset anchored at the lower left and
                                            // removed from any texture group, so no manual UVs are
                                            // kept.
                                            AutoUnwrapSettings aus = AutoUnwrapSettings.stretch;
                                            aus.anchor = AutoUnwrapSettings.Anchor.LowerLeft;
                                            pbmesh.SetAutoUnwrapSettings(aus);

                                            if (pbmesh.Faces != null)
                                            {
                                                PBFace[] faces = pbmesh.Faces;

                                                if (faces != null)
                                                {
                                                    for (int f = 0; f < faces.Length; f++)
                                                    {
                                                        faces[f].TextureGroup = -1;
                                                        faces[f].IsManualUV = false;
                                                        faces[f].UnwrapSettings.anchor = PBAutoUnwrapSettings.Anchor.LowerLeft;
                                                    }
                                                }
                                            }
                                        }

                                        // CreateFromPoints already adds ExposeToEditor, so this
                                        // check finds it and adds no second one.
                                        if (pbgo.transform.GetComponent<ExposeToEditor>() == null)
                                        {
                                            pbgo.AddComponent<ExposeToEditor>();
                                        }
                                        // Euler(-90, -Angle, 0): the -90 about X stands the XZ
                                        // rectangle upright, and the negated Angle in degrees
                                        // turns it about the vertical axis; Angle 90 gives a Y
                                        // rotation of -90.
                                        pbgo.transform.rotation = Quaternion.Euler(-90f, -float.Parse(window.Angle), 0f);
                                        // ToVector3 already scales by k_Scale, so only the terrain
                                        // offset is subtracted here.
                                        pbgo.transform.position = ToVector3(window.Position) - terrainOffset; ;

                                        if (!string.IsNullOrEmpty(window.Name))
                                        {
                                            string winName = window.Name;
                                            pbgo.transform.name = winName;
                                        }


                                        if (editor != null)
                                        {
                                            // Registers the new object with the runtime editor as
                                            // a created object.
                                            editor.RegisterCreatedObjects(new GameObject[] { pbgo });
                                        }

                                        ContentItemInstance.Create(pbgo, pbgo.name + "#" + i.ToString(), pbgo.name + "#" + i.ToString());
                                    }

                                }
                            }


                            if (doors != null)
                            {
                                for (int i = 0; i < doors.Length; i++)
                                {
                                    Door door = doors[i];
                                    float fangle = float.Parse(door.Angle);
                                    Vector3 size = ToVector3(door.Size);
                                    // As with windows, the width is the first Size value and the
                                    // height the third, since ToVector3 moves the third value into
                                    // Y.
                                    float doorWidth = size.x;
                                    float doorHeight = size.y;

                                    // The last argument marks a door, which makes CreateFromPoints
                                    // colour its material brown instead of the gray used for
                                    // windows.
                                    GameObject pbgo = CreateFromPoints(new Vector3[]{
                                    new Vector3(0, 0, 0),
                                    new Vector3(0, 0, doorHeight),
                                    new Vector3(doorWidth, 0, doorHeight),
                                    new Vector3(doorWidth, 0, 0),
                                    }, 0.12f, door.Name, true);

                                    if (pbgo != null)
                                    {
                                        pbgo.name = door.Name;

                                        if (!string.IsNullOrEmpty(door.Name))
                                        {
                                            string winName = door.Name;
                                            pbgo.transform.name = winName;
                                        }
                                    }

                                    if (pbgo)
                                    {
                                        ContentImportMetadata metadata = pbgo.AddComponent<ContentImportMetadata>();
                                        metadata.OriginalBounds = ContentMeshUtil.CalculateBounds(pbgo, 0.1f);
                                    }

                                    if (pbgo)
                                    {
                                        if (contentMap != null)
                                        {
                                            // The index counts from 0 within the doors array,
                                            // independently of the windows loop.
                                            ContentItem contentItem = new ContentItem(typeof(GameObject), pbgo.name + "#" + i.ToString(),
                                                pbgo.name + "#" + i.ToString(), "-1", true);
                                            contentMap.SetContentItem(pbgo, contentItem);
                                        }


                                        PBMesh pbmesh = pbgo.GetComponent<PBMesh>();
                                        if (pbmesh != null)
                                        {
                                            AutoUnwrapSettings aus = AutoUnwrapSettings.stretch;
                                            aus.anchor = AutoUnwrapSettings.Anchor.LowerLeft;
                                            pbmesh.SetAutoUnwrapSettings(aus);

                                            if (pbmesh.Faces != null)
                                            {
                                                PBFace[] faces = pbmesh.Faces;

                                                if (faces != null)
                                                {
                                                    for (int f = 0; f < faces.Length; f++)
                                                    {
                                                        faces[f].TextureGroup = -1;
                                                        faces[f].IsManualUV = false;
                                                        faces[f].UnwrapSettings.anchor = PBAutoUnwrapSettings.Anchor.LowerLeft;
                                                    }
                                                }
                                            }
                                        }

                                        if (pbgo.transform.GetComponent<ExposeToEditor>() == null)
                                        {
                                            pbgo.AddComponent<ExposeToEditor>();
                                        }
                                        // Same orientation rule as windows: -90 about X, then the
                                        // negated Angle about the vertical axis.
                                        pbgo.transform.rotation = Quaternion.Euler(-90f, -float.Parse(door.Angle), 0f);
                                        pbgo.transform.position = ToVector3(door.Position) - terrainOffset; ;

                                        if (!string.IsNullOrEmpty(door.Name))
                                        {
                                            string winName = door.Name;
                                            pbgo.transform.name = winName;
                                        }


                                        if (editor != null)
                                        {
                                            editor.RegisterCreatedObjects(new GameObject[] { pbgo});
                                        }

                                        ContentItemInstance.Create(pbgo, pbgo.name + "#" + i.ToString(), pbgo.name + "#" + i.ToString());
                                    }
                                }

                            }

                        }

                    }
                }

                //Hardscape
                HardscapeModel hm = GetBoulders(path);
                if (hm != null)
                {
                    if (hm.Hardscape != null)
                    {
                        if (hm.Hardscape.Boulders != null)
                        {
                            Boulder[] boulders = hm.Hardscape.Boulders;

                            // Default model path set before the loop; each iteration replaces it
                            // with the database path and only falls back to it when that path does
                            // not exist.
                            objPath = Path.Combine(RegistryAccess.Get3DModelPath, "My 3D Models/Boulder.glb");

                            for (int i = 0; i < boulders.Length; i++)
                            {
                                Boulder boulder = boulders[i];

                                string sCommonname = string.Empty;
                                // Convert.ToInt32 turns a null ObjectID into 0 and throws
                                // FormatException on a non-numeric one, which ends CoImport. The
                                // two lookups give the model path and a display name.
                                objPath = DatabaseUtilities.DBSQLGetObjectPathFromObjectID(Convert.ToInt32(boulder.ObjectID));
                                sCommonname = DatabaseUtilities.DBSQLGetCommonNameFromObjectID(Convert.ToInt32(boulder.ObjectID));

                                if (!string.IsNullOrEmpty(objPath))
                                {
                                    // Replaces the RegistryAccess.ImagePath part of the database
                                    // path with the 3D model folder.
                                    objPath = objPath.Replace(RegistryAccess.ImagePath, RegistryAccess.Get3DModelPath);
                                }

                                // A boulder whose model file cannot be found falls back to the
                                // default Boulder.glb.
                                if (!File.Exists(objPath))
                                {
                                    objPath = Path.Combine(RegistryAccess.Get3DModelPath, "My 3D Models/Boulder.glb");
                                }

                                // If even the default model is absent, break stops the loop, so
                                // this boulder and all later ones are skipped.
                                if (!File.Exists(objPath))
                                {
                                    break;
                                }

                                // The content id is the ObjectID, so boulders sharing an ObjectID
                                // share one id, while the UID passed below names each instance.
                                ProjectAsyncOperation<UnityEngine.Object> loadAo = ContentManager.Load(objPath, boulder.ObjectID, typeof(GameObject), true);
                                yield return loadAo;
                                TryLogError(objPath, loadAo);

                                GameObject go = InstantiateGameObject(boulder.ObjectID, boulder.UID, true, false, loadAo);
                                existing = GetMetadata(loadAo);
                                // When the load carried no import metadata, a new one is added
                                // with the instance's current bounds, so every created instance
                                // ends up with metadata.
                                if (go && existing == null)
                                {
                                    existing = go.AddComponent<ContentImportMetadata>();
                                    existing.OriginalBounds = ContentMeshUtil.CalculateBounds(go, 0.1f);
                                }
                                if (existing && go)
                                {
                                    // Prefers the database common name; otherwise strips Unity's
                                    // "(Clone)" suffix from the instance name.
                                    if (!string.IsNullOrEmpty(sCommonname))
                                    {
                                        go.name = sCommonname;
                                    }
                                    else
                                    {
                                        go.name = go.name.Replace("(Clone)","");
                                    }

                                    if (go.transform.GetComponent<ExposeToEditor>() == null)
                                    {
                                        go.AddComponent<ExposeToEditor>();
                                    }

                                    go.transform.position = ToVector3(boulder.Position) - terrainOffset;

                                    // Target horizontal size: twice Radius times k_Scale when
                                    // Radius is given, else 0.3048.
                                    float radiusInMeters = 0.3048f;
                                    if (boulder.Radius != null)
                                    {
                                        radiusInMeters = float.Parse(boulder.Radius) * 2 * k_Scale;
                                    }

                                    Bounds bounds = ContentMeshUtil.CalculateBounds(go, 0.1f);

                                    // The larger of the X and Z bounds is matched to the target;
                                    // height is not checked, so it scales in proportion. A zero
                                    // footprint uses 1 so the division stays finite.
                                    float maxSize = bounds.size.x;
                                    if (bounds.size.z > bounds.size.x)
                                    {
                                        maxSize = bounds.size.z;
                                    }
                                    if (maxSize == 0)
                                    {
                                        maxSize = 1f;
                                    }

                                    // Multiplies the current scale: Radius "1.5" gives a target of
                                    // 3 · k_Scale, and with bounds 2 by 1 the factor is 1.5 ·
                                    // k_Scale.
                                    float scale = radiusInMeters / maxSize;
                                    go.transform.localScale *= scale;
                                }
                            }
                        }
                    }
                }

                //Plant Import
                PlantsModel pm = GetPlants(path);
                // Each plant's database entry decides its form: an entry containing '|' is loaded
                // as a model and sized from the width and height in the entry, any other existing
                // path is loaded as a texture and placed through SceneTexture.
                if (pm != null && pm.Plants != null)
                {
                    Plant[] plants = pm.Plants;

                    // One database call for all plants; the list is read by plant index, and an
                    // index past its end leaves the path empty.
                    List<string> pathlist = GetObjectPaths(plants);
                    for (int i = 0; i < plants.Length; i++)
                    {
                        Plant plant = plants[i];

                        objPath = string.Empty;
                        string objCommonNamePath = string.Empty;
                        string objHeightPath = string.Empty;
                        bool isBillBoard = false;
                        string jpgname = string.Empty;
                        if (pathlist.Count > i)
                        {
                            objPath = pathlist[i];

                        }

                        // An entry may carry a display name after '~', cut at '^':
                        // "m/a.glb|2|3~Rose^7" gives jpgname "Rose" and leaves "m/a.glb|2|3" as
                        // the path part.
                        string[] testnamesplit = objPath.Split('~');
                        if (testnamesplit.Length > 1)
                        {
                            jpgname = testnamesplit[1];

                            if (jpgname.Contains("^"))
                            {
                                jpgname = jpgname.Split('^')[0];
                            }

                            if (objPath.Contains("~"))
                            {
                                objPath = objPath.Split('~')[0];
                            }
                        }


                        // A '|'-separated entry is path, width, height: "m/a.glb|2|3" gives path
                        // m/a.glb, width "2" and height "3" and marks the plant as a model. An
                        // entry with exactly two parts throws IndexOutOfRangeException at
                        // pathsplit[2].
                        string[] pathsplit = objPath.Split('|');
                        if (pathsplit.Length > 1)
                        {
                            objPath = pathsplit[0];
                            objCommonNamePath = pathsplit[1];
                            objHeightPath = pathsplit[2];

                            isBillBoard = true;
                        }

                        // Plants whose path does not exist on disk are skipped without a log,
                        // including the empty path of plants without a database entry.
                        if (File.Exists(objPath))
                        {
                            if (isBillBoard)
                            {
                                // Model plants are loaded under their ObjectID as content id.
                                ProjectAsyncOperation<UnityEngine.Object> loadAo = ContentManager.Load(objPath, plant.ObjectID, typeof(GameObject));
                                yield return loadAo;

                                // A missing result or an error triggers one retry through
                                // LoadBypassCache; if the retry also fails, the check below skips
                                // the plant without a log.
                                if (loadAo == null || loadAo.Result == null || loadAo.HasError)
                                {
                                    //retry            
                                    loadAo = ContentManager.LoadBypassCache(objPath, plant.ObjectID, typeof(GameObject));
                                    yield return loadAo;
                                }

                                if (loadAo != null && loadAo.Result != null)
                                {
                                    if (!loadAo.HasError)
                                    {
                                        // The instance id is the display name plus "#" and the
                                        // plant index, for example "Rose#4".
                                        GameObject go = InstantiateGameObject(plant.ObjectID, jpgname + "#" + i.ToString(), false, false, loadAo);
                                        existing = GetMetadata(loadAo);
                                        if (go && existing == null)
                                        {
                                            existing = go.AddComponent<ContentImportMetadata>();
                                            existing.OriginalBounds = ContentMeshUtil.CalculateBounds(go, 0.1f);
                                        }
                                        if (go)
                                        {
                                            if (!string.IsNullOrEmpty(jpgname))
                                            {
                                                go.transform.name = jpgname;
                                            }

                                            if (go.transform.GetComponent<ExposeToEditor>() == null)
                                            {
                                                go.AddComponent<ExposeToEditor>();
                                            }
                                            go.transform.position = ToVector3(plant.Position) - terrainOffset;

                                            // Width and height come from the database entry,
                                            // parsed with the current culture and scaled; a
                                            // malformed value throws and ends CoImport.
                                            float widthParseF = float.Parse(objCommonNamePath) * k_Scale;
                                            float heightParseF = float.Parse(objHeightPath) * k_Scale;

                                            //setting the bip to the right size
                                            Bounds bounds = ContentMeshUtil.CalculateBounds(go, 0.1f);
                                            try
                                            {
                                                // Dividing the bounds by the current local scale
                                                // gives the unscaled size, so each factor maps it
                                                // straight to its target: bounds 4 × 6 × 4 at scale
                                                // 1 with targets 2 and 3 give (0.5, 0.5, 0.5). Depth
                                                // reuses the width target.
                                                float widthScale = widthParseF / (bounds.size.x / go.transform.localScale.x);
                                                float heightScale = heightParseF / (bounds.size.y / go.transform.localScale.y);
                                                float zwidthScale = widthParseF / (bounds.size.z / go.transform.localScale.z);
                                                // A zero bound size makes a factor infinite or NaN;
                                                // throwing sends it to the catch, which scales
                                                // uniformly from the larger horizontal bound, as for
                                                // boulders.
                                                if (float.IsInfinity(widthScale) || float.IsNaN(widthScale) || float.IsInfinity(heightScale) || float.IsNaN(heightScale) || float.IsInfinity(zwidthScale) || float.IsNaN(zwidthScale))
                                                    throw new DivideByZeroException();
                                                go.transform.localScale = new Vector3(widthScale, heightScale, zwidthScale);
                                            }
                                            catch
                                            {
                                                float maxSize = bounds.size.x;
                                                if (bounds.size.z > bounds.size.x)
                                                {
                                                    maxSize = bounds.size.z;
                                                }
                                                if (maxSize == 0)
                                                {
                                                    maxSize = 1f;
                                                }

                                                float scale = widthParseF / maxSize;
                                                go.transform.localScale *= scale;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Texture plants are loaded as Texture2D under the display name
                                // plus "#" and the plant index.
                                ProjectAsyncOperation<UnityEngine.Object> loadAo = ContentManager.Load(objPath, jpgname + "#" + i.ToString(), typeof(Texture2D), true);
                                yield return loadAo;
                                TryLogError(objPath, loadAo);

                                Texture2D t = (Texture2D)loadAo.Result;
                                if (t)
                                {
                                    //if the texture does not have transparent pixels we need to reload to get the alpha from the original image.
                                    if (Battlehub.Storage.TextureUtils.HasTransparentPixels(t) == false)
                                    {
                                        // LoadImage replaces the texture's size and pixels in
                                        // place with the file's decoded bytes, so the plane
                                        // created below uses the reloaded image.
                                        byte[] originalBytes = File.ReadAllBytes(objPath);
                                        t.LoadImage(originalBytes);
                                        TextureAlphaCorrectionUtil.FixAlpha(t);
                                    }

                                    float normalizedHeight = 0;
                                    // A missing or non-numeric Height leaves 0, and no plane is
                                    // created for that plant.
                                    float.TryParse(plant.Height,out normalizedHeight);
                                    normalizedHeight = normalizedHeight * k_Scale;
                                    if (normalizedHeight > 0)
                                    {
                                        // Scales the plane uniformly so its local Y equals the
                                        // scaled height: height 2 with local scale (3, 4, 1) gives
                                        // factor 0.5 and scale (1.5, 2, 0.5). A near-zero Y scale
                                        // leaves the plane unscaled.
                                        SceneTexture planeTexture = SceneTexture.Create(ToVector3(plant.Position) - terrainOffset, Quaternion.identity, t, true);
                                        if (Mathf.Approximately(planeTexture.transform.localScale.y, 0) == false)
                                        {
                                            float scale = normalizedHeight / planeTexture.transform.localScale.y;
                                            planeTexture.transform.localScale = planeTexture.transform.localScale * scale;
                                        }

                                        if (!string.IsNullOrEmpty(jpgname))
                                        {
                                            planeTexture.transform.name = jpgname;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }



                callbackInvoked = true;
                callback();

                IRuntimeSceneManager rsm = IOC.Resolve<IRuntimeSceneManager>();
                if (rsm != null)
                {
                    rsm.RaiseEvent(true, SceneManagerEvent.ImportCAD, null);
                    rsm.RaiseEvent(true, SceneManagerEvent.Create, null);
                    rsm.RaiseEvent(true, SceneManagerEvent.Export, null);
                    rsm.RaiseEvent(true, SceneManagerEvent.Import, null);
                    rsm.RaiseEvent(true, SceneManagerEvent.Load, null);
                    rsm.RaiseEvent(true, SceneManagerEvent.Save, null);
                }
            }
            finally
            {
                // Runs on success and on any exception: calls callback only if the normal path did
                // not reach it, then raises the six scene manager events with true.
                if (!callbackInvoked)
                {
                    callback();
                }

                IRuntimeSceneManager rsm = IOC.Resolve<IRuntimeSceneManager>();
                if (rsm != null)
                {
                    rsm.RaiseEvent(true, SceneManagerEvent.ImportCAD, null);
                    rsm.RaiseEvent(true, SceneManagerEvent.Create, null);
                    rsm.RaiseEvent(true, SceneManagerEvent.Export, null);
                    rsm.RaiseEvent(true, SceneManagerEvent.Import, null);
                    rsm.RaiseEvent(true, SceneManagerEvent.Load, null);
                    rsm.RaiseEvent(true, SceneManagerEvent.Save, null);
                }
            }
        }

        /// <summary>
        /// Places a loaded model so that the bottom-center of its original bounds, scaled by
        /// k_Scale, lands at that point minus terrainOffset: bounds bottom-center (60, 0, 45) and
        /// terrainOffset (50, 0, 40) · k_Scale give (10, 0, 5) · k_Scale. Without metadata or an
        /// instance, the position is left as the five-argument overload set it.
        /// </summary>
        private void InstantiateGameObject(string objectID, string instanceID, Vector3 terrainOffset, ProjectAsyncOperation<UnityEngine.Object> loadAo)
        {
            GameObject instance = InstantiateGameObject(objectID, instanceID, false, true, loadAo);
            ContentImportMetadata existing = GetMetadata(loadAo);
            if (existing && instance)
            {
                instance.transform.position = (existing.OriginalBounds.center + existing.OriginalBounds.extents.y * Vector3.down) * k_Scale - terrainOffset;
            }
        }

        private void InstantiateHardscapeGameObjects(string objectID, string instanceID, Vector3 terrainOffset, ProjectAsyncOperation<UnityEngine.Object> loadAo)
        {
            if (loadAo.HasError || loadAo.Result == null)
            {
                return;
            }
            GameObject hardscape = (GameObject)loadAo.Result;
            ContentImportMetadata USD = GetMetadata(loadAo);
            if (USD && hardscape)
            {
                hardscape.transform.position = (USD.OriginalBounds.center + USD.OriginalBounds.extents.y * Vector3.down) * k_Scale - terrainOffset;
            }

            //Hardscapes are next to each other meshes, some with material names to split up, but others need T joined to make u shape nodes
            if (hardscape.name.Contains("_hard"))
            {
                GameObject[] hardscapes = hardscape.GetComponentsInChildren<Transform>().Select(t => t.gameObject).ToArray();

                if (hardscapes != null && hardscapes.Length > 0)
                {
                    char[] removeChar = "_?0123456789".ToCharArray();

                    for (int i = 0; i < hardscapes.Length; i++)
                    {
                        hardscapes[i].name = hardscapes[i].name.TrimEnd(removeChar);
                        hardscapes[i].name = hardscapes[i].name.Replace("_?_", "_");

                        if (string.IsNullOrWhiteSpace(hardscapes[i].name))
                        {
                            hardscapes[i].name = k_Path_Hardscapes;
                        }
                    }

                }

                var displinctHardscapes = hardscapes.GroupBy(elem => elem.name).Select(group =>
                {
                    return group.First();
                });

                GameObject[] retHardscapes = displinctHardscapes.ToArray();
                int oldSize = retHardscapes.Length;

                IContentMap contentMap = IOC.Resolve<IContentMap>();
                for (int i = 1; i < retHardscapes.Length; i++)
                {
                    string targetName = retHardscapes[i].name;

                    var ifAnyHardscape = hardscape.GetComponentsInChildren<Transform>().Select(t => t.gameObject).Where(c => c.name == targetName).GroupBy(t => t == retHardscapes[i]);
                    if (ifAnyHardscape == null || ifAnyHardscape.Count() <= 0)
                    {
                        continue;
                    }

                    int idx = 0;
                    if (ifAnyHardscape.Count() > 1)
                    {
                        idx = 1;
                    }

                    List<GameObject> potentialHardscapes = new List<GameObject>();

                    foreach (GameObject o in ifAnyHardscape.ElementAt(idx))
                    {
                        if (o.GetType() == typeof(GameObject))
                        {
                            potentialHardscapes.Add(o);
                        }
                    }

                    //each time the potential hardscape array size > 0, process the combine function
                    if (potentialHardscapes.Count > 0)
                    {
                        GameObject[] combinables = potentialHardscapes.ToArray();
                        potentialHardscapes.Clear();

                        CombineResult result = MeshUtils.Combine(combinables);
                        if (result != null && result.GameObject != null)
                        {
                            GameObject go = result.GameObject;
                            go.name = targetName;
                            go.SetActive(true);

                            Vector3 initialSize = go.transform.localScale;
                            float minScale = Mathf.Min(initialSize.x, initialSize.y, initialSize.z);

                            PBMesh.ProBuilderize(go, true, new Vector2(minScale, minScale));

                            PBMesh pbMesh = go.GetComponent<PBMesh>();
                            if (pbMesh != null)
                            {
                                pbMesh.CenterPivot();
                            }

                            if (contentMap != null)
                            {
                                ContentItem contentItem = new ContentItem(typeof(GameObject), go.name, go.name, go.name, true);
                                contentMap.SetContentItem(go, contentItem);
                            }
                            ContentItemInstance.Create(go, go.name, go.name);
                        }

                    }
                }

                if (oldSize > 0)
                {
                    Destroy(hardscape);
                }

            }
        }

        /// <summary>
        /// Logs a warning with the path and error and does nothing else; callers continue either
        /// way unless they check HasError themselves.
        /// </summary>
        private static void TryLogError(string path, ProjectAsyncOperation<UnityEngine.Object> loadAo)
        {
            if (loadAo.HasError)
            {
                Debug.LogWarningFormat("Unable to load {0} : {1}", path, loadAo.Error.ToString());
            }
        }

        /// <summary>
        /// Returns null with a warning when _plants.xml is absent; a malformed file makes
        /// Deserialize throw InvalidOperationException, which propagates into CoImport.
        /// GetBoulders, GetSettings, GetTerrainXML and GetWindowsAndDoors follow the same pattern
        /// for their own files.
        /// </summary>
        private PlantsModel GetPlants(string path)
        {
            string file = System.IO.Path.Combine(path, k_Path_Plants);

            if (!File.Exists(file))
            {
                Debug.LogWarningFormat("{0} does not exist", file);

                return null;
            }

            // Create an instance of the XmlSerializer class;
            // specify the type of object to be deserialized.
            XmlSerializer serializer = new XmlSerializer(typeof(PlantsModel));

            // A FileStream is needed to read the XML document.
            using (FileStream fs = File.OpenRead(file))
            {

                PlantsModel pm = (PlantsModel)serializer.Deserialize(fs);

                return pm;
            }
        }

        private HardscapeModel GetBoulders(string path)
        {
            string file = System.IO.Path.Combine(path, k_Path_Hardscape);

            if (!File.Exists(file))
            {
                Debug.LogWarningFormat("{0} does not exist", file);

                return null;
            }

            // Create an instance of the XmlSerializer class;
            // specify the type of object to be deserialized.
            XmlSerializer serializer = new XmlSerializer(typeof(HardscapeModel));

            // A FileStream is needed to read the XML document.
            using (FileStream fs = File.OpenRead(file))
            {

                return (HardscapeModel)serializer.Deserialize(fs);

            }
        }

        /// <summary>
        /// Called from both terrain branches of CoImport, so an absent settings file logs its
        /// warning once per import.
        /// </summary>
        private SettingsModel GetSettings(string path)
        {
            string file = System.IO.Path.Combine(path, k_Path_Settings);

            if (!File.Exists(file))
            {
                Debug.LogWarningFormat("{0} does not exist", file);

                return null;
            }

            // Create an instance of the XmlSerializer class;
            // specify the type of object to be deserialized.
            XmlSerializer serializer = new XmlSerializer(typeof(SettingsModel));

            // A FileStream is needed to read the XML document.
            using (FileStream fs = File.OpenRead(file))
            {

                return (SettingsModel)serializer.Deserialize(fs);

            }
        }

        /// <summary>
        /// Only reached when the folder has no _terrain.obj.
        /// </summary>
        private TerrainModel GetTerrainXML(string path)
        {
            string file = System.IO.Path.Combine(path, k_Path_TerrainXML);

            if (!File.Exists(file))
            {
                Debug.LogWarningFormat("{0} does not exist", file);

                return null;
            }

            // Create an instance of the XmlSerializer class;
            // specify the type of object to be deserialized.
            XmlSerializer serializer = new XmlSerializer(typeof(TerrainModel));

            // A FileStream is needed to read the XML document.
            using (FileStream fs = File.OpenRead(file))
            {

                return (TerrainModel)serializer.Deserialize(fs);

            }
        }

        private InsertsModel GetWindowsAndDoors(string path)
        {
            string file = System.IO.Path.Combine(path, k_Path_InsertsXML);

            if (!File.Exists(file))
            {
                Debug.LogWarningFormat("{0} does not exist", file);

                return null;
            }

            // Create an instance of the XmlSerializer class;
            // specify the type of object to be deserialized.
            XmlSerializer serializer = new XmlSerializer(typeof(InsertsModel));

            // A FileStream is needed to read the XML document.
            using (FileStream fs = File.OpenRead(file))
            {

                return (InsertsModel)serializer.Deserialize(fs);

            }
        }

        /// <summary>
        /// Converts plant ObjectIDs to ints with the current culture, using -1 for any that do not
        /// parse (for example "12a" or an empty value), and resolves all paths in one database
        /// call; CoImport reads the result by plant index.
        /// </summary>
        private List<string> GetObjectPaths(Plant[] plants)
        {
            List<int> results = new List<int>();
            for (int i = 0; i < plants.Length; i++)
            {
                int temp;
                temp = int.TryParse(plants[i].ObjectID, out temp) ? temp : -1;
                results.Add(temp);
            }

            return DatabaseUtilities.DBSQLGetObjectPathsFromPlants(results);
        }

        private string GetObjectPath(Plant plant)
        {
            string[] paths = new string[]{
        "Textures/Rose, Polyantha.png",
        "Textures/SampleTexture.png",
        "Textures/Juniper, Tear Drop.png"
      };

            float height = float.Parse(plant.Height);
            if (height > 100)
            {
                return System.IO.Path.Combine(Application.streamingAssetsPath, paths[1]);
            }
            else if (height > 30)
            {
                return System.IO.Path.Combine(Application.streamingAssetsPath, paths[2]);
            }
            else
            {
                return System.IO.Path.Combine(Application.streamingAssetsPath, paths[0]);
            }
        }

        /// <summary>
        /// Converts a comma-separated "x,y,z" string from the CAD export into a Unity position. The
        /// second and third values are swapped, so the CAD Z (height) becomes Unity Y, and the
        /// result is multiplied by k_Scale. For example, "10,20,3" becomes (10, 3, 20) * k_Scale.
        /// float.Parse uses the invariant culture, so "1.5" parses the same under any thread
        /// culture. Fewer than three parts throws IndexOutOfRangeException, and a null
        /// string throws NullReferenceException.
        /// </summary>
        private static Vector3 ToVector3(string point)
        {
            string[] splits = point.Split(',');
            return new Vector3(float.Parse(splits[0], CultureInfo.InvariantCulture), float.Parse(splits[2], CultureInfo.InvariantCulture), float.Parse(splits[1], CultureInfo.InvariantCulture)) * k_Scale;
        }

        /// <summary>
        /// Copies a RenderTexture into a new RGB24 Texture2D by making it the active render target
        /// and reading its pixels, so alpha is not kept; then sets trilinear filtering, anisotropy
        /// 9 and no mip bias.
        /// </summary>
        private static Texture2D ToTexture2D(RenderTexture renderTexture)
        {
            Texture2D tex2d = new Texture2D(renderTexture.width, renderTexture.height, TextureFormat.RGB24, false);

            RenderTexture.active = renderTexture;
            tex2d.ReadPixels(new Rect(0f, 0f, renderTexture.width, renderTexture.height), 0, 0);
            tex2d.Apply();
            RenderTexture.active = null;

            tex2d.mipMapBias = 0f;
            tex2d.anisoLevel = 9;
            tex2d.filterMode = FilterMode.Trilinear;

            return tex2d;
        }

        /// <summary>
        /// Builds a window or door shape: a Unity Quad primitive that gets a PBMesh shaped by
        /// CreateShapeFromPolygon from points and height, plus new default-shader materials.
        /// ExposeToEditor is added here, so callers find it already present.
        /// </summary>
        private static GameObject CreateFromPoints(Vector3[] points, float height, string name, bool bIsDoor = false)
        {
            GameObject plane = GameObject.CreatePrimitive(PrimitiveType.Quad);
            if (plane != null)
            {
                // The Quad's collider is removed only when it has a mesh assigned.
                var collider = plane.GetComponent<MeshCollider>();
                if (collider != null && collider.sharedMesh != null)
                {
                    UnityEngine.Object.DestroyImmediate(collider, true);
                }
                plane.name = name;
                plane.AddComponent<ExposeToEditor>();
            }

            PBMesh pbmesh = plane.AddComponent<PBMesh>();
            if (pbmesh != null)
            {
                pbmesh.CreateShapeFromPolygon(points, height, false);
                pbmesh.name = name;
                pbmesh.Refresh(true);
            }

            if(plane != null)
            {
                if(plane.GetComponent<Renderer>() == null)
                {
                    plane.AddComponent<Renderer>();
                }
                if(plane.GetComponent<MeshFilter>() == null)
                {
                    plane.AddComponent<MeshFilter>();
                }

                // Each shared material is replaced by a new material on the default render
                // pipeline shader, copying only the main texture with its offset and scale;
                // windows get gray (191, 191, 191) out of 255 and doors brown (123, 54, 11).
                foreach (Renderer renderer in plane.GetComponentsInChildren<Renderer>(true))
                {
                    Material[] materials = renderer.sharedMaterials;
                    for (int i = 0; i < materials.Length; ++i)
                    {
                        Material material = materials[i];
                        Material clonedMaterial = new Material(Shader.Find(RenderPipelineInfo.DefaultShaderName));
                        clonedMaterial.Color(new UnityEngine.Color(1.0f / 255.0f * 191.0f, 1.0f / 255.0f * 191.0f, 1.0f / 255.0f * 191.0f));
                        if (bIsDoor == true)
                        {
                            clonedMaterial.Color(new UnityEngine.Color(1.0f / 255.0f * 123.0f, 1.0f / 255.0f * 54.0f, 1.0f / 255.0f * 11.0f));
                        }

                        if (clonedMaterial.HasProperty("_Smoothness"))
                        {
                            clonedMaterial.SetFloat("_Smoothness", .33f);
                        }

                        Texture newMainTex = material.MainTexture();

                        // A RenderTexture main texture is copied into a Texture2D through
                        // ToTexture2D; any other texture is reused as is.
                        if (newMainTex is RenderTexture)
                        {
                            //convert RT to texture
                            clonedMaterial.MainTexture(ToTexture2D(newMainTex as RenderTexture));
                        }
                        else
                        {
                            clonedMaterial.MainTexture(newMainTex);
                        }

                        clonedMaterial.MainTextureOffset(material.MainTextureOffset());
                        clonedMaterial.MainTextureScale(material.MainTextureScale());

                        materials[i] = clonedMaterial;
                    }

                    // Assigning the array back is needed because sharedMaterials returns a copy.
                    renderer.sharedMaterials = materials;
                }
            }

            return plane;
        }

        /// <summary>
        /// Merges the meshes of every MeshFilter under the target into one new GameObject per
        /// material, parented to the target's parent, and deactivates the target. Each submesh
        /// becomes a small mesh with the full vertex list, its own triangles, UVs and normals,
        /// transformed to world space by its filter's localToWorldMatrix. The new objects start at
        /// the world origin and keep that world pose when parented, so the combined vertices line
        /// up with the originals.
        /// </summary>
        public static void CombineMesh(GameObject _combineTarget)
        {


            MeshFilter[] meshFilters = _combineTarget.GetComponentsInChildren<MeshFilter>();

            Dictionary<Material, List<CombineInstance>> combinesDic = new Dictionary<Material, List<CombineInstance>>();

            foreach (MeshFilter meshFilter in meshFilters)
            {
                Mesh mesh = meshFilter.sharedMesh;//note; this wont work if a child of another child has a mesh to combine
                List<Vector3> verts = new List<Vector3>();

                // Submesh x takes material x, so a renderer with fewer materials than submeshes
                // throws IndexOutOfRangeException.
                Material[] materials = meshFilter.GetComponent<Renderer>().sharedMaterials;
                int subMeshCount = meshFilter.sharedMesh.subMeshCount; //get the number of submeshes from the current file
                mesh.GetVertices(verts);
                for (int x = 0; x < subMeshCount; x++)
                {
                    Material mat = materials[x];
                    List<int> tringles = new List<int>();
                    mesh.GetTriangles(tringles, x);
                    Mesh mesh2 = new Mesh()
                    {
                        vertices = verts.ToArray(),
                        triangles = tringles.ToArray(),
                        uv = mesh.uv,
                        normals = mesh.normals
                    };

                    // Submeshes sharing the same Material object go into one list and end up in
                    // one mesh; distinct material instances stay separate even when they look
                    // alike.
                    if (!combinesDic.ContainsKey(mat))
                    {
                        combinesDic.Add(mat, new List<CombineInstance>());
                    }

                    CombineInstance ci = new CombineInstance()
                    {
                        transform = meshFilter.transform.localToWorldMatrix,
                        mesh = mesh2
                    };
                    combinesDic[mat].Add(ci);

                }


            }

            _combineTarget.SetActive(false);

            //create a new object and attach the meshes with different materials
            foreach (var it in combinesDic)
            {
                GameObject go = new GameObject(it.Key.name);

                MeshRenderer mr = go.AddComponent<MeshRenderer>();
                MeshFilter mf = go.AddComponent<MeshFilter>();

                mr.material = it.Key;

                Mesh littleBitOfEverything = new Mesh();
                // CombineMeshes merges all instances of this material into a single submesh,
                // applying each instance's transform.
                littleBitOfEverything.CombineMeshes(it.Value.ToArray());
                mf.sharedMesh = littleBitOfEverything;

                go.transform.parent = _combineTarget.transform.parent;
            }
        }

        private static void DefragTheMesh(Mesh myMesh)
        {
            if (myMesh == null)
            {
                return;
            }

            Vector3[] meshVertices = new Vector3[myMesh.triangles.Length];
            int[] meshTriangles = new int[myMesh.triangles.Length];
            Vector2[] meshUVs = new Vector2[myMesh.triangles.Length];
            Vector3[] meshNormals = new Vector3[myMesh.triangles.Length];

            for (int i = 0; i < myMesh.triangles.Length; i++)
            {
                meshVertices[i] = myMesh.vertices[myMesh.triangles[i]];
                meshUVs[i] = myMesh.uv[myMesh.triangles[i]];
                meshNormals[i] = myMesh.normals[myMesh.triangles[i]];
                meshTriangles[i] = i;
            }

            myMesh.vertices = meshVertices;
            myMesh.triangles = meshTriangles;
            myMesh.uv = meshUVs;
            myMesh.normals = meshNormals;

            Vector3[] flatShadedVertices = new Vector3[myMesh.triangles.Length / 3];
            int vertexIndex = 0;
            for (int i = 0; i < flatShadedVertices.Length; i++)
            {
                Vector3 existingVertex = meshVertices[vertexIndex++];
                flatShadedVertices[i] = Vector3.Cross(meshVertices[vertexIndex++] - existingVertex, meshVertices[vertexIndex++] - existingVertex).normalized;
            }
        }

        private static Mesh defragMesh(Mesh startMesh)
        {
            Mesh useMesh = new Mesh();
            useMesh.vertices = startMesh.vertices;
            useMesh.triangles = startMesh.triangles;
            useMesh.normals = startMesh.normals;
            Vector3[] meshVertices = new Vector3[useMesh.triangles.Length];
            int[] meshTriangles = new int[useMesh.triangles.Length];
            Vector3[] meshNormals = new Vector3[useMesh.triangles.Length];
            for (int i = 0; i < useMesh.triangles.Length; i++)
            {
                meshVertices[i] = useMesh.vertices[useMesh.triangles[i]];
                meshNormals[i] = useMesh.normals[useMesh.triangles[i]];
                meshTriangles[i] = i;
            }
            useMesh.vertices = meshVertices;
            useMesh.triangles = meshTriangles;

            useMesh.normals = meshNormals;
            return useMesh;
        }

        private static void SortTriangles(MeshFilter filter)
        {
            Mesh m = filter.sharedMesh;
            if (m == null)
            {
                return;
            }
            int[] currentFaces = m.triangles;
            int[] newFaces = new int[m.triangles.Length - 3];

            int i = 0;
            int j = 0;
            int face = 1;

            while (i < m.triangles.Length)
            {
                if (i != face * 3)
                {
                    newFaces[j++] = currentFaces[i++];
                    newFaces[j++] = currentFaces[i++];
                    newFaces[j++] = currentFaces[i++];
                }
                else
                {
                    i += 3;
                }
            }

            m.triangles = newFaces;

        }


        /// <summary>
        /// Unwelds the mesh: every triangle gets three vertices of its own, copied with their
        /// normals, and the index buffer becomes 0, 1, 2, 3 and so on, so a quad of 2 triangles
        /// over 4 shared vertices ends with 6 vertices. Other vertex channels are not rebuilt here,
        /// and the edited mesh is the shared one, so every object using it changes.
        /// </summary>
        private static void SplitFaces(MeshFilter filter)
        {
            Mesh m = filter.sharedMesh;
            if (m == null)
            {
                return;
            }
            int[] old_indices = m.triangles;
            Vector3[] vertices = m.vertices;
            Vector3[] normals = m.normals;

            List<Vector3> splitVertices = new List<Vector3>();
            List<Vector3> splitNormals = new List<Vector3>();

            int[] indices = new int[old_indices.Length];

            for (int i = 0; i < old_indices.Length; i += 3)
            {
                Vector3 v0 = vertices[old_indices[i]];
                Vector3 v1 = vertices[old_indices[i + 1]];
                Vector3 v2 = vertices[old_indices[i + 2]];

                Vector3 n0 = normals[old_indices[i]];
                Vector3 n1 = normals[old_indices[i + 1]];
                Vector3 n2 = normals[old_indices[i + 2]];

                splitVertices.Add(v0);
                splitVertices.Add(v1);
                splitVertices.Add(v2);

                splitNormals.Add(n0);
                splitNormals.Add(n1);
                splitNormals.Add(n2);

                indices[i + 0] = i + 0;
                indices[i + 1] = i + 1;
                indices[i + 2] = i + 2;
            }

            m.SetVertices(splitVertices);
            m.triangles = indices;
            m.SetNormals(splitNormals);

            filter.sharedMesh = m;
        }

        private static void SplitFacesOfMesh(Mesh mesh)
        {
            Mesh m = mesh;
            int[] old_indices = m.triangles;
            Vector3[] vertices = m.vertices;
            Vector3[] normals = m.normals;

            List<Vector3> splitVertices = new List<Vector3>();
            List<Vector3> splitNormals = new List<Vector3>();

            int[] indices = new int[old_indices.Length];

            for (int i = 0; i < old_indices.Length; i += 3)
            {
                Vector3 v0 = vertices[old_indices[i]];
                Vector3 v1 = vertices[old_indices[i + 1]];
                Vector3 v2 = vertices[old_indices[i + 2]];

                Vector3 n0 = normals[old_indices[i]];
                Vector3 n1 = normals[old_indices[i + 1]];
                Vector3 n2 = normals[old_indices[i + 2]];

                splitVertices.Add(v0);
                splitVertices.Add(v1);
                splitVertices.Add(v2);

                splitNormals.Add(n0);
                splitNormals.Add(n1);
                splitNormals.Add(n2);

                indices[i + 0] = i + 0;
                indices[i + 1] = i + 1;
                indices[i + 2] = i + 2;
            }

            m.SetVertices(splitVertices);
            m.triangles = indices;
            m.SetNormals(splitNormals);
        }

        /// <summary>
        /// Applies the angle-based normal smoothing below only to meshes whose GameObject name
        /// contains "roof" in any case; shared meshes are edited in place.
        /// </summary>
        public static void RecalculateNormals(GameObject go, float angle)
        {
            MeshFilter[] meshFilters = go.GetComponentsInChildren<MeshFilter>();
            foreach (MeshFilter filter in meshFilters)
            {
                if (!filter.gameObject.name.ToLower().Contains("roof"))
                {
                    continue;
                }

                Mesh mesh = filter.sharedMesh;
                if (mesh == null)
                {
                    continue;
                }

                RecalculateNormals(mesh, angle); //recalculate normals
            }
        }

        /// <summary>
        /// Smooths normals by angle: triangles that touch the same position share their normals
        /// when they differ by no more than angle degrees. Positions are matched through VertexKey
        /// across all submeshes, so split vertices at one spot are treated together. With angle 60
        /// the cosine threshold is 0.5: faces 30 degrees apart (cosine about 0.87) blend, faces at
        /// 90 degrees (cosine 0) keep a hard edge.
        /// </summary>
        public static void RecalculateNormals(Mesh mesh, float angle)
        {
            float cosineThreshold = Mathf.Cos(angle * Mathf.Deg2Rad);

            Vector3[] vertices = mesh.vertices;
            Vector3[] normals = new Vector3[vertices.Length];

            // Holds the normal of each triangle in each sub mesh.
            Vector3[][] triNormals = new Vector3[mesh.subMeshCount][];

            // Maps each rounded position to every triangle corner that lies there.
            var dictionary = new Dictionary<VertexKey, List<VertexEntry>>(vertices.Length);

            for (int subMeshIndex = 0; subMeshIndex < mesh.subMeshCount; ++subMeshIndex)
            {
                int[] triangles = mesh.GetTriangles(subMeshIndex);

                triNormals[subMeshIndex] = new Vector3[triangles.Length / 3];

                for (int i = 0; i < triangles.Length; i += 3)
                {
                    int i1 = triangles[i + 0];
                    int i2 = triangles[i + 1];
                    int i3 = triangles[i + 2];

                    // Calculate the normal of the triangle
                    Vector3 p1 = vertices[i2] - vertices[i1];
                    Vector3 p2 = vertices[i3] - vertices[i1];
                    Vector3 normal = Vector3.Cross(p1, p2).normalized;
                    // Index of the triangle within its submesh; together with subMeshIndex it
                    // finds the face normal in triNormals.
                    int triIndex = i / 3;
                    triNormals[subMeshIndex][triIndex] = normal;

                    List<VertexEntry> entry;
                    VertexKey key;

                    key = new VertexKey(vertices[i1]);
                    if (!dictionary.TryGetValue(key, out entry))
                    {
                        entry = new List<VertexEntry>(4);
                        dictionary.Add(key, entry);
                    }
                    entry.Add(new VertexEntry(subMeshIndex, triIndex, i1));

                    key = new VertexKey(vertices[i2]);
                    if (!dictionary.TryGetValue(key, out entry))
                    {
                        entry = new List<VertexEntry>();
                        dictionary.Add(key, entry);
                    }
                    entry.Add(new VertexEntry(subMeshIndex, triIndex, i2));

                    key = new VertexKey(vertices[i3]);
                    if (!dictionary.TryGetValue(key, out entry))
                    {
                        entry = new List<VertexEntry>();
                        dictionary.Add(key, entry);
                    }
                    entry.Add(new VertexEntry(subMeshIndex, triIndex, i3));
                }
            }

            // Each entry in the dictionary represents a unique vertex position.

            foreach (var vertList in dictionary.Values)
            {
                for (int i = 0; i < vertList.Count; ++i)
                {
                    Vector3 sum = new Vector3();

                    VertexEntry lhsEntry = vertList[i];

                    for (int j = 0; j < vertList.Count; ++j)
                    {
                        VertexEntry rhsEntry = vertList[j];

                        // Triangles that use the same vertex index always contribute; triangles
                        // meeting at the same position through another index contribute only
                        // within the angle.
                        if (lhsEntry.VertexIndex == rhsEntry.VertexIndex)
                        {
                            sum += triNormals[rhsEntry.MeshIndex][rhsEntry.TriangleIndex];
                        }
                        else
                        {
                            // The dot product is the cosine of the angle between the two triangles.
                            // A larger cosine means a smaller angle.
                            float dot = Vector3.Dot(
                                triNormals[lhsEntry.MeshIndex][lhsEntry.TriangleIndex],
                                triNormals[rhsEntry.MeshIndex][rhsEntry.TriangleIndex]);

                            if (dot >= cosineThreshold)
                            {
                                sum += triNormals[rhsEntry.MeshIndex][rhsEntry.TriangleIndex];
                            }
                        }
                    }

                    // A vertex index used by several triangles is written once per entry, and the
                    // value from its last entry is kept. Vertices not used by any triangle keep a
                    // zero normal.
                    normals[lhsEntry.VertexIndex] = sum.normalized;
                }
            }

            mesh.normals = normals;
        }

        /// <summary>
        /// Hashable key for a vertex position rounded to 1/Tolerance units, so x = 1.000004 gives
        /// 100000, the same as 1.0. The product is a float, so beyond roughly 167 units the steps
        /// grow coarser than 1/100000 and more positions share a key.
        /// </summary>
        private struct VertexKey
        {
            private readonly long _x;
            private readonly long _y;
            private readonly long _z;

            // Change this if you require a different precision.
            private const int Tolerance = 100000;

            // Magic FNV values. Do not change these.
            private const long FNV32Init = 0x811c9dc5;
            private const long FNV32Prime = 0x01000193;

            public VertexKey(Vector3 position)
            {
                _x = (long)(Mathf.Round(position.x * Tolerance));
                _y = (long)(Mathf.Round(position.y * Tolerance));
                _z = (long)(Mathf.Round(position.z * Tolerance));
            }

            public override bool Equals(object obj)
            {
                var key = (VertexKey)obj;
                return _x == key._x && _y == key._y && _z == key._z;
            }

            /// <summary>
            /// Mixes the three rounded coordinates into a long and folds it to an int; equal keys
            /// hash equally because Equals compares the same three fields.
            /// </summary>
            public override int GetHashCode()
            {
                long rv = FNV32Init;
                rv ^= _x;
                rv *= FNV32Prime;
                rv ^= _y;
                rv *= FNV32Prime;
                rv ^= _z;
                rv *= FNV32Prime;

                return rv.GetHashCode();
            }
        }

        /// <summary>
        /// One triangle corner: its submesh, its triangle within that submesh and its vertex index.
        /// </summary>
        private struct VertexEntry
        {
            public int MeshIndex;
            public int TriangleIndex;
            public int VertexIndex;

            public VertexEntry(int meshIndex, int triIndex, int vertIndex)
            {
                MeshIndex = meshIndex;
                TriangleIndex = triIndex;
                VertexIndex = vertIndex;
            }
        }

        public class UvCalculator
        {
            /// <summary>
            /// Per vertex, projects the position onto a plane built from its normal: u is the
            /// horizontal direction perpendicular to the normal and w = u × normal. For normal (1,
            /// 0, 0), u = (0, 0, 1) and w = (0, 1, 0), so uv = (z, y). A normal pointing straight
            /// up or down has no horizontal part, so u and w are zero and the UV is (0, 0). n needs
            /// at least as many entries as v.
            /// </summary>
            public static Vector2[] CalculateRoofUVs(Vector3[] v, Vector3[] n, float scale)
            {
                Vector2[] uvs = new Vector2[v.Length];
                for (int i = 0; i < v.Length; i++)
                {
                    Vector3 vertex = v[i];
                    Vector3 normal = n[i];

                    Vector3 u = new Vector3(-normal.z, 0, normal.x).normalized;
                    Vector3 w = Vector3.Cross(u, normal);

                    Vector2 uv = new Vector2(Vector3.Dot(vertex, u), Vector3.Dot(w, vertex));
                    uvs[i] = uv;
                }

                return uvs;
            }
            /// <summary>
            /// Treats each run of three consecutive vertices as a triangle, classifies it with
            /// FacingDirection and projects it onto the matching pair of axes divided by scale.
            /// When the vertex count is not a multiple of three, the last partial triangle borrows
            /// vertex 0, and vertex 1 when only one vertex remains.
            /// </summary>
            public static Vector2[] CalculateUVs(Vector3[] v, float scale)
            {
                Vector2[] uvs = new Vector2[v.Length];

                for (int i = 0; i < uvs.Length; i += 3)
                {
                    int i1 = i;
                    int i2 = i + 1;
                    int i3 = i + 2;

                    if (i == (uvs.Length - 1))
                    {
                        i2 = 0;
                        i3 = 1;
                    }
                    if (i == (uvs.Length - 2))
                    {
                        i3 = 0;
                    }

                    Vector3 vert1 = v[i1];
                    Vector3 vert2 = v[i2];
                    Vector3 vert3 = v[i3];
                    Vector3 crossOfNormals = Vector3.Cross(vert2 - vert1, vert3 - vert1);
                    int leftRight = 0;
                    int frontBack = 0;

                    Facing faceThisWay = FacingDirection(crossOfNormals, ref leftRight, ref frontBack);

                    uvs[i1] = Vector2.zero;
                    uvs[i2] = Vector2.zero;
                    uvs[i3] = Vector2.zero;

                    switch (faceThisWay)
                    {
                        case Facing.Forward:
                            uvs[i1] = ScaledUV(vert1.x, vert1.y, scale);
                            uvs[i2] = ScaledUV(vert2.x, vert2.y, scale);
                            uvs[i3] = ScaledUV(vert3.x, vert3.y, scale);
                            break;
                        case Facing.Up:
                            if ((leftRight == 1) && (frontBack == 0))
                            {
                                uvs[i1] = ScaledUV(vert1.x, vert1.z, scale);
                                uvs[i2] = ScaledUV(vert2.x, vert2.z, scale);
                                uvs[i3] = ScaledUV(vert3.x, vert3.z, scale);
                            }
                            else if ((leftRight == 0) && (frontBack == 1))
                            {
                                uvs[i1] = ScaledUV(vert1.z, vert1.x, scale);
                                uvs[i2] = ScaledUV(vert2.z, vert2.x, scale);
                                uvs[i3] = ScaledUV(vert3.z, vert3.x, scale);
                            }
                            else if ((leftRight == 0) && (frontBack == 0))
                            {
                                uvs[i1] = ScaledUV(vert1.z, vert1.y, scale);
                                uvs[i2] = ScaledUV(vert2.z, vert2.y, scale);
                                uvs[i3] = ScaledUV(vert3.z, vert3.y, scale);
                            }
                            else
                            {
                                uvs[i1] = ScaledUV(vert1.y, vert1.z, scale);
                                uvs[i2] = ScaledUV(vert2.y, vert2.z, scale);
                                uvs[i3] = ScaledUV(vert3.y, vert3.z, scale);
                            }

                            break;
                        case Facing.Right:
                            uvs[i1] = ScaledUV(vert1.z, vert1.y, scale);
                            uvs[i2] = ScaledUV(vert2.z, vert2.y, scale);
                            uvs[i3] = ScaledUV(vert3.z, vert3.y, scale);
                            break;
                        default:
                            break;
                    }
                }

                return uvs;
            }

            /// <summary>
            /// Makes p the winner when v's dot product with dir strictly exceeds the best so far;
            /// ties keep the earlier direction.
            /// </summary>
            static bool FacesThisWay(Vector3 v, Vector3 dir, Facing p, ref float maxDot, ref Facing ret)
            {
                float t = Vector3.Dot(v, dir);
                if (t > maxDot)
                {
                    ret = p;
                    maxDot = t;
                    return true;
                }
                return false;
            }

            enum Facing
            {
                Up = 0,
                Forward = 1,
                Right = 2
            }

            /// <summary>
            /// Compares the face vector with the axis directions in the order X, Z, Y and returns
            /// the Facing of the largest dot product. LR is set to 0 when the +X check succeeds and
            /// 1 otherwise; FB is set to 1 when the +Z check succeeds and 0 otherwise.
            /// </summary>
            static Facing FacingDirection(Vector3 v, ref int LR, ref int FB)
            {
                Facing ret = Facing.Up;
                float maxDot = -Mathf.Infinity;

                if (FacesThisWay(v, Vector3.right, Facing.Right, ref maxDot, ref ret))
                {
                    LR = 0;
                }
                else
                {
                    LR = 1;
                    FacesThisWay(v, Vector3.left, Facing.Right, ref maxDot, ref ret);
                }

                if (FacesThisWay(v, Vector3.forward, Facing.Forward, ref maxDot, ref ret))
                {
                    FB = 1;
                }
                else
                {
                    FB = 0;
                    FacesThisWay(v, Vector3.back, Facing.Forward, ref maxDot, ref ret);
                }

                if (!FacesThisWay(v, Vector3.up, Facing.Up, ref maxDot, ref ret))
                {
                    FacesThisWay(v, Vector3.down, Facing.Up, ref maxDot, ref ret);
                }

                return ret;
            }

            /// <summary>
            /// Divides both coordinates by scale; a scale of 0 gives infinite or NaN UVs.
            /// </summary>
            static Vector2 ScaledUV(float uv1, float uv2, float scale)
            {
                return new Vector2((uv1) / (scale), (uv2) / (scale));
            }
        }


        /// <summary>
        /// Unwelds every mesh under the object through SplitFaces.
        /// </summary>
        public static void SplitModelFaces(GameObject gameObject)
        {
            MeshFilter[] meshFilters = gameObject.GetComponentsInChildren<MeshFilter>(); //get the target mesh in it's parent object
            foreach (MeshFilter filter in meshFilters)
            {
                SplitFaces(filter);
            }
        }

        /// <summary>
        /// Only meshes with at least one submesh that has no vertices are rewritten; every other
        /// mesh is assigned back unchanged.
        /// </summary>
        public static void CheckSubMesh(GameObject gameObject)
        {
            MeshFilter[] meshFilters = gameObject.GetComponentsInChildren<MeshFilter>(); //get the target mesh in it's parent object
            foreach (MeshFilter filter in meshFilters)
            {
                Mesh m = filter.sharedMesh;

                int emptyCount = 0;
                for (int i = 0; i < m.subMeshCount; i++)
                {
                    if (m.GetSubMesh(i).vertexCount < 1)
                    {
                        ++emptyCount;
                    }
                }

                if (m.subMeshCount > 0 && emptyCount > 0)
                {
                    List<int> triangles = new List<int>();
                    for (int i = 0; i < m.subMeshCount; i++)
                    {
                        int[] indices = m.GetIndices(i);
                        triangles.AddRange(indices);
                    }

                    var sub = m.GetSubMesh(0);
                    sub.firstVertex = sub.baseVertex = 0;
                    sub.vertexCount = m.vertexCount;
                    sub.indexStart = 0;
                    sub.indexCount = triangles.Count;

                    m.SetSubMesh(0, sub, MeshUpdateFlags.Default);

                    if (m.vertexCount > 0)
                    {
                        m.subMeshCount = 1;
                    }
                    else
                    {
                        m.subMeshCount = 0;
                    }

                }


                filter.sharedMesh = m;
            }
        }

        /// <summary>
        /// Adds a small offset to every heightmap sample: Perlin noise is sampled at (h, h), so the
        /// offset depends only on the current height h, then divided by 100 and clamped to the
        /// range -0.01 to 0.005 in normalized heightmap units.
        /// </summary>
        public static void AddTerrainNoise(Terrain terrain)
        {

            float[,] heightMaps;
            heightMaps = terrain.terrainData.GetHeights(0, 0, terrain.terrainData.heightmapResolution, terrain.terrainData.heightmapResolution);

            for (int x = 0; x < terrain.terrainData.heightmapResolution; x++)
            {
                for (int z = 0; z < terrain.terrainData.heightmapResolution; z++)
                {
                    float noise = Mathf.PerlinNoise(heightMaps[x, z], (heightMaps[x, z]));
                    noise = noise / 100f;
                    noise = Mathf.Clamp(noise, -.01f, .005f);

                    heightMaps[x, z] += noise;
                }
            }


            terrain.terrainData.SetHeights(0, 0, heightMaps);
        }

        /// <summary>
        /// Blurs the heightmap with a running blend: each sample becomes 0.55 of its already
        /// smoothed neighbour plus 0.45 of itself, first along the first index, then along the
        /// second. Because the neighbour is already blended, the effect carries along the row:
        /// heights 0, 1, 1 become 0, 0.45, 0.6975. The first row or column of each pass keeps its
        /// value in that pass.
        /// </summary>
        public static void SmoothTerrainHeights(Terrain terrain)
        {
            float strength = 0.45f;
            float[,] heightMaps;
            heightMaps = terrain.terrainData.GetHeights(0, 0, terrain.terrainData.heightmapResolution, terrain.terrainData.heightmapResolution);

            for (int x = 1; x < terrain.terrainData.heightmapResolution; x++)
            {
                for (int z = 0; z < terrain.terrainData.heightmapResolution; z++)
                {
                    heightMaps[x, z] = heightMaps[x - 1, z] * (1 - strength) + heightMaps[x, z] * strength;
                }
            }

            for (int x = terrain.terrainData.heightmapResolution; x < -1; x--)
            {
                for (int z = 0; z < terrain.terrainData.heightmapResolution; z++)
                {
                    heightMaps[x, z] = heightMaps[x + 1, z] * (1 - strength) + heightMaps[x, z] * strength;
                }
            }


            for (int x = 0; x < terrain.terrainData.heightmapResolution; x++)
            {
                for (int z = 1; z < terrain.terrainData.heightmapResolution; z++)
                {
                    heightMaps[x, z] = heightMaps[x, z - 1] * (1 - strength) + heightMaps[x, z] * strength;
                }
            }

            for (int x = 0; x < terrain.terrainData.heightmapResolution; x++)
            {
                for (int z = terrain.terrainData.heightmapResolution; z < -1; z--)
                {
                    heightMaps[x, z] = heightMaps[x, z + 1] * (1 - strength) + heightMaps[x, z] * strength;
                }
            }

            terrain.terrainData.SetHeights(0, 0, heightMaps);
        }

        public static void SmoothTerrainHeightsEdge(Terrain terrain)
        {
            int offset = 2;
            float strength = 0.45f;
            float[,] heightMaps;
            // Reads and writes only the square of heightmapResolution - offset samples starting at
            // (0, 0), so the last two rows and columns of the terrain are never touched; the
            // passes start offset samples in, leaving the first samples of each row as read.
            heightMaps = terrain.terrainData.GetHeights(0, 0, terrain.terrainData.heightmapResolution - offset, terrain.terrainData.heightmapResolution - offset);

            for (int x = 1 + offset; x < terrain.terrainData.heightmapResolution - offset; x++)
            {
                for (int z = offset; z < terrain.terrainData.heightmapResolution - offset; z++)
                {
                    heightMaps[x, z] = heightMaps[x - 1, z] * (1 - strength) + heightMaps[x, z] * strength;
                }
            }

            for (int x = terrain.terrainData.heightmapResolution - 2 - offset; x < -1; x--)
            {
                for (int z = offset; z < terrain.terrainData.heightmapResolution - offset; z++)
                {
                    heightMaps[x, z] = heightMaps[x + 1, z] * (1 - strength) + heightMaps[x, z] * strength;
                }
            }


            for (int x = offset; x < terrain.terrainData.heightmapResolution - offset; x++)
            {
                for (int z = 1 + offset; z < terrain.terrainData.heightmapResolution - offset; z++)
                {
                    heightMaps[x, z] = heightMaps[x, z - 1] * (1 - strength) + heightMaps[x, z] * strength;
                }
            }

            for (int x = offset; x < terrain.terrainData.heightmapResolution - offset; x++)
            {
                for (int z = terrain.terrainData.heightmapResolution - offset; z < -1; z--)
                {
                    heightMaps[x, z] = heightMaps[x, z + 1] * (1 - strength) + heightMaps[x, z] * strength;
                }
            }

            terrain.terrainData.SetHeights(0, 0, heightMaps);
        }

        public static void SmoothTerrainMesh(Mesh mesh)
        {
            mesh = SubdivisionSurface.Subdivide(SubdivisionSurface.Weld(mesh, float.Epsilon, mesh.bounds.size.x), 1, false);
        }

        /// <summary>
        /// Replaces each mesh under the object with a welded copy subdivided once, then adds a
        /// MeshCollider on the root for each filter, using that new mesh. filter.mesh gives the
        /// filter its own mesh instance first, so the original shared mesh is not edited.
        /// </summary>
        public static void SmoothTerrain(GameObject gameObject)
        {
            DestroyImmediate(gameObject.GetComponent<MeshCollider>());

            MeshFilter[] meshFilters = gameObject.GetComponentsInChildren<MeshFilter>(); //get the terrain
            foreach (MeshFilter filter in meshFilters)
            {
                Mesh mesh = SubdivisionSurface.Subdivide(SubdivisionSurface.Weld(filter.mesh, float.Epsilon, filter.mesh.bounds.size.x), 1, false); //smooth the terrain

                filter.sharedMesh = mesh;

                gameObject.AddComponent<MeshCollider>().sharedMesh = filter.sharedMesh;
            }
        }

        /// <summary>
        /// Processes only meshes under roof-named objects: normals are recomputed with
        /// Mesh.RecalculateNormals and the UVs replaced by CalculateRoofUVs, whether or not UVs
        /// already existed.
        /// </summary>
        public static void CreateMissingUVs(GameObject gameObject, float scale = .25f, bool bForceSplit = false, bool bRemoveDoubles = false)
        {
            MeshFilter[] meshFilters = gameObject.GetComponentsInChildren<MeshFilter>();
            Dictionary<Vector3, List<int>> verticesByNormal = new Dictionary<Vector3, List<int>>();

            foreach (MeshFilter filter in meshFilters)
            {
                if (filter.gameObject.name.ToLower().Contains("roof"))
                {
                    Mesh mesh = filter.sharedMesh;

                    if (mesh == null)
                    {
                        continue;
                    }

                    mesh.RecalculateNormals(); //find the normals for that primative shape

                    mesh.uv = UvCalculator.CalculateRoofUVs(mesh.vertices, mesh.normals, scale);
                }
            }

        }

        /// <summary>
        /// Runs NormalSolver.RecalculateNormals with 45 on every mesh under the object, roofs
        /// included.
        /// </summary>
        public static void RecaclulateCADImportNormals(GameObject gameObject)
        {
            MeshFilter[] meshFilters = gameObject.GetComponentsInChildren<MeshFilter>();
            Dictionary<Vector3, List<int>> verticesByNormal = new Dictionary<Vector3, List<int>>();

            foreach (MeshFilter filter in meshFilters)
            {
                Mesh mesh = filter.sharedMesh;

                if (mesh == null)
                {
                    continue;
                }

                NormalSolver.RecalculateNormals(mesh, 45f);
            }
        }

        /// <summary>
        /// True when any UV differs from (0, 0); a mesh without UVs, or with only zero UVs, counts
        /// as lacking them.
        /// </summary>
        private static bool HasUVs(Mesh mesh)
        {
            foreach (Vector2 uv in mesh.uv)
            {
                if (uv != Vector2.zero)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Projects planar UVs onto roof meshes and onto other meshes that lack UVs. Each triangle
        /// joins the closest of four horizontal directions, 0, 30, 60 and 90 degrees from +Z toward
        /// +X, by the absolute dot with its face normal, or an upward group when no direction
        /// scores above 0; each group is projected with ProBuilder's PlanarProject along its
        /// direction and multiplied by scale. Normals are recomputed through NormalSolver before
        /// projection.
        /// </summary>
        public static void CreateMissingRoofUVs(GameObject gameObject, float scale = .25f, bool bForceSplit = false, bool bRemoveDoubles = false)
        {
            MeshFilter[] meshFilters = gameObject.GetComponentsInChildren<MeshFilter>();
            Dictionary<Vector3, List<int>> verticesByNormal = new Dictionary<Vector3, List<int>>();

            foreach (MeshFilter filter in meshFilters)
            {
                // Non-roof meshes get normals recomputed at 60 and are skipped if they already
                // have UVs; roof meshes are processed whether or not they have UVs.
                if (!filter.gameObject.name.ToLower().Contains("roof"))
                {
                    Mesh adjustUvs = filter.sharedMesh;
                    if (adjustUvs != null)
                    {
                        NormalSolver.RecalculateNormals(adjustUvs, 60);
                    }
                    if (adjustUvs == null || HasUVs(adjustUvs) == true)
                    {
                        continue;
                    }


                }



                Mesh mesh = filter.sharedMesh;
                if (mesh == null)
                {
                    continue;
                }

                //re-calculate mesh normals with 30 degree tolerance.
                NormalSolver.RecalculateNormals(mesh, 30f);

                // When the root object has a PBMesh, its auto-unwrap scale replaces scale, and the
                // replacement carries over to the remaining meshes of this call.
                float pbScale = scale;
                if (mesh != null)
                {
                    PBMesh pbmesh = gameObject.GetComponent<PBMesh>();
                    if (pbmesh != null)
                    {
                        pbScale = pbmesh.GetAutoUnwrapSettingsScale();
                    }
                    if (pbScale != scale)
                    {
                        scale = pbScale;
                    }
                }

                //... calculate dot product for each normal of this object
                verticesByNormal.Clear();

                // i = 0..3 with c = 3 gives 0, 30, 60 and 90 degrees: (0, 0, 1), (0.5, 0, 0.87),
                // (0.87, 0, 0.5) and (1, 0, 0). The dictionary is rebuilt for each mesh.
                for (int i = 0, c = 3; i <= c; ++i)
                {
                    verticesByNormal.Add((Quaternion.AngleAxis(i * 90f / c, Vector3.up) * Vector3.forward).normalized, new List<int>());
                }

                List<int> horizontalVertices = new List<int>();

                // Cache references
                Vector3[] v = mesh.vertices;
                int[] tris = mesh.triangles;

                // For every triangle. The triangles array is a list of indices to verts. Stride is 3 because a triangle has 3 verts.
                for (int i = 0; i < tris.Length; i += 3)
                {
                    // Get the 3 verts that make up one triangle
                    Vector3 vert1 = v[tris[i + 0]];
                    Vector3 vert2 = v[tris[i + 1]];
                    Vector3 vert3 = v[tris[i + 2]];

                    // Get a vector representing the forward direction of the face defined by the three verts.
                    Vector3 forwardOfFace = Vector3.Cross((vert2 - vert1).normalized, (vert3 - vert2).normalized);
                    forwardOfFace.Normalize();

                    List<int> viewVertices = null;
                    float viewedness = 0f;
                    foreach (KeyValuePair<Vector3, List<int>> kvp_normalGroup in verticesByNormal)
                    {
                        // For each normal, figure out the how hard the face is set along that normal
                        // 1 is completed angled towards a view direction
                        // 0 is not at all
                        // the normal group with the highest dot product wins.
                        float dot = Mathf.Abs(Vector3.Dot(forwardOfFace, kvp_normalGroup.Key));
                        // Absolute value, so opposite-facing triangles share a group. Normal (0.6,
                        // 0, 0.8) scores 0.8, 0.99, 0.92 and 0.6, so it joins the 30 degree group.
                        if (dot > viewedness)
                        {
                            viewedness = dot;
                            viewVertices = kvp_normalGroup.Value;
                        }
                    }

                    // No group scores above 0 when the face normal has no horizontal part, such as
                    // a flat face pointing straight up, or when the triangle is degenerate; those
                    // triangles go to horizontalVertices.
                    if (viewVertices == null)
                    {
                        viewVertices = horizontalVertices;
                    }

                    viewVertices.Add(tris[i + 0]);
                    viewVertices.Add(tris[i + 1]);
                    viewVertices.Add(tris[i + 2]);
                }

                // Added after the loop, so horizontal triangles are projected along up.
                verticesByNormal.Add(Vector3.up, horizontalVertices);

                Vector2[] uvs = new Vector2[mesh.vertices.Length];
                foreach (KeyValuePair<Vector3, List<int>> kvp_normalGroup in verticesByNormal)
                {
                    if (kvp_normalGroup.Value.Count == 0)
                    {
                        continue;
                    }

                    // A vertex shared by triangles of different groups takes the UV of whichever
                    // group writes it last; vertices in no triangle stay (0, 0).
                    Vector2[] newUV = UnityEngine.ProBuilder.Projection.PlanarProject(v, kvp_normalGroup.Value, kvp_normalGroup.Key);

                    for (int i = 0; i < newUV.Length; i++)
                    {
                        uvs[kvp_normalGroup.Value[i]] = newUV[i] * scale;
                    }
                }

                mesh.uv = uvs;
            }
        }

        /// <summary>
        /// Awaits the roof UV pass, which runs on the calling thread, and reports true when it
        /// completes.
        /// </summary>
        public static async Task<bool> AsyncCheckRoofUV(GameObject gameObject, PBMesh pbmesh, float scale = 1f, bool bForceSplit = false, bool bRemoveDoubles = false)
        {
            return await CheckRoofUV(gameObject, pbmesh, scale, bForceSplit, bRemoveDoubles);
        }

        /// <summary>
        /// Chooses the scale the same way as CreateMissingRoofUVs, then calls it on the calling
        /// thread. It always returns true.
        /// </summary>
        private static Task<bool> CheckRoofUV(GameObject gameObject, PBMesh pbmesh, float scale = 1f, bool bForceSplit = false, bool bRemoveDoubles = false)
        {
            float pbScale = scale;

            PBMesh pbm = gameObject.GetComponent<PBMesh>();
            if (pbm != null)
            {
                pbScale = pbm.GetAutoUnwrapSettingsScale();
            }

            if (pbScale != scale)
            {
                scale = pbScale;
            }

            CreateMissingRoofUVs(gameObject, scale, bForceSplit, bRemoveDoubles);

            return Task.FromResult(true);

        }

        /// <summary>
        /// Waits for the end of the frame, runs CreateMissingRoofUVs, waits again, marks the
        /// runtime editor dirty when one is registered, then waits one more frame end.
        /// </summary>
        public static IEnumerator ApplyRoofUVCheck(GameObject gameObject, float scale = .25f, bool bForceSplit = false, bool bRemoveDoubles = false)
        {
            yield return new WaitForEndOfFrame();

            CreateMissingRoofUVs(gameObject, scale, bForceSplit, bRemoveDoubles);

            yield return new WaitForEndOfFrame();

            IRTE rte = IOC.Resolve<IRTE>();
            if (rte != null)
            {
                rte.IsDirty = true;
            }

            yield return new WaitForEndOfFrame();
        }

        /// <summary>
        /// Loads a default texture for each mesh under the object whose name contains "roof",
        /// "walls" or "paver", trying .jpg, then .png, then .pli in the 3D model Textures folder,
        /// and puts it on the materials of matching renderers. Each load is yielded, so meshes are
        /// handled one after another. When a name has more than one keyword, the later check (walls
        /// after roof, paver after walls) decides the texture if its file exists.
        /// </summary>
        public IEnumerator ApplyCADOBJDefaultTextures(GameObject gameObject)
        {
            MeshFilter[] meshFilters = gameObject.GetComponentsInChildren<MeshFilter>();
            Dictionary<Vector3, List<int>> verticesByNormal = new Dictionary<Vector3, List<int>>();
            Texture2D texture = null;
            foreach (MeshFilter filter in meshFilters)
            {
                texture = null;

                if (filter.gameObject.name.ToLower().Contains("roof"))
                {
                    string objPath = Path.Combine(RegistryAccess.Get3DModelPath, "Textures/default_Roofing.jpg");
                    if (!File.Exists(objPath))
                    {
                        objPath = Path.Combine(RegistryAccess.Get3DModelPath, "Textures/default_Roofing.png");
                    }
                    if (!File.Exists(objPath))
                    {
                        objPath = Path.Combine(RegistryAccess.Get3DModelPath, "Textures/default_Roofing.pli");
                    }


                    if (File.Exists(objPath))
                    {
                        // Loaded under a fixed content id per category, the same for every mesh of
                        // that category.
                        ProjectAsyncOperation<UnityEngine.Object> loadAo = ContentManager.Load(objPath, "default_Roofing", typeof(Texture2D), false);
                        yield return loadAo;
                        texture = (Texture2D)loadAo.Result;
                    }
                }

                if (filter.gameObject.name.ToLower().Contains("walls"))
                {
                    string objPath = Path.Combine(RegistryAccess.Get3DModelPath, "Textures/default_Siding.jpg");
                    if (!File.Exists(objPath))
                    {
                        objPath = Path.Combine(RegistryAccess.Get3DModelPath, "Textures/default_Siding.png");
                    }
                    if (!File.Exists(objPath))
                    {
                        objPath = Path.Combine(RegistryAccess.Get3DModelPath, "Textures/default_Siding.pli");
                    }


                    if (File.Exists(objPath))
                    {
                        ProjectAsyncOperation<UnityEngine.Object> loadAo = ContentManager.Load(objPath, "default_Siding", typeof(Texture2D), false);
                        yield return loadAo;
                        texture = (Texture2D)loadAo.Result;
                    }
                }

                if (filter.gameObject.name.ToLower().Contains("paver"))
                {
                    string objPath = Path.Combine(RegistryAccess.Get3DModelPath, "Textures/default_Paver.jpg");
                    if (!File.Exists(objPath))
                    {
                        objPath = Path.Combine(RegistryAccess.Get3DModelPath, "Textures/default_Paver.png");
                    }
                    if (!File.Exists(objPath))
                    {
                        objPath = Path.Combine(RegistryAccess.Get3DModelPath, "Textures/default_Paver.pli");
                    }


                    if (File.Exists(objPath))
                    {
                        ProjectAsyncOperation<UnityEngine.Object> loadAo = ContentManager.Load(objPath, "default_Paver", typeof(Texture2D), false);
                        yield return loadAo;
                        texture = (Texture2D)loadAo.Result;
                    }
                }

                if (texture)
                {
                    texture.mipMapBias = 0f;
                    texture.anisoLevel = 9;
                    texture.filterMode = FilterMode.Trilinear;

                    // The category comes from the loaded texture's name; a name containing none of
                    // the three stems counts as siding (0).
                    int textureType = 0;
                    if (texture.name.ToLower().Contains("default_siding"))
                    {
                        textureType = 0;
                    }
                    if (texture.name.ToLower().Contains("default_roofing"))
                    {
                        textureType = 1;
                    }
                    if (texture.name.ToLower().Contains("default_paver"))
                    {
                        textureType = 2;
                    }


                    // Walks every renderer under the whole object, not just this filter, and skips
                    // renderers named for another category; renderers whose names contain none of
                    // the keywords receive this texture too. With a roofing texture, "Walls_1" is
                    // skipped, while "Roof" and "Chimney" are both textured.
                    foreach (Renderer renderer in gameObject.GetComponentsInChildren<Renderer>(true))
                    {
                        if (textureType != 0 && renderer.name.ToLower().Contains("walls")) continue;
                        if (textureType != 1 && renderer.name.ToLower().Contains("roof")) continue;
                        if (textureType != 2 && renderer.name.ToLower().Contains("paver")) continue;

                        Material[] materials = renderer.sharedMaterials;

                        for (int i = 0; i < materials.Length; ++i)
                        {
                            Material material = materials[i];
                            Material clonedMaterial = new Material(Shader.Find(RenderPipelineInfo.DefaultShaderName));
                            // The copied colour is overridden with white, so the texture shows
                            // unchanged; smoothness is set to 0.33 where the shader has that
                            // property.
                            clonedMaterial.Color(material.Color());
                            clonedMaterial.Color(new UnityEngine.Color(1.0f / 255.0f * 255.0f, 1.0f / 255.0f * 255.0f, 1.0f / 255.0f * 255.0f));
                            if (clonedMaterial.HasProperty("_Smoothness"))
                            {
                                clonedMaterial.SetFloat("_Smoothness", .33f);
                            }
                            // Only the main texture and the old material's offset and scale carry
                            // over; the new material uses the default render pipeline shader.
                            clonedMaterial.MainTexture(texture);
                            clonedMaterial.MainTextureOffset(material.MainTextureOffset());
                            clonedMaterial.MainTextureScale(material.MainTextureScale());

                            materials[i] = clonedMaterial;
                        }

                        renderer.sharedMaterials = materials;
                    }
                }
            }
        }
    }
}
