/*
 * Extends a firmware-update dialog for a device with a main chip and a sub chip.
 * UpdateApplictionData loads both default firmware files from the application data, and
 * SwitchPanel shows one page and refreshes the version labels read from the device. The update
 * button's click runs MX5004MbuttonFirmwareUpdate_Click, which puts the main chip into boot-loader
 * mode and shows the main-chip dialog; the sub-chip dialog follows only if that dialog returns OK.
 * Several methods cast ChipCtrl to DEV_MX5004M, so ChipCtrl must hold that type or those casts
 * throw InvalidCastException.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using jrdresxLib;




using mixerchip0004adv;
using jrdBaseClassSource.Source;
using jrdFirmwareUpdate.MircoChip;
using jrdFirmwareUpdate;


namespace pelrerel5004M.Forms
{
    /// <summary>
    /// Summary description for FormMX5004MFirmwareUpdate.
    /// </summary>
    public class FormMX5004MFirmwareUpdate : FormFirmwareUpdate
    {
        /// <summary>The base's panels that this dialog names.</summary>
        public enum Page { PageFirmwareUpdate = 1, PageSplashScreenUpdate = 3 }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Status icon for the sub-chip step: it shows Run while the sub-chip dialog is open, then
        /// PortOpen or PortClose depending on that dialog's result.
        /// </summary>
        private PictureBox pictureBoxUpdateFirmwareSub;
        private Label label11;
        private Panel panel1;
        private Label labelUpdateVersionSub;
        private Label labelDevceVersionSub;
        private Button buttonFWSelectSub;
        private Label label13;
        private Label label12;


        public FormMX5004MFirmwareUpdate()
        {
            InitializeComponent();
            // Removing the base handler before adding this one means a click runs only the
            // two-chip update path; if the handler was never attached, the removal does nothing.
            this.buttonFirmwareUpdate.Click  -= new System.EventHandler(this.buttonFirmwareUpdate_Click);
            this.buttonFirmwareUpdate.Click  += new EventHandler(this.MX5004MbuttonFirmwareUpdate_Click);              	 
        }

  

        /// <summary>
        /// Returns the result of ChipCtrl.GetDeviceFirmwareVersion, which fills Version through the
        /// ref parameter.
        /// </summary>
        public override bool GetAllFirmwareVersion(ref string Version)
        {
            // The cast still throws when ChipCtrl is not a DEV_MX5004M, even though the result is
            // not used afterwards.
            DEV_MX5004M device = (DEV_MX5004M)ChipCtrl;



            if (ChipCtrl.GetDeviceFirmwareVersion(ref Version) == true)
            {

                return true;
            }             

          

            return false;


        }

        public override void UpdateApplictionData()
        {

            // When AppData is null, no files are loaded and only the serial port list is refreshed
            // below.
            if (AppData != null)
            {
                DEV_MX5004M device = (DEV_MX5004M)ChipCtrl;

                MX5004MAppData dev = device.AppData;
                this.Text = AppData.AppName;
                this.Icon = AppData.AppIcon;
                // The main-chip file goes to FWUpdateCtrl and the sub-chip file to
                // ChipCtrl.SubFWCtrl, so the two updates use separate loaders.
                this.FWUpdateCtrl.LoadFile(AppData.FirmwarePath);

                // The labels show the versions stored in the application data, not values read
                // from the loaded files.
                this.labelUpdateVersion.Text = dev.FirmwareVersion;
                ChipCtrl.SubFWCtrl.LoadFile(dev.FirmwarePathSub);
                this.labelUpdateVersionSub.Text = dev.FirmwareVersionSub;



            }






            UpdateSerialPortNumber();
        }


        public override void SwitchPanel(byte PanelIndex, bool UpdateButton)
        {
            this.FormPanelIndex = PanelIndex;
            // Every panel is hidden before the chosen one is shown, so exactly one page is
            // visible. PanelIndex must be a valid index into both ArrayPenel and ArrayRadioButton,
            // or an IndexOutOfRangeException is thrown.
            for (byte i = 0; i < this.ArrayPenel.Length; i++)
            {
                this.ArrayPenel[i].Visible = false;
            }
            this.ArrayPenel[PanelIndex].Visible = true;

            if (UpdateButton == true)
            {
                this.ArrayRadioButton[PanelIndex].Checked = true;



            }



            switch (PanelIndex)
            {
                case (byte)Page.PageFirmwareUpdate:
                    {
                        DEV_MX5004M dev = (DEV_MX5004M)ChipCtrl;
                        MX5004MAppData d = dev.AppData;

                        // The device versions are read when the page is shown, so switching to
                        // this page after an update displays the new values.
                        this.labelDevceVersion.Text = ChipCtrl.DeviceFirmwareVersion;
                        this.labelDevceVersionSub.Text = dev.DeviceSubFirmwareVersion;


                        // Clearing the step icons resets the progress display to its idle state.
                        this.pictureBoxEthernetSetting.Image = null;
                        this.pictureBoxUpdateFirmware.Image = null;
                        this.pictureBoxFactoryReset.Image = null;
                        this.pictureBoxUpdateFirmwareSub.Image = null;
                        

                        break;
                    }

                case (byte)Page.PageSplashScreenUpdate:
                    {
                        pictureBoxSplashScreen.Image = OSDFileSplashScreen.SourceImage;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }


        private void buttonFWSelectSub_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
            	
            	 // If the chosen file fails to load, the default sub-chip file from the
            	 // application data is reloaded. This keeps SubFWCtrl and the label consistent
            	 // with a known file.
            	 if (ChipCtrl.SubFWCtrl.LoadFile(openFileDialog.FileName) == false)
            	 {
            	  MessageBox.Show("The file is error.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            	  DEV_MX5004M dev = (DEV_MX5004M)ChipCtrl;
               MX5004MAppData d = dev.AppData;
               ChipCtrl.SubFWCtrl.LoadFile(d.FirmwarePathSub);

                this.labelUpdateVersionSub.Text = d.FirmwareVersionSub;
            	 	
            	 	
            	 	
            	 }
            	 else
            	 {
                // A successful pick shows the file name, not a version string.
                this.labelUpdateVersionSub.Text = openFileDialog.SafeFileName;
                }

            }
            // The dialog is disposed on every path, including Cancel, which changes nothing.
            openFileDialog.Dispose();

        }


        

        private void MX5004MbuttonFirmwareUpdate_Click(object sender, EventArgs e)
        {

            DEV_MX5004M dev = (DEV_MX5004M)ChipCtrl;
            MX5004MAppData d = dev.AppData;


            FormMircoChipFWUpdate FormFirmwareUpdateCtrl = new FormMircoChipFWUpdate();

            FormSubMircoChipFWUpdate FormSubFirmwareUpdateCtrl = new FormSubMircoChipFWUpdate();


            FormIPAddressSetting FormIPAddressSettingCtrl = new FormIPAddressSetting();

            valdaLio.WaitForm WaitSendPacketCtrl = new valdaLio.WaitForm();
            byte AcceptData = 0;

            this.FWUpdateCtrl.WFBankNumMax = 5;
            // FWUpdateCtrl shares ChipCtrl's connector, so both update dialogs communicate over
            // the same port.
            this.FWUpdateCtrl.pConnector = ChipCtrl.Connector;
            FormFirmwareUpdateCtrl.ChipCtrl = FWUpdateCtrl;
            // The sub-chip dialog receives the device object, whose SubFWCtrl already holds the
            // loaded sub-chip file.
            FormSubFirmwareUpdateCtrl.ChipCtrl = this.ChipCtrl;
            this.pictureBoxEthernetSetting.Image = null;
            this.pictureBoxUpdateFirmware.Image = null;
            this.pictureBoxFactoryReset.Image = null;


            // The port is opened and then checked again. A failure at either step returns early,
            // leaving the step icons cleared.
            if (ChipCtrl.Connector.ConnectorOpen() == false)
            {
                MessageBox.Show("The Com Port couldn't open.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (ChipCtrl.Connector.ConnectorIsOpen() == false)
            {
                MessageBox.Show("The Com Port couldn't open.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            pictureBoxUpdateFirmware.Image =  jrdBaseClassSource.Source.BaseSource.Run.ToBitmap();
            // The boot-loader entry sequence is: force a break, wait 700 ms, switch the baud rate,
            // then query the mode.
            this.FWUpdateCtrl.ForceBreakBootLoad();

            Thread.Sleep(700);
            this.FWUpdateCtrl.SetBootLoadBaudRate();
            AcceptData = this.FWUpdateCtrl.CheckBootLoadMode();

            // A result of 1 enables the boot loader immediately. A result of 2 waits one second
            // and retries once. Any other value leaves IsBootLoadEnable unchanged, but the dialog
            // is still shown.
            if (AcceptData == 1)
            {
                FormFirmwareUpdateCtrl.IsBootLoadEnable = true;

            }
            else if (AcceptData == 2)
            {
                Thread.Sleep(1000);
                if (FWUpdateCtrl.CheckBootLoadMode() == 1)
                {
                    FormFirmwareUpdateCtrl.IsBootLoadEnable = true;
                }
            }




            if (AppData != null)
            {
                FormFirmwareUpdateCtrl.Icon = AppData.AppIcon;
            }
            
            
            // On any result other than OK, the connector is closed and reopened so the port is
            // usable for the next attempt.
            if (FormFirmwareUpdateCtrl.ShowDialog() != DialogResult.OK)
            {
            	

            		
                pictureBoxUpdateFirmware.Image = BaseSource.PortClose;
                FormFirmwareUpdateCtrl.ChipCtrl.pConnector.ConnectorClose();
                FormFirmwareUpdateCtrl.ChipCtrl.pConnector.ConnectorOpen();


            }
            else
            {
                pictureBoxUpdateFirmware.Image = BaseSource.PortOpen;
                pictureBoxUpdateFirmwareSub.Image = BaseSource.Run.ToBitmap();
                FormSubFirmwareUpdateCtrl.Icon = FormFirmwareUpdateCtrl.Icon;
                // The sub chip is updated only after the main-chip dialog returns OK, and its icon
                // reflects that second dialog's result.
                pictureBoxUpdateFirmwareSub.Image = (FormSubFirmwareUpdateCtrl.ShowDialog() == DialogResult.OK) ? BaseSource.PortOpen : BaseSource.PortClose;
            }


            // Returning to the firmware page re-reads both device versions.
            SwitchPanel((byte)Page.PageFirmwareUpdate, true);
            FormFirmwareUpdateCtrl.Dispose();
            FormSubFirmwareUpdateCtrl.Dispose();
            FormIPAddressSettingCtrl.Dispose();
            WaitSendPacketCtrl.Dispose();
        }

        
 

        /// <summary>
        /// Fills the list with each port name, cut at the first non-digit found from the fourth
        /// character onward. Tracing two names: "COM12" has only digits after "COM", so it is kept
        /// whole; "COM3x" stops at index 4 and becomes "COM3".
        /// </summary>
        public void UpdateSerialPortNumberList()
        {
            this.listBoxComPortDetect.Items.Clear();

            string[] portNames = SerialPort.GetPortNames();

            // With no ports, the list stays empty after the Clear above.
            if (portNames.Length == 0)
            {
                return;
            }

            foreach (string s in portNames)
            {
                bool flag = false;
                int c = 0;
                char[] cs = s.ToCharArray();

                // The first three characters are never tested. A name of three or fewer characters
                // reaches its last index with flag still false, so it is added whole; an empty
                // name adds nothing.
                for (int i = 0; i < s.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            break;
                        case 1:
                            break;
                        case 2:
                            break;
                        default:
                            if (cs[i] != '0' && cs[i] != '1' && cs[i] != '2' && cs[i] != '3' && cs[i] != '4' && cs[i] != '5' && cs[i] != '6' && cs[i] != '7' && cs[i] != '8' && cs[i] != '9')
                            {
                                flag = true;
                                c = i;
                            }
                            break;
                    }



                    // Reaching the last character without a non-digit sets the cut length to the
                    // full name.
                    if (i == (s.Length - 1) && flag == false)
                    {
                        flag = true;
                        c = i + 1;
                    }

                    if (flag == true)
                    {
                        char[] char1 = new char[c];

                        for (int j = 0; j < c; j++)
                        {
                            char1[j] = cs[j];
                        }
                        string temp = new string(char1);

                        this.listBoxComPortDetect.Items.Add(temp);
                        // The break ends the scan after the first cut, so each port adds at most
                        // one entry.
                        break;
                    }


                }


            }

        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Dispose runs whether or not disposing is true, so controls owned by the
            // base form are released too.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxUpdateFirmwareSub = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelUpdateVersionSub = new System.Windows.Forms.Label();
            this.labelDevceVersionSub = new System.Windows.Forms.Label();
            this.buttonFWSelectSub = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).BeginInit();
            this.splitContainerStepFunction.Panel1.SuspendLayout();
            this.splitContainerStepFunction.Panel2.SuspendLayout();
            this.splitContainerStepFunction.SuspendLayout();
            this.panelFirmwareUpdate.SuspendLayout();
            this.panelComPortSetting.SuspendLayout();
            this.panelOSDFontUpdate.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelFWUpdateVersion.SuspendLayout();
            this.panelSplashScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSplashScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOSDFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpdateFirmware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFactoryReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEthernetSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpdateFirmwareSub)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonSplashScreenUpdate
            // 
            this.radioButtonSplashScreenUpdate.Visible = false;
            // 
            // radioButtonFontUpdate
            // 
            this.radioButtonFontUpdate.Visible = false;
            // 
            // panelFirmwareUpdate
            // 
            this.panelFirmwareUpdate.Controls.Add(this.pictureBoxUpdateFirmwareSub);
            this.panelFirmwareUpdate.Controls.Add(this.label11);
            this.panelFirmwareUpdate.Controls.Add(this.panel1);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.label6, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.pictureBoxEthernetSetting, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.label5, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.pictureBoxFactoryReset, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.buttonFirmwareUpdate, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.pictureBoxUpdateFirmware, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.panelFWUpdateVersion, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.label8, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.label4, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.panel1, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.label11, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.pictureBoxUpdateFirmwareSub, 0);
            // 
            // labelDevceVersion
            // 
            this.labelDevceVersion.Size = new System.Drawing.Size(90, 12);
            // 
            // labelUpdateVersion
            // 
            this.labelUpdateVersion.Size = new System.Drawing.Size(90, 12);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(38, 237);
            this.label6.Text = "4. The ethernet setting and testing.";
            this.label6.Visible = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(38, 137);
            this.label5.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(38, 63);
            // 
            // panelFWUpdateVersion
            // 
            this.panelFWUpdateVersion.Location = new System.Drawing.Point(24, 78);
            this.panelFWUpdateVersion.Size = new System.Drawing.Size(257, 43);
            // 
            // label8
            // 
            this.label8.Size = new System.Drawing.Size(265, 36);
            // 
            // buttonFWSelect
            // 
            this.buttonFWSelect.Location = new System.Drawing.Point(216, 20);
            this.buttonFWSelect.Size = new System.Drawing.Size(34, 18);
            // 
            // pictureBoxUpdateFirmware
            // 
            this.pictureBoxUpdateFirmware.Location = new System.Drawing.Point(11, 53);
            // 
            // pictureBoxFactoryReset
            // 
            this.pictureBoxFactoryReset.Location = new System.Drawing.Point(11, 127);
            this.pictureBoxFactoryReset.Visible = false;
            // 
            // pictureBoxEthernetSetting
            // 
            this.pictureBoxEthernetSetting.Location = new System.Drawing.Point(11, 224);
            this.pictureBoxEthernetSetting.Visible = false;
            // 
            // pictureBoxUpdateFirmwareSub
            // 
            this.pictureBoxUpdateFirmwareSub.Location = new System.Drawing.Point(11, 155);
            this.pictureBoxUpdateFirmwareSub.Name = "pictureBoxUpdateFirmwareSub";
            this.pictureBoxUpdateFirmwareSub.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxUpdateFirmwareSub.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxUpdateFirmwareSub.TabIndex = 80;
            this.pictureBoxUpdateFirmwareSub.TabStop = false;
            this.pictureBoxUpdateFirmwareSub.Visible = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(38, 165);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(112, 12);
            this.label11.TabIndex = 81;
            this.label11.Text = "3. Update the sub chip.";
            this.label11.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelUpdateVersionSub);
            this.panel1.Controls.Add(this.labelDevceVersionSub);
            this.panel1.Controls.Add(this.buttonFWSelectSub);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Location = new System.Drawing.Point(24, 180);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(256, 42);
            this.panel1.TabIndex = 82;
            this.panel1.Visible = true;
            // 
            // labelUpdateVersionSub
            // 
            this.labelUpdateVersionSub.Location = new System.Drawing.Point(120, 26);
            this.labelUpdateVersionSub.Name = "labelUpdateVersionSub";
            this.labelUpdateVersionSub.Size = new System.Drawing.Size(88, 12);
            this.labelUpdateVersionSub.TabIndex = 3;
            this.labelUpdateVersionSub.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDevceVersionSub
            // 
            this.labelDevceVersionSub.Location = new System.Drawing.Point(120, 5);
            this.labelDevceVersionSub.Name = "labelDevceVersionSub";
            this.labelDevceVersionSub.Size = new System.Drawing.Size(88, 12);
            this.labelDevceVersionSub.TabIndex = 2;
            this.labelDevceVersionSub.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonFWSelectSub
            // 
            this.buttonFWSelectSub.Location = new System.Drawing.Point(216, 21);
            this.buttonFWSelectSub.Name = "buttonFWSelectSub";
            this.buttonFWSelectSub.Size = new System.Drawing.Size(34, 18);
            this.buttonFWSelectSub.TabIndex = 80;
            this.buttonFWSelectSub.Text = "...";
            this.buttonFWSelectSub.UseVisualStyleBackColor = true;
            this.buttonFWSelectSub.Click += new System.EventHandler(this.buttonFWSelectSub_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(21, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "Update Version:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(21, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "Device Version:";
            // 
            // FormMX5004MFirmwareUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FormMX5004MFirmwareUpdate";
            this.panelTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).EndInit();
            this.splitContainerStepFunction.Panel1.ResumeLayout(false);
            this.splitContainerStepFunction.Panel2.ResumeLayout(false);
            this.splitContainerStepFunction.ResumeLayout(false);
            this.panelFirmwareUpdate.ResumeLayout(false);
            this.panelFirmwareUpdate.PerformLayout();
            this.panelComPortSetting.ResumeLayout(false);
            this.panelComPortSetting.PerformLayout();
            this.panelOSDFontUpdate.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelFWUpdateVersion.ResumeLayout(false);
            this.panelFWUpdateVersion.PerformLayout();
            this.panelSplashScreen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSplashScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOSDFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpdateFirmware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFactoryReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEthernetSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpdateFirmwareSub)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion





     


    }
}
