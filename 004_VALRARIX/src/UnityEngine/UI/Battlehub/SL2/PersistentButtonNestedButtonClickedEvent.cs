/*
 * Converts between Button.ButtonClickedEvent and its serializable surrogate through two implicit
 * operators. One fills a fresh surrogate with ReadFrom, and the other writes the surrogate into a
 * new event with WriteTo.
 */
using Battlehub.RTSL;
using ProtoBuf;

namespace UnityEngine.UI.Battlehub.SL2
{
    [ProtoContract]
    public class PersistentButtonNestedButtonClickedEvent<TID> : Events.Battlehub.SL2.PersistentUnityEvent<TID>
    {
        public static implicit operator Button.ButtonClickedEvent(PersistentButtonNestedButtonClickedEvent<TID> surrogate)
        {
            // A null surrogate converts to null rather than to an empty event.
            return surrogate == null ? null : (Button.ButtonClickedEvent)surrogate.WriteTo(new Button.ButtonClickedEvent());
        }

        public static implicit operator PersistentButtonNestedButtonClickedEvent<TID>(Button.ButtonClickedEvent obj)
        {
            PersistentButtonNestedButtonClickedEvent<TID> surrogate = new PersistentButtonNestedButtonClickedEvent<TID>();
            surrogate.ReadFrom(obj);
            return surrogate;
        }
    }
}
