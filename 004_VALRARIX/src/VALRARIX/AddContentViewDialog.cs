/*
 * Collects a folder path and a search pattern inside a hosting dialog. Start sets up the parent
 * Dialog's Open and Cancel buttons and leaves Open disabled until the path field holds
 * non-whitespace text. The path can be typed, or chosen through an asynchronous folder picker
 * whose callback writes into the same input field. SearchPattern reads and writes the dropdown
 * selection by option text. IsSearchPatternReadonly swaps the dropdown for a text label showing
 * the current pattern. Listeners added in Start are removed again in OnDestroyOverride.
 */
using Battlehub.UIControls.Dialogs;
using Battlehub.RTCommon;
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

    namespace VALRARIX
    {
        public class AddContentViewDialog : RuntimeWindow
        {
            [SerializeField]
            private TMP_InputField m_inputFieldPath;
            [SerializeField]
            private TMP_Dropdown m_searchPatternDropDown;
            [SerializeField]
            private TMP_Text m_searchPatternReadonly;
            [SerializeField]
            private Button m_btnPickPath;
            private Dialog m_parentDialog;

            public string Path
            {
                get { return m_inputFieldPath.text; }
                private set { m_inputFieldPath.text = value; }
            }

            public string SearchPattern
            {
                // The getter indexes the options list by the dropdown's current value, so it needs
                // at least one option to exist.
                get { return m_searchPatternDropDown.options[m_searchPatternDropDown.value].text; }
                set
                {
                    // Matching ignores case through ToLower, so the value "*.PNG" selects an
                    // option whose text is "*.png". If nothing matches, FirstOrDefault yields null
                    // and IndexOf returns -1, which is the value assigned.
                    m_searchPatternDropDown.value = m_searchPatternDropDown.options.IndexOf(
                        m_searchPatternDropDown.options.Where(opt => opt.text.ToLower() == value.ToLower()).FirstOrDefault());
                }
            }

            public bool IsSearchPatternReadonly
            {
                get { return m_searchPatternReadonly.gameObject.activeSelf; }
                set
                {
                    m_searchPatternDropDown.gameObject.SetActive(!value);
                    m_searchPatternReadonly.gameObject.SetActive(value);

                    // The label text is copied only when this flag is set. A later change to
                    // SearchPattern does not refresh it.
                    m_searchPatternReadonly.text = SearchPattern;
                }
            }

            protected override void AwakeOverride()
            {
                WindowType = RuntimeWindowType.Custom;
                base.AwakeOverride();
            }

            protected virtual void Start()
            {
                m_parentDialog = GetComponentInParent<Dialog>();
                m_parentDialog.OkText = "Open";
                m_parentDialog.IsOkVisible = true;
                // Open starts disabled, and OnTextChanged is the only code here that changes it
                // afterwards.
                m_parentDialog.IsOkInteractable = false;
                m_parentDialog.CancelText = "Cancel";
                m_parentDialog.IsCancelVisible = true;

                if (m_inputFieldPath != null)
                {
                    m_inputFieldPath.onValueChanged.AddListener(OnTextChanged);
                    // Selecting the field gives it focus, so the user can start typing a path at
                    // once.
                    m_inputFieldPath.Select();
                }

                if (m_btnPickPath != null)
                {
                    m_btnPickPath.onClick.AddListener(OnPickPath);
                }

            }

            protected override void OnDestroyOverride()
            {
                base.OnDestroyOverride();
                if (m_inputFieldPath != null)
                {
                    m_inputFieldPath.onValueChanged.RemoveListener(OnTextChanged);
                }
                if (m_btnPickPath != null)
                {
                    m_btnPickPath.onClick.RemoveListener(OnPickPath);
                }                
            }

            private void OnTextChanged(string value)
            {
                // Text made only of whitespace, such as "   ", keeps Open disabled, just like an
                // empty field.
                m_parentDialog.IsOkInteractable = !string.IsNullOrWhiteSpace(value);
            }

            private void OnPickPath()
            {
                // Multiselect is false, so only the first returned entry is used.
                SFB.StandaloneFileBrowser.OpenFolderPanelAsync("Select Path", "", false, (string[] path) =>
                {
                    // The static frame-skip counter is set to 5 every time the callback runs,
                    // whether or not a folder was chosen.
                    RenderTextureCamera.SkipFrames = 5;
                    
                    // An empty result array, or an empty first entry, leaves the current path
                    // unchanged.
                    if (path.Length != 0 && !string.IsNullOrEmpty(path[0]))
                    {
                        m_inputFieldPath.text = path[0];
                    }

                });
            }
        }
    

    }
