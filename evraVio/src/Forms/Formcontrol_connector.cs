/*
 * A test dialog where the operator sets the device's IP settings, changes the connection, and
 * triggers an IP test that switches the device layout. The operator then reports the result with
 * OK or Error. Both buttons close the dialog with DialogResult.OK, so the caller must read the
 * outcome from OK_Error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace evraVio.Forms
{
    public class Formcontrol_connector : FormBase
    {
        #region Variables
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button_error;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_iptest;
        private System.Windows.Forms.Button button_IPSetting;
        private System.Windows.Forms.Label label1;
        
        /// <summary>
        /// True only after the OK button was pressed; it stays false if the form closes any other
        /// way.
        /// </summary>
        private bool resultOK = false;
        #endregion

        #region Dispose, InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Formcontrol_connector));
            this.button1 = new System.Windows.Forms.Button();
            this.button_error = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_iptest = new System.Windows.Forms.Button();
            this.button_IPSetting = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(143, 183);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(94, 46);
            this.button1.TabIndex = 82;
            this.button1.Text = "改變連線方式";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_error
            // 
            this.button_error.Image = ((System.Drawing.Image)(resources.GetObject("button_error.Image")));
            this.button_error.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_error.Location = new System.Drawing.Point(94, 342);
            this.button_error.Name = "button_error";
            this.button_error.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.button_error.Size = new System.Drawing.Size(93, 44);
            this.button_error.TabIndex = 81;
            this.button_error.Text = "Error";
            this.button_error.UseVisualStyleBackColor = true;
            this.button_error.Click += new System.EventHandler(this.button_error_Click);
            // 
            // button_OK
            // 
            this.button_OK.Image = ((System.Drawing.Image)(resources.GetObject("button_OK.Image")));
            this.button_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_OK.Location = new System.Drawing.Point(199, 342);
            this.button_OK.Name = "button_OK";
            this.button_OK.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.button_OK.Size = new System.Drawing.Size(93, 44);
            this.button_OK.TabIndex = 80;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_iptest
            // 
            this.button_iptest.Location = new System.Drawing.Point(143, 257);
            this.button_iptest.Name = "button_iptest";
            this.button_iptest.Size = new System.Drawing.Size(94, 42);
            this.button_iptest.TabIndex = 79;
            this.button_iptest.Text = "IP Testing";
            this.button_iptest.UseVisualStyleBackColor = true;
            this.button_iptest.Click += new System.EventHandler(this.button_iptest_Click);
            // 
            // button_IPSetting
            // 
            this.button_IPSetting.Location = new System.Drawing.Point(143, 118);
            this.button_IPSetting.Name = "button_IPSetting";
            this.button_IPSetting.Size = new System.Drawing.Size(94, 42);
            this.button_IPSetting.TabIndex = 78;
            this.button_IPSetting.Text = "IP Setting";
            this.button_IPSetting.UseVisualStyleBackColor = true;
            this.button_IPSetting.Click += new System.EventHandler(this.button_IPSetting_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("PMingLiU", 15F);
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(290, 60);
            this.label1.TabIndex = 83;
            this.label1.Text = "設定IP位置 並更改連線\n若是按下TEST後LAYOUT有改變\n即為正確現象";
            // 
            // Formcontrol_connector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 463);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button_error);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_iptest);
            this.Controls.Add(this.button_IPSetting);
            this.Name = "Formcontrol_connector";
            this.Text = "Formcontrol_connector";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        public Formcontrol_connector()
        {
            InitializeComponent();
        }

        #region Program
        /// <summary>
        /// The only way to tell OK from Error, since both set the same DialogResult.
        /// </summary>
        public bool OK_Error()
        {
            return resultOK;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            resultOK = true;
        }

        /// <summary>
        /// Closes the dialog without setting resultOK, so OK_Error returns false.
        /// </summary>
        private void button_error_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void button_IPSetting_Click(object sender, EventArgs e)
        {
            // The settings dialog opens only if the device's current IP information is read first;
            // it is disposed either way.
            mixerchip0004adv.FormIPAddressSetting ipSetting = new mixerchip0004adv.FormIPAddressSetting();
            ipSetting.ChipCtrl = DevCtrl;
            if (ipSetting.ChipCtrl.GetDeviceIPInformation())
            {
                ipSetting.UpdateIPDataFromDevice();
                ipSetting.ShowDialog();
            }
            ipSetting.Dispose();

        }

        private void button_iptest_Click(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            // The auto-set step runs only if the layout command succeeds, and the combined result
            // goes to GUICommandEnd.
            CMDback = DevCtrl.VSW_QV_SetLayoutMode(0x02);
            CMDback = CMDback && DevCtrl.VSW_PO_button_IP_auto_set();
            GUICommandEnd(CMDback);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The connection dialog edits the same connector object DevCtrl uses, so changes made
            // there apply to later commands.
            jrdconnector.FormSerialPort connectForm = new jrdconnector.FormSerialPort();
            connectForm.ConnectorCtrl = DevCtrl.Connector;
            connectForm.RefreshFromData();
            connectForm.ShowDialog();
            connectForm.Dispose();
        }

        #endregion
    }
}
