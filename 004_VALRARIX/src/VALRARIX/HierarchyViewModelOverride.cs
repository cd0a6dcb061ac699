/*
 * Extends the hierarchy view model in three ways. It accepts content items of GameObject type
 * dragged in from outside: the first such item is loaded through IContentManager and handed to the
 * base OnLoaded with the drop target. It trims the base context menu and adds Merge and Separate
 * commands backed by IGroupingModel. Its validators disable Delete, Duplicate, Rename and Group
 * whenever any selected item's name contains "terrain" or "directional light", ignoring case.
 */
using UnityEngine;
using Battlehub.RTEditor.ViewModels;
using System.Collections.Generic;
using System.Linq;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using System.Collections;
using Battlehub.RTEditor.Models;
using Battlehub.RTSL.Interface;
using Battlehub.UIControls.Dialogs;

namespace VALRARIX
{
    public class HierarchyViewModelOverride : HierarchyViewModel
    {
        private IGroupingModel m_groupingModel;
        private IPlacementModel m_placementModel;

        protected override void Awake()
        {
            base.Awake();
            m_groupingModel = IOC.Resolve<IGroupingModel>();
            m_placementModel = IOC.Resolve<IPlacementModel>();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            m_groupingModel = null;
            m_placementModel = null;
        }

        /// <summary>
        /// The base rule is tried first. Otherwise only the first dragged object is checked, and it
        /// must be a ContentItem whose Type is GameObject.
        /// </summary>
        protected override bool AllowDropExternalObjects()
        {
            if (base.AllowDropExternalObjects())
            {
                return true;
            }
            if (ExternalDragObjects == null)
            {
                return false;
            }
            ContentItem ci = ExternalDragObjects.FirstOrDefault() as ContentItem;
            return ci != null && ci.Type == typeof(GameObject);
        }

        public override void OnExternalObjectDrop()
        {
            if (!AllowDropExternalObjects())
            {
                CanDropExternalObjects = false;
                return;
            }
            // The target is captured now because loading finishes in a coroutine, after the drop
            // has been handled.
            ExposeToEditor dropTarget = TargetItem;

            ContentItem[] contentItems = ExternalDragObjects.OfType<ContentItem>().Where(o => o.Type == typeof(GameObject)).ToArray();
            if (contentItems.Length > 0)
            {
                // Only the first matching item is loaded, and the rest of the drag is ignored.
                StartCoroutine(Load(contentItems[0], dropTarget));
            }
            else
            {
                CanDropExternalObjects = false;
            }
        }

        /// <summary>
        /// IsBusy covers the asynchronous load. On error a message box is shown and OnLoaded is
        /// skipped. A result that is not a GameObject is silently dropped.
        /// </summary>
        private IEnumerator Load(ContentItem contentItem, ExposeToEditor dropTarget)
        {
            IContentManager contentManager = IOC.Resolve<IContentManager>();

            Editor.IsBusy = true;
            ProjectAsyncOperation<Object> ao = contentManager.Load(contentItem);
            yield return ao;
            Editor.IsBusy = false;

            if (ao.HasError)
            {
                WindowManager.MessageBox("Unable to load object", ao.Error.ToString());
                yield break;
            }

            if (ao.Result is GameObject)
            {
                GameObject go = (GameObject)ao.Result;
                OnLoaded(go, contentItem, ao.Result.name, dropTarget);
            }

        }


        protected override void OnContextMenu(List<MenuItemViewModel> menuItems)
        {
            base.OnContextMenu(menuItems);

            //remove create prefab from RT Editor
            for (int i = 0; i < menuItems.Count; i++)
            {
                var item = menuItems.ElementAt(i);
                if (item != null && item.Path != null)
                {
                    if (item.Path.Contains("Create Prefab") || item.Path.Contains("Grouping/Group (Local)"))
                    {
                        menuItems.RemoveAt(i);
                    }
                }
            }

     

            // Merge and Separate are added under Grouping, and each has a validator that disables
            // it when the grouping model refuses the current selection.
            MenuItemViewModel merge = new MenuItemViewModel() { Path = "Grouping/Merge" };
            merge.Action = MergeContextMenuCmd;
            merge.Validate = MergeValidateContextMenuCmd;
            menuItems.Add(merge);

            MenuItemViewModel sep = new MenuItemViewModel() { Path = "Grouping/Separate" };
            sep.Action = SeparateContextMenuCmd;
            sep.Validate = SeparateValidateContextMenuCmd;
            menuItems.Add(sep);
        }

        /// <summary>
        /// Each check can only set IsValid to false, so when no check matches the value passed in
        /// stays. For example, "Terrain (1)" lowercases to "terrain (1)" and matches, which blocks
        /// the command for the whole selection.
        /// </summary>
        protected override void DeleteValidateContextMenuCmd(MenuItemViewModel.ValidationArgs args)
        {
            if (!HasSelectedItems || !SelectedItems.Any(o => o.CanDelete))
            {
                args.IsValid = false;
            }

            if (SelectedItems.Any(o => o.Name.ToLower().Contains("terrain")) || SelectedItems.Any(p => p.Name.ToLower().Contains("directional light")))
            {
                args.IsValid = false;
            }
        }

        protected override void DuplicateValidateContextMenuCmd(MenuItemViewModel.ValidationArgs args)
        {
            if (!HasSelectedItems || !SelectedItems.Any(o => o.CanDuplicate))
            {
                args.IsValid = false;
            }

            if (SelectedItems.Any(o => o.Name.ToLower().Contains("terrain")) || SelectedItems.Any(p => p.Name.ToLower().Contains("directional light")))
            {
                args.IsValid = false;
            }
        }

        protected override void RenameValidateContextMenuCmd(MenuItemViewModel.ValidationArgs args)
        {
            // Only the first selected item's CanRename is checked, unlike Delete and Duplicate,
            // which accept any capable item.
            if (!HasSelectedItems || !SelectedItems.First().CanRename)
            {
                args.IsValid = false;
            }
            if (SelectedItems.Any(o => o.Name.ToLower().Contains("terrain")) || SelectedItems.Any(p => p.Name.ToLower().Contains("directional light")))
            {
                args.IsValid = false;
            }
        }

        protected override void GroupValidateContextMenuCmd(MenuItemViewModel.ValidationArgs args)
        {
            if (!HasSelectedItems || !m_groupingModel.CanGroup(SelectedGameObjects))
            {
                args.IsValid = false;
            }
            if (SelectedItems.Any(o => o.Name.ToLower().Contains("terrain")) || SelectedItems.Any(p => p.Name.ToLower().Contains("directional light")))
            {
                args.IsValid = false;
            }
        }

        protected virtual void MergeValidateContextMenuCmd(MenuItemViewModel.ValidationArgs args)
        {
            if (!HasSelectedItems || !m_groupingModel.CanMerge(SelectedGameObjects))
            {
                args.IsValid = false;
            }
        }

        /// <summary>
        /// The menu argument "Optimize" selects the optimized merge, and any other value, including
        /// null, selects the plain merge. A null or empty selection does nothing. Both paths record
        /// the operation through the grouping model.
        /// </summary>
        protected virtual void MergeContextMenuCmd(string arg)
        {
            GameObject[] gos = SelectedGameObjects;
            if (gos != null && gos.Length > 0)
            {
                if (arg == "Optimize")
                {
                    m_groupingModel.MergeOptimizedAndRecord(gos);
                }
                else
                {
                    m_groupingModel.MergeAndRecord(gos);
                }
            }
        }

        protected virtual void SeparateValidateContextMenuCmd(MenuItemViewModel.ValidationArgs args)
        {
            if (!HasSelectedItems || !m_groupingModel.CanSeparate(SelectedGameObjects))
            {
                args.IsValid = false;
            }
        }


        protected virtual void SeparateContextMenuCmd(string arg)
        {
            GameObject[] gos = SelectedGameObjects;
            m_groupingModel.SeparateAndRecord(gos);
        }
    }
}
