/*
 * Opens, closes, reads and writes one device link, a serial port or a TCP connection, picked by
 * ConnectorSel each time a call is made rather than once at open. Each open first closes its own
 * kind, so opening again reconnects. ReadTimeout is shared by both kinds and is copied into a port
 * or client when it is made, or later by SetPortReadTimeout. The settings file is read and written
 * apart from opening, so a caller loads it before ConnectorOpen.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;

namespace jrdconnector
{
    /// <summary>
    /// The link to the device: RS232 (ConnectorSel = 0, a serial port) or Ethernet (ConnectorSel = 1, TCP to IPAddress:IPPortNumber).
    /// The Connector* methods act on the selected link; the RS232* methods on the serial port alone.
    /// The link settings are kept in a plain "name=value" file beside the program (ConnectorDataPath).
    /// </summary>
    public class Connector
    {
        /// <summary>
        /// Read on every Connector* call, not only at open; change it only while the link is
        /// closed, so that the close reaches the kind that is actually open.
        /// </summary>
        public int ConnectorSel = 0;
        public string IPAddress = "127.0.0.1";
        public int IPPortNumber = 9760;
        public string PortName = "";
        public int BaudRate = 115200;
        /// <summary>
        /// Built from the program's base directory when the object is made; change it before
        /// calling the settings file methods to use another file.
        /// </summary>
        public string ConnectorDataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Connector.cfg");

        private SerialPort RS232Port = null;
        private TcpClient EthernetClient = null;
        private NetworkStream EthernetStream = null;
        private int ReadTimeout = 1000;

        public void SetPortName(string name)
        {
            PortName = name;
        }

        /// <summary>
        /// Stores the timeout for links opened later and also applies it to any port or client that
        /// already exists.
        /// </summary>
        public void SetPortReadTimeout(int ms)
        {
            ReadTimeout = ms;
            if (RS232Port != null)
            {
                RS232Port.ReadTimeout = ms;
            }
            if (EthernetClient != null)
            {
                EthernetClient.ReceiveTimeout = ms;
            }
        }

        #region Selected link
        public bool ConnectorOpen()
        {
            return (ConnectorSel == 1) ? EthernetOpen() : RS232Open();
        }

        public bool ConnectorClose()
        {
            return (ConnectorSel == 1) ? EthernetClose() : RS232Close();
        }

        public bool ConnectorIsOpen()
        {
            return (ConnectorSel == 1) ? (EthernetClient != null && EthernetClient.Connected) : RS232IsOpen();
        }

        /// <summary>
        /// offset and len are byte positions in buf; the serial path copies the slice because
        /// RS232Write always writes from index 0. Example: offset 2, len 4 copies buf[2..5] into
        /// part[0..3]. On Ethernet, a write error or a null stream when not connected is caught and
        /// gives false.
        /// </summary>
        public bool ConnectorWrite(byte[] buf, uint offset, uint len)
        {
            if (ConnectorSel == 0)
            {
                byte[] part = new byte[len];
                Array.Copy(buf, offset, part, 0, len);
                return RS232Write(part, len);
            }
            try
            {
                EthernetStream.Write(buf, (int)offset, (int)len);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads exactly len bytes from the selected link; false when they do not come within the read timeout.
        /// </summary>
        public bool ConnectorRead(byte[] buf, uint len)
        {
            if (ConnectorSel == 0)
            {
                return RS232Read(buf, len);
            }
            try
            {
                int count = 0;
                while (count < len)
                {
                    // Read may return fewer bytes than asked, so the loop keeps filling from
                    // count. Example: with len 8, a first Read gives 5 and the second asks for 3
                    // at index 5. A result of 0 means the peer closed the connection, and a
                    // receive timeout throws and is caught below.
                    int n = EthernetStream.Read(buf, count, (int)len - count);
                    if (n <= 0)
                    {
                        return false;
                    }
                    count += n;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void ConnectorEreaseBuffer()
        {
            if (ConnectorSel == 0)
            {
                RS232EreaseBuffer();
                return;
            }
            try
            {
                // Drops only bytes already received; the loop ends once the buffer is empty, and
                // any error is swallowed.
                while (EthernetStream != null && EthernetStream.DataAvailable)
                {
                    EthernetStream.ReadByte();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Ethernet
        private bool EthernetOpen()
        {
            EthernetClose();
            try
            {
                EthernetClient = new TcpClient();
                // Connects asynchronously so the wait can be capped at 3000 ms; a plain Connect
                // would block for the system's own timeout.
                IAsyncResult ar = EthernetClient.BeginConnect(IPAddress, IPPortNumber, null, null);
                if (ar.AsyncWaitHandle.WaitOne(3000) == false || EthernetClient.Connected == false)
                {
                    EthernetClose();
                    return false;
                }
                // EndConnect completes the asynchronous call and throws if the connection failed,
                // which the catch turns into false.
                EthernetClient.EndConnect(ar);
                EthernetClient.NoDelay = true;
                // With this timeout a blocked Read throws an IOException, which ConnectorRead
                // catches and reports as false.
                EthernetClient.ReceiveTimeout = ReadTimeout;
                EthernetStream = EthernetClient.GetStream();
                return true;
            }
            catch (Exception)
            {
                EthernetClose();
                return false;
            }
        }

        private bool EthernetClose()
        {
            if (EthernetClient != null)
            {
                EthernetClient.Close();
            }
            EthernetClient = null;
            EthernetStream = null;
            return true;
        }
        #endregion

        #region RS232
        public bool RS232Open()
        {
            RS232Close();
            try
            {
                RS232Port = new SerialPort(PortName, BaudRate, Parity.None, 8, StopBits.One);
                RS232Port.ReadTimeout = ReadTimeout;
                RS232Port.WriteTimeout = 3000;
                RS232Port.Open();
                return true;
            }
            catch (Exception)
            {
                RS232Port = null;
                return false;
            }
        }

        public bool RS232Close()
        {
            if (RS232Port != null && RS232Port.IsOpen)
            {
                RS232Port.Close();
            }
            RS232Port = null;
            return true;
        }

        public bool RS232IsOpen()
        {
            return (RS232Port != null) && RS232Port.IsOpen;
        }

        public bool RS232Write(byte[] buf, uint len)
        {
            try
            {
                RS232Port.Write(buf, 0, (int)len);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads exactly len bytes from the serial port; false on a timeout.
        /// </summary>
        public bool RS232Read(byte[] buf, uint len)
        {
            try
            {
                int count = 0;
                while (count < len)
                {
                    // SerialPort.Read returns what has arrived, at least one byte, or throws
                    // TimeoutException after ReadTimeout; the sum grows until len bytes are in. A
                    // null port also throws and gives false.
                    count += RS232Port.Read(buf, count, (int)len - count);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void RS232EreaseBuffer()
        {
            try
            {
                RS232Port.DiscardInBuffer();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Settings file
        public bool OpenConnectorDataFromDisk()
        {
            if (File.Exists(ConnectorDataPath) == false)
            {
                return false;
            }
            // Each line is split at its first '=', so "PortName=a=b" gives the value "a=b". Lines
            // without '=' and unknown names are skipped, and a later line with the same name wins.
            foreach (string line in File.ReadAllLines(ConnectorDataPath))
            {
                int pos = line.IndexOf('=');
                if (pos < 0)
                {
                    continue;
                }
                string value = line.Substring(pos + 1).Trim();
                switch (line.Substring(0, pos).Trim())
                {
                    // int.TryParse sets the field to 0 when the value is not a number, so
                    // "IPPortNumber=abc" leaves port 0, not the earlier value.
                    case "ConnectorSel": int.TryParse(value, out ConnectorSel); break;
                    case "PortName": PortName = value; break;
                    case "IPAddress": IPAddress = value; break;
                    case "IPPortNumber": int.TryParse(value, out IPPortNumber); break;
                }
            }
            return true;
        }

        public bool SaveConnectorDataToDisk()
        {
            try
            {
                // Writes the four names that OpenConnectorDataFromDisk reads, in the same
                // "name=value" form; an IO error gives false.
                File.WriteAllLines(ConnectorDataPath, new string[] {
                    "ConnectorSel=" + ConnectorSel, "PortName=" + PortName, "IPAddress=" + IPAddress, "IPPortNumber=" + IPPortNumber });
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
