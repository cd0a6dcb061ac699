/*
 * Shows the model files of one storage folder in a virtualized list, with an optional breadcrumb
 * menu for switching between its subfolders. Start resolves the editor and storage services and
 * checks asynchronously that Path exists. It then wires the list events, builds the menu from the
 * folder tree and runs BindContent, which loads the files matching SearchPattern and FilterText
 * and asks the content manager for previews. Each storage call reports through a callback that
 * sets a flag, and the coroutine waits on that flag before going on. A selected item can be
 * mirrored into the editor selection as a wrapper object, and drags are forwarded to the editor's
 * drag-drop system.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.Storage;
using Battlehub.UIControls;
using Battlehub.UIControls.MenuControl;
using Battlehub.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;

namespace VALRARIX
{
    public class ContentView : MonoBehaviour
    {
        [SerializeField]
        private VirtualizingTreeView m_contentList;
        [SerializeField]
        private GameObject m_menuHeader;
        [SerializeField]
        private Menu m_menu;
        [SerializeField]
        private MainMenuButton m_menuButton;
        [SerializeField]
        private TextMeshProUGUI m_directoryNotExistText;
        /// <summary>
        /// When false, list and editor selection are not kept in step and no wrapper objects are
        /// created.
        /// </summary>
        [SerializeField]
        private bool m_updateEditorSelection = false;
        /// <summary>
        /// Adds ContentItem.None as the first list entry; it is not stored in m_items, so no
        /// preview is requested for it.
        /// </summary>
        [SerializeField]
        private bool m_isNoneVisible = false;
        /// <summary>
        /// Pipe-separated file patterns passed unchanged to the storage GetContent call.
        /// </summary>
        [SerializeField]
        private string m_searchPattern = "*.obj|*.fbx|*.glb|*.gltf|*.skp";

        /// <summary>
        /// Root folder; the existence check, the relative menu paths and filter rebinds all start
        /// from it.
        /// </summary>
        [SerializeField]
        private string m_path;
        public bool IsNoneVisible
        {
            get { return m_isNoneVisible; }
            set { m_isNoneVisible = value; }
        }
        public string Path
        {
            get { return m_path; }
            set { m_path = value; }
        }

        public string SearchPattern
        {
            get { return m_searchPattern; }
            set { m_searchPattern = value; }
        }

        /// <summary>
        /// Null is reported as an empty filter by FilterText, which matches every item.
        /// </summary>
        private string m_filter;
        /// <summary>
        /// Only the filter-triggered bind is kept here so it can be stopped; binds started by Start
        /// or by the menu are not tracked.
        /// </summary>
        private IEnumerator m_coBindContent;
        /// <summary>
        /// Re-entrancy guard: it is false while this class itself changes one selection, so the
        /// handler for the other side returns early instead of bouncing the change back.
        /// </summary>
        private bool m_handleSelectionChange = true;

        private IRuntimeEditor m_editor;
        private IContentManager m_contentManager;

        /// <summary>
        /// Files of the current folder after filtering, without the None entry; OnEnable reuses
        /// them to rebuild previews.
        /// </summary>
        private ContentItem[] m_items;
        /// <summary>
        /// Index 0 is the root folder entry, and breadcrumb text for subfolders is built from its
        /// Text.
        /// </summary>
        private MenuItemInfo[] m_menuItems;
        public event EventHandler<ItemArgs> ItemDoubleClick;

        public ContentItem SelectedItem
        {
            get { return (ContentItem)m_contentList.SelectedItem; }
        }

        public string FilterText
        {
            get
            {
                if (m_filter == null)
                {
                    return string.Empty;
                }
                return m_filter;
            }

            set
            {
                // Only a real change reloads; the running filter bind is stopped first so an older
                // bind cannot finish after the newer one. The new bind always reloads Path, the
                // root folder.
                if (m_filter != value)
                {
                    m_filter = value;
                    if (m_coBindContent != null)
                    {
                        StopCoroutine(m_coBindContent);
                    }
                    m_coBindContent = BindContent(Path);
                    StartCoroutine(m_coBindContent);
                }
            }
        }

        private IEnumerator Start()
        {
            m_contentManager = IOC.Resolve<IContentManager>();

            m_editor = IOC.Resolve<IRuntimeEditor>();
            m_editor.Selection.SelectionChanged += OnEditorSelectionChanged;

            IContentStorage storage = IOC.Resolve<IContentStorage>();

            // The storage reports through a callback, and these flags let the coroutine wait until
            // it has answered.
            bool directoryExists = false;
            bool existanceChecked = false;
            storage.DirectoryExists(Path, exists =>
            {
                directoryExists = exists;
                existanceChecked = true;
            });
            yield return new WaitUntil(() => existanceChecked);

            if (directoryExists)
            {
                if (m_contentList != null)
                {
                    m_contentList.ItemDataBinding += OnItemDataBinding;
                    m_contentList.SelectionChanged += OnItemSelectionChanged;
                    m_contentList.ItemBeginDrag += OnItemBeginDrag;
                    m_contentList.ItemDragEnter += OnItemDragEnter;
                    m_contentList.ItemDrag += OnItemDrag;
                    m_contentList.ItemDragExit += OnItemDragExit;
                    m_contentList.ItemDrop += OnItemDrop;
                    m_contentList.ItemEndDrag += OnItemEndDrag;
                    m_contentList.ItemDoubleClick += OnItemDoubleClick;
                    // The list is read-only for the user: no removal, reordering, reparenting,
                    // editing or multi-select.
                    m_contentList.CanRemove = false;
                    m_contentList.CanReorder = false;
                    m_contentList.CanReparent = false;
                    m_contentList.CanEdit = false;
                    m_contentList.CanMultiSelect = false;
                    m_contentList.SelectOnPointerUp = true;

                    bool gotFolders = false;
                    string path = Path;
                    storage.GetFolders(path, folder =>
                    {
                        ContentFolder[] flattened = folder.Flatten();
                        // No subfolders: the breadcrumb is hidden and path stays Path, so the
                        // root's own files are bound.
                        if (flattened.Length == 0)
                        {
                            m_menuHeader.SetActive(false);
                            gotFolders = true;
                            return;
                        }

                        // The menu is moved under the editor's UI/Overlay, so it is no longer a
                        // child of this view; OnDestroy therefore destroys it explicitly.
                        Transform editorOverlay = IOC.Resolve<IRuntimeEditor>().Root.Find("UI").Find("Overlay");
                        m_menu.transform.SetParent(editorOverlay, true);

                        m_menuHeader.SetActive(true);
                        // The root entry is labelled with the folder name, and each subfolder with
                        // its path relative to Path, e.g. Path "Assets" and f.Path
                        // "Assets/Cars/Sport" give "Cars/Sport".
                        m_menuItems = new[]
                                { CreateMenuItem(folder, true, folder.Name)}.Union(flattened.Select(f => CreateMenuItem(f, false, f.Path.Substring(Path.Length + 1)))).ToArray();
                        m_menuButton.Text = m_menuItems[0].Text + " > ";

                        m_menu.Items = m_menuItems;
                        // The first binding uses the root folder's Path as reported by storage.
                        path = m_menuItems[0].Command;

                        gotFolders = true;
                    });

                    yield return new WaitUntil(() => gotFolders);
                    yield return StartCoroutine(BindContent(path));
                }

                m_directoryNotExistText.gameObject.SetActive(false);
            }
            else
            {
                m_menuHeader.SetActive(false);
                m_contentList.gameObject.SetActive(false);
                m_directoryNotExistText.gameObject.SetActive(true);
                m_directoryNotExistText.text = string.Format("Directory '{0}' does not exist", Path);
            }
        }

        /// <summary>
        /// On first activation OnEnable runs before Start, while m_contentManager is still null, so
        /// previews are only rebuilt when the view is re-enabled after content was loaded.
        /// </summary>
        private void OnEnable()
        {
            if (m_contentManager != null && m_items != null)
            {
                m_contentManager.CreatePreviews(m_items);
            }
        }

        private void OnDestroy()
        {
            if (m_editor != null)
            {
                m_editor.Selection.SelectionChanged -= OnEditorSelectionChanged;
            }

            if (m_contentList != null)
            {
                m_contentList.ItemDataBinding -= OnItemDataBinding;
                m_contentList.SelectionChanged -= OnItemSelectionChanged;
                m_contentList.ItemBeginDrag -= OnItemBeginDrag;
                m_contentList.ItemDragEnter -= OnItemDragEnter;
                m_contentList.ItemDrag -= OnItemDrag;
                m_contentList.ItemDragExit -= OnItemDragExit;
                m_contentList.ItemDrop -= OnItemDrop;
                m_contentList.ItemEndDrag -= OnItemEndDrag;
                m_contentList.ItemDoubleClick -= OnItemDoubleClick;
            }

            if (m_menu != null)
            {
                Destroy(m_menu.gameObject);
            }
        }

        /// <summary>
        /// Builds one breadcrumb entry whose Command holds the folder's storage path; its action
        /// updates the button label and rebinds the list to the string the menu passes in.
        /// </summary>
        private MenuItemInfo CreateMenuItem(ContentFolder f, bool isRoot, string path)
        {
            MenuItemInfo menuItem = new MenuItemInfo
            {
                Path = path,
                Text = f.Name,
                Command = f.Path
            };
            // Every entry is always enabled.
            menuItem.Validate = new MenuItemValidationEvent();
            menuItem.Validate.AddListener(
                args =>
                {
                    args.IsValid = true;
                });
            menuItem.Action = new MenuItemEvent();
            menuItem.Action.AddListener(cmd =>
            {
                if (isRoot)
                {
                    m_menuButton.Text = menuItem.Text + " > ";
                }
                else
                {
                    // Turns the relative path into a breadcrumb, e.g. root "Models" and path
                    // "Cars/Sport" give "Models / Cars / Sport".
                    m_menuButton.Text = (m_menuItems[0].Text + "/" + menuItem.Path).Replace("/", " / ");
                }

                // Not stored in m_coBindContent, so a later filter change cannot stop this bind.
                StartCoroutine(BindContent(cmd));
            });

            return menuItem;
        }

        /// <summary>
        /// Loads the files of path that match SearchPattern, keeps those whose name contains
        /// FilterText, fills the list, then waits for the content manager before requesting
        /// previews.
        /// </summary>
        private IEnumerator BindContent(string path)
        {
            IContentStorage storage = IOC.Resolve<IContentStorage>();

            bool gotContent = false;
            storage.GetContent(path, SearchPattern, content =>
            {
                // Case-insensitive substring match; an empty filter keeps every item.
                m_items = content.Where(item => item.Name.ToLower().Contains(FilterText.ToLower())).ToArray();
                gotContent = true;
            });
            yield return new WaitUntil(() => gotContent);

            if (m_isNoneVisible)
            {
                m_contentList.Items = (new[] { ContentItem.None}).Union(m_items);
            }
            else
            {
                m_contentList.Items = m_items;
            }
            // The list is already filled; only preview creation waits for the content manager to
            // be ready.
            yield return new WaitUntil(() => m_contentManager.IsReady);

            if (m_contentManager != null && m_items != null)
            {
                m_contentManager.CreatePreviews(m_items);
            }
        }

        /// <summary>
        /// When the editor selection changes elsewhere, wrappers made by this view that were
        /// unselected are destroyed and the list selection is cleared.
        /// </summary>
        private void OnEditorSelectionChanged(UnityEngine.Object[] unselectedObjects)
        {
            if (!m_updateEditorSelection)
            {
                return;
            }

            if (!m_handleSelectionChange)
            {
                return;
            }

            if (unselectedObjects != null)
            {
                foreach (UnityEngine.Object unselectedObject in unselectedObjects)
                {
                    if (unselectedObject is ContentItemWrapper)
                    {
                        Destroy(unselectedObject);
                    }
                }
            }

            // With the guard off, clearing the list selection does not re-enter
            // OnItemSelectionChanged.
            m_handleSelectionChange = false;
            m_contentList.SelectedItem = null;
            m_handleSelectionChange = true;
        }

        /// <summary>
        /// Mirrors a list selection into the editor by replacing the editor's active object with a
        /// fresh wrapper, or with null when nothing is selected.
        /// </summary>
        private void OnItemSelectionChanged(object sender, SelectionChangedArgs e)
        {
            if (!m_updateEditorSelection)
            {
                return;
            }

            if (!m_handleSelectionChange)
            {
                return;
            }

            m_handleSelectionChange = false;

            // The previous wrapper is destroyed before it is replaced, so only one wrapper made
            // here stays alive.
            UnityEngine.Object activeObject = m_editor.Selection.activeObject;
            if (activeObject is ContentItemWrapper)
            {
                Destroy(activeObject);
            }

            if (e.NewItem != null)
            {
                // A ScriptableObject wrapper lets the ContentItem become the editor's active
                // object; setting it raises the editor event, which the guard makes return early.
                ContentItemWrapper wrapper = ScriptableObject.CreateInstance<ContentItemWrapper>();
                wrapper.ContentItem = (ContentItem)e.NewItem;
                m_editor.Selection.activeObject = wrapper;
            }
            else
            {
                m_editor.Selection.activeObject = null;
            }

            m_handleSelectionChange = true;
        }

        private void OnItemDataBinding(object sender, VirtualizingTreeViewItemDataBindingArgs e)
        {
            ContentItem item = e.Item as ContentItem;

            // Null or non-ContentItem entries clear the reused presenter so it shows no stale data
            // from an earlier item.
            if (item == null)
            {
                e.ItemPresenter.GetComponentInChildren<TextMeshProUGUI>(true).text = null;
                e.ItemPresenter.GetComponentInChildren<ContentItemView>(true).ContentItem = null;
                return;
            }

            e.ItemPresenter.GetComponentInChildren<TextMeshProUGUI>(true).text = item.Name;
            ContentItemView itemView = e.ItemPresenter.GetComponentInChildren<ContentItemView>(true);
            itemView.ContentItem = item;
        }

        private void OnItemBeginDrag(object sender, ItemArgs e)
        {
            m_editor.DragDrop.RaiseBeginDrag(this, e.Items, e.PointerEventData, KnownCursor.Drag);
        }

        private void OnItemDragEnter(object sender, ItemDropCancelArgs e)
        {
            m_editor.DragDrop.SetCursor(KnownCursor.Drag);
            // Cancelling the enter stops the list from accepting drops onto its own items, while
            // the cursor stays the drag cursor.
            e.Cancel = true;
        }

        private void OnItemDrag(object sender, ItemArgs e)
        {
            m_editor.DragDrop.RaiseDrag(e.PointerEventData);
        }

        private void OnItemDragExit(object sender, EventArgs e)
        {
            m_editor.DragDrop.SetCursor(KnownCursor.Drag);
        }

        private void OnItemDrop(object sender, ItemDropArgs e)
        {
            m_editor.DragDrop.RaiseDrop(e.PointerEventData);
        }

        private void OnItemEndDrag(object sender, ItemArgs e)
        {
            // Ending a drag also raises a drop on the editor, with the same pointer data as
            // OnItemDrop.
            m_editor.DragDrop.RaiseDrop(e.PointerEventData);
        }

        private void OnItemDoubleClick(object sender, ItemArgs e)
        {
            if (ItemDoubleClick != null)
            {
                ItemDoubleClick(this, e);
            }
        }
    }
}
