/*
 * Converts a ProjectedPlane component to and from its id, its owning game object's id and its
 * enabled flag, under numbered keys shared by protobuf-net and MessagePack. Serialize takes both
 * ids from the context's ID map. Deserialize passes them to the map's GetComponent to obtain the
 * component and restores enabled on it.
 */
namespace Battlehub.Storage.Surrogates.VALRARIX
{
    using global::VALRARIX;
    using Battlehub.Storage;
    using Battlehub.ProBuilderIntegration;
    using System;
    using System.Threading.Tasks;
    using UnityEngine;
    using UnityEngine.U2D;
    using global::UnityEngine.Experimental.Rendering;
    using global::UnityEngine.Rendering;
    using global::UnityEngine.Tilemaps;
    using ProtoBuf;
    using MessagePack;
    using Battlehub.Storage.Surrogates.Battlehub.ProBuilderIntegration;

    [SurrogateAttribute(typeof(global::VALRARIX.ProjectedPlane), 4, 178, true, true, "D:\\RTE_Architecture-master\\RTE_Architecture\\Assets\\Battlehub\\StorageData\\Surrogates\\VALRARIX.ProjectedPlaneSurrogate.cs")]
    [ProtoContract]
    [MessagePackObject]
    public class ProjectedPlaneSurrogate<TID> : ISurrogate<TID>
    where TID : System.IEquatable<TID>
    {
        /// <summary>
        /// Matches the highest key in use (4, on enabled).
        /// </summary>
        private const int _PROPERTY_INDEX = 4;
        private const int _TYPE_INDEX = 178;
        #region Fields

        [ProtoMember(2)]
        [Key(2)]
        public TID id { get; set; }

        [ProtoMember(3)]
        [Key(3)]
        public TID gameObjectId { get; set; }


        //Component
        [ProtoMember(4)]
        [Key(4)]
        public bool enabled { get; set; }


        #endregion

        public System.Threading.Tasks.ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            global::VALRARIX.ProjectedPlane o = (global::VALRARIX.ProjectedPlane)obj;

            this.id = idMap.GetOrCreateID(o);
            // The owner's id is recorded because Deserialize cannot obtain the component from its
            // own id alone.
            this.gameObjectId = idMap.GetOrCreateID(o.gameObject);
            this.enabled = o.enabled;

            return new ValueTask();
        }

        public System.Threading.Tasks.ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            // GetComponent needs both ids written by Serialize; enabled is the only value restored
            // afterwards.
            global::VALRARIX.ProjectedPlane instance = idMap.GetComponent<global::VALRARIX.ProjectedPlane, TID>(this.id, this.gameObjectId);

            // Restores whether the component was enabled when it was saved.
            instance.enabled = this.enabled;

            return new ValueTask<object>(instance);
        }

    }
}
