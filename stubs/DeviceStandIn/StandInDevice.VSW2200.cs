// STAND-IN FOR THE HARDWARE (see StandInDevice.cs): the VSW-2200 / VMV-402-SH quad-view switcher model. Its settings
// (ids as in evraVio.DEV_VSW2200) with their defaults and limits, and its two commands: the current TCP/IP information
// and the IP auto-set button. The 'C''H' / 'M''U' / 'B''A' front-panel notifications come from the console ("notify CH 2").
// Its UDP discovery service (on the TCP port's number, e.g. 9760/udp) answers FormPortScaning's 6-byte request
// 00 06 00 '3' '6' '9' with the 53-byte reply that FormPortScaning parses.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public partial class StandInDevice
    {
        public string DeviceName = "VSW-2200";
        public UdpClient Discovery;

        partial void InitVSW2200()
        {
            if (Model != "VSW2200")
            {
                return;
            }
            Declare(0x20, 0, 4, 0);          // quad layout: cross, focus top / bottom / left / right
            for (byte i = 0; i < 4; i++)
            {
                byte[] label = new byte[21]; // length, 20 characters
                label[0] = (byte)Encoding.ASCII.GetBytes("Input " + (i + 1), 0, 7, label, 1);
                Declare(0x21, i, 20, label);
                Declare(0x22, i, 5, 0);      // label position: top / bottom, left / middle / right
                Declare(0x3C, i, 255, 0, 0, 0); // still-store fill colour R, G, B
            }
            Declare(0x23, 0, 1, 1);          // border on
            Declare(0x24, 0, 1, 1);          // labels on
            for (byte id = 0x30; id <= 0x33; id++)
            {
                Declare(id, 0, 254, 128);    // brightness, contrast, hue, saturation
            }
            Declare(0x34, 0, 1, 0);          // horizontal flip
            Declare(0x35, 0, 1, 0);          // vertical flip
            Declare(0x36, 0, 150, 100);      // horizontal shift 50..150
            Declare(0x37, 0, 100, 50);       // vertical shift 0..100
            Declare(0x38, 0, 14, 2);         // output resolution: 720p59.94
            Declare(0x38, 1, 14, 2);         // second output
            Declare(0x39, 0, 3, 0);          // input for the next take
            Declare(0x3A, 0, 1, 0);          // screen: quad view / taken input full screen
            Declare(0x3B, 0, 255, 0);        // still-store picture control
            Declare(0x3D, 0, 255, 0);        // system control bits
            Declare(0x3E, 0, 1, 0);          // audio bar
            Declare(0x3F, 0, 1, 0);          // chip that flash writes go to
            CommandHandlers.Add((cmd, data) =>
            {
                if (cmd == 0x20 && data.Length == 0)
                {
                    byte[] answer = new byte[27];
                    Array.Copy(Network, answer, 12);
                    Encoding.ASCII.GetBytes(DeviceName, 0, Math.Min(DeviceName.Length, 15), answer, 12);
                    return answer;
                }
                if (cmd == 0x21 && data.Length == 0)
                {
                    Network[20] = 1;                     // IP auto set: DHCP on,
                    Parameters[0x2000] = new byte[] { 0 }; // and the quad view back to the cross layout
                    return new byte[0];
                }
                return null;
            });
            ModelServices.Add((address, port) =>
            {
                Discovery = new UdpClient(new IPEndPoint(IPAddress.Parse(address), port));
                Thread serve = new Thread(ServeDiscovery);
                serve.IsBackground = true;
                serve.Start();
            });
        }

        /// <summary>
        /// Reply: [0-1] length 53, [2..16] model, [17..31] name (UTF-8, space padded: the program shows them as they are), [32..37] MAC, [38..41] IP,
        /// [42..45] mask, [46..49] gateway, [50] TCP/IP linkage, [51] DHCP (1) / static, [52] 0.
        /// </summary>
        private void ServeDiscovery()
        {
            byte[] request = { 0x00, 0x06, 0x00, (byte)'3', (byte)'6', (byte)'9' };
            try
            {
                while (true)
                {
                    IPEndPoint from = null;
                    if (Discovery.Receive(ref from).SequenceEqual(request) == false)
                    {
                        continue;
                    }
                    byte[] reply = new byte[53];
                    reply[1] = 53;
                    Encoding.UTF8.GetBytes(new string(' ', 30), 0, 30, reply, 2);
                    lock (StateLock)
                    {
                        Encoding.UTF8.GetBytes("VSW-2200", 0, 8, reply, 2);
                        Encoding.UTF8.GetBytes(DeviceName, 0, Math.Min(DeviceName.Length, 15), reply, 17);
                        Array.Copy(MAC, 0, reply, 32, 6);
                        Array.Copy(Network, 0, reply, 38, 12);
                        reply[51] = Network[20];
                    }
                    Discovery.Send(reply, reply.Length, from);
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }
    }
}
