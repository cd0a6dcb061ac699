/*
 * Shows a fading text overlay in a scene window while scene operations or content imports are in
 * progress. Awake subscribes to the scene manager and content manager, hides the object and
 * registers it as the window's fallback ISceneViewBusyIndicator. Event handlers only set the
 * message and fade direction through FadeIn and FadeOut. Update then moves the canvas group's
 * alpha in that direction each frame and deactivates the object once it has faded out.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTSL.Interface;
using TMPro;
using UnityEngine;

namespace VALRARIX
{
    public class SceneViewBusyIndicator : MonoBehaviour, ISceneViewBusyIndicator
    {
        /// <summary>
        /// Turning this off blocks new fade-ins only; fade-outs still run.
        /// </summary>
        public bool IsEnabled
        {
            get { return m_isEnabled; }
            set { m_isEnabled = value; }
        }

        [SerializeField]
        private TextMeshProUGUI m_text = null;
        [SerializeField]
        private CanvasGroup m_canvasGroup = null;

        private bool m_fadeIn;
        private bool m_isEnabled = true;
        private IContentManager m_contentStorage;
        private IRuntimeSceneManager m_runtimeSceneManager;

        [SerializeField]
        private RuntimeWindow m_window = null;
        private void Awake()
        {
            m_runtimeSceneManager = IOC.Resolve<IRuntimeSceneManager>();
            m_runtimeSceneManager.Event += OnRuntimeSceneManagerEvent;
  
            m_contentStorage = IOC.Resolve<IContentManager>();
            m_contentStorage.Importing += OnImporting;
            m_contentStorage.Imported += OnImported;

            // Starts hidden. Update only runs while the object is active, so nothing fades until
            // FadeIn reactivates it.
            gameObject.SetActive(false);
            
            m_window.IOCContainer.RegisterFallback<ISceneViewBusyIndicator>(this);
        }

        private void OnDestroy()
        {
            m_window.IOCContainer.UnregisterFallback<ISceneViewBusyIndicator>(this);
            if (m_runtimeSceneManager != null)
            {
                m_runtimeSceneManager.Event -= OnRuntimeSceneManagerEvent;
            }
            if(m_contentStorage != null)
            {
                m_contentStorage.Importing -= OnImporting;
                m_contentStorage.Imported -= OnImported;
            }
        }

        private void Update()
        {
            // Alpha changes by five units per second. At 60 frames per second t is about 0.083, so
            // a full fade takes roughly 12 frames, or 0.2 s.
            float t = Time.deltaTime * 5;
            if (m_fadeIn)
            {
                if (m_canvasGroup.alpha < 1)
                {
                    m_canvasGroup.alpha += t;
                }
            }
            else
            {
                if (m_canvasGroup.alpha > 0)
                {
                    m_canvasGroup.alpha -= t;
                    // Reaching zero deactivates the object, which also stops Update until the next
                    // FadeIn.
                    if (m_canvasGroup.alpha <= 0)
                    {
                        gameObject.SetActive(false);
                    }
                }
            }
        }

        private void FadeIn(string text)
        {
            m_fadeIn = true;
            gameObject.SetActive(true);
            m_text.text = text;
        }

        private void FadeOut()
        {
            m_fadeIn = false;
        }

        private void OnImporting(Error error, ContentItem contentItem)
        {
            if (IsEnabled)
            {
                FadeIn("Importing...");
            }
        }

        /// <summary>
        /// Fades out on every Imported call, whatever the error argument holds.
        /// </summary>
        private void OnImported(Error error, ContentItem contentItem)
        {
            FadeOut();
        }

        private void OnRuntimeSceneManagerEvent(SceneManagerEvent evnt, SceneManagerEventArgs args)
        {
            // An incomplete event shows the matching message while the indicator is enabled. A
            // completed event, or any event while disabled, fades out. Incomplete events not
            // listed in the switch leave the indicator as it is.
            if (!args.IsCompleted && IsEnabled)
            {
                switch (evnt)
                {
                    case SceneManagerEvent.Create:
                        FadeIn("Creating Scene...");
                        break;
                    case SceneManagerEvent.Load:
                        FadeIn("Loading...");
                        break;
                    case SceneManagerEvent.Save:
                        FadeIn("Saving...");
                        break;
                    case SceneManagerEvent.Import:
                        FadeIn("Opening Scene...");
                        break;
                    case SceneManagerEvent.Export:
                        FadeIn("Saving Scene...");
                        break;
                    case SceneManagerEvent.ImportCAD:
                        FadeIn("Importing 3D Model(s)...");
                        break;
                    case SceneManagerEvent.Preview:
                        FadeIn("Creating Thumbnail Previews...");
                        break;
                }
            }
            else
            {
                FadeOut();
            }
        }
    }
}
