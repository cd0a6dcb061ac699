/*
 * Contract that writes the given objects to a path, then optionally calls back.
 */
using UnityEngine;

namespace VALRARIX
{
    public interface IExporter
    {
        void Export(GameObject[] gameObjects, string path, System.Action callback = null);
    }
}
