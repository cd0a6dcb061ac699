/*
 * Surrogates that let protobuf store a Catmull-Rom spline together with its per-control-point
 * settings. PersistentCatmullRomSpline copies three flags and two arrays. Each Vector3 and each
 * ControlPointSettings in those arrays is converted by the casts inside the Assign lambdas.
 * ControlPointSettings holds a string-keyed dictionary whose values convert through
 * PersistentControlPointValue. Saving therefore walks spline to settings to values, and loading
 * rebuilds them through WriteTo in the same nesting.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTSL;
using Battlehub.UIControls.Dialogs;
using Battlehub.UIControls.PropertyEditors;
using Battlehub.MeshDeformer3;
using UnityEngine.Battlehub.SL2;
using Battlehub.RTSL.Battlehub.SL2;
using Battlehub.UIControls.Battlehub.SL2;
using ProtoBuf;

namespace Battlehub.Spline3.Battlehub.SL2 {
    [ProtoContract]
    public class PersistentCatmullRomSpline<TID> : PersistentMonoBehaviour<TID>
    {
        [ProtoMember(260)]
        public bool ShowTerminalPoints;

        [ProtoMember(261)]
        public bool IsSelectable;
        
        [ProtoMember(262)]
        public bool IsLooping;

        [ProtoMember(263)]
        public PersistentVector3<TID>[] LocalControlPoints;

        [ProtoMember(264)]
        public PersistentControlPointSettings<TID>[] Settings;

        protected override void ReadFromImpl(object obj)
        {
            base.ReadFromImpl(obj);
            CatmullRomSpline spline = (CatmullRomSpline)obj;
            ShowTerminalPoints = spline.ShowTerminalPoints;
            IsSelectable = spline.IsSelectable;
            IsLooping = spline.IsLooping;
            // Each Vector3 becomes a PersistentVector3 through its cast. The Settings line relies
            // on the implicit operator defined further down in this file.
            LocalControlPoints = Assign(spline.LocalControlPoints, v_ => (PersistentVector3<TID>)v_);
            Settings = Assign(spline.Settings, v_ => (PersistentControlPointSettings<TID>)v_);
        }

        protected override object WriteToImpl(object obj)
        {
            obj = base.WriteToImpl(obj);
            CatmullRomSpline spline = (CatmullRomSpline)obj;
            spline.ShowTerminalPoints = ShowTerminalPoints;
            spline.IsSelectable = IsSelectable;
            spline.IsLooping = IsLooping;
            // The spline's arrays are replaced by the ones Assign returns. Settings elements
            // become new ControlPointSettings instances created by the implicit operator below.
            spline.LocalControlPoints = Assign(LocalControlPoints, v_ => (Vector3)v_);
            spline.Settings = Assign(Settings, v_ => (ControlPointSettings)v_);
            return spline;
        }
    }

    [ProtoContract]
    public class PersistentControlPointSettings<TID> : PersistentSurrogate<TID>
    {
        /// <summary>
        /// Protobuf field numbers are scoped per contract, so 256 here does not clash with 256 in
        /// PersistentControlPointValue.
        /// </summary>
        [ProtoMember(256)]
        public Dictionary<string, PersistentControlPointValue<TID>> Settings;

        protected override void ReadFromImpl(object obj)
        {
            base.ReadFromImpl(obj);
            var settings = (ControlPointSettings)obj;
            // Keys are copied unchanged (k_ => k_), and only the values are converted.
            Settings = Assign(settings.Settings, k_ => k_, v_ => (PersistentControlPointValue<TID>)v_);
        }

        protected override object WriteToImpl(object obj)
        {
            obj = base.WriteToImpl(obj);
            var settings = (ControlPointSettings)obj;
            settings.Settings = Assign(Settings, k_ => k_, v_ => (ControlPointValue)v_);
            return settings;
        }

        public static implicit operator ControlPointSettings(PersistentControlPointSettings<TID> surrogate)
        {
            // A null surrogate yields null, so a null element in a Settings array stays null
            // instead of becoming an empty settings object.
            return surrogate != null ? (ControlPointSettings)surrogate.WriteTo(new ControlPointSettings()) : null;
        }

        public static implicit operator PersistentControlPointSettings<TID>(ControlPointSettings obj)
        {
            // Each conversion allocates a new surrogate and fills it with ReadFrom.
            var surrogate = new PersistentControlPointSettings<TID>();
            surrogate.ReadFrom(obj);
            return surrogate;
        }
    }

    [ProtoContract]
    public class PersistentControlPointValue<TID> : PersistentSurrogate<TID>
    {   
        /// <summary>
        /// The three fields are copied independently, so every value carries a float, an int and a
        /// vector at once.
        /// </summary>
        [ProtoMember(256)]
        public float FloatValue;

        [ProtoMember(257)]
        public int IntValue;

        [ProtoMember(258)]
        public PersistentVector4<TID> VectorValue;

        protected override void ReadFromImpl(object obj)
        {
            base.ReadFromImpl(obj);
            var value = (ControlPointValue)obj;
            FloatValue = value.FloatValue;
            IntValue = value.IntValue;
            // VectorValue goes through an implicit conversion to PersistentVector4<TID>, and the
            // reverse conversion is used in WriteToImpl.
            VectorValue = value.VectorValue;
        }

        protected override object WriteToImpl(object obj)
        {
            obj = base.WriteToImpl(obj);
            var value = (ControlPointValue)obj;
            value.FloatValue = FloatValue;
            value.IntValue = IntValue;
            value.VectorValue = VectorValue;
            return value;
        }

        public static implicit operator ControlPointValue(PersistentControlPointValue<TID> surrogate)
        {
            // Follows the same null-to-null rule as ControlPointSettings, and each non-null
            // surrogate produces a new ControlPointValue.
            return surrogate != null ? (ControlPointValue)surrogate.WriteTo(new ControlPointValue()) : null;
        }

        public static implicit operator PersistentControlPointValue<TID>(ControlPointValue obj)
        {
            var surrogate = new PersistentControlPointValue<TID>();
            surrogate.ReadFrom(obj);
            return surrogate;
        }
    }
}
