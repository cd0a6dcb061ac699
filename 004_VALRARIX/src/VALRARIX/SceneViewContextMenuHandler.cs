/*
 * Opens a right-click context menu in a scene window for the mesh under the pointer, and runs the
 * command the user picks from it. Update watches the right mouse button: a press records the
 * pointer ray, and a release with the same ray direction raycasts for a material index and
 * renderer, stores them, and calls ShowContextMenu. ShowContextMenu builds the menu from the hit
 * renderer's components (SceneTexture, PBMesh, the wireframe component, the glass shader) and from
 * the current selection. Most item actions read m_renderer and m_materialIndex when they are
 * clicked, not when the menu is built. Mesh edits are wrapped in undo records that store full
 * mesh-state snapshots. The nested AdjustTexture type supplies a dialog whose sliders nudge a
 * mesh's auto-unwrap scale and rotation.
 */
using Battlehub.RTBuilder;
using Battlehub.RTCommon;
using Battlehub.RTEditor.Models;
using Battlehub.RTEditor;
using Battlehub.RTHandles;
using Battlehub.UIControls;
using Battlehub.UIControls.Dialogs;
using Battlehub.UIControls.MenuControl;
using Battlehub.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.ProBuilder;
using Battlehub.ProBuilderIntegration;
using Battlehub.RTEditor.UI;
using UnityEngine.UI;
using TMPro;
using SFB;

namespace VALRARIX
{
    /// <summary>
    /// Must sit on a GameObject that also has a RuntimeWindow, because Start gets it with
    /// GetComponent and Update dereferences it every frame without a null check.
    /// </summary>
    public class SceneViewContextMenuHandler : MonoBehaviour
    {
        RuntimeWindow m_window;
        /// <summary>
        /// Pointer ray saved on right-button press and again when the menu opens; later rays are
        /// compared with it to tell a click from a drag and to decide when to close the menu.
        /// </summary>
        Ray m_prevPointer;

        IContextMenu m_contextMenu;
        IRTE m_rte;

        /// <summary>
        /// Target of the last successful right-click raycast. Update sets it before ShowContextMenu
        /// runs, and every menu action uses it, so it always describes what was under the pointer
        /// when the menu opened.
        /// </summary>
        MeshRenderer m_renderer;
        /// <summary>
        /// Submesh or material slot hit by that raycast; a negative value means nothing was hit and
        /// no menu is shown.
        /// </summary>
        int m_materialIndex;

        /// <summary>
        /// When this is null, ShowContextMenu leaves out the whole Grouping submenu.
        /// </summary>
        IGroupingModel m_groupingUtils;

        void Start()
        {
            // Services are resolved once here. Update assumes they were found, so this must run
            // before the first Update.
            m_rte = IOC.Resolve<IRTE>();
            m_window = GetComponent<RuntimeWindow>();
            m_contextMenu = IOC.Resolve<IContextMenu>();

            m_groupingUtils = IOC.Resolve<IGroupingModel>();
        }

        void OnDestroy()
        {
            // Drops the service references so nothing is held after the component is destroyed.
            m_rte = null;
            m_window = null;
            m_contextMenu = null;
            m_groupingUtils = null;
        }

        void Update()
        {
            // Only reacts while the pointer is over this window and this window is the active one,
            // so clicks in other editor windows never open this menu.
            if (m_window.IsPointerOver && m_rte.ActiveWindow == m_window)
            {
                IInput input = m_window.Editor.Input;

                // While the menu is open it closes on any scroll, or when the pointer ray turns or
                // shifts. A dot product below .99 means the direction turned by more than about
                // 8.1 degrees (acos 0.99). A squared origin distance above .01 means the origin
                // moved more than 0.1 units.
                if (m_contextMenu.IsOpened)
                {
                    Ray ray = m_window.Pointer;
                    if (input.GetAxis(InputAxis.Z) != 0 ||
                        Vector3.Dot(ray.direction, m_prevPointer.direction) < .99 ||
                        (ray.origin - m_prevPointer.origin).sqrMagnitude > .01)
                    {
                        // Storing the new ray means the next movement is measured from here.
                        m_prevPointer = ray;
                        m_contextMenu.Close();

                    }
                }
                else
                {
                    Ray ray = m_window.Pointer;
                    // Button 1 is the right button. The press only records the ray. The release
                    // opens the menu only when the direction is unchanged, under Unity's Vector3
                    // equality, which allows only tiny differences. A right-drag that moved the
                    // view therefore does not open the menu.
                    if (input.GetPointerDown(1))
                    {
                        m_prevPointer = ray;
                    }
                    else if (input.GetPointerUp(1) && ray.direction == m_prevPointer.direction)
                    {
                        Renderer[] renderers = FindObjectsOfType<Renderer>().Where(r => r.hideFlags == HideFlags.None && r.isVisible && r.GetComponentInParent<ExposeToEditor>() != null).ToArray();
                        MeshRenderer[] meshRenderers = new SelectionPicker(m_window).Pick(renderers).OfType<MeshRenderer>().ToArray();

                        // Raycasts along the current pointer ray. It returns the hit material
                        // index and sets m_renderer through the out parameter; a negative index
                        // leaves the menu closed.
                        m_materialIndex = Battlehub.RTBuilder.RaycastHelper.GetMaterialIndex(m_window.Pointer, out m_renderer);

                        if (m_materialIndex >= 0)
                        {
                            // If the hit object carries a SceneTexture, the menu targets that
                            // component's Renderer instead of the renderer that was hit. Both
                            // branches open the menu; they differ only in the target.
                            SceneTexture sceneTexture = m_renderer.GetComponent<SceneTexture>();
                            if (sceneTexture != null)
                            {
                                m_renderer = sceneTexture.Renderer;
                                ShowContextMenu();
                            }
                            else
                            {
                                ShowContextMenu();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes only the last extension and keeps the directory. For example,
        /// "exports/model.final.glb" becomes "exports/model.final", joined with the platform
        /// separator. A path with no directory part yields just the bare name.
        /// </summary>
        public static string GetFullPathWithoutExtension(string path)
        {
            string directoryName = Path.GetDirectoryName(path);
            return Path.Combine(directoryName, Path.GetFileNameWithoutExtension(path));
        }

        /// <summary>
        /// Records the rotation change as one undo step. A full mesh state, triangles included, is
        /// captured before and after the change. Redo restores the after state and undo restores
        /// the before state. It is static so the slider targets nested in AdjustTexture can call
        /// it. A null mesh only shows a message box.
        /// </summary>
        private static void SetUnWrapSettingsRotation(PBMesh pbMesh, float r = 0f)
        {
            if (pbMesh != null)
            {
                IRuntimeUndo undo = ((IRTE)IOC.Resolve<IRuntimeEditor>()).Undo;

                undo.BeginRecord();

                // The state must be captured before the setter runs; capturing it later would make
                // undo restore the changed mesh.
                MeshState oldState = pbMesh.GetState(true);

                pbMesh.SetAutoUnwrapSettingsRotation(r);

                MeshState newState = pbMesh.GetState(true);
                undo.CreateRecord((record) =>
                {
                    pbMesh.SetState(newState);
                    return true;
                }, (record) =>
                {
                    pbMesh.SetState(oldState);
                    return true;
                });

                undo.EndRecord();
            }
            else
            {
                IOC.Resolve<IWindowManager>().MessageBox("Operation not available for this object type", "Texture rotation is available for imported Planner and Builder edited models.");
            }
        }

        /// <summary>
        /// Same undo pattern as the rotation helper, applied to scale, and x and y are passed
        /// through unchanged. A null mesh shows a message box instead.
        /// </summary>
        private static void SetUnWrapSettingsScale(PBMesh pbMesh, float x = 0f, float y = 0f)
        {
            if (pbMesh != null)
            {
                IRuntimeUndo undo = ((IRTE)IOC.Resolve<IRuntimeEditor>()).Undo;

                undo.BeginRecord();

                MeshState oldState = pbMesh.GetState(saveTriangles: true);

                pbMesh.SetAutoUnwrapSettingsScale(x, y);

                MeshState newState = pbMesh.GetState(saveTriangles: true);
                undo.CreateRecord((record) =>
                {
                    pbMesh.SetState(newState);
                    return true;
                }, (record) =>
                {
                    pbMesh.SetState(oldState);
                    return true;
                });

                undo.EndRecord();
            }
            else
            {
                IOC.Resolve<IWindowManager>().MessageBox("Operation not available for this object type", "Texture scale is available for imported Planner and Builder edited models.");
            }
        }

        /// <summary>
        /// Applies a whole AutoUnwrapSettings value, such as the tile, fit or stretch preset, with
        /// the anchor forced to LowerLeft. AutoUnwrapSettings is a struct, so setting the anchor
        /// changes only this local copy and not the shared preset. A null mesh does nothing and
        /// shows no message.
        /// </summary>
        private void SetUnWrapSettings(PBMesh pbMesh, AutoUnwrapSettings aus)
        {
            if (pbMesh != null)
            {
                IRuntimeUndo undo = ((IRTE)IOC.Resolve<IRuntimeEditor>()).Undo;

                undo.BeginRecord();

                MeshState oldState = pbMesh.GetState(saveTriangles: true);

                aus.anchor = AutoUnwrapSettings.Anchor.LowerLeft;
                pbMesh.SetAutoUnwrapSettings(aus);

                MeshState newState = pbMesh.GetState(saveTriangles: true);
                undo.CreateRecord((record) =>
                {
                    pbMesh.SetState(newState);
                    return true;
                }, (record) =>
                {
                    pbMesh.SetState(oldState);
                    return true;
                });

                undo.EndRecord();
            }
        }

        /// <summary>
        /// Lowers the alpha cutoff of every material on the object and its children, inactive ones
        /// included. A cutoff above 0.25 is halved, and halved once more if still above 0.25. For
        /// example, 0.8 becomes 0.4 and then 0.2; 0.3 becomes 0.15; 0.25 or less is left alone. A
        /// material without _Cutoff keeps 0.25 and is never written. Renderer.materials returns
        /// per-renderer copies, so the original object's shared materials stay unchanged.
        /// </summary>
        private static void ExportGlbMaterials(GameObject go)
        {
            Renderer[] renderers = go.GetComponentsInChildren<Renderer>(true);
            foreach (Renderer renderer in renderers)
            {
                Material[] materials = renderer.materials;
                foreach (var material in materials)
                {
                    float shadeOff = 0.25f;
                    if (material.HasProperty("_Cutoff"))
                    {
                        shadeOff = material.GetFloat("_Cutoff");
                    }

                    if (shadeOff > 0.25f)
                    {
                        if (material.HasProperty("_Cutoff"))
                        {
                            shadeOff = shadeOff = shadeOff * 0.5f;
                            if (shadeOff > 0.25f)
                            {
                                shadeOff = shadeOff = shadeOff * 0.5f;
                            }
                            material.SetFloat("_Cutoff", shadeOff);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the menu in a fixed order: Export and Select Texture, Duplicate and Delete, the
        /// mesh-specific items, then Grouping. It then opens the menu at the current pointer.
        /// </summary>
        private void ShowContextMenu()
        {
            // Sets the baseline that Update's close-on-move check compares against.
            m_prevPointer = m_window.Pointer;

            MenuItemInfo ExportGlb = new MenuItemInfo
            {
                Path = "Export as GLB",
            };

            ExportGlb.Action = new MenuItemEvent();
            // Exports either the selection or, when neither the hit renderer nor any of its
            // ancestors is selected, only the hit object. The default file name comes from the
            // active selected object or from the renderer.
            ExportGlb.Action.AddListener(args =>
            {
                bool isSelected = IsRendererSelected();

                string format = isSelected ? Path.GetFileNameWithoutExtension(m_rte.Selection.activeGameObject.name) : Path.GetFileNameWithoutExtension(m_renderer.name);

                // The name has already lost one extension, so a second one is swapped for glb. For
                // example, "a.b.skp" becomes "a.b", which then becomes "a.glb". "house.skp"
                // becomes "house" and stays that way.
                if (Path.HasExtension(format) && !Path.GetExtension(format).ToLower().Contains(".glb"))
                {
                    format = Path.ChangeExtension(format, "glb");
                }

                // CloneOfOriginalSKPGlobal is indexed in step with this array. An entry stays null
                // for every object that is not cloned.
                var objects = m_rte.Selection.objects;

                // prepare clone game objects of SKP originals
                GameObject[] CloneOfOriginalSKPGlobal = new GameObject[objects != null ? objects.Length : 0];

                if (objects != null && objects.Length > 0)
                {
                    for (int j = 0; j < objects.Length; j++)
                    {
                        // Every selected object must be a GameObject here; any other type makes
                        // the cast throw.
                        GameObject tmpGO = (GameObject)objects[j];

                        MeshFilter tmpMeshFilter = tmpGO.GetComponent<MeshFilter>();
                        // Objects without a mesh filter, or whose mesh has no triangles, are
                        // skipped and get no clone.
                        if (tmpMeshFilter == null || tmpMeshFilter.name == "null" || tmpMeshFilter.mesh == null || tmpMeshFilter.mesh.triangles == null || tmpMeshFilter.mesh.triangles.Length < 1)
                        {
                            continue;
                        }

                        // A name containing ".skp" in any letter case is exported from a clone.
                        // The clone's cutoffs are lowered there, leaving the scene object
                        // untouched. The name is copied back because Instantiate appends
                        // "(Clone)".
                        if (tmpGO.name.ToLower().Contains(".skp"))
                        {
                            CloneOfOriginalSKPGlobal[j] = GameObject.Instantiate(tmpGO);
                            CloneOfOriginalSKPGlobal[j].name = tmpGO.name;

                            ExportGlbMaterials(CloneOfOriginalSKPGlobal[j]);
                        }
                    }
                }

                // The callback runs later. The clones stay in the scene until it fires and are
                // removed at its end, whether or not a path was chosen.
                StandaloneFileBrowser.SaveFilePanelAsync(
                "Export Scene Object(s)",
                "",
                format,
                "glb",
                (string path) =>
                {
                    // The save panel runs asynchronously, so the clones are destroyed at the
                    // end of this callback.
                    RenderTextureCamera.SkipFrames = 5;

                    // An empty or null path means the dialog was cancelled: nothing is exported,
                    // but the clones are still destroyed below.
                    if (!string.IsNullOrEmpty(path))
                    {
                        // Call RTE export 

                        IExporter exporter = IOC.Resolve<IExporter>(".glb");
                        // Forces a .glb extension whatever the user typed. For example,
                        // "scene.fbx" is saved as "scene.glb".
                        string s = GetFullPathWithoutExtension(path) + ".glb";
                        if (isSelected)
                        {
                            // Swaps each selected object for its clone by position in the objects
                            // array. For example, with objects [A.skp, B] and clones [A', null],
                            // the export receives [A', B]. Objects not found in the array are
                            // exported as they are.
                            exporter.Export(m_rte.Selection.gameObjects.Select(go => { int j = objects != null ? Array.IndexOf(objects, go) : -1; return j >= 0 && CloneOfOriginalSKPGlobal[j] != null ? CloneOfOriginalSKPGlobal[j] : go; }).ToArray(), s);
                        }
                        else
                        {
                            // The hit object is exported alone, along with its children if the
                            // exporter includes them.
                            exporter.Export(new GameObject[] { m_renderer.gameObject }, s);
                        }
                    }

                    // Each non-null clone is destroyed. GameObject.Destroy takes effect at the end
                    // of the frame, after the export call has returned.
                    for (int j = 0; j < CloneOfOriginalSKPGlobal.Length; ++j)  // destroys skp clone game objects
                        if (CloneOfOriginalSKPGlobal[j] != null)
                        {
                            GameObject.Destroy(CloneOfOriginalSKPGlobal[j]);
                        }
                });
            });

            MenuItemInfo SelectTexture = new MenuItemInfo
            {
                Path = "Select Texture",
            };

            #region SelectTexture

            // Opens the texture dialog window and then resolves the dialog service, giving it the
            // hit material index and renderer so a texture is applied to that slot.
            SelectTexture.Action = new MenuItemEvent();
            SelectTexture.Action.AddListener(args =>
            {
                IWindowManager win = IOC.Resolve<IWindowManager>();
                win.CreateDialogWindow("SelectTextureDialog", "Select Texture", (sender, okArgs) => { }, (sender, cancelArgs) => { }, 250, 250, 700, 400, true);
                ISelectAndApplyTextureDialog tdialog = IOC.Resolve<ISelectAndApplyTextureDialog>();
                tdialog.MaterialIndex = m_materialIndex;
                tdialog.Renderer = m_renderer;
            });

            #endregion

            MenuItemInfo[] menuItems = new List<MenuItemInfo>()
            {
                ExportGlb,
                SelectTexture,                
            }.ToArray();

            // Converted to a list so the items added next follow the two base items.
            List<MenuItemInfo> lstMenuItems = menuItems.ToList();

            MenuItemInfo Duplicate = new MenuItemInfo
            {
                Path = "Duplicate"
            };

            Duplicate.Action = new MenuItemEvent();
            // Duplicate and Delete act on the whole current selection, not on the right-clicked
            // renderer.
            Duplicate.Action.AddListener(args => m_rte.Duplicate(m_rte.Selection.gameObjects));

            lstMenuItems.Add(Duplicate);

            MenuItemInfo Delete = new MenuItemInfo
            {
                Path = "Delete"
            };

            Delete.Action = new MenuItemEvent();
            Delete.Action.AddListener(args => m_rte.Delete(m_rte.Selection.gameObjects));
            lstMenuItems.Add(Delete);

            // Shading and mesh items appear only when the target has no SceneTexture. After the
            // SceneTexture swap in Update, this check runs on the substituted renderer.
            if (m_renderer.GetComponent<SceneTexture>() == null)
            {
                bool isGlassOn = false;
                bool isWireframeOn = false;
                // Wireframe and the UV items need a PBMesh. Wireframe state is the presence of a
                // WireframeIndividualObject component.
                bool addAdvancedModeOptions = m_renderer.GetComponent<Battlehub.ProBuilderIntegration.PBMesh>() != null;

                if (addAdvancedModeOptions)
                {
                    isWireframeOn = m_renderer.gameObject.GetComponent<WireframeIndividualObject>() != null;
                }
                // Glass means any shared material uses the VALRARIX/Glass shader. This flag, like
                // the wireframe one, is captured when the menu is built and decides what the item
                // does when clicked.
                isGlassOn = m_renderer.sharedMaterials.Any(m => m.shader.name == "VALRARIX/Glass");

                // The Wireframe item is hidden on glass objects, and Transparency is hidden while
                // the wireframe is on, so the two modes cannot be combined from this menu.
                if (addAdvancedModeOptions && !isGlassOn)
                {
                    MenuItemInfo Wireframe = new MenuItemInfo()
                    {
                        Path = isWireframeOn ? "Hide Wireframe" : "Show Wireframe"
                    };

                    Wireframe.Action = new MenuItemEvent();
                    Wireframe.Action.AddListener(args => {

                        if (isWireframeOn)
                        {
                            // DestroyImmediate removes the component at once, so the outline code
                            // below already sees the object without its wireframe.
                            GameObject.DestroyImmediate(m_renderer.GetComponent<WireframeIndividualObject>());

                            // For a selected object the selection outline is restored. If the
                            // renderer is already registered, it is removed, re-enabled, re-added
                            // and the command buffer rebuilt, undoing the hiding done when the
                            // wireframe was switched on.
                            if (m_rte.Selection.IsSelected(m_renderer.gameObject))
                            {
                                var outlineManager = IOC.Resolve<IOutlineManager>();
                                if (outlineManager != null)
                                {
                                    if (!outlineManager.ContainsRenderer(m_renderer))
                                    {
                                        outlineManager.AddRenderers(new[] { m_renderer });
                                    }
                                    else
                                    {
                                        outlineManager.RemoveRenderers(new[] { m_renderer });
                                        m_renderer.enabled = true;
                                        outlineManager.AddRenderers(new[] { m_renderer });
                                        outlineManager.RecreateCommandBuffer();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When the object is selected, its renderer leaves the outline and is
                            // hidden, and the wireframe mesh is marked selected so the wireframe
                            // itself shows the selection. An unselected object keeps its renderer
                            // visible.
                            WireframeIndividualObject objectWireframe = m_renderer.gameObject.AddComponent<WireframeIndividualObject>();

                            if (m_rte.Selection.IsSelected(m_renderer.gameObject))
                            {
                                var outlineManager = IOC.Resolve<IOutlineManager>();
                                if (outlineManager != null)
                                {
                                    outlineManager.RemoveRenderers(new[] { m_renderer });
                                }

                                m_renderer.enabled = false;

                                objectWireframe.WireframeMesh.IsSelected = true;
                            }
                        }
                    });

                    lstMenuItems.Add(Wireframe);
                }

                if (!isWireframeOn)
                {
                    MenuItemInfo Transparency = new MenuItemInfo()
                    {
                        Path = isGlassOn ? "Make Opaque" : "Make Transparent"
                    };

                    Transparency.Action = new MenuItemEvent();
                    Transparency.Action.AddListener(args => {

                        // Edits sharedMaterials, so every other renderer using the same materials
                        // changes too. Opaque restores the render pipeline's default shader with
                        // alpha 1. Transparent switches to the glass shader with alpha 0.1. Null
                        // material slots are skipped.
                        if (isGlassOn)
                        {
                            foreach (Material mat in m_renderer.sharedMaterials)
                            {
                                if (mat != null)
                                {
                                    mat.shader = Shader.Find(RenderPipelineInfo.DefaultShaderName);
                                    Color col = mat.Color();
                                    col.a = 1f;
                                    mat.Color(col);
                                }
                            }
                        }
                        else
                        {
                            foreach (Material mat in m_renderer.sharedMaterials)
                            {
                                if (mat != null)
                                {
                                    mat.shader = Shader.Find("VALRARIX/Glass");
                                    Color col = mat.Color();
                                    col.a = 0.1f;
                                    mat.Color(col);
                                }
                            }
                        }
                    });

                    lstMenuItems.Add(Transparency);
                }

                // Center Pivot needs exactly one selected object whose name does not contain
                // "roof", a selected hit renderer or selected ancestor, and a PBMesh on the
                // renderer. pbMesh is captured here and reused when the item is clicked.
                if (m_renderer != null && m_renderer.gameObject != null && m_rte != null && m_rte.Selection != null && m_rte.Selection.gameObjects != null && m_rte.Selection.gameObjects.Count() == 1 && !m_rte.Selection.activeGameObject.name.ToLower().Contains("roof") && IsRendererSelected())
                {
                    PBMesh pbMesh = m_renderer.GetComponent<PBMesh>();
                    if (pbMesh != null)
                    {
                        MenuItemInfo Pivot = new MenuItemInfo()
                        {
                            Path = "Center Pivot"
                        };

                        Pivot.Action = new MenuItemEvent();
                        Pivot.Action.AddListener(args => {
                            if (pbMesh != null)
                            {
                                pbMesh.CenterPivot();
                            }
                        });

                        lstMenuItems.Add(Pivot);
                    }
                }

                // Tile, Fit and Stretch each apply a preset through SetUnWrapSettings, which makes
                // the change one undo step. They share Center Pivot's conditions except for the
                // roof-name test.
                if (m_renderer != null && m_renderer.gameObject != null && m_rte != null && m_rte.Selection != null && m_rte.Selection.gameObjects != null && m_rte.Selection.gameObjects.Count() == 1 && IsRendererSelected())
                {
                    PBMesh pbMesh = m_renderer.GetComponent<PBMesh>();
                    if (pbMesh != null)
                    {
                        MenuItemInfo TilePattern = new MenuItemInfo()
                        {
                            Path = "Texture/Tile Texture"
                        };

                        TilePattern.Action = new MenuItemEvent();
                        TilePattern.Action.AddListener(args => {
                            if (pbMesh != null)
                            {
                                SetUnWrapSettings(pbMesh, AutoUnwrapSettings.tile);
                            }
                        });

                        lstMenuItems.Add(TilePattern);
                    }
                }
                
                if (m_renderer != null && m_renderer.gameObject != null && m_rte != null && m_rte.Selection != null && m_rte.Selection.gameObjects != null && m_rte.Selection.gameObjects.Count() == 1 && IsRendererSelected())
                {
                    PBMesh pbMesh = m_renderer.GetComponent<PBMesh>();
                    if (pbMesh != null)
                    {
                        MenuItemInfo FitPattern = new MenuItemInfo()
                        {
                            Path = "Texture/Fit Texture"
                        };

                        FitPattern.Action = new MenuItemEvent();
                        FitPattern.Action.AddListener(args => {
                            if (pbMesh != null)
                            {
                                SetUnWrapSettings(pbMesh, AutoUnwrapSettings.fit);
                            }
                        });

                        lstMenuItems.Add(FitPattern);
                    }
                }

                if (m_renderer != null && m_renderer.gameObject != null && m_rte != null && m_rte.Selection != null && m_rte.Selection.gameObjects != null && m_rte.Selection.gameObjects.Count() == 1 && IsRendererSelected())
                {
                    PBMesh pbMesh = m_renderer.GetComponent<PBMesh>();

                    if (pbMesh != null)
                    {
                        MenuItemInfo StretchPattern = new MenuItemInfo()
                        {
                            Path = "Texture/Stretch Texture"
                        };

                        StretchPattern.Action = new MenuItemEvent();
                        StretchPattern.Action.AddListener(args => {
                            if (pbMesh != null)
                            {
                                SetUnWrapSettings(pbMesh, AutoUnwrapSettings.stretch);
                            }
                        });

                        lstMenuItems.Add(StretchPattern);
                    }
                }

                // Opens a 400 by 200 AutoUI dialog bound to a new AdjustTexture. Its constructor
                // sets the mesh the sliders will change.
                if (m_renderer != null && m_renderer.gameObject != null && m_rte != null && m_rte.Selection != null && m_rte.Selection.gameObjects != null && m_rte.Selection.gameObjects.Count() == 1 && IsRendererSelected())
                {
                    PBMesh pbMesh = m_renderer.GetComponent<PBMesh>();

                    if (pbMesh != null)
                    {
                        MenuItemInfo AdjustTexture = new MenuItemInfo()
                        {
                            Path = "Texture/Texture Scale and Rotation..."
                        };

                        AdjustTexture.Action = new MenuItemEvent();
                        AdjustTexture.Action.AddListener(args =>
                        {
                            if (pbMesh != null)
                            {
                                var autoUi = new AutoUI();
                                autoUi.CreateDialog(400, 200, false, new AdjustTexture(pbMesh), "Adjust Object Texture Scale and Rotation");
                            }
                        });

                        lstMenuItems.Add(AdjustTexture);
                    }
                }

                // Check Object UV appears only for a single selection treated as a building: the
                // active object's name contains "_building" or "roof", or its parent's name
                // contains "_building".
                if (m_renderer != null && m_renderer.gameObject != null && m_rte != null && m_rte.Selection != null && m_rte.Selection.gameObjects != null && m_rte.Selection.gameObjects.Count() == 1 && m_rte.Selection.activeGameObject != null && IsRendererSelected())
                {
                    GameObject go = m_rte.Selection.activeGameObject;
                    bool isBuilding = false;
                    if (go != null)
                    {
                        if (go.name != null)
                        {
                            if (go.name.ToLower().Contains("_building") || go.name.ToLower().Contains("roof"))
                            {
                                isBuilding = true;
                            }
                        }

                        if (go.transform != null && go.transform.parent != null && go.transform.parent.name != null)
                        {
                            if (go.transform.parent.name.ToLower().Contains("_building") || go.name.ToLower().Contains("roof"))
                            {
                                isBuilding = true;
                            }
                        }
                    }

                    if (isBuilding)
                    {
                        MenuItemInfo FixTexture = new MenuItemInfo()
                        {
                            Path = "Check Object UV"
                        };

                        FixTexture.Action = new MenuItemEvent();
                        FixTexture.Action.AddListener(args => {
                            // The action targets the first selected object at click time, not
                            // m_renderer, and does nothing if that object has no PBMesh.
                            if (m_rte.Selection.gameObjects[0] != null)
                            {
                                PBMesh pbMesh = m_rte.Selection.gameObjects[0].GetComponent<PBMesh>();
                                if (pbMesh != null)
                                {
                                    IRuntimeUndo undo = ((IRTE)IOC.Resolve<IRuntimeEditor>()).Undo;

                                    undo.BeginRecord();

                                    MeshState oldState = pbMesh.GetState(saveTriangles: true);

                                    // The result equals the mesh's current auto-unwrap scale; 1 is
                                    // only the starting value before it is read.
                                    float uvScale = 1f;
                                    float _getUVScale = uvScale;

                                    if (pbMesh != null)
                                    {
                                        _getUVScale = pbMesh.GetAutoUnwrapSettingsScale();
                                    }

                                    if (_getUVScale != uvScale)
                                    {
                                        uvScale = _getUVScale;
                                    }

                                    // The missing UVs are generated between the two state
                                    // captures, so a single undo reverts all of them.
                                    DesktopCADImporter.CreateMissingRoofUVs(m_rte.Selection.gameObjects[0], uvScale, true, false);

                                    MeshState newState = pbMesh.GetState(saveTriangles: true);
                                    undo.CreateRecord((record) =>
                                    {
                                        pbMesh.SetState(newState);
                                        return true;
                                    }, (record) =>
                                    {
                                        pbMesh.SetState(oldState);
                                        return true;
                                    });

                                    undo.EndRecord();
                                }
                            }
                        });

                        lstMenuItems.Add(FixTexture);
                    }
                }
            }

            #region Group/Ungroup

            // Grouping items need more than one selected object, the hit renderer or one of its
            // ancestors among them, and a resolved grouping model. Each item also has a validation
            // listener the menu can use to disable it.
            if (m_groupingUtils != null && m_renderer != null && IsRendererSelected() && m_renderer.gameObject != null &&
                 m_rte != null && m_rte.Selection != null && m_rte.Selection.gameObjects != null && m_rte.Selection.gameObjects.Count() > 1 &&
                 m_rte.Selection.activeGameObject != null)
            {
                MenuItemInfo groupItemInfo = new MenuItemInfo()
                {
                    Path = "Grouping/Group"
                };
                groupItemInfo.Action = new MenuItemEvent();
                groupItemInfo.Validate = new MenuItemValidationEvent();

                groupItemInfo.Action.AddListener(GroupContextMenuCmd);
                groupItemInfo.Validate.AddListener(GroupValidateContextMenuCmd);
                lstMenuItems.Add(groupItemInfo);

                // Shares the Group item's action and validation listeners.
                MenuItemInfo addToRootItem = new MenuItemInfo()
                {
                    Path = "Grouping/Group (Add to Root)",
                    Command = "Local"
                };
                addToRootItem.Action = new MenuItemEvent();
                addToRootItem.Validate = new MenuItemValidationEvent();

                addToRootItem.Action.AddListener(GroupContextMenuCmd);
                addToRootItem.Validate.AddListener(GroupValidateContextMenuCmd);
                lstMenuItems.Add(addToRootItem);

                MenuItemInfo ungroupItemInfo = new MenuItemInfo()
                {
                    Path = "Grouping/Ungroup",
                };
                ungroupItemInfo.Action = new MenuItemEvent();
                ungroupItemInfo.Validate = new MenuItemValidationEvent();

                ungroupItemInfo.Action.AddListener(UngroupContextMenuCmd);
                ungroupItemInfo.Validate.AddListener(UngroupValidateContextMenuCmd);
                lstMenuItems.Add(ungroupItemInfo);

                MenuItemInfo mergeItemInfo = new MenuItemInfo()
                {
                    Path = "Grouping/Merge",
                };
                mergeItemInfo.Action = new MenuItemEvent();
                mergeItemInfo.Validate = new MenuItemValidationEvent();

                mergeItemInfo.Action.AddListener(MergeContextMenuCmd);
                mergeItemInfo.Validate.AddListener(MergeValidateContextMenuCmd);
                lstMenuItems.Add(mergeItemInfo);

                MenuItemInfo separateItemInfo = new MenuItemInfo()
                {
                    Path = "Grouping/Separate",
                };
                separateItemInfo.Action = new MenuItemEvent();
                separateItemInfo.Validate = new MenuItemValidationEvent();

                separateItemInfo.Action.AddListener(SeparateContextMenuCmd);
                separateItemInfo.Validate.AddListener(SeparateValidateContextMenuCmd);
                lstMenuItems.Add(separateItemInfo);

            }

            #endregion

            // Items appear in the order they were added to the list.
            m_contextMenu.Open(lstMenuItems.ToArray());
        }

        /// <summary>
        /// Walks from the renderer's transform up through its parents and stops at the first
        /// selected one. For example, a renderer on child "Wall" of a selected "House" counts as
        /// selected.
        /// </summary>
        private bool IsRendererSelected()
        {
            bool isSelected = false;
            for (Transform t = m_renderer.gameObject.transform; t != null; t = t.parent)
            {
                if (m_rte.Selection.IsSelected(t.gameObject))
                {
                    isSelected = true;
                    break;
                }
            }
            return isSelected;
        }



        /// <summary>
        /// Builds a new array on every read, and an empty one when the selection has no game
        /// objects. Each validator below reads it twice.
        /// </summary>
        protected GameObject[] SelectedGameObjects
        {
            get
            {
                IRTE rte = IOC.Resolve<IRTE>();
                if (rte.Selection.gameObjects == null)
                {
                    return new GameObject[0];
                }
                return rte.Selection.gameObjects.Select(item => item.gameObject).ToArray();
            }
        }
        /// <summary>
        /// Validators only clear IsValid; when the check passes the value is left untouched.
        /// </summary>
        protected virtual void GroupValidateContextMenuCmd(MenuItemValidationArgs args)
        {
            if (SelectedGameObjects.Length == 0 ||
                !m_groupingUtils.CanGroup(SelectedGameObjects))
            {
                args.IsValid = false;
            }
        }
        /// <summary>
        /// The selection is copied before the prompt opens, so the objects grouped are the ones
        /// selected when the command ran, even if the selection changes while the prompt is shown.
        /// Cancel does nothing.
        /// </summary>
        protected virtual void GroupContextMenuCmd(string arg)
        {
            GameObject[] gameObjects = SelectedGameObjects;

            IWindowManager wm = IOC.Resolve<IWindowManager>();
            wm.Prompt("Enter Group Name", "Group", (sender, args) =>
            {
                string groupName = args.Text;

                m_groupingUtils.GroupAndRecord(gameObjects, groupName, false);

            }, (sender, args) =>
            {

            }, "OK", "Cancel");
        }


        protected virtual void UngroupValidateContextMenuCmd(MenuItemValidationArgs args)
        {
            if (SelectedGameObjects.Length == 0 ||
                !m_groupingUtils.CanUngroup(SelectedGameObjects))
            {
                args.IsValid = false;
            }
        }
        /// <summary>
        /// Ungroups the current selection through the grouping model.
        /// </summary>
        protected virtual void UngroupContextMenuCmd(string arg)
        {
            GameObject[] gameObjects = SelectedGameObjects;
            m_groupingUtils.UngroupAndRecord(gameObjects);
        }


        protected virtual void MergeValidateContextMenuCmd(MenuItemValidationArgs args)
        {
            if (SelectedGameObjects.Length == 0 ||
               !m_groupingUtils.CanMerge(SelectedGameObjects))
            {
                args.IsValid = false;
            }
        }
        /// <summary>
        /// An arg of "Optimize" selects the optimized merge; any other arg, null included, selects
        /// the plain merge. An empty selection does nothing.
        /// </summary>
        protected virtual void MergeContextMenuCmd(string arg)
        {
            GameObject[] gameObjects = SelectedGameObjects;
            if (gameObjects != null && gameObjects.Length >= 1)
            {
                if (arg == "Optimize")
                {
                    m_groupingUtils.MergeOptimizedAndRecord(gameObjects);
                }
                else
                {
                    m_groupingUtils.MergeAndRecord(gameObjects);
                }
            }
        }



        protected virtual void SeparateValidateContextMenuCmd(MenuItemValidationArgs args)
        {
            if (SelectedGameObjects.Length == 0 ||
                !m_groupingUtils.CanSeparate(SelectedGameObjects))
            {
                args.IsValid = false;
            }
        }
        /// <summary>
        /// Separates the current selection through the grouping model.
        /// </summary>
        protected virtual void SeparateContextMenuCmd(string arg)
        {
            GameObject[] gameObjects = SelectedGameObjects;
            m_groupingUtils.SeparateAndRecord(gameObjects);
        }




        /// <summary>
        /// Target object for the AutoUI dialog. The constructor stores the mesh in a static field
        /// that both slider targets and the static BuildUI share, so the most recently constructed
        /// instance decides which mesh every slider changes.
        /// </summary>
        public class AdjustTexture
        {
            static PBMesh m_pbMesh;
            public AdjustTexture(PBMesh pbMesh)
            {
                m_pbMesh = pbMesh;
            }

            /// <summary>
            /// Each change of Value applies one fixed scale step rather than an absolute scale. An
            /// increase sends -0.1 and a decrease sends +0.1, whatever the size of the change. For
            /// example, a jump from 0 to 3 is a single -0.1 step. Setting the same value does
            /// nothing, and each step is its own undo record.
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
                            float scale = -0.1f;
                            if (value < m_value)
                            {
                                scale = 0.1f;
                            }
                            m_value = value;

                            if (m_pbMesh != null)
                            {
                                SetUnWrapSettingsScale(m_pbMesh, scale, scale);
                            }

                            Debug.Log(value);
                        }
                    }
                }
            }

            /// <summary>
            /// Works like the scale target with a fixed 5 step. An increase sends +5 and a decrease
            /// sends -5, once per change.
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
                            float rot = 5f;
                            if (value < m_value)
                            {
                                rot = -5f;
                            }
                            m_value = value;

                            if (m_pbMesh != null)
                            {
                                SetUnWrapSettingsRotation(m_pbMesh, rot);
                            }

                            Debug.Log(value);
                        }
                    }
                }
            }

            /// <summary>
            /// Lays out a vertical group with two rows, each holding a RangeIntEditor bound to a
            /// fresh target's Value property, and an information label. Begin and End layout calls
            /// must stay paired.
            /// </summary>
            [Procedural(null)]
            public static void BuildUI(AutoUI autoUI)
            {
                var (vlg, vle) = autoUI.BeginVerticalLayout();
                {
                    vlg.childForceExpandHeight = false;
                    vlg.padding = new RectOffset(5, 5, 5, 5);
                    
                    var (hlg, hle) = autoUI.BeginHorizontalLayout();
                    { 
                        hlg.childForceExpandHeight = false;

                        var (editor, layoutElement) = autoUI.Control<RangeIntEditor>(useProperties: false, literalToExpand: false);
                        layoutElement.flexibleHeight = 0;

                        // Starting at 0 matches the default backing value, so this initializer
                        // triggers no scale change.
                        var m_RangeIntScaleEditorRtgetObject = new RangeIntScaleEditorTarget { Value = 0 };

                        // Value and range are set before Init binds the editor to the target,
                        // which gives a -15 to 15 scale slider.
                        editor.SetValue(0);
                        editor.Min = -15;
                        editor.Max = 15;
                        editor.Init(m_RangeIntScaleEditorRtgetObject, Strong.MemberInfo<RangeIntScaleEditorTarget, int>(x => x.Value), "Scale Texture", useDevotedWindow: true);
                         
                        autoUI.EndHorizontalLayout();
                    }

                    var (hlg1, hle1) = autoUI.BeginHorizontalLayout();
                    { 
                        hlg1.childForceExpandHeight = false;

                        var (editor, layoutElement) = autoUI.Control<RangeIntEditor>(useProperties: false, literalToExpand: false);
                        layoutElement.flexibleHeight = 0;

                        var m_RangeIntRotateEditorRtgetObject = new RangeIntRotateEditorTarget { Value = 0 };

                        editor.SetValue(0);
                        // Range of the rotation slider.
                        editor.Min = -18;
                        editor.Max = 18;
                        editor.Init(m_RangeIntRotateEditorRtgetObject, Strong.MemberInfo<RangeIntRotateEditorTarget, int>(x => x.Value), "Rotate Texture", useDevotedWindow: true);

                        autoUI.EndHorizontalLayout();
                    }

                    var (label, labelLayoutElement) = autoUI.Label(true, false);
                    {
                        // Excluded from the vertical layout so the label can be placed by hand
                        // below the two slider rows.
                        labelLayoutElement.ignoreLayout = true;
                        
                        label.rectTransform.TopLeft(new Vector2(0, -50), new Vector2(400, 125));
                        label.text = "This tool adjusts texture scale and rotation on all faces of the object.\n" +
                            "To adjust texture of a single face of the object,\n" +
                            "use the Advanced Mode Builder Tools.";
                    }



                    autoUI.EndVerticalLayout();
                }
            }

            /// <summary>
            /// Closing only logs a message. Changes already made stay applied, each as its own undo
            /// record.
            /// </summary>
            [DialogCancelAction("Close")]
            public void OnClose()
            {
                Debug.Log("Close");
            }
        }

    }
}
