/*
 * Builds the main window's five buttons and routes the three page buttons to one handler, which
 * opens the setting form on the page that matches the button's position. After each dialog closes,
 * UpdateAllGUIState refreshes the link label from DevCtrl's connector, so DevCtrl must be set
 * before any button is used. The Connect path saves the connector data and rereads every device
 * setting only when the port dialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace evraVio.Forms
{
    /// <summary>
    /// The program's main window: opens the setting form on one of its pages, the port scanner (connect) and the
    /// production test, and shows the link state.
    /// </summary>
    public class FormMainMenu : FormBase
    {
        private Label labelLinkState = new Label();
        private Label labelTestResult = new Label();

        public FormMainMenu()
        {
            string[] texts = { "Quad View", "Program Out", "Utilities", "Connect", "Production Test" };
            // Handlers pair with texts by position; the first three share buttonPage_Click, which
            // tells them apart by Tag.
            EventHandler[] handlers = { buttonPage_Click, buttonPage_Click, buttonPage_Click, buttonConnect_Click, buttonProductionTest_Click };
            for (int i = 0; i < texts.Length; i++)
            {
                Button button = new Button();
                button.Text = texts[i];
                // Tag holds the button's position 0 to 4; for the page buttons it is the page
                // number passed to SwitchPanel.
                button.Tag = i;
                button.BackColor = Color.Gainsboro;
                // Buttons stack 50 pixels apart from y = 20, so the last one ends at y = 260,
                // above the labels placed from y = 270.
                button.SetBounds(20, 20 + i * 50, 200, 40);
                button.Click += handlers[i];
                Controls.Add(button);
            }
            labelLinkState.SetBounds(20, 270, 200, 36);
            labelTestResult.SetBounds(20, 306, 200, 20);
            labelLinkState.ForeColor = labelTestResult.ForeColor = Color.White;
            Controls.Add(labelLinkState);
            Controls.Add(labelTestResult);
            BackColor = Color.DimGray;
            ClientSize = new Size(240, 330);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "VMV-402-SH";
        }

        public override void UpdateAllGUIState()
        {
            // Reads the firmware version kept in DevCtrl, which is filled by VSW_GetDeviceAllInfo
            // rather than fetched here.
            labelLinkState.Text = DevCtrl.Connector.ConnectorIsOpen() ? "Connected, firmware " + DevCtrl.DeviceFirmwareVersion : "Not connected";
        }

        private void buttonPage_Click(object sender, EventArgs e)
        {
            FormMainSetting mainSetting = new FormMainSetting();
            mainSetting.MenuForm = this;
            mainSetting.DevCtrl = DevCtrl;
            mainSetting.DevCtrl2 = DevCtrl2;
            mainSetting.UpdateAllGUISetting();
            mainSetting.UpdateAllGUIState();
            // Tag holds a boxed int, so it is unboxed as int before the narrowing to byte.
            mainSetting.SwitchPanel((byte)(int)((Control)sender).Tag);
            mainSetting.ShowDialog();
            mainSetting.Dispose();
            UpdateAllGUIState();
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            FormPortScaning portScaning = new FormPortScaning();
            portScaning.DevCtrl = DevCtrl;
            // The save and full read run only when the dialog returns OK and GUICommandStart
            // allows a command, that is when GUIFlag is false.
            if (portScaning.ShowDialog() == DialogResult.OK && GUICommandStart())
            {
                DevCtrl.Connector.SaveConnectorDataToDisk();
                // CMDback keeps whether every setting was read; GUICommandEnd then refreshes this
                // form's state.
                CMDback = DevCtrl.VSW_GetDeviceAllInfo();
                GUICommandEnd(CMDback);
            }
            portScaning.Dispose();
            UpdateAllGUIState();
        }

        private void buttonProductionTest_Click(object sender, EventArgs e)
        {
            Formcontrol_connector productionTest = new Formcontrol_connector();
            productionTest.DevCtrl = DevCtrl;
            productionTest.ShowDialog();
            // Shows the test outcome that OK_Error reports after the dialog closes.
            labelTestResult.Text = "Production test: " + (productionTest.OK_Error() ? "OK" : "Error");
            productionTest.Dispose();
            UpdateAllGUIState();
        }
    }
}
