/*
 * Converts between ExposeToEditorUnityEvent and its persistent surrogate through two implicit
 * operators. All copying is left to the base class's ReadFrom and WriteTo.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Battlehub.SL2;
using UnityEngine.Events.Battlehub.SL2;

namespace Battlehub.RTCommon.Battlehub.SL2
{
    [ProtoBuf.ProtoContract]
    public class PersistentExposeToEditorUnityEvent<TID> : PersistentUnityEventBase<TID>
    {
        public static implicit operator ExposeToEditorUnityEvent(PersistentExposeToEditorUnityEvent<TID> surrogate)
        {
            // A null surrogate maps to null; otherwise WriteTo fills a fresh event.
            return surrogate != null ? (ExposeToEditorUnityEvent)surrogate.WriteTo(new ExposeToEditorUnityEvent()) : null;
        }

        public static implicit operator PersistentExposeToEditorUnityEvent<TID>(ExposeToEditorUnityEvent obj)
        {
            // A new surrogate is allocated on every conversion.
            PersistentExposeToEditorUnityEvent<TID> surrogate = new PersistentExposeToEditorUnityEvent<TID>();
            surrogate.ReadFrom(obj);
            return surrogate;
        }
    }

}
