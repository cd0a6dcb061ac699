// Stand-in for Battlehub UIControls (VirtualizingTreeView and its event args, Dialog, Menu/MenuCreator, DockPanel
// regions and tabs, binding) and the RTEditor view/view-model bases (SceneViewImpl, HierarchyViewImpl,
// HierarchyViewModel, HierarchicalDataViewModel, ToolCmd): they hold items and raise events; nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Battlehub.RTCommon;
using Battlehub.UIControls;
using Battlehub.UIControls.MenuControl;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace Battlehub.UIControls
{
    public static class UnityEventHelper
    {
        public static void AddListener<T>(this T ui, Func<T, UnityEvent> getEvent, UnityAction action) where T : class { if (ui != null) getEvent(ui).AddListener(action); }
        public static void RemoveListener<T>(this T ui, Func<T, UnityEvent> getEvent, UnityAction action) where T : class { if (ui != null) getEvent(ui).RemoveListener(action); }
        public static void AddListener<T, A>(this T ui, Func<T, UnityEvent<A>> getEvent, UnityAction<A> action) where T : class { if (ui != null) getEvent(ui).AddListener(action); }
        public static void RemoveListener<T, A>(this T ui, Func<T, UnityEvent<A>> getEvent, UnityAction<A> action) where T : class { if (ui != null) getEvent(ui).RemoveListener(action); }
    }

    public class ItemArgs : EventArgs
    {
        public ItemArgs(object[] items, PointerEventData pointerEventData) { Items = items; PointerEventData = pointerEventData; }
        public object[] Items { get; }
        public PointerEventData PointerEventData { get; }
        public bool Cancel { get; set; }
    }
    public class ItemDropCancelArgs : ItemArgs
    {
        public ItemDropCancelArgs(object[] dragItems, object dropTarget, ItemDropAction action, bool isExternal, PointerEventData e) : base(dragItems, e) { DropTarget = dropTarget; Action = action; IsExternal = isExternal; }
        public object DropTarget { get; }
        public ItemDropAction Action { get; set; }
        public bool IsExternal { get; }
    }
    public class ItemDropArgs : ItemDropCancelArgs
    {
        public ItemDropArgs(object[] dragItems, object dropTarget, ItemDropAction action, bool isExternal, PointerEventData e) : base(dragItems, dropTarget, action, isExternal, e) { }
    }
    public enum ItemDropAction { None, SetLastChild, SetPrevSibling, SetNextSibling }
    public class SelectionChangedArgs : EventArgs
    {
        public SelectionChangedArgs(object[] oldItems, object[] newItems, bool isUserAction) { OldItems = oldItems; NewItems = newItems; IsUserAction = isUserAction; }
        public object[] OldItems { get; } public object[] NewItems { get; } public bool IsUserAction { get; }
        public object NewItem => NewItems != null && NewItems.Length > 0 ? NewItems[0] : null;
    }
    public class ItemDataBindingArgs : EventArgs
    {
        public object Item { get; set; }
        public GameObject ItemPresenter { get; set; }
        public bool CanEdit { get; set; } = true;
        public bool CanDrag { get; set; } = true;
        public bool CanSelect { get; set; } = true;
    }
    public class VirtualizingTreeViewItemDataBindingArgs : ItemDataBindingArgs { public bool HasChildren { get; set; } }

    public class VirtualizingTreeViewItem : MonoBehaviour
    {
        public bool CanExpand { get; set; }
        public TreeViewItemContainerData Parent { get; set; }
        public object Item { get; set; }
        public bool IsExpanded { get; set; }
        public bool IsSelected { get; set; }
    }

    /// <summary>A list/tree control: keeps its items and selection and raises the selection event.</summary>
    public class VirtualizingTreeView : MonoBehaviour
    {
        IEnumerable m_items = new object[0];
        object[] m_selected = new object[0];
        public event EventHandler<VirtualizingTreeViewItemDataBindingArgs> ItemDataBinding;
        public event EventHandler<ItemArgs> ItemClick, ItemDoubleClick, ItemBeginDrag, ItemDrag, ItemEndDrag, ItemDragExit;
        public event EventHandler<ItemDropCancelArgs> ItemDragEnter;
        public event EventHandler<ItemDropArgs> ItemDrop;
        public event EventHandler<SelectionChangedArgs> SelectionChanged;
        public bool CanEdit { get; set; } = true;
        public bool CanDrag { get; set; } = true;
        public bool CanRemove { get; set; } = true;
        public bool CanReorder { get; set; } = true;
        public bool CanReparent { get; set; } = true;
        public bool CanMultiSelect { get; set; } = true;
        public bool CanUnselectAll { get; set; } = true;
        public bool CanSelectAll { get; set; } = true;
        public bool SelectOnPointerUp { get; set; }
        public IEnumerable Items { get => m_items; set { m_items = value ?? new object[0]; m_selected = m_selected.Where(s => m_items.Cast<object>().Contains(s)).ToArray(); } }
        public object SelectedItem { get => m_selected.FirstOrDefault(); set => SelectedItems = value != null ? new[] { value } : null; }
        public IEnumerable SelectedItems
        {
            get => m_selected;
            set
            {
                object[] old = m_selected;
                m_selected = value?.Cast<object>().ToArray() ?? new object[0];
                SelectionChanged?.Invoke(this, new SelectionChangedArgs(old, m_selected, false));
            }
        }
        public int SelectedIndex { get => IndexOf(SelectedItem); set => SelectedItem = value >= 0 ? m_items.Cast<object>().ElementAtOrDefault(value) : null; }
        public int IndexOf(object item) => m_items.Cast<object>().ToList().IndexOf(item);
        public void Add(object item) => m_items = m_items.Cast<object>().Concat(new[] { item }).ToArray();
        /// <summary>
        /// The parent is ignored in this stub, which appends the item to the flat list, whereas the
        /// real tree view places the item under that parent.
        /// </summary>
        public void AddChild(object parent, object item) => Add(item);
        public void Remove(object item) { m_items = m_items.Cast<object>().Where(i => !Equals(i, item)).ToArray(); m_selected = m_selected.Where(i => !Equals(i, item)).ToArray(); }
        /// <summary>
        /// This stub always gives null, whereas the real tree view returns the item's presenter
        /// while that item is shown.
        /// </summary>
        public VirtualizingTreeViewItem GetTreeViewItem(object item) => null;
        public object DropTarget { get; set; }
        public ItemContainerData Insert(int index, object item) { Insert(index, item, true); return new TreeViewItemContainerData { Item = item }; }
        void Insert(int index, object item, bool _) { var l = m_items.Cast<object>().ToList(); l.Insert(Mathf.Clamp(index, 0, l.Count), item); m_items = l.ToArray(); }
        public void ExternalDrop() => DropTarget = null;
    }
}

namespace Battlehub.UIControls.Dialogs
{
    public class DialogCancelArgs { public bool Cancel { get; set; } public string Text { get; set; } }
    public delegate void DialogAction(Dialog sender);
    public delegate void DialogAction<T>(Dialog sender, T args);

    [AttributeUsage(AttributeTargets.Method)]
    public class DialogCancelActionAttribute : Attribute { public string Text; public DialogCancelActionAttribute(string text) { Text = text; } }

    public class Dialog : MonoBehaviour
    {
        public Transform Content { get; set; }
        public bool IsOkVisible { get; set; } = true;
        public bool IsCancelVisible { get; set; } = true;
        public bool IsOkInteractable { get; set; } = true;
        public string OkText { get; set; } = "OK";
        public string CancelText { get; set; } = "Cancel";
        public DialogAction<DialogCancelArgs> OkAction { get; set; }
        public DialogAction<DialogCancelArgs> CancelAction { get; set; }
        public event DialogAction<DialogCancelArgs> Ok, Cancel;
        public event DialogAction Closed;
        public void Close(bool? result = null, bool closeDialog = true, bool invokeActions = true)
        {
            var args = new DialogCancelArgs();
            if (invokeActions && result == true) { OkAction?.Invoke(this, args); Ok?.Invoke(this, args); }
            else if (invokeActions && result == false) { CancelAction?.Invoke(this, args); Cancel?.Invoke(this, args); }
            if (!args.Cancel && closeDialog) { Closed?.Invoke(this); Destroy(gameObject); }
        }
    }
}

namespace Battlehub.UIControls.MenuControl
{
    public class MenuItemValidationArgs
    {
        public MenuItemValidationArgs(string command, bool hasChildren) { Command = command; HasChildren = hasChildren; }
        public bool IsValid { get; set; } = true;
        public bool IsVisible { get; set; } = true;
        public bool HasChildren { get; }
        public string Command { get; }
    }
    public class MenuItemEvent : UnityEvent<string> { }
    public class MenuItemValidationEvent : UnityEvent<MenuItemValidationArgs> { }

    [Serializable]
    public class MenuItemInfo
    {
        public string Path; public string Text; public Sprite Icon; public string Command; public MenuItemEvent Action; public MenuItemValidationEvent Validate; public bool IsVisible = true; public bool IsOn;
    }

    public class Menu : MonoBehaviour
    {
        MenuItemInfo[] m_items = new MenuItemInfo[0];
        public MenuItemInfo[] Items { get => m_items; set => m_items = value ?? new MenuItemInfo[0]; }
        public void SetMenuItems(MenuItemInfo[] items, bool databind = true) => Items = items;
        public bool IsOpened { get; private set; }
        public void Open() => IsOpened = true;
        public void Close() => IsOpened = false;
    }

    public class MainMenuButton : MonoBehaviour
    {
        public Menu Menu { get; set; }
        public string Text { get; set; }
    }

    public class MenuCreatingEventArgs : EventArgs
    {
        public string MenuName { get; set; }
        public List<MenuItemInfo> MenuItems { get; set; } = new List<MenuItemInfo>();
    }

    public class MenuCreator : MonoBehaviour
    {
        public event EventHandler<MenuCreatingEventArgs> MenuCreating;
        protected void RaiseMenuCreating(MenuCreatingEventArgs e) => MenuCreating?.Invoke(this, e);
    }
}

namespace Battlehub.UIControls.DockPanels
{
    public enum RegionSplitType { None, Left, Top, Right, Bottom }

    public class Tab : MonoBehaviour
    {
        public string Text { get; set; }
        public Sprite Icon { get; set; }
        public bool IsOn { get; set; }
        public bool CanDrag { get; set; } = true;
        public bool CanClose { get; set; } = true;
        public Transform Content { get; set; }
    }

    public class LayoutInfo
    {
        public Transform Content; public Tab Tab; public bool IsVertical; public LayoutInfo Child0, Child1; public float Ratio; public LayoutInfo[] TabGroup; public bool CanDrag = true, CanClose = true, IsHeaderVisible = true;
        public string Header; public Sprite Icon;
        public LayoutInfo() { }
        public LayoutInfo(Transform content, Tab tab, bool isHeaderVisible, bool canDrag, bool canClose)
        { Content = content; Tab = tab; IsHeaderVisible = isHeaderVisible; CanDrag = canDrag; CanClose = canClose; if (tab != null) { tab.Content = content; Header = tab.Text; } }
        public LayoutInfo(Transform content, string header = null, Sprite icon = null, bool canDrag = true, bool canClose = true) { Content = content; Header = header; Icon = icon; CanDrag = canDrag; CanClose = canClose; }
        public LayoutInfo(bool isVertical, LayoutInfo child0, LayoutInfo child1, float ratio = 0.5f) { IsVertical = isVertical; Child0 = child0; Child1 = child1; Ratio = ratio; }
        public LayoutInfo(params LayoutInfo[] tabGroup) { TabGroup = tabGroup; }
        public static LayoutInfo Vertical(LayoutInfo top, LayoutInfo bottom, float ratio = 0.5f) => new LayoutInfo(true, top, bottom, ratio);
        public static LayoutInfo Horizontal(LayoutInfo left, LayoutInfo right, float ratio = 0.5f) => new LayoutInfo(false, left, right, ratio);
        public static LayoutInfo Group(params LayoutInfo[] tabGroup) => new LayoutInfo(tabGroup);
        internal IEnumerable<LayoutInfo> Flatten()
        {
            if (Content != null || Tab != null || Header != null) yield return this;
            foreach (LayoutInfo c in new[] { Child0, Child1 }.Concat(TabGroup ?? new LayoutInfo[0]).Where(c => c != null))
                foreach (LayoutInfo l in c.Flatten()) yield return l;
        }
    }

    public class Region : MonoBehaviour
    {
        readonly List<Tab> m_tabs = new List<Tab>();
        public Transform ActiveContent => m_tabs.FirstOrDefault(t => t.IsOn)?.Content ?? m_tabs.FirstOrDefault()?.Content;
        public bool IsHeaderVisible { get; set; } = true;
        public DockPanel Root => GetComponentInParent<DockPanel>();
        public static Tab FindTab(Transform content) => UnityEngine.Object.FindObjectsOfType<Region>().SelectMany(r => r.m_tabs).FirstOrDefault(t => t.Content == content);
        /// <summary>
        /// This stub ignores isFree, splitType and flexibleSize and always adds the content as a
        /// tab of this region, whereas in the DockPanels library a split type other than None docks
        /// the content in a new region beside this one.
        /// </summary>
        public void Add(Tab tab, Transform content, bool isFree = false, RegionSplitType splitType = RegionSplitType.None, float flexibleSize = 0.3f)
        {
            tab.Content = content; tab.transform.SetParent(transform, false);
            if (content != null) content.SetParent(transform, false);
            m_tabs.Add(tab);
        }
        /// <summary>Replaces the region's tabs (and their content) by the layout's.</summary>
        public void Build(LayoutInfo layout)
        {
            foreach (Tab old in m_tabs) { if (old.Content != null) Destroy(old.Content.gameObject); Destroy(old.gameObject); }
            m_tabs.Clear();
            foreach (LayoutInfo l in layout.Flatten())
            {
                Tab t = l.Tab ?? new GameObject("Tab").AddComponent<Tab>();
                if (l.Header != null) t.Text = l.Header;
                Add(t, l.Content);
            }
        }
        public void ScrollTabHeaderToRight() { }
        internal bool RemoveTab(Transform content) => m_tabs.RemoveAll(t => t.Content == content) > 0;
    }

    public delegate void RegionEventHandler<T>(Region region, T arg);

    public class DockPanel : MonoBehaviour
    {
        Region m_root;
        public Region RootRegion { get { if (m_root == null) { m_root = GetComponentInChildren<Region>(true) ?? new GameObject("Root Region").AddComponent<Region>(); m_root.transform.SetParent(transform, false); } return m_root; } }
        public Tab TabPrefab { get; set; }
        public event RegionEventHandler<Transform> TabClosed;
        public void CloseTab(Transform content) { if (RootRegion.RemoveTab(content)) TabClosed?.Invoke(RootRegion, content); }
    }
}

namespace Battlehub.UIControls.Binding
{
    public class ControlBinding : MonoBehaviour { }
}

namespace UnityWeld.Binding
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Method)]
    public class BindingAttribute : Attribute { }
}

namespace Battlehub.RTEditor.ViewModels
{
    using Battlehub.RTEditor;
    using Battlehub.RTEditor.Models;

    public class MenuItemViewModel
    {
        public class ValidationArgs
        {
            public bool IsValid { get; set; } = true;
            public bool IsVisible { get; set; } = true;
            public string Command { get; set; }
        }
        public string Path { get; set; }
        public string Text { get; set; }
        public Sprite Icon { get; set; }
        public string Command { get; set; }
        public Action<string> Action { get; set; }
        public Action<ValidationArgs> Validate { get; set; }
        public List<MenuItemViewModel> Children { get; } = new List<MenuItemViewModel>();
    }

    public enum HierarchicalDataFlags { None = 0, CanDrag = 1, CanRemove = 2, CanSelectAll = 4, CanUnselectAll = 8, CanReorder = 16, CanReparent = 32, CanMultiSelect = 64, Default = 127 }
    [Flags] public enum HierarchicalDataItemFlags { None = 0, CanDrag = 1, CanEdit = 2, CanBeParent = 4, CanChangeParent = 8, CanRemove = 16, CanSelect = 32, Default = 63 }

    /// <summary>View model of a tree/list view: the data source it shows and the item commands.</summary>
    public abstract class HierarchicalDataViewModel<T> : MonoBehaviour
    {
        protected IRTE Editor => IOC.Resolve<IRTE>();
        protected IWindowManager WindowManager => IOC.Resolve<IWindowManager>();
        protected ILocalization Localization => IOC.Resolve<ILocalization>() ?? DefaultLocalization.Instance;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        public T TargetItem { get; set; }
        public object[] ExternalDragObjects { get; set; }
        public bool CanDropExternalObjects { get; set; }
        public T SelectedItem { get; set; }
        public IEnumerable<T> SelectedItems { get; set; } = new T[0];
        public bool HasSelectedItems => SelectedItems != null && SelectedItems.Any();
        protected virtual void Awake() { }
        protected virtual void Start() { }
        protected virtual void OnDestroy() { }
        public virtual HierarchicalDataFlags GetFlags() => HierarchicalDataFlags.Default;
        public virtual HierarchicalDataItemFlags GetItemFlags(T item) => HierarchicalDataItemFlags.Default;
        public virtual IEnumerable<T> GetChildren(T parent) => new T[0];
        public virtual bool HasChildren(T parent) => GetChildren(parent).Any();
        public virtual T GetParent(T item) => default;
        public virtual void OnItemClick() { }
        public virtual void OnItemDoubleClick() { }
        public virtual void OnExternalObjectDrop() { }
        protected virtual bool AllowDropExternalObjects() => Editor?.DragDrop.InProgress == true;
        protected virtual void OnContextMenu(List<MenuItemViewModel> menuItems) { }
        /// <summary>Asks the view to show the items again (no view here).</summary>
        protected void BindData() { }
    }

    class DefaultLocalization : ILocalization
    {
        internal static readonly DefaultLocalization Instance = new DefaultLocalization();
        public string GetString(string key, string fallback = null) => fallback ?? key;
    }

    /// <summary>View model of the hierarchy window: the exposed objects and their context menu commands.</summary>
    public class HierarchyViewModel : HierarchicalDataViewModel<ExposeToEditor>
    {
        protected IGroupingModel GroupingModel => IOC.Resolve<IGroupingModel>();
        protected GameObject[] SelectedGameObjects => SelectedItems?.Where(e => e != null).Select(e => e.gameObject).ToArray() ?? new GameObject[0];
        /// <summary>Adds a loaded object under the drop target (or to the scene) and registers it with the editor.</summary>
        protected virtual void OnLoaded(GameObject go, object item, string name, ExposeToEditor dropTarget)
        {
            go.name = name;
            if (dropTarget != null) go.transform.SetParent(dropTarget.transform, true);
            Editor.RegisterCreatedObjects(new[] { go });
        }
        public override IEnumerable<ExposeToEditor> GetChildren(ExposeToEditor parent) => parent == null ? Editor.Object.Get(true) : parent.GetChildren();
        protected override void OnContextMenu(List<MenuItemViewModel> menuItems)
        {
            menuItems.Add(new MenuItemViewModel { Path = "Duplicate", Validate = DuplicateValidateContextMenuCmd });
            menuItems.Add(new MenuItemViewModel { Path = "Delete", Validate = DeleteValidateContextMenuCmd });
            menuItems.Add(new MenuItemViewModel { Path = "Rename", Validate = RenameValidateContextMenuCmd });
            menuItems.Add(new MenuItemViewModel { Path = "Group", Validate = GroupValidateContextMenuCmd });
        }
        protected virtual void DuplicateValidateContextMenuCmd(MenuItemViewModel.ValidationArgs args) { args.IsValid = HasSelectedItems; }
        protected virtual void DeleteValidateContextMenuCmd(MenuItemViewModel.ValidationArgs args) { args.IsValid = HasSelectedItems; }
        protected virtual void RenameValidateContextMenuCmd(MenuItemViewModel.ValidationArgs args) { args.IsValid = HasSelectedItems; }
        protected virtual void GroupValidateContextMenuCmd(MenuItemViewModel.ValidationArgs args) { args.IsValid = HasSelectedItems; }
    }
}

namespace Battlehub.RTEditor.Views
{
    public class View : MonoBehaviour { }
}

namespace Battlehub.RTEditor.ViewModels
{
    public static class ViewModelBase
    {
        /// <summary>Replaces the window's view model component with one of type T.</summary>
        public static T ReplaceWith<T>(RuntimeWindow window) where T : Component
        {
            Component old = window.GetComponentInChildren<HierarchyViewModel>(true);
            GameObject host = old != null ? old.gameObject : window.gameObject;
            if (old != null && !(old is T)) UnityEngine.Object.DestroyImmediate(old);
            return host.GetComponent<T>() ?? host.AddComponent<T>();
        }
    }
}

namespace Battlehub.RTEditor.Views.Standard
{
    public class StandardView : MonoBehaviour { }
}

namespace Battlehub.RTEditor
{
    using Battlehub.RTEditor.ViewModels;
    using Battlehub.RTHandles;

    /// <summary>Scene window behaviour: drag and drop over the scene view.</summary>
    public class SceneViewImpl : MonoBehaviour
    {
        protected ExposeToEditor ExposePrefabInstance(GameObject go) => go.GetComponent<ExposeToEditor>() ?? go.AddComponent<ExposeToEditor>();
        protected IRTE Editor => IOC.Resolve<IRTE>();
        protected RuntimeWindow Window => GetComponent<RuntimeWindow>();
        protected Camera Camera => Window?.Camera;
        protected IOCContainer IOCContainer => Window?.IOCContainer ?? new IOCContainer();
        protected virtual void Awake() { }
        protected virtual void Start() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnDragEnter(PointerEventData pointerEventData) { }
        protected virtual void OnDrag(PointerEventData pointerEventData) { }
        protected virtual void OnDragLeave(PointerEventData pointerEventData) { }
        protected virtual void OnDrop(PointerEventData pointerEventData) { }
    }

    /// <summary>Hierarchy window behaviour: accepts drops of external objects.</summary>
    public class HierarchyViewImpl : MonoBehaviour
    {
        protected VirtualizingTreeView TreeView => GetComponentInChildren<VirtualizingTreeView>(true);
        protected ItemDropAction LastDropAction { get; set; }
        protected bool IsFilterEmpty => true;
        protected Battlehub.RTSL.Interface.IProjectAsync Project => IOC.Resolve<Battlehub.RTSL.Interface.IProjectAsync>();
        protected ExposeToEditor ExposePrefabInstance(GameObject go) => go.GetComponent<ExposeToEditor>() ?? go.AddComponent<ExposeToEditor>();
        protected IRTE Editor => IOC.Resolve<IRTE>();
        protected RuntimeWindow Window => GetComponent<RuntimeWindow>();
        protected virtual void Awake() { }
        protected virtual void OnDestroy() { }
        protected virtual bool CanDrop(object[] dragObjects) => false;
        protected virtual void OnDrop(PointerEventData pointerEventData) { }
    }

    public interface IToolCmd { object Run(); }

    /// <summary>A command of a tool panel: text, action, validity check and child commands.</summary>
    public class ToolCmd : IToolCmd
    {
        public ToolCmd(string text, Func<object, object> action, bool hasChildren = false) { Text = text; Action = action; HasChildren = hasChildren; }
        public ToolCmd(string text, Func<object, object> action, Func<bool> validate, bool hasChildren = false) : this(text, action, hasChildren) { Validate = validate; }
        public ToolCmd(string text, Action action, bool hasChildren = false) : this(text, o => { action(); return null; }, hasChildren) { }
        public ToolCmd(string text, Action action, Func<bool> validate, bool hasChildren = false) : this(text, o => { action(); return null; }, validate, hasChildren) { }
        public string Text { get; set; }
        public Sprite Icon { get; set; }
        public Func<object, object> Action { get; set; }
        public Func<bool> Validate { get; set; }
        public bool CanDrag { get; set; }
        public bool HasChildren { get; set; }
        public ToolCmd Parent { get; set; }
        public List<ToolCmd> Children { get; set; } = new List<ToolCmd>();
        public bool IsEnabled => Validate == null || Validate();
        public object Run() => Action?.Invoke(null);
    }
}
