// STAND-IN FOR THE HARDWARE: this program plays the MX-5004M or the VSW-2200 video processor on this machine, so that
// the control programs can run without the device. It is not the device's firmware. It keeps the device's state in
// memory and answers the command frames of jrMixerChipDrv.ChipControl (the framing is documented there): a set is
// stored and acknowledged, a get returns what is stored, an unknown command, key or a bad frame gets the error answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public partial class StandInDevice
    {
        public const byte HEADER = 0xA5;
        public const byte CMD_ERROR = 0xFF;

        public string Model;
        public string FirmwareVersion = "1.00";
        public byte DebugMode = 0;
        public byte[] Registers = new byte[0x10000];
        public Dictionary<int, byte> I2C = new Dictionary<int, byte>();
        public byte[] Network = new byte[] { 127, 0, 0, 1, 255, 255, 255, 0, 127, 0, 0, 1, 127, 0, 0, 1, 0, 0, 0, 0, 0 };
        public byte[] MAC = new byte[] { 0x00, 0x1C, 0x2A, 0x50, 0x04, 0x01 };
        public uint[,] BackgroundSize = new uint[8, 2];
        public Dictionary<uint, byte> Flash = new Dictionary<uint, byte>();
        public int FactoryResetCount = 0;
        /// <summary>Number of commands still to refuse (tests and the console's "refuse" set it).</summary>
        public int RefuseCount = 0;
        public readonly object StateLock = new object();

        /// <summary>Device settings of command 0x10 / 0x11: key = id &lt;&lt; 8 | index.</summary>
        private Dictionary<int, byte[]> Parameters = new Dictionary<int, byte[]>();
        private Dictionary<int, byte> ParameterMax = new Dictionary<int, byte>();
        private Dictionary<int, byte[]> ParameterDefaults = new Dictionary<int, byte[]>();
        /// <summary>Handlers added by the model and feature files: a command they know gets an answer (null: not theirs).</summary>
        public List<Func<byte, byte[], byte[]>> CommandHandlers = new List<Func<byte, byte[], byte[]>>();
        /// <summary>Handlers of the ASCII console lines ("#..."), after the echo.</summary>
        public List<Action<Stream, string>> ConsoleHandlers = new List<Action<Stream, string>>();
        /// <summary>Services a model starts beside the TCP link (e.g. UDP), given the address and port.</summary>
        public List<Action<string, int>> ModelServices = new List<Action<string, int>>();
        private TcpListener Listener;
        private List<Stream> Links = new List<Stream>();

        public StandInDevice(string model)
        {
            Model = model.ToUpperInvariant();
            InitMX5004M();
            InitUpload();
            InitVSW2200();
            InitFlash();
        }

        /// <summary>Declares the setting id[index] with its default value; a set whose first byte passes max is refused.</summary>
        protected void Declare(byte id, byte index, byte max, params byte[] value)
        {
            int key = (id << 8) | index;
            Parameters[key] = value;
            ParameterDefaults[key] = (byte[])value.Clone();
            ParameterMax[key] = max;
        }

        public byte[] GetParameter(byte id, byte index)
        {
            lock (StateLock)
            {
                byte[] value;
                return Parameters.TryGetValue((id << 8) | index, out value) ? (byte[])value.Clone() : null;
            }
        }

        public void FactoryReset()
        {
            FactoryResetCount++;
            foreach (KeyValuePair<int, byte[]> item in ParameterDefaults)
            {
                Parameters[item.Key] = (byte[])item.Value.Clone();
            }
        }

        partial void InitMX5004M();
        partial void InitUpload();
        partial void InitVSW2200();
        partial void InitFlash();

        /// <summary>Starts the model's services beside the TCP link.</summary>
        public void StartModel(string address, int port)
        {
            foreach (Action<string, int> service in ModelServices)
            {
                service(address, port);
            }
        }

        #region Command frames
        /// <summary>
        /// Carries out one command; returns the answer data, or null for the error answer.
        /// </summary>
        public byte[] Execute(byte cmd, byte[] data)
        {
            lock (StateLock)
            {
                if (RefuseCount > 0)
                {
                    RefuseCount--;
                    return null;
                }
                switch (cmd)
                {
                    case 0x01:
                        return Encoding.ASCII.GetBytes(FirmwareVersion);
                    case 0x02:
                        FactoryReset();
                        return new byte[0];
                    case 0x03:
                        return (data.Length == 2) ? new byte[0] : null;
                    case 0x04:
                        if (data.Length != 1) return null;
                        DebugMode = data[0];
                        return new byte[0];
                    case 0x05:
                        {
                            if (data.Length != 3 || data[2] < 1 || data[2] > 8) return null;
                            int addr = (data[0] << 8) | data[1];
                            byte[] answer = new byte[data[2]];
                            Array.Copy(Registers, Math.Min(addr, Registers.Length - 8), answer, 0, answer.Length);
                            return answer;
                        }
                    case 0x06:
                        {
                            if (data.Length < 4 || data[2] < 1 || data[2] > 8 || data.Length != 3 + data[2]) return null;
                            int addr = (data[0] << 8) | data[1];
                            Array.Copy(data, 3, Registers, Math.Min(addr, Registers.Length - 8), data[2]);
                            return new byte[0];
                        }
                    case 0x07:
                        {
                            if (data.Length != 2) return null;
                            byte value;
                            I2C.TryGetValue((data[0] << 8) | data[1], out value);
                            return new byte[] { value };
                        }
                    case 0x08:
                        if (data.Length != 3) return null;
                        I2C[(data[0] << 8) | data[1]] = data[2];
                        return new byte[0];
                    case 0x09:
                        return (byte[])Network.Clone();
                    case 0x0A:
                        if (data.Length != 21 || data[20] > 1) return null;
                        Network = (byte[])data.Clone();
                        return new byte[0];
                    case 0x0B:
                        if (data.Length != 5 || data[0] >= 8) return null;
                        BackgroundSize[data[0], 0] = (uint)((data[1] << 8) | data[2]);
                        BackgroundSize[data[0], 1] = (uint)((data[3] << 8) | data[4]);
                        return new byte[0];
                    case 0x0C:
                        {
                            if (data.Length < 5) return null;
                            uint addr = (uint)((data[0] << 24) | (data[1] << 16) | (data[2] << 8) | data[3]);
                            for (int i = 4; i < data.Length; i++)
                            {
                                Flash[addr + (uint)(i - 4)] = data[i];
                            }
                            return new byte[0];
                        }
                    case 0x10:
                        if (data.Length != 2) return null;
                        return GetParameter(data[0], data[1]);
                    case 0x11:
                        {
                            if (data.Length < 3) return null;
                            int key = (data[0] << 8) | data[1];
                            byte[] value = new byte[data.Length - 2];
                            Array.Copy(data, 2, value, 0, value.Length);
                            byte[] old;
                            if (Parameters.TryGetValue(key, out old) == false || old.Length != value.Length || value[0] > ParameterMax[key])
                            {
                                return null;
                            }
                            Parameters[key] = value;
                            return new byte[0];
                        }
                    default:
                        foreach (Func<byte, byte[], byte[]> handler in CommandHandlers)
                        {
                            byte[] answer = handler(cmd, data);
                            if (answer != null)
                            {
                                return answer;
                            }
                        }
                        return null;
                }
            }
        }

        public static byte CheckSum(byte[] buf, int offset, int len)
        {
            int sum = 0;
            for (int i = offset; i < offset + len; i++)
            {
                sum += buf[i];
            }
            return (byte)sum;
        }

        private static bool ReadExactly(Stream link, byte[] buf, int offset, int len)
        {
            while (len > 0)
            {
                int n = link.Read(buf, offset, len);
                if (n <= 0)
                {
                    return false;
                }
                offset += n;
                len -= n;
            }
            return true;
        }

        /// <summary>
        /// Serves one link (a TCP connection or a serial pty) until it closes: command frames, and the ASCII console
        /// lines that start with '#'.
        /// </summary>
        public void Serve(Stream link)
        {
            lock (Links)
            {
                Links.Add(link);
            }
            try
            {
                byte[] one = new byte[1];
                while (ReadExactly(link, one, 0, 1))
                {
                    bool header = false;
                    byte cmd = one[0];
                    if (cmd == (byte)'#')
                    {
                        ServeConsoleLine(link);
                        continue;
                    }
                    if (cmd == HEADER)
                    {
                        header = true;
                        if (ReadExactly(link, one, 0, 1) == false) break;
                        cmd = one[0];
                    }
                    byte[] lenSum = new byte[1];
                    if (ReadExactly(link, lenSum, 0, 1) == false) break;
                    byte[] rest = new byte[lenSum[0] + 1];
                    if (ReadExactly(link, rest, 0, rest.Length) == false) break;
                    byte[] data = new byte[lenSum[0]];
                    Array.Copy(rest, data, data.Length);
                    byte[] whole = new byte[data.Length + 2];
                    whole[0] = cmd;
                    whole[1] = lenSum[0];
                    Array.Copy(data, 0, whole, 2, data.Length);
                    byte[] answer = (CheckSum(whole, 0, whole.Length) == rest[rest.Length - 1]) ? Execute(cmd, data) : null;
                    WriteAnswer(link, header, (answer == null) ? CMD_ERROR : cmd, answer ?? new byte[0]);
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                lock (Links)
                {
                    Links.Remove(link);
                }
            }
        }

        private void WriteAnswer(Stream link, bool header, byte cmd, byte[] data)
        {
            int head = header ? 1 : 0;
            byte[] frame = new byte[head + data.Length + 3];
            if (header)
            {
                frame[0] = HEADER;
            }
            frame[head] = cmd;
            frame[head + 1] = (byte)data.Length;
            Array.Copy(data, 0, frame, head + 2, data.Length);
            frame[frame.Length - 1] = CheckSum(frame, head, data.Length + 2);
            lock (link)
            {
                link.Write(frame, 0, frame.Length);
                link.Flush();
            }
        }

        /// <summary>Reads an ASCII console line after its '#' and answers it (the model files add the commands).</summary>
        private void ServeConsoleLine(Stream link)
        {
            StringBuilder line = new StringBuilder("#");
            byte[] one = new byte[1];
            while (ReadExactly(link, one, 0, 1) && one[0] != (byte)'\n')
            {
                line.Append((char)one[0]);
            }
            string text = line.ToString();
            byte[] echo = Encoding.ASCII.GetBytes(text + "\n");
            lock (link)
            {
                link.Write(echo, 0, echo.Length);
                link.Flush();
            }
            foreach (Action<Stream, string> handler in ConsoleHandlers)
            {
                handler(link, text.TrimEnd('\r'));
            }
        }

        /// <summary>Sends a 4-byte notification (two letters, a value and their sum) on every open link.</summary>
        public void Notify(char a, char b, byte value)
        {
            byte[] note = new byte[] { (byte)a, (byte)b, value, 0 };
            note[3] = CheckSum(note, 0, 3);
            lock (Links)
            {
                foreach (Stream link in Links)
                {
                    lock (link)
                    {
                        link.Write(note, 0, note.Length);
                        link.Flush();
                    }
                }
            }
        }
        #endregion

        #region Links
        /// <summary>Listens on address:port for TCP links (port 0 picks a free one); returns the port.</summary>
        public int StartTcp(string address, int port)
        {
            Listener = new TcpListener(IPAddress.Parse(address), port);
            Listener.Start();
            Thread accept = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = Listener.AcceptTcpClient();
                        client.NoDelay = true;
                        Thread serve = new Thread(() => { Serve(client.GetStream()); client.Close(); });
                        serve.IsBackground = true;
                        serve.Start();
                    }
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            });
            accept.IsBackground = true;
            accept.Start();
            return ((IPEndPoint)Listener.LocalEndpoint).Port;
        }

        /// <summary>Serves a serial line (e.g. one end of a socat pty pair) on a thread of its own.</summary>
        public void StartSerial(string path)
        {
            Thread serve = new Thread(() =>
            {
                while (true)
                {
                    // A SerialPort, not a FileStream: Mono's buffered FileStream writes back what it read (an echo).
                    using (System.IO.Ports.SerialPort link = new System.IO.Ports.SerialPort(path, 115200))
                    {
                        link.Open();
                        Serve(link.BaseStream);
                    }
                    Thread.Sleep(200);
                }
            });
            serve.IsBackground = true;
            serve.Start();
        }

        public void Stop()
        {
            if (Listener != null)
            {
                Listener.Stop();
            }
            lock (Links)
            {
                foreach (Stream link in Links.ToArray())
                {
                    link.Close();
                }
            }
        }
        #endregion
    }
}
