/*
 * Declares a wall tool with click and mesh-state events, notifying property changes, with layer
 * mask, template, axis, subdivision, slice, loop and live-refresh settings.
 */
using System;
using System.ComponentModel;
using UnityEngine;

namespace VALRARIX
{
    public interface IPBWallTool : INotifyPropertyChanged
    {
        event EventHandler Click;
        event EventHandler MeshStateChanged;

        LayerMask LayerMask
        {
            get; set;
        }

        GameObject Template
        {
            get; set;
        }

        PBDeformerAxis Axis
        {
            get; set;
        }

        int Subdivisions
        {
            get; set;
        }

        int SlicesPerSegment
        {
            get; set;
        }

        bool Loop
        {
            get; set;
        }

        bool LiveRefresh
        {
            get; set;
        }


        /// <summary>
        /// Add and Remove return void, so the paired Can methods are the only way through this
        /// interface to ask first.
        /// </summary>
        bool CanAdd();

        void Add();

        bool CanRemove();

        void Remove();
    }
}
