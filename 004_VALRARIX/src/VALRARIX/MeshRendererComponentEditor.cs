/*
 * Inspector editor for mesh renderers with a button that gives each selected renderer fresh copies
 * of its shared materials, recorded for undo. BuildEditor checks whether any selected renderer
 * uses a material that is a project asset. If so, the button reads "Edit Materials" and no
 * materials-array editor is built. Otherwise the button reads "Duplicate Materials" and a
 * MaterialsArrayEditor instance is added. The button's parent row is shown only while the
 * component is expanded. Every other property except the enabled one goes through the base
 * property builder.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;
using Battlehub.UIControls;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace VALRARIX
{
    public class MeshRendererComponentEditor : ComponentEditor
    {
        /// <summary>
        /// Prefab instantiated for the Material[] property when no project-asset material is
        /// selected.
        /// </summary>
        [SerializeField]
        private MaterialsArrayEditor m_materialsArrayEditor = null;
        [SerializeField]
        private Button m_duplicateButton = null;

        protected override void Awake()
        {
            base.Awake();
            // Added in Awake and removed in OnDestroy, so the pairing must stay symmetrical.
            m_duplicateButton.AddListener(btn => btn.onClick, OnDuplicateClick);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            m_duplicateButton.RemoveListener(btn => btn.onClick, OnDuplicateClick);
        }

        private void OnDuplicateClick()
        {
            IRuntimeUndo undo = IOC.Resolve<IRuntimeEditor>().Undo;

            Component[] comps = Components;
            // Old and new material arrays, indexed like Components and captured by the undo
            // closures below.
            Material[][] materials = new Material[comps.Length][];
            Material[][] newMaterials = new Material[comps.Length][];
            for (int i = 0; i < comps.Length; ++i)
            {
                Renderer renderer = (Renderer)comps[i];
                // A destroyed renderer compares equal to null in Unity, so its entries stay null
                // and are skipped.
                if(renderer == null)
                {
                    continue;
                }
                Material[] rendererMaterials = renderer.sharedMaterials;
                Material[] newRendererMaterials = new Material[rendererMaterials.Length];

                for (int j = 0; j < newRendererMaterials.Length; ++j)
                {
                    if (rendererMaterials[j] != null)
                    {
                        // Each non-null slot gets a new Material built from the original and given
                        // the same name. Null slots stay null in the copy.
                        newRendererMaterials[j] = new Material(rendererMaterials[j]);
                        newRendererMaterials[j].name = rendererMaterials[j].name;
                    }
                }

                // The copies are applied at once; the undo records below only describe how to
                // switch between the two states.
                renderer.sharedMaterials = newRendererMaterials;

                materials[i] = rendererMaterials;
                newMaterials[i] = newRendererMaterials;
            }
            // After duplication the renderers hold non-asset copies, so the rebuilt inspector
            // shows the materials-array editor.
            BuildEditor();

            undo.BeginRecord();
            // One record per renderer: redo assigns the copies and undo assigns the originals, and
            // each then rebuilds the inspector.
            for (int i = 0; i < comps.Length; ++i)
            {
                Renderer renderer = (Renderer)comps[i];
                if (renderer == null)
                {
                    continue;
                }
                GameObject go = renderer.gameObject;
                // A C# for-loop variable is shared by all iterations, so without this copy every
                // closure would read the final value, comps.Length.
                int index = i;
                undo.CreateRecord(record =>
                {
                    // The renderer is looked up again from its GameObject when the record runs; if
                    // it is gone, only the rebuild happens.
                    MeshRenderer meshRenderer = go.GetComponent<MeshRenderer>();
                    if (meshRenderer != null)
                    {
                        meshRenderer.sharedMaterials = newMaterials[index];
                    }
                    BuildEditor();
                    return true;
                }, record =>
                {
                    MeshRenderer meshRenderer = go.GetComponent<MeshRenderer>();
                    if (meshRenderer != null)
                    {
                        meshRenderer.sharedMaterials = materials[index];
                    }
                    BuildEditor();
                    return true;
                },
                null, null);
            }
            undo.EndRecord();
        }

        public override void BuildEditor()
        {
            base.BuildEditor();

            if (m_duplicateButton != null)
            {
                // The button's parent is toggled, so the whole button row hides with the component
                // body.
                m_duplicateButton.transform.parent.gameObject.SetActive(IsComponentExpanded);
            }
        }

        protected override void BuildEditor(IComponentDescriptor componentDescriptor, PropertyDescriptor[] descriptors)
        {
            DestroyEditor();

            TryCreateGizmos(componentDescriptor);

            bool isAsset = false;
            foreach (Component comp in Components)
            {
                // Here every component is cast to MeshRenderer.
                Material[] rendererMaterials = ((MeshRenderer)comp).sharedMaterials;
                IProject project = IOC.Resolve<IProject>();

                foreach (Material mat in rendererMaterials)
                {
                    // A non-null asset item means the material belongs to the project. One such
                    // material anywhere in the selection sets isAsset and ends both loops.
                    if (project.ToAssetItem(mat) != null)
                    {
                        isAsset = true;
                        break;
                    }
                }

                if (isAsset)
                {
                    break;
                }
            }

            if (m_duplicateButton != null)
            {
                TextMeshProUGUI duplicateText = m_duplicateButton.GetComponentInChildren<TextMeshProUGUI>();
                if (duplicateText != null)
                {
                    duplicateText.text = isAsset ? "Edit Materials" : "Duplicate Materials";
                }
            }

            for (int i = 0; i < descriptors.Length; ++i)
            {
                PropertyDescriptor descriptor = descriptors[i];
                // The enabled property gets no row from this loop.
                if (descriptor.MemberInfo == EnabledProperty)
                {
                    continue;
                }

                // With a project-asset material the array gets no editor at all; otherwise the
                // custom array editor replaces the default one.
                if (descriptor.MemberType == typeof(Material[]) && m_materialsArrayEditor != null)
                {
                    if(!isAsset)
                    {
                        PropertyEditor editor = Instantiate(m_materialsArrayEditor);
                        editor.transform.SetParent(EditorsPanel, false);
                        InitEditor(editor, descriptor);
                    }
                    continue;
                }

                BuildPropertyEditor(descriptor);
            }
        }

        protected override void OnExpanded(bool expanded)
        {
            base.OnExpanded(expanded);

            if (m_duplicateButton != null)
            {
                // Keeps the button row in step with expand and collapse, as BuildEditor does.
                m_duplicateButton.transform.parent.gameObject.SetActive(IsComponentExpanded);
            }
        }
    }
}
