/*
 * After the first window layout, adds SceneViewOverride and SceneViewContextMenuHandler to the
 * first Scene window and pins the scene gizmo to the bottom-right corner. This is the same setup
 * as RegisterSceneViewOverride, except that RuntimeSceneInputOverride is not added.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTHandles;
using UnityEngine;

namespace VALRARIX
{
    public class SceneParametersOverride : EditorExtension
    {
        protected override void OnEditorExist()
        {
            IOC.Resolve<IWindowManager>().AfterLayout += OnAfterLayout;
        }

        private void OnAfterLayout(IWindowManager wm)
        {
            // Removing the handler on its first call makes the setup run once. GetWindows(...)[0]
            // expects at least one Scene window to exist by then.
            wm.AfterLayout -= OnAfterLayout;
            RuntimeWindow sceneView = wm.GetWindows(RuntimeWindowType.Scene.ToString())[0].GetComponent<RuntimeWindow>();
            sceneView.gameObject.AddComponent<SceneViewOverride>();
            
            sceneView.gameObject.AddComponent<SceneViewContextMenuHandler>();

            IRuntimeSceneComponent runtimeScene = sceneView.IOCContainer.Resolve<IRuntimeSceneComponent>();
            if (runtimeScene != null && runtimeScene.SceneGizmoTransform != null)
            {
                runtimeScene.SceneGizmoTransform.anchorMax = new Vector2(1, 0);
                runtimeScene.SceneGizmoTransform.anchorMin = new Vector2(1, 0);
                runtimeScene.SceneGizmoTransform.pivot = new Vector2(1, 0);
            }
        }
    }
}
