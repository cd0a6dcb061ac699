/*
 * Copies a RenderTextureDescriptor by value into a struct of plain properties that ProtoBuf and
 * MessagePack can both write. Unlike the reference surrogates, no ID lookup takes part. Serialize
 * reads each descriptor property into the matching surrogate property. Deserialize builds a fresh
 * descriptor from them. The two methods list the same properties in the same order, so a value
 * saved by one comes back through the other.
 */
using System.Threading.Tasks;
using UnityEngine;

using MsgPack = MessagePack;
using Battlehub.Storage;
using System;

namespace Battlehub.Storage.Surrogates.UnityEngine
{
    [ProtoBuf.ProtoContract]
    [MsgPack.MessagePackObject]
    [Surrogate(typeof(global::UnityEngine.RenderTextureDescriptor), _PROPERTY_INDEX, _TYPE_INDEX, false, true)]
    public struct RenderTextureDescriptorSurrogate<TID> : ISurrogate<TID> where TID : IEquatable<TID>
    {
        private const int _PROPERTY_INDEX = 20;
        private const int _TYPE_INDEX = 134;

        /// <summary>
        /// Keys run from 2 to 20 with no gaps, and each ProtoMember number equals its MessagePack
        /// key. A new property needs a number not yet used here and the same number in both
        /// attributes, or the two formats would map it to different members.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        [MsgPack.Key(2)]
        public int width
        {
            get;
            set;
        }
        [ProtoBuf.ProtoMember(3)]
        [MsgPack.Key(3)]
        public int height
        {
            get;
            set;
        }
        [ProtoBuf.ProtoMember(4)]
        [MsgPack.Key(4)]
        public int msaaSamples
        {
            get;
            set;
        }
        [ProtoBuf.ProtoMember(5)]
        [MsgPack.Key(5)]
        public int volumeDepth
        {
            get;
            set;
        }
        [ProtoBuf.ProtoMember(6)]
        [MsgPack.Key(6)]
        public int mipCount
        {
            get;
            set;
        }
        /// <summary>
        /// graphicsFormat and colorFormat are stored as separate members, so the saved data keeps
        /// both values exactly as the descriptor reported them.
        /// </summary>
        [ProtoBuf.ProtoMember(7)]
        [MsgPack.Key(7)]
        public global::UnityEngine.Experimental.Rendering.GraphicsFormat graphicsFormat
        {
            get;
            set;
        }
        /// <summary>
        /// The stencil format uses the same GraphicsFormat enum type as graphicsFormat, but it is a
        /// separate value under its own key.
        /// </summary>
        [ProtoBuf.ProtoMember(8)]
        [MsgPack.Key(8)]
        public global::UnityEngine.Experimental.Rendering.GraphicsFormat stencilFormat
        {
            get;
            set;
        }
        [ProtoBuf.ProtoMember(9)]
        [MsgPack.Key(9)]
        public global::UnityEngine.RenderTextureFormat colorFormat
        {
            get;
            set;
        }
        [ProtoBuf.ProtoMember(10)]
        [MsgPack.Key(10)]
        public bool sRGB
        {
            get;
            set;
        }
        [ProtoBuf.ProtoMember(11)]
        [MsgPack.Key(11)]
        public int depthBufferBits
        {
            get;
            set;
        }
        [ProtoBuf.ProtoMember(12)]
        [MsgPack.Key(12)]
        public global::UnityEngine.Rendering.TextureDimension dimension
        {
            get;
            set;
        }
        [ProtoBuf.ProtoMember(13)]
        [MsgPack.Key(13)]
        public global::UnityEngine.Rendering.ShadowSamplingMode shadowSamplingMode
        {
            get;
            set;
        }
        [ProtoBuf.ProtoMember(14)]
        [MsgPack.Key(14)]
        public global::UnityEngine.VRTextureUsage vrUsage
        {
            get;
            set;
        }
        [ProtoBuf.ProtoMember(15)]
        [MsgPack.Key(15)]
        public global::UnityEngine.RenderTextureMemoryless memoryless
        {
            get;
            set;
        }
        [ProtoBuf.ProtoMember(16)]
        [MsgPack.Key(16)]
        public bool useMipMap
        {
            get;
            set;
        }
        [ProtoBuf.ProtoMember(17)]
        [MsgPack.Key(17)]
        public bool autoGenerateMips
        {
            get;
            set;
        }
        [ProtoBuf.ProtoMember(18)]
        [MsgPack.Key(18)]
        public bool enableRandomWrite
        {
            get;
            set;
        }
        [ProtoBuf.ProtoMember(19)]
        [MsgPack.Key(19)]
        public bool bindMS
        {
            get;
            set;
        }
        [ProtoBuf.ProtoMember(20)]
        [MsgPack.Key(20)]
        public bool useDynamicScale
        {
            get;
            set;
        }

        /// <summary>
        /// Serialize fills this surrogate's own properties from obj and writes nothing to ctx. It
        /// finishes synchronously and returns an already-completed task.
        /// </summary>
        public ValueTask Serialize(object obj, ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idmap = ctx.IDMap;
            // This is an unboxing cast. It throws InvalidCastException if obj is some other type,
            // and NullReferenceException if obj is null.
            global::UnityEngine.RenderTextureDescriptor instance = (global::UnityEngine.RenderTextureDescriptor)obj;
        
            // Each line reads one property from the copy made by the cast. The original boxed
            // descriptor is left unchanged.
            width = instance.width;
            height = instance.height;
            msaaSamples = instance.msaaSamples;
            volumeDepth = instance.volumeDepth;
            mipCount = instance.mipCount;
            graphicsFormat = instance.graphicsFormat;
            stencilFormat = instance.stencilFormat;
            colorFormat = instance.colorFormat;
            sRGB = instance.sRGB;
            depthBufferBits = instance.depthBufferBits;
            dimension = instance.dimension;
            shadowSamplingMode = instance.shadowSamplingMode;
            vrUsage = instance.vrUsage;
            memoryless = instance.memoryless;
            useMipMap = instance.useMipMap;
            autoGenerateMips = instance.autoGenerateMips;
            enableRandomWrite = instance.enableRandomWrite;
            bindMS = instance.bindMS;
            useDynamicScale = instance.useDynamicScale;
            
            return new ValueTask();
        }

        /// <summary>
        /// Deserialize makes a new descriptor rather than looking one up, because the descriptor is
        /// a value type with no ID to resolve.
        /// </summary>
        public ValueTask<object> Deserialize(ISerializationContext<TID> ctx)
        {
            IIDMap<TID> idmap = ctx.IDMap;
            // The object initializer starts from the parameterless struct value, with every field
            // zero or false. It then calls each setter in the order written, so any property
            // missing from this list would come back as zero or false.
            global::UnityEngine.RenderTextureDescriptor instance = new global::UnityEngine.RenderTextureDescriptor
            {
                width = width,
                height = height,
                msaaSamples = msaaSamples,
                volumeDepth = volumeDepth,
                mipCount = mipCount,
                graphicsFormat = graphicsFormat,
                stencilFormat = stencilFormat,
                colorFormat = colorFormat,
                sRGB = sRGB,
                depthBufferBits = depthBufferBits,
                dimension = dimension,
                shadowSamplingMode = shadowSamplingMode,
                vrUsage = vrUsage,
                memoryless = memoryless,
                useMipMap = useMipMap,
                autoGenerateMips = autoGenerateMips,
                enableRandomWrite = enableRandomWrite,
                bindMS = bindMS,
                useDynamicScale = useDynamicScale
            };
            
            // The descriptor is boxed into object here, so the caller receives its own copy.
            return new ValueTask<object>(instance);
        }

    }
}
