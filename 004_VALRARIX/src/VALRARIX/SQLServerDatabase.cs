using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using UnityEngine;


namespace VALRARIX{
    /// <summary>
    /// Opens its connection for each call and closes it afterwards, so no connection stays open
    /// between queries.
    /// </summary>
    public class SQLServerDatabase{

        private string connectionString;
        private SqlConnection connection;

        public SQLServerDatabase(string server, string database){

            connectionString = @"Data Source=.\" + server + ";Database=" + database + ";Trusted_Connection=True;";
            // When no port is found, this returns "", and the string without a port is kept.
            string connectionStringWithPort = SqlConnectionUtil.CreateConnectionStringWithPort(connectionString);
            if (connectionStringWithPort.Length > 0) connectionString = connectionStringWithPort;
            // A configured editor string takes precedence over both the registry-derived string
            // and the LocalDB fallbacks.
            if (RegistryAccess.SqlConnectionString3DEditor.Length > 0) {
                connectionString = RegistryAccess.SqlConnectionString3DEditor;
            }
            else if (RegistryAccess.IsRunningOnParallels()) {
                // Under Parallels, LocalDB with a fixed database is used and the server and
                // database arguments are ignored.
                connectionString = "Data Source=(localdb)\\MSSQLLocalDB;Database=PROLandscape;Trusted_Connection=True;Integrated Security=True;Connect Timeout=5;";
            }else if (RegistryAccess.GetNordetroSQLString.Length > 0 && RegistryAccess.GetNordetroSQLString.ToLower().Contains("localdb")){
                connectionString = "Data Source=(localdb)\\MSSQLLocalDB;Database=PROLandscape;Trusted_Connection=True;Integrated Security=True;Connect Timeout=5;";
            }

            connection = new SqlConnection(connectionString);
            // A failure here is only written to a file, so the object is still created while
            // disconnected.
            OpenConnection();
            
        }

        public bool IsConnected() {
            if (connection != null && connection.State == ConnectionState.Open)
                return true;
            else
                return false;
        }

        public void OpenConnection() {
            try {
                if (connection.State != ConnectionState.Open)
                    connection.Open();
            }catch(Exception e) {
                // The log file is written relative to the current directory and overwritten on
                // each failure.
                File.WriteAllText("SQLLogOpen.txt", e.Message);
            }   
        }

        public void CloseConnection(){
            try {
                if(connection.State != ConnectionState.Closed)
                    connection.Close();
            }catch(Exception) {
            }
        }

        public List<object> ExecuteQuery(string query) {
            List<object> data = new List<object>();

            try {
                // Every query reopens the connection, and the finally block closes it even on
                // success.
                OpenConnection(); 

                // Create a SQL command for the query
                using (var command = new SqlCommand(query, connection)) {
                    // Execute the query and retrieve the result
                    using (var dataReader = command.ExecuteReader()) {

                        // Read the results and add them to the list
                        while (dataReader.Read()) {
                            int fieldCount = dataReader.FieldCount;
                            object[] row = new object[fieldCount];

                            // Retrieve each column value dynamically using direct indexing
                            for (int i = 0; i < fieldCount; i++) {
                                row[i] = dataReader[i];
                            }

                            // Add the row to the list
                            data.Add(row);
                        }

                        // Return the list 
                        return data;
                    }
                }
            } catch (Exception e) {
                // After a failure, rows read before the error are still returned in data.
                File.WriteAllText("SQLLogExecute.txt", e.Message);
            } finally {
                CloseConnection(); 
            }
            // Return an empty list if an exception occurred
            return data;
        }



        public void ExecuteNonQuery(string query) {

            try {
                // Exceptions are swallowed, so callers get no signal that the statement failed.
                OpenConnection(); // Open the connection before executing the query

                // Create a SQL command for the non-query
                using (var command = new SqlCommand(query, connection)) {
                    // Execute the non-query 
                    command.ExecuteNonQuery();
                }
            } catch (Exception e) {
                // Handle any exceptions that occur during the non-query execution
                Debug.LogError("SQL non-query failed: " + e.Message);
                return;
                
            } finally {
                CloseConnection(); // Ensure the connection is always closed even if an exception occurs
            }
        }
    }
}
