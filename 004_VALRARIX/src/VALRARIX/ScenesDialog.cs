/*
 * Lists the project's scenes in a tree view and, depending on the serialized Type, either opens
 * the chosen scene or saves the current scene under a typed name. AwakeOverride resolves the
 * window manager and editor and hooks the tree-view events. Start is a coroutine: it fetches the
 * scene list while the editor is busy, fills the tree, preselects the current scene and wires the
 * parent Dialog's OK button to OnOpenClick or OnSaveClick. Selection and clicks feed
 * UpdateInputField, which controls whether OK is enabled and, in SaveAs mode, copies the scene
 * name into the input field. Load and save run as coroutines on the editor object rather than on
 * this window. After a load, or a save under a new name, they reload the content cache and update
 * the header toolbar.
 */
using System;
using System.Collections;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Battlehub.UIControls;
using Battlehub.UIControls.Dialogs;
using Battlehub.RTEditor;
using Battlehub.RTSL.Interface;
using Battlehub.RTCommon;
using UnityWeld.Binding;

    namespace VALRARIX
    {
        public class ScenesDialog : RuntimeWindow
        {
            /// <summary>
            /// Selects the mode. It is read in Start, OnEnable, OnItemDoubleClick and
            /// UpdateInputField.
            /// </summary>
            [SerializeField]
            private Type m_type;
            [SerializeField]
            private Sprite m_sceneIcon;
            [SerializeField]
            private VirtualizingTreeView m_treeView;
            [SerializeField]
            private TMP_InputField m_inputField;
            [SerializeField]
            private GameObject m_inputPanel;

            private IRuntimeSceneManager m_sceneManager;
            private IWindowManager m_wm;
            private IRuntimeEditor m_editor;
            private Dialog m_parentDialog;

            public enum Type
            {
                SaveAs,
                Open
            }

            protected override void AwakeOverride()
            {
                WindowType = RuntimeWindowType.Custom;
                base.AwakeOverride();

                m_wm = IOC.Resolve<IWindowManager>();
                m_editor = IOC.Resolve<IRuntimeEditor>();

                if (m_treeView == null)
                {
                    // When no tree view is assigned, it is searched for among the children,
                    // inactive ones included.
                    m_treeView = GetComponentInChildren<VirtualizingTreeView>(true);
                }

                m_treeView.ItemDataBinding += OnItemDataBinding;
                m_treeView.SelectionChanged += OnSelectionChanged;
                m_treeView.ItemClick += OnItemClick;
                m_treeView.ItemDoubleClick += OnItemDoubleClick;

                // These settings make the tree a flat, single-selection list: no dragging,
                // renaming, removing or multi-select, and the selection cannot be cleared.
                m_treeView.CanDrag = false;
                m_treeView.CanEdit = false;
                m_treeView.CanUnselectAll = false;
                m_treeView.CanRemove = false;
                m_treeView.CanMultiSelect = false;
            }

            protected virtual IEnumerator Start()
            {
                // The busy flag is cleared once the request finishes, whether it failed or not.
                m_editor.IsBusy = true;

                m_sceneManager = IOC.Resolve<IRuntimeSceneManager>();
                ProjectAsyncOperation<ProjectInfo[]> getScenesAo = m_sceneManager.GetScenesList();
                yield return getScenesAo;

                m_editor.IsBusy = false;

                // On error the coroutine exits before m_parentDialog is assigned and before any OK
                // handler is added. OnDestroyOverride's null check covers that case.
                if (getScenesAo.HasError)
                {
                    m_wm.MessageBox("Error occurred", "Unable to get list of scenes. " + getScenesAo.Error);
                    yield break;
                }

                m_parentDialog = GetComponentInParent<Dialog>();

                m_treeView.Items = getScenesAo.Result;
                // The match against CurrentScene is exact and case-sensitive. If no scene matches,
                // the selection is null.
                m_treeView.SelectedItem = getScenesAo.Result.Where(pInfo => pInfo.Name == m_sceneManager.CurrentScene).FirstOrDefault();
                if(m_type == Type.Open)
                {                    
                    m_parentDialog.OkText = "Open";
                    m_parentDialog.Ok += OnOpenClick;
                    m_inputPanel.SetActive(false);
                    // In Open mode OK is enabled only when a scene is selected. SaveAs mode does
                    // not set this here.
                    m_parentDialog.IsOkInteractable = m_treeView.SelectedItem != null;
                }
                else
                {
                    m_parentDialog.OkText = "Save";
                    m_parentDialog.Ok += OnSaveClick;
                    m_inputPanel.SetActive(true);
                    m_inputField.ActivateInputField();
                }
                

                m_parentDialog.IsOkVisible = true;
                m_parentDialog.CancelText = "Cancel";
                m_parentDialog.IsCancelVisible = true;
            }

            private void OnOpenClick(Dialog dialog, DialogCancelArgs args)
            {
                LoadScene();
            }

            private void LoadScene()
            {
                // Undo history is purged and the editor marked busy before the dialog closes. The
                // load coroutine runs on m_editor, which stays alive after this window closes.
                Editor.Undo.Purge();
                Editor.IsBusy = true;
                m_parentDialog.Close(null, true, true);
                // The cast assumes a ProjectInfo is selected. OnOpenClick relies on OK being
                // enabled only when there is a selection, and OnItemDoubleClick checks for null
                // itself.
                string sceneName = ((ProjectInfo)m_treeView.SelectedItem).Name;
                m_editor.StartCoroutine(CoLoad(sceneName));
            }

            private IEnumerator CoLoad(string name)
            {
                m_editor.IsBusy = true;
                ProjectAsyncOperation loadSceneAo = m_sceneManager.LoadScene(name);
                yield return loadSceneAo;
                // A load error is only reported. The cache reload and header update still run, and
                // IsBusy is cleared at the end.
                if (loadSceneAo.HasError)
                {
                    m_wm.MessageBox("Unable to load scene", loadSceneAo.Error.ToString());
                }
                IContentManager contentManager = IOC.Resolve<IContentManager>();
                yield return contentManager.ReloadCache();
                UpdateHeader();
                m_editor.IsBusy = false;
            }

            private void OnSaveClick(Dialog dialog, DialogCancelArgs args)
            {
                // In play mode this returns without setting args.Cancel. The name checks below set
                // args.Cancel to stop the OK action.
                if (Editor.IsPlaying)
                {
                    m_wm.MessageBox("Unable to save scene", "Unable to save scene in play mode");
                    return;
                }

                // An empty name cancels the OK and puts the focus back into the field.
                if (string.IsNullOrEmpty(m_inputField.text))
                {
                    args.Cancel = true;
                    m_inputField.ActivateInputField();
                    return;
                }

                if (m_inputField.text != null && m_inputField.text.Length > 0)
                {
                    // The first character must be a letter, so names such as "1Level" or "_x" are
                    // rejected here. Any further character rules are left to IsValidSceneName.
                    if (!char.IsLetter(m_inputField.text[0]) || m_inputField.text[0] == '-')
                    {
                        args.Cancel = true;
                        m_wm.MessageBox("Scene name is invalid", "Scene name should start with letter");
                        return;
                    }
                }
                if (!m_sceneManager.IsValidSceneName(m_inputField.text))
                {
                    args.Cancel = true;
                    m_wm.MessageBox("Scene name is invalid", "Scene name contains invalid characters");
                    return;
                }


                ProjectInfo selectedItem = m_treeView.Items == null ? null : m_treeView.Items.OfType<ProjectInfo>().FirstOrDefault(p => p.Name != null && p.Name.ToLower() == m_inputField.text.ToLower());
                // The name is compared to the listed scenes without regard to case, so "Level"
                // matches "level". The whole list is checked, not only the selected item.
                if (selectedItem != null && m_inputField.text.ToLower() == selectedItem.Name.ToLower())
                {
                    // For a name that already exists, OK is cancelled and the confirmation in
                    // Overwrite decides whether to close the dialog and save.
                    args.Cancel = true;
                    Overwrite(selectedItem);
                    return;
                }

                // A new name is saved directly, without cancelling the OK. The save coroutine runs
                // on m_editor.
                m_editor.StartCoroutine(CoSave(m_inputField.text, null));
            }

            private void Overwrite(ProjectInfo selectedItem)
            {
                // "Yes" saves under selectedItem.Name, the existing scene's spelling, so typing
                // "LEVEL" over "Level" saves as "Level". "No" keeps the dialog open and puts the
                // focus back into the input field.
                m_wm.Confirmation("Scene with same name already exits", "Do you want to override it?",
                    (sender, yes) =>
                    {
                        m_parentDialog.Close(null, true, true);
                        m_editor.Undo.Purge();
                        m_editor.StartCoroutine(CoSave(selectedItem.Name, null));
                    },
                    (sender, no) =>
                    {
                        m_inputField.ActivateInputField();
                    }, "Yes", "No");
            }

            /// <summary>
            /// The Save event is raised once with false before saving and once with true at the
            /// end. CanRaiseEvent stays false in between, so the save itself raises no further
            /// events.
            /// </summary>
            private IEnumerator CoSave(string name, Dialog confirmationDialog)
            {
                m_editor.IsBusy = true;

                // The comparison is exact. With "Level" current, saving as "Level2" gives true and
                // the scene is reloaded under the new name. Overwriting "Level" while "Level" is
                // current gives false, so nothing is reloaded.
                bool nameChanged = m_sceneManager.CurrentScene != name;

                m_sceneManager.RaiseEvent(false, SceneManagerEvent.Save);
                m_sceneManager.CanRaiseEvent = false;
                ProjectAsyncOperation saveSceneAo = m_sceneManager.SaveScene(name);
                yield return saveSceneAo;
                // After a save error the coroutine keeps going without reloading, and it still
                // re-enables events.
                if(saveSceneAo.HasError)
                {
                    // Both callers in this class pass null, so this branch and the one below close
                    // nothing.
                    if(confirmationDialog != null)
                    {
                        confirmationDialog.Close(null, true, true);
                    }
                    m_editor.IsBusy = false;
                    m_wm.MessageBox("Unable to save scene", saveSceneAo.Error.ToString());
                }

                if (nameChanged && !saveSceneAo.HasError)
                {
                    m_editor.IsBusy = true;
                    ProjectAsyncOperation loadSceneAo = m_sceneManager.LoadScene(name);
                    yield return loadSceneAo;
                    // A failed reload is reported, but UpdateHeader still runs and the cache
                    // reload is skipped.
                    if (loadSceneAo.HasError)
                    {
                        if (confirmationDialog != null)
                        {
                            confirmationDialog.Close(null, true, true);
                        }
                        m_editor.IsBusy = false;
                        m_wm.MessageBox("Unable to open saved scene", loadSceneAo.Error.ToString());
                    }
                    else
                    {
                        IContentManager contentManager = IOC.Resolve<IContentManager>();
                        yield return contentManager.ReloadCache();
                    }
                    UpdateHeader();
                }

                // IsBusy is cleared on every path, including after the error branches above, which
                // already cleared it.
                m_editor.IsBusy = false;

                m_sceneManager.CanRaiseEvent = true;
                m_sceneManager.RaiseEvent(true, SceneManagerEvent.Save);
            }

            protected override void OnEnable()
            {
                base.OnEnable();
                // m_editor is already resolved here, because AwakeOverride runs before OnEnable.
                if (m_type == Type.SaveAs)
                {
                    m_editor.StartCoroutine(CoActivateInputField());
                }
            }

            private IEnumerator CoActivateInputField()
            {
                // Focusing is deferred to the end of the current frame. The null check covers an
                // unassigned input field.
                yield return new WaitForEndOfFrame();
                if (m_inputField != null)
                {
                    m_inputField.ActivateInputField();
                }
            }

            protected override void OnDestroyOverride()
            {
                base.OnDestroyOverride();
                if(m_parentDialog != null)
                {
                    // Only one of these handlers was added, depending on the mode. Removing a
                    // delegate that was never added leaves a C# event unchanged.
                    m_parentDialog.Ok -= OnOpenClick;
                    m_parentDialog.Ok -= OnSaveClick;
                }

                if(m_treeView != null)
                {
                    m_treeView.ItemDataBinding -= OnItemDataBinding;
                    m_treeView.SelectionChanged -= OnSelectionChanged;
                    m_treeView.ItemClick -= OnItemClick;
                    m_treeView.ItemDoubleClick -= OnItemDoubleClick;
                }
            }

            private void OnItemDataBinding(object sender, VirtualizingTreeViewItemDataBindingArgs e)
            {
                ProjectInfo project = e.Item as ProjectInfo;
                if (project != null)
                {
                    // Each row shows the scene name and the scene icon. HasChildren false makes
                    // every row a leaf. Items that are not ProjectInfo are left untouched.
                    e.ItemPresenter.GetComponentInChildren<TextMeshProUGUI>(true).text = project.Name;

                    Image icon = e.ItemPresenter.GetComponentInChildren<Image>(true);
                    icon.sprite = m_sceneIcon;
                    icon.gameObject.SetActive(true);

                    e.HasChildren = false;
                }
            }

            private void OnSelectionChanged(object sender, SelectionChangedArgs e)
            {
                // A null NewItem passes through to UpdateInputField's null branch. Any other
                // non-ProjectInfo item makes the cast throw.
                ProjectInfo project = (ProjectInfo)e.NewItem;
                UpdateInputField(project);
            }

            private void OnItemClick(object sender, ItemArgs e)
            {
                // This acts only when the clicked item is already selected, so clicking it again
                // copies its name back into the SaveAs field after the user has edited it.
                if (m_treeView.SelectedItem == e.Items[0])
                {
                    UpdateInputField((ProjectInfo)m_treeView.SelectedItem);
                }
            }

            private void OnItemDoubleClick(object sender, ItemArgs e)
            {
                // Double-click loads only in Open mode. In SaveAs mode it does nothing beyond the
                // normal selection.
                if(m_type == Type.Open && m_treeView.SelectedItem != null)
                {
                    LoadScene();
                }
            }

            private void UpdateInputField(ProjectInfo selectedItem)
            {
                if (selectedItem == null)
                {
                    // With no selection, OK is disabled only in Open mode. In SaveAs mode a typed
                    // name can still be saved.
                    if (m_type == Type.Open)
                    {
                        m_parentDialog.IsOkInteractable = false;                        
                    }
                    return;
                }

                // Any non-null selection enables OK in both modes.
                m_parentDialog.IsOkInteractable = true;
                if (m_type == Type.SaveAs)
                {
                    m_inputField.text = selectedItem.Name;
                    m_inputField.ActivateInputField();
                }
            }
        
            private void UpdateHeader()
            {
                IHeaderToolbar headerToolbar = IOC.Resolve<IHeaderToolbar>();

                // A missing header toolbar is skipped, so the scene name is then shown nowhere.
                if (headerToolbar != null)
                {
                    headerToolbar.SceneName = m_sceneManager.CurrentScene;
                }
            }
        }
    }
