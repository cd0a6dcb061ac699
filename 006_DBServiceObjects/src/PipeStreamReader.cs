using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace DBService.Objects
{
    public class PipeStreamReader<T> where T : class
    {
        public PipeStream BaseStream { get; private set; }
        public bool IsConnected { get; private set; }

        // Any local process can write to the pipe, so only the types a message carries are read.
        private readonly BinaryFormatter _binaryFormatter = new BinaryFormatter { Binder = new MessageBinder() };

        public PipeStreamReader(PipeStream stream)
        {
            BaseStream = stream;
            IsConnected = stream.IsConnected;
        }

        private int ReadLength()
        {
            var lenBuffer = new byte[4];
            var l = BaseStream.Read(lenBuffer, 0, 4);
            if (l == 0)
            {
                IsConnected = false;
                return 0;
            }
            if (l != 4)
                throw new IOException(string.Format("Expected {0} bytes but read {1}", 4, l));
            return IPAddress.NetworkToHostOrder(BitConverter.ToInt32(lenBuffer, 0));
        }

        private T ReadObject(int len)
        {
            var buffer = new byte[len];

            var offset = 0;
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
            return readLength != 0 ? ReadObject(readLength) : null;
        }
    }

    /// <summary>
    /// Admits the message types of this assembly, the values a query row or scalar holds (primitives,
    /// strings, decimals, dates, byte arrays, DBNull, object arrays and lists), and the exception a
    /// failed request sends back; any other type in the stream is refused.
    /// </summary>
    internal sealed class MessageBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            var type = Type.GetType(typeName + ", " + assemblyName);
            var element = type != null && type.IsArray ? type.GetElementType() : type;
            if (element != null && (element.Assembly == typeof(Message).Assembly || element.IsPrimitive
                || element == typeof(object) || element == typeof(string) || element == typeof(decimal) || element == typeof(DateTime)
                || element == typeof(DateTimeOffset) || element == typeof(TimeSpan) || element == typeof(Guid) || element == typeof(DBNull)
                || element == typeof(List<object>) || typeof(Exception).IsAssignableFrom(element)))
                return type;
            throw new SerializationException("The pipe does not accept the type " + typeName);
        }
    }
}
