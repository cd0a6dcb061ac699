/*
 * Makes sure every object the runtime editor awakes carries a ScaleComponent. Once the editor
 * exists, it subscribes to the editor's object Awaked event, and it unsubscribes both when the
 * editor closes and when this extension is destroyed.
 */
using ProceduralToolkit;
using Battlehub.Dispatcher;
using Battlehub.UIControls.MenuControl; 
using Battlehub.RTHandles;
using UnityEngine;
using Battlehub.RTCommon;
using Battlehub.RTCommon.RemoteScene;
using Battlehub.RTEditor;
using Battlehub.RTCommon.Pool;
using Battlehub.RTSL.Interface;

namespace VALRARIX
{
    public class AutoAddScaleComponent : EditorExtension
    {
        IRTE m_editor;

        protected override void OnEditorExist()
        {
            base.OnEditorExist();
            m_editor = IOC.Resolve<IRuntimeEditor>();
            m_editor.Object.Awaked += OnObjectAwaked;        
        }

        protected override void OnEditorClosed()
        {
            base.OnEditorClosed();
            // Guarded because OnEditorExist may never have run, which leaves m_editor null.
            if (m_editor != null && m_editor.Object != null)
            {
                m_editor.Object.Awaked -= OnObjectAwaked;
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (m_editor != null && m_editor.Object != null)
            {
                m_editor.Object.Awaked -= OnObjectAwaked;
            }
        }

        private void OnObjectAwaked(ExposeToEditor obj)
        {
            // Checked first, so an object that already has one does not get a second.
            if (!obj.GetComponent<ScaleComponent>())
            {
                obj.gameObject.AddComponent<ScaleComponent>();
            }        
        }
    }
}
