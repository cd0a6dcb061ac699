/*
 * Makes sure every GameObject with this component also has a CameraAnimationSplineRenderer, adding
 * one in Awake if none is present.
 */
using Battlehub.Spline3;
using UnityEngine;

namespace VALRARIX
{
    public class CameraAnimationSpline : MonoBehaviour
    {
        private void Awake()
        {
            if (!gameObject.GetComponent<CameraAnimationSplineRenderer>())
            {
                gameObject.AddComponent<CameraAnimationSplineRenderer>();
            }
        }
    }
}
