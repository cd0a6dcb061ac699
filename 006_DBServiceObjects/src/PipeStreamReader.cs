using System;
using System.IO;
using System.IO.Pipes;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;

namespace DBService.Objects
{
    /// <summary>
    /// Reads frames of a 4-byte big-endian length, then that many bytes of BinaryFormatter data.
    /// </summary>
    public class PipeStreamReader<T> where T : class
    {
        public PipeStream BaseStream { get; private set; }
        public bool IsConnected { get; private set; }

        private readonly BinaryFormatter _binaryFormatter = new BinaryFormatter();

        public PipeStreamReader(PipeStream stream)
        {
            BaseStream = stream;
            IsConnected = stream.IsConnected;
        }

        private int ReadLength()
        {
            var lenBuffer = new byte[4];
            var l = BaseStream.Read(lenBuffer, 0, 4);
            // Zero bytes means the other end closed; this yields length 0, not an error.
            if (l == 0)
            {
                IsConnected = false;
                return 0;
            }
            // A short prefix is not retried.
            if (l != 4)
                throw new IOException(string.Format("Expected {0} bytes but read {1}", 4, l));
            return IPAddress.NetworkToHostOrder(BitConverter.ToInt32(lenBuffer, 0));
        }

        private T ReadObject(int len)
        {
            var buffer = new byte[len];

            var offset = 0;
            // Pipe reads may return fewer bytes than asked, so loop until the body is complete or
            // the stream ends.
            while (offset < len)
            {
                var read = BaseStream.Read(buffer, offset, len - offset);
                if (read == 0)
                    break;
                offset += read;
            }
            using (var ms = new MemoryStream(buffer))
            {
                var obj = _binaryFormatter.Deserialize(ms);
                return (T)obj;
            }
        }

        public T ReadObject()
        {
            var readLength = ReadLength();
            // Null means disconnected, not an empty object.
            return readLength != 0 ? ReadObject(readLength) : null;
        }
    }
}
