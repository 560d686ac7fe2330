/*
 * Shows the program version and expected firmware version from the device's AppData, next to the
 * firmware version read from the device each time the dialog loads. DevCtrl must be set before the
 * form is shown, because the Load handler uses it directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace evraVio.Forms
{
    /// <summary>
    /// Information: the program's version and the device's firmware version (read from the device when it opens).
    /// </summary>
    public class FormInformation : FormBase
    {
        private Label labelInformation = new Label();
        private Button buttonOK = new Button();

        public FormInformation()
        {
            this.Text = "Information";
            this.ClientSize = new Size(300, 115);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.labelInformation.Location = new Point(16, 16);
            this.labelInformation.Size = new Size(270, 60);
            this.Controls.Add(this.labelInformation);
            this.buttonOK.Text = "OK";
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(112, 82);
            this.Controls.Add(this.buttonOK);
            this.AcceptButton = this.buttonOK;
            this.Load += new EventHandler(this.FormInformation_Load);
        }

        /// <summary>
        /// Runs on each showing, so the device version is fresh from the device every time.
        /// </summary>
        private void FormInformation_Load(object sender, EventArgs e)
        {
            string version = "";
            // A failed read shows "Not detected" in place of the device version.
            if (!DevCtrl.GetDeviceFirmwareVersion(ref version))
            {
                version = "Not detected";
            }
            // With no AppData, the software and expected firmware versions show as empty strings.
            labelInformation.Text = string.Format("Software Version: {0}\r\nFirmware Correct Version: {1}\r\nFirmware Device Version: {2}",
                DevCtrl.AppData != null ? DevCtrl.AppData.AppVersion : "", DevCtrl.AppData != null ? DevCtrl.AppData.FirmwareVersion : "", version);
            // Keeps the form's own icon when AppData or its icon is missing.
            if (DevCtrl.AppData != null && DevCtrl.AppData.AppIcon != null)
            {
                this.Icon = DevCtrl.AppData.AppIcon;
            }
        }
    }
}
