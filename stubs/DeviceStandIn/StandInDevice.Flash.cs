// STAND-IN FOR THE HARDWARE (see StandInDevice.cs): the MCU's boot loader, as jrdFirmwareUpdate.MircoChip.MircoChipFirmwareUpdate
// describes its protocol (commands 0xB0 .. 0xB5 in the command frames), and the TI ARM M4's boot loader, as
// jrdFirmwareUpdate.ARM_TI.ARM_TI_M4FirmwareUpdate describes it (0xC0 .. 0xC5). They check what they receive (the frame
// sums, the row size, the download size, the verify sum) and keep the received images in FirmwareImage / M4Image. The OSD flash writes, the background-image size
// and the IP setting are the core's commands 0x0C, 0x0B and 0x09 / 0x0A.
using System;
using System.Collections.Generic;

namespace DeviceStandIn
{
    public partial class StandInDevice
    {
        public const int BOOT_ROW_SIZE = 64;
        /// <summary>The boot loader answers "still starting" (2) for this long after the break.</summary>
        public int BootStartMs = 300;
        public bool InBootLoader = false;
        public DateTime BootBreakTime;
        /// <summary>The image received since the last erase: row address -> row.</summary>
        public SortedDictionary<uint, byte[]> FirmwareImage = new SortedDictionary<uint, byte[]>();
        /// <summary>Times the boot loader started a received image (command 0xB5 after a good verify).</summary>
        public int FirmwareRunCount = 0;
        public bool M4InBootLoader = false;
        /// <summary>The M4 image received since the last download command, and the size that command announced.</summary>
        public List<byte> M4Image = new List<byte>();
        public uint M4Size = 0;
        /// <summary>Times the M4's boot loader started a received image.</summary>
        public int M4RunCount = 0;

        partial void InitFlash()
        {
            CommandHandlers.Add(BootLoader);
            CommandHandlers.Add(M4BootLoader);
        }

        private byte[] BootLoader(byte cmd, byte[] data)
        {
            if (cmd == 0xB0)
            {
                InBootLoader = true;
                BootBreakTime = DateTime.Now;
                return new byte[0];
            }
            if (cmd < 0xB1 || cmd > 0xB5 || InBootLoader == false)
            {
                return null;
            }
            switch (cmd)
            {
                case 0xB1:
                    return new byte[] { (byte)((DateTime.Now - BootBreakTime).TotalMilliseconds < BootStartMs ? 2 : 1) };
                case 0xB2:
                    FirmwareImage.Clear();
                    return new byte[0];
                case 0xB3:
                    {
                        if (data.Length != 4 + BOOT_ROW_SIZE) return null;
                        uint address = (uint)((data[0] << 24) | (data[1] << 16) | (data[2] << 8) | data[3]);
                        if (address % BOOT_ROW_SIZE != 0) return null;
                        byte[] row = new byte[BOOT_ROW_SIZE];
                        Array.Copy(data, 4, row, 0, row.Length);
                        FirmwareImage[address] = row;
                        return new byte[0];
                    }
                case 0xB4:
                    {
                        List<byte> all = new List<byte>();
                        foreach (byte[] row in FirmwareImage.Values)
                        {
                            all.AddRange(row);
                        }
                        return Sum16(all);
                    }
                default:
                    if (FirmwareImage.Count == 0) return null;
                    InBootLoader = false;
                    FirmwareRunCount++;
                    return new byte[0];
            }
        }

        private static byte[] Sum16(List<byte> data)
        {
            int sum = 0;
            foreach (byte b in data)
            {
                sum += b;
            }
            return new byte[] { (byte)(sum >> 8), (byte)sum };
        }

        private byte[] M4BootLoader(byte cmd, byte[] data)
        {
            if (cmd == 0xC0)
            {
                M4InBootLoader = true;
                return new byte[0];
            }
            if (cmd < 0xC1 || cmd > 0xC5 || M4InBootLoader == false)
            {
                return null;
            }
            switch (cmd)
            {
                case 0xC1:
                    return new byte[0];
                case 0xC2:
                    if (data.Length != 8) return null;
                    M4Image.Clear();
                    M4Size = (uint)((data[4] << 24) | (data[5] << 16) | (data[6] << 8) | data[7]);
                    return new byte[0];
                case 0xC3:
                    if (M4Image.Count + data.Length > M4Size) return null;
                    M4Image.AddRange(data);
                    return new byte[0];
                case 0xC4:
                    return Sum16(M4Image);
                default:
                    if (M4Size == 0 || M4Image.Count != M4Size) return null;
                    M4InBootLoader = false;
                    M4RunCount++;
                    return new byte[0];
            }
        }
    }
}
