/*
 * Declares a disposable database client whose async calls return Task<Message>. It also offers
 * synchronous query and non-query variants that return a list or nothing.
 */
using DBService.Objects;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace VALRARIX
{
    public interface IDBClient : IDisposable
    {
        Task ConnectAsync();

        void Close();

        Task<Message> OpenDbConnectionAsync(string connectionString);

        Task<Message> CloseDbConnectionAsync();

        Task<Message> ExecuteNonQueryAsync(string query);

        Task<Message> ExecuteScalarAsync(string query);

        Task<Message> ExecuteQueryAsync(string query);

        List<Object> ExecuteQuery(string query);

        void ExecuteNonQuery(string query);
    }
}
