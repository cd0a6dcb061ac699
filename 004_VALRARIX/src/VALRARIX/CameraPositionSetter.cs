/*
 * Reads and moves the scene window's camera through its runtime scene component, which is resolved
 * through IOC again on every access. Each setter passes the other value unchanged by reading it
 * first, because SetCameraPositionAndPivot always takes both the position and the pivot.
 */
using UnityEngine;
using Battlehub.RTHandles;
using Battlehub.RTCommon;

namespace VALRARIX
{
    public class CameraPositionSetter
    {
        public IRuntimeSceneComponent SceneComponent
        {
            get
            {
                return IOC.Resolve<IRTE>().GetWindow(RuntimeWindowType.Scene).IOCContainer.Resolve<IRuntimeSceneComponent>();
            }
        }

        public Vector3 CameraPostion
        {
            get
            {
                return SceneComponent.CameraPosition;
            }
            set
            {
                SceneComponent.SetCameraPositionAndPivot(value, CameraLookAt);
            }
        }

        public Vector3 CameraLookAt
        {
            get
            {
                return SceneComponent.Pivot;
            }
            set
            {
                SceneComponent.SetCameraPositionAndPivot(CameraPostion, value);
            }
        }
    }
}
