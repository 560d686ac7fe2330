namespace pelrerel5004M.Forms
{

    public class FormSWFWVersion : FormBase
    {

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;

        public FormSWFWVersion() {
            InitializeComponent();
        }

        public void UpdateVersion() {
            label_SWVersion.Text = DevCtrl.AppData.AppVersion;
            label_FWFileVersion.Text = DevCtrl.AppData.FirmwareVersion;
            label_FWFileVersionSub.Text = DevCtrl.AppData.FirmwareVersionSub;
            label_FWDevVersion.Text = DevCtrl.DeviceFirmwareVersion;
            label_FWDevVersionSub.Text = DevCtrl.DeviceSubFirmwareVersion;
            if (string.Compare(label_FWFileVersion.Text, label_FWDevVersion.Text) != 0) {
                label_FWDevVersionString.ForeColor = System.Drawing.Color.Red;
                label_FWDevVersion.ForeColor = System.Drawing.Color.Red;
            } else {
                label_FWDevVersionString.ForeColor = System.Drawing.Color.Blue;
                label_FWDevVersion.ForeColor = System.Drawing.Color.Blue;
            }
            if (string.Compare(label_FWFileVersionSub.Text, label_FWDevVersionSub.Text) != 0) {
                label_FWDevVersionStringSub.ForeColor = System.Drawing.Color.Red;
                label_FWDevVersionSub.ForeColor = System.Drawing.Color.Red;
            } else {
                label_FWDevVersionStringSub.ForeColor = System.Drawing.Color.Blue;
                label_FWDevVersionSub.ForeColor = System.Drawing.Color.Blue;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSWFWVersion));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_FWDevVersionStringSub = new System.Windows.Forms.Label();
            this.label_FWDevVersionSub = new System.Windows.Forms.Label();
            this.label_FWDevVersionString = new System.Windows.Forms.Label();
            this.label_FWDevVersion = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_FWFileVersionSub = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_SWVersion = new System.Windows.Forms.Label();
            this.label_FWFileVersion = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_FWDevVersionStringSub);
            this.groupBox2.Controls.Add(this.label_FWDevVersionSub);
            this.groupBox2.Controls.Add(this.label_FWDevVersionString);
            this.groupBox2.Controls.Add(this.label_FWDevVersion);
            this.groupBox2.Location = new System.Drawing.Point(12, 124);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(316, 83);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Status";
            // 
            // label_FWDevVersionStringSub
            // 
            this.label_FWDevVersionStringSub.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_FWDevVersionStringSub.ForeColor = System.Drawing.Color.Blue;
            this.label_FWDevVersionStringSub.Location = new System.Drawing.Point(15, 53);
            this.label_FWDevVersionStringSub.Name = "label_FWDevVersionStringSub";
            this.label_FWDevVersionStringSub.Size = new System.Drawing.Size(179, 15);
            this.label_FWDevVersionStringSub.TabIndex = 8;
            this.label_FWDevVersionStringSub.Text = "Firmware Device Version - 2: ";
            this.label_FWDevVersionStringSub.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_FWDevVersionStringSub.Visible = false;
            // 
            // label_FWDevVersionSub
            // 
            this.label_FWDevVersionSub.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_FWDevVersionSub.ForeColor = System.Drawing.Color.Blue;
            this.label_FWDevVersionSub.Location = new System.Drawing.Point(215, 53);
            this.label_FWDevVersionSub.Name = "label_FWDevVersionSub";
            this.label_FWDevVersionSub.Size = new System.Drawing.Size(74, 15);
            this.label_FWDevVersionSub.TabIndex = 7;
            this.label_FWDevVersionSub.Text = "V1.0";
            this.label_FWDevVersionSub.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_FWDevVersionSub.Visible = false;
            // 
            // label_FWDevVersionString
            // 
            this.label_FWDevVersionString.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_FWDevVersionString.ForeColor = System.Drawing.Color.Blue;
            this.label_FWDevVersionString.Location = new System.Drawing.Point(15, 27);
            this.label_FWDevVersionString.Name = "label_FWDevVersionString";
            this.label_FWDevVersionString.Size = new System.Drawing.Size(179, 15);
            this.label_FWDevVersionString.TabIndex = 5;
            this.label_FWDevVersionString.Text = "Firmware Device Version - 1: ";
            this.label_FWDevVersionString.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_FWDevVersion
            // 
            this.label_FWDevVersion.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_FWDevVersion.ForeColor = System.Drawing.Color.Blue;
            this.label_FWDevVersion.Location = new System.Drawing.Point(218, 27);
            this.label_FWDevVersion.Name = "label_FWDevVersion";
            this.label_FWDevVersion.Size = new System.Drawing.Size(71, 15);
            this.label_FWDevVersion.TabIndex = 6;
            this.label_FWDevVersion.Text = "V1.0";
            this.label_FWDevVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_FWFileVersionSub);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label_SWVersion);
            this.groupBox1.Controls.Add(this.label_FWFileVersion);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(316, 106);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Version ";
            // 
            // label_FWFileVersionSub
            // 
            this.label_FWFileVersionSub.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_FWFileVersionSub.Location = new System.Drawing.Point(218, 78);
            this.label_FWFileVersionSub.Name = "label_FWFileVersionSub";
            this.label_FWFileVersionSub.Size = new System.Drawing.Size(71, 15);
            this.label_FWFileVersionSub.TabIndex = 6;
            this.label_FWFileVersionSub.Text = "V1.0";
            this.label_FWFileVersionSub.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_FWFileVersionSub.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label3.Location = new System.Drawing.Point(15, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(191, 23);
            this.label3.TabIndex = 5;
            this.label3.Text = "Firmware Correct Version - 2: ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(15, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Software Version: ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new System.Drawing.Point(15, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(191, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "Firmware Correct Version - 1: ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_SWVersion
            // 
            this.label_SWVersion.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_SWVersion.Location = new System.Drawing.Point(215, 26);
            this.label_SWVersion.Name = "label_SWVersion";
            this.label_SWVersion.Size = new System.Drawing.Size(74, 15);
            this.label_SWVersion.TabIndex = 3;
            this.label_SWVersion.Text = "V1.0";
            this.label_SWVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_FWFileVersion
            // 
            this.label_FWFileVersion.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_FWFileVersion.Location = new System.Drawing.Point(212, 52);
            this.label_FWFileVersion.Name = "label_FWFileVersion";
            this.label_FWFileVersion.Size = new System.Drawing.Size(77, 15);
            this.label_FWFileVersion.TabIndex = 4;
            this.label_FWFileVersion.Text = "V1.0";
            this.label_FWFileVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormSWFWVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 219);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSWFWVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Software/Firmware Version";
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label_FWDevVersionStringSub;
        private System.Windows.Forms.Label label_FWDevVersionSub;
        private System.Windows.Forms.Label label_FWDevVersionString;
        private System.Windows.Forms.Label label_FWDevVersion;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_FWFileVersionSub;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_SWVersion;
        private System.Windows.Forms.Label label_FWFileVersion;
    }
}
