/*
 * Declares a tool with a Click event, a layer mask, and property-change notification.
 */
using System;
using System.ComponentModel;
using UnityEngine;

namespace VALRARIX
{
    public interface IPBOutdoorSpacesTool : INotifyPropertyChanged
    {
        event EventHandler Click;

        LayerMask LayerMask
        {
            get; set;
        }
    }
}
