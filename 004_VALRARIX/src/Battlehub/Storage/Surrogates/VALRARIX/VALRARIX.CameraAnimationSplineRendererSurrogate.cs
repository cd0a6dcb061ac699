/*
 * Saves and restores a CameraAnimationSplineRenderer component by ID. Serialize takes IDs for the
 * component and for its GameObject from the context's ID map, and stores the Layer value and the
 * enabled flag with them. Deserialize asks the same map for the component using both stored IDs,
 * then writes Layer and enabled back and returns it.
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
    [Surrogate(typeof(CameraAnimationSplineRenderer), _PROPERTY_INDEX, _TYPE_INDEX, true, true, @"D:\RTE_Architecture-master\RTE_Architecture\Assets\Battlehub\StorageData\Surrogates\VALRARIX.CameraAnimationSplineRendererSurrogate.cs")]
    public class CameraAnimationSplineRendererSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        /// <summary>
        /// Equals the highest member key used below (5).
        /// </summary>
        private const int _PROPERTY_INDEX = 5;
        private const int _TYPE_INDEX = 171;

        [ProtoMember(2)]
        [Key(2)]
        public TID id { get; set; }

        [ProtoMember(3)]
        [Key(3)]
        public TID gameObjectId { get; set; }


        [ProtoMember(4)]
        [Key(4)]
        public int Layer { get; set; }
        [ProtoMember(5)]
        [Key(5)]
        public bool enabled { get; set; }

        public async ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;

            CameraAnimationSplineRenderer value = (CameraAnimationSplineRenderer)obj;

            id = map.GetOrCreateID(value);
            // The GameObject's ID is stored next to the component's ID because Deserialize needs
            // both of them to look the component up.
            gameObjectId = map.GetOrCreateID(value.gameObject);

            Layer = value.Layer;
            enabled = value.enabled;

            
        }

        public async ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> map = ctx.IDMap;
            // Both IDs must be the pair saved by Serialize, or the lookup points at a different
            // object.
            var value =map.GetComponent<CameraAnimationSplineRenderer, TID>(id, gameObjectId);

            value.Layer = Layer;
            // enabled is restored after Layer.
            value.enabled = enabled;

            return value;
        }
    }
}
