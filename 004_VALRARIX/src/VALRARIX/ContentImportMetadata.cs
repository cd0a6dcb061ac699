/*
 * Carries original bounds on a component that destroys itself in Awake.
 */
using UnityEngine;


namespace VALRARIX
{
    public class ContentImportMetadata : MonoBehaviour
    {
        public Bounds OriginalBounds;
        private void Awake()
        {
            Destroy(this);
        }
    }

}
