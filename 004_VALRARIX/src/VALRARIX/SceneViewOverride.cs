/*
 * Drives the scene window: on start it configures the camera and LOD quality and subscribes to
 * new-scene, scene-loaded and rect-tool drop events, which OnDestroy unsubscribes. New scenes
 * without terrain get a centered default terrain, a directional light and a set camera pose. Drops
 * are routed by content type: game objects are loaded and placed, images are painted onto the
 * picked surface or spawned as billboards, and tool commands are run and placed. Placement points
 * come from GetPositionAndRotation, which tries the highest ray hit, then terrain, then a drag
 * plane. The ProBuilder texture path shares a cached pointer position with OnMaterialAdded, which
 * may run later.
 */
using Battlehub.MeshTools;
using Battlehub.ProBuilderIntegration;
using Battlehub.RTBuilder;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTHandles;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;
using Battlehub.RTTerrain;
using Battlehub.UIControls.Dialogs;
using Battlehub.Utils;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;
using System.Reflection;


namespace VALRARIX
{
    public class SceneViewOverride : SceneViewImpl
    {
        private IProject m_project;
        private IRuntimeEditor m_editor;
        private IRuntimeSceneComponent m_sceneComponent;
        /// <summary>
        /// Screen point captured when a ProBuilder texture drop starts, so the material lands where
        /// the drop happened even if OnMaterialAdded runs frames later after the pointer has moved.
        /// </summary>
        private Vector3 m_applyTextureMousePosition;

        protected override void Start()
        {
            base.Start();

            // Resolved after base.Start, so OnDestroy checks each of these for null before
            // unsubscribing.
            m_project = IOC.Resolve<IProject>();
            m_project.NewSceneCreated += OnNewSceneCreated;

            m_editor = IOC.Resolve<IRuntimeEditor>();
            m_editor.SceneLoaded += OnSceneLoaded;

            m_sceneComponent = IOCContainer.Resolve<IRuntimeSceneComponent>();
            m_sceneComponent.RectTool.Drop.AddListener(OnRectTool);

            // The field of view comes from a stored string; float.Parse throws if it is not a
            // number in the current culture's format.
            Window.Camera.fieldOfView = float.Parse(RegistryAccess.FieldOfView);
            Window.Camera.nearClipPlane = 0.1f;
            // DepthNormals makes the camera render a combined depth and normals texture that
            // shaders can sample.
            Window.Camera.depthTextureMode = DepthTextureMode.DepthNormals;

            // A bias of 1 keeps the default LOD switching distances, and maximum LOD level 0
            // allows the highest-detail level.
            QualitySettings.lodBias = 1.0f;
            QualitySettings.maximumLODLevel = 0;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (m_project != null)
            {
                m_project.NewSceneCreated -= OnNewSceneCreated;
            }

            if (m_editor != null)
            {
                m_editor.SceneLoaded -= OnSceneLoaded;
            }

            if (m_sceneComponent != null)
            {
                m_sceneComponent.RectTool.Drop.RemoveListener(OnRectTool);
            }
        }

        private void OnNewSceneCreated(Error error)
        {

            // The error argument is ignored; a terrain is created only when the scene has no
            // active terrain, so a scene that already has one is left as is.
            if (Terrain.activeTerrain != null)
            {
                return;
            }

            TerrainData terrainData = TerrainDataExt.DefaultTerrainData();

            GameObject terrainGo = InitSceneHelper.CreateTerrainGameObject(terrainData);
            // Outside the built-in pipeline the terrain gets a material built from a named shader
            // instead of the default.
            if (RenderPipelineInfo.Type != RPType.Standard)
            {
                Material landMaterial = new Material(Shader.Find("VALRARIX/Terrain/Lit"));
                terrainGo.GetComponent<Terrain>().materialTemplate = landMaterial;
            }
            terrainGo.layer = LayerMask.NameToLayer("Terrain");
            terrainGo.isStatic = false;
            terrainGo.name = "Terrain";
            terrainGo.AddComponent<ExposeToEditor>();
            terrainGo.GetComponent<TerrainCollider>().terrainData = terrainData;
            // Scaling by (1,0,1) keeps only the x and z halves, so a terrain of size (100, 30,
            // 100) starts at (-50, 0, -50) and is centered on the origin at ground level.
            terrainGo.transform.position = Vector3.Scale(-terrainData.size / 2.0f, new Vector3(1, 0, 1));

            InitSceneHelper.InitDirectionalLight(false, true);

            // Puts the pivot at the origin, the terrain's center, and places the camera at a
            // raised diagonal offset from it.
            m_sceneComponent.Pivot = Vector3.zero;
            m_sceneComponent.CameraPosition = new Vector3(20, 7, 20);
        }

        private void OnSceneLoaded()
        {
            InitSceneHelper.InitDirectionalLight(false, false);
        }

        //showing green plus symbol
        protected override void OnDragEnter(PointerEventData pointerEventData)
        {
            Editor.DragDrop.SetCursor(KnownCursor.DropAllowed);
        }

        //showing green plus symbol
        protected override void OnDrag(PointerEventData pointerEventData)
        {
            base.OnDrag(pointerEventData);
            Editor.DragDrop.SetCursor(KnownCursor.DropAllowed);
        }

        //opposite of OnDragEnter 
        protected override void OnDragLeave(PointerEventData pointerEventData)
        {
            Editor.DragDrop.SetCursor(KnownCursor.DropNotAllowed);
        }


        //the item dragged from the project tab and dropped on the scene
        protected override void OnDrop(PointerEventData pointerEventData)
        {
            // Only the first dragged content item is handled; a tool command in the same drag is
            // still processed further below.
            ContentItem contentItem = Editor.DragDrop.DragObjects.OfType<ContentItem>().FirstOrDefault();
            if (contentItem != null)
            {
                bool isCADObj = contentItem.IsCADObject;
                //if it is a gameObject instead of an image
                if (contentItem.Type == typeof(GameObject))
                {
                    // The CAD flag makes GetPositionAndRotation skip the highest-hit search, so
                    // the object lands on terrain or the drag plane instead.
                    GetPositionAndRotation(out var position, out var rotation, isCADObj);


                    StartCoroutine(InstantiateGameObject(contentItem, position, rotation));
                }

                //image drop: applies the image to the picked surface, otherwise spawns a billboard
                else if (!contentItem.IsPLI)
                {
                    // Candidate surfaces are visible, non-hidden renderers that belong to an
                    // object exposed to the editor.
                    Renderer[] allRenderers = FindObjectsOfType<Renderer>()
                        .Where(r => r.hideFlags == HideFlags.None && r.isVisible && r.GetComponentInParent<ExposeToEditor>() != null)
                        .ToArray();
                    var picked = new SelectionPicker(Window, (Action<FilteringArgs>)null).Pick(allRenderers, true);

                    MeshRenderer[] pickedMeshRenderers = picked.OfType<MeshRenderer>().ToArray();
                    if (pickedMeshRenderers.Length > 0)
                    {
                        IProBuilderTool probuilderTool = IOC.Resolve<IProBuilderTool>();
                        // A ProBuilder mesh is textured through the ProBuilder tool only when that
                        // tool is in any mode other than Object; otherwise the material slot under
                        // the pointer is textured directly.
                        if (pickedMeshRenderers[0].GetComponent<PBMesh>() != null &&
                            probuilderTool != null &&
                            probuilderTool.Mode != ProBuilderToolMode.Object)
                        {
                            StartCoroutine(ApplyTexture(probuilderTool, contentItem));

                        }

                        else 
                        {
                            MeshRenderer meshRenderer;
                            // A negative index means no material slot was hit under the pointer,
                            // so the image falls back to a billboard at the drop point.
                            int materialIndex = Battlehub.RTBuilder.RaycastHelper.GetMaterialIndex(Window.Pointer, out meshRenderer);

                            if (materialIndex >= 0)
                            {
                                StartCoroutine(ApplyTexture(meshRenderer, materialIndex, contentItem));
                            }
                            else
                            {
                                GetPositionAndRotation(out var position, out var rotation);
                                StartCoroutine(SpawnBillboard(contentItem, position, rotation));
                            }
                        }
                    }
                    else
                    {
                        GetPositionAndRotation(out var position, out var rotation);
                        StartCoroutine(SpawnBillboard(contentItem, position, rotation));
                    }
                }

                //if imageType==PLI this forces it to run the spawn billboard regardless of 
                //whether it is over a surface
                else
                {
                    GetPositionAndRotation(out var position, out var rotation);
                    StartCoroutine(SpawnBillboard(contentItem, position, rotation));
                }
            }


            // Checked independently of the content item, so a drag carrying both would handle
            // each.
            var toolCmd = Editor.DragDrop.DragObjects.OfType<IToolCmd>().FirstOrDefault();

            //if the item that was dragged was a tool (circle, cube, block etc)
            if (toolCmd != null)
            {
                //run the item and set position and rotation
                GameObject instance = toolCmd.Run() as GameObject;


                //if something was retrieved, set position, rotation, and select the object and activate it in the scene
                if (instance != null)
                {
                    GetPositionAndRotation(out var position, out var rotation);
                    ExposeToEditor ee = instance.GetComponent<ExposeToEditor>();
                    // Lifts the instance by its half height along the rotated up direction so its
                    // base rests on the hit point when bounds are centered on the pivot: with
                    // identity rotation and extents.y of 0.5, a hit at y = 2 puts the pivot at y =
                    // 2.5.
                    instance.transform.position = position + rotation * Vector3.up * ee.Bounds.extents.y;
                    // The drop rotation is combined with whatever rotation the tool gave the
                    // instance rather than replacing it.
                    instance.transform.rotation *= rotation;

                    if (m_sceneComponent.CanSelect)
                    {
                        // Undo is switched off around the selection change so selecting the new
                        // object is not recorded, and the previous undo state is restored rather
                        // than forced on.
                        bool wasUndoEnabled = Editor.Undo.Enabled;
                        Editor.Undo.Enabled = false;

                        Editor.Selection.activeGameObject = null;
                        Editor.Selection.activeGameObject = instance;

                        Editor.Undo.Enabled = wasUndoEnabled;
                    }



                }
            }
        }


        private IEnumerator InstantiateGameObject(ContentItem contentItem, Vector3 position, Quaternion rotation)
        {
            // Loads the item without the content cache, keeps the editor busy during the load, and
            // reports a load error in a message box before stopping.
            IContentManager contentManager = IOC.Resolve<IContentManager>();

            Editor.IsBusy = true;

            ProjectAsyncOperation<Object> ao = contentManager.LoadBypassCache(contentItem);
            yield return ao;

            Editor.IsBusy = false;

            IWindowManager wnd = IOC.Resolve<IWindowManager>();
            if (ao.HasError)
            {
                wnd.MessageBox("Unable to load object", ao.Error.ToString());
                yield break;
            }


            // The window is activated only if the pointer is still over it after the asynchronous
            // load.
            if (wnd.FindPointerOverWindow() == Window.transform)
            {
                Editor.ActivateWindow(Window);
            }

            if (ao.Result is GameObject)
            {
                GameObject go = (GameObject)ao.Result;
                // A result that maps to a project asset is cloned so scene edits never touch the
                // asset itself; otherwise the loaded object is used directly.
                if (m_project.ToAssetItem(go) != null)
                {
                    go = Instantiate(go);
                }

                ExposePrefabInstance(go);

                go.name = ao.Result.name;

                go.transform.position = position;
                // Multiplies rather than assigns, keeping the loaded object's own rotation.
                go.transform.rotation *= rotation;


                if (contentItem.Combine)
                {
                    // Combining merges the object and all its children into a new object and
                    // destroys the original, so later steps work on the combined result.
                    CombineResult result = MeshUtils.Combine(go.GetComponentsInChildren<Transform>().Select(t => t.gameObject).ToArray());
                    Destroy(go);
                    go = result.GameObject;
                }



                // Objects with children get their pivot moved to the bottom center of their
                // bounds. The sign multiplier mirrors the center for negative x or z scale: with
                // scale x of -2 and a bounds center x of 0.3, the pivot uses x = -0.3.
                if (go.transform.childCount > 0)
                {
                    Vector3 mirrorMultiplier = new Vector3(Mathf.Sign(go.transform.localScale.x), 1, Mathf.Sign(go.transform.localScale.z));
                    Bounds bounds = ContentMeshUtil.CalculateBounds(go, 0.1f);
                    bounds.center = Vector3.Scale(bounds.center, mirrorMultiplier);
                    ContentMeshUtil.SetPivotPoint(go, bounds.center + Vector3.down * bounds.extents.y);
                }

                go.SetActive(true);
                // Activated before registration; whether the new object gets selected follows the
                // scene component's CanSelect.
                Editor.RegisterCreatedObjects(new[] { go }, m_sceneComponent.CanSelect);

                // Tags the placed object with the content item's id.
                var instance = ContentItemInstance.Create(go, contentItem.ObjectID);
            }
        }


        /// <summary>
        /// Builds a normal map from brightness: red holds the left-minus-right brightness
        /// difference, green and alpha the up-minus-down difference, each scaled by strength and
        /// shifted from [-1, 1] into [0, 1], with blue fixed at 1. With strength 1, left 0.6 and
        /// right 0.2 give red (0.4 + 1) * 0.5 = 0.7; values beyond the range are clamped when
        /// stored in ARGB32.
        /// </summary>
        private Texture2D NormalMap(Texture2D source, float strength)
        {
            // Strength is limited to 0 to 5; 0 gives a flat 0.5 for red and green.
            strength = Mathf.Clamp(strength, 0.0F, 5.0F);
            Texture2D normalTexture = new Texture2D(source.width, source.height, TextureFormat.ARGB32, true, true);

            float xLeft;
            float xRight;
            float yUp;
            float yDown;
            float yDelta;
            float xDelta;

            for (int y = 0; y < normalTexture.height; y++)
            {
                for (int x = 0; x < normalTexture.width; x++)
                {
                    // Border pixels read neighbors outside the image, which GetPixel clamps or
                    // repeats according to the texture's wrap mode.
                    xLeft = source.GetPixel(x - 1, y).grayscale * strength;
                    xRight = source.GetPixel(x + 1, y).grayscale * strength;
                    yUp = source.GetPixel(x, y - 1).grayscale * strength;
                    yDown = source.GetPixel(x, y + 1).grayscale * strength;
                    xDelta = ((xLeft - xRight) + 1) * 0.5f;
                    yDelta = ((yUp - yDown) + 1) * 0.5f;
                    normalTexture.SetPixel(x, y, new Color(xDelta, yDelta, 1.0f, yDelta));
                }
            }
            // Apply uploads the SetPixel changes to the GPU and rebuilds the mip chain requested
            // in the constructor.
            normalTexture.Apply();
            normalTexture.mipMapBias = 0;
            normalTexture.anisoLevel = 9;
            normalTexture.filterMode = FilterMode.Trilinear;
            return normalTexture;

        }

        public static Texture2D GetNormalTexture(Texture2D source)
        {
            // Repacks a texture pixel by pixel: source green goes to green, source red to alpha,
            // and red and blue are zeroed, into a linear ARGB32 texture with mipmaps.
            Texture2D normalTexture = new Texture2D(source.width, source.height, TextureFormat.ARGB32, true, true);

            Color color = new Color();
            for (int x = 0; x < source.width; x++)
            {
                for (int y = 0; y < source.height; y++)
                {
                    color.r = 0;
                    color.g = source.GetPixel(x, y).g;
                    color.b = 0;
                    color.a = source.GetPixel(x, y).r;
                    normalTexture.SetPixel(x, y, color);
                }
            }
            normalTexture.mipMapBias = 0;
            normalTexture.anisoLevel = 9;
            normalTexture.filterMode = FilterMode.Trilinear;
            normalTexture.Apply();

            return normalTexture;
        }



        private IEnumerator ApplyTexture(IProBuilderTool probuilderTool, ContentItem contentItem)
        {
            // Loads the image, waits for the material palette, and either applies an existing
            // palette material at the drop point or adds one and applies it from OnMaterialAdded.
            IContentManager contentManager = IOC.Resolve<IContentManager>();

            // Captured before the load yields, since the pointer may move while waiting.
            m_applyTextureMousePosition = Window.Pointer.ScreenPoint;

            Editor.IsBusy = true;

            ProjectAsyncOperation<Object> ao = contentManager.Load(contentItem);
            yield return ao;

            Editor.IsBusy = false;
            if (ao.HasError)
            {
                IOC.Resolve<IWindowManager>().MessageBox("Unable to load object", ao.Error.ToString());
                yield break;
            }

            IMaterialPaletteManager paletteManager = IOC.Resolve<IMaterialPaletteManager>();
            Texture2D texture = (Texture2D)ao.Result;
            texture.mipMapBias = 0;
            texture.anisoLevel = 9;
            texture.filterMode = FilterMode.Trilinear;
            if (paletteManager != null)
            {
                // Suspends until the palette reports ready, so Palette is read only after it is
                // set up.
                yield return new WaitUntil(() => paletteManager.IsReady);
                Material material = paletteManager.Palette.GetMaterialWithTexture(texture);


                //if the material is not in the palette yet, add it and apply it once added
                //if the material is already a part of the palette, just apply it

                if (material != null)
                {
                    // A material found but not in the palette list is added first; the handler is
                    // subscribed before AddMaterial so it catches the add event.
                    if (!paletteManager.Palette.Materials.Contains(material))
                    {
                        paletteManager.MaterialAdded += OnMaterialAdded;
                        paletteManager.AddMaterial(material, false);
                    }
                    else
                    {
                        probuilderTool.ApplyMaterial(material, Camera, m_applyTextureMousePosition);
                    }
                }

                else
                {
                    // Without a match, a copy of the pipeline's default material is made with the
                    // image as main texture, named after it, and tinted white so the texture shows
                    // its own colors.
                    material = Instantiate(RenderPipelineInfo.DefaultMaterial);
                    material.MainTexture(texture);
                    material.name = texture.name;

                    //sets color to 1 
                    Color color = material.Color();
                    color.r = color.g = color.b = 1.0f;
                    material.Color(color);
                    paletteManager.MaterialAdded += OnMaterialAdded;
                    paletteManager.AddMaterial(material, false);
                }
            }
        }

        //applies a material once it was added to the palette in the materials editor
        private void OnMaterialAdded(Material material)
        {
            // Unsubscribes before applying so it acts on one add event only; the material is
            // applied at the screen point saved when the drop began.
            IMaterialPaletteManager paletteManager = IOC.Resolve<IMaterialPaletteManager>();
            if (paletteManager != null)
            {
                paletteManager.MaterialAdded -= OnMaterialAdded;
            }

            IOC.Resolve<IProBuilderTool>().ApplyMaterial(material, Camera, m_applyTextureMousePosition);
        }
        //apply images to anything that uses a renderer

        private IEnumerator ApplyTexture(Renderer renderer, int materialIndex, ContentItem contentItem)
        {
            // Paints the image onto one material slot of a renderer as an undoable change, loading
            // it first and showing a message box on failure.
            IContentManager contentManager = IOC.Resolve<IContentManager>();

            Editor.IsBusy = true;

            ProjectAsyncOperation<Object> ao = contentManager.Load(contentItem);
            yield return ao;

            Editor.IsBusy = false;

            if (ao.HasError)
            {
                IOC.Resolve<IWindowManager>().MessageBox("Unable to load object", ao.Error.ToString());
                yield break;
            }

            Texture2D texture = (Texture2D)ao.Result;
            texture.mipMapBias = 0;
            texture.anisoLevel = 9;
            texture.filterMode = FilterMode.Trilinear;

            //will allow you to Ctrl+Z to undo if desired
            Editor.Undo.BeginRecord();

            IProject project = IOC.Resolve<IProject>();

            // sharedMaterials returns a copy of the array, so a replaced entry takes effect only
            // when the array is assigned back.
            Material[] materials = renderer.sharedMaterials;


            //if it is an asset, instantiate a copy of it
            if (project.ToAssetItem(materials[materialIndex]) != null)
            {
                //clones the material so the original asset won't be affected.
                materials[materialIndex] = Object.Instantiate(materials[materialIndex]);
                renderer.sharedMaterials = materials;
            }

            //MaterialAcessor edits the material at the specified material index
            var ma = new MaterialAcessor(renderer.gameObject, materialIndex);
            // Property handles passed to the undo recorder identify which accessor value each
            // record captures and restores.
            var textureProperty =
                Strong.PropertyInfo((MaterialAcessor x) => x.mainTexture, nameof(MaterialAcessor.mainTexture));
            var colorProperty =
                Strong.PropertyInfo((MaterialAcessor x) => x.color, nameof(MaterialAcessor.color));

            Strong.PropertyInfo((MaterialAcessor x) => x.normalTextureZeroSmoothness, nameof(MaterialAcessor.normalTextureZeroSmoothness));


            //saving parameters into the memory for later
            //sets the color's rgb to white
            Editor.Undo.BeginRecordValue(ma.material, ma, colorProperty);
            // Each change is bracketed by BeginRecordValue and EndRecordValue on the same
            // material, accessor and property so the recorder captures the value before and after
            // it.
            Color color = ma.color;
            color.r = color.g = color.b = 1.0f;
            ma.color = color;
            Editor.Undo.EndRecordValue(ma.material, ma, colorProperty);

            //sets the texture on the material and the pieces are saved in the undo queue
            Editor.Undo.BeginRecordValue(ma.material, ma, textureProperty);
            ma.mainTexture = texture;
            Editor.Undo.EndRecordValue(ma.material, ma, textureProperty);

            //if desired, something can be Ctrl+Z'd if the user wants
            Editor.Undo.EndRecord();
        }

        //spawns a simple 2d image onto the scene.
        private IEnumerator SpawnBillboard(ContentItem contentItem, Vector3 position, Quaternion rotation)
        {
            // Loads the image and places it as a SceneTexture at the given pose, registering the
            // new object for selection and tagging it with the content id.
            IContentManager contentManager = IOC.Resolve<IContentManager>();

            Editor.IsBusy = true;

            ProjectAsyncOperation<Object> ao = contentManager.Load(contentItem);

            yield return ao;

            Editor.IsBusy = false;

            if (ao.HasError)
            {
                IOC.Resolve<IWindowManager>().MessageBox("Unable to load object", ao.Error.ToString());
                yield break;
            }

            Texture2D texture = (Texture2D)ao.Result;

            SceneTexture sceneTexture = SceneTexture.Create(position, rotation, texture, true);
            Editor.ActivateWindow(Window);
            Editor.RegisterCreatedObjects(new[] { sceneTexture.gameObject }, m_sceneComponent.CanSelect);
            var instance = ContentItemInstance.Create(sceneTexture.gameObject, contentItem.ObjectID);
        }

        private void GetPositionAndRotation(out Vector3 position, out Quaternion rotation, bool isCADObj = false, bool rotateToTerrain = false)
        {
            // Finds where a drop lands. Unless the object is CAD or terrain alignment is
            // requested, the highest hit along the pointer ray wins. Otherwise, or with no usable
            // hit, the first terrain hit is used, aligned to its normal if rotateToTerrain is set.
            // Failing that, a drag plane through the secondary pivot, or 10 units ahead of the
            // camera. Grid snapping rounds x and z: with grid 0.5, x = 1.3 becomes round(2.6) *
            // 0.5 = 1.5.
            RaycastHit[] hits = Physics.RaycastAll(Window.Pointer);

            float grid = m_sceneComponent.SizeOfGrid;
            bool isGridEnabled = m_sceneComponent.IsGridEnabled;

            if (!rotateToTerrain && !isCADObj)
            {
                // Hits at or below y = -1000 are never chosen.
                float y = -1000;
                bool hasPoint = false;
                RaycastHit hit = new RaycastHit();
                for (int i = 0; i < hits.Length; ++i)
                {
                    if (hits[i].point.y > y)
                    {
                        y = hits[i].point.y;
                        hit = hits[i];
                        hasPoint = true;
                    }
                }

                // A hit exactly at the origin is treated as no hit and falls through to the
                // terrain search.
                if (hasPoint && hit.point != Vector3.zero)
                {
                    position = hit.point;
                    if (isGridEnabled)
                    {
                        position.x = Mathf.Round(position.x / grid) * grid;
                        position.z = Mathf.Round(position.z / grid) * grid;
                    }

                    rotation = Quaternion.identity;
                    return;
                }
            }

            // Terrain colliders are taken in the order RaycastAll returns them, which is not
            // sorted by distance.
            for (int i = 0; i < hits.Length; ++i)
            {
                RaycastHit hit = hits[i];
                if (hit.collider is TerrainCollider)
                {
                    position = hit.point;
                    if (isGridEnabled)
                    {
                        position.x = Mathf.Round(position.x / grid) * grid;
                        position.z = Mathf.Round(position.z / grid) * grid;
                    }

                    if (rotateToTerrain)
                    {
                        rotation = Quaternion.FromToRotation(Vector3.up, hit.normal);
                    }
                    else
                    {
                        rotation = Quaternion.identity;
                    }


                    return;
                }
            }

            IScenePivot scenePivot = Window.IOCContainer.Resolve<IScenePivot>();

            Vector3 planeNormal = Vector3.up;
            // Mathf.Deg2Rad radians is one degree, so the threshold is cos 1°. When the camera's
            // up is within about a degree of world up or down, the pointer ray runs nearly
            // parallel to a horizontal plane, so a vertical plane facing the camera is used
            // instead.
            if (Mathf.Abs(Vector3.Dot(Window.Camera.transform.up, Vector3.up)) > Mathf.Cos(Mathf.Deg2Rad))
            {
                planeNormal = Vector3.Cross(Window.Camera.transform.right, Vector3.up);
            }
            Plane dragPlane = new Plane(planeNormal, scenePivot.SecondaryPivot);

            rotation = Quaternion.identity;
            if (!GetPointOnDragPlane(dragPlane, out position))
            {
                // Fallback when the ray misses the plane: 10 units along the camera's forward,
                // with y snapped as well since no surface fixes it.
                position = Window.Camera.transform.position + Window.Camera.transform.forward * 10;
                if (isGridEnabled)
                {
                    position.y = Mathf.Round(position.y / grid) * grid;
                }
            }

            if (isGridEnabled)
            {
                position.x = Mathf.Round(position.x / grid) * grid;
                position.z = Mathf.Round(position.z / grid) * grid;
            }
        }

        private bool GetPointOnDragPlane(Plane dragPlane, out Vector3 point)
        {
            Ray pointerRay = Window.Pointer;
            // Plane.Raycast returns false when the ray is parallel to the plane or the plane lies
            // behind the ray origin; point is then zero.
            if (dragPlane.Raycast(pointerRay, out float enter))
            {
                point = pointerRay.GetPoint(enter);
                return true;
            }

            point = Vector3.zero;
            return false;
        }

        private void OnRectTool(BaseHandle tool)
        {
            // After a rect-tool drop, each selected object's parent chain is walked; the root, if
            // it uses custom bounds and has a MeshCollider, gets a new collider mesh built from
            // all its children and its custom bounds reset to that mesh's bounds.
            foreach (GameObject go in Editor.Selection.gameObjects)
            {
                ExposeToEditor ee = go.GetComponent<ExposeToEditor>();

                while (ee != null)
                {
                    if (ee.GetParent(false) == null && ee.BoundsType == BoundsType.Custom)
                    {
                        MeshCollider mc = ee.GetComponent<MeshCollider>();
                        if (mc != null)
                        {

                            Mesh mesh = Battlehub.RTBuilder.RaycastHelper.CreateColliderMesh(mc.GetComponentsInChildren<Transform>().Select(t => t.gameObject).ToArray());
                            // The old collider mesh is destroyed only if it is not the
                            // MeshFilter's render mesh and not mapped in the asset database, so
                            // shared or asset meshes are kept.
                            if (mc.sharedMesh != null)
                            {
                                MeshFilter mf = ee.GetComponent<MeshFilter>();
                                if (mf == null || mf.sharedMesh != mc.sharedMesh)
                                {
                                    IAssetDB db = IOC.Resolve<IAssetDB>();
                                    if (!db.IsMapped(mc.sharedMesh))
                                    {
                                        Destroy(mc.sharedMesh);
                                    }
                                }
                            }

                            mc.sharedMesh = mesh;
                            ee.CustomBounds = mc.sharedMesh.bounds;
                        }
                    }

                    // Walks upward until there is no parent; only the top of the chain can pass
                    // the root check above.
                    ee = ee.GetParent(false);
                }
            }
        }
    }
}
