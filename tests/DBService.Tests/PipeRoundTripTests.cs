using System;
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
        public void ServerAnswersOverThePipeAndReportsErrorsAsExceptions()
        {
            var server = new Thread(() => typeof(DBService).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] })) { IsBackground = true };
            server.Start();
            using (var pipe = new NamedPipeClientStream(".", Names.DefaultPipeName, PipeDirection.InOut))
            {
                pipe.Connect(15000);
                var writer = new PipeStreamWriter<Message>(pipe);
                var reader = new PipeStreamReader<Message>(pipe);

                var reply = Send(writer, reader, new Message(MessageType.ExecuteScalar, "SELECT 1"));
                Assert.True(reply.HasError);
                Assert.IsAssignableFrom<Exception>(reply.Get<Exception>());

                reply = Send(writer, reader, new Message(MessageType.CloseDbConnection));
                Assert.Equal(MessageType.Success, reply.Type);
            }
            Assert.True(server.Join(10000), "the service ends when its client goes");
        }
    }
}
