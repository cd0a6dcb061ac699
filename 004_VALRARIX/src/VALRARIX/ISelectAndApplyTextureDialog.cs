/*
 * Holds a settable Renderer and material index for applying a selected texture.
 */
using Battlehub.RTHandles;
using UnityEngine;

namespace VALRARIX
{
    public interface ISelectAndApplyTextureDialog
    {
        Renderer Renderer
        {
            get;
            set;
        }

        int MaterialIndex
        {
            get;
            set;
        }
    }
}
