/*
 * Copies preview bytes, the auto-probuilderize flag, the scale and the cache-bypass flag between a
 * ContentItem and this ScriptableObject, in either direction.
 */
using UnityEngine;

namespace VALRARIX
{
    public class ContentCachePreview : ScriptableObject
    {
        public byte[] PreviewData;
        public bool AutoProbuilderize;
        public float Scale = 1.0f;
    
        public bool ForceBypassCache;

        public void FromContentItem(ContentItem contentItem)
        {
            // Only the array reference is assigned, so both objects share one byte buffer, and
            // editing its contents through either one changes both.
            PreviewData = contentItem.PreviewData;
            AutoProbuilderize = contentItem.AutoProbuilderize;
            Scale = contentItem.Scale;
            ForceBypassCache = contentItem.ForceBypassCache;
        }

        public void ToContentItem(ContentItem contentItem)
        {
            contentItem.PreviewData = PreviewData;
            contentItem.AutoProbuilderize = AutoProbuilderize;
            contentItem.Scale = Scale;
            contentItem.ForceBypassCache = ForceBypassCache;
        }

    }

}
