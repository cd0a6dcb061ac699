/*
 * Carries a Vector4 through ProtoBuf and MessagePack as four float members, keyed 2 to 5.
 * Serialize copies x, y, z and w out of the boxed value and completes at once. Deserialize fills a
 * new Vector4 with the four stored floats and returns it boxed, with no object IDs involved.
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
    [Surrogate(typeof(Vector4), _PROPERTY_INDEX, _TYPE_INDEX, false, true, @"D:\RTE_Architecture-master\RTE_Architecture\Assets\Battlehub\StorageData\Surrogates\UnityEngine.Vector4Surrogate.cs")]
    public struct Vector4Surrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        /// <summary>
        /// Equals the highest member key used below (5).
        /// </summary>
        private const int _PROPERTY_INDEX = 5;
        private const int _TYPE_INDEX = 147;

        [ProtoMember(2)]
        [Key(2)]
        public float x { get; set; }
        [ProtoMember(3)]
        [Key(3)]
        public float y { get; set; }
        [ProtoMember(4)]
        [Key(4)]
        public float z { get; set; }
        [ProtoMember(5)]
        [Key(5)]
        public float w { get; set; }

        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;

            // obj must be a boxed Vector4, or the unboxing cast throws.
            Vector4 value = (Vector4)obj;

            x = value.x;
            y = value.y;
            z = value.z;
            w = value.w;

            // default is a ValueTask that has already completed, so the caller sees the work
            // finished as soon as all four components are copied.
            return default;
        }

        public async ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;

            Vector4 value = new Vector4();

            value.x = this.x;
            value.y = this.y;
            value.z = this.z;
            value.w = this.w;

            return value;
        }
    }



}
