/*
 * Remembers which terrain layer each texture brush paints with and reselects that layer when the
 * brush is selected again. The map lives in a TerrainTextureBrushToLayer component found in the
 * scene, or added to the first Terrain found, keyed by brush texture with a layer index as value.
 * The updater listens to the brush and layer editors: creating a brush records the selected layer,
 * changing the layer rewrites an existing entry for the selected brush, destroying a brush drops
 * its entry, and selecting a brush looks its index up.
 */
using Battlehub.RTTerrain;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace VALRARIX
{
    public class TerrainTextureBrushToLayer : MonoBehaviour
    {
        /// <summary>
        /// Maps a brush texture to an index into terrainData.terrainLayers; -1 means no layer was
        /// selected.
        /// </summary>
        public Dictionary<Texture2D, int> Dictionary = new Dictionary<Texture2D, int>();

    }

    public class TerrainTextureBrushToLayerUpdater : MonoBehaviour
    {
        [SerializeField]
        private TerrainBrushEditor m_brushEditor = null;
        [SerializeField]
        private TerrainLayerEditor m_layerEditor = null;

        private TerrainTextureBrushToLayer m_terrainTextureBrushToLayer;

        private void Start()
        {
            m_brushEditor.SelectedBrushChanged += OnSelectedBrushChanged;
            m_brushEditor.BrushCreated += OnBrushCreated;
            m_brushEditor.BrushDestroying += OnBrushDestroying;
            m_layerEditor.SelectedLayerChanged += OnSelectedLayerChanged;

            m_terrainTextureBrushToLayer = FindObjectOfType<TerrainTextureBrushToLayer>();
            if(m_terrainTextureBrushToLayer == null)
            {
                m_terrainTextureBrushToLayer = FindObjectOfType<Terrain>().gameObject.AddComponent<TerrainTextureBrushToLayer>();
            }
        }

        private void OnDestroy()
        {
            m_brushEditor.SelectedBrushChanged -= OnSelectedBrushChanged;
            m_brushEditor.BrushCreated -= OnBrushCreated;
            m_brushEditor.BrushDestroying -= OnBrushDestroying;
            m_layerEditor.SelectedLayerChanged -= OnSelectedLayerChanged;
        }

        private void OnBrushCreated(object sender, EventArgs e)
        {
            // Keys the texture of the brush selected when the event fires; Add throws if that
            // texture is already a key.
            m_terrainTextureBrushToLayer.Dictionary.Add(m_brushEditor.SelectedBrush.texture, GetTerrainLayerIndex());
        }

        private void OnBrushDestroying(object sender, EventArgs e)
        {
            m_terrainTextureBrushToLayer.Dictionary.Remove(m_brushEditor.SelectedBrush.texture);
        }

        private void OnSelectedLayerChanged(object sender, EventArgs e)
        {
            if(m_brushEditor.SelectedBrush != null)
            {
                if(m_terrainTextureBrushToLayer.Dictionary.ContainsKey(m_brushEditor.SelectedBrush.texture))
                {
                    // Only brushes already in the map are updated; others are ignored.
                    m_terrainTextureBrushToLayer.Dictionary[m_brushEditor.SelectedBrush.texture] = GetTerrainLayerIndex();
                }
            }
        }

        private void OnSelectedBrushChanged(object sender, EventArgs e)
        {
            int index;
            if (m_brushEditor.SelectedBrush != null)
            {
                if(m_terrainTextureBrushToLayer.Dictionary.TryGetValue(m_brushEditor.SelectedBrush.texture, out index))
                {
                    TerrainLayer[] layers = m_layerEditor.Terrain.terrainData.terrainLayers;
                    // Stored indexes can be -1 or stale after layers change, so out-of-range
                    // values leave the selection alone; with 3 layers, only 0 to 2 apply.
                    if (index >= 0 && index < layers.Length)
                    {
                        m_layerEditor.SelectedLayer = layers[index];
                    }
                }
            }
        }

        private int GetTerrainLayerIndex()
        {
            if(m_layerEditor.SelectedLayer != null)
            {
                return Array.IndexOf(m_layerEditor.Terrain.terrainData.terrainLayers, m_layerEditor.SelectedLayer);
            }

            return -1;
        }
    }
}
