/*
 * Plays a one-shot icon flash. Run resets the scale and makes the CanvasGroup transparent. Update
 * then fades it in at speed × 20 per second, grows it while fading out at speed / 2 per second,
 * and disables itself when alpha reaches 0.
 */
using UnityEngine;

namespace VALRARIX
{
    public class PlayPauseAnimation : MonoBehaviour
    {
        [SerializeField]
        private float m_speed = 10.0f;
        
        private CanvasGroup m_canvasGroup;
        private bool m_fadeIn;

        public void Run()
        {
            enabled = true;
            transform.localScale = Vector3.one;
            m_canvasGroup.alpha = 0.0f;
            m_fadeIn = true;
        }
        private void Start()
        {
            m_canvasGroup = GetComponent<CanvasGroup>();
        }

        private void Update()
        {
            if(m_fadeIn)
            {
                m_canvasGroup.alpha += Time.deltaTime * m_speed * 20.0f;
                if(m_canvasGroup.alpha >= 1.0f)
                {
                    m_fadeIn = false;
                }
            }
            else
            {
                transform.localScale += Vector3.one * Time.deltaTime * m_speed;
                // With m_speed 10, the fade-in takes about 1/200 s. The fade-out takes 0.2 s, and
                // during it the scale grows by about 2, from 1 to roughly 3.
                m_canvasGroup.alpha -= Time.deltaTime * m_speed / 2.0f;
                if(m_canvasGroup.alpha <= 0.0f)
                {
                    enabled = false;
                }
            }
        }
    }
}
