/*
 * Reads a plan file as XML, first in the element layout and then, if the title is blank, in the
 * older attribute layout, and copies its point lists into a Plan. Import sets the shared static
 * PlanScale from the plan's scale text and then starts CoImport, which needs a Plan built this
 * way. CoImport clears the scene and builds walled shapes with hipped roofs and soffits, flat
 * paver slabs, smoothed edging strips, and then symbol models or textures placed at their plan
 * points. Every plan point goes through ToVector3, or the same arithmetic inline, so all geometry
 * shares one centre and one PlanScale. When all are placed, CoImport calls the callback and resets
 * the scene camera.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Battlehub.ProBuilderIntegration;
using ProceduralToolkit;
using ProceduralToolkit.Buildings;
using UnityEngine;
using UnityEngine.ProBuilder;
using Material = UnityEngine.Material;
using Vector3 = UnityEngine.Vector3;
using System.Xml.Serialization;
using Vector2 = UnityEngine.Vector2;
using Color = UnityEngine.Color;
using Battlehub.RTSL.Interface;
using Battlehub.RTCommon;
using Battlehub.RTHandles;
using Debug = UnityEngine.Debug;
using File = System.IO.File;

namespace VALRARIX
{
    /// <summary>
    /// MobileCAD Importer
    /// This importer reads a CAD file exported by MobileCAD and build the 3D model using primitives
    /// </summary>
    public class MobileCADImporter : BaseCADImporter
    {
        /// <summary>
        /// Holds the plan values CoImport reads. Import fills it by hand from PlanXML, so every
        /// point list is still the raw text of the file.
        /// </summary>
        public class Plan
        {

            /// <summary>
            /// Plan width and height in plan units. Half of each is the centre point that ToVector3
            /// subtracts, so the plan's middle lands at the scene origin.
            /// </summary>
            public int PlanWidth;
            public int PlanHeight;

            /// <summary>
            /// Points are "a,b" pairs joined by '|'. In the building, paver and edging lists,
            /// separate shapes are divided by "|-1,-1|".
            /// </summary>
            [XmlElementAttribute("symbolPoints")]
            public string SymbolPoints;

            [XmlElementAttribute("symbolIDs")]
            public string SymbolIDs;

            [XmlElementAttribute("buildingPoints")]
            public string BuildingPoints;

            [XmlElementAttribute("paverPoints")]
            public string PaverPoints;

            [XmlElementAttribute("edgingPoints")]
            public string EdgingPoints;

            [XmlElementAttribute("terrainID")]
            public string TerrainID;

            [XmlElementAttribute("scale")]
            public string Scale;
        }


        /// <summary>
        /// New-layout form of the file. XmlSerializer reads public read-write properties, so each
        /// value comes from a child element of Plan named exactly as its property, such as Title or
        /// buildingPoints. The private backing fields are not read.
        /// </summary>
        [System.Serializable]
        [XmlRoot("Plan")]
        public class PlanXML
        {
            string title;

            string date;

            string description;

            string scale;

            string planWidth;

            string planHeight;

            string closeShape;

            string version;

            string userName;

            string companyName;

            string Propertypoints;

            string BuildingPoints;

            string PaverPoints;

            string EdgingPoints;

            string SymbolPoints;

            string SymbolNames;

            string SymbolTypes;

            string SymbolIDs;

            string Symbolcolors;

            public string Title
            {
                get
                {
                    return this.title;
                }
                set
                {
                    this.title = value;
                }
            }

            public string Date
            {
                get
                {
                    return this.date;
                }
                set
                {
                    this.date = value;
                }
            }

            public string Description
            {
                get
                {
                    return this.description;
                }
                set
                {
                    this.description = value;
                }
            }

            public string Scale
            {
                get
                {
                    return this.scale;
                }
                set
                {
                    this.scale = value;
                }
            }

            public string PlanWidth
            {
                get
                {
                    return this.planWidth;
                }
                set
                {
                    this.planWidth = value;
                }
            }

            public string PlanHeight
            {
                get
                {
                    return this.planHeight;
                }
                set
                {
                    this.planHeight = value;
                }
            }

            public string CloseShape
            {
                get
                {
                    return this.closeShape;
                }
                set
                {
                    this.closeShape = value;
                }
            }

            public string Version
            {
                get
                {
                    return this.version;
                }
                set
                {
                    this.version = value;
                }
            }

            public string UserName
            {
                get
                {
                    return this.userName;
                }
                set
                {
                    this.userName = value;
                }
            }

            public string CompanyName
            {
                get
                {
                    return this.companyName;
                }
                set
                {
                    this.companyName = value;
                }
            }

            public string propertyPoints
            {
                get
                {
                    return this.Propertypoints;
                }
                set
                {
                    this.Propertypoints = value;
                }
            }

            public string buildingPoints
            {
                get
                {
                    return this.BuildingPoints;
                }
                set
                {
                    this.BuildingPoints = value;
                }
            }

            public string paverPoints
            {
                get
                {
                    return this.PaverPoints;
                }
                set
                {
                    this.PaverPoints = value;
                }
            }

            public string edgingPoints
            {
                get
                {
                    return this.EdgingPoints;
                }
                set
                {
                    this.EdgingPoints = value;
                }
            }

            public string symbolPoints
            {
                get
                {
                    return this.SymbolPoints;
                }
                set
                {
                    this.SymbolPoints = value;
                }
            }

            public string symbolNames
            {
                get
                {
                    return this.SymbolNames;
                }
                set
                {
                    this.SymbolNames = value;
                }
            }

            public string symbolTypes
            {
                get
                {
                    return this.SymbolTypes;
                }
                set
                {
                    this.SymbolTypes = value;
                }
            }

            public string symbolIDs
            {
                get
                {
                    return this.SymbolIDs;
                }
                set
                {
                    this.SymbolIDs = value;
                }
            }

            public string symbolColors
            {
                get
                {
                    return Symbolcolors;
                }
                set
                {
                    Symbolcolors = value;
                }
            }



            /// <summary>
            /// Every value starts as an empty string, so an element missing from the file leaves ""
            /// rather than null. The Title check in Import and the string splits in CoImport depend
            /// on this.
            /// </summary>
            public PlanXML()
            {
                this.Title = string.Empty;

                this.Date = string.Empty;

                this.Description = string.Empty;

                this.Scale = string.Empty;

                this.PlanWidth = string.Empty;

                this.PlanHeight = string.Empty;

                this.CloseShape = string.Empty;

                this.Version = string.Empty;

                this.UserName = string.Empty;

                this.CompanyName = string.Empty;

                this.propertyPoints = string.Empty;

                this.buildingPoints = string.Empty;

                this.paverPoints = string.Empty;

                this.edgingPoints = string.Empty;

                this.symbolPoints = string.Empty;

                this.symbolNames = string.Empty;

                this.symbolTypes = string.Empty;

                this.symbolIDs = string.Empty;

                this.symbolColors = string.Empty;
            }


        }

        /// <summary>
        /// Older form of the same file. Values sit as attributes on the Plan root rather than as
        /// child elements, so a file in this layout reads into PlanXML with every field left empty.
        /// </summary>
        [System.Serializable]
        [XmlRoot("Plan")]
        public class OldPlanXML
        {
            [XmlAttributeAttribute]
            public string Title;

            [XmlAttributeAttribute]
            public string Date;

            [XmlAttributeAttribute]
            public string Description;

            [XmlAttributeAttribute]
            public string Scale;

            [XmlAttributeAttribute]
            public string PlanWidth;

            [XmlAttributeAttribute]
            public string PlanHeight;

            [XmlAttributeAttribute]
            public string CloseShape;

            [XmlAttributeAttribute]
            public string Version;

            [XmlAttributeAttribute]
            public string UserName;

            [XmlAttributeAttribute]
            public string CompanyName;

            [XmlAttributeAttribute]
            public string propertyPoints;

            [XmlAttributeAttribute]
            public string buildingPoints;

            [XmlAttributeAttribute]
            public string paverPoints;

            [XmlAttributeAttribute]
            public string edgingPoints;

            [XmlAttributeAttribute]
            public string symbolPoints;

            [XmlAttributeAttribute]
            public string symbolNames;

            [XmlAttributeAttribute]
            public string symbolTypes;

            [XmlAttributeAttribute]
            public string symbolIDs;

            [XmlAttributeAttribute]
            public string symbolColors;




            /// <summary>
            /// Missing attributes stay as empty strings, so any field copied into PlanXML from here
            /// is never null.
            /// </summary>
            public OldPlanXML()
            {
                this.Title = string.Empty;

                this.Date = string.Empty;

                this.Description = string.Empty;

                this.Scale = string.Empty;

                this.PlanWidth = string.Empty;

                this.PlanHeight = string.Empty;

                this.CloseShape = string.Empty;

                this.Version = string.Empty;

                this.UserName = string.Empty;

                this.CompanyName = string.Empty;

                this.propertyPoints = string.Empty;

                this.buildingPoints = string.Empty;

                this.paverPoints = string.Empty;

                this.edgingPoints = string.Empty;

                this.symbolPoints = string.Empty;

                this.symbolNames = string.Empty;

                this.symbolTypes = string.Empty;

                this.symbolIDs = string.Empty;

                this.symbolColors = string.Empty;
            }


        }

        /// <summary>
        /// Name the base importer uses for this importer.
        /// </summary>
        protected override string ImporterName => nameof(MobileCADImporter);
        /// <summary>
        /// Factor that turns centred plan units into scene units. It is static and shared by
        /// ToVector3 and the roof outline code. Import replaces it when the scale text is "1/16",
        /// "1/8", "1/32" or "1/64"; the factors run 0.0127, 0.0508 and 0.1016 for the last three,
        /// doubling each time the fraction halves.
        /// </summary>
        private static float PlanScale = 0.0254f;

        /// <summary>
        /// Deserializes the plan, builds a Plan and starts the CoImport coroutine. If the
        /// serializer returns null, the method returns before the coroutine starts and the callback
        /// is never invoked.
        /// </summary>
        public override void Import(string path, Action callback)
        {
            // The base import runs before the file is read.
            base.Import(path, callback);

            //Deserialize the plan file
            PlanXML planObj = null;
            // The reader is disposed when this block ends. The older-layout attempt opens its own
            // reader because this one has already been read through.
            using (TextReader reader = new StreamReader(path))
            {
                var serializer = new XmlSerializer(typeof(PlanXML));
                planObj = (PlanXML)serializer.Deserialize(reader);
                if(planObj == null)
                {
                    return;
                }
                // An empty Title may mean the file is in the older layout, where the same Plan root
                // carries its values as attributes rather than child elements. The file is read a
                // second time with its own reader because the first reader has already been
                // consumed.
                if(string.IsNullOrEmpty(planObj.Title))
                {
                    //The file is probably old. Try reading again with old object
                    serializer = new XmlSerializer(typeof(OldPlanXML));
                    using (TextReader reader1 = new StreamReader(path))
                    {
                        var oldPlanObj = (OldPlanXML)serializer.Deserialize(reader1);
                        // A newer file with a blank title has no attributes, so it has no width
                        // here and keeps its own fields. Otherwise every field is copied over,
                        // including ones that were empty in the older file. The PlanXML
                        // constructor keeps anything absent as an empty string rather than null.
                        if (oldPlanObj != null && !string.IsNullOrEmpty(oldPlanObj.PlanWidth))
                        {
                            planObj.Title = oldPlanObj.Title;
                            planObj.Date = oldPlanObj.Date;
                            planObj.Description = oldPlanObj.Description;
                            planObj.Scale = oldPlanObj.Scale;
                            planObj.PlanWidth = oldPlanObj.PlanWidth;
                            planObj.PlanHeight = oldPlanObj.PlanHeight;
                            planObj.CloseShape = oldPlanObj.CloseShape;
                            planObj.Version = oldPlanObj.Version;
                            planObj.UserName = oldPlanObj.UserName;
                            planObj.CompanyName = oldPlanObj.CompanyName;
                            planObj.propertyPoints = oldPlanObj.propertyPoints;
                            planObj.buildingPoints = oldPlanObj.buildingPoints;
                            planObj.paverPoints = oldPlanObj.paverPoints;
                            planObj.edgingPoints = oldPlanObj.edgingPoints;
                            planObj.symbolPoints = oldPlanObj.symbolPoints;
                            planObj.symbolNames = oldPlanObj.symbolNames;
                            planObj.symbolTypes = oldPlanObj.symbolTypes;
                            planObj.symbolIDs = oldPlanObj.symbolIDs;
                            planObj.symbolColors = oldPlanObj.symbolColors;
                        }
                    }
                }
            }

            Plan plan = null;
            if (planObj != null)
            {
                plan = new Plan();

                plan.BuildingPoints = planObj.buildingPoints;
                plan.PaverPoints = planObj.paverPoints;
                plan.EdgingPoints = planObj.edgingPoints;
                plan.SymbolPoints = planObj.symbolPoints;
                // Convert.ToInt32 throws on text that is not an integer, such as the empty
                // default. A plan without a numeric width or height therefore stops here, before
                // any scene work starts.
                plan.PlanWidth = Convert.ToInt32(planObj.PlanWidth);
                plan.PlanHeight = Convert.ToInt32(planObj.PlanHeight);
                plan.SymbolIDs = planObj.symbolIDs;
                plan.Scale = planObj.Scale;
                // Scale text is matched exactly. "1/16" takes k_Scale from the base class; the
                // other three take fixed factors.
                if (plan.Scale == "1/16")
                    PlanScale = k_Scale;
                else if (plan.Scale == "1/8")
                    PlanScale = 0.0127f;
                else if (plan.Scale == "1/32")
                    PlanScale = 0.0508f;
                else if (plan.Scale == "1/64")
                    PlanScale = 0.1016f;
            }

            // plan is always non-null here because a null planObj returned earlier. CoImport reads
            // plan without checking it.
            StartCoroutine(CoImport(plan, callback));
        }


        /// <summary>
        /// Builds the scene from a Plan as a coroutine, since the scene reset and each content load
        /// are awaited with yield. The order is fixed: buildings with roofs, then pavers, then
        /// edging, then symbols, and the callback and camera set-up come last.
        /// </summary>
        protected virtual IEnumerator CoImport(Plan plan, Action callback)
        {
            // The current scene is cleared and a new one created before any object is made, so the
            // generated objects end up in the new scene.
            Battlehub.RTCommon.IOC.Resolve<IProject>().ClearScene();
            Battlehub.RTCommon.IRTE editor = Battlehub.RTCommon.IOC.Resolve<Battlehub.RTCommon.IRTE>();
            // The editor is marked busy only while the new scene is being created.
            editor.IsBusy = true;
            IRuntimeSceneManager sceneManager = Battlehub.RTCommon.IOC.Resolve<IRuntimeSceneManager>();
            yield return sceneManager.CreateNewScene();
            editor.IsBusy = false;

            // symbolIDs and symbolPoints are paired by index: ids[i] names the object placed at
            // symbolPoints[i].
            string[] ids = plan.SymbolIDs.Split('|');
            string[] symbolPoints = plan.SymbolPoints.Split('|');

            // Splits the text into shapes, then each shape into point strings. For example
            // "1,2|3,4|-1,-1|5,6|7,8" gives [["1,2","3,4"],["5,6","7,8"]]. RemoveEmptyEntries
            // drops empty shapes such as the piece after a trailing separator.
            var buildings = plan.BuildingPoints.Split(new[] { "|-1,-1|" }, StringSplitOptions.RemoveEmptyEntries)
.Select(part => part.Split('|'))
.ToArray();

            var paverPoints = plan.PaverPoints.Split(new[] { "|-1,-1|" }, StringSplitOptions.RemoveEmptyEntries)
.Select(part => part.Split('|'))
.ToArray();

            var edgePoints = plan.EdgingPoints.Split(new[] { "|-1,-1|" }, StringSplitOptions.RemoveEmptyEntries)
.Select(part => part.Split('|'))
.ToArray();

            //Import the buildings first
            foreach (string[] building in buildings)
            {
                if (building.Length < 1)
                {
                    continue;
                }

                // Raises the outline into a solid 2.7432 high. The same height is added to the
                // soffit and roof below so they sit on top of the walls.
                var bldgGO = CreateFromPoints(plan, building, 2.7432f, "Building"); //8 feet ~ 2.7432 meters

                bldgGO.name = "Building";

                ContentItemInstance.Create(bldgGO, "-1", null);

                // The outline is built again in 2D for the roof generator. x comes from the second
                // number and y from the first, with the same centring and PlanScale as ToVector3,
                // so the roof lines up with the walls.
                List<Vector2> pointsList = new List<Vector2>();

                for (int i = 0; i < building.Length; i++)
                {
                    var pt = building[i];
                    var coord = pt.Split(',');
                    // For example, "100,200" on an 800 by 600 plan gives (200,100); minus the
                    // centre (400,300) that is (-200,-200), and times 0.0254 it is (-5.08,-5.08).
                    var pvector = new Vector2(float.Parse(coord[1]), float.Parse(coord[0]));
                    var centerPt = new Vector2(plan.PlanWidth * 0.5f, plan.PlanHeight * 0.5f);
                    var scaledPt = (pvector - centerPt) * PlanScale;
                    pointsList.Add(scaledPt);                                                
                }

                //Create a Roof on this building.
                Vector2 origin = pointsList[0];
                
                // Hipped roof settings: 0.1524 thick with a 0.4318 overhang past the wall outline.
                var roofConfig = new RoofConfig();
                roofConfig.type = RoofType.Hipped;
                roofConfig.thickness = 0.1524f; // 6 inches

                roofConfig.overhang = 0.4318f; //17 inches 
                // The colour passed here is the same off-white that CreateRoofFromPoints gives the
                // roof material.
                ProceduralRoof sketch = new ProceduralHippedRoof(pointsList, roofConfig, new Color(250f / 255f, 250f / 255f, 240f / 255f));

                // Both meshes are built from the first outline point, so the peak and the soffit
                // share one local origin.
                MeshDraft peak = sketch.Construct(origin);
                MeshDraft soffit = sketch.ConstructRoofBase(origin);

                // Turns the soffit draft into a Unity mesh and wraps it in a ProBuilder-ready
                // object. The object is still at ground level until it is lifted below.
                var roofBaseGO = CreateRoofBaseFromPoints(plan, soffit, soffit.vertices.ToArray(), soffit.ToMesh(true,true), 2.7432f, "Soffit");                

                if (roofBaseGO != null)
                {
                    roofBaseGO.name = "Soffit";
                    // Lifts the soffit by the wall height so it rests on top of the building
                    // solid.
                    roofBaseGO.transform.position = new Vector3(roofBaseGO.transform.position.x, roofBaseGO.transform.position.y + 2.7432f, roofBaseGO.transform.position.z);
                    var roofPBase = roofBaseGO.GetComponent<Battlehub.ProBuilderIntegration.PBMesh>();
                    if (roofPBase != null)
                    {
                        // The pivot is centred after the lift, then the ProBuilder mesh is
                        // refreshed so the change is applied.
                        roofPBase.CenterPivot();
                        roofPBase.Refresh();
                    }
                    ContentItemInstance.Create(roofBaseGO, "-1", null);
                }

                // Same steps as the soffit, for the sloped roof surfaces.
                var roofGO = CreateRoofFromPoints(plan, peak, peak.vertices.ToArray(), peak.ToMesh(true, true), 2.7432f, "Roof");

                if (roofGO != null)
                {
                    roofGO.name = "Roof";
                    // Lifts the roof by the wall height so it rests on top of the building solid.
                    roofGO.transform.position = new Vector3(roofGO.transform.position.x, roofGO.transform.position.y + 2.7432f, roofGO.transform.position.z);
                    var roofPBase = roofGO.GetComponent<Battlehub.ProBuilderIntegration.PBMesh>();
                    if (roofPBase != null)
                    {
                        roofPBase.CenterPivot();
                        roofPBase.Refresh();
                    }
                    
                    // Rebuilds the roof UVs with scale 1 instead of the method's default 0.25.
                    // This splits the roof mesh so every triangle has its own vertices.
                    CreateMissingUVs(roofGO, scale: 1f);
                    ContentItemInstance.Create(roofGO, "-1", null);
                }
                
            }


            // Each paver shape is a 0.1 high slab. Pavers get no roof and no UV pass.
            foreach (string[] paver in paverPoints)
            {
                // The name "Paver" also picks the paver grey inside CreateFromPoints.
                var bldgGO = CreateFromPoints(plan, paver, 0.1f, "Paver");

                bldgGO.name = "Paver";

                ContentItemInstance.Create(bldgGO, "-1", null);
            }

            // Each edging run is smoothed into a curve and built as a thin 0.010 high strip.
            foreach (string[] edges in edgePoints)
            {
                // Points go through ToVector3, so the curve sits at y = 0 on the same centred grid
                // as the buildings.
                var edgeVectors = edges.Select(pt => ToVector3(pt, plan)).ToArray();
                // The curve points are read back as positions and used as the strip's polygon
                // outline in place of the raw plan points.
                var cRom = new CatmullRom(edgeVectors, 20, false);
                var cRomPoints = cRom.GetPoints();
                var edges3DPoints = new List<Vector3>();
                for (int p = 0; p < cRomPoints.Length; p++)
                {
                    edges3DPoints.Add(cRomPoints[p].position);
                }
                // A run with no curve points is skipped, so no empty strip is created.
                if (edges3DPoints.Count() > 0)
                {
                    var newEdgeOBJ = GameObject.CreatePrimitive(PrimitiveType.Quad);
                    newEdgeOBJ.name = "Edging";

                    newEdgeOBJ.AddComponent<Battlehub.RTCommon.ExposeToEditor>();
                    // The strip geometry comes from this PBMesh. The quad primitive only supplies
                    // a GameObject with a renderer.
                    var newPro = newEdgeOBJ.AddComponent<Battlehub.ProBuilderIntegration.PBMesh>();

                    if (newPro != null)
                    {
                        newPro.CreateShapeFromPolygon(edges3DPoints, height:0.010f, insert:false);
                        newPro.name = "Edging";
                    }


                    if (newEdgeOBJ != null)
                    {
                        if (newEdgeOBJ.GetComponent<Renderer>() == null)
                        {                            
                            newEdgeOBJ.AddComponent<Renderer>();
                        }
                        if (newEdgeOBJ.GetComponent<MeshFilter>() == null)
                        {                            
                            newEdgeOBJ.AddComponent<MeshFilter>();
                        }

                        // Every renderer on the strip, including inactive children, gets fresh
                        // materials. Each copy keeps the texture, offset and tiling of the slot it
                        // replaces but uses the render pipeline's default shader and a brown
                        // colour.
                        var rends = newEdgeOBJ.GetComponentsInChildren<Renderer>(true);
                        foreach (var rend in rends)
                        {
                            // sharedMaterials returns a copy of the array, so the edited array is
                            // assigned back after the loop; editing ar alone would change nothing
                            // on the renderer.
                            var ar = rend.sharedMaterials;
                            for (var j = 0; j < ar.Length; j++)
                            {
                                var sharedMaterial = ar[j];
                                // A new material is built from the default shader for each slot,
                                // so the shared source material is never edited.
                                var materialCopy = new Material(UnityEngine.Shader.Find(Battlehub.RTCommon.RenderPipelineInfo.DefaultShaderName));

                                materialCopy.Color(new Color(138f / 255f, 68f / 255f, 19f / 255f));
                                if (materialCopy.HasProperty("_Smoothness"))
                                {
                                    materialCopy.SetFloat("_Smoothness", (float)0.33);
                                }


                                // A RenderTexture is read back into a Texture2D through
                                // ToTexture2D before it is assigned. Any other texture, or none,
                                // is passed through as it is.
                                var olddMainTexture = sharedMaterial.MainTexture();

                                if (olddMainTexture is RenderTexture)
                                {
                                    materialCopy.MainTexture(ToTexture2D((RenderTexture)(olddMainTexture)));
                                }
                                else
                                {
                                    materialCopy.MainTexture(olddMainTexture);
                                }

                                materialCopy.MainTextureOffset(sharedMaterial.MainTextureOffset());
                                materialCopy.MainTextureScale(sharedMaterial.MainTextureScale());

                                ar[j] = materialCopy;
                            }

                            rend.sharedMaterials = ar;
                        }

                        if (newEdgeOBJ)
                        {
                            var previousScale = newEdgeOBJ.transform.localScale;

                            // The smallest local scale axis becomes a uniform UV scale. On the
                            // unscaled quad this is 1, giving (1,1).
                            var minScale = Mathf.Min(previousScale.x, previousScale.y, previousScale.z);
                            Battlehub.ProBuilderIntegration.PBMesh.ProBuilderize(
                                newEdgeOBJ,
                                generateUV: true,
                                uvScale: new Vector2(minScale, minScale)
                            );
                        }
                        if (newPro != null)
                        {
                            newPro.CenterPivot();
                            newPro.Refresh();                           
                        }

                        ContentItemInstance.Create(newEdgeOBJ, "-1", null);
                    }
                }
            }

            // Looks up one path string per symbol id. A path may carry extra parts after '~' and
            // '|', which the loop below takes apart.
            var pathlist = GetObjectPaths(ids);

            // Walks the symbol points by index. A point with no path, or whose file does not
            // exist, is skipped without creating anything.
            for (int i = 0; i < symbolPoints.Length; i++)
            {
                var filepath = string.Empty;
                string sWidth = string.Empty;
                string sHeight = string.Empty;
                bool _GO = false;

                string sCommonName = string.Empty;
                string sTypicalHeight = string.Empty; 
                // If fewer paths came back than there are points, the remaining points keep an
                // empty path, and File.Exists("") is false, so they are skipped.
                if (pathlist.Count > i)
                    filepath = pathlist[i];

                // A path such as "a.obj|36|48~Bench^30\"" splits into "a.obj|36|48" and the name
                // "Bench" with typical height 30". Text after a second '~' is ignored.
                var sCommonFObjs = filepath.Split('~');
                if(sCommonFObjs.Length > 1)
                {
                    sCommonName = sCommonFObjs[1];
                    //The common name may carry the typical height after a '^'.
                    if (sCommonName.Contains("^"))
                    {
                        var sTHeightObjs = sCommonName.Split('^');
                        if (sTHeightObjs.Length > 1)
                        {
                            sCommonName = sTHeightObjs[0];
                            sTypicalHeight = sTHeightObjs[1];
                        }
                    }

                    // Only the text before the first '~' is kept as the path, which can still hold
                    // '|' size parts.
                    if (filepath.Contains("~"))
                    {
                        filepath = filepath.Split('~')[0];
                    }
                }

                //Process based on if this is a dimension object                
                var lObj = filepath.Split('|');
                // A '|' in the remaining path marks a sized model: path, width and height. In the
                // example this gives "a.obj", "36" and "48", and the symbol is loaded as a
                // GameObject instead of a texture.
                if (lObj.Length > 1)
                {
                    filepath = lObj[0];
                    sWidth = lObj[1];
                    sHeight = lObj[2];
                    _GO = true;
                }
                

                // Only symbols whose file exists on disk are loaded.
                if (File.Exists(filepath))
                {                   
                    var id = ids[i]; 
                    
                    if(_GO)
                    {    
                        // The load is awaited before the object is made, so loadAo holds its
                        // result when InstantiateGameObject reads it.
                        var loadAo = this.ContentManager.Load(filepath, id, typeof(UnityEngine.GameObject), true);
                        yield return loadAo;

                        var go = InstantiateGameObject(id, id, true, false, loadAo);
                        var meta = GetMetadata(loadAo);
                        // A loaded object without import metadata gets a new ContentImportMetadata
                        // whose OriginalBounds is measured now, before the object is scaled.
                        if (go && meta == null)
                        {
                            meta = go.AddComponent<ContentImportMetadata>();
                            meta.OriginalBounds = ContentMeshUtil.CalculateBounds(go, 0.1f);
                        }
                        if (go)
                        {
                            if (!string.IsNullOrEmpty(sCommonName))
                            {
                                go.transform.name = sCommonName;
                            }

                            if (go.transform.GetComponent<Battlehub.RTCommon.ExposeToEditor>() == null)
                            {
                                go.AddComponent<Battlehub.RTCommon.ExposeToEditor>();
                            }

                            // The model is placed at its plan point before scaling. Its y is
                            // always 0 from ToVector3.
                            go.transform.position = ToVector3(symbolPoints[i], plan);
                            
                            // Width and height from the path are multiplied by k_Scale. The
                            // model's z size is also set to the width.
                            var widthEnd = float.Parse(sWidth) * k_Scale;
                            var heightEnd = float.Parse(sHeight) * k_Scale;

                            var bounds = ContentMeshUtil.CalculateBounds(go, 0.1f);
                            try
                            {
                                // Bounds size divided by the current scale gives the model's
                                // unscaled size, so each new scale makes the world size equal the
                                // target. For example, a 2-wide model at scale 1 with widthEnd 0.9
                                // gets x scale 0.45.
                                float sclx = widthEnd / (bounds.size.x / go.transform.localScale.x);
                                float scly = heightEnd / (bounds.size.y / go.transform.localScale.y);
                                float sclz = widthEnd / (bounds.size.z / go.transform.localScale.z);
                                // A zero size on any axis makes a ratio infinite or NaN. The throw
                                // sends that case to the uniform fallback below.
                                if (float.IsInfinity(sclx) || float.IsNaN(sclx) || float.IsInfinity(scly) || float.IsNaN(scly) || float.IsInfinity(sclz) || float.IsNaN(sclz))
                                    throw new DivideByZeroException();
                                go.transform.localScale = new Vector3(sclx, scly, sclz);
                            }
                            catch
                            {
                                // The fallback scales all axes by one factor so the larger of the
                                // x and z sizes equals the width. A zero size becomes 1 so the
                                // division stays finite.
                                float maxDimn = bounds.size.x;
                                if (bounds.size.z > bounds.size.x)
                                    maxDimn = bounds.size.z;

                                if (maxDimn == 0)
                                    maxDimn = 1;

                                var meshScale = widthEnd / maxDimn;
                                go.transform.localScale *= meshScale;
                            }
                        }                        
                    }
                    else
                    {

                        // A symbol without size parts is loaded as a Texture2D and shown as a flat
                        // scene texture.
                        var loadAo = this.ContentManager.Load(filepath, id, typeof(UnityEngine.Texture2D), true);

                        yield return loadAo;

                        var texture = (Texture2D)loadAo.Result;
                        if (texture)
                        {
                            // Typical height defaults to 6 when none was given. Text cut before a
                            // double quote is divided by 12 below; text cut before a single quote
                            // is used as it is.
                            bool isFeet = false;
                            if (string.IsNullOrEmpty(sTypicalHeight))
                                sTypicalHeight = "6";
                            else if(sTypicalHeight.Contains("\""))
                            {
                                sTypicalHeight = sTypicalHeight.Split('"')[0];
                                isFeet = true;
                            }else if(sTypicalHeight.Contains("'"))
                            {
                                sTypicalHeight = sTypicalHeight.Split('\'')[0];
                            }

                            int result;
                            // A height that does not parse as an integer also falls back to 6.
                            bool success = int.TryParse(sTypicalHeight, out result);
                            var height = success ? result : 6;
                            float scaleHeight = height;
                            if (isFeet)
                            {
                                scaleHeight /= 12.0f;
                            }
                            // The height is divided by 3.2801. For example "72\"" gives 72 / 12 =
                            // 6, then 6 / 3.2801 ≈ 1.829; "6'" gives the same 1.829.
                            scaleHeight /= 3.2801f;


                            // Created at the symbol's plan point with no rotation.
                            var scen = SceneTexture.Create(ToVector3(symbolPoints[i], plan), Quaternion.identity, texture, true);

                            // Scaling is skipped when the y scale is zero, which would make the
                            // factor infinite.
                            if (!Mathf.Approximately(scen.transform.localScale.y, 0))
                            {
                                //can use x,y,z but we tend to want to scale upwards the height and not the width keep it as is.
                                var scalingFactor = scaleHeight / scen.transform.localScale.y;
                                // One factor is applied to every axis, so the height becomes
                                // scaleHeight and the width keeps its ratio. For example (2,1,1)
                                // with scaleHeight 1.829 becomes (3.658,1.829,1.829).
                                scen.transform.localScale *= scalingFactor;
                            }
                            if (!string.IsNullOrEmpty(sCommonName))
                            {
                                scen.transform.name = sCommonName;
                            }
                        }

                    }
                }
            }

            // The callback runs only after every building, paver, edging strip and symbol has been
            // created or skipped.
            callback();

            // Sets the scene camera's render texture to skip five frames before the view is set
            // below.
            Battlehub.RTCommon.RenderTextureCamera.SkipFrames = 5;
            IRuntimeSceneComponent sceneComponent = Battlehub.RTCommon.IOC.Resolve<Battlehub.RTCommon.IRTE>().GetWindow(RuntimeWindowType.Scene).IOCContainer.Resolve<IRuntimeSceneComponent>();
            IScenePivot scenePivot = sceneComponent;
            // The scene view looks at the origin, which is where the plan's centre was placed,
            // from (20,7,20).
            scenePivot.Pivot = Vector3.zero;
            scenePivot.CameraPosition = new Vector3(20f, 7f, 20f);
        }

        /// <summary>
        /// Wraps a ready-made soffit mesh in a GameObject with a light grey material and
        /// ProBuilderizes it with generated UVs. The plan, draft, points, height and name arguments
        /// are only used to name the object.
        /// </summary>
        private static GameObject CreateRoofBaseFromPoints(Plan plan, MeshDraft themesh, Vector3[] points, Mesh mesh, float height, string name)
        {
            GameObject go = GameObject.CreatePrimitive(PrimitiveType.Quad);
            go.name = name;

            go.AddComponent<Battlehub.RTCommon.ExposeToEditor>();

            if (go != null)
            {
                if (go.GetComponent<Renderer>() == null)
                {                    
                    go.AddComponent<Renderer>();
                }
                if (go.GetComponent<MeshFilter>() == null)
                {                    
                    go.AddComponent<MeshFilter>();
                }

                // The quad's own mesh is replaced by the roof generator's mesh before materials
                // and ProBuilder conversion.
                go.GetComponent<MeshFilter>().mesh = mesh;

                var rends = go.GetComponentsInChildren<Renderer>(true);
                foreach (var rend in rends)
                {
                    // As in the edging loop, each slot gets a new default-shader material with the
                    // source texture, offset and tiling, and the array is assigned back because
                    // sharedMaterials returns a copy.
                    var ar = rend.sharedMaterials;
                    for (var j = 0; j < ar.Length; j++)
                    {
                        var sharedMaterial = ar[j];
                        var materialCopy = new Material(UnityEngine.Shader.Find(Battlehub.RTCommon.RenderPipelineInfo.DefaultShaderName));

                        materialCopy.Color(new Color(200f / 255f, 200f / 255f, 200f / 255f));

                        if (materialCopy.HasProperty("_Smoothness"))
                        {
                            materialCopy.SetFloat("_Smoothness", (float)0.33);
                        }

                        var olddMainTexture = sharedMaterial.MainTexture();

                        if (olddMainTexture is RenderTexture)
                        {
                            materialCopy.MainTexture(ToTexture2D((RenderTexture)(olddMainTexture)));
                        }
                        else
                        {
                            materialCopy.MainTexture(olddMainTexture);
                        }

                        materialCopy.MainTextureOffset(sharedMaterial.MainTextureOffset());
                        materialCopy.MainTextureScale(sharedMaterial.MainTextureScale());

                        ar[j] = materialCopy;
                    }

                    rend.sharedMaterials = ar;
                }

                if (go)
                {
                    var previousScale = go.transform.localScale;
                    var minScale = Mathf.Min(previousScale.x, previousScale.y, previousScale.z);
                    Battlehub.ProBuilderIntegration.PBMesh.ProBuilderize(
                        go,
                        generateUV: true,
                        uvScale: new Vector2(minScale, minScale)
                    );
                }
            }
            return go;
        }

        /// <summary>
        /// Same steps as CreateRoofBaseFromPoints, but with the off-white roof colour that matches
        /// the colour handed to the hipped roof generator.
        /// </summary>
        private static GameObject CreateRoofFromPoints(Plan plan, MeshDraft themesh, Vector3[] points, Mesh mesh, float height, string name)
        {
            GameObject go = GameObject.CreatePrimitive(PrimitiveType.Quad);
            go.name = name;
            go.AddComponent<Battlehub.RTCommon.ExposeToEditor>();           

            if (go != null)
            {
                if (go.GetComponent<Renderer>() == null)
                {                    
                    go.AddComponent<Renderer>();
                }
                if (go.GetComponent<MeshFilter>() == null)
                {                    
                    go.AddComponent<MeshFilter>();
                }

                go.GetComponent<MeshFilter>().mesh = mesh;

                var rends = go.GetComponentsInChildren<Renderer>(true);
                foreach (var rend in rends)
                {
                    var ar = rend.sharedMaterials;
                    for (var j = 0; j < ar.Length; j++)
                    {
                        var sharedMaterial = ar[j];
                        var materialCopy = new Material(UnityEngine.Shader.Find(Battlehub.RTCommon.RenderPipelineInfo.DefaultShaderName));

                        materialCopy.Color(new Color(250f / 255f, 250f / 255f, 240f / 255f));

                        if (materialCopy.HasProperty("_Smoothness"))
                        {
                            materialCopy.SetFloat("_Smoothness", (float)0.33);
                        }

                        var olddMainTexture = sharedMaterial.MainTexture();

                        if (olddMainTexture is RenderTexture)
                        {
                            materialCopy.MainTexture(ToTexture2D((RenderTexture)(olddMainTexture)));
                        }
                        else
                        {
                            materialCopy.MainTexture(olddMainTexture);
                        }

                        materialCopy.MainTextureOffset(sharedMaterial.MainTextureOffset());
                        materialCopy.MainTextureScale(sharedMaterial.MainTextureScale());

                        ar[j] = materialCopy;
                    }

                    rend.sharedMaterials = ar;
                }

                if (go)
                {
                    var previousScale = go.transform.localScale;
                    var minScale = Mathf.Min(previousScale.x, previousScale.y, previousScale.z);
                    Battlehub.ProBuilderIntegration.PBMesh.ProBuilderize(
                        go,
                        generateUV: true,
                        uvScale: new Vector2(minScale, minScale)
                    );
                }
            }
            return go;
        }

        /// <summary>
        /// Builds a solid of the given height from plan point strings and gives it a default-shader
        /// material. The colour comes from the object's name: "Building" gets tan, "Paver" light
        /// grey, "Edging" dark grey, and any other name keeps the source material's colour.
        /// </summary>
        private static GameObject CreateFromPoints(Plan plan, string[] strPoints, float height, string name)
        {
            GameObject go = GameObject.CreatePrimitive(PrimitiveType.Quad);
            go.name = name;

            go.AddComponent<Battlehub.RTCommon.ExposeToEditor>();
            var comp = go.AddComponent<Battlehub.ProBuilderIntegration.PBMesh>();


            // Each point goes through ToVector3, so the outline lies at y = 0 in centred,
            // PlanScale-scaled scene units.
            var pointsVec = strPoints.Select(pt => ToVector3(pt, plan)).ToArray();

            if (comp != null)
            {
                // The polygon is extruded by height, then the pivot is centred and the mesh
                // refreshed, all before materials are replaced.
                comp.CreateShapeFromPolygon(pointsVec, height: height, insert: false);
                comp.name = name;
                comp.CenterPivot();
                comp.Refresh();
            }

            if (go != null)
            {
                if (go.GetComponent<Renderer>() == null)
                {                    
                    go.AddComponent<Renderer>();
                }
                if (go.GetComponent<MeshFilter>() == null)
                {                    
                    go.AddComponent<MeshFilter>();
                }

                var rends = go.GetComponentsInChildren<Renderer>(true);
                foreach (var rend in rends)
                {
                    var ar = rend.sharedMaterials;
                    for (var j = 0; j < ar.Length; j++)
                    {
                        var sharedMaterial = ar[j];
                        var materialCopy = new Material(UnityEngine.Shader.Find(Battlehub.RTCommon.RenderPipelineInfo.DefaultShaderName));

                        // The source colour is copied first, so it stays when the name matches
                        // none of the three cases below.
                        materialCopy.Color(sharedMaterial.Color());

                        // Exact, case-sensitive name match; at most one of the three cases
                        // applies.
                        if (name == "Building")
                            materialCopy.Color(new Color(221f / 255f, 184f / 255f, 135f / 255f));

                        if (name == "Paver")
                            materialCopy.Color(new Color(191f / 255f, 191f / 255f, 191f / 255f));

                        if (name == "Edging")
                            materialCopy.Color(new Color(75f / 255f, 75f / 255f, 75f / 255f));

                        if (materialCopy.HasProperty("_Smoothness"))
                        {
                            materialCopy.SetFloat("_Smoothness", (float)0.33);
                        }

                        var olddMainTexture = sharedMaterial.MainTexture();

                        if (olddMainTexture is RenderTexture)
                        {
                            materialCopy.MainTexture(ToTexture2D((RenderTexture)(olddMainTexture)));
                        }
                        else
                        {
                            materialCopy.MainTexture(olddMainTexture);
                        }

                        materialCopy.MainTextureOffset(sharedMaterial.MainTextureOffset());
                        materialCopy.MainTextureScale(sharedMaterial.MainTextureScale());

                        ar[j] = materialCopy;
                    }

                    rend.sharedMaterials = ar;
                }
            }

            return go;
        }


        /// <summary>
        /// Same steps and colour rules as CreateFromPoints. The shape comes from the raw plan
        /// points without curve smoothing.
        /// </summary>
        private static GameObject CreateEdgingFromPoints(Plan plan, string[] strPoints, float height, string name)
        {
            GameObject go = GameObject.CreatePrimitive(PrimitiveType.Quad);
            go.name = name;

            go.AddComponent<Battlehub.RTCommon.ExposeToEditor>();
            var comp = go.AddComponent<Battlehub.ProBuilderIntegration.PBMesh>();


            var pointsVec = strPoints.Select(pt => ToVector3(pt, plan)).ToArray();

            if (comp != null)
            {
                comp.CreateShapeFromPolygon(pointsVec, height: height, insert: false);
                comp.name = name;
                comp.CenterPivot();
                comp.Refresh();
            }

            if (go != null)
            {
                if (go.GetComponent<Renderer>() == null)
                {                    
                    go.AddComponent<Renderer>();
                }
                if (go.GetComponent<MeshFilter>() == null)
                {                    
                    go.AddComponent<MeshFilter>();
                }

                var rends = go.GetComponentsInChildren<Renderer>(true);
                foreach (var rend in rends)
                {
                    var ar = rend.sharedMaterials;
                    for (var j = 0; j < ar.Length; j++)
                    {
                        var sharedMaterial = ar[j];
                        var materialCopy = new Material(UnityEngine.Shader.Find(Battlehub.RTCommon.RenderPipelineInfo.DefaultShaderName));

                        materialCopy.Color(sharedMaterial.Color());

                        if (name == "Building")
                            materialCopy.Color(new Color(221f / 255f, 184f / 255f, 135f / 255f));

                        if (name == "Paver")
                            materialCopy.Color(new Color(191f / 255f, 191f / 255f, 191f / 255f));

                        if (name == "Edging")
                            materialCopy.Color(new Color(75f / 255f, 75f / 255f, 75f / 255f));

                        if (materialCopy.HasProperty("_Smoothness"))
                        {
                            materialCopy.SetFloat("_Smoothness", (float)0.33);
                        }

                        var olddMainTexture = sharedMaterial.MainTexture();

                        if (olddMainTexture is RenderTexture)
                        {
                            materialCopy.MainTexture(ToTexture2D((RenderTexture)(olddMainTexture)));
                        }
                        else
                        {
                            materialCopy.MainTexture(olddMainTexture);
                        }

                        materialCopy.MainTextureOffset(sharedMaterial.MainTextureOffset());
                        materialCopy.MainTextureScale(sharedMaterial.MainTextureScale());

                        ar[j] = materialCopy;
                    }

                    rend.sharedMaterials = ar;
                }
            }

            return go;
        }


        /// <summary>
        /// Wraps a given mesh in a GameObject with default-shader materials that keep their source
        /// colour. Scale is reset to one and then multiplied by k_Scale before ProBuilderizing, so
        /// the UV scale is k_Scale on both axes.
        /// </summary>
        private static GameObject CreateOBJ(Plan plan, MeshDraft themesh, Vector3[] points, Mesh mesh, float height, string name)
        {
            GameObject go = GameObject.CreatePrimitive(PrimitiveType.Quad);
            go.name = name;
            go.AddComponent<Battlehub.RTCommon.ExposeToEditor>();
            
            if (go != null)
            {
                if (go.GetComponent<Renderer>() == null)
                {                    
                    go.AddComponent<Renderer>();
                }
                if (go.GetComponent<MeshFilter>() == null)
                {                    
                    go.AddComponent<MeshFilter>();
                }

                go.GetComponent<MeshFilter>().mesh = mesh;

                var rends = go.GetComponentsInChildren<Renderer>(true);
                foreach (var rend in rends)
                {
                    var ar = rend.sharedMaterials;
                    for (var j = 0; j < ar.Length; j++)
                    {
                        var sharedMaterial = ar[j];
                        var materialCopy = new Material(UnityEngine.Shader.Find(Battlehub.RTCommon.RenderPipelineInfo.DefaultShaderName));

                        materialCopy.Color(sharedMaterial.Color());

                        if (materialCopy.HasProperty("_Smoothness"))
                        {
                            materialCopy.SetFloat("_Smoothness", (float)0.33);
                        }

                        var olddMainTexture = sharedMaterial.MainTexture();

                        if (olddMainTexture is RenderTexture)
                        {
                            materialCopy.MainTexture(ToTexture2D((RenderTexture)(olddMainTexture)));
                        }
                        else
                        {
                            materialCopy.MainTexture(olddMainTexture);
                        }

                        materialCopy.MainTextureOffset(sharedMaterial.MainTextureOffset());
                        materialCopy.MainTextureScale(sharedMaterial.MainTextureScale());

                        ar[j] = materialCopy;
                    }

                    rend.sharedMaterials = ar;
                }

                if (go)
                {
                    //Since this is a primitive we want to use a scale of 1 for the primitive.
                    go.transform.localScale = Vector3.one;
                    // Scaling happens before ProBuilderize so the uniform scale is also used as
                    // the UV scale.
                    go.transform.localScale *= k_Scale;
                    var previousScale = go.transform.localScale;
                    var minScale = Mathf.Min(previousScale.x, previousScale.y, previousScale.z);

                    Battlehub.ProBuilderIntegration.PBMesh.ProBuilderize(
                        go,
                        generateUV: true,
                        uvScale: new Vector2(minScale, minScale)
                    );
                }
            }
            return go;
        }

        /// <summary>
        /// Turns id strings into integers for the path lookup. An id that does not parse becomes
        /// -1, so the list keeps one entry per input in the same order, and CoImport reads the
        /// result at the same index as ids and symbolPoints.
        /// </summary>
        private static List<string> GetObjectPaths(string[] plants)
        {

            var ids = new List<int>();

            for (int i = 0; i < plants.Length; i++)
            {
                int result;
                bool success = int.TryParse(plants[i], out result);
                // -1 keeps the position of an unparseable id rather than dropping it.
                ids.Add(success ? result : -1);
            }

            // The returned list is read by index in CoImport and may be shorter than ids; those
            // symbols are skipped there.
            return DatabaseUtilities.SQLGetObjectPathsFromPlants(ids);
        }

        /// <summary>
        /// Copies a RenderTexture into a new Texture2D without mipmaps. RGB24 keeps no alpha
        /// channel.
        /// </summary>
        private static Texture2D ToTexture2D(RenderTexture renderTexture)
        {
            Texture2D texture2D = new Texture2D(renderTexture.width, renderTexture.height, TextureFormat.RGB24, false);
            // ReadPixels reads from the active RenderTexture, so the source is made active first
            // and active is set back to null afterwards.
            RenderTexture.active = renderTexture;
            texture2D.ReadPixels(new Rect(0, 0, renderTexture.width, renderTexture.height), 0, 0);
            texture2D.Apply();
            // Apply has already uploaded the pixels, so clearing the active target does not affect
            // the copy.
            RenderTexture.active = null;
            texture2D.mipMapBias = 0f;
            texture2D.anisoLevel = 9;
            texture2D.filterMode = FilterMode.Trilinear;
            return texture2D;
        }

        /// <summary>
        /// Turns an "a,b" point into a scene position: b becomes x, a becomes z and y is 0. The
        /// plan's centre is subtracted and the result multiplied by PlanScale, so it reflects the
        /// scale chosen by the latest Import.
        /// </summary>
        private static Vector3 ToVector3(string point, Plan plan)
        {
            var coord = point.Split(',');

            // Invariant culture makes '.' the decimal separator whatever the device locale. A
            // point without a comma throws on coord[1].
            var resultingVector = new Vector3(float.Parse(coord[1], CultureInfo.InvariantCulture), 0f, float.Parse(coord[0], CultureInfo.InvariantCulture));
            var centerVector = new Vector3(plan.PlanWidth * 0.5f, 0f, plan.PlanHeight * 0.5f);

            // For example, "100,200" on an 800 by 600 plan gives (200,0,100); minus (400,0,300)
            // that is (-200,0,-200), and times 0.0254 it is (-5.08,0,-5.08).
            var scaledVector = (resultingVector - centerVector) * PlanScale;
            return scaledVector;
        }

        /// <summary>
        /// Rewrites a mesh so every triangle has its own three vertices and normals, in triangle
        /// order. A cube with 24 vertices and 12 triangles comes out with 36 vertices, and triangle
        /// index i simply points at vertex i.
        /// </summary>
        private static void SplitFaces(MeshFilter filter)
        {
            var mesh = filter.sharedMesh;
            var tris = mesh.triangles;
            var verts = mesh.vertices;
            var normals = mesh.normals;
            List<Vector3> newVerts = new List<Vector3>();
            List<Vector3> newNormals = new List<Vector3>();
            // The index array is the same length as before; only the vertices it points at change.
            int[] newTriangles = new int[tris.Length];
            for (int i = 0; i < tris.Length; i += 3)
            {
                var prevV1 = verts[tris[i]];
                var prevV2 = verts[tris[i + 1]];
                var prevV3 = verts[tris[i + 2]];

                var prevN1 = normals[tris[i]];
                var prevN2 = normals[tris[i + 1]];
                var prevN3 = normals[tris[i + 2]];

                newVerts.Add(prevV1);
                newVerts.Add(prevV2);
                newVerts.Add(prevV3);

                newNormals.Add(prevN1);
                newNormals.Add(prevN2);
                newNormals.Add(prevN3);

                newTriangles[i] = i;
                newTriangles[i + 1] = i + 1;
                newTriangles[i + 2] = i + 2;
            }
            // Vertices are set before triangles because the new indices run up to the new vertex
            // count, which the old vertex list may not reach.
            mesh.SetVertices(newVerts);

            mesh.triangles = newTriangles;

            // Normals are set after the vertices so their count matches the new vertex list.
            mesh.SetNormals(newNormals);
            filter.sharedMesh = mesh;
        }

        /// <summary>
        /// Creates UVs for the meshes of the object
        /// </summary>
        /// <param name="gameObject">Object whose meshes get UVs</param>
        /// <param name="scale">Scale of the generated UVs</param>
        private static void CreateMissingUVs(GameObject gameObject, float scale = 0.25f)
        {
            var meshFilters = gameObject.GetComponentsInChildren<MeshFilter>();
            // Three splits give four projection directions around the up axis: 0, 30, 60 and 90
            // degrees from forward.
            var gridSplits = 3;

            for (var meshNo = 0; meshNo < meshFilters.Length; meshNo++)
            {
                // This is the same mesh object SplitFaces rewrites, so the vertices and triangles
                // read below are already split.
                var mesh = meshFilters[meshNo].sharedMesh;

                //Decompose the triangles so every face has its own vertices.
                SplitFaces(meshFilters[meshNo]);

                // Each direction maps to the vertex indices of the triangles that will be
                // planar-projected along it.
                var gridDirections = new Dictionary<Vector3, List<int>>();
                for (var splitNo = 0; splitNo <= gridSplits; splitNo++)
                {
                    //Normalize the vector
                    gridDirections.Add(
                        (Quaternion.AngleAxis(splitNo * 90 / (float)gridSplits, Vector3.up)
                            * Vector3.forward).normalized,
                        new List<int>());
                }


                // Each triangle's normal comes from the cross product of two of its edges.
                var vertices = mesh.vertices;
                var trianglesNeedingUVs = mesh.triangles;
                for (int i = 0; i < trianglesNeedingUVs.Length; i += 3)
                {
                    var v0 = vertices[trianglesNeedingUVs[i]];
                    var v1 = vertices[trianglesNeedingUVs[i + 1]];
                    var v2 = vertices[trianglesNeedingUVs[i + 2]];
                    var sideA = (v0 - v1).normalized;
                    var sideB = (v1 - v2).normalized;
                    
                    var normal = Vector3.Cross(sideA, sideB);
                    normal.Normalize();
                    
                    List<int> chosenGridDirections = null;

                    // Starting at 0 means a triangle whose normal has zero dot product with all
                    // four directions, such as an exactly horizontal face or one with a NaN
                    // normal, joins no group. Its vertices keep UV (0,0).
                    var cosPre = 0f;
                    foreach (var gridDirection in gridDirections)
                    {
                        // The absolute value means a face and its back are projected the same way.
                        // For example a normal of (0.5,0,0.866) matches the 30 degree direction
                        // with cos 1.
                        var cos = Mathf.Abs(Vector3.Dot(normal, gridDirection.Key));
                        if (cos > cosPre)
                        {
                            cosPre = cos;
                            chosenGridDirections = gridDirection.Value;
                        }
                    }

                    // After the split, each triangle's three indices are its own, so a vertex is
                    // projected only by its own triangle's direction.
                    if (chosenGridDirections != null)
                    {
                        chosenGridDirections.Add(trianglesNeedingUVs[i]);
                        chosenGridDirections.Add(trianglesNeedingUVs[i + 1]);
                        chosenGridDirections.Add(trianglesNeedingUVs[i + 2]);
                    }
                }


                // Sized to the split vertex count; any entry not set below stays (0,0).
                Vector2[] uv = new Vector2[mesh.vertices.Length];
                foreach (var v in gridDirections)
                {
                    if (v.Value.Count == 0)
                        continue;
                    // PlanarProject returns one UV per index in the order given, so vertUVs[i]
                    // belongs to vertex v.Value[i].
                    var vertUVs = UnityEngine.ProBuilder.Projection.PlanarProject(vertices, v.Value, v.Key);
                    for (int i = 0; i < vertUVs.Length; i++)
                    {
                        // Each projected UV is multiplied by scale. For example a UV of (2,4) at
                        // the default 0.25 becomes (0.5,1).
                        uv[v.Value[i]] = vertUVs[i] * scale;
                    }
                }
                // All groups are written into one array and assigned once, so every projected
                // vertex gets its UV in a single mesh update.
                mesh.uv = uv;
            }
        }
    }
}
