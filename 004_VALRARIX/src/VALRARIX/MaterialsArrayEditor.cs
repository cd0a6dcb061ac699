/*
 * Array editor for a renderer's materials. It hides the size editor so the slot count cannot be
 * changed here. Each element gets an INamedListElementAccessor, the type MaterialEditor casts its
 * targets to.
 */
using Battlehub.RTEditor;
using System.Reflection;
using UnityEngine;

namespace VALRARIX
{
    public class MaterialsArrayEditor : ArrayEditor
    {
        protected override IListElementAccessor CreateAccessor(int listIndex, int i)
        {
            // The "Element i" name is ignored: the accessor's constructor passes "Material " +
            // index to the base, so slot 2 is labelled "Material 2".
            return new INamedListElementAccessor(this, listIndex, i, "Element " + i);
        }

        protected override void InitOverride(object[] targets, object[] accessors, MemberInfo memberInfo, System.Action<object, object> eraseTargetCallback, string label = null)
        {
            base.InitOverride(targets, accessors, memberInfo, eraseTargetCallback, label);

            if(SizeEditor != null)
            {
                SizeEditor.SetActive(false);
            }
        }

        protected override void OnExpanded(bool isExpanded)
        {
            base.OnExpanded(isExpanded);
            // Hidden again after base.OnExpanded runs, so the size row stays hidden whatever the
            // base does on expand.
            if (SizeEditor != null)
            {
                SizeEditor.SetActive(false);
            }
        }

        public class INamedListElementAccessor : IListElementAccessor
        {
            public override string Name { get { return base.Name; } }

            /// <summary>
            /// The name parameter is not used; the label always comes from the index.
            /// </summary>
            public INamedListElementAccessor(IListEditor editor, int listIndex, int index, string name) : base(editor, listIndex, index, "Material " + index)
            {
            }
        }
    }
}
