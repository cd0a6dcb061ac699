/*
 * After the first window layout, adds the override and context menu components to the first Scene
 * window. It also anchors the scene gizmo at the bottom right and adds RuntimeSceneInputOverride
 * to the runtime scene object.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTHandles;
using UnityEngine;

namespace VALRARIX
{
    public class RegisterSceneViewOverride : EditorExtension
    {
        protected override void OnEditorExist()
        {
            IOC.Resolve<IWindowManager>().AfterLayout += OnAfterLayout;
        }

        private void OnAfterLayout(IWindowManager wm)
        {
            // Unsubscribes at once, so the setup runs for the first layout only and no components
            // are added again on later layouts.
            wm.AfterLayout -= OnAfterLayout;
            RuntimeWindow sceneView = wm.GetWindows(RuntimeWindowType.Scene.ToString())[0].GetComponent<RuntimeWindow>();
            sceneView.gameObject.AddComponent<SceneViewOverride>();
            
            sceneView.gameObject.AddComponent<SceneViewContextMenuHandler>();

            IRuntimeSceneComponent runtimeScene = sceneView.IOCContainer.Resolve<IRuntimeSceneComponent>();
            if (runtimeScene != null && runtimeScene.SceneGizmoTransform != null)
            {
                // Anchors and pivot of (1, 0) pin the gizmo to the bottom-right corner of its
                // parent.
                runtimeScene.SceneGizmoTransform.anchorMax = new Vector2(1, 0);
                runtimeScene.SceneGizmoTransform.anchorMin = new Vector2(1, 0);
                runtimeScene.SceneGizmoTransform.pivot = new Vector2(1, 0);

                runtimeScene.GameObject.AddComponent<RuntimeSceneInputOverride>();
            }
        }
    }
}
