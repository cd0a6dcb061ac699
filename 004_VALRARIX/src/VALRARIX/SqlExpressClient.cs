/*
 * A Unity component that builds an inner database client on Awake and disposes it on OnDestroy.
 * The inner client owns one SqlConnection. ConnectAsync only creates it empty, and
 * OpenDbConnectionAsync sets its connection string and opens it through SqlConnectionUtil. The
 * asynchronous methods catch every exception and report the outcome as a Message, either success
 * with a list payload or the exception. The synchronous variants return null or log instead. None
 * of the execute methods opens the connection itself, so OpenDbConnectionAsync must succeed before
 * any of them is called.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;
using UnityEngine;
using Object = UnityEngine.Object;
using DBService.Objects; 

namespace VALRARIX
{
    public class SqlExpressClient : MonoBehaviour
    {
        private IDBClient m_dbClient;

        void Awake()
        {
            m_dbClient = new SqlExpressClientImpl();
            // The returned task is not awaited; in this implementation it is already complete,
            // because ConnectAsync only constructs the connection object.
            m_dbClient.ConnectAsync();
        }

        void OnDestroy()
        {
            // The field is cleared after disposal, so a second OnDestroy call does nothing.
            if(m_dbClient != null)
            {
                m_dbClient.Dispose();
                m_dbClient = null;
            }
        }

        public class SqlExpressClientImpl : IDBClient, IDisposable
        {
            private SqlConnection m_sqlConnection = null;

            public Task ConnectAsync()
            {
                // The connection has no connection string yet. If this is skipped, m_sqlConnection
                // stays null and every execute call fails inside its catch.
                m_sqlConnection = new SqlConnection();
                return Task.CompletedTask;
            }

            public void Close()
            {
                if(m_sqlConnection != null)
                {
                    m_sqlConnection.Dispose();
                    // Clearing the field makes Close idempotent. After it, ConnectAsync must run
                    // again before OpenDbConnectionAsync can be used.
                    m_sqlConnection = null;
                }
            }

            public void Dispose()
            {
                Close();
            }

            public async Task<Message> OpenDbConnectionAsync(string connectionString)
            {
                try
                {
                    // When the string already names a port, it is opened as given. Otherwise each
                    // registry port of the named instance is tried in turn. If none opens,
                    // "Connection failed" is thrown, which becomes an Exception message here.
                    await SqlConnectionUtil.OpenConnectionAsync(m_sqlConnection, connectionString);
                    return new Message(MessageType.Success);
                }
                catch (Exception ex)
                {
                    return new Message(MessageType.Exception, ex);
                }
            }

            public async Task<Message> CloseDbConnectionAsync()
            {
                try
                {
                    // Unlike Close(), this keeps the connection object, so it can be reopened with
                    // OpenDbConnectionAsync.
                    m_sqlConnection.Close();
                    return new Message(MessageType.Success);
                }
                catch (Exception ex)
                {
                    return new Message(MessageType.Exception, ex);
                }
            }

            public async Task<Message> ExecuteNonQueryAsync(string query)
            {
                try
                {
                    using (var cmd = new SqlCommand(query, m_sqlConnection))
                    {
                        var rowsAffected = await cmd.ExecuteNonQueryAsync();
                        // The payload is a one-element list holding the affected-row count; for
                        // example, an UPDATE touching 3 rows yields { 3 }.
                        return new Message(MessageType.Success, new List<object>() { rowsAffected });
                    }
                }
                catch (Exception ex)
                {
                    return new Message(MessageType.Exception, ex);
                }
            }

            public async Task<Message> ExecuteQueryAsync(string query)
            {
                try
                {
                    using (var cmd = new SqlCommand(query, m_sqlConnection))
                    {
                      
                        using (var dataReader = await cmd.ExecuteReaderAsync())
                        {
                            // Each row is stored as an object[] in column order, so data is a list
                            // of rows. A query with no rows still returns Success with an empty
                            // list.
                            List<object> data = new List<object>();
                            while (await dataReader.ReadAsync())
                            {
                                int fieldCount = dataReader.FieldCount;
                                object[] row = new object[fieldCount];

                                for (int i = 0; i < fieldCount; i++)
                                {
                                    // SQL NULL values arrive as DBNull.Value rather than null.
                                    row[i] = dataReader[i];
                                }
                                data.Add(row);
                            }

                            return new Message(MessageType.Success, data);
                        }
                    }
                }
                catch (Exception ex)
                {
                    return new Message(MessageType.Exception, ex);
                }
            }

            public async Task<Message> ExecuteScalarAsync(string query)
            {
                try
                {
                    using (var cmd = new SqlCommand(query, m_sqlConnection))
                    {
                        object value = await cmd.ExecuteScalarAsync();
                        // The value is null when the query returns no rows, and DBNull.Value when
                        // the first cell is NULL.
                        return new Message(MessageType.Success, new List<object>() { value });
                    }
                }
                catch (Exception ex)
                {
                    return new Message(MessageType.Exception, ex);
                }
            }

            public List<object> ExecuteQuery(string query)
            {
                try
                {
                    using (var cmd = new SqlCommand(query, m_sqlConnection))
                    {
                        using (var dataReader = cmd.ExecuteReader())
                        {
                            List<object> data = new List<object>();
                            while (dataReader.Read())
                            {
                                int fieldCount = dataReader.FieldCount;
                                object[] row = new object[fieldCount];
                                for (int i = 0; i < fieldCount; i++)
                                {
                                    row[i] = dataReader[i];
                                }
                                data.Add(row);
                            }
                            return data;
                        }
                    }
                }
                catch (Exception)
                {
                    // Returning null lets callers tell a failed query from one that returned an
                    // empty list.
                    return null;
                }
            }

            public void ExecuteNonQuery(string query)
            {
                try
                {
                    using (var cmd = new SqlCommand(query, m_sqlConnection))
                    {
                        // The count is discarded and failures are only logged, so callers get no
                        // signal of the outcome.
                        int rowsAffected = cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    Debug.LogError($"Error executing non-query: {ex.Message}");
                }
            }
        }
    }
}
