/*
 * When it starts, moves the object to local Z 30 and keeps its local X and Y.
 */
using UnityEngine;

namespace VALRARIX
{
    public class FixOverlayPosition : MonoBehaviour
    {
        void Start()
        {
            Vector3 pos = transform.localPosition;
            pos.z = 30;
            transform.localPosition = pos;
        }
    }
}
