/*
 * Exposes a read-write dirty flag with a change event.
 */
using System;
using UnityEngine;

namespace VALRARIX
{
    public interface IEditorState
    {
        bool IsDirty
        {
            get;
            set;
        }

        event Action IsDirtyChanged;
    }
}
