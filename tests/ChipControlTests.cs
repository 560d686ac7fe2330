using jrMixerChipDrv;
using mixerchip0004adv.RegisterData;
using Xunit;

namespace MXControlSuite.Tests
{
    public class ChipControlTests
    {
        [Fact]
        public void RegisterWriteThenReadAndBankRead()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            {
                ChipControl chip = new ChipControl();
                chip.Connector = standIn.Connector;
                ChipRegisterData data = new C733RegisterData();
                ulong value = 0;
                // A two-byte write of 0xBEEF at 0x0102, followed by a two-byte read of the same
                // address, must give back 0xBEEF.
                Assert.True(chip.WriteRegister(ref data, 0x0102, 2, 0xBEEF));
                Assert.True(chip.ReadRegister(ref data, 0x0102, 2, ref value));
                Assert.Equal(0xBEEFUL, value);

                ChipRegister reg = data.banks[1].registers[3];
                // The byte is placed straight into the device's memory at the register's address.
                // After the bank read it is expected as the top byte of RegisterData, so the value
                // is shifted right by 8 × (RegisterSize − 1), for example by 8 for a two-byte
                // register.
                standIn.Device.Registers[reg.RegisterAddress] = 0x5A;
                Assert.True(chip.ReadRegistersChipBank(ref data, 1));
                Assert.Equal(0x5AUL, System.Convert.ToUInt64(reg.RegisterData) >> (8 * (reg.RegisterSize - 1)));
            }
        }

        [Fact]
        public void I2CVersionAndHeaderFraming()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            {
                ChipControl chip = new ChipControl();
                chip.Connector = standIn.Connector;
                byte data = 0;
                chip.HeaderCommand = true;
                Assert.True(chip.WriteI2CRegister(0x40, 0x10, 0x77));
                Assert.True(chip.ReadI2CRegister(0x40, 0x10, ref data));
                Assert.Equal(0x77, data);
                string version = "";
                Assert.True(chip.GetDeviceFirmwareVersion(ref version));
                Assert.Equal(standIn.Device.FirmwareVersion, version);
            }
        }

        [Fact]
        public void RefusedAndUnansweredCommandsGiveFalse()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            {
                ChipControl chip = new ChipControl();
                chip.Connector = standIn.Connector;
                standIn.Device.RefuseCount = 1;
                Assert.False(chip.SetDeviceDebugMode(1));
                Assert.True(chip.SetDeviceDebugMode(1));
                Assert.Equal(1, standIn.Device.DebugMode);

                standIn.Connector.SetPortReadTimeout(300);
                byte[] note = new byte[4];
                // Nothing sends a notification, so CommandReceive waits the 300 ms timeout and is
                // expected to give false.
                Assert.False(chip.CommandReceive(ref note, 4));
                standIn.Connector.ConnectorClose();
                Assert.False(chip.SetDeviceDebugMode(0));
            }
        }
    }
}
