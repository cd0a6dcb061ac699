/*
 * Declares five exception types. Each derives directly from Exception, is marked serializable and
 * adds no members, so callers can tell warning, error, information, format and proposal-creation
 * failures apart only by catching the type. The warning, error and information types offer a
 * parameterless constructor and a message constructor. The format and create-proposal types can
 * only be built with a message.
 */
using System;

namespace Nordetro.PROLandscape.Exceptions
{
    #region Warning exception
    [Serializable()]
    public class NordetroWarningException : Exception
    {
        public NordetroWarningException()
            : base()
        { }

        public NordetroWarningException(string message)
            : base(message)
        { }
    }
    #endregion Warning exception

    #region Error exception
    [Serializable()]
    public class NordetroErrorException : Exception
    {
        public NordetroErrorException()
            : base()
        { }

        public NordetroErrorException(string message)
            : base(message)
        { }
    }
    #endregion Error exception

    #region Information exception
    [Serializable()]
    public class NordetroInfoException : Exception
    {
        public NordetroInfoException()
            : base()
        { }

        public NordetroInfoException(string message)
            : base(message)
        { }
    }
    #endregion Information exception

    #region Format exception
    [Serializable()]
    public class NordetroFormatException : Exception
    {
        public NordetroFormatException(string message)
            : base(message)
        { }
    }
    #endregion Format exception

    #region Create Proposal exception
    [Serializable()]
    public class NordetroCreateProposalException : Exception
    {
        public NordetroCreateProposalException(string message)
            : base(message)
        { }
    }
    #endregion Create Proposal exception
}
