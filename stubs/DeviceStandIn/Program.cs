// STAND-IN FOR THE HARDWARE (see StandInDevice.cs): starts the device model on a loopback TCP port and/or a serial pty.
// Usage: mono DeviceStandIn.exe --model MX5004M|VSW2200 [--listen 127.0.0.1:9760] [--serial /dev/pts/N]
// Console commands: "notify CH 2" (send a notification), "refuse 1" (refuse the next command), "quit".
using System;

namespace DeviceStandIn
{
    internal static class Program
    {
        static int Main(string[] args)
        {
            string model = "MX5004M";
            string listen = "127.0.0.1:9760";
            string serial = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--model": model = args[i + 1]; break;
                    case "--listen": listen = args[i + 1]; break;
                    case "--serial": serial = args[i + 1]; break;
                }
            }
            StandInDevice device = new StandInDevice(model);
            string[] hostPort = listen.Split(':');
            int port = device.StartTcp(hostPort[0], int.Parse(hostPort[1]));
            Console.WriteLine("{0} stand-in on {1}:{2}", device.Model, hostPort[0], port);
            if (serial != null)
            {
                device.StartSerial(serial);
                Console.WriteLine("serial line {0}", serial);
            }
            device.StartModel(hostPort[0], port);
            string line;
            while ((line = Console.ReadLine()) != null && line != "quit")
            {
                string[] word = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (word.Length == 3 && word[0] == "notify" && word[1].Length == 2)
                {
                    device.Notify(word[1][0], word[1][1], byte.Parse(word[2]));
                }
                else if (word.Length == 2 && word[0] == "refuse")
                {
                    device.RefuseCount = int.Parse(word[1]);
                }
            }
            device.Stop();
            return 0;
        }
    }
}
