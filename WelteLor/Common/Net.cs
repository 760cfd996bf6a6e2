/*
 * The machine's network identity for the login: its IPv4 address, and the physical (MAC) address
 * of the network card that carries the named machine's address, written XX-XX-XX-XX-XX-XX. A name
 * that does not resolve to a card of this machine gives an empty address.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace WelteLor.Common
{
    /// <summary>
    /// 本机网络信息
    /// </summary>
    public static class Net
    {
        /// <summary>
        /// 本机的IP地址(IPv4)，无网络时为 127.0.0.1
        /// </summary>
        public static string GetIPAddress()
        {
            IPAddress ip = HostAddresses(Dns.GetHostName())
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a));
            return (ip ?? IPAddress.Loopback).ToString();
        }

        /// <summary>
        /// 机器的网卡物理地址
        /// </summary>
        /// <param name="pcName">机器名</param>
        /// <returns>网卡物理地址，取不到时为空串</returns>
        public static string GetMACAddress(string pcName)
        {
            IPAddress[] addresses = HostAddresses(pcName);
            var cards = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0)
                .ToList();
            NetworkInterface card = cards.FirstOrDefault(n => n.GetIPProperties().UnicastAddresses.Any(u => addresses.Contains(u.Address)));
            if (card == null && string.Equals(pcName, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
                card = cards.FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up) ?? cards.FirstOrDefault();
            return card == null ? string.Empty : string.Join("-", card.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }

        private static IPAddress[] HostAddresses(string hostName)
        {
            try
            {
                return Dns.GetHostAddresses(hostName ?? string.Empty);
            }
            catch (SocketException)
            {
                return new IPAddress[0];
            }
            catch (ArgumentException)
            {
                return new IPAddress[0];
            }
        }
    }
}
