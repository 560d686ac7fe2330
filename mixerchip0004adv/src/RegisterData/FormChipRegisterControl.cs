/*
 * Shows the selected chip's register map in a grid and moves values between that grid, the
 * in-memory register set ChipData and the device through ChipCtrl, both inherited from
 * FormBaseChip. Picking a chip replaces ChipData and refills the bank list, and picking a bank
 * rebuilds the grid. The grid text is also the input for writes and single-register reads: the
 * bank, address and size cells are parsed back into a 16-bit address whose high byte is the bank
 * and low byte is the start address. Every device command is wrapped in GUICommandStart, which can
 * cancel it, and GUICommandEnd, which receives the result.
 */
using System;
using System.Windows.Forms;
using jrdconnector;
using jrdresxLib;

namespace mixerchip0004adv.RegisterData
{
    public partial class FormChipRegisterControl : FormBaseChip
    {
        public FormChipRegisterControl()
        {
            InitializeComponent();

            // The designer already added these two items; they are cleared and added again so the
            // list has a known order, because UpdateArrayChipList maps index 0 and 1 to the two
            // register classes.
            comboBoxChipSelect.Items.Clear();
            comboBoxChipSelect.Items.Add("C732");
            comboBoxChipSelect.Items.Add("C733");
            // After Clear the index is -1, so setting 0 raises SelectedIndexChanged, which creates
            // ChipData and fills the bank list before the form is first shown.
            comboBoxChipSelect.SelectedIndex = 0;
        }

        /// <summary>
        /// Index 0 builds C732RegisterData and 1 builds C733RegisterData; any other index keeps the
        /// current ChipData, but the bank list is still rebuilt from it.
        /// </summary>
        public void UpdateArrayChipList(byte index)
        {
            switch (index)
            {
                case 0: { ChipData = new C732RegisterData(); } break;
                case 1: { ChipData = new C733RegisterData(); } break;
                default: break;
            }
            UpdateBankSelectFromChipData();
        }

        /// <summary>
        /// Needs ChipData to hold at least one bank, since setting SelectedIndex to 0 on an empty
        /// list throws ArgumentOutOfRangeException.
        /// </summary>
        public void UpdateBankSelectFromChipData()
        {
            comboBoxChipBank.Items.Clear();

            for (int i = 0; i < ChipData.banks.Length; i++)
            {
                // Items are the decimal bank numbers "0", "1", …, so a combo index equals its bank
                // number.
                comboBoxChipBank.Items.Add(string.Format("{0}", i));
            }
            comboBoxChipBank.SelectedIndex = 0;
        }

        /// <summary>
        /// The item array is reused for every row, which works because Rows.Add copies the values
        /// into new cells. The All Bank box has no change handler; it takes effect on the next
        /// rebuild from a bank change or Refresh.
        /// </summary>
        public void UpdateGridFromChipData()
        {
            byte index_bank = (byte)comboBoxChipBank.SelectedIndex;
            string[] item = new string[6];

            dataGrid_RegisterData.Rows.Clear();
            if (false == checkBoxAllBank.Checked)
            {
                for (int j = 0; j < ChipData.banks[index_bank].registers.Length; j++)
                {
                    item[0] = ChipData.banks[index_bank].registers[j].RegisterName;
                    item[1] = string.Format("{0}", index_bank);
                    if (ChipData.banks[index_bank].registers[j].RegisterSize > 1)
                    {
                        // Multi-byte registers show the end address first, then the start, cut to
                        // the low 8 bits: address 0x10 with size 4 gives "0x13 - 0x10". The edit
                        // and row-click handlers read the start back from character 9, so this
                        // layout must stay as it is.
                        item[2] = string.Format("0x{1:X2} - 0x{0:X2}", (byte)ChipData.banks[index_bank].registers[j].RegisterAddress,
                            (byte)(((ChipData.banks[index_bank].registers[j].RegisterAddress) +
                            (ChipData.banks[index_bank].registers[j].RegisterSize)) - 1));
                    }
                    else
                    {
                        item[2] = string.Format("0x{0:X2}", (byte)ChipData.banks[index_bank].registers[j].RegisterAddress);
                    }
                    // Size is written in hex, and the handlers parse it back with base 16.
                    item[3] = string.Format("0x{0:X2}", ChipData.banks[index_bank].registers[j].RegisterSize);
                    // Builds a format with two hex digits per byte of the register, so size 2
                    // gives "0x{0:X4}" and data 0x1A shows as "0x001A".
                    item[4] = "0x{0:X" + string.Format("{0}", (ChipData.banks[index_bank].registers[j].RegisterSize) * 2) + "}";
                    item[4] = string.Format(item[4], ChipData.banks[index_bank].registers[j].RegisterData);
                    item[5] = ChipData.banks[index_bank].registers[j].RegisterDesciption;
                    dataGrid_RegisterData.Rows.Add(item);
                }
            }
            else
            {
                // All Bank mode lists every bank in order, with the same row format as the
                // single-bank branch.
                for (int k = 0; k < ChipData.banks.Length; k++)
                {
                    for (int j = 0; j < ChipData.banks[k].registers.Length; j++)
                    {
                        item[0] = ChipData.banks[k].registers[j].RegisterName;
                        item[1] = string.Format("{0}", k);
                        if (ChipData.banks[k].registers[j].RegisterSize > 1)
                        {
                            item[2] = string.Format("0x{1:X2} - 0x{0:X2}", (byte)ChipData.banks[k].registers[j].RegisterAddress,
                                (byte)(((ChipData.banks[k].registers[j].RegisterAddress) +
                                (ChipData.banks[k].registers[j].RegisterSize)) - 1));
                        }
                        else
                        {
                            item[2] = string.Format("0x{0:X2}", (byte)ChipData.banks[k].registers[j].RegisterAddress);
                        }
                        item[3] = string.Format("0x{0:X2}", ChipData.banks[k].registers[j].RegisterSize);
                        item[4] = "0x{0:X" + string.Format("{0}", (ChipData.banks[k].registers[j].RegisterSize) * 2) + "}";
                        item[4] = string.Format(item[4], ChipData.banks[k].registers[j].RegisterData);
                        item[5] = ChipData.banks[k].registers[j].RegisterDesciption;
                        dataGrid_RegisterData.Rows.Add(item);
                    }
                }
            }
        }

        public void UpdateBankDataFromChipData()
        {
        }

        /// <summary>
        /// Reads the banks one at a time into ChipData and stops at the first failed bank. The grid
        /// is rebuilt even after a failure, so earlier banks show new values and later ones keep
        /// the old ones.
        /// </summary>
        private void buttonChipRefresh_Click(object sender, EventArgs e)
        {
            bool result = true;

            if (false == GUICommandStart())
                return;

            for (int i = 0; i < ChipData.banks.Length; i++)
            {
                result = ChipCtrl.ReadRegistersChipBank(ref ChipData, (byte)i);
                if (false == result)
                {
                    MessageBox.Show(string.Format("Read Bank:{0} failed.", i), "Waring", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                }
            }
            GUICommandEnd(result);
            UpdateGridFromChipData();
        }

        private void comboBoxChipSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateArrayChipList((byte)comboBoxChipSelect.SelectedIndex);
        }

        /// <summary>
        /// Writes one edited Data cell to the device. A rejected value leaves the bad text in the
        /// cell and sends nothing.
        /// </summary>
        private void dataGrid_RegisterData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ushort ChipRegAddr = 0;
            ulong ChipRegData = 0;
            byte ChipRegSize = 1;

            if (dataGrid_RegisterData.Rows[e.RowIndex].IsNewRow) return;

            string strRegSize = (string)dataGrid_RegisterData.Rows[e.RowIndex].Cells[3].Value;
            string strRegAddr = (string)dataGrid_RegisterData.Rows[e.RowIndex].Cells[2].Value;
            // Uses "as" so a cell that is not a string becomes null; the check below then reports
            // it as bad data.
            string strRegData = dataGrid_RegisterData.Rows[e.RowIndex].Cells[4].Value as string;
            string strRegBank = (string)dataGrid_RegisterData.Rows[e.RowIndex].Cells[1].Value;

            ChipRegSize = Convert.ToByte(strRegSize, 16);
            // Bank is decimal and address hex: bank "1" with address "0x13 - 0x10" gives (1 << 8)
            // + 0x10 = 0x110.
            if (1 == ChipRegSize)
                ChipRegAddr = (ushort)((Convert.ToByte(strRegBank, 10) << 8) + (Convert.ToByte(strRegAddr.Substring(2, 2), 16) & 0xff));
            else
                ChipRegAddr = (ushort)((Convert.ToByte(strRegBank, 10) << 8) + (Convert.ToByte(strRegAddr.Substring(9, 2), 16) & 0xff));
            try
            {
                // Convert.ToUInt64 with base 16 accepts the "0x" prefix that the grid writes, so
                // the shown text can be sent back unchanged.
                ChipRegData = Convert.ToUInt64(strRegData, 16);
            }
            catch (Exception)
            {
                strRegData = null;
            }
            // Rejects a value wider than the register: with size 1, 0x1FF >> 8 is 1, so it fails.
            // Size 8 skips the test because C# masks a 64-bit shift count to 6 bits, so x >> 64
            // would equal x.
            if (strRegData == null || (ChipRegSize < 8 && (ChipRegData >> (8 * ChipRegSize)) != 0))
            {
                MessageBox.Show("The data is not correct.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            bool result = true;

            if (false == GUICommandStart()) return;
            result = ChipCtrl.WriteRegister(ref ChipData, ChipRegAddr, ChipRegSize, ChipRegData);
            GUICommandEnd(result);
        }

        private void comboBoxChipBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateGridFromChipData();
        }

        private void buttonPort_Click(object sender, EventArgs e)
        {
            // The port dialog is given the connector ChipCtrl uses, so port settings made there
            // apply to later register commands.
            FormSerialPort frm = new FormSerialPort();
            frm.ConnectorCtrl = this.ChipCtrl.Connector;
            frm.RefreshFromData();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void checkBoxCommandHeader_CheckedChanged(object sender, EventArgs e)
        {
            this.ChipCtrl.HeaderCommand = checkBoxCommandHeader.Checked;
        }

        /// <summary>
        /// Copies the flag from ChipCtrl into the box. This raises CheckedChanged, which writes the
        /// same value back.
        /// </summary>
        private void FormChipRegisterControl_Shown(object sender, EventArgs e)
        {
            this.checkBoxCommandHeader.Checked = this.ChipCtrl.HeaderCommand;
        }

        private void buttonChipSaveFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            FileToolConverter odTool = new FileToolConverter();

            saveFileDialog.InitialDirectory = odTool.ProcessAppPath("$App");
            saveFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The file layout is decided by ChipData.SaveFile; nothing is read from the device
                // first, so the file holds the values last read or written.
                ChipData.SaveFile(saveFileDialog.FileName);
            }
            return;
        }

        private void buttonChipLoadFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            FormChipRegisterLoading frmLoading = new FormChipRegisterLoading();
            bool result;
            FileToolConverter otool = new FileToolConverter();
            ChipRegister[] LoadArray = new ChipRegister[] { };

            openFileDialog.InitialDirectory = otool.ProcessAppPath("$App");
            openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 0;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // OpenFileToArray fills LoadArray. The registers go to FormChipRegisterLoading
                // with the same ChipCtrl and ChipData, and that form decides what to apply.
                result = ChipData.OpenFileToArray(openFileDialog.FileName, ref LoadArray);
                if (result)
                {
                    frmLoading.ChipCtrl = ChipCtrl;
                    frmLoading.ChipData = ChipData;
                    frmLoading.SetRegisterList(LoadArray);
                    frmLoading.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Open File Failed");
                }
            }
            // Both dialogs are disposed here, whether the file was cancelled, loaded or failed.
            frmLoading.Dispose();
            openFileDialog.Dispose();
            return;
        }

        private void buttonI2CRead_Click(object sender, EventArgs e)
        {
            bool result;
            byte dev, reg;
            byte data = 0;

            try
            {
                // An empty box ends the handler with no message; text that is not hex, or more
                // than 0xFF, throws and is caught below.
                if (textBoxI2CDev.Text.Length < 1) return;
                dev = Convert.ToByte(textBoxI2CDev.Text, 16);
                if (textBoxI2CReg.Text.Length < 1) return;
                reg = Convert.ToByte(textBoxI2CReg.Text, 16);
            }
            catch (Exception)
            {
                MessageBox.Show("The value is not correct.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (false == GUICommandStart()) return;
            result = ChipCtrl.ReadI2CRegister(dev, reg, ref data);
            if (false == result)
            {
                MessageBox.Show("The command is fail.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Shows the byte read as two hex digits without a prefix, the same form the Write
                // handler parses. Refresh repaints the box at once.
                textBoxI2CData.Text = string.Format("{0:X2}", data);
                textBoxI2CData.Refresh();
            }
            GUICommandEnd(result);
        }

        private void buttonI2CWrite_Click(object sender, EventArgs e)
        {
            bool result;
            byte dev, reg;
            byte data = 0;

            try
            {
                // Needs all three boxes filled: device, register and data, each one hex byte.
                if (textBoxI2CDev.Text.Length < 1) return;
                dev = Convert.ToByte(textBoxI2CDev.Text, 16);
                if (textBoxI2CReg.Text.Length < 1) return;
                reg = Convert.ToByte(textBoxI2CReg.Text, 16);
                if (textBoxI2CData.Text.Length < 1) return;
                data = Convert.ToByte(textBoxI2CData.Text, 16);
            }
            catch (Exception)
            {
                MessageBox.Show("The value is not correct.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (false == GUICommandStart()) return;
            result = ChipCtrl.WriteI2CRegister(dev, reg, data);
            if (false == result)
            {
                MessageBox.Show("The command is fail.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            GUICommandEnd(result);
        }

        private void buttonDebugOn_Click(object sender, EventArgs e)
        {
            if (false == GUICommandStart()) return;
            // Debug on and off send the same command with 1 and 0.
            bool result = ChipCtrl.SetDeviceDebugMode(1);
            if (false == result)
            {
                MessageBox.Show("The command is fail.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            GUICommandEnd(result);
        }

        private void buttonDebugOff_Click(object sender, EventArgs e)
        {
            if (false == GUICommandStart()) return;
            bool result = ChipCtrl.SetDeviceDebugMode(0);
            if (false == result)
            {
                MessageBox.Show("The command is fail.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            GUICommandEnd(result);
        }

        /// <summary>
        /// Reads one register from the device for the clicked row, using the same address parsing
        /// as CellEndEdit. Only the Data cell is replaced; setting a cell Value from code does not
        /// raise CellEndEdit, so the value is not written back.
        /// </summary>
        private void dataGrid_RegisterData_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ushort ChipRegAddr = 0;
            ulong ChipRegData = 0;
            byte ChipRegSize = 1;

            if (dataGrid_RegisterData.Rows[e.RowIndex].IsNewRow) return;

            string strRegSize = (string)dataGrid_RegisterData.Rows[e.RowIndex].Cells[3].Value;
            string strRegAddr = (string)dataGrid_RegisterData.Rows[e.RowIndex].Cells[2].Value;
            string strRegData = (string)dataGrid_RegisterData.Rows[e.RowIndex].Cells[4].Value;
            string strRegBank = (string)dataGrid_RegisterData.Rows[e.RowIndex].Cells[1].Value;

            ChipRegSize = Convert.ToByte(strRegSize, 16);
            if (1 == ChipRegSize)
                ChipRegAddr = (ushort)((Convert.ToByte(strRegBank, 10) << 8) + (Convert.ToByte(strRegAddr.Substring(2, 2), 16) & 0xff));
            else
                ChipRegAddr = (ushort)((Convert.ToByte(strRegBank, 10) << 8) + (Convert.ToByte(strRegAddr.Substring(9, 2), 16) & 0xff));
            bool result = true;

            if (false == GUICommandStart()) return;
            result = ChipCtrl.ReadRegister(ref ChipData, ChipRegAddr, ChipRegSize, ref ChipRegData);
            if (false == result)
            {
                MessageBox.Show("The command is fail.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Formats the result with two hex digits per byte, the same as
                // UpdateGridFromChipData, so the cell can be edited and parsed again.
                strRegData = "0x{0:X" + string.Format("{0}", (ChipRegSize) * 2) + "}";
                dataGrid_RegisterData.Rows[e.RowIndex].Cells[4].Value = string.Format(strRegData, ChipRegData);
            }
            GUICommandEnd(result);
        }

        private void buttonCompareData_Click(object sender, EventArgs e)
        {
            // The compare form works on the same ChipData and ChipCtrl, so changes it makes show
            // up in this form.
            FormChipRegisterCompare frm = new FormChipRegisterCompare();
            frm.ChipData = ChipData;
            frm.ChipCtrl = ChipCtrl;
            frm.UpdateChipState();
            frm.ShowDialog();
        }
    }
}
