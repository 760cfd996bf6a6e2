/*
 * The foreground window's message host: it listens for datagrams from the store's other clients on
 * the UDP port that the app settings name (UDPMsgPort) and counts each one it receives
 * (Instance.UDPMsgCount). Without the setting it does not listen. One host per process.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using WelteLor.Common;

namespace WelteLor.Api
{
    public class ServiceHost
    {
        private static readonly object m_lock = new object();
        private static ServiceHost m_host;
        private UdpClient m_client;

        /// <summary>
        /// 本进程的消息主机
        /// </summary>
        public static ServiceHost GetServiceHost()
        {
            lock (m_lock)
            {
                if (m_host == null) m_host = new ServiceHost();
                return m_host;
            }
        }

        /// <summary>
        /// 按配置的端口开始接收;未配置或已在接收时不做事
        /// </summary>
        public void Open()
        {
            int port;
            if (m_client != null || !int.TryParse(ConfigurationManager.AppSettings["UDPMsgPort"], out port) || port <= 0) return;
            m_client = new UdpClient(port);
            m_client.BeginReceive(Received, m_client);
        }

        /// <summary>
        /// 停止接收
        /// </summary>
        public void Close()
        {
            UdpClient client = m_client;
            m_client = null;
            if (client != null) client.Close();
        }

        private void Received(IAsyncResult ar)
        {
            UdpClient client = (UdpClient)ar.AsyncState;
            try
            {
                IPEndPoint from = null;
                client.EndReceive(ar, ref from);
                Instance.AddUDPMsg();
                client.BeginReceive(Received, client);
            }
            catch (ObjectDisposedException)
            {
                // Closed: no more messages.
            }
        }
    }
}
