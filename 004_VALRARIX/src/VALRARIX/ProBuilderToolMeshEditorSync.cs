/*
 * Keeps the mesh editor enabled only while the ProBuilder tool is in face mode with UV editing on.
 * OnInit resolves both services and subscribes to the tool's two change events. Each handler
 * ignores the old value it receives and recomputes the state from the tool's current properties.
 * OnCleanup unsubscribes and drops both references.
 */
using Battlehub.MeshTools;
using Battlehub.RTBuilder;
using Battlehub.RTCommon;
using Battlehub.RTEditor;

using UnityEngine;

namespace VALRARIX
{
    [DefaultExecutionOrder(1)]
    public class ProBuilderToolMeshEditorSync : EditorExtension
    {
        private IProBuilderTool m_pbTool;
        private IMeshEditor m_meshEditor;

        protected override void OnInit()
        {
            base.OnInit();
            m_pbTool = IOC.Resolve<IProBuilderTool>();
            m_pbTool.ModeChanged += OnModeChanged;
            m_pbTool.UVEditingModeChanged += OnUVEditingModeChanged;

            m_meshEditor = IOC.Resolve<IMeshEditor>();
        }

        protected override void OnCleanup()
        {
            base.OnCleanup();
            if(m_pbTool != null)
            {
                m_pbTool.ModeChanged -= OnModeChanged;
                m_pbTool.UVEditingModeChanged -= OnUVEditingModeChanged;
                m_pbTool = null;
            }

            m_meshEditor = null;
        }

        private void OnModeChanged(ProBuilderToolMode oldMode)
        {
            UpdateMeshEditorState();
        }

        private void OnUVEditingModeChanged(bool oldMode)
        {
            UpdateMeshEditorState();
        }

        private void UpdateMeshEditorState()
        {
            // After OnCleanup the mesh editor reference is null, so a late event leaves the editor
            // untouched.
            if(m_meshEditor != null)
            {
                bool isUVEditing = (m_pbTool.Mode == ProBuilderToolMode.Face && m_pbTool.UVEditingMode);
                m_meshEditor.enabled = isUVEditing;
            }
        }
    }
}
