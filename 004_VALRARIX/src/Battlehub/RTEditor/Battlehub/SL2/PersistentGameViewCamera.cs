/*
 * Persists a `GameViewCamera`'s viewport `Rect` and `Depth` on top of the base `MonoBehaviour`
 * state. It reads these into protobuf fields and writes them back in the same order, after the
 * base step each time.
 */
using UnityEngine.Battlehub.SL2;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;

using UnityEngine;
using UnityEngine.ProBuilder;
using Battlehub.RTSL.Internal;
using ProtoBuf;
using Battlehub.ProBuilderIntegration.Battlehub.RTSL;

namespace Battlehub.RTEditor.Battlehub.SL2
{
    [ProtoContract]
    public class PersistentGameViewCamera<TID> : PersistentMonoBehaviour<TID>
    {
        [ProtoMember(258)]
        public PersistentRect<TID> Rect;
        [ProtoMember(259)]
        public System.Int32 Depth;
        protected override void ReadFromImpl(object obj)
        {
            base.ReadFromImpl(obj);
            GameViewCamera typedObj = (GameViewCamera)obj;
            // The `UnityEngine.Rect` value is converted to `PersistentRect<TID>` by an explicit
            // conversion, and the reverse conversion is applied on write.
            this.Rect = (PersistentRect<TID>)typedObj.Rect;
            this.Depth = (System.Int32)typedObj.Depth;
        }

        protected override object WriteToImpl(object obj)
        {
            obj = base.WriteToImpl(obj);
            GameViewCamera typedObj = (GameViewCamera)obj;
            typedObj.Rect = (UnityEngine.Rect)this.Rect;
            typedObj.Depth = (System.Int32)this.Depth;
            return typedObj;
        }
    }
    
}
