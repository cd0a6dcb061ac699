/*
 * Carries a Vector2 through ProtoBuf and MessagePack as two float members, keyed 2 and 3.
 * Serialize copies x and y out of the boxed value and completes at once. Deserialize fills a new
 * Vector2 with them and returns it boxed; no object IDs take part in either direction.
 */
using System;
using System.Threading.Tasks;

using Battlehub.Storage;
using MessagePack;

using ProtoBuf;
using UnityEngine;


namespace Battlehub.Storage.Surrogates.UnityEngine
{
    [ProtoContract]
    [MessagePackObject]
    [Surrogate(typeof(Vector2), _PROPERTY_INDEX, _TYPE_INDEX, false, true, @"D:\RTE_Architecture-master\RTE_Architecture\Assets\Battlehub\StorageData\Surrogates\UnityEngine.Vector2Surrogate.cs")]
    public struct Vector2Surrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        /// <summary>
        /// Equals the highest member key used below (3).
        /// </summary>
        private const int _PROPERTY_INDEX = 3;
        private const int _TYPE_INDEX = 143;

        [ProtoMember(2)]
        [Key(2)]
        public float x { get; set; }
        [ProtoMember(3)]
        [Key(3)]
        public float y { get; set; }

        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;

            // obj must be a boxed Vector2, or the unboxing cast throws.
            Vector2 value = (Vector2)obj;

            x = value.x;
            y = value.y;

            // default is a ValueTask that has already completed, so no asynchronous work follows.
            return default;
        }

        public async ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;

            Vector2 value = new Vector2();

            value.x = this.x;
            value.y = this.y;

            return value;
        }
    }



}
