// STAND-IN FOR THE HARDWARE (see StandInDevice.cs): the MX-5004M quad-view processor's settings (the ids of
// pelrerel5004M.DEV_MX5004M) with their defaults, and its own commands: sub firmware version, layouts (the device
// places the windows), custom layout slots, EDID files, MAC, association code and background delete.
using System;
using System.Text;

namespace DeviceStandIn
{
    public partial class StandInDevice
    {
        public string SubFirmwareVersion = "1.00";
        public string AssociationCode = "MX5A04";
        /// <summary>EDID written to each input (command 0x24), 128-byte blocks.</summary>
        public byte[][] InputEDID = new byte[4][];
        /// <summary>Background pictures 1..4 as received (null: none).</summary>
        public byte[][] BackgroundImage = new byte[4][];
        /// <summary>Custom layout slots 1..8: window geometry (4 x 8 bytes) then the layer order (4 bytes).</summary>
        public byte[][] CustomLayout = new byte[8][];

        /// <summary>Quick PAP layouts 1..5 (A on top): HStart, VStart, width, height of windows A-D.</summary>
        private static readonly int[][] PAPLayouts = new int[][] {
            new int[] { 0, 0, 960, 540, 960, 0, 960, 540, 0, 540, 960, 540, 960, 540, 960, 540 },
            new int[] { 0, 0, 1440, 1080, 1440, 0, 480, 360, 1440, 360, 480, 360, 1440, 720, 480, 360 },
            new int[] { 0, 0, 1920, 720, 0, 720, 640, 360, 640, 720, 640, 360, 1280, 720, 640, 360 },
            new int[] { 480, 0, 1440, 1080, 0, 0, 480, 360, 0, 360, 480, 360, 0, 720, 480, 360 },
            new int[] { 0, 360, 1920, 720, 0, 0, 640, 360, 640, 0, 640, 360, 1280, 0, 640, 360 } };

        partial void InitMX5004M()
        {
            if (Model != "MX5004M")
            {
                return;
            }
            int[] inputSize = new int[] { 1920, 1080, 3840, 2160, 1280, 720, 1920, 1080 };
            for (byte i = 0; i < 4; i++)
            {
                Declare(0x20, i, 0xFF, Words(inputSize[2 * i], inputSize[2 * i + 1]));
                Declare(0x21, i, 4, i);
                Declare(0x22, i, 0x0F, Words(PAPLayouts[0][4 * i], PAPLayouts[0][4 * i + 1], PAPLayouts[0][4 * i + 2], PAPLayouts[0][4 * i + 3]));
                Declare(0x23, i, 3, i);
                Declare(0x2B, i, 0xFF, Label("Window " + (char)('A' + i)));
                Declare(0x2C, i, 0xFF, Label("Source " + (i + 1)));
                Declare(0x2F, i, 0x0F, 0x07);
                Declare(0x30, i, 1, 0);
                Declare(0x33, i, 1, 0);
                Declare(0x34, i, 0x0F, Words(0, 0, inputSize[2 * i], inputSize[2 * i + 1]));
                Declare(0x35, i, 0xFF, 1, 0, 0, 1, 0, 0);
                Declare(0x38, i, 2, 0);
                Declare(0x39, i, 2, 2);
            }
            for (byte i = 0; i < 2; i++)
            {
                Declare(0x31, i, 4, 0, 0);
                Declare(0x37, i, 0x0F, 0x0F);
            }
            Declare(0x24, 0, 3, 0);
            Declare(0x25, 0, 3, 0);
            Declare(0x26, 0, 1, 0);
            Declare(0x27, 0, 1, 0);
            Declare(0x28, 0, 2, 0);
            Declare(0x29, 0, 13, 4);
            Declare(0x2A, 0, 100, 100);
            Declare(0x2D, 0, 4, 0);
            Declare(0x2E, 0, 1, 0);
            Declare(0x32, 0, 1, 0);
            Declare(0x36, 0, 1, 0);
            Declare(0x3A, 0, 2, 0);
            Declare(0x3B, 0, 1, 0);
            for (int slot = 0; slot < 8; slot++)
            {
                CustomLayout[slot] = CurrentLayout();
            }
            CommandHandlers.Add(MX5004MCommand);
        }

        /// <summary>Sets a setting as the device itself would (e.g. a new input signal), without the max check.</summary>
        public void Store(byte id, byte index, params byte[] value)
        {
            lock (StateLock)
            {
                Parameters[(id << 8) | index] = value;
            }
        }

        private static byte[] Words(params int[] words)
        {
            byte[] value = new byte[words.Length * 2];
            for (int i = 0; i < words.Length; i++)
            {
                value[2 * i] = (byte)(words[i] >> 8);
                value[2 * i + 1] = (byte)words[i];
            }
            return value;
        }

        private static byte[] Label(string text)
        {
            byte[] value = new byte[21];
            Encoding.ASCII.GetBytes(text, 0, text.Length, value, 0);
            return value;
        }

        private byte[] CurrentLayout()
        {
            byte[] layout = new byte[36];
            for (byte w = 0; w < 4; w++)
            {
                Array.Copy(Parameters[(0x22 << 8) | w], 0, layout, 8 * w, 8);
                layout[32 + w] = Parameters[(0x23 << 8) | w][0];
            }
            return layout;
        }

        private void LoadLayout(byte[] layout)
        {
            for (byte w = 0; w < 4; w++)
            {
                byte[] window = new byte[8];
                Array.Copy(layout, 8 * w, window, 0, 8);
                Parameters[(0x22 << 8) | w] = window;
                Parameters[(0x23 << 8) | w] = new byte[] { layout[32 + w] };
            }
        }

        /// <summary>Places the windows for a layout: kind 0 PAP 1..5, 1 PIP 1..4 (along the top, bottom, left, right),
        /// 2 full screen window 0..3, 3 custom layout 1..8.</summary>
        private bool RecallLayout(byte kind, byte number)
        {
            byte[] layout = CurrentLayout();
            switch (kind)
            {
                case 0:
                    if (number < 1 || number > 5) return false;
                    Buffer.BlockCopy(Words(PAPLayouts[number - 1]), 0, layout, 0, 32);
                    Buffer.BlockCopy(new byte[] { 0, 1, 2, 3 }, 0, layout, 32, 4);
                    break;
                case 1:
                    if (number < 1 || number > 4) return false;
                    Buffer.BlockCopy(Words(0, 0, 1920, 1080), 0, layout, 0, 8);
                    for (int i = 0; i < 3; i++)
                    {
                        int along = (number <= 2) ? 120 + 600 * i : 45 + 360 * i;
                        int across = (number == 1 || number == 3) ? 0 : (number == 2 ? 810 : 1440);
                        Buffer.BlockCopy((number <= 2) ? Words(along, across, 480, 270) : Words(across, along, 480, 270), 0, layout, 8 * (i + 1), 8);
                    }
                    Buffer.BlockCopy(new byte[] { 1, 2, 3, 0 }, 0, layout, 32, 4);
                    break;
                case 2:
                    if (number > 3) return false;
                    Buffer.BlockCopy(Words(0, 0, 1920, 1080), 0, layout, 8 * number, 8);
                    int pos = Array.IndexOf(layout, number, 32);
                    Array.Copy(layout, 32, layout, 33, pos - 32);
                    layout[32] = number;
                    break;
                case 3:
                    if (number < 1 || number > 8) return false;
                    layout = (byte[])CustomLayout[number - 1].Clone();
                    break;
                default:
                    return false;
            }
            LoadLayout(layout);
            return true;
        }

        private byte[] MX5004MCommand(byte cmd, byte[] data)
        {
            switch (cmd)
            {
                case 0x20:
                    return Encoding.ASCII.GetBytes(SubFirmwareVersion);
                case 0x21:
                    return (data.Length == 2 && RecallLayout(data[0], data[1])) ? new byte[0] : null;
                case 0x22:
                    if (data.Length != 1 || data[0] >= 8) return null;
                    CustomLayout[data[0]] = CurrentLayout();
                    return new byte[0];
                case 0x24:
                    if (data.Length != 130 || data[0] == 0 || data[0] > 0x0F || data[1] > 3) return null;
                    for (int i = 0; i < 4; i++)
                    {
                        if ((data[0] & (1 << i)) == 0) continue;
                        byte[] old = (data[1] == 0 || InputEDID[i] == null) ? new byte[0] : InputEDID[i];
                        byte[] edid = new byte[128 * (data[1] + 1)];
                        Array.Copy(old, edid, Math.Min(old.Length, 128 * data[1]));
                        Array.Copy(data, 2, edid, 128 * data[1], 128);
                        InputEDID[i] = edid;
                        Parameters[(0x38 << 8) | i] = new byte[] { 3 };
                    }
                    return new byte[0];
                case 0x25:
                    return (byte[])MAC.Clone();
                case 0x26:
                    Parameters[0x3B << 8] = new byte[] { 1 };
                    return Encoding.ASCII.GetBytes(AssociationCode);
                case 0x27:
                    if (data.Length != 1 || data[0] > 3) return null;
                    BackgroundImage[data[0]] = null;
                    return new byte[0];
                default:
                    return null;
            }
        }
    }
}
