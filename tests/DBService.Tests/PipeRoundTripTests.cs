using System;
using System.IO;
using DBService.Objects;
using VALRARIX;
using Xunit;

namespace DBService.Tests
{
    public class PipeRoundTripTests
    {
        // The editor's own client starts DBService.exe as a process of its own and talks to it over the pipe.
        [Fact]
        public void ClientGetsOpenQueryNonQueryScalarErrorAndClose()
        {
            // The folder name is unique to each run, so no earlier database file can be found in
            // it.
            var folder = Path.Combine(Path.GetTempPath(), "dbservice-" + Guid.NewGuid().ToString("N"));
            using (var client = new DBClient())
            {
                client.StartServerProcess(true, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DBService.exe"));
                client.ConnectAsync().Wait();

                Assert.Equal(MessageType.Success, client.OpenDbConnectionAsync("DSN=NordetroDB64;DBQ=" + folder + "\\PROLand-Object.accdb").Result.Type);
                Assert.Equal(1, client.ExecuteNonQueryAsync("INSERT INTO Categories (CategoryID) VALUES (77)").Result.Get<int>());

                var rows = client.ExecuteQueryAsync("SELECT CategoryID FROM Categories WHERE CategoryID >= 6 ORDER BY CategoryID").Result;
                // Two rows match: one already present and the new 77. The ORDER BY puts 77 second.
                Assert.Equal(2, rows.Count);
                Assert.Equal(77L, Convert.ToInt64(rows.GetRow(1)[0]));

                Assert.Equal(1L, Convert.ToInt64(client.ExecuteScalarAsync("SELECT COUNT(*) FROM Categories WHERE CategoryID = 77").Result.Get<object>()));

                // A failed statement surfaces through Result as an AggregateException that wraps
                // the client's DBClientException.
                var error = Assert.Throws<AggregateException>(() => client.ExecuteScalarAsync("SELECT Nothing FROM NoSuchTable").Result);
                Assert.IsType<DBClientException>(error.InnerException);

                Assert.Equal(MessageType.Success, client.CloseDbConnectionAsync().Result.Type);
            }
            // The server leaves a PROLand-Object.db file in the folder, though the connection
            // named the .accdb file.
            Assert.True(File.Exists(Path.Combine(folder, "PROLand-Object.db")));
        }
    }
}
