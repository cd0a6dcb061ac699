/*
 * Carries a Vector3Int through ProtoBuf and MessagePack as three integer members, keyed 2 to 4.
 * Serialize copies x, y and z out of the boxed value and completes at once. Deserialize builds a
 * new Vector3Int from the three stored integers and returns it boxed, with no object IDs involved.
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
    [Surrogate(typeof(Vector3Int), _PROPERTY_INDEX, _TYPE_INDEX, false, true, @"D:\RTE_Architecture-master\RTE_Architecture\Assets\Battlehub\StorageData\Surrogates\UnityEngine.Vector3IntSurrogate.cs")]
    public struct Vector3IntSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        /// <summary>
        /// Equals the highest member key used below (4).
        /// </summary>
        private const int _PROPERTY_INDEX = 4;
        private const int _TYPE_INDEX = 146;

        [ProtoMember(2)]
        [Key(2)]
        public int x { get; set; }
        [ProtoMember(3)]
        [Key(3)]
        public int y { get; set; }
        [ProtoMember(4)]
        [Key(4)]
        public int z { get; set; }

        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;

            // obj must be a boxed Vector3Int, or the unboxing cast throws.
            Vector3Int value = (Vector3Int)obj;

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

            Vector3Int value = new Vector3Int();

            value.x = this.x;
            value.y = this.y;
            value.z = this.z;

            return value;
        }
    }



}
