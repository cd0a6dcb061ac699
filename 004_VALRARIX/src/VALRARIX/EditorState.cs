/*
 * Tracks whether the editor has unsaved changes by following the undo stack. Once an editor
 * exists, it subscribes to the undo, redo and state-change events, and each event sets IsDirty to
 * whether anything can still be undone. IsDirtyChanged fires only when that value actually flips.
 * The component registers itself as a fallback IEditorState in Awake and unregisters in OnDestroy.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using System;
using UnityEngine;

namespace VALRARIX
{
    /// <summary>
    /// An order of -1 runs this Awake before scripts at the default order 0, so the fallback
    /// registration already exists when their Awake runs.
    /// </summary>
    [DefaultExecutionOrder(-1)]
    public class EditorState : EditorExtension, IEditorState
    {
        public event Action IsDirtyChanged;

        private bool m_isDirty;
        public bool IsDirty
        {
            get { return m_isDirty; }
            set
            {
                // The event is raised only on a real change. Two edits in a row keep IsDirty true
                // and raise nothing the second time.
                if (m_isDirty != value)
                {
                    m_isDirty = value;
                    if (IsDirtyChanged != null)
                    {
                        IsDirtyChanged();
                    }
                }
            }
        }

        private IRuntimeEditor m_editor;

        protected override void Awake()
        {
            base.Awake();

            IOC.RegisterFallback<IEditorState>(this);
        }

        protected override void OnEditorExist()
        {
            base.OnEditorExist();

            m_editor = IOC.Resolve<IRuntimeEditor>();
            m_editor.Undo.UndoCompleted += OnStateChanged;
            m_editor.Undo.RedoCompleted += OnStateChanged;
            m_editor.Undo.StateChanged += OnStateChanged;
        }

        protected override void OnEditorClosed()
        {
            base.OnEditorClosed();

            // m_editor stays null if OnEditorExist never ran, so there is nothing to unsubscribe.
            if (m_editor != null)
            {
                m_editor.Undo.UndoCompleted -= OnStateChanged;
                m_editor.Undo.RedoCompleted -= OnStateChanged;
                m_editor.Undo.StateChanged -= OnStateChanged;
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // This repeats the unsubscribe from OnEditorClosed. Removing a C# event handler that
            // is not subscribed does nothing, so running both is harmless.
            if (m_editor != null)
            {
                m_editor.Undo.UndoCompleted -= OnStateChanged;
                m_editor.Undo.RedoCompleted -= OnStateChanged;
                m_editor.Undo.StateChanged -= OnStateChanged;
            }

            IOC.UnregisterFallback<IEditorState>(this);
        }

        private void OnStateChanged()
        {
            // Dirty means something is left to undo. Undoing every edit makes CanUndo false, which
            // sets IsDirty back to false.
            IsDirty = m_editor.Undo.CanUndo;
        }
    }
}
