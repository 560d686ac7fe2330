/*
 * A dialog that shows the device's IP address, mask, gateway and DHCP mode from ChipCtrl and sends
 * edited values back as one 21-byte block. The three text boxes are handled through
 * ArrayAddressText, whose order (address, mask, gateway) sets both the display order and the byte
 * positions in that block.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace mixerchip0004adv
{
    /// <summary>
    /// The device's network settings: IP address, mask, gateway and DHCP, shown from ChipCtrl (after GetDeviceIPInformation)
    /// and set through ChipCtrl.SetIP_config.
    /// </summary>
    public class FormIPAddressSetting : FormBaseChip
    {
        private TextBox[] ArrayAddressText;
        private TextBox textBoxIPAddress;
        private TextBox textBoxMask;
        private TextBox textBoxGateway;
        private CheckBox checkBoxDHCP;
        private Button buttonSet;
        private Button buttonClose;
        private Label labelState;

        public FormIPAddressSetting()
        {
            InitializeComponent();
            // Built after InitializeComponent, since the text box fields are null until it runs.
            ArrayAddressText = new TextBox[] { textBoxIPAddress, textBoxMask, textBoxGateway };
        }

        public void UpdateIPDataFromDevice()
        {
            byte[][] address = new byte[][] { ChipCtrl.DeviceIPAddress, ChipCtrl.DeviceMask, ChipCtrl.DeviceGateway };
            for (int i = 0; i < ArrayAddressText.Length; i++)
            {
                ArrayAddressText[i].Text = new IPAddress(address[i]).ToString();
            }
            // Setting Checked raises CheckedChanged, which enables or disables the address boxes
            // to match.
            checkBoxDHCP.Checked = (ChipCtrl.IP_MODE == 1);
            labelState.Text = "";
        }

        private void checkBoxDHCP_CheckedChanged(object sender, EventArgs e)
        {
            foreach (TextBox text in ArrayAddressText)
            {
                text.Enabled = !checkBoxDHCP.Checked;
            }
        }

        private void buttonSet_Click(object sender, EventArgs e)
        {
            byte[] network = new byte[21];
            IPAddress address;
            for (int i = 0; i < ArrayAddressText.Length; i++)
            {
                string[] part = ArrayAddressText[i].Text.Trim().Split('.');
                // The four-part check is needed because IPAddress.TryParse also accepts short
                // forms such as "10.1".
                if (part.Length != 4 || IPAddress.TryParse(ArrayAddressText[i].Text.Trim(), out address) == false)
                {
                    labelState.Text = "The address is not correct.";
                    ArrayAddressText[i].Focus();
                    return;
                }
                // Block layout: address at 0, mask at 4, gateway at 8, the device's DNS servers
                // unchanged at 12 and 16, and the DHCP flag at 20.
                Array.Copy(address.GetAddressBytes(), 0, network, 4 * i, 4);
            }
            Array.Copy(ChipCtrl.DevicePrimaryDNS, 0, network, 12, 4);
            Array.Copy(ChipCtrl.DeviceSecondDNS, 0, network, 16, 4);
            network[20] = (byte)(checkBoxDHCP.Checked ? 1 : 0);

            // When GUICommandStart refuses, nothing is sent and the state text is left as it was.
            if (!GUICommandStart()) return;
            bool flag = ChipCtrl.SetIP_config(network);
            GUICommandEnd(flag);
            labelState.Text = flag ? "The setting is saved in the device." : "The device did not take the setting.";
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.textBoxIPAddress = new TextBox();
            this.textBoxMask = new TextBox();
            this.textBoxGateway = new TextBox();
            this.checkBoxDHCP = new CheckBox();
            this.buttonSet = new Button();
            this.buttonClose = new Button();
            this.labelState = new Label();
            this.SuspendLayout();
            string[] names = new string[] { "IP Address", "Subnet Mask", "Gateway" };
            TextBox[] texts = new TextBox[] { this.textBoxIPAddress, this.textBoxMask, this.textBoxGateway };
            for (int i = 0; i < texts.Length; i++)
            {
                Label label = new Label();
                label.Location = new Point(12, 18 + 30 * i);
                label.Size = new Size(90, 16);
                label.Text = names[i];
                texts[i].Location = new Point(108, 15 + 30 * i);
                texts[i].Size = new Size(150, 21);
                this.Controls.Add(label);
                this.Controls.Add(texts[i]);
            }
            this.checkBoxDHCP.Location = new Point(108, 105);
            this.checkBoxDHCP.Size = new Size(150, 20);
            this.checkBoxDHCP.Text = "DHCP";
            this.checkBoxDHCP.CheckedChanged += new EventHandler(this.checkBoxDHCP_CheckedChanged);
            this.buttonSet.Location = new Point(102, 160);
            this.buttonSet.Size = new Size(75, 23);
            this.buttonSet.Text = "Set";
            this.buttonSet.Click += new EventHandler(this.buttonSet_Click);
            this.buttonClose.Location = new Point(183, 160);
            this.buttonClose.Size = new Size(75, 23);
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            this.labelState.Location = new Point(12, 135);
            this.labelState.Size = new Size(250, 16);
            this.ClientSize = new Size(272, 196);
            this.Controls.Add(this.checkBoxDHCP);
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.buttonSet);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormIPAddressSetting";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ethernet Setting";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
