/*
 * Carries a Vector2Int through ProtoBuf and MessagePack as two integer members, keyed 2 and 3.
 * Serialize copies x and y out of the boxed value and completes at once. Deserialize builds a new
 * Vector2Int from those two numbers and returns it boxed; no object IDs are involved.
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
    [Surrogate(typeof(Vector2Int), _PROPERTY_INDEX, _TYPE_INDEX, false, true, @"D:\RTE_Architecture-master\RTE_Architecture\Assets\Battlehub\StorageData\Surrogates\UnityEngine.Vector2IntSurrogate.cs")]
    public struct Vector2IntSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        /// <summary>
        /// Equals the highest member key used below (3).
        /// </summary>
        private const int _PROPERTY_INDEX = 3;
        private const int _TYPE_INDEX = 144;

        [ProtoMember(2)]
        [Key(2)]
        public int x { get; set; }
        [ProtoMember(3)]
        [Key(3)]
        public int y { get; set; }

        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;

            // obj must be a boxed Vector2Int, or the unboxing cast throws.
            Vector2Int value = (Vector2Int)obj;

            x = value.x;
            y = value.y;

            // default is a ValueTask that has already completed, so the caller's await returns at
            // once.
            return default;
        }

        public async ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;

            Vector2Int value = new Vector2Int();

            value.x = this.x;
            value.y = this.y;

            return value;
        }
    }



}
