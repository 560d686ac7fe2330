/*
 * Reads each register of ChipData that holds data back from the device and lists, in a grid, those
 * whose device value differs from the stored one. ChipData itself is not updated. A failed read
 * ends the scan with a message, and the rows found before it stay in the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace mixerchip0004adv.RegisterData
{
    /// <summary>
    /// Reads every register (1..8 bytes) from the device and lists those that differ from ChipData.
    /// </summary>
    public class FormChipRegisterCompare : FormBaseChip
    {
        private DataGridView dataGridCompare = FormChipRegisterLoading.NewRegisterGrid("Name", "Bank", "Address", "Data", "Device");
        private Label labelState = new Label();

        public FormChipRegisterCompare()
        {
            Text = "Data Compare";
            ClientSize = new Size(600, 420);
            labelState.Dock = DockStyle.Bottom;
            Controls.AddRange(new Control[] { dataGridCompare, labelState });
            FormChipRegisterLoading.AddCloseButton(this);
        }

        public void UpdateChipState()
        {
            ChipRegisterData none = null; // read without storing into ChipData
            ulong value = 0;

            dataGridCompare.Rows.Clear();
            for (int b = 0; b < ChipData.banks.Length; b++)
            {
                foreach (ChipRegister reg in ChipData.banks[b].registers)
                {
                    // Registers with no data (larger than 8 bytes) cannot be read into a ulong, so
                    // they are skipped.
                    if (reg.RegisterData == null) continue;
                    if (false == ChipCtrl.ReadRegister(ref none, reg.RegisterAddress, reg.RegisterSize, ref value))
                    {
                        labelState.Text = string.Format("Read {0} (bank {1}) failed.", reg.RegisterName, b);
                        return;
                    }
                    // The stored data is a byte, ushort, uint or ulong depending on register size,
                    // so it is widened to ulong before comparing. For example, a byte 0x1F equals
                    // a read value of 31.
                    if (value != Convert.ToUInt64(reg.RegisterData))
                    {
                        dataGridCompare.Rows.Add(reg.RegisterName, b, string.Format("0x{0:X4}", reg.RegisterAddress),
                            FormChipRegisterLoading.DataText(reg.RegisterSize, reg.RegisterData), FormChipRegisterLoading.DataText(reg.RegisterSize, value));
                    }
                }
            }
            // Each row is one differing register, so the row count is the number of differences.
            labelState.Text = string.Format("{0} registers differ from the device.", dataGridCompare.Rows.Count);
        }
    }
}
