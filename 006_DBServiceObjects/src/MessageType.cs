/*
 * Lists the message kinds; HasError in Message treats only Exception as a failure reply.
 */
namespace DBService.Objects
{
    public enum MessageType
    {
        None = 0,
        Handshake = 1,
        OpenDbConnection = 2,
        CloseDbConnection = 3,
        ExecuteNonQuery = 4,
        ExecuteScalar = 5,
        ExecuteQuery = 6,
        Success = 7,
        Exception = 8
    }
}
