/*
 * Frames each object onto a pipe as a 4-byte big-endian length followed by its BinaryFormatter
 * bytes, the layout PipeStreamReader expects; WriteObject serializes, writes the length then the
 * body, and flushes.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;

namespace DBService.Objects
{
    public class PipeStreamWriter<T> where T : class
    {
        public PipeStream BaseStream { get; private set; }

        private readonly BinaryFormatter _binaryFormatter = new BinaryFormatter();

        public PipeStreamWriter(PipeStream stream)
        {
            BaseStream = stream;
        }

        private byte[] Serialize(T obj)
        {
            try
            {
                using (var ms = new MemoryStream())
                {
                    _binaryFormatter.Serialize(ms, obj);
                    return ms.ToArray();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return null;
            }
        }

        private void WriteLength(int len)
        {
            // HostToNetworkOrder makes the prefix big-endian on any host; for example, 300 is
            // written as the bytes 00 00 01 2C.
            var lenBuffer = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(len));
            BaseStream.Write(lenBuffer, 0, lenBuffer.Length);
        }

        private void WriteObject(byte[] data)
        {
            BaseStream.Write(data, 0, data.Length);
        }

        private void Flush()
        {
            BaseStream.Flush();
        }

        public void WriteObject(T obj)
        {
            var data = Serialize(obj);
            // The length goes first so the reader knows how many body bytes to collect.
            WriteLength(data.Length);
            WriteObject(data);
            Flush();
        }

        public void WaitForPipeDrain()
        {
            // Blocks until the other end has read everything written.
            BaseStream.WaitForPipeDrain();
        }
    }
}
