/*
 * Value-carrying twin of IServiceResult with the same members plus Result; it does not extend
 * IServiceResult, so the two cannot be used interchangeably.
 */
using System.Collections.Generic;
namespace Nordetro.PROLandscape.DataLayer.Services
{

    public interface IServiceResult<T>
    {
        bool Success { get; }
        ResultCode Code { get; }
        T Result { get; }
        List<string> Reasons { get; }

        void CaptureErrors(System.Exception error);
    }
}
