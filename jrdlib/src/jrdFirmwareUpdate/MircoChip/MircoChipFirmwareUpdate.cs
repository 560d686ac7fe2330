using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using jrdconnector;
using jrMixerChipDrv;

namespace jrdFirmwareUpdate.MircoChip
{
    /// <summary>
    /// Firmware update of the device's Microchip MCU through its boot loader.
    ///
    /// The image is an Intel HEX file: lines ":LLAAAATT DD.. CC" (record types 00 data, 01 end of file, 02 / 04 extended
    /// segment / linear address; 03 / 05 start addresses are skipped). Every record's checksum is checked and a file
    /// without the end record is refused.
    ///
    /// Boot-loader protocol, on pConnector (RS232 as a rule), in the frames of jrMixerChipDrv.ChipControl without the header
    /// byte: CMD LEN DATA SUM, answered by CMD LEN DATA SUM, or by the error frame 0xFF 0x00 0xFF.
    ///   0xB0 break     : -                        -> -        the running firmware, or the boot loader at reset, gets it:
    ///                                                         the device enters / stays in its boot loader
    ///   0xB1 mode      : -                        -> mode(1)  1 = boot loader ready, 2 = still starting, ask again
    ///                                                         (the running firmware answers the error frame)
    ///   0xB2 erase     : -                        -> -        erases the program memory
    ///   0xB3 write row : address(4) data(ROW_SIZE) -> -       one row of program memory, address as in the HEX file
    ///   0xB4 verify    : -                        -> sum(2)   16-bit sum of every byte written since the erase
    ///   0xB5 run       : -                        -> -        leaves the boot loader and starts the new firmware
    /// Rows that the file does not touch are not written; bytes of a written row that the file does not give are 0xFF.
    /// The boot loader speaks at BOOTLOAD_BAUD_RATE.
    /// </summary>
    public class MircoChipFirmwareUpdate
    {
        public const byte CMD_BREAK = 0xB0;
        public const byte CMD_MODE = 0xB1;
        public const byte CMD_ERASE = 0xB2;
        public const byte CMD_WRITE_ROW = 0xB3;
        public const byte CMD_VERIFY = 0xB4;
        public const byte CMD_RUN = 0xB5;
        public const int ROW_SIZE = 64;
        public const int BOOTLOAD_BAUD_RATE = 115200;

        public Connector pConnector = null;
        /// <summary>Tries of each row write before the update gives up.</summary>
        public int WFBankNumMax = 5;
        /// <summary>The loaded image: row address -> ROW_SIZE bytes, in address order.</summary>
        public SortedDictionary<uint, byte[]> ImageRows = new SortedDictionary<uint, byte[]>();
        private ChipControl Link = null; // made on first use: a ChipControl holds a MircoChipFirmwareUpdate (SubFWCtrl)

        #region Image file
        /// <summary>
        /// Reads an Intel HEX file; false (and the image kept as it was) when it cannot be read or is not a correct file.
        /// </summary>
        public bool LoadFile(string path)
        {
            // Rows are gathered apart and handed to ImageRows only at the end record, so a file
            // that fails partway leaves the loaded image as it was.
            SortedDictionary<uint, byte[]> rows = new SortedDictionary<uint, byte[]>();
            uint upper = 0;
            try
            {
                foreach (string text in File.ReadAllLines(path))
                {
                    string line = text.Trim();
                    if (line.Length == 0)
                    {
                        continue;
                    }
                    // The shortest record is ':' plus 5 bytes (count, address high and low, type,
                    // checksum), which is 11 characters. The length must be odd: ':' and then
                    // whole hex pairs.
                    if (line[0] != ':' || line.Length < 11 || (line.Length - 1) % 2 != 0)
                    {
                        return false;
                    }
                    byte[] record = new byte[(line.Length - 1) / 2];
                    for (int i = 0; i < record.Length; i++)
                    {
                        // A non-hex pair throws here, and the catch below turns it into false.
                        record[i] = byte.Parse(line.Substring(1 + 2 * i, 2), NumberStyles.HexNumber);
                    }
                    // record[0] is the data count, so a record holds count + 5 bytes, e.g. 16 data
                    // bytes give 21.
                    if (record[0] + 5 != record.Length || ChipControl.CheckSum(record, 0, record.Length) != 0)
                    {
                        return false;
                    }
                    uint address = (uint)((record[1] << 8) | record[2]);
                    switch (record[3])
                    {
                        case 0x00:
                            for (int i = 0; i < record[0]; i++)
                            {
                                // Absolute address, cut into a row and an offset. Example: upper
                                // 0x10000, address 0x0030, i 0x15 give at 0x10045, row 0x10040 and
                                // offset 5.
                                uint at = upper + address + (uint)i;
                                uint row = at - at % ROW_SIZE;
                                if (rows.ContainsKey(row) == false)
                                {
                                    // A new row starts as all 0xFF, so the bytes the file does not
                                    // give are written as 0xFF.
                                    rows[row] = new byte[ROW_SIZE];
                                    for (int j = 0; j < ROW_SIZE; j++) rows[row][j] = 0xFF;
                                }
                                rows[row][at % ROW_SIZE] = record[4 + i];
                            }
                            break;
                        case 0x01:
                            // Lines after the end record are never read.
                            ImageRows = rows;
                            return rows.Count > 0;
                        case 0x02:
                            // Type 02: segment base, value << 4, e.g. 0x1200 gives 0x12000. Types
                            // 03 and 05 match no case and are skipped.
                            upper = (uint)((record[4] << 8) | record[5]) << 4;
                            break;
                        case 0x04:
                            // Type 04: upper 16 bits, e.g. 0x0001 gives 0x10000.
                            upper = (uint)((record[4] << 8) | record[5]) << 16;
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached when reading or parsing throws, or when the file ends without an end record.
            return false;
        }

        /// <summary>16-bit sum of every byte of the image rows, as the boot loader's verify answers it.</summary>
        public ushort ImageSum()
        {
            // The 0xFF padding of every row counts, since whole rows are written. The cast keeps
            // the low 16 bits: 5 full 0xFF rows sum to 81600, which becomes 16064.
            int sum = 0;
            foreach (byte[] row in ImageRows.Values)
            {
                foreach (byte b in row)
                {
                    sum += b;
                }
            }
            return (ushort)sum;
        }
        #endregion

        #region Boot loader
        private bool Send(byte cmd, byte[] data, ref byte[] answer)
        {
            // Connector is set again on every send, so a new pConnector is used from the next
            // command on.
            Link = Link ?? new ChipControl();
            Link.Connector = pConnector;
            return Link.SendCommand(cmd, data, ref answer);
        }

        private bool Send(byte cmd, byte[] data)
        {
            byte[] answer = null;
            return Send(cmd, data, ref answer);
        }

        public bool ForceBreakBootLoad()
        {
            return Send(CMD_BREAK, null);
        }

        /// <summary>Sets the serial link to the boot loader's rate (reopened when it is open).</summary>
        public bool SetBootLoadBaudRate()
        {
            // The rate is stored even when the port is closed; it takes effect at the next
            // RS232Open. An Ethernet link is left as it is.
            pConnector.BaudRate = BOOTLOAD_BAUD_RATE;
            if (pConnector.ConnectorSel == 0 && pConnector.RS232IsOpen())
            {
                // RS232Open closes the port and opens it again with the new rate.
                return pConnector.RS232Open();
            }
            return true;
        }

        /// <summary>The boot loader's answer: 1 = ready (true), 2 = ask again, 0 = no boot loader answered (false).</summary>
        public BootLoadMode CheckBootLoadMode()
        {
            byte[] answer = null;
            BootLoadMode mode = new BootLoadMode();
            // answer is read only when Send succeeded. On failure or a wrong length, Mode stays 0.
            if (Send(CMD_MODE, null, ref answer) && answer.Length == 1)
            {
                mode.Mode = answer[0];
            }
            return mode;
        }

        public bool EraseFlash()
        {
            return Send(CMD_ERASE, null);
        }

        /// <summary>Writes one row of the image, tried up to WFBankNumMax times.</summary>
        public bool WriteRow(uint address, byte[] row)
        {
            // 4 address bytes, high first, then the row: address 0x00010040 is sent as 00 01 00
            // 40.
            byte[] request = new byte[4 + ROW_SIZE];
            request[0] = (byte)(address >> 24);
            request[1] = (byte)(address >> 16);
            request[2] = (byte)(address >> 8);
            request[3] = (byte)address;
            // row must hold at least ROW_SIZE bytes; rows from LoadFile always do.
            Array.Copy(row, 0, request, 4, ROW_SIZE);
            // At least one try, even when WFBankNumMax is 0 or negative.
            for (int i = 0; i < Math.Max(WFBankNumMax, 1); i++)
            {
                if (Send(CMD_WRITE_ROW, request))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>Checks the boot loader's sum against the image's and starts the new firmware.</summary>
        public bool VerifyAndRun()
        {
            byte[] answer = null;
            // The sum comes high byte first. answer is touched only after a successful send.
            if (Send(CMD_VERIFY, null, ref answer) == false || answer.Length != 2 || ((answer[0] << 8) | answer[1]) != ImageSum())
            {
                return false;
            }
            // Run is sent only after the sums match; on a mismatch the device stays in its boot
            // loader.
            return Send(CMD_RUN, null);
        }
        #endregion
    }

    /// <summary>
    /// CheckBootLoadMode's result: used as bool (true = boot loader ready) and as byte (1 ready, 2 ask again, 0 none).
    /// </summary>
    public struct BootLoadMode
    {
        public byte Mode;

        public static implicit operator bool(BootLoadMode mode)
        {
            // Only 1 is true: "ask again" (2) is false too, so callers must look at the byte to
            // tell it apart from 0.
            return mode.Mode == 1;
        }

        public static implicit operator byte(BootLoadMode mode)
        {
            return mode.Mode;
        }
    }
}
