/*
 * Shows a text label over a world-space point and blanks it whenever that point is off-screen or
 * behind the camera. Text keeps the string in its own field, so the string survives while the
 * label shows nothing. Switching visibility writes either that stored string or an empty string
 * into the label. SetWorldPosition records the point, projects it to the screen and then into the
 * parent RectTransform, and updates visibility and placement. The label component is fetched in
 * Awake.
 */
using TMPro;
using UnityEngine;

namespace VALRARIX
{
    public class Annotation : MonoBehaviour
    {
        private TextMeshProUGUI m_labelText;
        private string m_text;
        private bool m_isVisible;

        public string Text
        {
            get => m_text;
            set
            {
                // Only real changes are written. While hidden, the label stays empty and the new
                // string waits in m_text until IsVisible turns true.
                if (m_text != value)
                {
                    m_text = value;
                    if (IsVisible)
                    {
                        m_labelText.text = value;
                    }
                }
            }
        }
        private bool IsVisible
        {
            get => m_isVisible;
            set
            {
                if (m_isVisible != value)
                {
                    m_isVisible = value;
                    if (m_isVisible)
                    {
                        m_labelText.text = Text;
                    }
                    else
                    {
                        m_labelText.text = string.Empty;
                    }
                }
            }
        }
        public Vector3 WorldPosition
        {
            get;
            private set;
        }

        public void SetWorldPosition(Camera camera, Vector3 position)
        {
            WorldPosition = position;
            Vector3 screenPoint = camera.WorldToScreenPoint(position);
            // The conversion to Vector2 drops z. z is still kept in screenPoint for the in-front
            // check below.
            Vector2 screenPos = screenPoint;
            // Visibility requires the point to be in front of the camera and inside its view, and
            // projecting the screen point into the parent rect to succeed. localPos is used only then.
            bool inRect = RectTransformUtility.ScreenPointToLocalPointInRectangle(Parent, screenPos, null, out Vector2 localPos);
            IsVisible = screenPoint.z > 0f && camera.pixelRect.Contains(screenPos) && inRect;
            if (IsVisible)
            {
                m_labelText.transform.localPosition = localPos;
            }
        }
        /// <summary>
        /// The cast throws if the parent is not a RectTransform.
        /// </summary>
        private RectTransform Parent
        {
            get { return (RectTransform)transform.parent; }
        }

        private void Awake()
        {
            m_labelText = GetComponent<TextMeshProUGUI>();
        }
    }
}
