/*
 * Declares a CAD import from a path that signals completion through a callback.
 */
using System;

namespace VALRARIX
{


    public interface ICADImporter
    {
        void Import(string path, Action callback);
    }
}
