/*
 * Drives FormChipRegisterControl and its companion dialogs the way the user would, by setting
 * private controls through Get and invoking private handlers through Call. Every read and write
 * goes through a ChipControl whose Connector is the StandIn's open Ethernet link, so the
 * assertions inspect the StandIn device's Registers and I2C tables directly. Register files are
 * tested in both directions: SaveFile output is parsed by OpenFileToArray and written back by
 * FormChipRegisterLoading, and hand-made malformed files must be rejected. Calls that raise a
 * warning are wrapped in Answer(DialogResult.OK) so the message box closes and the test does not
 * block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using jrdconnector;
using jrMixerChipDrv;
using mixerchip0004adv.RegisterData;
using Xunit;
using static MXControlSuite.Tests.TestHelpers;

namespace MXControlSuite.Tests
{
    /// <summary>
    /// The chip register tool: FormChipRegisterControl's own handlers with the chip driver against the stand-in,
    /// its loading / compare / port dialogs, and the register file format.
    /// </summary>
    public class RegisterToolTests
    {
        /// <summary>
        /// Assigns ChipCtrl and its Connector before choosing the chip, because the chip selection
        /// is what fills form.ChipData and the grid. Index 0 gives C732RegisterData and index 1
        /// gives C733RegisterData, as the tests below check.
        /// </summary>
        private static FormChipRegisterControl NewTool(StandIn standIn, int chip)
        {
            FormChipRegisterControl form = new FormChipRegisterControl();
            form.ChipCtrl = new ChipControl();
            form.ChipCtrl.Connector = standIn.Connector;
            Get<ComboBox>(form, "comboBoxChipSelect").SelectedIndex = chip;
            return form;
        }

        /// <summary>
        /// Leaves out the grid's new-row placeholder, so the row count equals the number of
        /// registers listed.
        /// </summary>
        private static DataGridViewRow[] Rows(object form, string grid)
        {
            return Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();
        }

        /// <summary>
        /// GetTempFileName creates an empty file, and WriteAllLines overwrites it; each caller
        /// deletes the file once it has been parsed.
        /// </summary>
        private static string TempFile(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        [Fact]
        public void ChooseChipBankAndAllBanks()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormChipRegisterControl form = NewTool(standIn, 0))
            {
                Assert.IsType<C732RegisterData>(form.ChipData);
                // The bank index is the high byte of every register address; for example, an
                // address of 0x0A05 belongs to bank 10.
                for (int b = 0; b < form.ChipData.banks.Length; b++)
                {
                    foreach (ChipRegister reg in form.ChipData.banks[b].registers)
                    {
                        Assert.Equal(b, reg.RegisterAddress >> 8);
                        // Register sizes are in bytes, from 1 to 8, so every value fits in the
                        // UInt64 that the tests convert to.
                        Assert.InRange(reg.RegisterSize, 1, 8);
                    }
                }
                // Bank 0 of the first chip is selected by default and lists 71 registers.
                Assert.Equal(71, Rows(form, "dataGrid_RegisterData").Length);
                // Choosing bank 10 replaces the grid contents: its 80 rows start with OSYCTCH4.
                Get<ComboBox>(form, "comboBoxChipBank").SelectedIndex = 10;
                Assert.Equal("OSYCTCH4", Rows(form, "dataGrid_RegisterData")[0].Cells[0].Value);
                Assert.Equal(80, Rows(form, "dataGrid_RegisterData").Length);

                Get<ComboBox>(form, "comboBoxChipSelect").SelectedIndex = 1;
                Assert.IsType<C733RegisterData>(form.ChipData);
                Get<CheckBox>(form, "checkBoxAllBank").Checked = true;
                // With checkBoxAllBank checked, picking bank 3 still lists every register of every
                // bank, so the bank choice no longer narrows the grid.
                Get<ComboBox>(form, "comboBoxChipBank").SelectedIndex = 3;
                Assert.Equal(form.ChipData.banks.Sum(b => b.registers.Length), Rows(form, "dataGrid_RegisterData").Length);
            }
        }

        [Fact]
        public void RefreshReadsAllBanks()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormChipRegisterControl form = NewTool(standIn, 1))
            {
                // Bank 27 is never shown in the grid, so seeing its value after refresh proves
                // that refresh reads all banks and not just the visible one.
                ChipRegister reg = form.ChipData.banks[27].registers.Last();
                // Only the register's last byte is set. Reading it back as 0x42 shows that bytes
                // are assembled most significant first: for a 2-byte register the value becomes
                // 0x0042.
                standIn.Device.Registers[reg.RegisterAddress + reg.RegisterSize - 1] = 0x42;
                standIn.Device.Registers[1] = 0x5A;
                Call(form, "buttonChipRefresh_Click");
                Assert.Equal(0x42UL, Convert.ToUInt64(reg.RegisterData));
                // For this chip, row 1 of bank 0 is the register at address 1, and column 4 shows
                // its data as uppercase hex with a 0x prefix.
                Assert.Equal("0x5A", Rows(form, "dataGrid_RegisterData")[1].Cells[4].Value);
            }
        }

        [Fact]
        public void RowHeaderReadsOneRegisterAndCellEditWritesIt()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormChipRegisterControl form = NewTool(standIn, 1))
            {
                // The rows are captured once; the handlers below update these same row objects in
                // place.
                DataGridViewRow[] rows = Rows(form, "dataGrid_RegisterData");
                // Row 8 is a 4-byte register at address 8, so these four bytes read back as
                // 0x12345678.
                new byte[] { 0x12, 0x34, 0x56, 0x78 }.CopyTo(standIn.Device.Registers, 8);
                standIn.Device.Registers[1] = 0x66;
                foreach (int row in new int[] { 1, 8 })
                {
                    // A row-header click with row index r reads only that row's register from the
                    // device.
                    Call(form, "dataGrid_RegisterData_RowHeaderMouseClick", null,
                        new DataGridViewCellMouseEventArgs(-1, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                }
                Assert.Equal("0x66", rows[1].Cells[4].Value);
                Assert.Equal("0x12345678", rows[8].Cells[4].Value);

                rows[1].Cells[4].Value = "0x5A";
                // Writing a cell value takes effect only when CellEndEdit runs. The bytes land
                // most significant first: 0xCAFEBABE becomes CA FE BA BE at addresses 8 to 11.
                rows[8].Cells[4].Value = "0xCAFEBABE";
                Call(form, "dataGrid_RegisterData_CellEndEdit", null, new DataGridViewCellEventArgs(4, 1));
                Call(form, "dataGrid_RegisterData_CellEndEdit", null, new DataGridViewCellEventArgs(4, 8));
                Assert.Equal(0x5A, standIn.Device.Registers[1]);
                Assert.Equal(new byte[] { 0xCA, 0xFE, 0xBA, 0xBE }, standIn.Device.Registers.Skip(8).Take(4).ToArray());

                // not hex, or wider than the register: a warning, nothing written
                using (Answer(DialogResult.OK))
                {
                    // 0xZZ is not hex, and 0x123 has three hex digits, which is too wide for the
                    // 1-byte register in row 1.
                    foreach (string bad in new string[] { "0xZZ", "0x123" })
                    {
                        rows[1].Cells[4].Value = bad;
                        Call(form, "dataGrid_RegisterData_CellEndEdit", null, new DataGridViewCellEventArgs(4, 1));
                    }
                }
                // Both rejected edits leave the earlier value 0x5A in place on the device.
                Assert.Equal(0x5A, standIn.Device.Registers[1]);
            }
        }

        [Fact]
        public void SavedFileLoadsBackAndIsWrittenToTheDevice()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormChipRegisterControl form = NewTool(standIn, 0))
            using (FormChipRegisterLoading loading = new FormChipRegisterLoading())
            {
                // Bank 10's register 79 is the last of its 80 registers, so together these two
                // cover the first bank and the last row of the last bank tested above.
                ChipRegister rtct = form.ChipData.banks[0].registers[8];
                ChipRegister last = form.ChipData.banks[10].registers[79];
                // RegisterData holds values of differing widths (a uint here, a byte below), which
                // is why comparisons go through Convert.ToUInt64.
                rtct.RegisterData = 0x11223344U;
                last.RegisterData = (byte)0x9C;
                string path = Path.GetTempFileName();
                form.ChipData.SaveFile(path);

                ChipRegisterData chip = new C732RegisterData();
                ChipRegister[] list = null;
                // The file is parsed by a fresh C732RegisterData, not by the form's, so the check
                // covers what SaveFile wrote rather than shared state.
                Assert.True(chip.OpenFileToArray(path, ref list));
                File.Delete(path);
                // SaveFile writes every register of every bank, so the parsed list has one entry
                // per register.
                Assert.Equal(form.ChipData.banks.Sum(b => b.registers.Length), list.Length);
                loading.ChipCtrl = form.ChipCtrl;
                loading.ChipData = chip;
                loading.SetRegisterList(list);
                Assert.True(loading.WriteRegisterList());
                // The 4-byte value reaches the device most significant byte first, starting at the
                // register's address.
                Assert.Equal(new byte[] { 0x11, 0x22, 0x33, 0x44 }, standIn.Device.Registers.Skip(rtct.RegisterAddress).Take(4).ToArray());
                Assert.Equal(0x9C, standIn.Device.Registers[last.RegisterAddress]);
                // After loading and writing, the parsing chip object's own register also holds the
                // saved value.
                Assert.Equal(0x11223344UL, Convert.ToUInt64(chip.banks[0].registers[8].RegisterData));

                // With the connection closed, WriteRegisterList reports failure by returning
                // false.
                standIn.Connector.ConnectorClose();
                Assert.False(loading.WriteRegisterList());
            }
        }

        [Fact]
        public void RegisterFileErrors()
        {
            ChipRegisterData chip = new C733RegisterData();
            ChipRegister[] list = null;
            // A register file starts with the chip name, followed by one "BANKn NAME 0xDATA" line
            // per register.
            string[][] files = new string[][] {
                new string[] { "C732", "BANK0 MCT1 0x01" },             // another chip's file
                new string[] { "C733", "BANK0 NOSUCHREG 0x01" },       // unknown register name
                new string[] { "C733", "BANK1 MCT1 0x01" },            // a register of another bank
                new string[] { "C733", "BANK0 MCT1 0xZZ" },            // data not hex
                new string[] { "C733", "BANK0 MCT1 0x123" },           // data wider than the register
                new string[] { "C733", "BANK28 MCT1 0x01" },           // no such bank
                new string[] { "C733", "BANK0 MCT1" },                 // no data
            };
            foreach (string[] lines in files)
            {
                string path = TempFile(lines);
                // Each malformed file must make OpenFileToArray return false; the second line is
                // passed as the assertion message so a failure shows which case broke.
                Assert.False(chip.OpenFileToArray(path, ref list), lines[1]);
                File.Delete(path);
            }
            // Blank lines and lines starting with // are skipped, and fields may be separated by
            // tabs.
            string good = TempFile("C733", "", "// description", "BANK0\tRTCT\t0xCAFEBABE");
            Assert.True(chip.OpenFileToArray(good, ref list));
            File.Delete(good);
            // The list holds only the registers named in the file, here just one.
            Assert.Equal(0xCAFEBABEU, Assert.Single(list).RegisterData);
        }

        [Fact]
        public void CompareListsRegistersThatDiffer()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormChipRegisterControl form = NewTool(standIn, 1))
            using (FormChipRegisterCompare compare = new FormChipRegisterCompare())
            {
                ChipRegister reg = form.ChipData.banks[5].registers[2];
                // Only the device byte changes; the freshly built ChipData still holds 0 for this
                // register.
                standIn.Device.Registers[reg.RegisterAddress] = 0x80;
                compare.ChipData = form.ChipData;
                compare.ChipCtrl = form.ChipCtrl;
                // UpdateChipState reads the device and lists only the registers whose device value
                // differs from ChipData, which gives exactly one row here.
                compare.UpdateChipState();
                DataGridViewRow row = Assert.Single(Rows(compare, "dataGridCompare"));
                Assert.Equal(reg.RegisterName, row.Cells[0].Value);
                // The comparison leaves ChipData's value at 0; it does not copy the device value
                // into ChipData.
                Assert.Equal(0UL, Convert.ToUInt64(reg.RegisterData));
            }
        }

        [Fact]
        public void I2CReadWriteAndEmptyField()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormChipRegisterControl form = NewTool(standIn, 1))
            {
                TextBox dev = Get<TextBox>(form, "textBoxI2CDev"), reg = Get<TextBox>(form, "textBoxI2CReg"), data = Get<TextBox>(form, "textBoxI2CData");
                // The I2C fields take hex without a prefix: device 0x40 and register 0x10 write to
                // the device's I2C entry 0x4010.
                dev.Text = "40";
                reg.Text = "10";
                data.Text = "77";
                Call(form, "buttonI2CWrite_Click");
                Assert.Equal(0x77, standIn.Device.I2C[0x4010]);
                // The data field is cleared first, so the 77 seen afterwards must come from the
                // read.
                data.Text = "";
                Call(form, "buttonI2CRead_Click");
                Assert.Equal("77", data.Text);

                // not hex, or more than a byte: a warning, no crash, nothing written
                using (Answer(DialogResult.OK))
                {
                    // "1G" is not hex, and "1FF" is more than one byte; each causes a warning that
                    // the Answer timer closes.
                    reg.Text = "1G";
                    Call(form, "buttonI2CRead_Click");
                    reg.Text = "10";
                    data.Text = "1FF";
                    Call(form, "buttonI2CWrite_Click");
                }
                Assert.Equal(0x77, standIn.Device.I2C[0x4010]);

                // With the register field empty, the write and the read still run. No second I2C
                // entry appears, and the data field ends as 55.
                reg.Text = "";
                data.Text = "55";
                Call(form, "buttonI2CWrite_Click");
                Call(form, "buttonI2CRead_Click");
                Assert.Equal("55", data.Text);
                Assert.Single(standIn.Device.I2C);
            }
        }

        [Fact]
        public void DebugOnOffAndCommandHeader()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormChipRegisterControl form = NewTool(standIn, 1))
            {
                CheckBox header = Get<CheckBox>(form, "checkBoxCommandHeader");
                header.Checked = true;
                // Checking the box sets ChipCtrl.HeaderCommand immediately.
                Assert.True(form.ChipCtrl.HeaderCommand);
                Call(form, "buttonDebugOn_Click");
                // DebugMode becomes 1 and then 0 whether the command header is on or off.
                Assert.Equal(1, standIn.Device.DebugMode);
                header.Checked = false;
                Call(form, "buttonDebugOff_Click");
                Assert.Equal(0, standIn.Device.DebugMode);

                // The Shown handler copies HeaderCommand back into the checkbox, so the setting
                // flows in both directions.
                form.ChipCtrl.HeaderCommand = true;
                Call(form, "FormChipRegisterControl_Shown");
                Assert.True(header.Checked);
            }
        }

        [Fact]
        public void PortSettingsReconnectAndAreSaved()
        {
            using (StandIn standIn = new StandIn("MX5004M"))
            using (FormSerialPort frm = new FormSerialPort())
            {
                Connector connector = standIn.Connector;
                // The working port is saved before the connector is closed and set to the wrong
                // port 1, so only the port typed into the dialog can reconnect.
                int port = connector.IPPortNumber;
                // The settings are saved to a temporary file that the test deletes.
                connector.ConnectorDataPath = Path.GetTempFileName();
                connector.ConnectorClose();
                connector.IPPortNumber = 1;
                frm.ConnectorCtrl = connector;
                // RefreshFromData fills the dialog from the connector: ConnectorSel 1 is shown as
                // Ethernet.
                frm.RefreshFromData();
                Assert.Equal("127.0.0.1", Get<TextBox>(frm, "textBoxIP").Text);
                Assert.Equal("Ethernet", Get<ComboBox>(frm, "comboBoxLink").Text);

                Get<TextBox>(frm, "textBoxIPPort").Text = port.ToString();
                Call(frm, "buttonConnect_Click");
                Assert.True(connector.ConnectorIsOpen());
                // Connecting saves the settings, and the saved file contains an
                // IPPortNumber=<port> line.
                Assert.Contains("IPPortNumber=" + port, File.ReadAllText(connector.ConnectorDataPath));
                File.Delete(connector.ConnectorDataPath);
            }
        }
    }
}
