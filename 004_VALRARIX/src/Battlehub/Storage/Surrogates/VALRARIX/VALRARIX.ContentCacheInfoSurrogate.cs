/*
 * Converts a ContentCacheInfo object to and from a flat record of its id, Path, Guid, HasData
 * flag, name and hideFlags, which protobuf-net and MessagePack write using the numbered keys on
 * each property. Serialize reads the live object and records the id the context's ID map gives it.
 * Deserialize gets the object for that id from the same map through GetOrCreateObject and writes
 * the stored values back onto it.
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

    /// <summary>
    /// Binds this surrogate to ContentCacheInfo; the two numbers are the same values as
    /// _PROPERTY_INDEX and _TYPE_INDEX below.
    /// </summary>
    [SurrogateAttribute(typeof(global::VALRARIX.ContentCacheInfo), 7, 172, true, true, "D:\\RTE_Architecture-master\\RTE_Architecture\\Assets\\Battlehub\\StorageData\\Surrogates\\VALRARIX.ContentCacheInfoSurrogate.cs")]
    [ProtoContract]
    [MessagePackObject]
    public class ContentCacheInfoSurrogate<TID> : ISurrogate<TID>
    where TID : System.IEquatable<TID>
    {
        /// <summary>
        /// Equals the highest member key used in this class (7, on hideFlags); keys begin at 2 and
        /// key 1 is unused.
        /// </summary>
        private const int _PROPERTY_INDEX = 7;
        private const int _TYPE_INDEX = 172;
        #region Fields

        [ProtoMember(2)]
        [Key(2)]
        public TID id { get; set; }

        [ProtoMember(3)]
        [Key(3)]
        public string Path { get; set; }

        [ProtoMember(4)]
        [Key(4)]
        public string Guid { get; set; }

        [ProtoMember(5)]
        [Key(5)]
        public bool HasData { get; set; }


        [ProtoMember(6)]
        [Key(6)]
        public string name { get; set; }

        [ProtoMember(7)]
        [Key(7)]
        public UnityEngine.HideFlags hideFlags { get; set; }

        #endregion

        public System.Threading.Tasks.ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            global::VALRARIX.ContentCacheInfo o = (global::VALRARIX.ContentCacheInfo)obj;

            // The id comes from the ID map, not from the object, and it is the key Deserialize
            // later passes to GetOrCreateObject.
            this.id = idMap.GetOrCreateID(o);
            this.Path = o.Path;
            this.Guid = o.Guid;
            this.HasData = o.HasData;
            this.name = o.name;
            this.hideFlags = o.hideFlags;

            // All copying is synchronous, so an already completed ValueTask is returned.
            return new ValueTask();
        }

        public System.Threading.Tasks.ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;

            // Values are written onto whatever instance the map returns for the stored id, one
            // property at a time, matching the set Serialize captured.
            global::VALRARIX.ContentCacheInfo instance = idMap.GetOrCreateObject<global::VALRARIX.ContentCacheInfo>(this.id);

            instance.Path = this.Path;
            instance.Guid = this.Guid;
            instance.HasData = this.HasData;
            instance.name = this.name;
            instance.hideFlags = this.hideFlags;

            return new ValueTask<object>(instance);
        }

    }
}
