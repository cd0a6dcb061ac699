/*
 * Converts a RuntimeAnimationClip to and from a flat record holding its id, name, hideFlags and
 * the ids of its animation properties, using the context's ID map to turn object references into
 * ids and back. Serialize reads the clip and fills these fields. Deserialize gets or creates the
 * clip by the same id, copies name and hideFlags back, and rebuilds its property list. Property
 * objects are only looked up by id here; they are never created by this surrogate.
 */
namespace Battlehub.Storage.Surrogates.Battlehub.RTEditor
{
    using Battlehub.Storage;
    using Battlehub.RTEditor;
    using MessagePack;
    using ProtoBuf;
    using System;
    using System.Threading.Tasks;

    using UnityEngine;

    /// <summary>
    /// The 5 and 163 passed to Surrogate are the same values as _PROPERTY_INDEX and _TYPE_INDEX
    /// below.
    /// </summary>
    [ProtoContract]
    [MessagePackObject]
    [Surrogate(typeof(global::Battlehub.RTEditor.RuntimeAnimationClip), 5, 163, true, true)]
    public class RuntimeAnimationClipSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        private const int _PROPERTY_INDEX = 5;
        private const int _TYPE_INDEX = 163;

        /// <summary>
        /// Each member uses the same number for ProtoBuf and MessagePack, so both formats share one
        /// field layout starting at 2.
        /// </summary>
        [ProtoMember(2), Key(2)]
        public TID id { get; set; }

        [ProtoMember(3), Key(3)]
        public string name { get; set; }

        [ProtoMember(4), Key(4)]
        public UnityEngine.HideFlags hideFlags { get; set; }

        [ProtoMember(5), Key(5)]
        public TID[] Properties;

        
        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
        
            var clip = (global::Battlehub.RTEditor.RuntimeAnimationClip)obj;
            id = idMap.GetOrCreateID(clip);
            name = clip.name;
            hideFlags = clip.hideFlags;
            var properties = clip.Properties;
            // When the clip has no property list, Properties is not assigned, and Deserialize then
            // leaves the clip empty after clearing it.
            if (properties != null)
            {
                // A separate counter is needed because the properties are walked with foreach. The
                // array is sized from Count, so each slot is filled exactly once.
                int counter = 0;
                Properties = new TID[properties.Count];
                foreach (var property in properties)
                {
                    Properties[counter] = idMap.GetOrCreateID(property);
                    counter++;
                }
            }
        
            return new ValueTask();
        }

        public ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        { 
            IIDMap<TID> idMap = ctx.IDMap;
        
            var clip = idMap.GetOrCreateObject<global::Battlehub.RTEditor.RuntimeAnimationClip>(id);
            clip.name = name;
            clip.hideFlags = hideFlags;

            // GetOrCreateObject may return a clip that already exists. Clearing it first makes its
            // list match the stored ids instead of adding to what it held before.
            clip.Clear();
            if(Properties != null)
            {
                for (int i = 0; i < Properties.Length; ++i)
                
                {
                    var property = idMap.GetObject<global::Battlehub.RTEditor.RuntimeAnimationProperty>(Properties[i]);
                    clip.Add(property);
                }
            }
            

            return new ValueTask<object>(clip);
        }
    }
}
