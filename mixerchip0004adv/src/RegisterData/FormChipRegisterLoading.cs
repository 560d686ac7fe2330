/*
 * Lists registers in a grid and, once the form is on screen, writes them to the device in list
 * order through ChipCtrl. Each row is marked OK or Failed as it is written, and the progress bar
 * advances. The static helpers build the read-only grids, the Close button and the hex data text
 * that the compare form also uses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace mixerchip0004adv.RegisterData
{
    /// <summary>
    /// Writes a loaded list of registers (ChipRegisterData.OpenFileToArray) to the device when shown, row by row,
    /// and stops at the first write that fails.
    /// </summary>
    public class FormChipRegisterLoading : FormBaseChip
    {
        /// <summary>
        /// With the empty default, a form shown before SetRegisterList writes nothing and reports 0
        /// registers written.
        /// </summary>
        private ChipRegister[] RegisterList = new ChipRegister[] { };
        private DataGridView dataGridList = NewRegisterGrid("Name", "Bank", "Data", "State");
        private ProgressBar progressBar = new ProgressBar();
        private Label labelState = new Label();

        public FormChipRegisterLoading()
        {
            Text = "Register Loading";
            ClientSize = new Size(520, 420);
            progressBar.Dock = DockStyle.Bottom;
            labelState.Dock = DockStyle.Bottom;
            Controls.AddRange(new Control[] { dataGridList, progressBar, labelState });
            AddCloseButton(this);
            // Writing starts only when the form is first shown, so SetRegisterList must be called
            // before that.
            Shown += delegate { WriteRegisterList(); };
        }

        /// <summary>A read-only grid filling its form, with the given columns.</summary>
        public static DataGridView NewRegisterGrid(params string[] columns)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (string column in columns)
            {
                grid.Columns.Add(column, column);
            }
            return grid;
        }

        /// <summary>A Close button at the bottom of the form, also pressed by Escape.</summary>
        public static void AddCloseButton(Form form)
        {
            Button button = new Button();
            button.Text = "Close";
            button.Dock = DockStyle.Bottom;
            button.DialogResult = DialogResult.OK;
            form.Controls.Add(button);
            form.CancelButton = button;
        }

        /// <summary>"0x" and the data in hex, two digits a byte.</summary>
        public static string DataText(byte size, object data)
        {
            // The width is two hex digits per byte. For example, size 2 with data 0x1A gives
            // "0x001A".
            return string.Format("0x{0:X" + (size * 2) + "}", data);
        }

        public void SetRegisterList(ChipRegister[] list)
        {
            RegisterList = list;
            dataGridList.Rows.Clear();
            foreach (ChipRegister reg in list)
            {
                // The bank is the high byte of the address. The State column stays empty until
                // WriteRegisterList fills it.
                dataGridList.Rows.Add(reg.RegisterName, reg.RegisterAddress >> 8, DataText(reg.RegisterSize, reg.RegisterData), "");
            }
        }

        public bool WriteRegisterList()
        {
            progressBar.Maximum = RegisterList.Length;
            for (int i = 0; i < RegisterList.Length; i++)
            {
                ChipRegister reg = RegisterList[i];
                bool result = ChipCtrl.WriteRegister(ref ChipData, reg.RegisterAddress, reg.RegisterSize, Convert.ToUInt64(reg.RegisterData));
                // Row i belongs to RegisterList[i] because SetRegisterList fills both from the
                // same array in the same order.
                dataGridList.Rows[i].Cells[3].Value = result ? "OK" : "Failed";
                progressBar.Value = i + 1;
                // Registers after the first failure are not written, and their State cells stay
                // empty.
                if (false == result)
                {
                    labelState.Text = string.Format("Write {0} failed.", reg.RegisterName);
                    return false;
                }
            }
            labelState.Text = string.Format("{0} registers written.", RegisterList.Length);
            return true;
        }
    }
}
