/*
 * Defines the status wrapper every service call returns: a success flag, a ResultCode and reason
 * strings, plus a generic form that also carries a Result value.
 */
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public enum ResultCode
    {
        Success,
        SuccessWithInfo,
        Warning,
        Error
    }

    public interface IServiceResult
    {
        Boolean Success { get; }
        ResultCode Code { get; }
        List<string> Reasons { get; }
    }

    /// <summary>
    /// Repeats the members of IServiceResult instead of deriving from it, so a generic result is
    /// not assignable to IServiceResult.
    /// </summary>
    public interface IServiceResult<T> 
    {
        Boolean Success { get; }
        ResultCode Code { get; }
        T Result { get; }
        List<string> Reasons { get; }
    }

}
