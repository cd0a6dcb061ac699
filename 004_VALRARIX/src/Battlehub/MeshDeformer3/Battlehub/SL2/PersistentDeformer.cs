/*
 * Copies a Deformer component's Axis, Approximation, PointsPerSegment and IsOriginalMeshVisible
 * into protobuf-serializable fields and back again. These four fields are layered on top of the
 * state handled by the base MonoBehaviour surrogate.
 */
using UnityEngine;
using UnityEngine.Events;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTSL;
using Battlehub.UIControls.Dialogs;
using Battlehub.UIControls.PropertyEditors;
using UnityEngine.Battlehub.SL2;
using ProtoBuf;

namespace Battlehub.MeshDeformer3.Battlehub.SL2 {
    [ProtoContract]
    public class PersistentDeformer<TID> : PersistentMonoBehaviour<TID>
    {
        /// <summary>
        /// Protobuf identifies each field by its ProtoMember number, so changing one breaks reading
        /// data saved earlier.
        /// </summary>
        [ProtoMember(265)]
        public Axis Axis;

        [ProtoMember(266)]
        public int Approximation;

        [ProtoMember(272)]
        public int PointsPerSegment;

        [ProtoMember(273)]
        public bool IsOriginalMeshVisible;

        /// <summary>
        /// Base state is read first, and the cast throws InvalidCastException if obj is not a
        /// Deformer.
        /// </summary>
        protected override void ReadFromImpl(object obj)
        {
            base.ReadFromImpl(obj);
            var deformer = (Deformer)obj;
            
            Axis = deformer.Axis;
            Approximation = deformer.Approximation;
            PointsPerSegment = deformer.PointsPerSegment;
            IsOriginalMeshVisible = deformer.IsOriginalMeshVisible;
        }

        protected override object WriteToImpl(object obj)
        {
            // The cast and the assignments use the object returned by the base call, not the
            // argument, so the instance the base hands back is the one filled and returned.
            obj = base.WriteToImpl(obj);
            var deformer = (Deformer)obj;
            deformer.Axis = Axis;
            deformer.Approximation = Approximation;
            deformer.PointsPerSegment = PointsPerSegment;
            deformer.IsOriginalMeshVisible = IsOriginalMeshVisible;
            return deformer;
        }
    }

}
