/*
 * Moves a camera along a spline and works out, for each segment, an overlay alpha, a speed
 * multiplier and a camera rotation from the settings stored on the control points. After T is set
 * directly, OnTChanged rebuilds all of this state by replaying every control point up to the
 * current segment. During playback, UpdateFollower moves the old target values into the source
 * values whenever the segment changes. Interpolate then blends source and target by the eased
 * position within the segment. Segments whose start point is flagged Skip are jumped over, and on
 * completion a CameraCapture on the object is destroyed.
 */
using System;
using Battlehub.Spline3;
using Battlehub.RTCommon;
using UnityEngine;
using UnityEngine.UI;
using FFmpegOut;

namespace VALRARIX
{
    public class CameraAnimationSplineFollower : SplineFollower
    {
        public override float T
        {
            get { return base.T; }
            // A direct assignment can land anywhere on the spline, so the accumulated state is
            // rebuilt before the camera is moved to the new T.
            set
            {
                base.T = value;
                OnTChanged();
                Interpolate();
            }
        }

        public override bool IsPlaying
        {
            get { return base.IsPlaying; }
            set
            {
                // Only a real change does anything. Toggling enabled starts or stops the
                // component's per-frame updates, and the state is rebuilt so the camera is placed
                // from the current T.
                if(m_isPlaying != value)
                {
                    m_isPlaying = value;
                    enabled = value;
                    base.OnStarted();

                    OnTChanged();
                    Interpolate();
                }
            }
        }

        protected override float CurrentSpeed
        {
            get { return m_currentSpeed; }
        }

        public CanvasGroup CameraOverlay
        {
            get { return m_cameraOverlay; }
            set { m_cameraOverlay = value; }
        }

        /// <summary>
        /// Each blend function works with an easing function: the easing maps SegT to a fraction,
        /// and the blend mixes source and target by that fraction. The easing functions are
        /// replaced from the control point settings whenever state is rebuilt or the segment
        /// changes.
        /// </summary>
        private Func<Quaternion, Quaternion, float, Quaternion> m_interploateRotationFunc = Quaternion.Slerp;
        private Func<float, float> m_easeRotationFunc = Easing.Function[Easing.Type.Linear];

        private Func<float, float, float, float> m_interploateSpeedMultiplerFunc = Mathf.Lerp;
        private Func<float, float> m_easeSpeedMultiplierFunc = Easing.Function[Easing.Type.Linear];

        private Func<float, float, float, float> m_interpolateAlphaFunc = Mathf.Lerp;
        private Func<float, float> m_easeAlphaFunc = Easing.Function[Easing.Type.EaseInCubic];

        private const string k_cameraLookKey = "CameraLook";
        private const string k_lookAtTargetKey = "LookAtTarget";
        private const string k_skipKey = "Skip";
        private const string k_speedMultiplierKey = "SpeedMultiplier";
        private const string k_fadeModeKey = "FadeMode";
        private const string k_speedMultiplierEasingKey = "SpeedMultiplierEasing";
        private const string k_fadeEasingKey = "FadeEasing";
        private const string k_rotationEasingKey = "RotationEasing";

        /// <summary>
        /// Source values describe the state at the start of the current segment, and target values
        /// describe the state at its end.
        /// </summary>
        private Quaternion m_sourceRotation;
        private Quaternion m_targetRotation;
        private CameraLook m_cameraLook;
        private Vector3 m_lookAtPosition;

        /// <summary>
        /// True when the next control point fixes a rotation (At_Target or Forward), so rotation
        /// blends from source to target. False means the camera follows the spline tangent instead.
        /// </summary>
        private bool m_interpolateRotation;

        private float m_sourceSpeedMultiplier;
        private float m_targetSpeedMultiplier;

        private float m_currentSpeed;

        private float m_sourceAlpha;
        private float m_targetAlpha;

        private CanvasGroup m_cameraOverlay;

        /// <summary>
        /// Control points 0 through SegmentIndex are replayed in order because every setting is
        /// cumulative. Speed multipliers multiply, so 2x at one point and 0.5x at a later point
        /// give 1.0. Fade modes change alpha only for In or Out, and a look mode lasts until
        /// another point replaces it. The next control point, which wraps to 0 after the last one,
        /// then supplies the target values and the easing functions.
        /// </summary>
        private void OnTChanged()
        {
            m_currentSpeed = Speed;
            m_sourceAlpha = 0;
            m_sourceSpeedMultiplier = 1;
            m_cameraLook = CameraLook.At_Anything;
            m_interpolateRotation = false;
            int index = 0;
            ControlPointSettings settings = m_spline.GetSettings(index, true);
            FadeModeToAlpha(GetFadeMode(settings), ref m_sourceAlpha);
            SpeedMuliplierToFloat(GetSpeedMultiplier(settings), ref m_sourceSpeedMultiplier);
            GetCameraLook(settings, ref m_cameraLook, ref m_lookAtPosition);
            CameraLookToRotation(settings, index, m_cameraLook, ref m_sourceRotation);
            // The pre-increment keeps index 0 from being processed twice; when SegmentIndex is 0
            // the loop body does not run.
            while (++index <= SegmentIndex)
            {
                settings = m_spline.GetSettings(index, true);
                FadeModeToAlpha(GetFadeMode(settings), ref m_sourceAlpha);
                SpeedMuliplierToFloat(GetSpeedMultiplier(settings), ref m_sourceSpeedMultiplier);
                GetCameraLook(settings, ref m_cameraLook, ref m_lookAtPosition);
                CameraLookToRotation(settings, index, m_cameraLook, ref m_sourceRotation);
            }

            int nextIndex = (SegmentIndex + 1) % m_spline.ControlPointCount;
            ControlPointSettings nextSettings = m_spline.GetSettings(nextIndex, true);
            m_easeSpeedMultiplierFunc = GetEasingFunction(nextSettings, k_speedMultiplierEasingKey);
            m_easeAlphaFunc = GetEasingFunction(nextSettings, k_fadeEasingKey);
            m_easeRotationFunc = GetEasingFunction(nextSettings, k_rotationEasingKey);

            // Target starts as a copy of source, so a next point with no fade mode and a 1x
            // multiplier keeps both values constant across the segment.
            m_targetAlpha = m_sourceAlpha;
            m_targetSpeedMultiplier = m_sourceSpeedMultiplier;
            FadeModeToAlpha(GetFadeMode(nextSettings), ref m_targetAlpha);
            SpeedMuliplierToFloat(GetSpeedMultiplier(nextSettings), ref m_targetSpeedMultiplier);
            GetCameraLook(nextSettings, ref m_cameraLook, ref m_lookAtPosition);
            m_interpolateRotation = CameraLookToRotation(nextSettings, nextIndex, m_cameraLook, ref m_targetRotation);
        }


        private Func<float, float> GetEasingFunction(ControlPointSettings s, string key)
        {
            if (s.ContainsKey(key))
            {
                Easing.Type easing = (Easing.Type)s.GetInt(key);
                return Easing.Function[easing];
            }

            return Easing.Function[Easing.Type.Linear];
        }

        /// <summary>
        /// The look mode carries over between points. An explicit mode other than At_Anything
        /// replaces it, and At_Target also reads the target position. A missing key or At_Anything
        /// keeps At_Target but ends Forward, so Forward lasts for one control point while At_Target
        /// lasts until another point sets a mode.
        /// </summary>
        private void GetCameraLook(ControlPointSettings s, ref CameraLook cameraLook, ref Vector3 lookAtPosition)
        {
            if (s.ContainsKey(k_cameraLookKey))
            {
                CameraLook look = (CameraLook)s.GetInt(k_cameraLookKey);
                if (look != CameraLook.At_Anything)
                {
                    cameraLook = look;
                    if (cameraLook == CameraLook.At_Target)
                    {
                        lookAtPosition = s.GetVector(k_lookAtTargetKey);
                    }
                }
                else
                {
                    if (cameraLook == CameraLook.Forward)
                    {
                        cameraLook = CameraLook.At_Anything;
                    }
                }
            }
            else
            {
                if (cameraLook == CameraLook.Forward)
                {
                    cameraLook = CameraLook.At_Anything;
                }
            }
        }

        /// <summary>
        /// At_Target aims from the control point that starts segmentIndex toward the stored target,
        /// and Forward uses the tangent at that point. Any other mode takes the tangent at the
        /// current position and returns false, so no blend is used.
        /// </summary>
        private bool CameraLookToRotation(ControlPointSettings s, int segmentIndex, CameraLook look, ref Quaternion rotation)
        {
            if (look == CameraLook.At_Target)
            {
                rotation = Quaternion.LookRotation(m_lookAtPosition - m_spline.GetPosition(segmentIndex, 0));
                return true;
            }
            else if (look == CameraLook.Forward)
            {
                rotation = Quaternion.LookRotation(m_spline.GetTangent(segmentIndex, 0));
                return true;
            }
            else
            {
                rotation = Quaternion.LookRotation(m_spline.GetTangent(m_t));
                return false;
            }
        }

        private SpeedMultiplier GetSpeedMultiplier(ControlPointSettings s)
        {
            if (s.ContainsKey(k_speedMultiplierKey))
            {
                return (SpeedMultiplier)s.GetInt(k_speedMultiplierKey);
            }
            return SpeedMultiplier._1x;
        }

        /// <summary>
        /// The value is multiplied rather than assigned, so it compounds across control points; an
        /// enum value outside the listed cases leaves it unchanged.
        /// </summary>
        private void SpeedMuliplierToFloat(SpeedMultiplier mul, ref float multiplier)
        {
            switch (mul)
            {
                case SpeedMultiplier._0_25x:
                    multiplier *= 0.25f;
                    break;
                case SpeedMultiplier._0_5x:
                    multiplier *= 0.5f;
                    break;
                case SpeedMultiplier._1x:
                    multiplier *= 1;
                    break;
                case SpeedMultiplier._2_0x:
                    multiplier *= 2;
                    break;
                case SpeedMultiplier._4_0x:
                    multiplier *= 4;
                    break;
            }
        }

        private CameraAnimationFadeMode GetFadeMode(ControlPointSettings s)
        {
            if (s.ContainsKey(k_fadeModeKey))
            {
                return (CameraAnimationFadeMode)s.GetInt(k_fadeModeKey);
            }
            return CameraAnimationFadeMode.Off;
        }

        /// <summary>
        /// Off, or any other mode, leaves alpha unchanged, so the most recent In or Out stays in
        /// effect.
        /// </summary>
        private void FadeModeToAlpha(CameraAnimationFadeMode fadeMode, ref float alpha)
        {
            if(fadeMode == CameraAnimationFadeMode.In)
            {
                alpha = 0;
            }
            else if(fadeMode == CameraAnimationFadeMode.Out)
            {
                alpha = 1;
            }
        }

        private bool Skip(ControlPointSettings s)
        {
            return s.ContainsKey(k_skipKey) && s.GetBool(k_skipKey);
        }

        protected override void OnCompleted()
        {
            // A CameraCapture component on this object is destroyed once the path completes.
            base.OnCompleted();
            var recorder = gameObject.GetComponent<CameraCapture>();
            if(recorder != null)
            {
                Destroy(recorder);
            }
        }

        protected override void OnStarted()
        {
            base.OnStarted();

            OnTChanged();
            // On a looping spline whose first point sets no look mode (the key is missing or set
            // to At_Anything), the first segment blends from the camera's current facing instead
            // of the computed tangent rotation.
            if(m_spline.IsLooping)
            {
                ControlPointSettings s = m_spline.GetSettings(0, true);
                if(s.ContainsKey(k_cameraLookKey))
                {
                    if (s.GetInt(k_cameraLookKey) == (int)CameraLook.At_Anything)
                    {
                        m_sourceRotation = transform.rotation;
                    }
                }
                else
                {
                    m_sourceRotation = transform.rotation;
                }
            }
        }

        protected override void UpdateFollower(float prevT, int prevSegmentIndex)
        {
            ControlPointSettings settings = m_spline.GetSettings(SegmentIndex, true);
            // A Skip flag on the segment's start point moves T to the next control point. The T
            // setter rebuilds the state and moves the camera, so this update returns early.
            if(Skip(settings))
            {
                T = m_spline.GetT(SegmentIndex + 1);
                return;
            }

            // On entering a new segment, the previous targets become the sources, and the next
            // point adjusts the targets. The next index wraps with modulo, so segment 4 of five
            // points reads point 0. The source rotation comes from the live transform, so the
            // blend starts without a jump.
            if (prevSegmentIndex != SegmentIndex)
            {
                int nextIndex = (SegmentIndex + 1) % m_spline.ControlPointCount;
                ControlPointSettings nextSettings = m_spline.GetSettings(nextIndex, true);
                m_easeSpeedMultiplierFunc = GetEasingFunction(nextSettings, k_speedMultiplierEasingKey);
                m_easeAlphaFunc = GetEasingFunction(nextSettings, k_fadeEasingKey);
                m_easeRotationFunc = GetEasingFunction(nextSettings, k_rotationEasingKey);

                m_sourceAlpha = m_targetAlpha;
                FadeModeToAlpha(GetFadeMode(nextSettings), ref m_targetAlpha);

                m_sourceSpeedMultiplier = m_targetSpeedMultiplier;
                SpeedMuliplierToFloat(GetSpeedMultiplier(nextSettings), ref m_targetSpeedMultiplier);

                GetCameraLook(nextSettings, ref m_cameraLook, ref m_lookAtPosition);
                m_sourceRotation = transform.rotation;
                m_interpolateRotation = CameraLookToRotation(nextSettings, nextIndex, m_cameraLook, ref m_targetRotation);
            }
            Interpolate();
        }

        /// <summary>
        /// SegT, eased per segment, drives the overlay alpha, the speed and any fixed rotation. For
        /// example, multipliers going from 1 to 2 with linear easing at SegT 0.5 give 1.5 times
        /// m_speed.
        /// </summary>
        private void Interpolate()
        {
            if(m_cameraOverlay != null)
            {
                m_cameraOverlay.alpha = m_interpolateAlphaFunc(m_sourceAlpha, m_targetAlpha, m_easeAlphaFunc(SegT));
            }

            m_currentSpeed = m_speed * m_interploateSpeedMultiplerFunc(m_sourceSpeedMultiplier, m_targetSpeedMultiplier, m_easeSpeedMultiplierFunc(SegT));
            transform.position = m_spline.GetPosition(m_t);
            if (m_interpolateRotation)
            {
                transform.rotation = m_interploateRotationFunc(m_sourceRotation, m_targetRotation, m_easeRotationFunc(SegT));
            }
            else
            {
                // Without a fixed rotation the camera faces the tangent. It snaps to the tangent
                // when SmoothRotation is 0 or less. Otherwise it lerps toward it each frame by
                // deltaTime times CurrentSpeed divided by SmoothRotation, so faster movement turns
                // more quickly.
                transform.rotation = SmoothRotation <= 0 ? Quaternion.LookRotation(m_spline.GetTangent(m_t)) : Quaternion.Lerp(transform.rotation, Quaternion.LookRotation(m_spline.GetTangent(m_t)), Time.deltaTime * CurrentSpeed / SmoothRotation);
            }
        }
    }

}
