namespace mixerchip0004adv.RegisterData
{
    /// <summary>
    /// This class adds the necessary methods to make work the
    /// anl file given with the mixer to the program, it means, store 
    /// the information of the register bank inside an array of Registers.
    /// </summary>
    public class ChipRegisterBank
    {
        public ChipRegister[] registers;


        /// <summary>
        /// This constructor reads the contents of an enumerated structure stored
        /// inside of an enumerated that simulates an array.
        /// With this, the class get the information of the register address and
        /// calculates the size of them.
        /// </summary>
        /// <param name="BankData">Receives the information of the the register bank.</param>
        public ChipRegisterBank(string[] ArrayDescription, System.Type BankData)
        {

            // GetNames and GetValues both return members ordered by value, so Name[a] and
            // Address[a] belong to the same member, in ascending address order.
            string[] Name = System.Enum.GetNames(BankData);
            System.Array Address = System.Enum.GetValues(BankData);
            // One register per description; the enum needs at least one more member, since
            // Address[a + 1] is read.
            this.registers = new ChipRegister[ArrayDescription.Length];

            for (int a = 0; a < ArrayDescription.Length; a++)
            {
                this.registers[a] = new ChipRegister();
                this.registers[a].RegisterAddress = System.Convert.ToUInt16(Address.GetValue(a));
                this.registers[a].RegisterName = Name[a];
                this.registers[a].RegisterDesciption = ArrayDescription[a];
                // Size is the distance to the next address: 0x0110 followed by 0x0112 gives 2
                // bytes.
                this.registers[a].RegisterSize =
                    (byte)(System.Convert.ToUInt16(Address.GetValue(a + 1)) - this.registers[a].RegisterAddress);

                switch (this.registers[a].RegisterSize)
                {
                    case 1:
                        this.registers[a].RegisterData = (byte)0;
                        break;
                    case 2:
                        this.registers[a].RegisterData = (ushort)0;
                        break;
                    // A 3-byte register is held in a uint, and 5 to 7 bytes in a ulong.
                    case 3:
                        this.registers[a].RegisterData = (uint)0;
                        break;
                    case 4:
                        this.registers[a].RegisterData = (uint)0;
                        break;
                    case 5:
                        this.registers[a].RegisterData = (ulong)0;
                        break;
                    case 6:
                        this.registers[a].RegisterData = (ulong)0;
                        break;
                    case 7:
                        this.registers[a].RegisterData = (ulong)0;
                        break;
                    case 8:
                        this.registers[a].RegisterData = (ulong)0;
                        break;

                    // Size 0 or over 8 leaves RegisterData null; SaveFile skips such a register
                    // and AnalyseLine rejects it.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// This method is used to return the index of a register inside
        /// of the register bank. Returns -1 if the address is below
        /// the first register of the bank array.
        /// </summary>
        /// <param name="address">Address of a register in the bank.</param>
        /// <returns>Returns the index of the register inside of the
        /// array of registers. Returns -1 if the address is below
        /// the first register and 0 if it is beyond the last one.</returns>
        public int GetRegisterIndex(ushort address)
        {
            // Relies on the registers being in ascending address order.
            for (int a = 0; a < this.registers.Length; a++)
            {
                if (address == registers[a].RegisterAddress)
                {
                    return a;
                }
                else if (address < registers[a].RegisterAddress)
                {
                    // An address between two registers gives the register before it.
                    return (a - 1);
                }
            }

            // Also reached when the bank has no registers.
            return 0;
        }
    }

    /// <summary>
    /// List of all the possible error that can be generate loading a
    /// .anl file from the hard disk.
    /// </summary>
    enum ANL_FILE
    {
        LS_Normal,
        LS_NoBank,
        LS_NoRegisterName,
        LS_NoRegisterData,
        LS_ErrorBankName,
        LS_ErrorRegisterName,
        LS_ErrorRegisterData,
        /// <summary>
        /// Not an error: an empty or "//" line, which OpenFileToArray skips.
        /// </summary>
        LS_Description,
        /// <summary>
        /// OpenFileToArray returns false on a chip-name mismatch without producing this value.
        /// </summary>
        LS_ErrorChipName

    }
}
