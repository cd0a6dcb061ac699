/*
 * Converts a SceneTexture component to and from its id and owner id, the ids of its
 * BillboardMaterial and FlatMaterial, its IsHorizontal and IsBillboard flags and enabled, under
 * numbered keys shared by protobuf-net and MessagePack. Materials are not stored inline: Serialize
 * records each one by the id the context's ID map gives it. Deserialize first obtains the
 * component from the map by its own id and owner id, then resolves the material ids back into
 * Material objects. Both methods work synchronously and return completed tasks.
 */
namespace Battlehub.Storage.Surrogates.VALRARIX
{
    using global::VALRARIX;
    using Battlehub.Storage;
    using Battlehub.ProBuilderIntegration;
    using System;
    using System.Threading.Tasks;
    using UnityEngine;
    using UnityEngine.U2D;
    using global::UnityEngine.Experimental.Rendering;
    using global::UnityEngine.Rendering;
    using global::UnityEngine.Tilemaps;
    using ProtoBuf;
    using MessagePack;
    using Battlehub.Storage.Surrogates.Battlehub.ProBuilderIntegration;

    [SurrogateAttribute(typeof(global::VALRARIX.SceneTexture), 8, 179, true, true, "D:\\RTE_Architecture-master\\RTE_Architecture\\Assets\\Battlehub\\StorageData\\Surrogates\\VALRARIX.SceneTextureSurrogate.cs")]
    [ProtoContract]
    [MessagePackObject]
    public class SceneTextureSurrogate<TID> : ISurrogate<TID>
    where TID : System.IEquatable<TID>
    {
        /// <summary>
        /// Equals the highest key used below (8, on enabled).
        /// </summary>
        private const int _PROPERTY_INDEX = 8;
        private const int _TYPE_INDEX = 179;
        #region Fields

        [ProtoMember(2)]
        [Key(2)]
        public TID id { get; set; }

        [ProtoMember(3)]
        [Key(3)]
        public TID gameObjectId { get; set; }

        /// <summary>
        /// Holds the billboard material's ID map id rather than the material, and the same applies
        /// to FlatMaterial under key 6.
        /// </summary>
        [ProtoMember(4)]
        [Key(4)]
        public TID BillboardMaterial { get; set; }

        [ProtoMember(5)]
        [Key(5)]
        public TID FlatMaterial { get; set; }

        [ProtoMember(6)]
        [Key(6)]
        public bool IsHorizontal { get; set; }

        [ProtoMember(7)]
        [Key(7)]
        public bool IsBillboard { get; set; }


        //Component
        [ProtoMember(8)]
        [Key(8)]
        public bool enabled { get; set; }


        #endregion

        public System.Threading.Tasks.ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            global::VALRARIX.SceneTexture o = (global::VALRARIX.SceneTexture)obj;

            this.id = idMap.GetOrCreateID(o);
            this.gameObjectId = idMap.GetOrCreateID(o.gameObject);
            // Both materials get ids from the same ID map as the component, so the map can resolve
            // them when the scene is loaded.
            this.BillboardMaterial = idMap.GetOrCreateID(o.BillboardMaterial);
            this.FlatMaterial = idMap.GetOrCreateID(o.FlatMaterial);
            this.IsHorizontal = o.IsHorizontal;
            this.IsBillboard = o.IsBillboard;
            this.enabled = o.enabled;

            return new ValueTask();
        }

        public System.Threading.Tasks.ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            // The component is obtained from both stored ids before its material references are
            // restored.
            global::VALRARIX.SceneTexture instance = idMap.GetComponent<global::VALRARIX.SceneTexture, TID>(this.id, this.gameObjectId);

            // Each material id is looked up with GetObject as a Material. This relies on the map
            // being able to resolve that id when the component is loaded.
            instance.BillboardMaterial = idMap.GetObject<UnityEngine.Material>(this.BillboardMaterial);
            instance.FlatMaterial = idMap.GetObject<UnityEngine.Material>(this.FlatMaterial);
            instance.IsHorizontal = this.IsHorizontal;
            instance.IsBillboard = this.IsBillboard;
            instance.enabled = this.enabled;

            return new ValueTask<object>(instance);
        }

    }
}
