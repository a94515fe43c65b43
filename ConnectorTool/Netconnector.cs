/*
 * Keeps one TCP connection to a given address and port and offers byte-level calls on it: a count
 * of waiting bytes, a flush of unread input, a raw write and a read bounded by a deadline. Every
 * call other than Close needs a successful Connect first, because Close and a failed Connect both
 * leave the client and the stream null. ReadData and ClearReadBuffer only ask the stream for bytes
 * that Available already reports.
 */
using System;
using System.Net.Sockets;
using System.Threading;

namespace ConnectorTool
{
    /// <summary>
    /// TCP client for the matrix's Ethernet port, with the same read and write calls as
    /// SerialConnector.
    /// </summary>
    public class Netconnector
    {
        private TcpClient m_Client;
        private NetworkStream m_Stream;

        /// <summary>
        /// In milliseconds. ReadData fixes its deadline once, when it starts, so bytes that keep
        /// arriving do not extend it.
        /// </summary>
        public int ReadTimeout = 1000;

        public bool Connect(string ip, int port)
        {
            // Drops any earlier connection first, so reconnecting never keeps the old socket
            // alongside the new one.
            Close();
            try
            {
                m_Client = new TcpClient();
                m_Client.Connect(ip, port);
                m_Stream = m_Client.GetStream();
                return true;
            }
            catch
            {
                // Returns the object to the unconnected state, with both fields null, whichever
                // step threw.
                Close();
                return false;
            }
        }

        public void Close()
        {
            if (m_Client != null)
                m_Client.Close();
            m_Client = null;
            m_Stream = null;
        }

        public int DataAvailable()
        {
            return m_Client.Available;
        }

        public void ClearReadBuffer()
        {
            byte[] buf = new byte[256];
            // Reads at most 256 bytes at a time, and never more than Available, so Read returns at
            // once instead of waiting for data.
            while (m_Client.Available > 0)
                m_Stream.Read(buf, 0, Math.Min(buf.Length, m_Client.Available));
        }

        public void SendData(byte[] buf, int offset, int count)
        {
            m_Stream.Write(buf, offset, count);
        }

        /// <summary>
        /// Waits up to ReadTimeout for count bytes and returns how many arrived.
        /// </summary>
        public int ReadData(byte[] buf, int offset, int count)
        {
            // Example: with count 10, if 4 bytes arrive and then 6 more, got goes 4 then 10 and
            // the loop ends. If only the first 4 arrive before the deadline, it returns 4.
            DateTime end = DateTime.Now.AddMilliseconds(ReadTimeout);
            int got = 0;
            while (got < count)
            {
                // Polls every 1 ms instead of blocking in Read, so the deadline is checked even
                // when nothing arrives.
                int num = m_Client.Available;
                if (num > 0)
                    got += m_Stream.Read(buf, offset + got, Math.Min(num, count - got));
                else if (DateTime.Now >= end)
                    break;
                else
                    Thread.Sleep(1);
            }
            return got;
        }
    }
}
