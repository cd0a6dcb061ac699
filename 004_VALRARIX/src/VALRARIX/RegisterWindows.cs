/*
 * Registers the project's custom windows and dialogs with the window manager when the editor
 * exists. Register checks each serialized prefab and skips any left null. RegisterWindow wraps a
 * prefab in a descriptor carrying a type name, a header and a dialog flag. Execution order -91
 * runs its Unity event functions just before the -90 of RegisterPrefabs.
 */
using UnityEngine;
using Battlehub.RTEditor;
using Battlehub.RTCommon;

namespace VALRARIX
{
    [DefaultExecutionOrder(-91)]
    public class RegisterWindows : EditorExtension
    {
        [SerializeField]
        private GameObject m_openSceneDialog = null;
        [SerializeField]
        private GameObject m_saveSceneDialog = null;
        [SerializeField]
        private GameObject m_selectTextureDialog = null;
        [SerializeField]
        private GameObject m_selectGameObjectDialog = null;
        [SerializeField]
        private GameObject m_exploreContentWindow = null;
        [SerializeField]
        private GameObject m_addContentViewDialog = null;
        [SerializeField]
        private GameObject m_cameraAnimationView = null;
       
        protected override void OnEditorExist()
        {
            base.OnEditorExist();
            Register();
        }

        private void Register()
        {
            IWindowManager wm = IOC.Resolve<IWindowManager>();
            if (m_openSceneDialog != null)
            {
                RegisterWindow(wm, "OpenSceneDialog", "Open Scene", m_openSceneDialog, true);
            }

            if (m_saveSceneDialog != null)
            {
                RegisterWindow(wm, "SaveSceneDialog", "Save Scene As...", m_saveSceneDialog, true);
            }


            if (m_selectTextureDialog != null)
            {
                // One texture dialog prefab is registered under three type names, so each of these
                // names maps to the same content.
                RegisterWindow(wm, "SelectTextureDialog", "Select Texture", m_selectTextureDialog, true);
                RegisterWindow(wm, "selecttexture", "Select Texture", m_selectTextureDialog, true);
                RegisterWindow(wm, "selecttexture2d", "Select Texture", m_selectTextureDialog, true);  
            }

            if (m_selectGameObjectDialog != null)
            {
                RegisterWindow(wm, "selectgameobject", "Select GameObject", m_selectGameObjectDialog, true);


            }
            
            if (m_exploreContentWindow != null)
            {
                // Content Explorer and Camera Animation are registered as regular windows rather
                // than dialogs.
                RegisterWindow(wm, "ExploreContent", "Content Explorer", m_exploreContentWindow, false);
            }

            if(m_addContentViewDialog != null)
            {
                RegisterWindow(wm, "AddContentViewDialog", "Add Content View", m_addContentViewDialog, true);
            }

            if (m_cameraAnimationView != null)
            {
                RegisterWindow(wm, "CameraAnimation", "Camera Animation", m_cameraAnimationView, false);
            }
        }

        /// <summary>
        /// The header becomes the descriptor's Header and the prefab its ContentPrefab. MaxWindows
        /// is set to 1 for every window registered here.
        /// </summary>
        private void RegisterWindow(IWindowManager wm, string typeName, string header, GameObject prefab, bool isDialog)
        {
            wm.RegisterWindow(new CustomWindowDescriptor
            {
                IsDialog = isDialog,
                TypeName = typeName,
                Descriptor = new WindowDescriptor
                {
                    Header = header,
                    MaxWindows = 1,
                    ContentPrefab = prefab,
                }
            });
        }
    }
}
