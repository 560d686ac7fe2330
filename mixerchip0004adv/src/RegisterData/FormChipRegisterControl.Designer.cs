namespace mixerchip0004adv.RegisterData
{
    partial class FormChipRegisterControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxChipSelect = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxCommandHeader = new System.Windows.Forms.CheckBox();
            this.buttonPort = new System.Windows.Forms.Button();
            this.buttonCompareData = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxI2CDev = new System.Windows.Forms.TextBox();
            this.buttonI2CWrite = new System.Windows.Forms.Button();
            this.buttonI2CRead = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxI2CData = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxI2CReg = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonDebugOff = new System.Windows.Forms.Button();
            this.buttonDebugOn = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.checkBoxAllBank = new System.Windows.Forms.CheckBox();
            this.comboBoxChipBank = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonChipRefresh = new System.Windows.Forms.Button();
            this.buttonChipLoadFile = new System.Windows.Forms.Button();
            this.buttonChipSaveFile = new System.Windows.Forms.Button();
            this.dataGrid_RegisterData = new System.Windows.Forms.DataGridView();
            this.Register_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Register_Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Register_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Register_Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Register_Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Register_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_RegisterData)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxChipSelect);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(764, 552);
            this.splitContainer1.SplitterDistance = 156;
            this.splitContainer1.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "Chip Select:";
            // 
            // comboBoxChipSelect
            // 
            this.comboBoxChipSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChipSelect.FormattingEnabled = true;
            this.comboBoxChipSelect.Items.AddRange(new object[] {
            "C732",
            "C733"});
            this.comboBoxChipSelect.Location = new System.Drawing.Point(97, 127);
            this.comboBoxChipSelect.Name = "comboBoxChipSelect";
            this.comboBoxChipSelect.Size = new System.Drawing.Size(121, 20);
            this.comboBoxChipSelect.TabIndex = 19;
            this.comboBoxChipSelect.SelectedIndexChanged += new System.EventHandler(this.comboBoxChipSelect_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxCommandHeader);
            this.groupBox4.Controls.Add(this.buttonPort);
            this.groupBox4.Controls.Add(this.buttonCompareData);
            this.groupBox4.Location = new System.Drawing.Point(26, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(357, 109);
            this.groupBox4.TabIndex = 17;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Function:";
            // 
            // checkBoxCommandHeader
            // 
            this.checkBoxCommandHeader.AutoSize = true;
            this.checkBoxCommandHeader.Location = new System.Drawing.Point(6, 79);
            this.checkBoxCommandHeader.Name = "checkBoxCommandHeader";
            this.checkBoxCommandHeader.Size = new System.Drawing.Size(109, 16);
            this.checkBoxCommandHeader.TabIndex = 17;
            this.checkBoxCommandHeader.Text = "Command Header";
            this.checkBoxCommandHeader.UseVisualStyleBackColor = true;
            this.checkBoxCommandHeader.CheckedChanged += new System.EventHandler(this.checkBoxCommandHeader_CheckedChanged);
            // 
            // buttonPort
            // 
            this.buttonPort.Location = new System.Drawing.Point(6, 21);
            this.buttonPort.Name = "buttonPort";
            this.buttonPort.Size = new System.Drawing.Size(101, 23);
            this.buttonPort.TabIndex = 16;
            this.buttonPort.Text = "Port Setting";
            this.buttonPort.UseVisualStyleBackColor = true;
            this.buttonPort.Click += new System.EventHandler(this.buttonPort_Click);
            // 
            // buttonCompareData
            // 
            this.buttonCompareData.Location = new System.Drawing.Point(6, 50);
            this.buttonCompareData.Name = "buttonCompareData";
            this.buttonCompareData.Size = new System.Drawing.Size(101, 23);
            this.buttonCompareData.TabIndex = 15;
            this.buttonCompareData.Text = "Data Compare";
            this.buttonCompareData.UseVisualStyleBackColor = true;
            this.buttonCompareData.Click += new System.EventHandler(this.buttonCompareData_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxI2CDev);
            this.groupBox2.Controls.Add(this.buttonI2CWrite);
            this.groupBox2.Controls.Add(this.buttonI2CRead);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBoxI2CData);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textBoxI2CReg);
            this.groupBox2.Location = new System.Drawing.Point(485, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(256, 109);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "I2C Debug:";
            // 
            // textBoxI2CDev
            // 
            this.textBoxI2CDev.Location = new System.Drawing.Point(101, 21);
            this.textBoxI2CDev.MaxLength = 2;
            this.textBoxI2CDev.Name = "textBoxI2CDev";
            this.textBoxI2CDev.Size = new System.Drawing.Size(64, 22);
            this.textBoxI2CDev.TabIndex = 8;
            // 
            // buttonI2CWrite
            // 
            this.buttonI2CWrite.Location = new System.Drawing.Point(171, 48);
            this.buttonI2CWrite.Name = "buttonI2CWrite";
            this.buttonI2CWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonI2CWrite.TabIndex = 7;
            this.buttonI2CWrite.Text = "Write";
            this.buttonI2CWrite.UseVisualStyleBackColor = true;
            this.buttonI2CWrite.Click += new System.EventHandler(this.buttonI2CWrite_Click);
            // 
            // buttonI2CRead
            // 
            this.buttonI2CRead.Location = new System.Drawing.Point(171, 21);
            this.buttonI2CRead.Name = "buttonI2CRead";
            this.buttonI2CRead.Size = new System.Drawing.Size(75, 23);
            this.buttonI2CRead.TabIndex = 6;
            this.buttonI2CRead.Text = "Read";
            this.buttonI2CRead.UseVisualStyleBackColor = true;
            this.buttonI2CRead.Click += new System.EventHandler(this.buttonI2CRead_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "Register Value";
            // 
            // textBoxI2CData
            // 
            this.textBoxI2CData.Location = new System.Drawing.Point(101, 77);
            this.textBoxI2CData.MaxLength = 2;
            this.textBoxI2CData.Name = "textBoxI2CData";
            this.textBoxI2CData.Size = new System.Drawing.Size(64, 22);
            this.textBoxI2CData.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Register Address";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Device Address";
            // 
            // textBoxI2CReg
            // 
            this.textBoxI2CReg.Location = new System.Drawing.Point(101, 49);
            this.textBoxI2CReg.MaxLength = 2;
            this.textBoxI2CReg.Name = "textBoxI2CReg";
            this.textBoxI2CReg.Size = new System.Drawing.Size(64, 22);
            this.textBoxI2CReg.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonDebugOff);
            this.groupBox1.Controls.Add(this.buttonDebugOn);
            this.groupBox1.Location = new System.Drawing.Point(389, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(88, 109);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Debug Mode:";
            // 
            // buttonDebugOff
            // 
            this.buttonDebugOff.Location = new System.Drawing.Point(6, 50);
            this.buttonDebugOff.Name = "buttonDebugOff";
            this.buttonDebugOff.Size = new System.Drawing.Size(75, 23);
            this.buttonDebugOff.TabIndex = 1;
            this.buttonDebugOff.Text = "Off";
            this.buttonDebugOff.UseVisualStyleBackColor = true;
            this.buttonDebugOff.Click += new System.EventHandler(this.buttonDebugOff_Click);
            // 
            // buttonDebugOn
            // 
            this.buttonDebugOn.Location = new System.Drawing.Point(6, 21);
            this.buttonDebugOn.Name = "buttonDebugOn";
            this.buttonDebugOn.Size = new System.Drawing.Size(75, 23);
            this.buttonDebugOn.TabIndex = 0;
            this.buttonDebugOn.Text = "On";
            this.buttonDebugOn.UseVisualStyleBackColor = true;
            this.buttonDebugOn.Click += new System.EventHandler(this.buttonDebugOn_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.checkBoxAllBank);
            this.splitContainer2.Panel1.Controls.Add(this.comboBoxChipBank);
            this.splitContainer2.Panel1.Controls.Add(this.label4);
            this.splitContainer2.Panel1.Controls.Add(this.buttonChipRefresh);
            this.splitContainer2.Panel1.Controls.Add(this.buttonChipLoadFile);
            this.splitContainer2.Panel1.Controls.Add(this.buttonChipSaveFile);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dataGrid_RegisterData);
            this.splitContainer2.Size = new System.Drawing.Size(764, 392);
            this.splitContainer2.SplitterDistance = 36;
            this.splitContainer2.TabIndex = 0;
            // 
            // checkBoxAllBank
            // 
            this.checkBoxAllBank.AutoSize = true;
            this.checkBoxAllBank.Location = new System.Drawing.Point(237, 14);
            this.checkBoxAllBank.Name = "checkBoxAllBank";
            this.checkBoxAllBank.Size = new System.Drawing.Size(66, 16);
            this.checkBoxAllBank.TabIndex = 9;
            this.checkBoxAllBank.Text = "All Bank";
            this.checkBoxAllBank.UseVisualStyleBackColor = true;
            // 
            // comboBoxChipBank
            // 
            this.comboBoxChipBank.FormattingEnabled = true;
            this.comboBoxChipBank.Location = new System.Drawing.Point(110, 11);
            this.comboBoxChipBank.Name = "comboBoxChipBank";
            this.comboBoxChipBank.Size = new System.Drawing.Size(121, 20);
            this.comboBoxChipBank.TabIndex = 6;
            this.comboBoxChipBank.SelectedIndexChanged += new System.EventHandler(this.comboBoxChipBank_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "Bank Number:";
            // 
            // buttonChipRefresh
            // 
            this.buttonChipRefresh.Location = new System.Drawing.Point(630, 9);
            this.buttonChipRefresh.Name = "buttonChipRefresh";
            this.buttonChipRefresh.Size = new System.Drawing.Size(101, 23);
            this.buttonChipRefresh.TabIndex = 10;
            this.buttonChipRefresh.Text = "Refreash";
            this.buttonChipRefresh.UseVisualStyleBackColor = true;
            this.buttonChipRefresh.Click += new System.EventHandler(this.buttonChipRefresh_Click);
            // 
            // buttonChipLoadFile
            // 
            this.buttonChipLoadFile.Location = new System.Drawing.Point(418, 9);
            this.buttonChipLoadFile.Name = "buttonChipLoadFile";
            this.buttonChipLoadFile.Size = new System.Drawing.Size(101, 23);
            this.buttonChipLoadFile.TabIndex = 7;
            this.buttonChipLoadFile.Text = "Load File";
            this.buttonChipLoadFile.UseVisualStyleBackColor = true;
            this.buttonChipLoadFile.Click += new System.EventHandler(this.buttonChipLoadFile_Click);
            // 
            // buttonChipSaveFile
            // 
            this.buttonChipSaveFile.Location = new System.Drawing.Point(525, 8);
            this.buttonChipSaveFile.Name = "buttonChipSaveFile";
            this.buttonChipSaveFile.Size = new System.Drawing.Size(101, 23);
            this.buttonChipSaveFile.TabIndex = 8;
            this.buttonChipSaveFile.Text = "Save File";
            this.buttonChipSaveFile.UseVisualStyleBackColor = true;
            this.buttonChipSaveFile.Click += new System.EventHandler(this.buttonChipSaveFile_Click);
            // 
            // dataGrid_RegisterData
            // 
            this.dataGrid_RegisterData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid_RegisterData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Register_Name,
            this.Register_Bank,
            this.Register_Address,
            this.Register_Size,
            this.Register_Data,
            this.Register_Description});
            this.dataGrid_RegisterData.Location = new System.Drawing.Point(32, 3);
            this.dataGrid_RegisterData.Name = "dataGrid_RegisterData";
            this.dataGrid_RegisterData.RowTemplate.Height = 24;
            this.dataGrid_RegisterData.Size = new System.Drawing.Size(699, 337);
            this.dataGrid_RegisterData.TabIndex = 3;
            this.dataGrid_RegisterData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_RegisterData_CellEndEdit);
            this.dataGrid_RegisterData.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGrid_RegisterData_RowHeaderMouseClick);
            // 
            // Register_Name
            // 
            this.Register_Name.HeaderText = "Name";
            this.Register_Name.Name = "Register_Name";
            this.Register_Name.ReadOnly = true;
            // 
            // Register_Bank
            // 
            this.Register_Bank.FillWeight = 50F;
            this.Register_Bank.HeaderText = "Bank";
            this.Register_Bank.Name = "Register_Bank";
            this.Register_Bank.ReadOnly = true;
            this.Register_Bank.Width = 50;
            // 
            // Register_Address
            // 
            this.Register_Address.FillWeight = 80F;
            this.Register_Address.HeaderText = "Address";
            this.Register_Address.Name = "Register_Address";
            this.Register_Address.ReadOnly = true;
            this.Register_Address.Width = 80;
            // 
            // Register_Size
            // 
            this.Register_Size.HeaderText = "Size";
            this.Register_Size.Name = "Register_Size";
            this.Register_Size.ReadOnly = true;
            // 
            // Register_Data
            // 
            this.Register_Data.HeaderText = "Data";
            this.Register_Data.Name = "Register_Data";
            // 
            // Register_Description
            // 
            this.Register_Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Register_Description.HeaderText = "Description";
            this.Register_Description.Name = "Register_Description";
            this.Register_Description.ReadOnly = true;
            // 
            // FormChipRegisterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 552);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChipRegisterControl";
            this.Text = "Register Control";
            this.Shown += new System.EventHandler(this.FormChipRegisterControl_Shown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid_RegisterData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonDebugOff;
        private System.Windows.Forms.Button buttonDebugOn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxI2CReg;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxI2CData;
        private System.Windows.Forms.Button buttonI2CWrite;
        private System.Windows.Forms.Button buttonI2CRead;
        private System.Windows.Forms.DataGridView dataGrid_RegisterData;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.CheckBox checkBoxAllBank;
        private System.Windows.Forms.ComboBox comboBoxChipBank;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonChipRefresh;
        private System.Windows.Forms.Button buttonChipSaveFile;
        private System.Windows.Forms.Button buttonChipLoadFile;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button buttonCompareData;
        private System.Windows.Forms.Button buttonPort;
        private System.Windows.Forms.TextBox textBoxI2CDev;
        private System.Windows.Forms.CheckBox checkBoxCommandHeader;
        private System.Windows.Forms.ComboBox comboBoxChipSelect;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Register_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Register_Bank;
        private System.Windows.Forms.DataGridViewTextBoxColumn Register_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Register_Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn Register_Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn Register_Description;
    }
}
