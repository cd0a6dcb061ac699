/*
 * Drives a full-screen camera-animation player. Awake finds the spline follower that moves the
 * camera, attaches the overlay canvas to that camera, stores the follower's initial speed and
 * wires the buttons, slider and speed dropdown. Play, pause and stop go through the resolved
 * camera animation tool. Update handles the keyboard, syncs the slider with the follower's
 * position T, and fades the control panel in or out according to mouse activity. The slider
 * pointer-down and pointer-up methods must be called in pairs: pointer-down suspends the follower,
 * and pointer-up restores its previous rotation smoothing and enabled state.
 */
using Battlehub.Spline3;
using Battlehub.UIControls;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace VALRARIX
{
    public class FullScreenAnimationControls : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
    {
        [SerializeField]
        private Button m_playPauseButton = null;
        [SerializeField]
        private PlayPauseAnimation m_playIcon = null;
        [SerializeField]
        private PlayPauseAnimation m_pauseIcon = null;
        [SerializeField]
        private Button m_playButton = null;
        [SerializeField]
        private Button m_pauseButton = null;
        [SerializeField]
        private Button m_stopButton = null;
        [SerializeField]
        private Slider m_progressSlider = null;
        [SerializeField]
        private Dropdown m_speedDropDown = null;
        [SerializeField]
        private CanvasGroup m_canvasGroup = null;
        [SerializeField]
        private CanvasGroup m_cameraOverlay = null;

        /// <summary>
        /// Playback state comes from whether the follower component is enabled. Pausing disables
        /// the follower, and that also stops the slider from moving.
        /// </summary>
        private bool IsPlaying
        {
            get
            {
                if(m_splineFollower != null)
                {
                    return m_splineFollower.enabled;
                }
                return false;
            }
        }

        private ICameraAnimationTool m_tool;
        private CameraAnimationSplineFollower m_splineFollower;
        private bool m_fadeIn;
        private bool m_sliderPressed;
        /// <summary>
        /// Holds the follower's smoothing value between SliderPointerDown and SliderPointerUp.
        /// </summary>
        private float m_smoothRotation;
        /// <summary>
        /// Holds whether the follower was running before a slider drag, so pointer-up resumes
        /// playback only if it was playing.
        /// </summary>
        private bool m_wasEnabled;
        /// <summary>
        /// Stores the follower's speed at Awake, which every dropdown multiplier is applied to.
        /// This way the speed choices never compound.
        /// </summary>
        private float m_baseSpeed;
        /// <summary>
        /// Holds the Time.time of the last user activity. The panel stays visible for 1.5 seconds
        /// after it.
        /// </summary>
        private float m_activityTime ;
        private Vector3 m_mousePosition;

        private void Awake()
        {
            m_splineFollower = FindObjectOfType<CameraAnimationSplineFollower>();
            
            Canvas canvas = m_cameraOverlay.GetComponentInParent<Canvas>();
            // Moves the overlay canvas to the scene root with worldPositionStays false. Because of
            // this it no longer dies with this object, so OnDestroy destroys it explicitly.
            canvas.transform.SetParent(null, false);
            m_cameraOverlay.transform.localScale = Vector3.one;
            
            canvas.worldCamera = m_splineFollower.GetComponent<Camera>();
            // Places the overlay plane 0.01 units beyond the camera's near clip plane. This is as
            // close to the camera as it can be without being clipped.
            canvas.planeDistance = canvas.worldCamera.nearClipPlane + 0.01f;

            m_splineFollower.CameraOverlay = m_cameraOverlay;
            m_baseSpeed = m_splineFollower.Speed;

            m_playPauseButton.AddListener(btn => btn.onClick, OnPlayPauseClick);
            m_playButton.AddListener(btn => btn.onClick, OnPlay);
            m_pauseButton.AddListener(btn => btn.onClick, OnPause);
            m_stopButton.AddListener(btn => btn.onClick, OnStop);
            m_progressSlider.AddListener(slider => slider.onValueChanged, OnProgressChanged);
            m_speedDropDown.AddListener(dropdown => dropdown.onValueChanged, OnSpeedChanged);

            if (m_progressSlider != null)
            {
                m_progressSlider.minValue = 0.0f;
                m_progressSlider.maxValue = 1.0f;
            }

            if(m_speedDropDown != null)
            {
                // Index 2 is the 1x entry in OnSpeedChanged. If this changes the value, the
                // listener registered above applies the base speed.
                m_speedDropDown.value = 2;
            }

            m_tool = Battlehub.RTCommon.IOC.Resolve<ICameraAnimationTool>();
            // Seeds the stored cursor position, so the first Update compares against where the
            // mouse is now.
            m_mousePosition = Input.mousePosition;
        }

        private void OnDestroy()
        {
            if(m_cameraOverlay != null)
            {
                Canvas canvas = m_cameraOverlay.GetComponentInParent<Canvas>();
                if(canvas != null)
                {
                    Destroy(canvas.gameObject);
                }
            }

            m_playPauseButton.RemoveListener(btn => btn.onClick, OnPlayPauseClick);
            m_playButton.RemoveListener(btn => btn.onClick, OnPlay);
            m_pauseButton.RemoveListener(btn => btn.onClick, OnPause);
            m_stopButton.RemoveListener(btn => btn.onClick, OnStop);
            m_progressSlider.RemoveListener(slider => slider.onValueChanged, OnProgressChanged);
            m_speedDropDown.RemoveListener(dropdown => dropdown.onValueChanged, OnSpeedChanged);
        }

        /// <summary>
        /// Toggles playback and plays the matching icon flash. Update does the same when Space is
        /// pressed.
        /// </summary>
        private void OnPlayPauseClick()
        {
            if (IsPlaying)
            {
                OnPause();
                m_pauseIcon.Run();
            }
            else
            {
                OnPlay();
                m_playIcon.Run();
            }
        }

        private void OnPlay()
        {
            // Setting the activity time to 0 makes Time.time - m_activityTime exceed 1.5 s at
            // once, except during the first 1.5 s of runtime. So once playback has started and the
            // mouse is still, the panel begins fading out on the next Update.
            m_activityTime = 0.0f;
            m_tool.Play();
            UpdateButtonsState();
        }

        private void OnPause()
        {
            m_tool.Pause();
            UpdateButtonsState();
        }

        /// <summary>
        /// Stop does not call UpdateButtonsState, so the play and pause buttons keep their current
        /// visibility.
        /// </summary>
        private void OnStop()
        {
            m_tool.Stop();
        }

        private void OnProgressChanged(float value)
        {
            m_splineFollower.T = value;
        }

        /// <summary>
        /// Maps the dropdown index to a multiple of the base speed. For example, with a base speed
        /// of 2, index 3 gives 4 and index 0 gives 0.5. An index outside 0 to 4 leaves the speed
        /// unchanged.
        /// </summary>
        private void OnSpeedChanged(int value)
        {
            switch(value)
            {
                case 0:
                    m_splineFollower.Speed = m_baseSpeed * 0.25f;
                    break;
                case 1:
                    m_splineFollower.Speed = m_baseSpeed * 0.5f;
                    break;
                case 2:
                    m_splineFollower.Speed = m_baseSpeed * 1.0f;
                    break;
                case 3:
                    m_splineFollower.Speed = m_baseSpeed * 2.0f;
                    break;
                case 4:
                    m_splineFollower.Speed = m_baseSpeed * 4.0f;
                    break;
            }
        }

        private void Update()
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                OnStop();
            }

            if(Input.GetKeyDown(KeyCode.Space))
            {
                if(IsPlaying)
                {
                    OnPause();
                    m_pauseIcon.Run();
                }
                else
                {
                    OnPlay();
                    m_playIcon.Run();
                }
            }

            // While playback is stopped or paused, the activity time is refreshed every frame, so
            // the panel stays shown. During playback it is refreshed only when
            // MathHelper.Approximately reports that the cursor has left the stored position under
            // tolerance 300.
            if (!IsPlaying || !Battlehub.Utils.MathHelper.Approximately(m_mousePosition, Input.mousePosition, 300))
            {
                m_mousePosition = Input.mousePosition;
                m_activityTime = Time.time;
            }

            // m_fadeIn is recomputed every frame here, so the value set by the pointer handlers
            // lasts only until the next Update.
            if (Time.time - m_activityTime < 1.5f )
            {
                m_fadeIn = true;
            }
            else
            {
                m_fadeIn = false;
            }

            // During a drag, the slider drives the follower's T. Otherwise T drives the slider,
            // and SetValueWithoutNotify prevents OnProgressChanged from feeding the value back.
            if (m_sliderPressed)
            {
                m_splineFollower.T = m_progressSlider.value;
            }
            else
            {
                m_progressSlider.SetValueWithoutNotify(m_splineFollower.T);
               
            }

            if (m_fadeIn)
            {
                
                if(m_canvasGroup.alpha < 1.0f)
                {
                    // Alpha rises at 3 per second, so it goes from 0 to 1 in about a third of a
                    // second. The fade-out below takes about a full second.
                    m_canvasGroup.alpha += Time.deltaTime * 3.0f;
                }
            }
            else
            {
                if(m_canvasGroup.alpha > 0.0f)
                {
                    m_canvasGroup.alpha -= Time.deltaTime;
                }
            }
        }

        public void OnPointerEnter(PointerEventData eventData)
        {
            m_fadeIn = true;
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            m_fadeIn = false;
        }

        /// <summary>
        /// Turns off smoothing so the camera snaps to the scrubbed T. Disables the follower so it
        /// doesn't advance T while the user drags.
        /// </summary>
        public void SliderPointerDown()
        {
            m_sliderPressed = true;
            m_smoothRotation = m_splineFollower.SmoothRotation;
            m_splineFollower.SmoothRotation = 0;
            m_wasEnabled = m_splineFollower.enabled;
            m_splineFollower.enabled = false;
        }

        public void SliderPointerUp()
        {
            m_sliderPressed = false;
            m_splineFollower.SmoothRotation = m_smoothRotation;
            m_splineFollower.enabled = m_wasEnabled;
        }

        /// <summary>
        /// The pause button is toggled only inside the play-button null check, so it is never
        /// touched on its own.
        /// </summary>
        private void UpdateButtonsState()
        {
            if(m_playButton != null)
            {
                m_playButton.gameObject.SetActive(!IsPlaying);
                m_pauseButton.gameObject.SetActive(IsPlaying);
            }
        }
    }
}
