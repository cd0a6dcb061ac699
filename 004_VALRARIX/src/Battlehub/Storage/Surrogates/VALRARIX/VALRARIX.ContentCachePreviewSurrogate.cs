/*
 * Converts a ContentCachePreview object to and from a record of its id, preview bytes,
 * AutoProbuilderize and ForceBypassCache flags, Scale, name and hideFlags, each under a numbered
 * key shared by protobuf-net and MessagePack. Serialize copies the values off the live object and
 * takes its id from the context's ID map. Deserialize gets the object for that id from the same
 * map through GetOrCreateObject and copies the values back. Neither direction does any
 * asynchronous work, so both return completed tasks.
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
    /// Ties the surrogate to ContentCachePreview; the numbers 8 and 173 are the same as
    /// _PROPERTY_INDEX and _TYPE_INDEX below.
    /// </summary>
    [SurrogateAttribute(typeof(global::VALRARIX.ContentCachePreview), 8, 173, true, true, "D:\\RTE_Architecture-master\\RTE_Architecture\\Assets\\Battlehub\\StorageData\\Surrogates\\VALRARIX.ContentCachePreviewSurrogate.cs")]
    [ProtoContract]
    [MessagePackObject]
    public class ContentCachePreviewSurrogate<TID> : ISurrogate<TID>
    where TID : System.IEquatable<TID>
    {
        /// <summary>
        /// Matches the highest key in use here (8, on hideFlags). Keys run from 2 to 8 without
        /// gaps.
        /// </summary>
        private const int _PROPERTY_INDEX = 8;
        private const int _TYPE_INDEX = 173;
        #region Fields

        [ProtoMember(2)]
        [Key(2)]
        public TID id { get; set; }

        /// <summary>
        /// Holds the preview bytes in the SerializableArray wrapper so both serializers can write
        /// them under key 3.
        /// </summary>
        [ProtoMember(3)]
        [Key(3)]
        public SerializableArray<byte> PreviewData { get; set; }

        [ProtoMember(4)]
        [Key(4)]
        public bool AutoProbuilderize { get; set; }

        [ProtoMember(5)]
        [Key(5)]
        public float Scale { get; set; }

        [ProtoMember(6)]
        [Key(6)]
        public bool ForceBypassCache { get; set; }


        [ProtoMember(7)]
        [Key(7)]
        public string name { get; set; }

        [ProtoMember(8)]
        [Key(8)]
        public UnityEngine.HideFlags hideFlags { get; set; }

        #endregion

        public System.Threading.Tasks.ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            global::VALRARIX.ContentCachePreview o = (global::VALRARIX.ContentCachePreview)obj;

            // The id is assigned by the shared ID map and must be stored first, because
            // Deserialize uses it to locate or create the instance.
            this.id = idMap.GetOrCreateID(o);
            this.PreviewData = o.PreviewData;
            this.AutoProbuilderize = o.AutoProbuilderize;
            this.Scale = o.Scale;
            this.ForceBypassCache = o.ForceBypassCache;
            this.name = o.name;
            this.hideFlags = o.hideFlags;

            // Nothing here awaits, so a default, already completed ValueTask is returned.
            return new ValueTask();
        }

        public System.Threading.Tasks.ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;

            // The map resolves the stored id to a ContentCachePreview; every following assignment
            // targets that instance.
            global::VALRARIX.ContentCachePreview instance = idMap.GetOrCreateObject<global::VALRARIX.ContentCachePreview>(this.id);

            // The wrapper read from key 3 is assigned back to the object's PreviewData property.
            instance.PreviewData = this.PreviewData;
            instance.AutoProbuilderize = this.AutoProbuilderize;
            instance.Scale = this.Scale;
            instance.ForceBypassCache = this.ForceBypassCache;
            instance.name = this.name;
            instance.hideFlags = this.hideFlags;

            return new ValueTask<object>(instance);
        }

    }
}
