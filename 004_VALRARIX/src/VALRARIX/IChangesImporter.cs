/*
 * Declares importing changes from a path, with completion signalled through a callback.
 */
using System;

namespace VALRARIX
{


    public interface IChangesImporter
    {
        void ImportChanges(string path, Action callback);
    }
}
