/*
 * Captures a terrain's enabled flag, size, heightmap, and each layer's texture and alphamap
 * weights. It then diffs that capture against an earlier one and writes a diff back onto a
 * Terrain. When the grids match, both record types store changes sparsely as values plus flat
 * indexes x * Resolution + y. When they don't match, they store every value in row order with no
 * indexes. TerrainRecord owns one TerrainLayerRecord per layer and passes Diff, LoadDependencies
 * and Apply on to them.
 */
using Battlehub.RTCommon;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

namespace VALRARIX
{
    /// <summary>
    /// Holds one texture layer's texture ID and the alphamap values for the LayerIndex slice of the
    /// terrain's alphamap array.
    /// </summary>
    [XmlType(TypeName = "TerrainLayer")]
    public class TerrainLayerRecord : Record
    {
        [XmlAttribute]
        public int Resolution;

        [XmlAttribute]
        public int LayerIndex;

        [XmlAttribute]
        public string TextureID;

        /// <summary>
        /// The full alphamap array, shared by every layer of one capture, of which each record
        /// reads only its own LayerIndex. Only the capturing constructor sets it, so deserialized
        /// records have none.
        /// </summary>
        [XmlIgnore]
        private float[,,] m_alphamaps;

        [XmlIgnore]
        private float[] m_alphamapChanges;

        [XmlIgnore]
        private int[] m_alphamapIndexes;

        /// <summary>
        /// XMLBase64FloatArray converts implicitly to and from float[], so the property passes the
        /// raw array through for XML.
        /// </summary>
        [XmlElement("AlphamapChanges")]
        public XMLBase64FloatArray AlphamapChanges
        {
            get { return m_alphamapChanges; }
            set { m_alphamapChanges = value; }
        }

        /// <summary>
        /// Empty in a dense diff, in which case Apply reads AlphamapChanges as every cell in row
        /// order.
        /// </summary>
        [XmlElement("AlphamapIndexes")]
        public XMLBase64IntArray AlphamaptIndexes
        {
            get { return m_alphamapIndexes; }
            set { m_alphamapIndexes = value; }
        }

        /// <summary>
        /// Resolution here is the alphamap resolution, not the heightmap one. TextureID is the
        /// content map's ID for the layer's diffuse texture.
        /// </summary>
        public TerrainLayerRecord(TerrainData data, float[,,] alphamaps, int layerIndex, IContentMap contentMap)
        {
            Resolution = data.alphamapResolution;
            m_alphamaps = alphamaps;
            LayerIndex = layerIndex;
            TextureID = contentMap.GetInstanceID(data.terrainLayers[layerIndex].diffuseTexture);
        }

        /// <summary>
        /// Needed by XmlSerializer and used by Diff to build the result.
        /// </summary>
        public TerrainLayerRecord()
        {

        }

        /// <summary>
        /// A null initialRecord yields a full record of every value.
        /// </summary>
        public override Record Diff(Record initialRecord)
        {
            TerrainLayerRecord initialLayer = (TerrainLayerRecord)initialRecord;


            TerrainLayerRecord layer = new TerrainLayerRecord();
            layer.Resolution = Resolution;//Allways copy resolution
            layer.TextureID = TextureID;
            layer.LayerIndex = LayerIndex;
            List<float> changedAlphamaps = new List<float>();
            List<int> alphamapMapIndexes = new List<int>();

            // The sparse path runs only when the earlier capture has the same resolution and
            // contains this layer index. For example, with Resolution 512, a change at x 2, y 3 is
            // stored with index 2 * 512 + 3 = 1027.
            if(initialLayer != null && initialLayer.Resolution == Resolution && LayerIndex < initialLayer.m_alphamaps.GetLength(2))
            {
                for(int x = 0; x < Resolution; ++x)
                {
                    for(int y = 0; y < Resolution; ++y)
                    {
                        float alphamap = m_alphamaps[x, y, LayerIndex];
                        if(!Mathf.Approximately(alphamap, initialLayer.m_alphamaps[x, y, LayerIndex]))
                        {
                            changedAlphamaps.Add(alphamap);
                            alphamapMapIndexes.Add(x * Resolution + y);
                        }
                    }
                }
            }
            else
            {
                // Dense dump in row order. No indexes are added, which is what tells Apply to read
                // the values by position.
                for (int x = 0; x < Resolution; ++x)
                {
                    for (int y = 0; y < Resolution; ++y)
                    {
                        changedAlphamaps.Add(m_alphamaps[x, y, LayerIndex]);
                    }
                }
            }

            // A layer with no earlier record, or one whose texture changed, still yields a record
            // even when no weights changed.
            if (initialLayer != null && initialLayer.TextureID == TextureID && changedAlphamaps.Count == 0)
            {
                return null;
            }

            layer.m_alphamapChanges = changedAlphamaps.ToArray();
            layer.m_alphamapIndexes = alphamapMapIndexes.ToArray();

            return layer;
        }

        /// <summary>
        /// Yields loading the layer's texture as a Texture2D. No load happens for a null or empty
        /// TextureID.
        /// </summary>
        public override IEnumerator LoadDependencies(IContentManager contentManager)
        {
            if (!string.IsNullOrEmpty(TextureID))
            {
                yield return contentManager.Load(TextureID, TextureID, typeof(Texture2D), true);
            }
        }

        /// <summary>
        /// Writes into data.terrainLayers[LayerIndex], so the terrain must already have a layer at
        /// that index. TerrainRecord.Apply resizes the layer array before calling this.
        /// </summary>
        public override void Apply(GameObject go, IContentMap contentMap)
        {
            Terrain terrain = go.GetComponent<Terrain>();
            if(terrain == null)
            {
                return;
            }
            
            TerrainData data = terrain.terrainData;

            TerrainLayer layer = data.terrainLayers[LayerIndex];
            // A texture the map cannot resolve leaves the layer's current texture in place.
            Texture2D texture = contentMap.GetObject(TextureID) as Texture2D;
            if (texture != null)
            {
                layer.diffuseTexture = texture;
            }

            // Sets alphamapResolution before reading with the recorded Resolution, so indexes
            // decode against that grid size.
            if (data.alphamapResolution != Resolution)
            {
                data.alphamapResolution = Resolution;
            }
            // Reads the whole current alphamap, so untouched cells and the other layers' slices
            // are written back unchanged.
            float[,,] alphamaps = data.GetAlphamaps(0, 0, Resolution, Resolution);
            if (m_alphamapChanges.Length > 0)
            {
                if(m_alphamapIndexes != null && m_alphamapIndexes.Length > 0)
                {
                    for (int i = 0; i < m_alphamapIndexes.Length; ++i)
                    {
                        int index = m_alphamapIndexes[i];
                        // Decodes the flat index. With Resolution 512, index 1027 gives x = 1027 /
                        // 512 = 2 and y = 1027 % 512 = 3.
                        alphamaps[index / Resolution, index % Resolution, LayerIndex] = m_alphamapChanges[i];
                    }
                }
                else
                {
                    // With no indexes the values are a dense dump, so position i is the cell.
                    for(int i = 0; i < m_alphamapChanges.Length; ++i)
                    {
                        int index = i;
                        alphamaps[index / Resolution, index % Resolution, LayerIndex] = m_alphamapChanges[i];
                    }
                }
            }
            
            data.SetAlphamaps(0, 0, alphamaps);
        }
    }

    /// <summary>
    /// A capture holds the full heightmap and every layer. A diff holds only the changed heights
    /// and the changed layers.
    /// </summary>
    [XmlType(TypeName = "Terrain")]
    public class TerrainRecord : Record
    {
        [XmlAttribute]
        public bool Enabled;

        [XmlAttribute]
        public float Width;

        [XmlAttribute]
        public float Height;

        [XmlAttribute]
        public float Length;

        /// <summary>
        /// Heightmap resolution. Each layer record keeps its own alphamap resolution.
        /// </summary>
        [XmlAttribute]
        public int Resolution;

        /// <summary>
        /// The full heights grid, filled only by the capturing constructor and not serialized. Diff
        /// reads it on both records.
        /// </summary>
        [XmlIgnore]
        private float[,] m_heights;

        [XmlIgnore]
        private float[] m_heightChanges;

        [XmlIgnore]
        private int[] m_heightIndexes;

        /// <summary>
        /// The terrain's total layer count. It is kept apart from Layers because a diff's Layers
        /// holds only the changed layers.
        /// </summary>
        [XmlAttribute]
        public int LayersCount;

        /// <summary>
        /// A capture has one record per terrain layer. A diff has only the layers whose Diff
        /// returned non-null, each still carrying its LayerIndex.
        /// </summary>
        private TerrainLayerRecord[] m_layers;


        [XmlElement("HeightmapChanges")]
        public XMLBase64FloatArray HeightChanges
        {
            get { return m_heightChanges; }
            set { m_heightChanges = value; }
        }

        [XmlElement("HeightmapIndexes")]
        public XMLBase64IntArray HeightIndexes
        {
            get { return m_heightIndexes; }
            set { m_heightIndexes = value; }
        }


        [XmlArray("Layers")]
        public TerrainLayerRecord[] Layers
        {
            get { return m_layers; }
            set { m_layers = value; }
        }

        /// <summary>
        /// A GameObject without a Terrain gives an invalid record with no data. The alphamaps are
        /// read once here and shared by all layer records.
        /// </summary>
        public TerrainRecord(GameObject go, IContentMap contentMap)
        {
            Terrain terrain = go.GetComponent<Terrain>();
            if(terrain == null)
            {
                IsValid = false;
                return;
            }

            Enabled = terrain.enabled;
            TerrainData data = terrain.terrainData;

            Width = data.size.x;
            Height = data.size.y;
            Length = data.size.z;

            Resolution = data.heightmapResolution;
            m_heights = data.GetHeights(0, 0, Resolution, Resolution);

            TerrainLayer[] terrainLayers = data.terrainLayers;
            float[,,] alphamaps = data.GetAlphamaps(0, 0, data.alphamapResolution, data.alphamapResolution);

            m_layers = new TerrainLayerRecord[terrainLayers.Length];
            for(int i = 0; i < terrainLayers.Length; ++i)
            {
                m_layers[i] = new TerrainLayerRecord(data, alphamaps, i, contentMap);
            }

            LayersCount = terrainLayers.Length;
        }

        public TerrainRecord()
        {

        }

        /// <summary>
        /// initialRecord must be a non-null TerrainRecord built by the capturing constructor,
        /// because its heights and layers are read directly.
        /// </summary>
        public override Record Diff(Record initialRecord)
        {
            TerrainRecord terrainRecord = (TerrainRecord)initialRecord;


            TerrainRecord diff = new TerrainRecord();
            diff.Enabled = Enabled;
            diff.Width = Width;
            diff.Height = Height;
            diff.Length = Length;
            diff.Resolution = Resolution;

            List<float> changedHeightMaps = new List<float>();
            List<int> heightMapHeights = new List<int>();
            

            // Matching resolution stores changed heights with index x * Resolution + y. Otherwise
            // every height is stored in row order with no indexes.
            if(terrainRecord.Resolution == Resolution)
            {
                for (int x = 0; x < Resolution; ++x)
                {
                    for (int y = 0; y < Resolution; ++y)
                    {
                        float heightmap = m_heights[x, y];
                        if (!Mathf.Approximately(heightmap, terrainRecord.m_heights[x, y]))
                        {
                            changedHeightMaps.Add(heightmap);
                            heightMapHeights.Add(x * Resolution + y);
                        }
                    }
                }
            }
            else
            {
                for(int x = 0; x < Resolution; ++x)
                {
                    for(int y = 0; y < Resolution; ++y)
                    {
                        changedHeightMaps.Add(m_heights[x, y]);
                    }
                }
            }
            
            List<TerrainLayerRecord> changedLayers = new List<TerrainLayerRecord>();
            for(int i = 0; i < LayersCount; ++i)
            {
                // Layers beyond the earlier capture's count are diffed against null, so they come
                // out in full.
                var layerInitialRecord = terrainRecord.LayersCount > i ? terrainRecord.Layers[i] : null;
                var layerRecord = (TerrainLayerRecord)m_layers[i].Diff(layerInitialRecord);
                if (layerRecord != null)
                {
                    changedLayers.Add(layerRecord);
                }
            }

            // No height change, no layer change and an unchanged layer count leave nothing to
            // record.
            if (changedHeightMaps.Count == 0 && changedLayers.Count == 0 && terrainRecord.LayersCount == LayersCount)
            {
                return null;
            }

            diff.m_heightChanges = changedHeightMaps.ToArray();
            diff.m_heightIndexes = heightMapHeights.ToArray();
            // LayersCount is always the full count, so Apply can resize the terrain's layer array
            // even when only a few layers changed.
            diff.LayersCount = LayersCount;
            diff.m_layers = changedLayers.ToArray();
            return diff;
        }

        /// <summary>
        /// Yields each layer's loader in order. A record without layers loads nothing.
        /// </summary>
        public override IEnumerator LoadDependencies(IContentManager contentManager)
        {
            if(m_layers != null)
            {
                for(int i = 0; i < m_layers.Length; ++i)
                {
                    yield return m_layers[i].LoadDependencies(contentManager);
                }
            }
        }

        /// <summary>
        /// Order matters here. Heights are written first, then the layer array is resized to
        /// LayersCount, and only then do the layer records apply, because each one indexes
        /// data.terrainLayers by its LayerIndex.
        /// </summary>
        public override void Apply(GameObject go, IContentMap contentMap)
        {
            Terrain terrain = go.GetComponent<Terrain>();
            if (terrain == null)
            {
                return;
            }

            TerrainData data = terrain.terrainData;
            
            // Without height changes, only the enabled flag and the size are applied, and the
            // resolution and heights stay as they are.
            if (m_heightChanges != null && m_heightChanges.Length > 0)
            {
                terrain.enabled = Enabled;
                if (data.heightmapResolution != Resolution)
                {
                    data.heightmapResolution = Resolution;
                }
                data.size = new Vector3(Width, Height, Length);

                // Reads the full current grid, so heights missing from a sparse diff keep their
                // values.
                float[,] heights = data.GetHeights(0, 0, Resolution, Resolution);

                // Empty index array means a dense dump, as written by Diff when resolutions
                // differed. Read back from XML, an empty array is null.
                if (m_heightIndexes != null && m_heightIndexes.Length > 0)
                {
                    for (int i = 0; i < m_heightIndexes.Length; ++i)
                    {
                        int index = m_heightIndexes[i];
                        // For example, with Resolution 513, index 1030 decodes to x 2 and y 4.
                        heights[index / Resolution, index % Resolution] = m_heightChanges[i];
                    }
                }
                else
                {
                    for(int i = 0; i < m_heightChanges.Length; ++i)
                    {
                        int index = i;
                        heights[index / Resolution, index % Resolution] = m_heightChanges[i];
                    }
                }

                data.SetHeights(0, 0, heights);
            }
            else
            {
                terrain.enabled = Enabled;

                data.size = new Vector3(Width, Height, Length);
            }

            if (m_layers != null && m_layers.Length > 0)
            {
                TerrainLayer[] layers = data.terrainLayers;

                // Resized before the layer records apply, so every LayerIndex up to LayersCount -
                // 1 has a slot.
                layers = TryResizeLayers(layers);

                // Array.Resize allocates a new array whenever the length changes, so the result
                // takes effect only once it is assigned back.
                data.terrainLayers = layers;
                
                for (int i = 0; i < m_layers.Length; ++i)
                {
                    m_layers[i].Apply(go, contentMap);
                }
            }
            else
            {
                // The layer count can change even when no layer did, so the array is resized here
                // too.
                TerrainLayer[] layers = data.terrainLayers;
                layers = TryResizeLayers(layers);
                data.terrainLayers = layers;
            }
        }

        /// <summary>
        /// Truncates or grows the layer array to LayersCount. When growing, every added slot
        /// receives a new TerrainLayer.
        /// </summary>
        private TerrainLayer[] TryResizeLayers(TerrainLayer[] layers)
        {
            // An array whose length already equals LayersCount is returned untouched.
            if (layers.Length > LayersCount)
            {
                Array.Resize(ref layers, LayersCount);
            }
            else if (layers.Length < LayersCount)
            {
                int oldLength = layers.Length;
                Array.Resize(ref layers, LayersCount);

                for (int i = oldLength; i < layers.Length; ++i)
                {
                    // Added layers start with no diffuse texture until a layer record applied
                    // afterwards sets one.
                    TerrainLayer newOne = new TerrainLayer();
                    newOne.name = "TerrainLayer";
                    TerrainLayer layer = newOne;
                    layers[i] = layer;
                }
            }
            return layers;
        }
    }


}
