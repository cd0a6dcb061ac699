using System;
using System.Net;
using System.Net.Sockets;

namespace Nordetro.PROLandscape
{
    /// <summary>
    /// Reads the time from a time server (SNTP, RFC 4330), so that the trial is not measured by the PC's own clock.
    /// </summary>
    public static class NTP
    {
        private const string Server = "time.windows.com";

        /// <summary>
        /// The server's time as local time; the PC's clock when no server answers within 3 seconds.
        /// </summary>
        public static DateTime GetNetworkTime()
        {
            try
            {
                byte[] data = new byte[48];
                data[0] = 0x1B; // version 3, client mode
                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    socket.ReceiveTimeout = 3000;
                    socket.Connect(new IPEndPoint(Dns.GetHostAddresses(Server)[0], 123));
                    socket.Send(data);
                    socket.Receive(data);
                }
                // The transmit timestamp: seconds and fraction since 1900-01-01, big-endian.
                ulong seconds = (ulong)data[40] << 24 | (ulong)data[41] << 16 | (ulong)data[42] << 8 | data[43];
                ulong fraction = (ulong)data[44] << 24 | (ulong)data[45] << 16 | (ulong)data[46] << 8 | data[47];
                DateTime utc = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(seconds * 1000 + fraction * 1000 / 0x100000000L);
                return utc.ToLocalTime();
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
        }
    }
}
