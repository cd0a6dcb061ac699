using System;
using System.IO.Pipes;
using System.Threading;

using DBService.Objects;

namespace DBService
{
    class Program
    {
        static void Main(string[] args)
        {
            // The pipe allows only one instance, so one client is served. When it disconnects,
            // Main returns instead of waiting for another.
            using (var dbService = new DBService())
            using (var pipeServer = new NamedPipeServerStream("DBService_DefaultPipe", PipeDirection.InOut, 1))
            {
                EventWaitHandle readyEvent;

                // Notify that the named pipes have now been initialized, we were previously in an uninitialized state and are now prepared to handle client connection requests
                if (EventWaitHandle.TryOpenExisting("DBService_Ready", out readyEvent))
                {
                    readyEvent.Set();
                }

                pipeServer.WaitForConnection();

                var pipeReader = new PipeStreamReader<Message>(pipeServer);
                var pipeWriter = new PipeStreamWriter<Message>(pipeServer);

                Message message;

                while (true)
                {
                    message = pipeReader.ReadObject();

                    // Checked after the read, so a read that ends on a disconnect exits the loop.
                    if (!pipeReader.IsConnected)
                    {
                        return;
                    }

                    // A null read gets no reply.
                    if (message != null)
                    {
                        message = dbService.HandleMessage(message);

                        // One reply per request, sent before the next read, so replies keep
                        // request order.
                        pipeWriter.WriteObject(message);
                        // Mono has no pipe drain (PlatformNotSupportedException); its writes are already flushed
                        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                            pipeServer.WaitForPipeDrain();
                    }
                }
            }
        }
    }
}
