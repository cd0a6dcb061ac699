/*
 * At execution order -100, Awake turns off forced render-texture use and sets the default
 * material's _Smoothness to 1/3, about 0.333.
 */
using UnityEngine;
using Battlehub.RTCommon;

namespace VALRARIX
{
    [DefaultExecutionOrder(-100)]
    public class RenderingSetup : MonoBehaviour
    {
        private void Awake()
        {
            RenderPipelineInfo.ForceUseRenderTextures = false;
            RenderPipelineInfo.DefaultMaterial.SetFloat("_Smoothness", 1f / 3f);
        }
    }
}
