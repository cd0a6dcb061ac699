/*
 * Registers editors with the editors map once the editor exists. The material editor, the
 * replacement MeshRenderer editor and the ContentItemWrapper editor are each mapped only if their
 * serialized reference is set. ScaleComponent is always mapped to the generic ComponentEditor.
 */
using Battlehub.RTEditor;
using UnityEngine;
using Battlehub.RTCommon;

namespace VALRARIX
{
    public class RegisterEditors : EditorExtension
    {
        [SerializeField]
        private MaterialEditor m_materialEditor;
        [SerializeField]
        private MeshRendererComponentEditor m_meshRendererComponentEditor;
        [SerializeField]
        private ContentItemEditor m_contentItemEditor;
        
        protected override void OnEditorExist()
        {
            base.OnEditorExist();

            IEditorsMap editorsMap = IOC.Resolve<IEditorsMap>();
            
            if (m_materialEditor != null)
            {
                editorsMap.AddMapping(typeof(Material), m_materialEditor.gameObject, true, true);
            }
            
            if (m_meshRendererComponentEditor != null)
            {
                // The old MeshRenderer mapping is removed before the new one is added. MeshFilter
                // and MeshCollider lose their mappings altogether whenever this editor is
                // assigned.
                editorsMap.RemoveMapping(typeof(MeshRenderer));
                editorsMap.AddMapping(typeof(MeshRenderer), m_meshRendererComponentEditor.gameObject);
                editorsMap.RemoveMapping(typeof(MeshFilter));
                editorsMap.RemoveMapping(typeof(MeshCollider));
            }

            if (m_contentItemEditor != null)
            {
                editorsMap.AddMapping(typeof(ContentItemWrapper), m_contentItemEditor.gameObject);
            }
            editorsMap.AddMapping(typeof(ScaleComponent), typeof(ComponentEditor));
            
        }
    }
}
