using MessagePack;
using ProtoBuf;
using System;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Battlehub.Storage.Surrogates.Battlehub.MeshDeformer3
{
    /// <summary>
    /// Maps the deformer component to this surrogate; the two numbers match _PROPERTY_INDEX and
    /// _TYPE_INDEX below, so change them together.
    /// </summary>
    [SurrogateAttribute(typeof(global::Battlehub.MeshDeformer3.Deformer), 13, 153, true, true, "D:\\RTE_Architecture-master\\RTE_Architecture\\Assets\\Battlehub\\StorageData\\Surrogates\\Battlehub.MeshDeformer3.DeformerSurrogate.cs")]
    [ProtoContract]
    [MessagePackObject(false)]
    public class DeformerSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        private const int _PROPERTY_INDEX = 13;
        private const int _TYPE_INDEX = 153;
        /// <summary>
        /// ProtoMember and Key numbers are the stored field identities; renumbering or reusing one
        /// makes previously saved data load into the wrong field.
        /// </summary>
        [ProtoMember(2)]
        [Key(2)]
        public TID id
        {
            get;
            set;
        }
        [ProtoMember(3)]
        [Key(3)]
        public TID gameObjectId
        {
            get;
            set;
        }
        [ProtoMember(4)]
        [Key(4)]
        public global::Battlehub.MeshDeformer3.Axis Axis
        {
            get;
            set;
        }
        [ProtoMember(5)]
        [Key(5)]
        public int Approximation
        {
            get;
            set;
        }
        /// <summary>
        /// Carries no ProtoMember or Key attribute, so neither serializer stores it and Serialize
        /// never fills it.
        /// </summary>
        public SerializableArray<UnityEngine.Vector3> LocalControlPoints
        {
            get;
            set;
        }
        public bool IsLooping
        {
            get;
            set;
        }
        public bool IsSelectable
        {
            get;
            set;
        }
        public bool ShowTerminalPoints
        {
            get;
            set;
        }
        public TID[] Settings
        {
            get;
            set;
        }
        [ProtoMember(11)]
        [Key(11)]
        public int PointsPerSegment
        {
            get;
            set;
        }
        [ProtoMember(12)]
        [Key(12)]
        public bool IsOriginalMeshVisible
        {
            get;
            set;
        }
        [ProtoMember(13)]
        [Key(13)]
        public bool enabled
        {
            get;
            set;
        }

        /// <summary>
        /// Only the id pair and the five attributed settings are copied; the remaining properties
        /// stay at their defaults in saved data.
        /// </summary>
        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            global::Battlehub.MeshDeformer3.Deformer tmp = (global::Battlehub.MeshDeformer3.Deformer)obj;
            id = idMap.GetOrCreateID(tmp);
            // The game object id is stored alongside the component id so Deserialize can find or
            // attach the component on the right object.
            gameObjectId = idMap.GetOrCreateID(tmp.gameObject);
            Axis = tmp.Axis;
            Approximation = tmp.Approximation;
            PointsPerSegment = tmp.PointsPerSegment;
            IsOriginalMeshVisible = tmp.IsOriginalMeshVisible;
            enabled = tmp.enabled;
            return new ValueTask();
        }
        public ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            // Resolves the component by its own id and its game object's id, then reapplies each
            // saved setting.
            global::Battlehub.MeshDeformer3.Deformer tmp = ctx.IDMap.GetComponent<global::Battlehub.MeshDeformer3.Deformer, TID>(id, gameObjectId);
            tmp.Axis = Axis;
            tmp.Approximation = Approximation;
            tmp.PointsPerSegment = PointsPerSegment;
            tmp.IsOriginalMeshVisible = IsOriginalMeshVisible;
            tmp.enabled = enabled;
            return new ValueTask<object>(tmp);
        }
    }
}
