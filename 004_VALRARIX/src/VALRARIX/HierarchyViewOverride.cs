/*
 * Lets content items that load as GameObjects be dropped into the runtime editor's hierarchy
 * panel. OnDrop checks the drop, marks the editor busy and starts the Load coroutine for the first
 * such item. Load waits for the content manager's asynchronous load, shows a message box on error
 * and passes a loaded GameObject to OnLoaded. OnLoaded places the object at the scene pivot, can
 * convert it with ProBuilder, parents it according to the last drop action and registers it with
 * the editor.
 */
using System;
using System.Collections;
using System.Linq;
using Battlehub.ProBuilderIntegration;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTHandles;
using Battlehub.RTSL.Interface;
using Battlehub.UIControls;
using Battlehub.UIControls.Dialogs;
using UnityEngine;
using UnityEngine.EventSystems;

namespace VALRARIX
{
    [Obsolete]
    public class HierarchyViewOverride : HierarchyViewImpl
    {
        protected override void Awake()
        {
            base.Awake();
        }

        protected override bool CanDrop(object[] dragObjects)
        {
            // The base rules are tried first; otherwise the first drag object alone decides, and
            // it must be a ContentItem whose Type is GameObject.
            if (base.CanDrop(dragObjects)) return true;
            if (dragObjects == null || dragObjects.Length == 0) return false;
            ContentItem dragObject = dragObjects[0] as ContentItem;
            if (dragObject != null)
                return dragObject.Type == typeof(GameObject);
            return false;
        }
        
        protected override void OnDrop(PointerEventData pointerEventData)
        {
            // While the hierarchy filter is non-empty the drop does nothing, and ExternalDrop is
            // not called on this path.
            if(!IsFilterEmpty)
                return;

            object[] dragObjects = Editor.DragDrop.DragObjects;
            if(CanDrop(dragObjects))
            {
                ExposeToEditor dropTarget = (ExposeToEditor)TreeView.DropTarget;
                VirtualizingTreeViewItem parent = null;
                if(dropTarget != null)
                {
                    parent = TreeView.GetTreeViewItem(TreeView.DropTarget);
                }

                // Only the first matching item is loaded, even when several were dragged.
                ContentItem[] gameObjects = dragObjects.OfType<ContentItem>().Where(o => o.Type == typeof(GameObject)).ToArray();
                if(gameObjects.Length > 0)
                {
                    Editor.IsBusy = true;
                    StartCoroutine(Load(gameObjects[0], dropTarget, parent));
                }
                else
                {
                    TreeView.ExternalDrop();
                }

                
            }
            else
            {
                TreeView.ExternalDrop();
            }
        }

        private IEnumerator Load(ContentItem contentItem, ExposeToEditor dropTarget, VirtualizingTreeViewItem treeViewItem)
        {
            var objectManager = IOC.Resolve<IContentManager>();
            Editor.IsBusy = true;
            ProjectAsyncOperation<UnityEngine.Object> ao = objectManager.Load(contentItem);
            // Yielding the operation suspends the coroutine until the load finishes, so IsBusy
            // stays true for that whole time.
            yield return ao;
            Editor.IsBusy = false;
            IWindowManager windowManager = IOC.Resolve<IWindowManager>();
            if(ao.HasError)
            {
                // On error IsBusy has already been reset, nothing is added to the hierarchy and
                // ExternalDrop is not called.
                windowManager.MessageBox("Unable to load object", ao.Error.ToString());
                yield break;
            }
            
            // The hierarchy window is activated again only if the pointer is still over it when
            // loading ends.
            if(windowManager.FindPointerOverWindow() == Window.transform)
            {
                Editor.ActivateWindow(Window);
            }
            // A result that is not a GameObject is ignored without any message.
            if(ao.Result is GameObject)
            {
                var go = (GameObject)ao.Result;
                OnLoaded(go, contentItem, ao.Result.name, dropTarget, treeViewItem);
            }
        }

        protected void OnLoaded(GameObject go, ContentItem contentItem, string name, ExposeToEditor dropTarget, VirtualizingTreeViewItem treeViewItem)
        {
            // If the loaded object maps to a project item, a copy is instantiated, so the scene
            // receives the copy rather than the loaded object itself.
            var pi = Project.Utils.ToProjectItem(go);
            if (pi != null)
            {
                go = Instantiate(go);
            }

            ExposeToEditor parent = ExposePrefabInstance(go);
            parent.SetName(name);


            IRuntimeSelectionComponent scenePivot = Editor.GetScenePivot();
            go.transform.position = scenePivot.Pivot;
            go.hideFlags = HideFlags.None;
            if (contentItem.AutoProbuilderize)
            {
                var scale = go.transform.localScale;
                // The smallest axis sets a uniform factor, so a localScale of (2, 3, 4) passes (2,
                // 2) to ProBuilderize.
                var scaleFactor = Mathf.Min(scale.x, scale.y, scale.z);
                PBMesh.ProBuilderize(go, true, new Vector2(scaleFactor, scaleFactor));
            }
            Editor.AddGameObjectToHierarchy(go);

            // With no drop target the object becomes a root item in both the scene and the tree.
            if(dropTarget == null)
            {
                parent.transform.SetParent(null);
                TreeView.Add(parent);
            }
            else
            {
                if(LastDropAction == ItemDropAction.SetLastChild)
                {
                    parent.transform.SetParent(dropTarget.transform);
                    TreeView.AddChild(dropTarget, parent);
                    // The target item is expanded so that its new child shows at once.
                    treeViewItem.CanExpand = true;
                    treeViewItem.IsExpanded = true;
                }
                else if(LastDropAction != ItemDropAction.None && LastDropAction != ItemDropAction.SetLastChild)
                {
                    int index;
                    int siblingIndex;
                    // For a target at tree index 5 and sibling index 2, SetNextSibling gives 6 and
                    // 3; any other action gives 5 and 2.
                    if (LastDropAction == ItemDropAction.SetNextSibling)
                    {
                        index = TreeView.IndexOf(dropTarget) + 1;
                        siblingIndex = dropTarget.transform.GetSiblingIndex() + 1;
                    }
                    else
                    {
                        index = TreeView.IndexOf(dropTarget);
                        siblingIndex = dropTarget.transform.GetSiblingIndex();
                    }

                    // The object becomes a sibling of the target, sharing its transform parent, or
                    // a root object when the target has none.
                    parent.transform.SetParent(dropTarget.transform.parent != null ? dropTarget.transform.parent : null);
                    parent.transform.SetSiblingIndex(siblingIndex);
                    var tvItemData = (TreeViewItemContainerData) TreeView.Insert(index, parent);
                    var lastDropTreeViewItem = TreeView.GetTreeViewItem(parent);
                    // The tree level is copied from the target: through the visual item when one
                    // exists, otherwise through its container data.
                    if(lastDropTreeViewItem != null)
                    {
                        lastDropTreeViewItem.Parent = treeViewItem.Parent;
                    }
                    else
                    {
                        tvItemData.Parent = treeViewItem.Parent;
                    }
                }
            }
            go.SetActive(true);
            Editor.RegisterCreatedObjects(new[] { go }, scenePivot.CanSelect);
            // ExternalDrop ends the drag only after the object is registered; the content item's
            // ObjectID is then linked to the new instance.
            TreeView.ExternalDrop();
            ContentItemInstance.Create(go, contentItem.ObjectID);
        }
    }
}
