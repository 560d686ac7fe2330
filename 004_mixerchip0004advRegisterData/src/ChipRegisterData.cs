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
    }
}
