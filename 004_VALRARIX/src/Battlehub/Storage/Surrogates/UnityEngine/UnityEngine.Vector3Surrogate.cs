/*
 * Carries a Vector3 through ProtoBuf and MessagePack as three float members, keyed 2 to 4.
 * Serialize copies x, y and z out of the boxed value and completes at once. Deserialize fills a
 * new Vector3 with the stored floats and returns it boxed; no object IDs are involved.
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
    [Surrogate(typeof(Vector3), _PROPERTY_INDEX, _TYPE_INDEX, false, true, @"D:\RTE_Architecture-master\RTE_Architecture\Assets\Battlehub\StorageData\Surrogates\UnityEngine.Vector3Surrogate.cs")]
    public struct Vector3Surrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        /// <summary>
        /// Equals the highest member key used below (4).
        /// </summary>
        private const int _PROPERTY_INDEX = 4;
        private const int _TYPE_INDEX = 145;

        [ProtoMember(2)]
        [Key(2)]
        public float x { get; set; }
        [ProtoMember(3)]
        [Key(3)]
        public float y { get; set; }
        [ProtoMember(4)]
        [Key(4)]
        public float z { get; set; }

        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;

            // obj must be a boxed Vector3, or the unboxing cast throws.
            Vector3 value = (Vector3)obj;

            x = value.x;
            y = value.y;
            z = value.z;

            // default is a ValueTask that has already completed, so the caller sees the work
            // finished as soon as the copy is done.
            return default;
        }

        public async ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;

            Vector3 value = new Vector3();

            value.x = this.x;
            value.y = this.y;
            value.z = this.z;

            return value;
        }
    }



}
