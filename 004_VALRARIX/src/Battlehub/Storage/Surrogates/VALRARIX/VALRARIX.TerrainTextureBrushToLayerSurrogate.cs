/*
 * Stores a TerrainTextureBrushToLayer component: its enabled flag and its dictionary from
 * Texture2D to an integer. The textures are saved as ids in one array and their integers in a
 * parallel array. Deserialize finds the component by its id on its GameObject and rebuilds the
 * dictionary by looking up each texture id in the ID map. For example, {texA: 0, texB: 2} is
 * stored as keys [idA, idB] and values [0, 2].
 */
namespace Battlehub.Storage.Surrogates.VALRARIX
{
    using Battlehub.Storage;
    using MessagePack;
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    
    using global::VALRARIX;

    using global::UnityEngine;

    [ProtoContract]
    [MessagePackObject]
    [Surrogate(typeof(global::VALRARIX.TerrainTextureBrushToLayer), 6, 185, true, true)]
    public class TerrainTextureBrushToLayerSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        private const int _PROPERTY_INDEX = 6;
        private const int _TYPE_INDEX = 185;

        [ProtoMember(2), Key(2)]
        public TID id { get; set; }

        [ProtoMember(3), Key(3)]
        public TID gameObjectId { get; set; }

        [ProtoMember(4), Key(4)]
        public bool enabled { get; set; }

        [ProtoMember(5), Key(5)]
        public TID[] brushToLayerKeys { get; set; }

        [ProtoMember(6), Key(6)]
        public Int32[] brushToLayerValues { get; set; }

        
        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
        
            var surface = (TerrainTextureBrushToLayer)obj;
            id = idMap.GetOrCreateID(surface);
            // The owner's id lets GetComponent find the component on the right GameObject during
            // Deserialize.
            gameObjectId = idMap.GetOrCreateID(surface.gameObject);
            enabled = surface.enabled;
            // With a null dictionary both arrays stay unassigned, so Deserialize keeps whatever
            // dictionary the component already has.
            if (surface.Dictionary != null)
            {
                brushToLayerKeys = new TID[surface.Dictionary.Count];
                brushToLayerValues = new Int32[surface.Dictionary.Count];
                int counter = 0;
                // Both arrays are sized by Count and share one counter, so index i pairs the i-th
                // texture id with its integer.
                foreach (KeyValuePair<Texture2D, Int32> kvp in surface.Dictionary)
                {
                    brushToLayerKeys[counter] = idMap.GetOrCreateID(kvp.Key);
                    brushToLayerValues[counter] = kvp.Value;
                    ++counter;
                }
            }
        
            return new ValueTask();
        }

        public ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        { 
            IIDMap<TID> idMap = ctx.IDMap;
        
            var surface = idMap.GetComponent<TerrainTextureBrushToLayer, TID>(id, gameObjectId);
            surface.enabled = enabled;
            if (brushToLayerKeys != null)
            {
                // A fresh dictionary replaces the component's old one, so entries never pile up
                // across repeated loads.
                surface.Dictionary = new Dictionary<Texture2D, Int32>(); 
                for (int i = 0; i < brushToLayerKeys.Length; ++i)
                {
                    // Textures are only looked up, not created. Add throws if a resolved key is
                    // null or appears twice.
                    surface.Dictionary.Add(idMap.GetObject<Texture2D>(brushToLayerKeys[i]), brushToLayerValues[i]);
                }
            }

            return new ValueTask<object>(surface);
        }
    }
}
