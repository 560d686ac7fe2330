/*
 * Builds the register bank table for the chip named "C733" by pairing each bank description from a
 * CHIPC733_Registers_Description instance with the bank address type whose name carries the same
 * number. The constructor fills the inherited ChipName and banks members, so a new instance is
 * fully populated once construction returns.
 */
namespace mixerchip0004adv.RegisterData
{
    /// <summary>
    /// Overrides nothing and adds no members of its own; its only effect is the work done in the
    /// constructor below.
    /// </summary>
    public class C733RegisterData : ChipRegisterData
    {
        public C733RegisterData()
        {
            int i = 0;
            // The description object supplies both the bank count used to size the array and the
            // per-bank descriptions read by index.
            RegisterData.CHIPC733_Registers_Description crd = new CHIPC733_Registers_Description();

            ChipName = "C733";
            // The array length comes from crd.BankNum, but the statements below write indices 0
            // through 27. If BankNum is below 28, the first out-of-range index throws
            // IndexOutOfRangeException. If it is above 28, the extra slots stay null.
            banks = new ChipRegisterBank[crd.BankNum];

            // Each step sets i and then uses it twice: once to choose the array slot and once to
            // read crd.BankDescription. The bank number in the type name must therefore match i.
            // For example, slot 3 gets BankDescription[3] with CHIPC733_BANK3_ADR, and
            // crd.BankDescription must hold at least 28 entries.
            i = 0;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK0_ADR));

            i = 1;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK1_ADR));

            i = 2;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK2_ADR));

            i = 3;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK3_ADR));

            i = 4;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK4_ADR));

            i = 5;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK5_ADR));

            i = 6;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK6_ADR));

            i = 7;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK7_ADR));

            i = 8;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK8_ADR));

            i = 9;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK9_ADR));

            i = 10;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK10_ADR));

            i = 11;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK11_ADR));

            i = 12;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK12_ADR));

            i = 13;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK13_ADR));

            i = 14;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK14_ADR));

            i = 15;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK15_ADR));

            i = 16;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK16_ADR));

            i = 17;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK17_ADR));

            i = 18;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK18_ADR));

            i = 19;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK19_ADR));

            i = 20;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK20_ADR));

            i = 21;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK21_ADR));

            i = 22;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK22_ADR));

            i = 23;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK23_ADR));

            i = 24;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK24_ADR));

            i = 25;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK25_ADR));

            i = 26;
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK26_ADR));

            i = 27;
            // This is the last bank filled, at index 27. Adding a bank means adding another step
            // with i set to 28, which also requires BankNum and BankDescription to grow to cover
            // that index.
            banks[i] = new ChipRegisterBank(crd.BankDescription[i], typeof(RegisterData.CHIPC733_BANK27_ADR));
        }
    }
}
