/*
 * Gets the current time from an NTP server with one UDP request and reply, and turns the reply's
 * transmit timestamp into a DateTime. The first resolved address is used on port 123, and one
 * 48-byte buffer holds both the request and the reply. If no answer comes within three seconds,
 * Receive throws a SocketException.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace QualeTra.Base
{
    /// <summary>
    /// 从公共网络取得时间的类
    /// </summary>
    public class NetTime
    {
        /// <summary>
        /// 从公共网络取得时间
        /// </summary>
        /// <returns></returns>
        public static DateTime GetNetworkTime()
        {
            const string ntpServer = "time.windows.com";

            // NTP message size - 16 bytes of the digest (RFC 2030)
            var ntpData = new byte[48];

            //Setting the Leap Indicator, Version Number and Mode values
            ntpData[0] = 0x1B; //LI = 0 (no warning), VN = 3 (IPv4 only), Mode = 3 (Client Mode)

            var addresses = Dns.GetHostEntry(ntpServer).AddressList;

            //The UDP port number assigned to NTP is 123
            var ipEndPoint = new IPEndPoint(addresses[0], 123);
            //NTP uses UDP

            using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.Connect(ipEndPoint);

                //Stops code hang if NTP is blocked
                socket.ReceiveTimeout = 3000;

                socket.Send(ntpData);
                socket.Receive(ntpData);
                socket.Close();
            }

            //Offset to get to the "Transmit Timestamp" field (time at which the reply 
            //departed the server for the client, in 64-bit timestamp format."
            const byte serverReplyTime = 40;

            //Get the seconds part
            ulong intPart = BitConverter.ToUInt32(ntpData, serverReplyTime);

            //Get the seconds fraction
            ulong fractPart = BitConverter.ToUInt32(ntpData, serverReplyTime + 4);

            //Convert From big-endian to little-endian
            intPart = SwapEndianness(intPart);
            fractPart = SwapEndianness(fractPart);

            // The fraction is in units of 2^-32 seconds, so 0x80000000 adds 500 ms.
            var milliseconds = (intPart * 1000L) + ((fractPart * 1000L) / 0x100000000L);

            // NTP counts from 1900-01-01 00:00 UTC, so the result is UTC time.
            var networkDateTime = (new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds((long)milliseconds);

            return networkDateTime;
        }
        /// <summary>
        /// 大小端转换
        /// </summary>
        static uint SwapEndianness(ulong x)
        {
            // Reverses the byte order of the low 32 bits, so 0x12345678 becomes 0x78563412. This
            // is needed because NTP fields are big-endian and BitConverter read them in machine
            // order.
            return (uint)(((x & 0x000000ff) << 24) +
                           ((x & 0x0000ff00) << 8) +
                           ((x & 0x00ff0000) >> 8) +
                           ((x & 0xff000000) >> 24));
        }
    }
}
