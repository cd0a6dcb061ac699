/*
 * Shows a prompt with a ProBuilderize button when the selection holds plain meshes that are not
 * yet ProBuilder meshes and whose names mark them as OBJ imports. Tool mode changes, UV editing
 * mode changes and selection changes each reevaluate its visibility. The button converts the
 * selection through the parent ProBuilderView and then hides the prompt.
 */
using Battlehub.RTBuilder;
using Battlehub.RTCommon;
using Battlehub.UIControls;
using Battlehub.ProBuilderIntegration;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;

namespace VALRARIX
{
    public class ProBuilderizationNotification : MonoBehaviour
    {
        /// <summary>
        /// Assigned in the Inspector; Awake and OnDestroy use it without a null check.
        /// </summary>
        [SerializeField]
        private Button m_proBuilderizeButton = null;

        private IProBuilderTool m_tool;
        private IRTE m_editor;
        
        private void Awake()
        {
            m_tool = IOC.Resolve<IProBuilderTool>();
            m_tool.ModeChanged += OnModeChanged;
            m_tool.UVEditingModeChanged += OnUVEditingModeChanged;

            m_editor = IOC.Resolve<IRTE>();
            m_editor.Selection.SelectionChanged += OnEditorSelectionChanged;

            UpdateVisualState();

            
            m_proBuilderizeButton.AddListener(btn => btn.onClick, OnProBuilderize);
        }

        private void OnDestroy()
        {
            m_tool.ModeChanged -= OnModeChanged;
            m_tool.UVEditingModeChanged -= OnUVEditingModeChanged;
            m_tool = null;

            // Selection is checked before unsubscribing, and the editor reference is cleared only
            // in that case.
            if (m_editor.Selection != null)
            {
                m_editor.Selection.SelectionChanged -= OnEditorSelectionChanged;
                m_editor = null;
            }

            m_proBuilderizeButton.RemoveListener(btn => btn.onClick, OnProBuilderize);
        }

        private void OnModeChanged(ProBuilderToolMode obj)
        {
            UpdateVisualState();
        }

        private void OnUVEditingModeChanged(bool obj)
        {
            UpdateVisualState();
        }

        private void OnEditorSelectionChanged(Object[] unselectedObjects)
        {
            UpdateVisualState();
        }

        private IEnumerable<GameObject> GetNotProBuilderizedObjects()
        {
            // Candidates are non-null selected objects with a MeshFilter, no PBMesh and no hide
            // flags. The query is lazy, so each Any call below runs it again.
            return from GameObject go in m_editor.Selection.gameObjects
                   where go != null && go.GetComponent<MeshFilter>() != null && go.GetComponent<PBMesh>() == null && go.hideFlags == HideFlags.None
                   select go;
        }

        private void UpdateVisualState()
        {
            if(m_editor.Selection.activeGameObject != null)
            {
                var notProBuilderizedObjects = GetNotProBuilderizedObjects();
                // Any candidate whose lowercased name contains .fbx, .skp, .glb or .gltf hides the
                // prompt, even when OBJ candidates are selected as well.
                if (notProBuilderizedObjects.Any(go => go.name.ToLower().Contains(".fbx")) || 
                    notProBuilderizedObjects.Any(go => go.name.ToLower().Contains(".skp")) ||
                    notProBuilderizedObjects.Any(go => go.name.ToLower().Contains(".glb")) ||
                    notProBuilderizedObjects.Any(go => go.name.ToLower().Contains(".gltf")))
                {
                    gameObject.SetActive(false);
                }
                else if (notProBuilderizedObjects.Any(go => go.name.ToLower().Contains(".obj")) ||
                        notProBuilderizedObjects.Any(go => go.transform.parent != null && go.transform.parent.name.Contains(".obj")))
                {
                    // Reached when a candidate's lowercased name contains .obj, or its parent's
                    // name contains .obj, which is matched case-sensitively.
                    gameObject.SetActive(notProBuilderizedObjects.Any());
                }
                else
                {
                    gameObject.SetActive(false);
                }
            }
            else
            {
                gameObject.SetActive(false);
            }
          
        }

        private void OnProBuilderize()
        {
            // Conversion is handed to the ProBuilderView above this object, and the prompt hides
            // itself right after.
            GetComponentInParent<ProBuilderView>().ProBuilderize();
            gameObject.SetActive(false);
        }
    }
}
