/*
 * A content browser that picks a GameObject. It extends ExploreContentView with a read-only search
 * pattern and a visible None entry, and registers itself as the fallback ISelectObjectDialog in
 * the IOC container. Start wires the parent Dialog's OK button to OnOk, which reads the selection
 * from the ContentView in the dock panel's active content. Choosing None records that and returns
 * without cancelling. Choosing a real item cancels the OK, loads the object through
 * IContentManager in a coroutine, and closes the dialog itself once SelectedObject is set.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Battlehub.RTSL.Interface;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.UIControls;
using Battlehub.UIControls.Dialogs;
using System.Collections;
using System;

    namespace VALRARIX
    {
        public class SelectGameObjectDialog : ExploreContentView, ISelectObjectDialog
        {
            private Dialog m_parentDialog;

            protected override bool IsSearchPatternReadonly
            {
                get { return true; }
            }

            protected override bool IsNoneVisible
            {
                get { return true; }
            }

            public Type ObjectType
            {
                // This always reports GameObject, and the setter ignores any value assigned.
                get { return typeof(GameObject); }
                set { }
            }

            public bool IsNoneSelected
            {
                get;
                private set;
            }

            public UnityEngine.Object SelectedObject
            {
                get;
                private set;
            }

            protected override void Register()
            {
                // Register and Unregister use the same fallback slot, so this instance is exposed
                // as ISelectObjectDialog only while registered.
                IOC.RegisterFallback<ISelectObjectDialog>(this);
            }

            protected override void Unregister()
            {
                IOC.UnregisterFallback<ISelectObjectDialog>(this);
            }

            protected override void Start()
            {
                base.Start();
                m_parentDialog = GetComponentInParent<Dialog>();
                m_parentDialog.Ok += OnOk;

                m_parentDialog.OkText = "Select";
                m_parentDialog.IsOkVisible = true;

                m_parentDialog.CancelText = "Cancel";
                m_parentDialog.IsCancelVisible = true;
            }

            protected override void OnItemDoubleClick(object sender, ItemArgs e)
            {
                base.OnItemDoubleClick(sender, e);
                // After the base double-click handling, the parent dialog is closed directly
                // without going through OnOk.
                m_parentDialog.Close(true, true, true);
            }

            private void OnOk(Dialog sender, DialogCancelArgs args)
            {
                // Without an active content panel there is nothing to read a selection from, so OK
                // is cancelled.
                if(DockPanel.RootRegion == null || DockPanel.RootRegion.ActiveContent == null)
                {
                    args.Cancel = true;
                    return;
                }
                var contentView = DockPanel.RootRegion.ActiveContent.GetComponent<ContentView>();
                // With no selected item, OK is cancelled and the dialog stays on screen.
                if (contentView.SelectedItem == null)
                {
                    args.Cancel = true;
                    return;
                }

                // Selecting None clears SelectedObject, and args.Cancel stays false.
                if (contentView.SelectedItem == ContentItem.None)
                {
                    IsNoneSelected = true;
                    SelectedObject = null;
                    return;
                }

                // The OK is cancelled because loading is asynchronous. CoLoadGameObject closes the
                // dialog once the object has arrived.
                args.Cancel = true;

                StartCoroutine(CoLoadGameObject(contentView.SelectedItem));
            }

            private IEnumerator CoLoadGameObject(ContentItem contentItem)
            {
                IContentManager contentManager = IOC.Resolve<IContentManager>();

                // The busy flag is cleared before the error check, so it is reset on both
                // outcomes.
                Editor.IsBusy = true;
                ProjectAsyncOperation<UnityEngine.Object> ao = contentManager.Load(contentItem);
                yield return ao;
                Editor.IsBusy = false;
                if (ao.HasError)
                {
                    // On error the dialog stays open and SelectedObject keeps its previous value.
                    IOC.Resolve<IWindowManager>().MessageBox("Unable to load object", ao.Error.ToString());
                    yield break;
                }

                SelectedObject = ao.Result;
                m_parentDialog.Close(true, false, true);
            }
        }
    }
