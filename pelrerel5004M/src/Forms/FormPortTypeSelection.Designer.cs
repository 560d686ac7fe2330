namespace pelrerel5004M.Forms
{

    /// <summary>
    /// Summary description for FormPortTypeSelection.
    /// </summary>
    public partial class FormPortTypeSelection : FormBase
    {
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPortTypeSelection));
            this.radioButtonRS232 = new System.Windows.Forms.RadioButton();
            this.radioButtonEthernet = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.ipAddressControlEthernet = new IPAddressControlLib.IPAddressControl();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxComPort = new System.Windows.Forms.ComboBox();
            this.pictureBoxButtonOK = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButtonOK)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButtonRS232
            // 
            this.radioButtonRS232.AutoSize = true;
            this.radioButtonRS232.Location = new System.Drawing.Point(12, 14);
            this.radioButtonRS232.Name = "radioButtonRS232";
            this.radioButtonRS232.Size = new System.Drawing.Size(62, 18);
            this.radioButtonRS232.TabIndex = 0;
            this.radioButtonRS232.TabStop = true;
            this.radioButtonRS232.Text = "  RS232";
            this.radioButtonRS232.UseVisualStyleBackColor = true;
            // 
            // radioButtonEthernet
            // 
            this.radioButtonEthernet.AutoSize = true;
            this.radioButtonEthernet.Location = new System.Drawing.Point(12, 87);
            this.radioButtonEthernet.Name = "radioButtonEthernet";
            this.radioButtonEthernet.Size = new System.Drawing.Size(77, 18);
            this.radioButtonEthernet.TabIndex = 1;
            this.radioButtonEthernet.TabStop = true;
            this.radioButtonEthernet.Text = "  Ethernet";
            this.radioButtonEthernet.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "COM Port: ";
            // 
            // ipAddressControlEthernet
            // 
            this.ipAddressControlEthernet.AllowInternalTab = false;
            this.ipAddressControlEthernet.AutoHeight = true;
            this.ipAddressControlEthernet.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControlEthernet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControlEthernet.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControlEthernet.Location = new System.Drawing.Point(70, 117);
            this.ipAddressControlEthernet.Name = "ipAddressControlEthernet";
            this.ipAddressControlEthernet.ReadOnly = false;
            this.ipAddressControlEthernet.Size = new System.Drawing.Size(173, 22);
            this.ipAddressControlEthernet.TabIndex = 3;
            this.ipAddressControlEthernet.Text = "...";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "IP: ";
            // 
            // comboBoxComPort
            // 
            this.comboBoxComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxComPort.FormattingEnabled = true;
            this.comboBoxComPort.Location = new System.Drawing.Point(108, 49);
            this.comboBoxComPort.Name = "comboBoxComPort";
            this.comboBoxComPort.Size = new System.Drawing.Size(92, 22);
            this.comboBoxComPort.TabIndex = 5;
            // 
            // pictureBoxButtonOK
            // 
            this.pictureBoxButtonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxButtonOK.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxButtonOK.Image")));
            this.pictureBoxButtonOK.Location = new System.Drawing.Point(293, 96);
            this.pictureBoxButtonOK.Name = "pictureBoxButtonOK";
            this.pictureBoxButtonOK.Size = new System.Drawing.Size(36, 36);
            this.pictureBoxButtonOK.TabIndex = 6;
            this.pictureBoxButtonOK.TabStop = false;
            this.pictureBoxButtonOK.Click += new System.EventHandler(this.pictureBoxButtonOK_Click);
            // 
            // FormPortTypeSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 154);
            this.Controls.Add(this.pictureBoxButtonOK);
            this.Controls.Add(this.comboBoxComPort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ipAddressControlEthernet);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButtonEthernet);
            this.Controls.Add(this.radioButtonRS232);
            this.Font = new System.Drawing.Font("Calibri", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPortTypeSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "4X2 HDMI 2.0 Quad-View Processor";
            this.Load += new System.EventHandler(this.FormPortTypeSelection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButtonOK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.RadioButton radioButtonRS232;
        private System.Windows.Forms.RadioButton radioButtonEthernet;
        private System.Windows.Forms.Label label1;
        private IPAddressControlLib.IPAddressControl ipAddressControlEthernet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxComPort;
        private System.Windows.Forms.PictureBox pictureBoxButtonOK;

    }
}
