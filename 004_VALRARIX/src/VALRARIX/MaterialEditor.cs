/*
 * Inspector editor for one slot of a renderer's materials list: a toggle opens a panel of
 * sub-editors for chosen shader properties. Expanding reads the current value and calls
 * BuildEditor; collapsing destroys the panel's children. BuildEditor builds sub-editors only when
 * every target uses the same shader and that shader is the render pipeline's default under the
 * Lightweight pipeline. In that case it makes descriptors for a fixed list of seven properties and
 * creates a range, options or mapped editor for each one. Targets must be
 * INamedListElementAccessor instances, as MaterialsArrayEditor creates. If a drag-drop hovers over
 * the editor for half a second, the panel expands.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTSL.Interface;
using Battlehub.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Battlehub.RTSL;
using static VALRARIX.MaterialsArrayEditor;

namespace VALRARIX
{
    public class MaterialEditor : PropertyEditor<Material>, IPointerEnterHandler, IPointerExitHandler
    {
        /// <summary>
        /// Parent of the sub-editors; BuildEditor and collapsing clear its children.
        /// </summary>
        [SerializeField]
        private Transform Panel = null;
        [SerializeField]
        private Toggle Expander = null;

        /// <summary>
        /// Prefab used for shader properties whose type is Range.
        /// </summary>
        [SerializeField]
        private RangeEditor RangeEditor = null;
        /// <summary>
        /// Prefab used for properties listed in BuildEditor's option dictionary.
        /// </summary>
        [SerializeField]
        private OptionsEditorFloat OptionsEditor = null;

        /// <summary>
        /// Applied in InitOverride by switching the toggle on. Setting isOn fires onValueChanged,
        /// which runs OnExpanded.
        /// </summary>
        [SerializeField]
        public bool StartExpanded = false;

        private IEditorsMap m_editorsMap;

        /// <summary>
        /// The pending auto-expand coroutine, kept so that pointer exit or destroy can stop it.
        /// </summary>
        private IEnumerator m_coExpand;

        protected override void AwakeOverride()
        {
            base.AwakeOverride();

            m_editorsMap = IOC.Resolve<IEditorsMap>();

            Expander.onValueChanged.AddListener(OnExpanded);
        }

        protected override void OnDestroyOverride()
        {
            base.OnDestroyOverride();
            if (Expander != null)
            {
                Expander.onValueChanged.RemoveListener(OnExpanded);
            }

            if (m_coExpand != null)
            {
                StopCoroutine(m_coExpand);
                m_coExpand = null;
            }
        }
        protected override void SetIndent(float indent)
        {
            // Only the expander's left offset takes the indent; its bottom offset is kept.
            RectTransform expanderRT = Expander.GetComponent<RectTransform>();
            if (expanderRT != null)
            {
                expanderRT.offsetMin = new Vector2(indent, expanderRT.offsetMin.y);
            }
        }

        protected override void InitOverride(object[] targets, object[] accessors, MemberInfo memberInfo, Action<object, object> eraseTargetCallback, string label = null)
        {
            base.InitOverride(targets, accessors, memberInfo, eraseTargetCallback, label);

            if (StartExpanded)
            {
                Expander.isOn = true;
            }
        }

        private void OnExpanded(bool isExpanded)
        {
            Panel.gameObject.SetActive(isExpanded);
            // The value is read again on each toggle, so a material assigned since Init is picked
            // up. A null material leaves the panel open but empty.
            CurrentValue = GetValue();
            if (isExpanded && CurrentValue != null)
            {
                BuildEditor();
            }
            else
            {
                // Collapsing discards the sub-editors so the next expand rebuilds them from fresh
                // values.
                foreach (Transform fi in Panel)
                {
                    Destroy(fi.gameObject);
                }
            }
        }

        public void BuildEditor()
        {
            // Destroy is deferred to the end of the frame, so old children stay briefly beside the
            // new ones.
            foreach (Transform fi in Panel)
            {
                Destroy(fi.gameObject);
            }

            MaterialPropertyDescriptor[] propertyDescriptors = null;

            Dictionary<string, string[]> dict = new Dictionary<string, string[]>();
            Tuple<string, string>[] props = null;
            // Compares the shader across all targets. If two selected renderers use different
            // shaders in this slot, propertyDescriptors stays null and the editor destroys itself
            // further down.
            if (!HasMixedValues((target, accessor) =>
            {
                if (target != null)
                {
                    // Each target must be an INamedListElementAccessor; any other type throws
                    // InvalidCastException here.
                    Material material = (Material)((INamedListElementAccessor)target).Value;
                    if (material != null)
                    {
                        if (material.shader != null)
                        {
                            return material.shader;
                        }
                    }
                }
                return null;
            }, (s, s2) => object.Equals(s, s2)))
            {
                // Since the shaders match, the first target stands in for all of them.
                INamedListElementAccessor targetAccessor = Targets != null && Targets.Length > 0 ? (INamedListElementAccessor)Targets[0] : null;
                Material material = null;
                if (targetAccessor != null)
                {
                    material = (Material)targetAccessor.Value;
                }
                // Other shaders get an empty descriptor array: the panel stays empty but the
                // editor is kept.
                if (material != null && material.shader != null && material.shader.name == RenderPipelineInfo.DefaultShaderName)
                {
                    if(RenderPipelineInfo.Type == RPType.Lightweight)
                    {
                        var RPEditors = new List<MaterialPropertyDescriptor>();
                        // The order matters because props[i] is read later with the same index as
                        // propertyDescriptors. Each prop adds exactly one entry, possibly null, so
                        // the two arrays stay aligned.
                        props = new Tuple<string, string>[]
                        {
                        new Tuple<string,string>("_BaseColor", "Color"),
                        new Tuple<string, string>("_BaseMap", "Texture"),
                        new Tuple<string, string>("_Smoothness", "Smoothness"),
                        new Tuple<string, string>("_Metallic", "Metallic"),
                        new Tuple<string, string>("_Surface", "Surface"),
                        new Tuple<string, string>("_AlphaClip", "Alpha Clip"),
                        new Tuple<string, string>("_Cutoff", "Alpha Cutoff")
                        };

                        // Properties in this dictionary get a dropdown instead of a generic
                        // editor; each array lists the option labels in order.
                        dict.Add("_Surface", new string[] { "Opaque", "Transparent" });
                        dict.Add("_AlphaClip", new string[] { "Off", "On" });

                        foreach (Tuple<string, string> prop in props)
                        {
                            // Builds the descriptor from every target's material. A null result,
                            // when the shader lacks the property, is still added to keep the
                            // indexes aligned, and is skipped in the loop below.
                            MaterialPropertyDescriptor propertyDescriptor = CreatePropertyDescriptor(Targets.Cast<INamedListElementAccessor>().Select(a => a.Value).Cast<Material>().ToArray(), prop.Item1, prop.Item2);
                            RPEditors.Add(propertyDescriptor);
                        }

                        if (RPEditors.Count > 0)
                        {
                            propertyDescriptors = RPEditors.ToArray();
                        }
                    } 
                    else
                    {
                        propertyDescriptors = new MaterialPropertyDescriptor[0];
                    }
                }
                else
                {
                    propertyDescriptors = new MaterialPropertyDescriptor[0];
                }
            }

            // Null here only arises from the mixed-shader case above.
            if (propertyDescriptors == null)
            {
                Destroy(gameObject);
                return;
            }

            for (int i = 0; i < propertyDescriptors.Length; ++i)
            {
                MaterialPropertyDescriptor descriptor = propertyDescriptors[i];
                if (descriptor == null)
                {
                    continue;
                }
                PropertyEditor editor = null;
                PropertyInfo propertyInfo = descriptor.PropertyInfo;
                // The Range type is checked first, so a range property gets a slider bounded by
                // the shader's own limits even if it is also listed in the dictionary.
                if (descriptor.Type == Battlehub.RTSL.RTShaderPropertyType.Range)
                {
                    if (RangeEditor != null)
                    {
                        RangeEditor @as = Instantiate(RangeEditor);
                        @as.transform.SetParent(Panel, false);

                        RuntimeShaderInfo.RangeLimits limits = descriptor.Limits;
                        @as.Min = limits.Min;
                        @as.Max = limits.Max;

                        editor = @as;
                    }
                }
                else if (props != null && dict.ContainsKey(props[i].Item1) && OptionsEditor != null)
                {
                    OptionsEditorFloat oef = Instantiate(OptionsEditor);
                    oef.transform.SetParent(Panel, false);
                    oef.Options = dict[props[i].Item1].Select(o => new RangeOptions.Option(o)).ToArray();

                    editor = oef;
                }
                else if (m_editorsMap.IsPropertyEditorEnabled(propertyInfo.PropertyType))
                {
                    // Falls back to the prefab that the editors map registers for the property's
                    // type.
                    GameObject go = Instantiate(m_editorsMap.GetPropertyEditor(propertyInfo.PropertyType));
                    go.transform.SetParent(Panel, false);

                    if (go != null)
                    {
                        editor = go.GetComponent<PropertyEditor>();
                    }
                }

                // Properties with no matching editor are left out of the panel.
                if (editor == null)
                {
                    continue;
                }

                // The last delegate resolves IMaterialUtil and calls SetMaterialKeywords on every
                // target material of this descriptor.
                editor.Init(descriptor.Targets, descriptor.Accessors, propertyInfo, descriptor.EraseTargetCallback, descriptor.Label, null, descriptor.ValueChangedCallback, () => 
                {
                    IMaterialUtil materialUtil = IOC.Resolve<IMaterialUtil>();
                    foreach (Material material in descriptor.Targets)
                    {
                        materialUtil.SetMaterialKeywords(material);
                    }
                });
            }
        }

        /// <summary>
        /// Returns null when there are no materials, when the first is null, when its shader has no
        /// RuntimeShaderInfo, or when the shader has no property with this name. Only the first
        /// material's shader is inspected, which relies on BuildEditor's same-shader check. A null
        /// label falls back to the shader's own property description.
        /// </summary>
        private MaterialPropertyDescriptor CreatePropertyDescriptor(Material[] materials, string propertyName, string label = null)
        {
            var util = IOC.Resolve<IRuntimeShaderUtil>();

            if (materials == null || materials.Length == 0 || materials[0] == null)
            {
                return null;
            }       

            RuntimeShaderInfo shaderInfo = util.GetShaderInfo(materials[0].shader);

            if(shaderInfo == null)
            {
                return null;
            }

            int index = Array.IndexOf(shaderInfo.PropertyNames, propertyName);
            if (index >= 0)
            {
                return MaterialDescriptor.CreatePropertyDescriptor(materials, MaterialDescriptor.GetPropertyInfo(shaderInfo.PropertyTypes[index], shaderInfo.PropertyTexDims[index]), label ?? shaderInfo.PropertyDescriptions[index], shaderInfo.PropertyNames[index], shaderInfo.PropertyTypes[index], shaderInfo.PropertyTexDims[index], shaderInfo.PropertyRangeLimits[index]);
            }

            return null;
        }

        private PropertyEditor InstantiateEditor(PropertyInfo propertyInfo)
        {
            PropertyEditor editor = null;

            if (m_editorsMap.IsPropertyEditorEnabled(propertyInfo.PropertyType))
            {
                GameObject go = m_editorsMap.GetPropertyEditor(propertyInfo.PropertyType);
                if (go != null)
                {
                    go = Instantiate(go);
                    editor = go.GetComponent<PropertyEditor>();
                    editor.transform.SetParent(Panel, false);
                }
            }
            return editor;
        }

        /// <summary>
        /// Waits 0.5 seconds, then expands. It clears the field so a later pointer exit does not
        /// try to stop a finished coroutine.
        /// </summary>
        private IEnumerator CoExpand()
        {
            yield return new WaitForSeconds(0.5f);
            Expander.isOn = true;
            m_coExpand = null;
        }

        void IPointerEnterHandler.OnPointerEnter(PointerEventData eventData)
        {
            // Only a drag-drop in progress starts the delayed expand; ordinary hovering does
            // nothing.
            if (Editor.DragDrop.InProgress)
            {
                if (Expander != null)
                {
                    m_coExpand = CoExpand();
                    StartCoroutine(m_coExpand);
                }
            }
        }

        void IPointerExitHandler.OnPointerExit(PointerEventData eventData)
        {
            // Leaving before the 0.5 seconds pass cancels the pending expand.
            if (m_coExpand != null)
            {
                StopCoroutine(m_coExpand);
                m_coExpand = null;
            }
        }
    }
}
