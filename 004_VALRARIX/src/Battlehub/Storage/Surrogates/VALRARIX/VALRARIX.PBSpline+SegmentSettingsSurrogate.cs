/*
 * Converts a PBSpline.SegmentSettings value to and from its single Interpolation setting. No ID
 * map is involved: Serialize reads Interpolation, and Deserialize builds a new SegmentSettings
 * each time and sets Interpolation on it.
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

    /// <summary>
    /// Binds this struct surrogate to PBSpline.SegmentSettings; 2 and 190 are the same as the
    /// constants below.
    /// </summary>
    [SurrogateAttribute(typeof(global::VALRARIX.PBSpline.SegmentSettings), 2, 190, false, true, "D:\\RTE_Architecture-master\\RTE_Architecture\\Assets\\Battlehub\\StorageData\\Surrogates\\VALRARIX.PBSpline+SegmentSettingsSurrogate.cs")]
    [ProtoContract]
    [MessagePackObject]
    public struct SegmentSettingsSurrogate<TID> : ISurrogate<TID>
    where TID : System.IEquatable<TID>
    {
        /// <summary>
        /// Equals the only key used here (2, on Interpolation).
        /// </summary>
        private const int _PROPERTY_INDEX = 2;
        private const int _TYPE_INDEX = 190;
        [ProtoMember(2)]
        [Key(2)]
        public global::VALRARIX.PBSpline.Interpolation Interpolation { get; set; }



        public System.Threading.Tasks.ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            // The incoming object is cast to SegmentSettings, so a value of any other type fails
            // at this cast.
            global::VALRARIX.PBSpline.SegmentSettings o = (global::VALRARIX.PBSpline.SegmentSettings)obj;

            this.Interpolation = o.Interpolation;

            return new ValueTask();
        }

        public System.Threading.Tasks.ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            // A new SegmentSettings is built on every call, so two loads of equal data never yield
            // the same shared object.
            global::VALRARIX.PBSpline.SegmentSettings instance = new global::VALRARIX.PBSpline.SegmentSettings();

            instance.Interpolation = this.Interpolation;

            return new ValueTask<object>(instance);
        }

    }
}
