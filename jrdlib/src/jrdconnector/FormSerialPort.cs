/*
 * A fixed dialog that shows the link settings of ConnectorCtrl. On Connect, it writes the edited
 * values back into ConnectorCtrl, reopens the link and saves the settings file. ConnectorCtrl must
 * be set before RefreshFromData or a Connect click, because both use it without a null check.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace jrdconnector
{
    /// <summary>
    /// Link settings of a Connector: link type (RS232 / Ethernet), serial port name, IP address and port.
    /// Connect applies them, reopens the link and saves them.
    /// </summary>
    public class FormSerialPort : Form
    {
        public Connector ConnectorCtrl = null;

        private ComboBox comboBoxLink = new ComboBox();
        private ComboBox comboBoxPortName = new ComboBox();
        private TextBox textBoxIP = new TextBox();
        private TextBox textBoxIPPort = new TextBox();
        private Label labelState = new Label();
        private Button buttonConnect = new Button();

        public FormSerialPort()
        {
            Text = "Port Setting";
            ClientSize = new Size(260, 215);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            comboBoxLink.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxLink.Items.AddRange(new object[] { "RS232", "Ethernet" });
            AddRow(0, "Link:", comboBoxLink);
            AddRow(1, "Port Name:", comboBoxPortName);
            AddRow(2, "IP Address:", textBoxIP);
            AddRow(3, "IP Port:", textBoxIPPort);
            AddRow(4, "State:", labelState);
            buttonConnect.Text = "Connect";
            buttonConnect.Location = new Point(100, 155);
            buttonConnect.Click += new EventHandler(buttonConnect_Click);
            Controls.Add(buttonConnect);
            mixerchip0004adv.RegisterData.FormChipRegisterLoading.AddCloseButton(this);
        }

        /// <summary>
        /// Places one label and one control per row, 28 pixels apart; the label sits 3 pixels lower
        /// so its text lines up with the control. Example: row 2 puts the label at y 71 and the
        /// control at y 68.
        /// </summary>
        private void AddRow(int row, string name, Control ctrl)
        {
            Label label = new Label();
            label.Text = name;
            label.Location = new Point(12, 15 + row * 28);
            label.AutoSize = true;
            ctrl.Location = new Point(100, 12 + row * 28);
            ctrl.Width = 140;
            Controls.Add(label);
            Controls.Add(ctrl);
        }

        public void RefreshFromData()
        {
            comboBoxLink.SelectedIndex = ConnectorCtrl.ConnectorSel;
            comboBoxPortName.Items.Clear();
            // The port list is read again from the system each time. The saved name is set as text
            // afterwards, so it still shows when that port is not present.
            comboBoxPortName.Items.AddRange(SerialPort.GetPortNames());
            comboBoxPortName.Text = ConnectorCtrl.PortName;
            textBoxIP.Text = ConnectorCtrl.IPAddress;
            textBoxIPPort.Text = string.Format("{0}", ConnectorCtrl.IPPortNumber);
            labelState.Text = ConnectorCtrl.ConnectorIsOpen() ? "Connected" : "Not connected";
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            int port;

            // Closes with the old ConnectorSel before it changes, so the link that is actually
            // open is the one closed.
            ConnectorCtrl.ConnectorClose();
            ConnectorCtrl.ConnectorSel = comboBoxLink.SelectedIndex;
            ConnectorCtrl.SetPortName(comboBoxPortName.Text);
            ConnectorCtrl.IPAddress = textBoxIP.Text;
            // A port that is not a number leaves the earlier IPPortNumber in place.
            if (int.TryParse(textBoxIPPort.Text, out port))
            {
                ConnectorCtrl.IPPortNumber = port;
            }
            ConnectorCtrl.ConnectorOpen();
            // Saved whether or not the open succeeded; RefreshFromData then shows the result in
            // the State row.
            ConnectorCtrl.SaveConnectorDataToDisk();
            RefreshFromData();
        }
    }
}
