/*
 * Turns on the serialized Behaviour when this object wakes, whatever its saved enabled state.
 */
using UnityEngine;

namespace VALRARIX {
    public class EnableOnAwake : MonoBehaviour
    {
        [SerializeField]
        private Behaviour m_behaviour = null;

        private void Awake()
        {
            m_behaviour.enabled = true;
        }
    }
}
