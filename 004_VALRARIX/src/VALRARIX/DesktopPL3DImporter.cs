/*
 * Turns a zipped plant-layout archive into a freshly created scene of image planes. The coroutine
 * extracts the archive's XML and PNG entries into the temporary folder, deserializes the
 * fixed-name layout file into the nested XML classes, and, if it has bitmap data, aims the camera
 * and lays out a background image upright and a ground image flat. Each plant's ObjectID is then
 * resolved to a texture path through a database lookup, and a billboard texture is placed at the
 * plant's position and scaled to its height. The callback runs at the end, once the coroutine gets
 * there.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Battlehub.RTCommon;
using Battlehub.RTSL.Interface;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using Object = UnityEngine.Object;

namespace VALRARIX
{
    public class DesktopPL3DImporter : BaseCADImporter
    {
        /// <summary>
        /// These names are looked up directly in the temporary folder, so the archive must hold
        /// these files at its root.
        /// </summary>
        private const string k_Path_BottomTexture = "_bottomtexture.png";
        private const string k_Path_BackTexture   = "_backtexture.png";
        private const string k_Path_PL3DXml       = "_pl3d.xml";
        protected override string ImporterName
        {
            get
            {
                return "DesktopPL3DImporter";
            }
        }
        /// <summary>
        /// Chooses the Resources material name by render pipeline; URP gets its own variant.
        /// </summary>
        private string SceneTextureFlatOpaqueMaterial
        {
            get
            {
                if (RenderPipelineInfo.Type == RPType.URP)
                {
                    return "SceneTextureFlatOpaqueMaterialURP";
                }

                return "SceneTextureFlatOpaqueMaterial";
            }
        }
        public override void Import(string path, System.Action callback)
        {
            base.Import(path, callback);
            StartCoroutine(CoImport(path, callback));
        }
        /// <summary>
        /// A new scene is created even when the file is missing, so the import always replaces the
        /// current scene.
        /// </summary>
        private IEnumerator CoImport(string path, System.Action callback)
        {
            IProject project = IOC.Resolve<IProject>();
            project.CreateNewScene();

            if (File.Exists(path))
            {
                ZipInputStream z = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.OpenRead(path));
                if (z != null)
                {
                    var asset = z.GetNextEntry();
                    while (asset != null)
                    {
                        // Entries whose name ends in a separator (folders) yield no file name and
                        // are skipped.
                        if (!string.IsNullOrEmpty(Path.GetFileName(asset.Name)))
                        {
                            string n = asset.Name.ToLower();
                            // IndexOf must be greater than 0, so a name beginning with ".xml" or
                            // ".png" is not extracted, while "_pl3d.xml" (index 5) is.
                            if (n.ToLower().IndexOf(".xml") > 0 || n.ToLower().IndexOf(".png") > 0)
                            {
                                string fileNamePath = System.IO.Path.Combine(Path.GetTempPath(), asset.Name);

                                // An entry such as "../x.png" resolves outside the temporary
                                // folder and is skipped.
                                if (IsInsideFolder(fileNamePath, Path.GetTempPath()))
                                {
                                    // A file left by an earlier import is deleted so the new entry
                                    // fully replaces it.
                                    if (File.Exists(fileNamePath))
                                    {
                                        File.Delete(fileNamePath);
                                    }

                                    var fs = File.Create(fileNamePath);
                                    if (fs != null && fs.CanRead)
                                    {
                                        var data = new byte[4096];
                                        int bytes = 4096;
                                        // Reading the zip stream after GetNextEntry yields only
                                        // the current entry, copied in 4 KB chunks until Read
                                        // returns 0.
                                        while ((bytes = z.Read(data, 0, data.Length)) > 0)
                                        {
                                            fs.Write(data, 0, bytes);
                                        }

                                        fs.Close();
                                    }
                                }
                            }

                        }

                        asset = z.GetNextEntry();
                    }
                    z.Close();
                }
            }

            Vector3 terrainOffset = Vector3.zero;
            // When the layout file is missing GetModel returns null, and every block below is
            // skipped, leaving an empty new scene.
            PL3DModel plantsModel = GetModel(System.IO.Path.Combine(Path.GetTempPath(), k_Path_PL3DXml));
            if (plantsModel != null && plantsModel.Bitmaps != null)
            {
                // These parses use the current culture, unlike ToVector3, which parses with the
                // invariant culture.
                float backImageMaxX = float.Parse(plantsModel.Bitmaps.BackWidth);
                backImageMaxX *= k_Scale;

                float backImageMaxY = float.Parse(plantsModel.Bitmaps.BottomHeight) * k_Scale;
                float backImageMaxZ = float.Parse(plantsModel.Bitmaps.BackHeight) * k_Scale;
                // With scaled width W, back height H and bottom depth D the camera sits at (W/2,
                // H, -2D) and looks at (W/2, H/2, H); e.g. W = 10, H = 4, D = 6 gives (5, 4, -12)
                // looking at (5, 2, 4).
                SetCameraPosition(new Vector3(backImageMaxX / 2, backImageMaxZ, -backImageMaxY * 2), new Vector3(backImageMaxX / 2, backImageMaxZ / 2, backImageMaxZ));
            }
            

            ProjectAsyncOperation<Object> loadAo;

            if (plantsModel != null && plantsModel.Bitmaps != null)
            {
                loadAo = ContentManager.LoadBypassCache(System.IO.Path.Combine(Path.GetTempPath(), k_Path_BackTexture),
                                                System.IO.Path.Combine(Path.GetTempPath(), k_Path_BackTexture),
                                                typeof(Texture2D), true);



                yield return loadAo;
                // A failed load only logs a warning; the Result check below then skips placement.
                TryLogError(System.IO.Path.Combine(Path.GetTempPath(), k_Path_BackTexture), loadAo);

                Texture2D tex = (Texture2D)loadAo.Result;
                if (tex)
                {
                    float backwidth = float.Parse(plantsModel.Bitmaps.BackWidth);
                    backwidth *= k_Scale;

                    float backheight = float.Parse(plantsModel.Bitmaps.BackHeight) * k_Scale;
                    
                    // The background stands upright centred on x = W/2, at a z equal to the scaled
                    // ground depth, i.e. along the far edge of the ground image.
                    SceneTexture sceneTexture = SceneTexture.Create(new Vector3(backwidth / 2, 0, float.Parse(plantsModel.Bitmaps.BottomHeight) * k_Scale), Quaternion.identity, tex, true);
                    sceneTexture.name = "Background Image";

                    sceneTexture.FlatMaterial = Instantiate(Resources.Load<Material>(SceneTextureFlatOpaqueMaterial));
                    sceneTexture.IsBillboard = false;
                    sceneTexture.transform.localScale = new Vector3(backwidth, backheight, 1);
                }
            }


            if (plantsModel != null && plantsModel.Bitmaps != null)
            {

                loadAo = ContentManager.LoadBypassCache(System.IO.Path.Combine(Path.GetTempPath(), k_Path_BottomTexture),
                                                       System.IO.Path.Combine(Path.GetTempPath(), k_Path_BottomTexture),
                                                       typeof(Texture2D), true);

                yield return loadAo;
                TryLogError(System.IO.Path.Combine(Path.GetTempPath(), k_Path_BottomTexture), loadAo);

                Texture2D tex = (Texture2D)loadAo.Result;
                if (tex)
                {
                    float bottomWidth = float.Parse(plantsModel.Bitmaps.BottomWidth);

                    bottomWidth *= k_Scale;
                    float bottomHeight = float.Parse(plantsModel.Bitmaps.BottomHeight);

                    bottomHeight *= k_Scale;
                    // The ground image lies flat with its centre at (W/2, 0, D/2), so it spans x
                    // from 0 to W and z from 0 to D.
                    SceneTexture sceneTexture = SceneTexture.Create(new Vector3(bottomWidth / 2, 0, bottomHeight / 2), Quaternion.identity, tex, false);
                    sceneTexture.name = "Ground Level Image";
                    sceneTexture.FlatMaterial = Instantiate(Resources.Load<Material>(SceneTextureFlatOpaqueMaterial));
                    sceneTexture.IsHorizontal = true;
                    sceneTexture.IsBillboard = false;
                    sceneTexture.transform.localScale = new Vector3(bottomWidth, 1, bottomHeight);

                }
            }


            if (plantsModel != null && plantsModel.Plants != null)
            {
                Plant[] plants = plantsModel.Plants;
                // The returned paths line up with plants by index; plants past the end of a
                // shorter list keep an empty path and are skipped by the File.Exists test.
                List<string> pathlist = GetObjectPaths(plants);

                for (int i = 0; i < plants.Length; ++i)
                {
                    Plant plant = plants[i];

                    string plantObjectPath = string.Empty;
                    var id = plant.ObjectID;

                    string sCommonName = string.Empty;
                    if (pathlist.Count > i)
                    {
                        plantObjectPath = pathlist[i];
                    }

                    // A database path may carry a display name after "~" (its height after "^" dropped);
                    // the part before it is the file path.
                    var arrFullString = plantObjectPath.Split('~');
                    // Example: "C:/p/rose.png~Rose^12" yields the path "C:/p/rose.png" and the
                    // name "Rose".
                    if (arrFullString.Length > 1)
                    {
                        sCommonName = arrFullString[1];
                        if (sCommonName.Contains("^"))
                            sCommonName = sCommonName.Split('^')[0];
                        if (plantObjectPath.Contains("~"))
                            plantObjectPath = plantObjectPath.Split('~')[0];
                    }

                    if (File.Exists(plantObjectPath))
                    {
                        // Plant textures use the cached loader keyed by ObjectID, unlike the two
                        // bypass loads above.
                        loadAo = ContentManager.Load(plantObjectPath, id, typeof(Texture2D), true);
                        yield return loadAo;
                        TryLogError(plantObjectPath, loadAo);

                        Texture2D tex = (Texture2D)loadAo.Result;
                        if (tex)
                        {
                            float height = float.Parse(plant.Height);
                            height *= k_Scale;
                            float width = float.Parse(plant.Width);
                            width *= k_Scale;

                            // The unscaled back height becomes ToVector3's offset, e.g. Position
                            // "100,50,0" with BackHeight "400" gives (100, 0, 350) before k_Scale.
                            float backMaxObjectHeight = plantsModel.Bitmaps != null ? float.Parse(plantsModel.Bitmaps.BackHeight) : 0;

                            // terrainOffset stays zero throughout this method.
                            SceneTexture sceneTexture = SceneTexture.Create(ToVector3(plant.Position, backMaxObjectHeight) - terrainOffset, Quaternion.identity, tex, true);
                            try
                            {
                                // Scales uniformly so the texture's y scale equals the plant
                                // height, e.g. y scale 2 and height 6 give a factor of 3.
                                if (!Mathf.Approximately(sceneTexture.transform.localScale.y, 0.0f))
                                {
                                    float heightFactor = height / sceneTexture.transform.localScale.y;
                                    sceneTexture.transform.localScale *= heightFactor;
                                }
                            }
                            catch
                            {
                                // Width-based scaling runs only if the height-based scaling above
                                // throws.
                                if (!Mathf.Approximately(sceneTexture.transform.localScale.x, 0.0f))
                                {
                                    float widthFactor = width / sceneTexture.transform.localScale.x;
                                    sceneTexture.transform.localScale *= widthFactor;
                                }
                            }

                            // Without a common name the texture keeps whatever name
                            // SceneTexture.Create gave it.
                            if (!string.IsNullOrEmpty(sCommonName))
                                sceneTexture.name = sCommonName;
                        }
                    }
                }
            }

            callback();
        }

        /// <summary>
        /// Compares normalized full paths; the trailing separator stops "/tmp/ab/x" from counting
        /// as inside "/tmp/a", and the comparison ignores case.
        /// </summary>
        private static bool IsInsideFolder(string path, string folder)
        {
            string fullFolder = Path.GetFullPath(folder);
            if (!fullFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                fullFolder += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(path).StartsWith(fullFolder, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Only warns; callers still read Result and check it for null themselves.
        /// </summary>
        static void TryLogError(string path, ProjectAsyncOperation<Object> loadAo)
        {
            if (loadAo.HasError)
            {
                UnityEngine.Debug.LogWarningFormat("Unable to load {0} : {1}", path, loadAo.Error.ToString());
            }
        }

        /// <summary>
        /// Returns null with a warning when the file is missing; DTD processing is ignored and no
        /// resolver is set, so no external resources are fetched while parsing. Malformed XML makes
        /// Deserialize throw, which ends the coroutine before its callback runs.
        /// </summary>
        private PL3DModel GetModel(string path)
        {
            if (!File.Exists(path))
            {
                UnityEngine.Debug.LogWarningFormat("{0} does not exist", path);
                return null;
            }

            using (FileStream fs = File.OpenRead(path))
            using (XmlReader reader = XmlReader.Create(fs, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(PL3DModel));

                return (PL3DModel)xmlSerializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Non-numeric ObjectIDs become -1 rather than being dropped, keeping the id list aligned
        /// by index with the plants.
        /// </summary>
        private List<string> GetObjectPaths(Plant[] plants)
        {
            List<int> idList = new List<int>();
            for (int i = 0; i < plants.Length; ++i)
            {
                var sId = plants[i].ObjectID;
                int id = -1;

                id = int.TryParse(sId, out id) ? id : -1;

                idList.Add(id);
            }

            return DatabaseUtilities.SQLGetObjectPathsFromPlants(idList);
        }

        /// <summary>
        /// Picks a bundled texture by plant height: above 100 the sample texture, above 30 the
        /// juniper, otherwise the rose; e.g. "45" gives the juniper.
        /// </summary>
        private string GetObjectPath(Plant plant)
        {
            string[] paths = {
                System.IO.Path.Combine(Application.streamingAssetsPath, "Textures/Rose, Polyantha.png" ),
                System.IO.Path.Combine(Application.streamingAssetsPath, "Textures/SampleTexture.png"  ),
                System.IO.Path.Combine(Application.streamingAssetsPath, "Textures/Juniper, Tear Drop.png")
                };

            float height = float.Parse(plant.Height);
            if (height > 100)
            {
                return paths[1];
            }

            if (height > 30)
            {
                return paths[2];
            }

            return paths[0];
        }

        /// <summary>
        /// Maps "x,y,z" to (x, z, zOffset - y) * k_Scale, e.g. "2,3,1" with offset 10 gives (2, 1,
        /// 7) * k_Scale; fewer than three comma-separated parts throws.
        /// </summary>
        private static Vector3 ToVector3(string point, float zOffset = 0)
        {
            string[] values = point.Split(',');
            return new Vector3(float.Parse(values[0], CultureInfo.InvariantCulture), float.Parse(values[2], CultureInfo.InvariantCulture), zOffset - float.Parse(values[1], CultureInfo.InvariantCulture)) * k_Scale;
        }

        [XmlTypeAttribute("Header")]
        public class Header
        {
            [XmlAttributeAttribute("BuildDate")]
            public string BuildDate;
            [XmlAttributeAttribute("BuildVersion")]
            public string BuildVersion;
            [XmlAttributeAttribute("ArchiveVersion")]
            public string ArchiveVersion;

        }

        /// <summary>
        /// Image dimensions are kept as strings and parsed with float.Parse where they are used.
        /// </summary>
        [XmlTypeAttribute("Bitmaps")]
        public class Bitmaps
        {
            [XmlAttributeAttribute("BottomTexture")]
            public string BottomTexture;
            [XmlAttributeAttribute("BottomWidth")]
            public string BottomWidth;
            [XmlAttributeAttribute("BottomHeight")]
            public string BottomHeight;
            [XmlAttributeAttribute("BackTexture")]
            public string BackTexture;
            [XmlAttributeAttribute("BackWidth")]
            public string BackWidth;
            [XmlAttributeAttribute("BackHeight")]
            public string BackHeight;
        }

        [XmlTypeAttribute("Plant")]
        public class Plant
        {
            [XmlAttributeAttribute("Height")]
            public string Height;
            [XmlAttributeAttribute("Width")]
            public string Width;
            [XmlAttributeAttribute("UID")]
            public string UID;
            [XmlAttributeAttribute("ObjectID")]
            public string ObjectID;
            [XmlAttributeAttribute("Position")]
            public string Position;
        }

        /// <summary>
        /// Root element "Model"; Plants is a wrapper element whose items are read as Plant entries.
        /// </summary>
        [XmlTypeAttribute("Model")]
        public class PL3DModel
        {
            [XmlElement("Header")]
            public Header Header;
            [XmlElement("Bitmaps")]
            public Bitmaps Bitmaps;

            [XmlArray("Plants")]
            public Plant[] Plants;
        }
    }
}
