/*
 * Outdoor space shape: a deformer with no behavior of its own.
 */
using UnityEngine;

namespace VALRARIX
{

    public class PBOutdoorSpace : PBDeformer
    {
    }
}
