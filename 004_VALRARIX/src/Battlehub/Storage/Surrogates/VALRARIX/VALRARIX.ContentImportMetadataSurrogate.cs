/*
 * Converts a ContentImportMetadata component to and from its id, the id of its owning game object,
 * its OriginalBounds and its enabled flag, under numbered keys shared by protobuf-net and
 * MessagePack. Serialize records both ids from the context's ID map. Deserialize passes both ids
 * to the map's GetComponent to obtain the component instance, then restores the bounds and enabled
 * state onto it.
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

    [SurrogateAttribute(typeof(global::VALRARIX.ContentImportMetadata), 5, 174, true, true, "D:\\RTE_Architecture-master\\RTE_Architecture\\Assets\\Battlehub\\StorageData\\Surrogates\\VALRARIX.ContentImportMetadataSurrogate.cs")]
    [ProtoContract]
    [MessagePackObject]
    public class ContentImportMetadataSurrogate<TID> : ISurrogate<TID>
    where TID : System.IEquatable<TID>
    {
        /// <summary>
        /// Equals the highest key used below (5, on enabled).
        /// </summary>
        private const int _PROPERTY_INDEX = 5;
        private const int _TYPE_INDEX = 174;
        #region Fields

        [ProtoMember(2)]
        [Key(2)]
        public TID id { get; set; }

        /// <summary>
        /// Stores the owning game object's id alongside the component's own id, because Deserialize
        /// needs both to obtain the component.
        /// </summary>
        [ProtoMember(3)]
        [Key(3)]
        public TID gameObjectId { get; set; }

        [ProtoMember(4)]
        [Key(4)]
        public UnityEngine.Bounds OriginalBounds { get; set; }


        [ProtoMember(5)]
        [Key(5)]
        public bool enabled { get; set; }

        #endregion

        public System.Threading.Tasks.ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            global::VALRARIX.ContentImportMetadata o = (global::VALRARIX.ContentImportMetadata)obj;

            this.id = idMap.GetOrCreateID(o);
            // The owner's id comes from the same ID map as the component's id, through the
            // component's gameObject property.
            this.gameObjectId = idMap.GetOrCreateID(o.gameObject);
            this.OriginalBounds = o.OriginalBounds;
            this.enabled = o.enabled;

            return new ValueTask();
        }

        public System.Threading.Tasks.ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            // Both the component id and the game object id go into GetComponent; the two values
            // written during Serialize must therefore both be present.
            global::VALRARIX.ContentImportMetadata instance = idMap.GetComponent<global::VALRARIX.ContentImportMetadata, TID>(this.id, this.gameObjectId);

            instance.OriginalBounds = this.OriginalBounds;
            instance.enabled = this.enabled;

            return new ValueTask<object>(instance);
        }

    }
}
