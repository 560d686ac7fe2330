using System;
using System.IO;
using System.Threading;
using jrdconnector;
using jrMixerChipDrv;

namespace jrdFirmwareUpdate.ARM_TI
{
    /// <summary>
    /// Firmware update of the device's TI ARM Cortex-M4 (the VSW-2200's scaler / converter) through its boot loader.
    ///
    /// The image is a raw binary (.bin), written from the start of the M4's program flash (address 0).
    ///
    /// Boot-loader protocol, on pConnector, in the frames of jrMixerChipDrv.ChipControl without the header byte:
    /// CMD LEN DATA SUM, answered by CMD LEN DATA SUM, or by the error frame 0xFF 0x00 0xFF.
    ///   0xC0 enter     : -                  -> -        the running firmware restarts the M4 in its boot loader
    ///   0xC1 ping      : -                  -> -        answered by the boot loader only (else the error frame)
    ///   0xC2 download  : address(4) size(4) -> -        erases size bytes of flash from address; the data follows
    ///   0xC3 send data : data(n), n &lt;= 200 -> -        the next n bytes of the download
    ///   0xC4 verify    : -                  -> sum(2)   16-bit sum of every byte received since the download
    ///   0xC5 run       : -                  -> -        leaves the boot loader and starts the new firmware
    /// DetectBootLoader: true = send 0xC0 first, then ping; false = the M4 is already in its boot loader (its boot
    /// switch), only ping. The boot loader is pinged up to PING_TRIES times, 100 ms apart.
    /// </summary>
    public class ARM_TI_M4FirmwareUpdate
    {
        public const byte CMD_ENTER = 0xC0;
        public const byte CMD_PING = 0xC1;
        public const byte CMD_DOWNLOAD = 0xC2;
        public const byte CMD_SEND_DATA = 0xC3;
        public const byte CMD_VERIFY = 0xC4;
        public const byte CMD_RUN = 0xC5;
        /// <summary>
        /// A block matches ChipControl's flash block of 200 bytes, which keeps every frame's LEN
        /// within 255.
        /// </summary>
        public const int BLOCK_SIZE = ChipControl.FLASH_BLOCK_SIZE;
        public const int PING_TRIES = 5;

        public Connector pConnector = null;
        public bool DetectBootLoader = false;
        /// <summary>The loaded image.</summary>
        public byte[] Image = new byte[0];
        private ChipControl Link = null;

        /// <summary>Reads the binary image; false (and the image kept as it was) when it cannot be read or is empty.</summary>
        public bool LoadFile(string path)
        {
            try
            {
                byte[] image = File.ReadAllBytes(path);
                if (image.Length > 0)
                {
                    Image = image;
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        public int BlockCount
        {
            // Rounds up. For example, 401 bytes give 3 blocks: 200, 200 and 1.
            get { return (Image.Length + BLOCK_SIZE - 1) / BLOCK_SIZE; }
        }

        private bool Send(byte cmd, byte[] data, ref byte[] answer)
        {
            Link = Link ?? new ChipControl();
            // The connector is set on every send so that a changed pConnector takes effect.
            // HeaderCommand stays false, so frames carry no header byte.
            Link.Connector = pConnector;
            return Link.SendCommand(cmd, data, ref answer);
        }

        private bool Send(byte cmd, params byte[] data)
        {
            byte[] answer = null;
            return Send(cmd, data, ref answer);
        }

        /// <summary>Finds the boot loader (entering it first when DetectBootLoader) and starts the download of the image.</summary>
        public bool StartDownload()
        {
            if (Image.Length == 0)
            {
                return false;
            }
            if (DetectBootLoader)
            {
                // The result is ignored, because the ping loop below decides whether the boot
                // loader came up.
                Send(CMD_ENTER);
            }
            for (int i = 0; i < PING_TRIES; i++)
            {
                if (Send(CMD_PING))
                {
                    int size = Image.Length;
                    // The address is 0 as four zero bytes, followed by the image size, high byte
                    // first.
                    return Send(CMD_DOWNLOAD, 0, 0, 0, 0, (byte)(size >> 24), (byte)(size >> 16), (byte)(size >> 8), (byte)size);
                }
                // With PING_TRIES at 5, the loop waits about half a second in all before giving
                // up.
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>Sends block index of the image (BLOCK_SIZE bytes, the last one shorter).</summary>
        public bool SendBlock(int index)
        {
            // The last block holds whatever is left. For example, 401 bytes at index 2 give a
            // 1-byte block.
            byte[] block = new byte[Math.Min(BLOCK_SIZE, Image.Length - index * BLOCK_SIZE)];
            Array.Copy(Image, index * BLOCK_SIZE, block, 0, block.Length);
            return Send(CMD_SEND_DATA, block);
        }

        /// <summary>Checks the boot loader's sum against the image's and starts the new firmware.</summary>
        public bool VerifyAndRun()
        {
            byte[] answer = null;
            int sum = 0;
            foreach (byte b in Image)
            {
                sum += b;
            }
            // Only the low 16 bits of the image sum are compared, against the two answer bytes
            // read high byte first.
            if (Send(CMD_VERIFY, null, ref answer) == false || answer.Length != 2 || ((answer[0] << 8) | answer[1]) != (ushort)sum)
            {
                return false;
            }
            return Send(CMD_RUN);
        }
    }
}
