/*
 * Declares a `ProtoContract` class with no members, so it stores and restores only what
 * `PersistentMonoBehaviour<TID>` itself covers.
 */
using UnityEngine.Battlehub.SL2;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;

using UnityEngine;
using UnityEngine.ProBuilder;
using Battlehub.RTSL.Internal;
using ProtoBuf;
using Battlehub.ProBuilderIntegration.Battlehub.RTSL;

namespace Battlehub.Cubeman.Battlehub.SL2
{
    [ProtoContract]
    public class PersistentGameFerryButton<TID> : PersistentMonoBehaviour<TID>
    {
    }
    
}
