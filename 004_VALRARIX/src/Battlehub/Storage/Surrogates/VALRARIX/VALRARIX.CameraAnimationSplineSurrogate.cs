/*
 * Saves and restores a CameraAnimationSpline component by ID. Only three things are kept: the
 * component's ID, its GameObject's ID and the enabled flag. Serialize reads all three through the
 * context's ID map, and Deserialize uses the two IDs to get the component from that map before
 * setting enabled on it.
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
    [Surrogate(typeof(CameraAnimationSpline), _PROPERTY_INDEX, _TYPE_INDEX, true, true, @"D:\RTE_Architecture-master\RTE_Architecture\Assets\Battlehub\StorageData\Surrogates\VALRARIX.CameraAnimationSplineSurrogate.cs")]
    public class CameraAnimationSplineSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        /// <summary>
        /// Equals the highest member key used below (4).
        /// </summary>
        private const int _PROPERTY_INDEX = 4;
        private const int _TYPE_INDEX = 170;

        [ProtoMember(2)]
        [Key(2)]
        public TID id { get; set; }

        [ProtoMember(3)]
        [Key(3)]
        public TID gameObjectId { get; set; }


        [ProtoMember(4)]
        [Key(4)]
        public bool enabled { get; set; }

        public async ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;

            CameraAnimationSpline value = (CameraAnimationSpline)obj;

            id = map.GetOrCreateID(value);
            // The GameObject's ID is needed later by Deserialize, which passes it to GetComponent
            // together with the component's own ID.
            gameObjectId = map.GetOrCreateID(value.gameObject);


            enabled = value.enabled;

            
        }

        public async ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;
            // The lookup relies on the exact ID pair written by Serialize.
            var value =map.GetComponent<CameraAnimationSpline, TID>(id, gameObjectId);


            // enabled is the only state restored on the component.
            value.enabled = enabled;

            return value;
        }
    }
}
