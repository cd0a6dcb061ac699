/*
 * Saves a RenderTexture only as an ID from the context's ID map, and none of its pixel data or
 * settings. Serialize gets or creates the texture's ID. Deserialize looks that ID up again in the
 * same map and returns whatever object is registered under it.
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
    [Surrogate(typeof(global::UnityEngine.RenderTexture), _PROPERTY_INDEX, _TYPE_INDEX, true, false)]
    public class RenderTextureSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        private const int _PROPERTY_INDEX = 30;
        private const int _TYPE_INDEX = 133;

        /// <summary>
        /// This is the only stored member. A saved RenderTexture is nothing more than this
        /// identifier.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        [MsgPack.Key(2)]
        public TID id
        {
            get;
            set;

        }
        
        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idmap = ctx.IDMap;
            global::UnityEngine.RenderTexture instance = (global::UnityEngine.RenderTexture)obj;
        
            // GetOrCreateID lets the same texture, seen again within one session, give back the
            // same ID, so several references to it come out as one entry.
            id = idmap.GetOrCreateID(instance);
            
            return new ValueTask();
        }

        public ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idmap = ctx.IDMap;
            
            // The lookup is typed as RenderTexture, so it asks the map for a RenderTexture under
            // this id.
            global::UnityEngine.RenderTexture resultObject = idmap.GetObject<global::UnityEngine.RenderTexture>(id);
            if (resultObject == null)
            {
                idmap.AddObject(resultObject, id);
                return new ValueTask<object>();
            }
            
            // When the map holds a texture for the id, that existing instance is returned as it
            // stands, with no copy made.
            return new ValueTask<object>(resultObject);
        }

    }
}
