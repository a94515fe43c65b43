using System;
using System.IO.Ports;
using System.Threading;

namespace ConnectorTool
{
    /// <summary>
    /// Wraps one SerialPort for the matrix window and the firmware-update dialogs. After
    /// ClearSerialItem the wrapper holds no port, so IsOpen and GetReadBufferNum throw until
    /// SetSerialItem hands it one again.
    /// </summary>
    public class SerialConnector
    {
        // Used when the port's own ReadTimeout is infinite, so that a silent device cannot hang a read.
        const int DefaultReadTimeout = 300;

        private SerialPort m_Port;

        public void SetSerialItem(SerialPort port)
        {
            m_Port = port;
        }

        public void ClearSerialItem()
        {
            ClosePort();
            m_Port = null;
        }

        public string PortName
        {
            get { return m_Port.PortName; }
            set { m_Port.PortName = value; }
        }

        public int GetReadBufferNum
        {
            get { return m_Port.BytesToRead; }
        }

        public bool IsOpen()
        {
            return m_Port.IsOpen;
        }

        public bool OpenPort()
        {
            try
            {
                m_Port.Open();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool OpenPort(int baud)
        {
            try
            {
                m_Port.BaudRate = baud;
            }
            catch
            {
                return false;
            }
            return OpenPort();
        }

        public void ClosePort()
        {
            try
            {
                if (m_Port != null && m_Port.IsOpen)
                    m_Port.Close();
            }
            catch
            {
            }
        }

        public void ClearReadBuf()
        {
            m_Port.DiscardInBuffer();
        }

        public void SendData(byte[] buf, int offset, int count)
        {
            m_Port.Write(buf, offset, count);
        }

        /// <summary>
        /// Waits up to the port's ReadTimeout for count bytes and returns how many arrived.
        /// </summary>
        public int ReadData(byte[] buf, int offset, int count)
        {
            int timeout = (m_Port.ReadTimeout < 0) ? DefaultReadTimeout : m_Port.ReadTimeout;
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            int got = 0;
            while (got < count)
            {
                int num = m_Port.BytesToRead;
                if (num > 0)
                    got += m_Port.Read(buf, offset + got, Math.Min(num, count - got));
                else if (DateTime.Now >= end)
                    break;
                else
                    Thread.Sleep(1);
            }
            return got;
        }
    }
}
