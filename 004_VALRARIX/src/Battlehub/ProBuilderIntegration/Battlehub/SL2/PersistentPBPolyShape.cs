/*
 * Inherits `Stage`, `Positions` and `LiveRefresh` persistence from `PersistentPBComplexShape<TID>`
 * and adds no fields of its own.
 */
using UnityEngine.Battlehub.SL2;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;

using UnityEngine;
using UnityEngine.ProBuilder;
using Battlehub.RTSL.Internal;
using ProtoBuf;


namespace Battlehub.ProBuilderIntegration.Battlehub.SL2
{
    [ProtoContract]
    public class PersistentPBPolyShape<TID> : PersistentPBComplexShape<TID>
    {
    }
    
}
