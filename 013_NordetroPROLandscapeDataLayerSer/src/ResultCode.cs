/*
 * Status values; OK aliases Success, and Information and NoRecordsFound alias SuccessWithInfo, so
 * they compare equal.
 */
namespace Nordetro.PROLandscape.DataLayer.Services
{
    public enum ResultCode
    {
        Success,
        OK = Success,
        SuccessWithInfo,
        Information = SuccessWithInfo,
        /// <summary>
        /// A switch cannot list NoRecordsFound and SuccessWithInfo as separate cases, since both
        /// equal 1.
        /// </summary>
        NoRecordsFound = SuccessWithInfo,
        Warning,
        Error
    }
}
