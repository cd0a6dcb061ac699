/*
 * Status wrapper for calls that return no value: a success flag, a ResultCode, reason strings, and
 * CaptureErrors to record an exception.
 */
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public interface IServiceResult
    {
        bool Success { get; }
        ResultCode Code { get; }
        List<string> Reasons { get; }

        void CaptureErrors(System.Exception error);
    }
}
