/*
 * Registers the wall and outdoor space tools with IProBuilderTool in OnInit, each under a display
 * name with a tool prefab and a UI prefab assigned in the inspector. OnCleanup unregisters both by
 * the same names.
 */
using Battlehub.RTBuilder;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using UnityEngine;

namespace VALRARIX
{ 
    public class RegisterTools : EditorExtension
    {
        [SerializeField]
        private GameObject m_wallToolPrefab = null;

        [SerializeField]
        private GameObject m_wallToolUIPrefab = null;

        [SerializeField]
        private GameObject m_outdoorSpacesToolPrefab = null;

        [SerializeField]
        private GameObject m_outdoorSpacesToolUIPrefab = null;

        private IProBuilderTool m_proBuilderTool;

        protected override void OnInit()
        {
            base.OnInit();
            m_proBuilderTool = IOC.Resolve<IProBuilderTool>();
            // The "Wall" key matches the default text of PBWallTool.Name, which OnConvertToWall
            // assigns to ProBuilderTool.CustomTool.
            m_proBuilderTool.RegisterCustomTool("Wall", m_wallToolPrefab, m_wallToolUIPrefab);
            m_proBuilderTool.RegisterCustomTool("Outdoor Space", m_outdoorSpacesToolPrefab, m_outdoorSpacesToolUIPrefab);
        }

        protected override void OnCleanup()
        {
            base.OnCleanup();
            m_proBuilderTool.UnregisterCustomTool("Wall");
            m_proBuilderTool.UnregisterCustomTool("Outdoor Space");
            // The resolved tool is released only after both names have been unregistered.
            m_proBuilderTool = null;
        }
    }
    
}
