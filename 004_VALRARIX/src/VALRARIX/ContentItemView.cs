/*
 * Shows a ContentItem's preview in a UI Image, choosing among no sprite, a "none" sprite, a
 * default sprite, or a sprite built from the item's encoded preview bytes. Assigning ContentItem
 * moves the PreviewDataChanged subscription from the old item to the new one and redraws. Each
 * change event triggers another redraw. Every redraw first destroys the texture made by the
 * previous one, so at most one decoded texture exists per view. OnDestroy frees that texture and
 * unsubscribes.
 */
using UnityEngine;
using UnityEngine.UI;
using Battlehub.RTSL.Interface;
using System;
using Battlehub.RTCommon;

namespace VALRARIX
{
    public class ContentItemView : MonoBehaviour
    {
        private IProject m_project;
        [SerializeField]
        private Image m_imgPreview;
        [SerializeField]
        private Sprite m_defaultPrefab;
        [SerializeField]
        private Sprite m_none;
        private Texture2D m_texture;
        private ContentItem m_contentItem;
        public ContentItem ContentItem
        {
            get { return m_contentItem; }
            set
            {
                // Unsubscribing first stops the old item from driving this view. Reassigning the
                // same item leaves exactly one handler.
                if (m_contentItem != null)
                {
                    m_contentItem.PreviewDataChanged -= OnPreviewDataChanged;
                }

                m_contentItem = value;
                UpdateImage();

                if (m_contentItem != null)
                {
                    m_contentItem.PreviewDataChanged += OnPreviewDataChanged;
                }
            }
        }

        private void OnPreviewDataChanged(object sender, EventArgs e)
        {
            UpdateImage();
        }

        private void UpdateImage()
        {
            // The project is resolved again when Awake's lookup returned null. Failure is only
            // logged, and the image is updated anyway.
            if(m_project == null)
            {
                m_project = IOC.Resolve<IProject>();
                if(m_project == null)
                {
                    Debug.LogError("Project is null");
                }
            }

            // The previous sprite was built on this texture, so the texture is released before any
            // branch picks a new sprite.
            if (m_texture != null)
            {
                Destroy(m_texture);
                m_texture = null;
            }

            if (m_contentItem == null)
            {
                m_imgPreview.sprite = null;
            }
            else if((object)m_contentItem == ContentItem.None)
            {
                m_imgPreview.sprite = m_none;
            }
            else if (m_contentItem.PreviewData == null || m_contentItem.PreviewData.Length == 0)
            {
                m_imgPreview.sprite = m_defaultPrefab;
            }
            else
            {
                // The 1x1 texture is a placeholder that LoadImage resizes to the decoded image.
                // The sprite covers the whole texture with a centred pivot; a 64x64 preview gives
                // the rect 0,0,64,64.
                m_texture = new Texture2D(1, 1, TextureFormat.RGBA32, false);
                m_texture.LoadImage(m_contentItem.PreviewData);
                m_imgPreview.sprite = Sprite.Create(m_texture, new Rect(0.0f, 0.0f, m_texture.width, m_texture.height), new Vector2(0.5f, 0.5f));
            }
        }

        private void Awake()
        {
            m_project = IOC.Resolve<IProject>();
        }

        private void OnDestroy()
        {
            if (m_texture != null)
            {
                Destroy(m_texture);
                m_texture = null;
            }

            if(m_contentItem != null)
            {
                m_contentItem.PreviewDataChanged -= OnPreviewDataChanged;
            }
        }
    }
}
