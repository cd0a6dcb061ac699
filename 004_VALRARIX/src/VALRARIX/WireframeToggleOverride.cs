/*
 * Overrides WireframeToggle's AddComponent step so it adds WireframeOverride, with its
 * editable-mesh, deformer and selection handling, to this object.
 */
using Battlehub.MeshDeformer3;
using Battlehub.ProBuilderIntegration;
using Battlehub.RTBuilder;
using Battlehub.RTCommon;
using Battlehub.Wireframe;
using UnityEngine;

namespace VALRARIX
{
    public class WireframeToggleOverride : WireframeToggle
    {
        protected override void AddComponent() 
        {
            gameObject.AddComponent<WireframeOverride>();
        }
    }
}
