/*
 * Turns the content browser view into a texture picker that can also apply what is picked. It
 * registers itself in IOC as fallback for both the select-and-apply-texture dialog and the generic
 * object-select dialog, and on Start it takes over the parent Dialog's buttons. On OK it holds the
 * dialog open unless None is chosen, loads the item in a coroutine, and then does one of three
 * things. It stores the item as SelectedObject, sets it as the Renderer slot's main texture with
 * undo, or, for ProBuilder meshes, finds or creates a palette material and applies it through the
 * ProBuilder tool. Each path finishes by calling Close on the parent dialog itself.
 */
using System.Collections;
using Battlehub.RTCommon;
using Battlehub.RTBuilder;
using Battlehub.RTEditor;
using Battlehub.RTSL.Interface;
using Battlehub.UIControls;
using Battlehub.UIControls.Dialogs;

using UnityEngine;
using Battlehub.ProBuilderIntegration;

namespace VALRARIX
{
    public class SelectTextureDialog : ExploreContentView, ISelectAndApplyTextureDialog, ISelectObjectDialog
    {
        private Dialog m_parentDialog;
        protected override string SettingsKey { get { return "VALRARIX.SelectTextureDialog"; } }
        /// <summary>
        /// Only these extensions are listed, and the readonly override stops the user from changing
        /// the pattern.
        /// </summary>
        protected override string SearchPattern { get { return "*.png|*.jpg|*.pli"; } }
        protected override bool IsSearchPatternReadonly { get { return true; } }
        public Renderer Renderer { get; set; }
        public int MaterialIndex { get; set; }
        /// <summary>
        /// The setter ignores its value, so this dialog selects Texture2D whatever
        /// ISelectObjectDialog callers request.
        /// </summary>
        public System.Type ObjectType { get { return typeof(Texture2D); } set { } }
        /// <summary>
        /// Shows the None entry, which OnOk treats as clearing the texture or as selecting nothing.
        /// </summary>
        protected override bool IsNoneVisible { get { return true; } }
        public bool IsNoneSelected { get; private set; }
        public Object SelectedObject { get; private set; }
        protected override void Register() 
        {
            // Both interfaces resolve to this same instance, and Unregister removes both.
            IOC.RegisterFallback<ISelectAndApplyTextureDialog>(this);
            IOC.RegisterFallback<ISelectObjectDialog>(this);
        }

        protected override void Unregister()
        {
            IOC.UnregisterFallback<ISelectAndApplyTextureDialog>(this);
            IOC.UnregisterFallback<ISelectObjectDialog>(this);
        }

        protected override void Start()
        {
            base.Start();
           
            // Assumes the view sits under a Dialog; without one, m_parentDialog is null and the
            // next line throws.
            m_parentDialog = GetComponentInParent<Dialog>();
            m_parentDialog.Ok += OnOk;
            m_parentDialog.OkText = "Select";
            m_parentDialog.IsOkVisible = true;
            m_parentDialog.CancelText = "Cancel";
            m_parentDialog.IsCancelVisible = true;
        }

        protected override void OnItemDoubleClick(object sender, ItemArgs e)
        {
            base.OnItemDoubleClick(sender, e);
            m_parentDialog.Close(true, closeDialog: true);
        }

        private void OnOk(Dialog sender, DialogCancelArgs args)
        {
            // With no active content there is nothing to select, so the dialog stays open.
            if (DockPanel.RootRegion == null || DockPanel.RootRegion.ActiveContent == null)
            {
                args.Cancel = true;
                return;
            }

            ContentView contentView = DockPanel.RootRegion.ActiveContent.GetComponent<ContentView>();
            if (contentView.SelectedItem == null)
            {
                args.Cancel = true;
                return;
            }

            // Cancelled by default because loading is asynchronous: the coroutines close the
            // dialog once they finish. Only the None branches below let the OK close go through.
            args.Cancel = true;
            ContentItem selectedContentItem = contentView.SelectedItem;

            if (Renderer != null)
            {
                //for probuilder mesh
                IMaterialPaletteManager paletteManager = IOC.Resolve<IMaterialPaletteManager>();
                IProBuilderTool probuilderTool = IOC.Resolve<IProBuilderTool>();

                // The ProBuilder path is taken only when the palette manager, the tool and a
                // PBMesh on the renderer are all present. Otherwise the plain material path below
                // is used.
                if (paletteManager != null && probuilderTool != null && Renderer.GetComponent<PBMesh>() != null)
                {
                    // None on a ProBuilder mesh passes a null texture to the palette logic.
                    if (selectedContentItem == ContentItem.None)
                    {
                        args.Cancel = false;
                        Editor.StartCoroutine(CoApplyTexture(probuilderTool, null));
                        return;
                    }
                    Editor.StartCoroutine(CoLoadAndApplyTexture(probuilderTool, selectedContentItem));
                    return;
                }
   
                if (selectedContentItem == ContentItem.None)
                {
                    args.Cancel = false;
                    // None on a plain renderer clears that material slot's main texture, recorded
                    // for undo.
                    ApplyTexture(Renderer, MaterialIndex, null);
                    return;
                }

                Editor.StartCoroutine(CoLoadAndApplyTexture(selectedContentItem));
                return;
            }

            // Without a Renderer the dialog only selects. None sets IsNoneSelected and leaves
            // SelectedObject null.
            if (selectedContentItem == ContentItem.None)
            {
                args.Cancel = false;
                IsNoneSelected = true;
                SelectedObject = null;
                return;
            }

            Editor.StartCoroutine(CoLoadTexture(selectedContentItem));
        }

        private IEnumerator CoLoadTexture(ContentItem contentItem)
        {
            IContentManager contentManager = IOC.Resolve<IContentManager>();

            // IsBusy is reset right after the load and before the error check, so a failed load
            // does not leave the editor marked busy.
            Editor.IsBusy = true;
            ProjectAsyncOperation<Object> ao = contentManager.Load(contentItem);
            yield return ao;
            Editor.IsBusy = false;

            if(ao.HasError)
            {
                IWindowManager wnd = IOC.Resolve<IWindowManager>();
                // On error the dialog stays open, because OnOk already cancelled the close.
                wnd.MessageBox("Unable to load object", ao.Error.ToString());
                yield break;
            }
            
            SelectedObject = ao.Result;
            m_parentDialog.Close(true, closeDialog: false);
        }

        private IEnumerator CoLoadAndApplyTexture(ContentItem contentItem)
        {
            IContentManager contentManager = IOC.Resolve<IContentManager>();

            Editor.IsBusy = true;
            ProjectAsyncOperation<Object> ao = contentManager.Load(contentItem);
            yield return ao;
            Editor.IsBusy = false;

            if (ao.HasError)
            {
                IWindowManager wnd = IOC.Resolve<IWindowManager>();
                wnd.MessageBox("Unable to load object", ao.Error.ToString());
                yield break;
            }

            IRTE editor = IOC.Resolve<IRTE>();
            // The cast requires the loaded object to be a Texture2D. Any other type throws
            // InvalidCastException here.
            ApplyTexture(Renderer, MaterialIndex, (Texture2D)ao.Result);
            m_parentDialog.Close(true, closeDialog: false);
        }

        private IEnumerator CoLoadAndApplyTexture(IProBuilderTool probuilderTool, ContentItem contentItem)
        {
            IContentManager contentManager = IOC.Resolve<IContentManager>();

            Editor.IsBusy = true;
            ProjectAsyncOperation<Object> ao = contentManager.Load(contentItem);
            yield return ao;
            Editor.IsBusy = false;

            if (ao.HasError)
            {
                IWindowManager wnd = IOC.Resolve<IWindowManager>();
                wnd.MessageBox("Unable to load object", ao.Error.ToString());
                yield break;
            }
            
            Texture2D texture = (Texture2D)ao.Result;

            IMaterialPaletteManager paletteManager = IOC.Resolve<IMaterialPaletteManager>();
            if(paletteManager != null)
            {
                // Palette materials are looked up only once the palette reports ready. With no
                // palette manager, nothing is applied.
                yield return new WaitUntil(() => paletteManager.IsReady);

                ApplyTexture(probuilderTool, paletteManager, texture);
            }
        }

        private IEnumerator CoApplyTexture(IProBuilderTool probuilderTool, Texture2D texture)
        {
            IMaterialPaletteManager paletteManager = IOC.Resolve<IMaterialPaletteManager>();
            if (paletteManager != null)
            {
                yield return new WaitUntil(() => paletteManager.IsReady);

                ApplyTexture(probuilderTool, paletteManager, texture);
            }
        }

        private void ApplyTexture(IProBuilderTool  probuilderTool, IMaterialPaletteManager paletteManager, Texture2D texture)
        {
            // Reuses a palette material that already carries this texture. A new material is built
            // only when none is found.
            Material material = paletteManager.Palette.GetMaterialWithTexture(texture);
           
            if (material != null)
            {
                // A material that is not yet in the palette is added first. Applying it and
                // closing then happen in OnMaterialAdded when the manager raises MaterialAdded.
                if (!paletteManager.Palette.Materials.Contains(material))
                {
                    paletteManager.MaterialAdded += OnMaterialAdded;
                    paletteManager.AddMaterial(material, false);
                }
                else
                {
                    probuilderTool.ApplyMaterial(material, MaterialIndex);
                    SelectedObject = material;
                    m_parentDialog.Close(true, closeDialog: false);
                }
            }
            else
            {
                // The new material is a copy of the built-in default, so the default asset itself
                // stays unchanged. It takes the texture as its main texture and the texture's name
                // as its own name.
                material = Object.Instantiate(PBBuiltinMaterials.DefaultMaterial);
                material.MainTexture(texture);
                material.name = texture.name;

                paletteManager.MaterialAdded += OnMaterialAdded;
                paletteManager.AddMaterial(material, false);
            }
        }

        private void OnMaterialAdded(Material material)
        {
            IMaterialPaletteManager paletteManager = IOC.Resolve<IMaterialPaletteManager>();
            if(paletteManager != null)
            {
                // Unsubscribes on the first event, so one pick applies exactly one material. The
                // handler then applies it to MaterialIndex through the ProBuilder tool resolved
                // from IOC and closes.
                paletteManager.MaterialAdded -= OnMaterialAdded;
            }
            IOC.Resolve<IProBuilderTool>().ApplyMaterial(material, MaterialIndex);
            SelectedObject = material;
            m_parentDialog.Close(true, closeDialog: false);
        }

        private void ApplyTexture(Renderer renderer, int materialIndex, Texture2D texture)
        {
            // The color and texture changes below are grouped into one undo record.
            Editor.Undo.BeginRecord();

            IProject project = IOC.Resolve<IProject>();
            Material[] sharedMaterials = renderer.sharedMaterials;
            // A non-null asset item means the slot holds a project material. A materialIndex
            // outside the array throws IndexOutOfRangeException.
            if (project.ToAssetItem(sharedMaterials[materialIndex]) != null)
            {
                //If material is a shared material we need to create new material 
                sharedMaterials[materialIndex] = (Material)Object.Instantiate(sharedMaterials[materialIndex]);
            }
            // Writing the array back is needed because Unity's sharedMaterials getter returns a
            // copy, so the copied material would otherwise never reach the renderer.
            renderer.sharedMaterials = sharedMaterials;

            // The accessor targets the material at materialIndex on the renderer's GameObject and
            // gives undo a property it can record.
            MaterialAcessor accessor = new MaterialAcessor(renderer.gameObject, materialIndex);
            var textureProperty = Battlehub.Utils.Strong.PropertyInfo((MaterialAcessor x) => x.mainTexture);
            var colorProperty = Battlehub.Utils.Strong.PropertyInfo((MaterialAcessor x) => x.color);

            Editor.Undo.BeginRecordValue(accessor.material, accessor, colorProperty);
            // A white color leaves the new texture untinted. It is recorded separately from the
            // texture change.
            accessor.color = Color.white;
            Editor.Undo.EndRecordValue(accessor.material, accessor, colorProperty);

            Editor.Undo.BeginRecordValue(accessor.material, accessor, textureProperty);
            accessor.mainTexture = texture;
            Editor.Undo.EndRecordValue(accessor.material, accessor, textureProperty);

            Editor.Undo.EndRecord();
        }
    }
}
