/*
 * Saves a RectTransform as a reference rather than as its own data, through the ID map held by the
 * serialization context. Serialize records the component's ID and its GameObject's ID. Deserialize
 * passes both IDs back to the same map to get the component on that GameObject.
 */
using System.Threading.Tasks;
using UnityEngine;

using MsgPack = MessagePack;
using Battlehub.Storage;
using System;

namespace Battlehub.Storage.Surrogates.UnityEngine
{
    [ProtoBuf.ProtoContract]
    [MsgPack.MessagePackObject]
    [Surrogate(typeof(global::UnityEngine.RectTransform), _PROPERTY_INDEX, _TYPE_INDEX, true, true)]
    public class RectTransformSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        private const int _PROPERTY_INDEX = 3;
        private const int _TYPE_INDEX = 152;

        /// <summary>
        /// Stored under key 2 in both ProtoBuf and MessagePack, so either format fills the same
        /// member.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        [MsgPack.Key(2)]
        public TID id
        {
            get;
            set;

        }
        
        [ProtoBuf.ProtoMember(3)]
        [MsgPack.Key(3)]
        public TID gameObjectId
        {
            get;
            set;

        }
        
        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idmap = ctx.IDMap;
            global::UnityEngine.RectTransform instance = (global::UnityEngine.RectTransform)obj;
        
            // GetOrCreateID is called for both the component and its GameObject, so both IDs exist
            // after this call even on first save.
            id = idmap.GetOrCreateID(instance);
            gameObjectId = idmap.GetOrCreateID(instance.gameObject);
            
            return new ValueTask();
        }

        public ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            
            // Both IDs must already be set, by Serialize or by reading a stream, before this
            // lookup runs.
            return new ValueTask<object>(ctx.IDMap.GetComponent<global::UnityEngine.RectTransform, TID>(id, gameObjectId));
        }

    }
}
