using System;
using System.Text;
using jrdconnector;
using mixerchip0004adv.RegisterData;

namespace jrMixerChipDrv
{
    /// <summary>
    /// Mixer chip driver: the commands that every device of the mixer-chip family answers, over the Connector
    /// (RS232 or Ethernet). DEV_MX5004M and DEV_VSW2200 build on it.
    ///
    /// Command framing (one frame each way, on either link):
    ///   request : [0xA5 when HeaderCommand] CMD LEN DATA[LEN] SUM
    ///   answer  : [0xA5 when HeaderCommand] CMD LEN DATA[LEN] SUM      CMD echoed: done; DATA = what a get returns
    ///   error   : [0xA5 when HeaderCommand] 0xFF 0x00 SUM              refused, unknown or bad frame
    ///   SUM = (CMD + LEN + every DATA byte) &amp; 0xFF. Multi-byte numbers are sent high byte first.
    /// Commands (CMD: request DATA -> answer DATA):
    ///   0x01 firmware version      : -              -> ASCII version
    ///   0x02 factory reset         : -              -> -
    ///   0x03 software reset        : delay ms(2)    -> -
    ///   0x04 debug mode            : mode(1)        -> -
    ///   0x05 read register         : addr(2) size(1) -> data(size)       addr = bank &lt;&lt; 8 + offset, size 1..8
    ///   0x06 write register        : addr(2) size(1) data(size) -> -
    ///   0x07 read I2C              : dev(1) reg(1)  -> data(1)
    ///   0x08 write I2C             : dev(1) reg(1) data(1) -> -
    ///   0x09 get IP information    : -              -> IP(4) mask(4) gateway(4) DNS1(4) DNS2(4) DHCP(1)
    ///   0x0A set IP information    : the same 21 bytes -> -
    ///   0x0B background image size : index(1) width(2) height(2) -> -
    ///   0x0C flash write           : address(4) data(n), n &lt;= 200 -> -
    ///   0x10 get parameter         : id(1) index(1) -> value             device settings: ids in the device class
    ///   0x11 set parameter         : id(1) index(1) value -> -           the device stores the value
    /// A device may also send, unasked, 4-byte notifications: 'C''H' x SUM, 'M''U' x SUM, 'B''A' x SUM (SUM of the three
    /// bytes before it); CommandReceive reads them.
    /// </summary>
    public class ChipControl
    {
        public const byte HEADER = 0xA5;
        public const byte CMD_ERROR = 0xFF;
        public const byte CMD_FIRMWARE_VERSION = 0x01;
        public const byte CMD_FACTORY_RESET = 0x02;
        public const byte CMD_SOFTWARE_RESET = 0x03;
        public const byte CMD_DEBUG_MODE = 0x04;
        public const byte CMD_READ_REGISTER = 0x05;
        public const byte CMD_WRITE_REGISTER = 0x06;
        public const byte CMD_READ_I2C = 0x07;
        public const byte CMD_WRITE_I2C = 0x08;
        public const byte CMD_GET_IP = 0x09;
        public const byte CMD_SET_IP = 0x0A;
        public const byte CMD_BACKGROUND_SIZE = 0x0B;
        public const byte CMD_FLASH_WRITE = 0x0C;
        public const byte CMD_GET_PARAM = 0x10;
        public const byte CMD_SET_PARAM = 0x11;
        public const int FLASH_BLOCK_SIZE = 200;

        public Connector Connector = null;
        public bool HeaderCommand = false;
        public string DeviceFirmwareVersion = "";
        /// <summary>The boot-loader updater of the device's sub chip (FormMX5004MFirmwareUpdate's sub firmware).</summary>
        public jrdFirmwareUpdate.MircoChip.MircoChipFirmwareUpdate SubFWCtrl = new jrdFirmwareUpdate.MircoChip.MircoChipFirmwareUpdate();
        /// <summary>The boot-loader updater of the device's TI ARM M4 (the VSW-2200's scaler / converter).</summary>
        public jrdFirmwareUpdate.ARM_TI.ARM_TI_M4FirmwareUpdate SubFWCtrl_ARMTIM4 = null;

        #region IP information
        public byte[] DeviceIPAddress = new byte[4];
        public byte[] DeviceMask = new byte[4];
        public byte[] DeviceGateway = new byte[4];
        public byte[] DevicePrimaryDNS = new byte[4];
        public byte[] DeviceSecondDNS = new byte[4];
        public byte IP_MODE = 0;
        #endregion

        private readonly object CommandLock = new object();

        #region Framing
        /// <summary>
        /// Sends one command and reads its answer; false when the link is closed, the device refuses or does not answer.
        /// </summary>
        public bool SendCommand(byte cmd, byte[] data, ref byte[] answer)
        {
            // A null data array is sent as a command with no data (LEN 0).
            if (data == null)
            {
                data = new byte[0];
            }
            // LEN is a single byte, so more than 255 data bytes cannot be framed.
            if (Connector == null || Connector.ConnectorIsOpen() == false || data.Length > 255)
            {
                return false;
            }
            int head = HeaderCommand ? 1 : 0;
            // The frame is the optional header, CMD, LEN, the data and SUM. For example, 3 data
            // bytes without the header give 6 bytes.
            byte[] frame = new byte[head + data.Length + 3];
            if (HeaderCommand)
            {
                frame[0] = HEADER;
            }
            frame[head] = cmd;
            frame[head + 1] = (byte)data.Length;
            Array.Copy(data, 0, frame, head + 2, data.Length);
            // The sum covers CMD, LEN and the data but not the header. For example, 0x05 0x03 0x01
            // 0x20 0x02 sums to 0x2D.
            frame[frame.Length - 1] = CheckSum(frame, head, data.Length + 2);

            // One lock covers the write and its answer, so two commands, or a command and
            // CommandReceive, cannot mix bytes on the link.
            lock (CommandLock)
            {
                // This is called before the write, so nothing it drops can be taken for this
                // command's answer.
                Connector.ConnectorEreaseBuffer();
                if (Connector.ConnectorWrite(frame, 0, (uint)frame.Length) == false)
                {
                    return false;
                }
                // The header, CMD and LEN are read first, because LEN tells how many bytes follow.
                byte[] top = new byte[head + 2];
                if (Connector.ConnectorRead(top, (uint)top.Length) == false || (HeaderCommand && top[0] != HEADER))
                {
                    return false;
                }
                // The rest of the answer is LEN data bytes plus the sum.
                byte[] rest = new byte[top[head + 1] + 1];
                if (Connector.ConnectorRead(rest, (uint)rest.Length) == false)
                {
                    return false;
                }
                // CMD LEN DATA SUM is rebuilt without the header so the sum is checked the same
                // way it is built when sending.
                byte[] whole = new byte[2 + rest.Length];
                whole[0] = top[head];
                whole[1] = top[head + 1];
                Array.Copy(rest, 0, whole, 2, rest.Length);
                // The error frame fails here because its CMD is 0xFF and not the command that was
                // sent.
                if (top[head] != cmd || CheckSum(whole, 0, whole.Length - 1) != whole[whole.Length - 1])
                {
                    return false;
                }
                // answer is replaced only on success. On any failure the caller's array is left as
                // it was.
                answer = new byte[top[head + 1]];
                Array.Copy(rest, 0, answer, 0, answer.Length);
                return true;
            }
        }

        public bool SendCommand(byte cmd, params byte[] data)
        {
            byte[] answer = null;
            return SendCommand(cmd, data, ref answer);
        }

        public static byte CheckSum(byte[] buf, int offset, int len)
        {
            int sum = 0;
            for (int i = offset; i < offset + len; i++)
            {
                sum += buf[i];
            }
            // The cast keeps the low 8 bits, which is the same as sum & 0xFF.
            return (byte)sum;
        }

        /// <summary>
        /// Reads len bytes that the device sent unasked (a notification) within the read timeout.
        /// </summary>
        public bool CommandReceive(ref byte[] data, int len)
        {
            if (Connector == null || Connector.ConnectorIsOpen() == false)
            {
                return false;
            }
            lock (CommandLock)
            {
                // This takes the same lock as SendCommand, so reading a notification cannot take
                // bytes from a command's answer.
                return Connector.ConnectorRead(data, (uint)len);
            }
        }
        #endregion

        #region Device parameters
        /// <summary>
        /// Reads the device setting id[index] (command 0x10).
        /// </summary>
        public bool GetParameter(byte id, byte index, ref byte[] value)
        {
            return SendCommand(CMD_GET_PARAM, new byte[] { id, index }, ref value);
        }

        /// <summary>
        /// Writes the device setting id[index] (command 0x11); the device keeps it.
        /// </summary>
        public bool SetParameter(byte id, byte index, params byte[] value)
        {
            // The request is the id, the index, and then the value bytes as given.
            byte[] request = new byte[value.Length + 2];
            request[0] = id;
            request[1] = index;
            Array.Copy(value, 0, request, 2, value.Length);
            return SendCommand(CMD_SET_PARAM, request);
        }
        #endregion

        #region Device
        public bool GetDeviceFirmwareVersion(ref string version)
        {
            byte[] answer = null;
            if (SendCommand(CMD_FIRMWARE_VERSION, null, ref answer) == false)
            {
                return false;
            }
            version = Encoding.ASCII.GetString(answer);
            DeviceFirmwareVersion = version;
            return true;
        }

        public bool SetDeviceFactoryReset()
        {
            return SendCommand(CMD_FACTORY_RESET);
        }

        public bool SetDeviceSoftwareReset(int delay)
        {
            // Only the low 16 bits are sent, high byte first. For example, 1000 is sent as 0x03
            // 0xE8.
            return SendCommand(CMD_SOFTWARE_RESET, (byte)(delay >> 8), (byte)delay);
        }

        public bool SetDeviceDebugMode(byte mode)
        {
            return SendCommand(CMD_DEBUG_MODE, mode);
        }

        public bool GetDeviceIPInformation()
        {
            byte[] answer = null;
            // The answer must be exactly 21 bytes (five 4-byte addresses and the mode). Otherwise
            // the stored fields are left unchanged.
            if (SendCommand(CMD_GET_IP, null, ref answer) == false || answer.Length != 21)
            {
                return false;
            }
            Array.Copy(answer, 0, DeviceIPAddress, 0, 4);
            Array.Copy(answer, 4, DeviceMask, 0, 4);
            Array.Copy(answer, 8, DeviceGateway, 0, 4);
            Array.Copy(answer, 12, DevicePrimaryDNS, 0, 4);
            Array.Copy(answer, 16, DeviceSecondDNS, 0, 4);
            IP_MODE = answer[20];
            return true;
        }

        /// <summary>
        /// Sets IP [0..3], mask [4..7], gateway [8..11], DNS1 [12..15], DNS2 [16..19], [20] 0 static / 1 DHCP.
        /// </summary>
        public bool SetIP_config(byte[] network)
        {
            // The stored copy changes only after the device accepts the settings. network needs at
            // least 21 bytes for the copies below.
            if (SendCommand(CMD_SET_IP, network) == false)
            {
                return false;
            }
            Array.Copy(network, 0, DeviceIPAddress, 0, 4);
            Array.Copy(network, 4, DeviceMask, 0, 4);
            Array.Copy(network, 8, DeviceGateway, 0, 4);
            Array.Copy(network, 12, DevicePrimaryDNS, 0, 4);
            Array.Copy(network, 16, DeviceSecondDNS, 0, 4);
            IP_MODE = network[20];
            return true;
        }

        public bool SetBackgroundImageSize(byte index, uint width, uint height)
        {
            // Width and height are sent as two bytes each, high byte first. For example, 1920 is
            // sent as 0x07 0x80.
            return SendCommand(CMD_BACKGROUND_SIZE, index, (byte)(width >> 8), (byte)width, (byte)(height >> 8), (byte)height);
        }

        /// <summary>
        /// Writes data[offset .. offset + len) to the device's flash at address (len &lt;= FLASH_BLOCK_SIZE).
        /// </summary>
        public bool WriteFlash(uint address, byte[] data, int offset, int len)
        {
            // The address is sent as four bytes, high byte first, followed by the data. A len of
            // up to FLASH_BLOCK_SIZE keeps LEN within 255.
            byte[] request = new byte[len + 4];
            request[0] = (byte)(address >> 24);
            request[1] = (byte)(address >> 16);
            request[2] = (byte)(address >> 8);
            request[3] = (byte)address;
            Array.Copy(data, offset, request, 4, len);
            return SendCommand(CMD_FLASH_WRITE, request);
        }
        #endregion

        #region Registers
        public bool ReadRegister(ref ChipRegisterData chip, ushort address, byte size, ref ulong data)
        {
            byte[] answer = null;
            // size is limited to 1..8 because the value is built in a 64-bit ulong.
            if (size < 1 || size > 8 || SendCommand(CMD_READ_REGISTER, new byte[] { (byte)(address >> 8), (byte)address, size }, ref answer) == false
                || answer.Length != size)
            {
                return false;
            }
            data = 0;
            for (int i = 0; i < size; i++)
            {
                // Bytes arrive high byte first. For example, 0x12 0x34 gives 0x1234.
                data = (data << 8) | answer[i];
            }
            // chip is updated only after the device answered.
            StoreRegister(chip, address, data);
            return true;
        }

        public bool WriteRegister(ref ChipRegisterData chip, ushort address, byte size, ulong data)
        {
            if (size < 1 || size > 8)
            {
                return false;
            }
            byte[] request = new byte[3 + size];
            request[0] = (byte)(address >> 8);
            request[1] = (byte)address;
            request[2] = size;
            for (int i = 0; i < size; i++)
            {
                // For example, size 2 with data 0x1234 sends 0x12 0x34. Bytes above size are
                // dropped.
                request[3 + i] = (byte)(data >> (8 * (size - 1 - i)));
            }
            if (SendCommand(CMD_WRITE_REGISTER, request) == false)
            {
                return false;
            }
            StoreRegister(chip, address, data);
            return true;
        }

        /// <summary>
        /// Reads every register of one bank (those of 1..8 bytes) into chip.
        /// </summary>
        public bool ReadRegistersChipBank(ref ChipRegisterData chip, byte bank)
        {
            ulong data = 0;
            // Registers with no RegisterData are skipped, and the read stops at the first register
            // that fails.
            foreach (ChipRegister reg in chip.banks[bank].registers)
            {
                if (reg.RegisterData != null && ReadRegister(ref chip, reg.RegisterAddress, reg.RegisterSize, ref data) == false)
                {
                    return false;
                }
            }
            return true;
        }

        private static void StoreRegister(ChipRegisterData chip, ushort address, ulong data)
        {
            // The bank is the high byte of the address. Addresses whose bank is not in chip are
            // ignored.
            if (chip == null || chip.banks == null || (address >> 8) >= chip.banks.Length)
            {
                return;
            }
            foreach (ChipRegister reg in chip.banks[address >> 8].registers)
            {
                if (reg.RegisterAddress == address && reg.RegisterData != null)
                {
                    // The value is converted to the type the register already holds, so the stored
                    // object keeps that type.
                    reg.RegisterData = Convert.ChangeType(data, reg.RegisterData.GetType());
                }
            }
        }

        public bool ReadI2CRegister(byte dev, byte reg, ref byte data)
        {
            byte[] answer = null;
            // The answer must be exactly one byte.
            if (SendCommand(CMD_READ_I2C, new byte[] { dev, reg }, ref answer) == false || answer.Length != 1)
            {
                return false;
            }
            data = answer[0];
            return true;
        }

        public bool WriteI2CRegister(byte dev, byte reg, byte data)
        {
            return SendCommand(CMD_WRITE_I2C, dev, reg, data);
        }
        #endregion
    }
}
