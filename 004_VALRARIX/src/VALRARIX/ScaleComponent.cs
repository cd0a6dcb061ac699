/*
 * Adds a uniform scale setting to the inspector under the heading "Object Scale". ScaleComponent
 * reads the X axis of the local scale and writes one value to all three axes. It removes itself at
 * start from objects that have a Light or Terrain. The descriptor exposes Scale with a 0.1 to 10
 * range and resets transform-handle targets after each change.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTHandles;
using Battlehub.Utils;
using System.Linq.Expressions;
using System.Reflection;
using UnityEngine;

namespace VALRARIX
{
    public class ScaleComponent : MonoBehaviour
    {
        public float Scale
        {
            // Only X is read, so a scale of (2, 3, 4) reports 2, and setting 2 gives (2, 2, 2).
            get { return transform.localScale.x; }
            set { transform.localScale = new Vector3(value, value, value); }
        }

        void Start()
        {
            if (GetComponent<Light>() || GetComponent<Terrain>())
            {
                Destroy(this);
            }
        }
    }

    public class ScaleComponentDescriptor : ComponentDescriptorBase<ScaleComponent>
    {
        public override HeaderDescriptor GetHeaderDescriptor(IRTE editor)
        {
            HeaderDescriptor descriptor = base.GetHeaderDescriptor(editor);
            descriptor.DisplayName = "Object Scale";
            return descriptor;
        }

        public override PropertyDescriptor[] GetProperties(ComponentEditor editor, object converter)
        {
            // The property is taken from a lambda rather than by name.
            PropertyInfo prop = Strong.PropertyInfo((ScaleComponent x) => x.Scale);
            return new[]
            {
                new PropertyDescriptor("Scale", editor.Components, prop, prop, ()=>{
                    // Runs after a Scale edit; see ResetTransformHandles.
                    ResetTransformHandles();
                }, new Range(0.1f, 10))
            };
        }

        private static void ResetTransformHandles()
        {
            // FindObjectsOfType returns only active handles; each one reassigns Targets from its
            // RealTargets.
            BaseHandle[] handles = Object.FindObjectsOfType<BaseHandle>();
            foreach (BaseHandle handle in handles)
            {
                handle.Targets = handle.RealTargets;
            }
        }
    }
}
