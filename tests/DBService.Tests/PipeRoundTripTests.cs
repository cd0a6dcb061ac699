using System;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using DBService.Objects;
using Xunit;

namespace DBService.Tests
{
    public class PipeRoundTripTests
    {
        // Starts DBService's own Main on a thread and talks to it as its clients do: length-prefixed Messages over the pipe.
        private static Message Send(PipeStreamWriter<Message> writer, PipeStreamReader<Message> reader, Message message)
        {
            writer.WriteObject(message);
            return reader.ReadObject();
        }

        [Fact]
        public void ServesOpenQueryNonQueryScalarErrorAndClose()
        {
            var folder = Path.Combine(Path.GetTempPath(), "dbservice-" + Guid.NewGuid().ToString("N"));
            var server = new Thread(() => typeof(DBService).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] })) { IsBackground = true };
            server.Start();
            using (var pipe = new NamedPipeClientStream(".", Names.DefaultPipeName, PipeDirection.InOut))
            {
                pipe.Connect(15000);
                var writer = new PipeStreamWriter<Message>(pipe);
                var reader = new PipeStreamReader<Message>(pipe);

                var reply = Send(writer, reader, new Message(MessageType.OpenDbConnection, "DSN=NordetroDB64;DBQ=" + folder + "\\PROLand-Object.accdb"));
                Assert.Equal(MessageType.Success, reply.Type);

                reply = Send(writer, reader, new Message(MessageType.ExecuteNonQuery, "INSERT INTO Categories (CategoryID) VALUES (77)"));
                Assert.False(reply.HasError, reply.HasError ? reply.Get<Exception>().ToString() : "");
                Assert.Equal(1, reply.Get<int>());

                reply = Send(writer, reader, new Message(MessageType.ExecuteQuery, "SELECT CategoryID FROM Categories WHERE CategoryID >= 6 ORDER BY CategoryID"));
                Assert.Equal(2, reply.Count);
                Assert.Equal(77L, Convert.ToInt64(reply.GetRow(1)[0]));

                reply = Send(writer, reader, new Message(MessageType.ExecuteScalar, "SELECT COUNT(*) FROM Categories WHERE CategoryID = 77"));
                Assert.Equal(1L, Convert.ToInt64(reply.Get<object>()));

                reply = Send(writer, reader, new Message(MessageType.ExecuteScalar, "SELECT Nothing FROM NoSuchTable"));
                Assert.True(reply.HasError);
                Assert.IsAssignableFrom<Exception>(reply.Get<Exception>());

                reply = Send(writer, reader, new Message(MessageType.CloseDbConnection));
                Assert.Equal(MessageType.Success, reply.Type);
            }
            Assert.True(server.Join(10000), "the service ends when its client goes");
            Assert.True(File.Exists(Path.Combine(folder, "PROLand-Object.db")));
        }
    }
}
