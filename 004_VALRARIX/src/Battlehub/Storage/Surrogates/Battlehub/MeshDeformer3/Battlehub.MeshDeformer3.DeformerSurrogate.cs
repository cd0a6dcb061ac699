/*
 * Converts a mesh deformer component to and from a flat record that protobuf and MessagePack can
 * both encode, with each member carrying the same number in both formats. Serialize reads the live
 * component and turns it and its game object into ids through the context's id map. Deserialize
 * later uses those two ids to look up the component and writes the stored values back onto it.
 * Deserialize needs id and gameObjectId already filled, either by Serialize or by a decoder,
 * before it runs.
 */
using MessagePack;
using ProtoBuf;
using System;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Battlehub.Storage.Surrogates.Battlehub.MeshDeformer3
{
    [SurrogateAttribute(typeof(global::Battlehub.MeshDeformer3.Deformer), 13, 153, true, true, "D:\\RTE_Architecture-master\\RTE_Architecture\\Assets\\Battlehub\\StorageData\\Surrogates\\Battlehub.MeshDeformer3.DeformerSurrogate.cs")]
    [ProtoContract]
    [MessagePackObject(false)]
    public class DeformerSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        /// <summary>
        /// These hold the same values as the first two numbers given to the surrogate attribute
        /// above.
        /// </summary>
        private const int _PROPERTY_INDEX = 13;
        private const int _TYPE_INDEX = 153;
        /// <summary>
        /// Member numbers run from 2 to 13 without gaps. Numbers 2 and 3 hold ids, and the rest
        /// mirror component properties. Reusing or renumbering a key changes how data that is
        /// already stored gets read back.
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
        [ProtoMember(6)]
        [Key(6)]
        public SerializableArray<UnityEngine.Vector3> LocalControlPoints
        {
            get;
            set;
        }
        [ProtoMember(7)]
        [Key(7)]
        public bool IsLooping
        {
            get;
            set;
        }
        [ProtoMember(8)]
        [Key(8)]
        public bool IsSelectable
        {
            get;
            set;
        }
        [ProtoMember(9)]
        [Key(9)]
        public bool ShowTerminalPoints
        {
            get;
            set;
        }
        /// <summary>
        /// Holds ids, not the settings objects themselves. Deserialize maps these ids back to
        /// ControlPointSettings objects.
        /// </summary>
        [ProtoMember(10)]
        [Key(10)]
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
        /// Copies the id pair and every attributed property; the control point settings are kept as
        /// the ids of their objects.
        /// </summary>
        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idMap = ctx.IDMap;
            global::Battlehub.MeshDeformer3.Deformer tmp = (global::Battlehub.MeshDeformer3.Deformer)obj;
            // The component and its game object get separate ids, and Deserialize needs both of
            // them to find the component.
            id = idMap.GetOrCreateID(tmp);
            gameObjectId = idMap.GetOrCreateID(tmp.gameObject);
            Axis = tmp.Axis;
            Approximation = tmp.Approximation;
            LocalControlPoints = tmp.LocalControlPoints;
            IsLooping = tmp.IsLooping;
            IsSelectable = tmp.IsSelectable;
            ShowTerminalPoints = tmp.ShowTerminalPoints;
            Settings = idMap.GetOrCreateIDs<TID>(tmp.Settings);
            PointsPerSegment = tmp.PointsPerSegment;
            IsOriginalMeshVisible = tmp.IsOriginalMeshVisible;
            enabled = tmp.enabled;
            // Nothing is awaited, so a completed ValueTask is returned.
            return new ValueTask();
        }
        public ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            // The component is looked up by its own id and its game object's id, not created here.
            // Every later line writes onto that instance.
            global::Battlehub.MeshDeformer3.Deformer tmp = ctx.IDMap.GetComponent<global::Battlehub.MeshDeformer3.Deformer, TID>(id, gameObjectId);
            tmp.Axis = Axis;
            tmp.Approximation = Approximation;
            tmp.LocalControlPoints = LocalControlPoints;
            tmp.IsLooping = IsLooping;
            tmp.IsSelectable = IsSelectable;
            tmp.ShowTerminalPoints = ShowTerminalPoints;
            // The ids in Settings are resolved back into ControlPointSettings objects through the
            // same id map.
            tmp.Settings = ctx.IDMap.GetObjects<global::Battlehub.Spline3.ControlPointSettings, TID>(Settings, true);
            tmp.PointsPerSegment = PointsPerSegment;
            tmp.IsOriginalMeshVisible = IsOriginalMeshVisible;
            tmp.enabled = enabled;
            // The same component instance is returned, boxed as object, in a completed task.
            return new ValueTask<object>(tmp);
        }
    }
}
