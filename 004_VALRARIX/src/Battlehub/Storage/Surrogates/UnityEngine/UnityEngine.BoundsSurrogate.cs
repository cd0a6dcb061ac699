/*
 * Copies a Unity Bounds value into a struct that protobuf and MessagePack can serialize, and
 * builds a new Bounds from it again. Serialize reads center, size, extents, min and max from the
 * boxed Bounds. Deserialize returns a fresh boxed Bounds set from those five values, and both
 * finish synchronously.
 */
using Battlehub.Storage;
using Battlehub.Storage.Surrogates;
using MessagePack;
using ProtoBuf;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using UnityEngine;


namespace Battlehub.Storage.Surrogates.UnityEngine
{
    [ProtoContract]
    [MessagePackObject]
    [global::Battlehub.Storage.Surrogates.Surrogate(typeof(global::UnityEngine.Bounds), 6, 112, false, true, @"D:\RTE_Architecture-master\RTE_Architecture\Assets\Battlehub\StorageData\Surrogates\UnityEngine.BoundsSurrogate.cs")]
    public struct BoundsSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        /// <summary>
        /// These equal the 6 and 112 passed to the Surrogate attribute above.
        /// </summary>
        private const int _PROPERTY_INDEX = 6;

        private const int _TYPE_INDEX = 112;

        [ProtoMember(2)]
        [Key(2)]
        public global::UnityEngine.Vector3 center
        {
            get;
            set;
        }

        [ProtoMember(3)]
        [Key(3)]
        public global::UnityEngine.Vector3 size
        {
            get;
            set;
        }

        [ProtoMember(4)]
        [Key(4)]
        public global::UnityEngine.Vector3 extents
        {
            get;
            set;
        }

        [ProtoMember(5)]
        [Key(5)]
        public global::UnityEngine.Vector3 min
        {
            get;
            set;
        }

        [ProtoMember(6)]
        [Key(6)]
        public global::UnityEngine.Vector3 max
        {
            get;
            set;
        }

        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idmap = ctx.IDMap;
            global::UnityEngine.Bounds typedInstance = (global::UnityEngine.Bounds)obj;
            // Because this is a struct, these writes land in the instance Serialize is called on,
            // so the caller must keep that same variable rather than a copy.
            this.center = typedInstance.center;

            this.size = typedInstance.size;

            this.extents = typedInstance.extents;

            this.min = typedInstance.min;

            this.max = typedInstance.max;


            return new ValueTask();

        }

        public ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idmap = ctx.IDMap;
            // Bounds stores only a center and extents, so later setters overwrite earlier ones:
            // size sets extents to half of itself, and min and max each move one corner. Values
            // taken from one Bounds agree; for example, center 0 and size 2 give extents 1, min -1
            // and max 1.
            return new ValueTask<object>(new global::UnityEngine.Bounds
            {
                center = this.center,
                size = this.size,
                extents = this.extents,
                min = this.min,
                max = this.max
            });
        }
    }
}
