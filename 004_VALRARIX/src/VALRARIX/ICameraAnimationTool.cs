/*
 * Defines the camera animation tool's modes, look options and control surface. Most actions come
 * paired with a `Can...` query that callers check before invoking them. Position edits are
 * bracketed by `Begin...` and `End...` calls. Events notify listeners when the selection, mode or
 * state changes.
 */
using Battlehub.RTCommon;
using System;
using UnityEngine;

namespace VALRARIX
{
    public enum CameraAnimationFadeMode
    {
        Off,
        Out,
        In,
    }

    /// <summary>
    /// Chooses where the camera faces during the animation, read through the `Look` property.
    /// </summary>
    public enum CameraLook
    {
        At_Anything,
        Forward,
        At_Target,
        At_Nothing,
    }

    public enum CameraAnimationToolMode
    {
        Object,
        ControlPoint,
        Settings,
    }

    public interface ICameraAnimationTool
    {
        event Action ControlPointSelectionChanged;
        event Action LookAtTargetSelectionChanged;
        event Action ModeChanged;
        event Action StateChanged;

        CameraAnimationToolMode Mode { get; set; }

        float Speed { get; set; }
        Vector3 Position { get; set; }
        /// <summary>
        /// Each `Begin...`/`End...` pair surrounds changes to the matching position property.
        /// </summary>
        void BeginRecordPosition();
        void EndRecordPosition();

        bool MaximizeOnPlay { get; set; }
        CameraAnimationRecorderSettings RecorderSettings { get; }
        bool IsLoop { get; set; }

        Vector3 ControlPointPosition { get; set; }
        void BeginRecordControlPointPosition();
        void EndRecordControlPointPosition();
        bool Skip { get; set; }
        SpeedMultiplier SpeedMultiplier { get; set; }
        Easing.Type SpeedMultiplierEasing { get; set; }

        Vector3 LookAtPointPosition { get; set; }
        void BeginRecordLookAtPosition();
        void EndRecordLookAtPosition();

        Easing.Type RotationEasing { get; set; }

        CameraAnimationFadeMode FadeMode { get; set; }
        Easing.Type FadeEasing { get; set; }

        CameraLook Look { get; set; }

        bool IsControlPointSelected { get; }
        bool IsLookAtSelected { get; }
        /// <summary>
        /// Picks a control point from a screen point seen through the given camera; the result
        /// shows in `IsControlPointSelected`.
        /// </summary>
        void SelectControlPoint(Camera camera, Vector2 point);

        bool DragPoint(bool extend);

        /// <summary>
        /// Each `Can...` method reports whether the action after it is currently allowed.
        /// </summary>
        bool CanCreate();
        void Create();

        bool CanDestroy();
        void Destroy();

        bool CanPlay();
        void Play();

        bool CanPause();
        void Pause();

        bool CanStop();
        void Stop();

        bool CanAppend();
        void Append();
        bool CanInsert();
        void Insert();
        bool CanRemove();
        void Remove();

    }
}
