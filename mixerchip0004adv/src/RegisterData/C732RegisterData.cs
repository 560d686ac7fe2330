/*
 * Builds the register map for the chip named "C732" by filling the inherited banks array with one
 * ChipRegisterBank per bank index. Each bank pairs the description at the same index of a
 * CHIPC732_Registers_Description with a per-bank type passed through typeof, so bank N gets
 * description N and the type CHIPC732_BANKN_ADR. All the work happens in the parameterless
 * constructor, and the description object is only a local used during construction.
 */
namespace mixerchip0004adv.RegisterData
{
    /// <summary>
    /// ChipName and banks come from ChipRegisterData, because this class is not partial and
    /// declares neither of them.
    /// </summary>
    public class C732RegisterData : ChipRegisterData
    {
        public C732RegisterData()
        {
            // bankCounter is the one index shared by the array slot and the description lookup, so
            // each assignment reads and writes the same position.
            int bankCounter = 0;
            // reg_des supplies both the array length, through BankNum, and every bank's
            // description, so the two must agree with the 28 assignments below.
            CHIPC732_Registers_Description reg_des = new CHIPC732_Registers_Description();

            //设置芯片名称
            ChipName = "C732";

            //---------------------------------------------------------------------------------//
            //创建寄存器实例
            banks = new ChipRegisterBank[reg_des.BankNum];

            // Banks are filled in ascending order from 0 to 27. If BankNum is below 28, the first
            // assignment past the end throws IndexOutOfRangeException. If it is above 28, the
            // extra slots stay null.
            bankCounter = 0;
            // For example, index 0 takes BankDescription[0] and typeof(CHIPC732_BANK0_ADR) into
            // banks[0]. The index and the type's number must match, or a bank would be paired with
            // another bank's description.
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK0_ADR)); //BANK0

            bankCounter = 1;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK1_ADR)); //BANK1

            bankCounter = 2;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK2_ADR)); //BANK2

            bankCounter = 3;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK3_ADR)); //BANK3
            // The same pattern repeats up to index 27. Adding a bank needs a new bank type, a
            // description at the next index and one more line here.
            bankCounter = 4;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK4_ADR)); //BANK4
            bankCounter = 5;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK5_ADR)); //BANK5
            bankCounter = 6;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK6_ADR)); //BANK6
            bankCounter = 7;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK7_ADR)); //BANK7
            bankCounter = 8;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK8_ADR)); //BANK8
            bankCounter = 9;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK9_ADR)); //BANK9
            bankCounter = 10;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK10_ADR)); //BANK10
            bankCounter = 11;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK11_ADR)); //BANK11
            bankCounter = 12;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK12_ADR)); //BANK12
            bankCounter = 13;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK13_ADR)); //BANK13
            bankCounter = 14;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK14_ADR)); //BANK14
            bankCounter = 15;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK15_ADR)); //BANK15
            bankCounter = 16;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK16_ADR)); //BANK16
            bankCounter = 17;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK17_ADR)); //BANK17
            bankCounter = 18;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK18_ADR)); //BANK18
            bankCounter = 19;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK19_ADR)); //BANK19
            bankCounter = 20;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK20_ADR)); //BANK20
            bankCounter = 21;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK21_ADR)); //BANK21
            bankCounter = 22;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK22_ADR)); //BANK22
            bankCounter = 23;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK23_ADR)); //BANK23
            bankCounter = 24;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK24_ADR)); //BANK24
            bankCounter = 25;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK25_ADR)); //BANK25
            bankCounter = 26;
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK26_ADR)); //BANK26
            bankCounter = 27;
            // This is the last bank, index 27. After it the constructor returns with slots 0
            // through 27 set.
            banks[bankCounter] = new ChipRegisterBank(reg_des.BankDescription[bankCounter], typeof(CHIPC732_BANK27_ADR)); //BANK27
        }
    }
}
