namespace mixerchip0004adv.RegisterData
{
    /// <summary>
    /// One register of the chip: its address (bank &lt;&lt; 8 + offset), name, description, size in bytes and
    /// the data last read or written (byte / ushort / uint / ulong by size; null past 8 bytes).
    /// </summary>
    public class ChipRegister
    {
        public ushort RegisterAddress;
        public string RegisterName;
        public string RegisterDesciption;
        public byte RegisterSize;
        public object RegisterData;
    }

    /// <summary>
    /// The descriptions of every register, bank by bank.
    /// </summary>
    public class CHIP_DESCRIPTION
    {
        public int BankNum;
        public string[][] BankDescription;
    }

    /// <summary>
    /// All register banks of one chip.
    /// </summary>
    public class ChipRegisterData
    {
        public string ChipName = "";
        public ChipRegisterBank[] banks;

        /// <summary>
        /// Register file: the chip name on the first line, then one line per register of 1..8 bytes:
        /// "BANK&lt;n&gt; &lt;register name&gt; 0x&lt;data&gt;". Empty lines and lines starting with "//" are descriptions.
        /// </summary>
        public void SaveFile(string path)
        {
            // Overwrites any existing file.
            using (System.IO.StreamWriter file = new System.IO.StreamWriter(path))
            {
                file.WriteLine(ChipName);
                for (int b = 0; b < banks.Length; b++)
                {
                    foreach (ChipRegister reg in banks[b].registers)
                    {
                        if (reg.RegisterData != null)
                        {
                            // Width is two hex digits per byte: a 2-byte register holding 0x1A is
                            // written as "BANK3 NAME 0x001A".
                            file.WriteLine(string.Format("BANK{0} {1} 0x{2:X" + (reg.RegisterSize * 2) + "}", b, reg.RegisterName, reg.RegisterData));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads a register file written by SaveFile into a list of registers (copies, with the file's data);
        /// false when the file cannot be read or a line is wrong (see ANL_FILE).
        /// </summary>
        public bool OpenFileToArray(string path, ref ChipRegister[] array)
        {
            System.Collections.Generic.List<ChipRegister> list = new System.Collections.Generic.List<ChipRegister>();
            string[] lines;
            try
            {
                lines = System.IO.File.ReadAllLines(path);
            }
            catch (System.Exception)
            {
                return false;
            }
            // The first line is compared after trimming, and case counts.
            if (lines.Length < 1 || lines[0].Trim() != ChipName)
            {
                return false; // ANL_FILE.LS_ErrorChipName
            }
            for (int i = 1; i < lines.Length; i++)
            {
                ChipRegister reg = null;
                // reg stays null unless the state is LS_Normal.
                ANL_FILE state = AnalyseLine(lines[i], ref reg);
                if (state == ANL_FILE.LS_Normal)
                {
                    list.Add(reg);
                }
                else if (state != ANL_FILE.LS_Description)
                {
                    // One bad line rejects the whole file, and array is then left unchanged.
                    return false;
                }
            }
            // array is replaced only when every line was accepted.
            array = list.ToArray();
            return true;
        }

        private ANL_FILE AnalyseLine(string line, ref ChipRegister reg)
        {
            // Splitting on spaces and tabs means register names cannot contain them, and tokens
            // after the data are ignored.
            string[] item = line.Split(new char[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
            int bank;
            ulong data;

            // Leading blanks are dropped by the split, so an indented "//" line is also a
            // description.
            if (item.Length == 0 || item[0].StartsWith("//")) return ANL_FILE.LS_Description;
            if (item.Length < 2) return ANL_FILE.LS_NoRegisterName;
            if (item.Length < 3) return ANL_FILE.LS_NoRegisterData;
            // The bank number must index banks; the "BANK" prefix is case-sensitive.
            if (item[0].StartsWith("BANK") == false || int.TryParse(item[0].Substring(4), out bank) == false || bank < 0 || bank >= banks.Length)
                return ANL_FILE.LS_ErrorBankName;
            // The first register in that bank with exactly this name is used.
            ChipRegister found = System.Array.Find(banks[bank].registers, r => r.RegisterName == item[1]);
            if (found == null) return ANL_FILE.LS_ErrorRegisterName;
            // Only a lowercase "0x" prefix is stripped; "0X" makes the parse below fail.
            string hex = item[2].StartsWith("0x") ? item[2].Substring(2) : item[2];
            // At most two hex digits per byte, so the value fits the register's type: a 1-byte
            // register accepts up to "FF".
            if (found.RegisterData == null || hex.Length == 0 || hex.Length > found.RegisterSize * 2 ||
                ulong.TryParse(hex, System.Globalization.NumberStyles.AllowHexSpecifier, null, out data) == false)
                return ANL_FILE.LS_ErrorRegisterData;

            // A new register is built so the bank's own register is not changed.
            reg = new ChipRegister();
            reg.RegisterAddress = found.RegisterAddress;
            reg.RegisterName = found.RegisterName;
            reg.RegisterDesciption = found.RegisterDesciption;
            reg.RegisterSize = found.RegisterSize;
            // Converted to the bank's type (byte, ushort, uint or ulong); the length check above
            // keeps this from overflowing.
            reg.RegisterData = System.Convert.ChangeType(data, found.RegisterData.GetType());
            return ANL_FILE.LS_Normal;
        }
    }
}
