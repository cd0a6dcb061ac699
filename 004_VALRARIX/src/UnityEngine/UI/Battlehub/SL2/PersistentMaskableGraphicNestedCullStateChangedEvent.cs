/*
 * Converts between MaskableGraphic.CullStateChangedEvent and its serializable surrogate with two
 * implicit operators. The PersistentUnityEventBase base class handles the event's state through
 * ReadFrom and WriteTo.
 */
using Battlehub.RTSL;
using ProtoBuf;

namespace UnityEngine.UI.Battlehub.SL2
{
    [ProtoContract]
    public class PersistentMaskableGraphicNestedCullStateChangedEvent<TID> : Events.Battlehub.SL2.PersistentUnityEventBase<TID>
    {
        public static implicit operator MaskableGraphic.CullStateChangedEvent(PersistentMaskableGraphicNestedCullStateChangedEvent<TID> surrogate)
        {
            // A null surrogate gives null; otherwise the surrogate is written into a new event and
            // the result is cast back.
            return surrogate == null ? null : (MaskableGraphic.CullStateChangedEvent)surrogate.WriteTo(new MaskableGraphic.CullStateChangedEvent());
        }

        public static implicit operator PersistentMaskableGraphicNestedCullStateChangedEvent<TID>(MaskableGraphic.CullStateChangedEvent obj)
        {
            PersistentMaskableGraphicNestedCullStateChangedEvent<TID> surrogate = new PersistentMaskableGraphicNestedCullStateChangedEvent<TID>();
            surrogate.ReadFrom(obj);
            return surrogate;
        }
    }
}
