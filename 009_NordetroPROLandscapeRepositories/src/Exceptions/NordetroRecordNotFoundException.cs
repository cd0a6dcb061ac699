/*
 * Defines a serializable exception that carries only a caller-supplied message and no other data.
 */
using System;

namespace Nordetro.PROLandscape.Repositories.Exceptions
{
    [Serializable()]
    public class NordetroRecordNotFoundException : Exception
    {
        public NordetroRecordNotFoundException(string message)
            :base(message)
        { 
        }
    }
}
