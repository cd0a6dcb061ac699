/*
 * Exposes a read-write flag enabling a scene view busy indicator.
 */
using Battlehub.RTHandles;
using UnityEngine;
using UnityEngine.UI;

namespace VALRARIX
{
    public interface ISceneViewBusyIndicator
    {
        bool IsEnabled
        {
            get;
            set;
        }
    }
}
