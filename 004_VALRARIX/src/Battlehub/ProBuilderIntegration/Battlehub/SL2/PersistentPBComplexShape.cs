/*
 * Copies the state of a `PBComplexShape` into protobuf-serializable fields and back again.
 * `ReadFromImpl` and `WriteToImpl` each run the base step first and then handle `Stage`,
 * `Positions` and `LiveRefresh`.
 */
using UnityEngine.Battlehub.SL2;
using System.Collections.Generic;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;

using UnityEngine;
using UnityEngine.ProBuilder;
using Battlehub.RTSL.Internal;
using ProtoBuf;


namespace Battlehub.ProBuilderIntegration.Battlehub.SL2
{
    [ProtoContract]
    public class PersistentPBComplexShape<TID> : PersistentMonoBehaviour<TID>
    {
        /// <summary>
        /// These tags name the fields in the saved stream, so changing one stops data written under
        /// the old tag from loading into this field.
        /// </summary>
        [ProtoMember(257)]
        public System.Int32 Stage;
        [ProtoMember(258)]
        public List<PersistentVector3<TID>> Positions;
        [ProtoMember(261)]
        public System.Boolean LiveRefresh;
        protected override void ReadFromImpl(object obj)
        {
            base.ReadFromImpl(obj);
            // The cast assumes the object is a `PBComplexShape`; any other type throws here.
            PBComplexShape typedObj = (PBComplexShape)obj;
            this.Stage = (System.Int32)typedObj.Stage;
            // `Assign` converts each `Vector3` through the explicit conversion to
            // `PersistentVector3<TID>` and builds the stored list.
            this.Positions = Assign(typedObj.Positions, (Vector3 v_) =>
            {
                return (PersistentVector3<TID>)v_;
            });
            this.LiveRefresh = (System.Boolean)typedObj.LiveRefresh;
        }

        protected override object WriteToImpl(object obj)
        {
            // The base may return a different object, so the result is reassigned before the cast
            // and is the object filled in and returned.
            obj = base.WriteToImpl(obj);
            PBComplexShape typedObj = (PBComplexShape)obj;
            typedObj.Stage = (System.Int32)this.Stage;
            typedObj.Positions = Assign(this.Positions, (PersistentVector3<TID> p_) =>
            {
                return (Vector3)p_;
            });
            typedObj.LiveRefresh = (System.Boolean)this.LiveRefresh;
            return typedObj;
        }
    }
    
}
