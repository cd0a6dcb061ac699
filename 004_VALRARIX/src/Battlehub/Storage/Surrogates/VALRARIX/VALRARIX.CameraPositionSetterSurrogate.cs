/*
 * Saves and restores a CameraPositionSetter by its own ID together with its two Vector3 values,
 * CameraPostion and CameraLookAt. Unlike the component surrogates next to it, it stores no
 * GameObject ID. Deserialize gets or creates the object from the ID map using the single ID,
 * copies both vectors back and returns the object.
 */
using System;
using System.Threading.Tasks;

using Battlehub.Storage;

using MessagePack;

using ProtoBuf;

using UnityEngine;

using VALRARIX;

namespace Battlehub.Storage.Surrogates.VALRARIX
{
    [ProtoContract]
    [MessagePackObject]
    [Surrogate(typeof(CameraPositionSetter), _PROPERTY_INDEX, _TYPE_INDEX, true, true, @"D:\RTE_Architecture-master\RTE_Architecture\Assets\Battlehub\StorageData\Surrogates\VALRARIX.CameraPositionSetterSurrogate.cs")]
    public class CameraPositionSetterSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        /// <summary>
        /// Equals the highest member key used below (4).
        /// </summary>
        private const int _PROPERTY_INDEX = 4;
        private const int _TYPE_INDEX = 192;

        [ProtoMember(2)]
        [Key(2)]
        public TID id { get; set; }


        [ProtoMember(3)]
        [Key(3)]
        public Vector3 CameraPostion { get; set; }
        [ProtoMember(4)]
        [Key(4)]
        public Vector3 CameraLookAt { get; set; }

        public async ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;

            CameraPositionSetter value = (CameraPositionSetter)obj;

            // Only the object's own ID is recorded; there is no GameObject ID, so Deserialize has
            // nothing else to locate it by.
            id = map.GetOrCreateID(value);

            CameraPostion = value.CameraPostion;
            CameraLookAt = value.CameraLookAt;

            
        }

        public async ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;
            // GetOrCreateObject is given only the stored ID, so restoring depends on that ID
            // alone.
            var value = map.GetOrCreateObject<CameraPositionSetter>(id);
            
            value.CameraPostion = CameraPostion;
            // The vectors are written straight back to the properties with the same names,
            // including the spelling CameraPostion.
            value.CameraLookAt = CameraLookAt;

            return value;
        }
    }
}
