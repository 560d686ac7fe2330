/*
 * Lets the user choose a serial port or an Ethernet address for reaching the device, and tests the
 * choice when OK is clicked. UpdateConnectState and UpdateComPortList fill the form from the
 * shared DevCtrl.Connector settings, and the OK handler writes the form's values back into them.
 * The handler then opens the connection and asks the device for its firmware version, and it saves
 * the settings to disk only after that request succeeds.
 */
namespace pelrerel5004M.Forms
{
    using System.IO.Ports;

    /// <summary>
    /// Summary description for FormPortTypeSelection.
    /// </summary>
    public partial class FormPortTypeSelection : FormBase
    {
        public FormPortTypeSelection()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Turning off input method editing keeps composed characters out of the IP field.
            ipAddressControlEthernet.ImeMode = System.Windows.Forms.ImeMode.Disable;
        }
        public void UpdateConnectState()
        {
            // Here a ConnectorSel of 1 checks Ethernet, and any other value checks RS232.
            if (DevCtrl.Connector.ConnectorSel == 1)
            {
                radioButtonEthernet.Checked = true;
            }
            else
            {
                radioButtonRS232.Checked = true;
            }
            ipAddressControlEthernet.Text = DevCtrl.Connector.IPAddress;
        }

        public void UpdateComPortList()
        {
            comboBoxComPort.Items.Clear();
            string[] ports = SerialPort.GetPortNames();
            // With no ports the method returns here, so the list stays empty and the radio buttons
            // keep their state.
            if (ports.Length == 0) return;

            bool re = false;
            int num = 0;
            char[] portChars = null;
            char[] portnumChar = null;
            int endindex;
            string pString;
            foreach (string portName in ports) {
                if (portName.StartsWith("/dev/")) { // a Unix port name (Mono) is listed whole; the cutting below is for "COMn"
                    comboBoxComPort.Items.Add(portName);
                    continue;
                }
                re = false;
                num = 0;
                portChars = portName.ToCharArray();
                // Each name is cut at its first non-digit after the third character, and the first
                // three characters are always kept. For "COM12x" the scan reaches 'x' at i=5, so
                // num=5 and "COM12" is added.
                for (int i = 0; i < portName.Length; i++) {
                    switch (i) {
                        case 0:
                            break;
                        case 1:
                            break;
                        case 2:
                            break;
                        default:
                            if (portChars[i] != '0' && portChars[i] != '1' && portChars[i] != '2' && portChars[i] != '3' && portChars[i] != '4' && portChars[i] != '5' && portChars[i] != '6' && portChars[i] != '7' && portChars[i] != '8' && portChars[i] != '9') {
                                re = true;
                                num = i;
                            }
                            break;
                    }
                    // On the last character with no cut found, num becomes the full length, so
                    // "COM3" gives num=4 and is kept whole. A name of three or fewer characters is
                    // also kept whole.
                    if ((i == portName.Length - 1) && !re) {
                        re = true;
                        num = i + 1;
                    }

                    if (re) {
                        portnumChar = new char[num];
                        for (endindex = 0; endindex < num; ++endindex) {
                            portnumChar[endindex] = portChars[endindex];
                        }
                        pString = new string(portnumChar);
                        comboBoxComPort.Items.Add(pString);
                        break;
                    }

                }
            }
            if (ports.Length > 0) {
                // Preselects the first listed port, because the OK handler passes this combo box's
                // text to SetPortName.
                comboBoxComPort.SelectedIndex = 0;
            }

            // Here a ConnectorSel of 0 checks RS232 and any other value checks Ethernet, the
            // reverse default of UpdateConnectState.
            if (DevCtrl.Connector.ConnectorSel == 0)
            {
                radioButtonRS232.Checked = true;
            }
            else
            {
                radioButtonEthernet.Checked = true;
            }

        }

        private void pictureBoxButtonOK_Click(object sender, System.EventArgs e) {
            bool result = false;
            string firmwareVSTemp = "";

            // 先重新连接一次
            if (DevCtrl.Connector.ConnectorIsOpen()) {
                // An open connection is closed first so that the next open uses the new settings.
                DevCtrl.Connector.ConnectorClose();
            }
            if (radioButtonRS232.Checked) {
                DevCtrl.Connector.ConnectorSel = 0;

                DevCtrl.Connector.SetPortName(comboBoxComPort.Text);
            } else {
                DevCtrl.Connector.ConnectorSel = 1;
                DevCtrl.Connector.IPAddress = ipAddressControlEthernet.Text;
                // The Ethernet link always uses port 9760, and only the address comes from the
                // form.
                DevCtrl.Connector.IPPortNumber = 9760;
            }

            // This call is paired with GUICommandEnd(result) below, which is reached whether the
            // open succeeds or fails.
            GUICommandStart();

            if (DevCtrl.Connector.ConnectorOpen()) {
                // comopen is successful
                result = DevCtrl.GetDeviceFirmwareVersion(ref firmwareVSTemp);
                // A successful firmware version read is the test that the device answers. Only
                // then are the settings saved and DialogResult set to OK, which closes the form
                // when it is shown as a dialog.
                if (result) {
                    DevCtrl.Connector.SaveConnectorDataToDisk();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                } else {
                    System.Windows.Forms.MessageBox.Show("It is error on device linkage."
                                                         , "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            } else {
                // Reached when the connection cannot be opened; nothing is saved to disk and the
                // form stays open.
                System.Windows.Forms.MessageBox.Show("It is can't opening and linking."
                                                     , "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

            GUICommandEnd(result);

        }

        private void FormPortTypeSelection_Load(object sender, System.EventArgs e) {
            // Replaces the icon from the form's resources with the one loaded into application
            // data.
            Icon = DevCtrl.AppData.AppIcon;
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
