/*
 * Runs SQL requests carried in Message objects against one SqlConnection that lives as long as the
 * service. The connection starts without a connection string, so an OpenDbConnection message must
 * set and open it before query messages can succeed. Each call to HandleMessage returns a new
 * Message: Success with results, or Exception wrapping what was thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using DBService.Objects;

namespace DBService
{
    public class DBService : IDisposable
    {
        /// <summary>
        /// Shared by every command, so all queries run on whichever connection the last
        /// OpenDbConnection opened.
        /// </summary>
        private SqlConnection m_connection;

        // Flag: Has Dispose already been called?
        private bool m_disposed = false;

        public DBService()
        {
            this.m_connection = new SqlConnection();
        }

        // Protected implementation of Dispose pattern.
        protected virtual void Dispose(bool disposing)
        {
            // Makes repeated Dispose calls do nothing.
            if (!this.m_disposed)
            {
                if (disposing)
                {
                    if (this.m_connection != null)
                    {
                        // Dispose managed state.
                        this.m_connection.Dispose();
                    }
                }

                // Now disposed.
                this.m_disposed = true;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// For every handled type, the SQL text or connection string is element 0 of message.Data,
        /// which must be a List&lt;Object&gt;. A wrong shape throws and is caught below. An
        /// unlisted type leaves data null but still returns Success.
        /// </summary>
        public Message HandleMessage(Message message)
        {
            List<Object> data = null;
            var type = MessageType.Success;

            try
            {
                switch (message.Type)
                {
                    case MessageType.ExecuteQuery:
                        using (var command = new SqlCommand((String)((List<Object>)message.Data)[0],
                                                            this.m_connection))
                        using (var reader = command.ExecuteReader())
                        {
                            // Each row becomes an Object[] of its column values in column order,
                            // so two rows of three columns give two arrays of length 3. Database
                            // nulls arrive as DBNull.Value.
                            data = new List<Object>();

                            while (reader.Read())
                            {
                                Int32 fieldCount = reader.FieldCount;

                                Object[] record = new Object[fieldCount];

                                for (Int32 i = 0; i < fieldCount; i++)
                                {
                                    record[i] = reader[i];
                                }

                                data.Add(record);
                            }
                        }
                        break;
                    case MessageType.OpenDbConnection:
                        // SqlConnection rejects a new connection string while open, so a second
                        // open without a close ends in an Exception reply.
                        this.m_connection.ConnectionString = (String)((List<Object>)message.Data)[0];
                        this.m_connection.Open();
                        break;
                    case MessageType.CloseDbConnection:
                        this.m_connection.Close();
                        break;
                    case MessageType.ExecuteNonQuery:
                        using (var command = new SqlCommand((String)((List<Object>)message.Data)[0],
                                                            this.m_connection))
                        {
                            // Holds the affected-row count as a single int.
                            data = new List<Object>() { command.ExecuteNonQuery() };
                        }
                        break;
                    case MessageType.ExecuteScalar:
                        using (var command = new SqlCommand((String)((List<Object>)message.Data)[0],
                                                            this.m_connection))
                        {
                            // Holds the first column of the first row, or null when there are no
                            // rows.
                            data = new List<Object>() { command.ExecuteScalar() };
                        }
                        break;
                }
            }
            catch (Exception exception)
            {
                // Replaces any rows already read, so a failed query never returns partial results.
                data = new List<Object>() { exception };
                type = MessageType.Exception;
            }

            return new Message(type, data);
        }
    }
}
