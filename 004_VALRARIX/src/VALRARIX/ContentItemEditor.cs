/*
 * Shows an inspector panel for the selected content item when that item imports as a GameObject,
 * binding five toggles and a scale field to private properties that buffer the user's edits. Each
 * property setter compares the buffered values against the item and shows the Apply and Cancel
 * buttons only while they differ. Cancel copies the item's values back into the buffer. Apply
 * writes the buffer and the name into the item, then starts a coroutine that rebuilds the preview.
 * For a cached model, that coroutine also reprocesses the loaded prefab, saves its meshes and
 * replaces the prefab, with the editor flagged busy throughout.
 */
using Battlehub;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using TMPro;
using System;
using System.Linq.Expressions;
using UnityEngine;
using UnityEngine.UI;
using Battlehub.RTSL.Interface;
using UnityEngine.Events;
using Battlehub.UIControls;
using System.Collections.Generic;
using Battlehub.Utils;

namespace VALRARIX
{
    public class ContentItemEditor : MonoBehaviour
    {
        /// <summary>
        /// Holds the item name, which is written to the item only on Apply and refilled whenever
        /// the values are reset.
        /// </summary>
        [SerializeField] private TMP_InputField m_nameInput;
        [SerializeField] private BoolEditor m_probuilderizeEditor;
        [SerializeField] private BoolEditor m_combineMeshesEditor;
        [SerializeField] private BoolEditor m_rotateBoxesEditor;
        [SerializeField] private BoolEditor m_resetColorsEditor;
        [SerializeField] private BoolEditor m_bypassCacheEditor;
        [SerializeField] private FloatEditor m_scaleEditor;
        [SerializeField] private Button m_applyButton;
        [SerializeField] private Button m_cancelButton;

        private IRTE m_editor;
        private ILocalization m_localization;
        private IContentManager m_contentManager;
        private IProject m_project;
        private ContentItem m_contentItem;

        /// <summary>
        /// Buffered edits, which reach m_contentItem only when OnApply runs.
        /// </summary>
        private bool m_probuilderize;
        private bool m_combineMeshes;
        private bool m_rotateBoxes;
        private bool m_resetColors;
        private bool m_bypassCache;
        private float m_scale;

        /// <summary>
        /// Bound by reflection to m_probuilderizeEditor; each setter below follows the same pattern
        /// of storing the value and then refreshing the buttons.
        /// </summary>
        private bool Probuilderize
        {
            get { return m_probuilderize; }
            set
            {
                m_probuilderize = value;
                UpdateButtonsVisibility();
            }
        }

        private bool CombineMeshes
        {
            get { return m_combineMeshes; }
            set
            {
                m_combineMeshes = value;
                UpdateButtonsVisibility();
            }
        }

        private bool RotateBoxes
        {
            get { return m_rotateBoxes; }
            set
            {
                m_rotateBoxes = value;
                UpdateButtonsVisibility();
            }
        }

        private bool ResetColors
        {
            get { return m_resetColors; }
            set
            {
                m_resetColors = value;
                UpdateButtonsVisibility();
            }
        }

        private bool BypassCache
        {
            get { return m_bypassCache; }
            set
            {
                m_bypassCache = value;
                UpdateButtonsVisibility();
            }
        }

        private float Scale
        {
            get { return m_scale; }
            set
            {
                // Clamped to the range 0.01 to 100 before the buttons refresh, so 0.005 becomes
                // 0.01 and 250 becomes 100.
                m_scale = Mathf.Clamp(value, 0.01f, 100f);
                UpdateButtonsVisibility();
            }
        }

        /// <summary>
        /// True when any buffered toggle or the scale differs from the item; the name field is not
        /// part of this comparison.
        /// </summary>
        private bool HasChanges =>
            m_contentItem.AutoProbuilderize != Probuilderize ||
            m_contentItem.Combine != CombineMeshes ||
            m_contentItem.RotateBoundingBoxes != RotateBoxes ||
            m_contentItem.ResetColors != ResetColors ||
            m_contentItem.BypassCache != BypassCache ||
            m_contentItem.Scale != Scale;

        #region MonoBehaviour

        private void Awake()
        {
            m_editor = IOC.Resolve<IRTE>();
            // The selection must be a ContentItemWrapper or the cast throws; an item of any type
            // other than GameObject removes the whole panel and skips the setup below.
            m_contentItem = ((ContentItemWrapper) m_editor.Selection.activeObject).ContentItem;
            if (m_contentItem.Type != typeof(GameObject))
            {
                Destroy(gameObject);
                return;
            }

            m_localization = IOC.Resolve<ILocalization>();
            m_contentManager = IOC.Resolve<IContentManager>();
            m_project = IOC.Resolve<IProject>();

            UnityEventHelper.AddListener(m_applyButton, btn => btn.onClick, OnApply);
            UnityEventHelper.AddListener(m_cancelButton, btn => btn.onClick, OnCancel);

            // Runs after m_contentItem is set, because each setter calls UpdateButtonsVisibility,
            // which reads the item; it also runs before the editors are bound, so the properties
            // already hold the item's values.
            ResetValues();

            // Each editor receives the PropertyInfo of a private property on this component, so
            // its edits pass through that property's setter and refresh the buttons.
            m_probuilderizeEditor.Init(this, Strong.PropertyInfo((ContentItemEditor x) => x.Probuilderize),
             m_localization.GetString("ID_VALRARIX_ContentItemEditor_Probuilderize"), false);

            m_combineMeshesEditor.Init(this, Strong.PropertyInfo((ContentItemEditor x) => x.CombineMeshes),
             m_localization.GetString("ID_VALRARIX_ContentItemEditor_CombineMeshes"), false);

            m_rotateBoxesEditor.Init(this, Strong.PropertyInfo((ContentItemEditor x) => x.RotateBoxes),
             m_localization.GetString("ID_VALRARIX_ContentItemEditor_RotateBoxes"), false);

            m_resetColorsEditor.Init(this, Strong.PropertyInfo((ContentItemEditor x) => x.ResetColors),
             m_localization.GetString("ID_VALRARIX_ContentItemEditor_ResetColors"), false);

            m_bypassCacheEditor.Init(this, Strong.PropertyInfo((ContentItemEditor x) => x.BypassCache),
             m_localization.GetString("ID_VALRARIX_ContentItemEditor_BypassCache"), false);

            m_scaleEditor.Init(this, Strong.PropertyInfo((ContentItemEditor x) => x.Scale),
                 m_localization.GetString("ID_VALRARIX_ContentItemEditor_Scale"), false);
        }

        private void OnDestroy()
        {
            // Removes the same two handlers that Awake attached.
            UnityEventHelper.RemoveListener(m_applyButton, btn => btn.onClick, OnApply);
            UnityEventHelper.RemoveListener(m_cancelButton, btn => btn.onClick, OnCancel);
        }

        #endregion

        private void OnApply()
        {
            // Copies the buffer into the item before processing, so CoApply and the content
            // manager work from the new settings.
            m_contentItem.Name = m_nameInput.text;
            m_contentItem.AutoProbuilderize = Probuilderize;
            m_contentItem.Combine = CombineMeshes;
            m_contentItem.RotateBoundingBoxes = RotateBoxes;
            m_contentItem.ResetColors = ResetColors;
            m_contentItem.ForceBypassCache = BypassCache;
            m_contentItem.Scale = Scale;
            StartCoroutine(CoApply(m_contentItem));
        }

        private System.Collections.IEnumerator CoApply(ContentItem contentItem)
        {
            // Every exit path below, including each error branch, clears IsBusy again.
            m_editor.IsBusy = true;
            var updatePreviewAo = m_contentManager.UpdatePreview(contentItem, false);
            yield return updatePreviewAo;
            if (updatePreviewAo.HasError)
            {
                Debug.Log(updatePreviewAo.Error.ToString());
                m_editor.IsBusy = false;
                yield break;
            }

            UnityEngine.Object previewObject = updatePreviewAo.Result;
            // Unity defers Destroy to the end of the frame, so the preview can still be measured
            // further on in this same step.
            Destroy(previewObject);

            // Only a cached GameObject item that does not bypass the cache is rebuilt; for any
            // other item, the preview update is the whole apply.
            if (m_contentManager.IsCached(contentItem.Path) && !contentItem.BypassCache && contentItem.Type == typeof(GameObject))
            {
                // Save original bounds and scale before processing
                Bounds originalBounds = ContentMeshUtil.CalculateBounds((GameObject)previewObject);
                // Dividing by the applied scale gives the model's size at scale 1; a preview 4
                // units wide at scale 2 yields 2.
                float originalMaxDimension = Mathf.Max(originalBounds.size.x, originalBounds.size.y, originalBounds.size.z) / contentItem.Scale;
                
                var loadAo = m_contentManager.Load(contentItem);
                yield return loadAo;
                if (loadAo.HasError)
                {
                    Debug.Log(loadAo.Error.ToString());
                    m_editor.IsBusy = false;
                    yield break;
                }

                GameObject go = (GameObject)loadAo.Result;
                
                // Calculate scale factor
                Bounds initialBounds = ContentMeshUtil.CalculateBounds(go);
                float maxDimension = Mathf.Max(initialBounds.size.x, initialBounds.size.y, initialBounds.size.z);
                // Continuing that case, if the loaded prefab is 8 units wide, the factor is 2 / 8
                // = 0.25, and a scale of 2 becomes a fitted scale of 0.5.
                float normalizationFactor = originalMaxDimension / maxDimension;
                float fittedScale = contentItem.Scale * normalizationFactor;

                AssetItem goAssetItem = m_project.ToAssetItem(go);
                // Taken before the prefab is deleted, so the new prefab is created in the same
                // folder.
                string folderPath = goAssetItem.Parent.RelativePath(true).TrimStart('/');
                
                // Apply transformations temporarily to get proper mesh data
                float originalScale = contentItem.Scale;
                // The fitted scale is set only for PostprocessGameObject; the user's scale is put
                // back right afterwards so the item keeps it.
                contentItem.Scale = fittedScale;
                GameObject processed = Instantiate(m_contentManager.PostprocessGameObject(contentItem, go));
                processed.name = "CachedObject"; // Temporary name
                contentItem.Scale = originalScale; // Restore original

                MeshFilter[] meshFilters = processed.GetComponentsInChildren<MeshFilter>(true);
                
                List<AssetItem> assetItems = new List<AssetItem>();
                List<Mesh> modifiedMeshes = new List<Mesh>();
                
                foreach (MeshFilter mf in meshFilters)
                {
                    if (mf.sharedMesh == null)
                        continue;
                        
                    // Only meshes that map to a project asset are collected and saved; other
                    // meshes remain only in the processed copy.
                    AssetItem originalAssetItem = m_project.ToAssetItem(mf.sharedMesh);
                    if (originalAssetItem != null)
                    {
                        assetItems.Add(originalAssetItem);
                        modifiedMeshes.Add(mf.sharedMesh);
                    }
                }
                
                // Save modified meshes
                if (assetItems.Count > 0)
                {
                    var saveAo = m_project.Save(assetItems.ToArray(), modifiedMeshes.ToArray());
                    yield return saveAo;
                    if (saveAo.HasError)
                    {
                        Debug.Log(saveAo.Error);
                        m_editor.IsBusy = false;
                        yield break;
                    }
                }

                // Replace the cached prefab with the processed object
                var deletePrefabAo = m_project.Delete(new ProjectItem[] { goAssetItem });
                // The old prefab must be deleted before the processed copy is created as its
                // replacement.
                yield return deletePrefabAo;
                if (deletePrefabAo.HasError)
                {
                    Debug.Log(deletePrefabAo.Error);
                    m_editor.IsBusy = false;
                    yield break;
                }

                // The new prefab gets preview data built by the resolved preview utility.
                IResourcePreviewUtility previewUtil = IOC.Resolve<IResourcePreviewUtility>();
                var createPrefabAo = m_project.CreatePrefab(folderPath, processed, false, o => previewUtil.CreatePreviewData(o, true));
                yield return createPrefabAo;
                if (createPrefabAo.HasError)
                {
                    Debug.Log(createPrefabAo.Error);
                    m_editor.IsBusy = false;
                    yield break;
                }
                
                // Clean up temporary objects
                Destroy(processed);

                // Reloading fetches the newly created prefab so that it can be given the item's
                // name.
                loadAo = m_contentManager.Load(contentItem);
                yield return loadAo;
                if (loadAo.HasError)
                {
                    Debug.Log(loadAo.Error.ToString());
                    m_editor.IsBusy = false;
                    yield break;
                }

                go = (GameObject)loadAo.Result;
                go.name = contentItem.Name;
            }

            m_editor.IsBusy = false;
            // After a successful apply the item matches the buffer, so this normally hides both
            // buttons.
            UpdateButtonsVisibility();
        }

        private void OnCancel()
        {
            // The setters that ResetValues calls hide the buttons once the buffer matches the item
            // again.
            ResetValues();
        }

        private void ResetValues()
        {
            m_nameInput.text = m_contentItem.Name;
            Probuilderize = m_contentItem.AutoProbuilderize;
            CombineMeshes = m_contentItem.Combine;
            RotateBoxes = m_contentItem.RotateBoundingBoxes;
            ResetColors = m_contentItem.ResetColors;
            BypassCache = m_contentItem.ForceBypassCache;
            Scale = m_contentItem.Scale;
        }

        /// <summary>
        /// Apply and Cancel are always shown or hidden together.
        /// </summary>
        private void UpdateButtonsVisibility()
        {
            var hasChanges = HasChanges;
            m_applyButton.gameObject.SetActive(hasChanges);
            m_cancelButton.gameObject.SetActive(hasChanges);
        }
    }
}
