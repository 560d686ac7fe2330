// STAND-IN FOR THE HARDWARE (see StandInDevice.cs): the MX-5004M's OSD background picture upload, as
// FormMX5004MMain.WritingOSDSplash sends it. Both ways keep the picture in BackgroundImage[n - 1] as received: the
// 768-byte palette (R, G, B) then one palette index per pixel, row by row; its size in BackgroundImageSize[n - 1]
// (the console shows each received picture with the sum of its bytes).
// - RS232 console line "#OSD_BG <n> <W> <H>" (n 1..4, W a multiple of 128): after the echo, 0xdd once erased; then
//   three 256-byte palette blocks and (W * H) / 256 pixel blocks, each acked with 0xee.
// - Ethernet, UDP 54321 of the device's address; every answer is one byte to port 54321 of the sender:
//   header 08 80 <n - 1> <W hi> <W lo> <H hi> <H lo> 4B -> 0xAA (0xEE refused); erase 03 81 84 -> 0xDD;
//   then ceil((W * H + 768) / 1024) datagrams of 1024 bytes (palette and pixels, padded), each acked with 0xAA.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceStandIn
{
    public partial class StandInDevice
    {
        public const int UPLOAD_PORT = 54321;
        /// <summary>Width and height of the background pictures 1..4 as received.</summary>
        public int[,] BackgroundImageSize = new int[4, 2];

        partial void InitUpload()
        {
            if (Model != "MX5004M")
            {
                return;
            }
            ConsoleHandlers.Add(OsdBackgroundLine);
            ModelServices.Add((address, port) => StartUdpUpload(address));
        }

        /// <summary>A picture size the device takes: n 1..4, width a multiple of 128.</summary>
        private static bool UploadSizeValid(int n, int w, int h)
        {
            return n >= 1 && n <= 4 && w > 0 && w % 128 == 0 && h > 0;
        }

        private void KeepBackground(int n, int w, int h, byte[] image)
        {
            lock (StateLock)
            {
                BackgroundImage[n - 1] = image;
                BackgroundImageSize[n - 1, 0] = w;
                BackgroundImageSize[n - 1, 1] = h;
            }
            int sum = 0;
            foreach (byte b in image)
            {
                sum += b;
            }
            Console.WriteLine("OSD background {0} received: {1} x {2}, byte sum {3}", n, w, h, sum);
        }

        private void OsdBackgroundLine(Stream link, string line)
        {
            string[] word = line.Split(' ');
            int n, w, h;
            if (word.Length != 4 || word[0] != "#OSD_BG" || !int.TryParse(word[1], out n) || !int.TryParse(word[2], out w)
                || !int.TryParse(word[3], out h) || UploadSizeValid(n, w, h) == false)
            {
                return;
            }
            byte[] image = new byte[768 + w * h];
            int blocks = 3 + (w * h) / 256;
            Ack(link, 0xdd);
            for (int i = 0; i < blocks; i++)
            {
                if (ReadExactly(link, image, 256 * i, 256) == false)
                {
                    return;
                }
                Ack(link, 0xee);
            }
            KeepBackground(n, w, h, image);
        }

        private static void Ack(Stream link, byte value)
        {
            lock (link)
            {
                link.WriteByte(value);
                link.Flush();
            }
        }

        /// <summary>Serves the UDP upload on address:54321 until the socket closes.</summary>
        public void StartUdpUpload(string address)
        {
            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Parse(address), UPLOAD_PORT));
            Thread serve = new Thread(() =>
            {
                int n = 0, w = 0, h = 0, count = 0, received = -1;
                byte[] image = null;
                try
                {
                    while (true)
                    {
                        IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                        byte[] data = udp.Receive(ref from);
                        byte answer = 0xEE;
                        if (data.Length == 8 && data[0] == 0x08 && data[1] == 0x80 && data[7] == 0x4B)
                        {
                            n = data[2] + 1;
                            w = (data[3] << 8) | data[4];
                            h = (data[5] << 8) | data[6];
                            received = -1;
                            answer = UploadSizeValid(n, w, h) ? (byte)0xAA : (byte)0xEE;
                            n = (answer == 0xAA) ? n : 0;
                        }
                        else if (data.Length == 3 && data[0] == 0x03 && data[1] == 0x81 && data[2] == 0x84 && n > 0)
                        {
                            image = new byte[768 + w * h];
                            count = (image.Length + 1023) / 1024;
                            received = 0;
                            answer = 0xDD;
                        }
                        else if (data.Length == 1024 && received >= 0 && received < count)
                        {
                            Array.Copy(data, 0, image, 1024 * received, Math.Min(1024, image.Length - 1024 * received));
                            answer = 0xAA;
                            if (++received == count)
                            {
                                KeepBackground(n, w, h, image);
                            }
                        }
                        udp.Send(new byte[] { answer }, 1, new IPEndPoint(from.Address, UPLOAD_PORT));
                    }
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            });
            serve.IsBackground = true;
            serve.Start();
        }
    }
}
