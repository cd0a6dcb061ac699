/*
 * Converts a ContentItemInstance component to and from its id, its owning game object's id, its
 * ObjectID string and its enabled flag, under numbered keys shared by protobuf-net and
 * MessagePack. Serialize takes both ids from the context's ID map. Deserialize gives both ids to
 * the map's GetComponent to obtain the component, then restores ObjectID and enabled onto it.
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

    [SurrogateAttribute(typeof(global::VALRARIX.ContentItemInstance), 6, 175, true, true, "D:\\RTE_Architecture-master\\RTE_Architecture\\Assets\\Battlehub\\StorageData\\Surrogates\\VALRARIX.ContentItemInstanceSurrogate.cs")]
    [ProtoContract]
    [MessagePackObject]
    public class ContentItemInstanceSurrogate<TID> : ISurrogate<TID>
    where TID : System.IEquatable<TID>
    {
        /// <summary>
        /// Matches the highest key used here (6, on enabled).
        /// </summary>
        private const int _PROPERTY_INDEX = 6;
        private const int _TYPE_INDEX = 175;
        #region Fields

        [ProtoMember(2)]
        [Key(2)]
        public TID id { get; set; }

        [ProtoMember(3)]
        [Key(3)]
        public TID gameObjectId { get; set; }

        /// <summary>
        /// ObjectID is copied as a plain string and is kept apart from the map-assigned id above.
        /// </summary>
        [ProtoMember(4)]
        [Key(4)]
        public string ObjectID { get; set; }

        public string InstanceID { get; set; }


        //Component
        [ProtoMember(6)]
        [Key(6)]
        public bool enabled { get; set; }


        #endregion

        public System.Threading.Tasks.ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            global::VALRARIX.ContentItemInstance o = (global::VALRARIX.ContentItemInstance)obj;

            this.id = idMap.GetOrCreateID(o);
            // The game object id is taken from the component's gameObject property, so Deserialize
            // can find the component on its owner.
            this.gameObjectId = idMap.GetOrCreateID(o.gameObject);
            this.ObjectID = o.ObjectID;
            this.enabled = o.enabled;

            return new ValueTask();
        }

        public System.Threading.Tasks.ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            // GetComponent is given the component id and the owner id recorded by Serialize;
            // ObjectID and enabled are then set on the instance it returns.
            global::VALRARIX.ContentItemInstance instance = idMap.GetComponent<global::VALRARIX.ContentItemInstance, TID>(this.id, this.gameObjectId);

            instance.ObjectID = this.ObjectID;
            instance.enabled = this.enabled;

            return new ValueTask<object>(instance);
        }

    }
}
