/*
 * Keeps one set of annotation labels for each scene window, all sharing the same integer ids, so
 * one call updates the label in every open view. For each window, Extend adds a stretched layer
 * under the window's view root and fills it with copies of the annotations another window already
 * holds. Cleanup removes that layer and its map. CreateAnnotation, DestroyAnnotation, SetText and
 * SetWorldPosition loop over every window's map and project through that window's own camera. The
 * component is registered as the fallback IAnnotationsLayer between Awake and OnDestroy.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Battlehub.RTEditor;
using Battlehub.RTCommon;
using Battlehub.UIControls;

namespace VALRARIX
{
    public interface IAnnotationsLayer
    {
        int CreateAnnotation();
        void DestroyAnnotation(int id);
        void SetText(int id, string text);
        void SetWorldPosition(int id, Vector3 worldPos);
    }

    public class AnnotationsLayer : RuntimeWindowExtension, IAnnotationsLayer
    {
        [SerializeField]
        private Annotation m_annotationPrefab;

        /// <summary>
        /// Every key in m_idToAnnotation must also be a key here, because CreateAnnotation indexes
        /// this map with those keys.
        /// </summary>
        private readonly Dictionary<RuntimeWindow, RectTransform> m_layerRT = new Dictionary<RuntimeWindow, RectTransform>();
        /// <summary>
        /// Each inner map holds the same set of ids, so any one of them can serve as the template
        /// for a new window.
        /// </summary>
        private readonly Dictionary<RuntimeWindow, Dictionary<int, Annotation>> m_idToAnnotation = new Dictionary<RuntimeWindow, Dictionary<int, Annotation>>();

        public override string WindowTypeName
        {
            get { return BuiltInWindowNames.Scene; }
        }
        
        /// <summary>
        /// The next id to hand out. It grows by one per CreateAnnotation and is never reused after
        /// DestroyAnnotation.
        /// </summary>
        private int m_identity = 0;

        protected override void Awake()
        {
            base.Awake();
            
            IOC.RegisterFallback<IAnnotationsLayer>(this);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            
            IOC.UnregisterFallback<IAnnotationsLayer>(this);
        }
        
        protected override void Extend(RuntimeWindow window)
        {
            GameObject layerGO = new GameObject("AnnotationsLayer");
            layerGO.transform.SetParent(window.ViewRoot, false);
            RectTransform layerRT = layerGO.AddComponent<RectTransform>();
            layerRT.Stretch();
            m_layerRT.Add(window, layerRT);

            // The first window starts empty. A later window copies whichever map First returns.
            // For example, if a window holds ids 0 and 2, the new window gets copies keyed 0 and
            // 2.
            if (m_idToAnnotation.Count == 0)
            {
                m_idToAnnotation.Add(window, new Dictionary<int, Annotation>());
            }
            else
            {
                Dictionary<int, Annotation> idToAnnotation = new Dictionary<int, Annotation>();
                Dictionary<int, Annotation> currentAnnotations = m_idToAnnotation.Values.First();
                foreach (KeyValuePair<int, Annotation> kvp in currentAnnotations)
                {
                    Annotation newAnnotation = Instantiate(kvp.Value, layerRT);
                    // Instantiate clones only serialized state. The text is assigned again, and
                    // the position is projected through the new window's camera rather than the
                    // source window's.
                    newAnnotation.Text = kvp.Value.Text;
                    newAnnotation.SetWorldPosition(window.Camera, kvp.Value.WorldPosition);
                    idToAnnotation.Add(kvp.Key, newAnnotation);
                }
                m_idToAnnotation.Add(window, idToAnnotation);
            }
        }
        protected override void Cleanup(RuntimeWindow window)
        {
            if (m_layerRT.TryGetValue(window, out RectTransform layerRT))
            {
                Destroy(layerRT.gameObject);
                m_layerRT.Remove(window);
            }
            // The map is removed even when no layer was found for the window.
            m_idToAnnotation.Remove(window);
        }

        public int CreateAnnotation()
        {
            foreach (KeyValuePair<RuntimeWindow, Dictionary<int, Annotation>> kvp in m_idToAnnotation)
            {
                // With no extended windows, nothing is instantiated but the id is still used up.
                // For example, ids 0 and 1 go to the first two calls regardless of how many
                // windows exist.
                kvp.Value[m_identity] = Instantiate(m_annotationPrefab, m_layerRT[kvp.Key]);
            }
            return m_identity++;
        }

        public void DestroyAnnotation(int id)
        {
            foreach (KeyValuePair<RuntimeWindow, Dictionary<int, Annotation>> kvp in m_idToAnnotation)
            {
                if(kvp.Value.TryGetValue(id, out Annotation annotation))
                {
                    Destroy(annotation.gameObject);
                }
                // Remove does nothing for an id the window does not hold, so unknown ids pass
                // silently.
                kvp.Value.Remove(id);
            }
        }
        public void SetText(int id, string text)
        {
            foreach (KeyValuePair<RuntimeWindow, Dictionary<int, Annotation>> kvp in m_idToAnnotation)
            {
                if (kvp.Value.ContainsKey(id))
                {
                    kvp.Value[id].Text = text;
                }
            }
        }

        public void SetWorldPosition(int id, Vector3 worldPos)
        {
            foreach (KeyValuePair<RuntimeWindow, Dictionary<int, Annotation>> kvp in m_idToAnnotation)
            {
                RuntimeWindow key = kvp.Key;
                if (kvp.Value.ContainsKey(id))
                {
                    // Each window projects with its own camera, so one point can be visible in one
                    // view and hidden in another.
                    kvp.Value[id].SetWorldPosition(key.Camera, worldPos);
                }
            }
        }
    }
}
