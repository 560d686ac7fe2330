/*
 * A step-by-step form for updating a device over a serial port, with four panels picked by four
 * radio buttons: port selection, firmware update, OSD font writing and splash-screen writing.
 * Scanning or clicking a port calls CheckComPortState, which reopens the shared ChipCtrl connector
 * on that port and asks for the firmware version; a single responding port moves the form to the
 * firmware panel. The firmware step resets the device into its boot loader, runs the update
 * dialog, retries a factory reset and offers the Ethernet setup, then moves to the font panel. The
 * font and splash steps each check the connection and device before handing an OSD file to a
 * writing dialog.
 */
using System;

using System.IO.Ports;


namespace mixerchip0004adv
{
    public class FormFirmwareUpdate : FormBaseChip
    {
        /// <summary>
        /// Designer component container; it is released in Dispose only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Paramater
        /// </summary>
        public System.Windows.Forms.Panel[] ArrayPenel;
        /// <summary>
        /// Parallel to ArrayPenel: the radio button at index i selects the panel at index i, so the
        /// two arrays must keep the same order and length.
        /// </summary>
        public System.Windows.Forms.RadioButton[] ArrayRadioButton;
        /// <summary>
        /// Port names from the last refresh; index i here matches item i in listBoxComPortDetect
        /// and entry i in ArrayComPortState.
        /// </summary>
        public string[] ArrayComPortString;
        /// <summary>
        /// Status text per port, such as a version string or a failure message, filled in by
        /// CheckComPortState; entries stay null until their port is checked.
        /// </summary>
        public string[] ArrayComPortState;
        /// <summary>
        /// Firmware-update controller; it holds the loaded firmware file and, during an update,
        /// borrows ChipCtrl.Connector.
        /// </summary>
        public jrdFirmwareUpdate.MircoChip.MircoChipFirmwareUpdate FWUpdateCtrl;
        /// <summary>
        /// Splash-screen image and palette, shared by the constructor, the splash preview, the
        /// image selector and the splash write.
        /// </summary>
        public MX0004ChipOSDFile OSDFileSplashScreen;
        /// <summary>
        /// Index of the panel now shown, 0 to 3, set by SwitchPanel and read by
        /// radioButtonSetting_Click to skip reselecting the current panel.
        /// </summary>
        public byte FormPanelIndex;
        /// <summary>
        /// Set true only when a clicked port or a scan finds exactly one responding device, and set
        /// false on any other outcome.
        /// </summary>
        public bool IsScaningOK;

        public System.Windows.Forms.Panel panelTitle;
        public System.Windows.Forms.Label labelTitle;
        public System.Windows.Forms.PictureBox pictureBoxTitle;
        public System.Windows.Forms.SplitContainer splitContainerStepFunction;
        public System.Windows.Forms.RadioButton radioButtonSplashScreenUpdate;
        public System.Windows.Forms.RadioButton radioButtonFontUpdate;
        public System.Windows.Forms.RadioButton radioButtonSetting;
        public System.Windows.Forms.RadioButton radioButtonFirmwareUpdate;
        public System.Windows.Forms.Button buttonFirmwareUpdate;
        public System.Windows.Forms.Panel panelFirmwareUpdate;
        public System.Windows.Forms.Panel panelComPortSetting;
        public System.Windows.Forms.Panel panelOSDFontUpdate;
        public System.Windows.Forms.CheckBox checkBoxAutoStep;
        public System.Windows.Forms.Button buttonScan;
        public System.Windows.Forms.ListBox listBoxComPortDetect;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label labelDevceVersion;
        public System.Windows.Forms.Label labelUpdateVersion;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Panel panelFWUpdateVersion;
        public System.Windows.Forms.Panel panelSplashScreen;
        public System.Windows.Forms.PictureBox pictureBoxSplashScreen;
        public System.Windows.Forms.PictureBox pictureBoxOSDFont;
        public System.Windows.Forms.Button buttonUpdateSplashScreen;
        public System.Windows.Forms.Button buttonFontUpdate;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Button buttonFWSelect;
        public System.Windows.Forms.Button buttonSplashScreenSelect;
        public System.Windows.Forms.PictureBox pictureBoxUpdateFirmware;
        public System.Windows.Forms.PictureBox pictureBoxFactoryReset;
        public System.Windows.Forms.PictureBox pictureBoxEthernetSetting;
        public System.Windows.Forms.Label label10;
        /// <summary>
        /// The OSD font radio buttons choose the flash start address in buttonFontUpdate_Click;
        /// when neither of these two is checked, RADIO_LABEL's address is used.
        /// </summary>
        private System.Windows.Forms.RadioButton RADIO_OSD_NORMAL;
        private System.Windows.Forms.RadioButton RADIO_OSD_SELECT;
        private System.Windows.Forms.RadioButton RADIO_LABEL;




        public FormFirmwareUpdate()
        {
            // Command
            InitializeComponent();

            // Shows the built-in font bitmap, the same resource that buttonFontUpdate_Click loads
            // and writes.
            pictureBoxOSDFont.Image = OSD.Resource.TextLib_Arial_8Bit;

            // InitializeComponent must run first, because these arrays store the controls it
            // creates; a null entry would make SwitchPanel throw.
            ArrayPenel = new System.Windows.Forms.Panel[4];
            ArrayRadioButton = new System.Windows.Forms.RadioButton[4];
            // Array order fixes the meaning of each panel index: 0 port setting, 1 firmware, 2 OSD
            // font, 3 splash screen.
            ArrayPenel[0] = panelComPortSetting;
            ArrayPenel[1] = panelFirmwareUpdate;
            ArrayPenel[2] = panelOSDFontUpdate;
            ArrayPenel[3] = panelSplashScreen;
            ArrayRadioButton[0] = radioButtonSetting;
            ArrayRadioButton[1] = radioButtonFirmwareUpdate;
            ArrayRadioButton[2] = radioButtonFontUpdate;
            ArrayRadioButton[3] = radioButtonSplashScreenUpdate;
            FWUpdateCtrl = new jrdFirmwareUpdate.MircoChip.MircoChipFirmwareUpdate();

            // Splash-screen palette settings; a palette limit of 200 matches the 200-colour limit
            // stated in label10.
            OSDFileSplashScreen = new MX0004ChipOSDFile();
            OSDFileSplashScreen.Palette_FlashSize = 896;
            OSDFileSplashScreen.Palette_MaxSize = 200;

            OSDFileSplashScreen.FlashStartAddress = 0;
            OSDFileSplashScreen.Palette_FlashStartIndex = 0;
            OSDFileSplashScreen.Palette_FlashEndIndex = 200;

            IsScaningOK = false;
            // Opens on the port panel and checks its radio button, with no scan yet done.
            SwitchPanel(0, true);


        }

        /// <summary>
        /// Reads application data from the base class, loads the default firmware file, shows its
        /// version, and then refreshes the port list whether or not AppData is set.
        /// </summary>
        virtual public void UpdateApplictionData()
        {
            // Get device information
            if (AppData != null)
            {
                // The window title and icon come from the application data, replacing the
                // designer's "Firmware Update" title.
                this.Text = AppData.AppName;
                this.Icon = AppData.AppIcon;
                // Loads the default firmware so that an update works without picking a file;
                // buttonFWSelect_Click falls back to this same path when a chosen file fails to
                // load.
                FWUpdateCtrl.LoadFile(AppData.FirmwarePath);
                labelUpdateVersion.Text = AppData.FirmwareVersion;
            }

            // Update Serial Port Data
            UpdateSerialPortNumber();
        }

        /// <summary>
        /// Switch Panel. On this form, there are four panels, divide it to correct index to show panels.
        /// </summary>
        /// <param name="PanelIndex">Using to control which panel will show.</param>
        /// <param name="UpdateButton">Update the button state or not.</param>
        virtual public void SwitchPanel(byte PanelIndex, bool UpdateButton)
        {
            // Recorded before any UI change, so handlers that run while the panel switches see the
            // new index.
            FormPanelIndex = PanelIndex;

            // Hides every panel and then shows only the chosen one; an index above 3 throws
            // IndexOutOfRangeException here.
            for (byte i = 0; i < ArrayPenel.Length; i++)
            {
                ArrayPenel[i].Visible = false;
            }

            ArrayPenel[PanelIndex].Visible = true;

            // Radio-button handlers pass false, since their own button is already checked; code
            // paths such as the scan pass true so the left-hand selector follows the panel.
            if (UpdateButton)
            {
                ArrayRadioButton[PanelIndex].Checked = true;
            }

            // Per-panel refresh each time the panel is shown; panels 0 and 2 need nothing.
            switch (PanelIndex)
            {
                // Default (First be called)
                case 0:
                    break;

                // Firmware Update
                case 1:
                    // Get All device firmaware Version
                    labelDevceVersion.Text = ChipCtrl.DeviceFirmwareVersion;

                    // Clears the three step icons so a new firmware run starts with blank status
                    // marks.
                    pictureBoxEthernetSetting.Image = null;
                    pictureBoxUpdateFirmware.Image = null;
                    pictureBoxFactoryReset.Image = null;
                    break;

                // OSD Font Update
                case 2:
                    break;

                // Spalsh Screen
                case 3:
                    // Shows whatever image the splash file holds, either the one loaded from
                    // AppData or a user selection.
                    pictureBoxSplashScreen.Image = OSDFileSplashScreen.SourceImage;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Update the serial port number.
        /// </summary>
        public void UpdateSerialPortNumber()
        {
            // Rebuilds the list from scratch, which drops any " - status" suffixes added by
            // earlier checks.
            listBoxComPortDetect.Items.Clear();

            // Get Serial Port Name
            ArrayComPortString = System.IO.Ports.SerialPort.GetPortNames();
            // A new, all-null state array the same length as the name array keeps indexes aligned
            // for the click and scan handlers.
            ArrayComPortState = new string[ArrayComPortString.Length];

            foreach (Object thisCom in ArrayComPortString)
            {
                listBoxComPortDetect.Items.Add(thisCom);
            }
        }

        /// <summary>
        /// Get the Device all firmware version.
        /// </summary>
        /// <returns>Result</returns>
        virtual public bool GetAllFirmwareVersion(ref string Version)
        {
            // The version string is written through Version by ChipCtrl; the return value only
            // reports whether the device answered.
            if (ChipCtrl.GetDeviceFirmwareVersion(ref Version))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Get the com port state.
        /// </summary>
        public void listBoxComPortDetect_Click(object sender, EventArgs e)
        {
            // Checks the one port the user clicked and, if a device answers, moves straight to the
            // firmware panel.
            bool Result = false;
            // With no selection SelectedIndex is -1, which becomes 4294967295 as a uint and fails
            // the bounds check below, so an empty click does nothing.
            uint SelectIndex = (uint)listBoxComPortDetect.SelectedIndex;

            if (SelectIndex < ArrayComPortString.Length)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Result = CheckComPortState(ArrayComPortString[SelectIndex], ref ArrayComPortState[SelectIndex]);
                // Rewrites the list item as "name - status", for example "COM3 - " followed by the
                // reported version, or "COM3 - Not detected".
                listBoxComPortDetect.Items[(int)SelectIndex] = ArrayComPortString[SelectIndex] + " - " + ArrayComPortState[SelectIndex];
                this.Cursor = System.Windows.Forms.Cursors.Default;

                if (Result == true)
                {
                    IsScaningOK = true;
                    SwitchPanel(1, true);
                }
                else
                {
                    IsScaningOK = false;
                }
            }
        }

        /// <summary>
        /// Check the com port state.
        /// </summary>
        /// <param name="PortName">check com port number.</param>
        /// <param name="State">Result of state string.</param> 
        public bool CheckComPortState(string PortName, ref string State)
        {
            // Opens the shared connector on PortName and asks for the firmware version; the
            // connector stays on this port afterwards, so whichever port was checked last is the
            // one later steps use.
            string Remote = null;

            // Open port
            ChipCtrl.Connector.RS232Close();
            ChipCtrl.Connector.SetPortName(PortName);

            if (ChipCtrl.Connector.RS232Open() == false)
            {
                State = "Can't open!";
                return false;
            }

            // A second check after the open; either failure gives the same "Can't open!" state.
            if (ChipCtrl.Connector.RS232IsOpen() == false)
            {
                State = "Can't open!";
                return false;
            }

            // An open port alone is not enough: a device must answer the version query, otherwise
            // the state is "Not detected".
            if (GetAllFirmwareVersion(ref Remote) == false)
            {
                State = "Not detected";
                return false;
            }

            // On success the state text is the version string the device reported.
            State = Remote;
            return true;
        }

        /// <summary>
        /// Runs the full update sequence: reset into the boot loader, firmware dialog, factory
        /// reset with retries, then optional Ethernet setup, updating the three step icons as it
        /// goes.
        /// </summary>
        public void buttonFirmwareUpdate_Click(object sender, EventArgs e)
        {
            jrdFirmwareUpdate.MircoChip.FormMircoChipFWUpdate FWForm = new jrdFirmwareUpdate.MircoChip.FormMircoChipFWUpdate();
            FormIPAddressSetting IPForm = new FormIPAddressSetting();
            valdaLio.WaitForm WForm = new valdaLio.WaitForm();
            byte Count = 0;
            bool IsUpdateEthernetIP = true;

            // Setting
            FWUpdateCtrl.WFBankNumMax = 5;
            FWUpdateCtrl.pConnector = ChipCtrl.Connector;
            FWForm.ChipCtrl = FWUpdateCtrl;

            pictureBoxEthernetSetting.Image = null;
            pictureBoxUpdateFirmware.Image = null;
            pictureBoxFactoryReset.Image = null;


            // Both the open call and the open-state check must succeed before anything is sent to
            // the device.
            if (ChipCtrl.Connector.ConnectorOpen() == false)
            {
                System.Windows.Forms.MessageBox.Show("The Com Port couldn't open.", "Warning",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }

            if (ChipCtrl.Connector.ConnectorIsOpen() == false)
            {
                System.Windows.Forms.MessageBox.Show("The Com Port couldn't open.", "Warning",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }

            // Run: Firmware updating
            pictureBoxUpdateFirmware.Image = jrdBaseClassSource.Source.BaseSource.Run.ToBitmap();

            // After a 500 reset the boot loader is forced, given 700 ms, and switched to its baud
            // rate; only a confirmed boot-load mode enables the update dialog's boot-load path.
            if (ChipCtrl.SetDeviceSoftwareReset(500))
            {
                FWUpdateCtrl.ForceBreakBootLoad();
                System.Threading.Thread.Sleep(700);
                FWUpdateCtrl.SetBootLoadBaudRate();

                if (FWUpdateCtrl.CheckBootLoadMode())
                {
                    FWForm.IsBootLoadEnable = true;
                }
            }

            if (AppData != null)
            {
                FWForm.Icon = AppData.AppIcon;
            }

            // Any result other than OK counts as a failed or cancelled update: the icon shows
            // failure, the factory reset and its waits are skipped, and the connector is closed
            // and reopened to restore normal communication.
            if (FWForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                pictureBoxUpdateFirmware.Image = jrdBaseClassSource.Source.BaseSource.PortClose;
                IsUpdateEthernetIP = false;
                FWForm.ChipCtrl.pConnector.ConnectorClose();
                FWForm.ChipCtrl.pConnector.ConnectorOpen();
            }
            else
            {
                // Run the ethernet setting.
                pictureBoxUpdateFirmware.Image = jrdBaseClassSource.Source.BaseSource.PortOpen;
            }
            FWForm.Dispose();

            // Wait for the device
            if (IsUpdateEthernetIP)
            {
                WForm.SetWaitSecond(15);
                WForm.SetContentString("Please wait for the device start.");
                WForm.ShowDialog();

                pictureBoxFactoryReset.Image = jrdBaseClassSource.Source.BaseSource.Run.ToBitmap();

                // Retry to execute factory reset
                Count = 0;
                // Up to 10 attempts, with a 1-second pause after each failure; for example 3
                // failures then a success leaves Count at 3 and marks success, while 10 failures
                // end the loop with Count at 10.
                while (Count < 10)
                {
                    // Factory Reset
                    if (ChipCtrl.SetDeviceFactoryReset() == false)
                    {
                        Count++;
                        System.Threading.Thread.Sleep(1000);
                    }
                    else
                    {
                        // After a successful reset a further 15-second wait lets the reset finish
                        // before the next step.
                        WForm.SetWaitSecond(15);
                        WForm.SetContentString("Please wait for the \"Factory Reset\".");
                        WForm.ShowDialog();

                        pictureBoxFactoryReset.Image = jrdBaseClassSource.Source.BaseSource.PortOpen;
                        break;
                    }
                }

                // Result
                if (Count >= 10)
                {
                    pictureBoxFactoryReset.Image = jrdBaseClassSource.Source.BaseSource.PortClose;

                }

                // A final 10-second wait for the device to start; WForm is disposed here, inside
                // this branch.
                WForm.SetWaitSecond(10);
                WForm.SetContentString("Please wait for the device start.");
                WForm.ShowDialog();
                WForm.Dispose();
            }
            // Please set the ethernet setting.
            pictureBoxEthernetSetting.Image = jrdBaseClassSource.Source.BaseSource.Run.ToBitmap();

            // The Ethernet prompt appears even after a failed firmware dialog; answering No skips
            // the setup, but the step icon still ends as done.
            if (System.Windows.Forms.MessageBox.Show("Would you want to set the ethernet configure now?" +
                                                    " Setting \"Yes\", Later \"No\"", "Information",
                                                    System.Windows.Forms.MessageBoxButtons.YesNo,
                                                    System.Windows.Forms.MessageBoxIcon.Information)
                    == System.Windows.Forms.DialogResult.Yes)
            {
                if (AppData != null)
                {
                    IPForm.Icon = AppData.AppIcon;
                }

                IPForm.ChipCtrl = ChipCtrl;

                // Get Device data again
                while (ChipCtrl.GetDeviceIPInformation() == false)
                {
                    // Try again for user?
                    if (System.Windows.Forms.MessageBox.Show("Device is not ready. Please check the connect and device." +
                                                                " Would you want to try again?", "Information",
                                                    System.Windows.Forms.MessageBoxButtons.YesNo,
                                                    System.Windows.Forms.MessageBoxIcon.Information)
                                == System.Windows.Forms.DialogResult.No)
                    {
                        pictureBoxEthernetSetting.Image = jrdBaseClassSource.Source.BaseSource.PortClose;
                        return;
                    }
                }

                // IPForm is filled from data read by the loop above, so it must run only after
                // GetDeviceIPInformation succeeds.
                IPForm.UpdateIPDataFromDevice();
                IPForm.ShowDialog();
                IPForm.Dispose();
            }

            pictureBoxEthernetSetting.Image = jrdBaseClassSource.Source.BaseSource.PortOpen;
            
            // Moves on to the OSD font step.
            SwitchPanel(2, true);
        }

        /// <summary>
        /// Select the Firmware
        /// </summary>
        public void buttonFWSelect_Click(object sender, EventArgs e)
        {
            // Loads a user-chosen firmware file; on failure the default firmware from AppData is
            // restored, so the controller always holds some loaded file.
            System.Windows.Forms.OpenFileDialog FD = new System.Windows.Forms.OpenFileDialog();

            if (FD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (FWUpdateCtrl.LoadFile(FD.FileName) == false)
                {
                    System.Windows.Forms.MessageBox.Show("The file is error.", "Error",
                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Error);


                    FWUpdateCtrl.LoadFile(AppData.FirmwarePath);
                    labelUpdateVersion.Text = AppData.FirmwareVersion;

                    return;

                }
                else
                {
                    // Shows the chosen file name in place of a version number, since no version is
                    // read from the file here.
                    labelUpdateVersion.Text = FD.SafeFileName;
                }

            }
        }

        /// <summary>
        /// Writes the built-in OSD font to flash after checking that the connector opens and the
        /// device answers a version query.
        /// </summary>
        public void buttonFontUpdate_Click(object sender, EventArgs e)
        {
            OSD.FormOSDWriting OSDWForm = new OSD.FormOSDWriting();
            OSDColorPaletteFont SourcePalette = new OSDColorPaletteFont();
            OSDColorPalette ExtendsPalette = new OSDColorPalette();

            MX0004ChipOSDFile OSDFile = new MX0004ChipOSDFile();

            string Remote = "";

            if (ChipCtrl.Connector.ConnectorOpen() == false)
            {
                System.Windows.Forms.MessageBox.Show("The Com Port couldn't open.", "Warning",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }

            if (ChipCtrl.Connector.ConnectorIsOpen() == false)
            {
                System.Windows.Forms.MessageBox.Show("The Com Port couldn't open.", "Warning",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }

            if (GetAllFirmwareVersion(ref Remote) == false)
            {
                System.Windows.Forms.MessageBox.Show("Device is not ready. Please check the connect and device.", "Warning",
                                                      System.Windows.Forms.MessageBoxButtons.OK,
                                                      System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }

            // Builds the extended palette: the next palette index is set to 238 before pure red
            // (255, 0, 0) is added, and the result becomes the base palette of the font file.
            ExtendsPalette.NextPaletteIndex = 238;
            ExtendsPalette.AddColorInPalette(System.Drawing.Color.FromArgb(0xFF, 0, 0));
            OSDFile.BasePalette = ExtendsPalette;

            OSDFile.SourcePalette = SourcePalette;
            // The font file uses a palette of at most 8 entries, with a palette flash size of 0.
            OSDFile.Palette_FlashSize = 0;
            OSDFile.Palette_MaxSize = 8;
            // The checked radio button picks the flash start address; RADIO_LABEL is checked by
            // default, so the last branch is the default.
            if (RADIO_OSD_SELECT.Checked)
            {
                OSDFile.FlashStartAddress = 0x960000;
            }
            else if (RADIO_OSD_NORMAL.Checked)
            {
                OSDFile.FlashStartAddress = 0x970000;
            }
            else
            {
                OSDFile.FlashStartAddress = 0x50000;
            }

            // The writing dialog opens only if the bitmap loads; the form then stays on the font
            // panel, whatever the dialog returns.
            if (OSDFile.LoadImage(OSD.Resource.TextLib_Arial_8Bit) == true)
            {

                OSDWForm.ChipCtrl = ChipCtrl;
                OSDWForm.OSDFile = OSDFile;
                OSDWForm.ShowDialog();
                SwitchPanel(2, true);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Load Image failed");
            }
        }  

        /// <summary>
        /// Click button to auto scan the chip.
        /// </summary>
        public void buttonScan_Click(object sender, EventArgs e)
        {
            // Checks every port in turn and selects one only when exactly one port answers; zero
            // or several matches leave the choice to the user.
            bool GetCorrectChip = false;
            bool IsMoreResult = false;
            byte Index = 0;
            byte SeachIndex = 0;
            
            // Show seareching icon.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Update Serial Port Data
            UpdateSerialPortNumber();

            SeachIndex = 0;
            for (SeachIndex = 0; SeachIndex < ArrayComPortString.Length; SeachIndex++)
            {
                // Result
                if (CheckComPortState(ArrayComPortString[SeachIndex], ref ArrayComPortState[SeachIndex]) == true)
                {
                    // Keeps the last matching index; a second match sets IsMoreResult, for example
                    // two responding ports out of three.
                    Index = SeachIndex;

                    if (GetCorrectChip) IsMoreResult = true;
                    GetCorrectChip = true;
                }

                // Each list item gets its status suffix whether or not its port answered.
                listBoxComPortDetect.Items[SeachIndex] = ArrayComPortString[SeachIndex] + " - " + ArrayComPortState[SeachIndex];
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;

            // Result
            if ((GetCorrectChip) && (!IsMoreResult))
            {
                // After the loop the connector is left on the last port scanned, so the single
                // match is checked again to reopen the connector on it; for example with COM1,
                // COM3 and COM4 and only COM3 answering, the connector moves back from COM4 to
                // COM3.
                CheckComPortState(ArrayComPortString[Index], ref ArrayComPortState[Index]);
                listBoxComPortDetect.SelectedIndex = Index;
                IsScaningOK = true;
                SwitchPanel(1, true);
            }
            else
            {
                IsScaningOK = false;
            }
        }

        /// <summary>
        /// Writes the splash file held by OSDFileSplashScreen, after the same connector and device
        /// checks used by the font update; its palette settings come from the constructor.
        /// </summary>
        public void buttonUpdateSplashScreen_Click(object sender, EventArgs e)
        {
            OSD.FormOSDWriting OSDWForm = new OSD.FormOSDWriting();
            string Remote = "";

            if (ChipCtrl.Connector.ConnectorOpen() == false)
            {
                System.Windows.Forms.MessageBox.Show("The Com Port couldn't open.", "Warning",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }

            if (ChipCtrl.Connector.ConnectorIsOpen() == false)
            {
                System.Windows.Forms.MessageBox.Show("The Com Port couldn't open.", "Warning",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }

            if (GetAllFirmwareVersion(ref Remote) == false)
            {
                System.Windows.Forms.MessageBox.Show("Device is not ready. Please check the connect and device.", "Warning",
                                                      System.Windows.Forms.MessageBoxButtons.OK,
                                                      System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }

            OSDWForm.ChipCtrl = ChipCtrl;
            OSDWForm.OSDFile = OSDFileSplashScreen;
            OSDWForm.ShowDialog();
        }

        /// <summary>
        /// An image is accepted only if it loads and is exactly 640x480; otherwise a warning is
        /// shown and the AppData splash image is reloaded, so the shared splash file never keeps a
        /// rejected picture.
        /// </summary>
        public void buttonSplashScreenSelect_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog FD = new System.Windows.Forms.OpenFileDialog();

            if (FD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if ((OSDFileSplashScreen.LoadImage(FD.FileName) == true)
                    && (OSDFileSplashScreen.picture_Width == 640)
                    && (OSDFileSplashScreen.picture_Height == 480))
                {
                    pictureBoxSplashScreen.Image = OSDFileSplashScreen.SourceImage;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("The image is not correct format.",
                         "Warning",
                         System.Windows.Forms.MessageBoxButtons.OK,
                         System.Windows.Forms.MessageBoxIcon.Warning);

                    OSDFileSplashScreen.LoadImage(new System.Drawing.Bitmap(AppData.SplashScreenImage));
                    pictureBoxSplashScreen.Image = OSDFileSplashScreen.SourceImage;

                }

            }

        }

        private void FormFirmwareUpdate_Load(object sender, EventArgs e)
        {

        }
        
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Finds the index of the sender in ArrayRadioButton and switches to that panel without
            // setting Checked again.
            System.Windows.Forms.RadioButton RButton = (System.Windows.Forms.RadioButton)sender;
            byte Index = 0;

            Index = 0;
            foreach (System.Windows.Forms.RadioButton CurrButton in ArrayRadioButton)
            {
                if (CurrButton == RButton)
                {
                    SwitchPanel(Index, false);
                }

                Index++;
            }
        }

        /// <summary>
        /// Wired to all four radio buttons; a click on the button for the panel already shown does
        /// nothing, which avoids rerunning that panel's refresh in SwitchPanel.
        /// </summary>
        private void radioButtonSetting_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.RadioButton RButton = (System.Windows.Forms.RadioButton)sender;
            byte Index = 0;

            Index = 0;
            foreach (System.Windows.Forms.RadioButton CurrButton in ArrayRadioButton)
            {
                if (CurrButton == RButton)
                {
                    if (Index != FormPanelIndex)
                    {
                        SwitchPanel(Index, false);
                    }
                }

                Index++;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose; the base Form then
            // releases the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFirmwareUpdate));
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.pictureBoxTitle = new System.Windows.Forms.PictureBox();
            this.splitContainerStepFunction = new System.Windows.Forms.SplitContainer();
            this.radioButtonSplashScreenUpdate = new System.Windows.Forms.RadioButton();
            this.radioButtonFontUpdate = new System.Windows.Forms.RadioButton();
            this.radioButtonSetting = new System.Windows.Forms.RadioButton();
            this.radioButtonFirmwareUpdate = new System.Windows.Forms.RadioButton();
            this.panelFirmwareUpdate = new System.Windows.Forms.Panel();
            this.pictureBoxEthernetSetting = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBoxFactoryReset = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panelFWUpdateVersion = new System.Windows.Forms.Panel();
            this.buttonFWSelect = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelUpdateVersion = new System.Windows.Forms.Label();
            this.labelDevceVersion = new System.Windows.Forms.Label();
            this.pictureBoxUpdateFirmware = new System.Windows.Forms.PictureBox();
            this.buttonFirmwareUpdate = new System.Windows.Forms.Button();
            this.panelComPortSetting = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listBoxComPortDetect = new System.Windows.Forms.ListBox();
            this.buttonScan = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxAutoStep = new System.Windows.Forms.CheckBox();
            this.panelSplashScreen = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonSplashScreenSelect = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonUpdateSplashScreen = new System.Windows.Forms.Button();
            this.pictureBoxSplashScreen = new System.Windows.Forms.PictureBox();
            this.panelOSDFontUpdate = new System.Windows.Forms.Panel();
            this.RADIO_OSD_NORMAL = new System.Windows.Forms.RadioButton();
            this.RADIO_OSD_SELECT = new System.Windows.Forms.RadioButton();
            this.RADIO_LABEL = new System.Windows.Forms.RadioButton();
            this.buttonFontUpdate = new System.Windows.Forms.Button();
            this.pictureBoxOSDFont = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).BeginInit();
            this.splitContainerStepFunction.Panel1.SuspendLayout();
            this.splitContainerStepFunction.Panel2.SuspendLayout();
            this.splitContainerStepFunction.SuspendLayout();
            this.panelFirmwareUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEthernetSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFactoryReset)).BeginInit();
            this.panelFWUpdateVersion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpdateFirmware)).BeginInit();
            this.panelComPortSetting.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelSplashScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSplashScreen)).BeginInit();
            this.panelOSDFontUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOSDFont)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.White;
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.Controls.Add(this.pictureBoxTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(436, 72);
            this.panelTitle.TabIndex = 57;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelTitle.Location = new System.Drawing.Point(40, 25);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(299, 28);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "Please follow the steps to update the device.";
            // 
            // pictureBoxTitle
            // 
            this.pictureBoxTitle.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxTitle.BackgroundImage")));
            this.pictureBoxTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxTitle.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxTitle.Location = new System.Drawing.Point(346, 0);
            this.pictureBoxTitle.Name = "pictureBoxTitle";
            this.pictureBoxTitle.Size = new System.Drawing.Size(90, 72);
            this.pictureBoxTitle.TabIndex = 0;
            this.pictureBoxTitle.TabStop = false;
            // 
            // splitContainerStepFunction
            // 
            this.splitContainerStepFunction.BackColor = System.Drawing.Color.White;
            this.splitContainerStepFunction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerStepFunction.IsSplitterFixed = true;
            this.splitContainerStepFunction.Location = new System.Drawing.Point(0, 72);
            this.splitContainerStepFunction.Name = "splitContainerStepFunction";
            // 
            // splitContainerStepFunction.Panel1
            // 
            this.splitContainerStepFunction.Panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.splitContainerStepFunction.Panel1.Controls.Add(this.radioButtonSplashScreenUpdate);
            this.splitContainerStepFunction.Panel1.Controls.Add(this.radioButtonFontUpdate);
            this.splitContainerStepFunction.Panel1.Controls.Add(this.radioButtonSetting);
            this.splitContainerStepFunction.Panel1.Controls.Add(this.radioButtonFirmwareUpdate);
            // 
            // splitContainerStepFunction.Panel2
            // 
            this.splitContainerStepFunction.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerStepFunction.Panel2.Controls.Add(this.panelOSDFontUpdate);
            this.splitContainerStepFunction.Panel2.Controls.Add(this.panelFirmwareUpdate);
            this.splitContainerStepFunction.Panel2.Controls.Add(this.panelComPortSetting);
            this.splitContainerStepFunction.Panel2.Controls.Add(this.panelSplashScreen);
            this.splitContainerStepFunction.Size = new System.Drawing.Size(436, 292);
            this.splitContainerStepFunction.SplitterDistance = 146;
            this.splitContainerStepFunction.TabIndex = 66;
            // 
            // radioButtonSplashScreenUpdate
            // 
            this.radioButtonSplashScreenUpdate.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSplashScreenUpdate.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.radioButtonSplashScreenUpdate.Location = new System.Drawing.Point(0, 120);
            this.radioButtonSplashScreenUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonSplashScreenUpdate.Name = "radioButtonSplashScreenUpdate";
            this.radioButtonSplashScreenUpdate.Size = new System.Drawing.Size(146, 40);
            this.radioButtonSplashScreenUpdate.TabIndex = 3;
            this.radioButtonSplashScreenUpdate.Text = "Splash Screen Update";
            this.radioButtonSplashScreenUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonSplashScreenUpdate.UseVisualStyleBackColor = true;
            this.radioButtonSplashScreenUpdate.Click += new System.EventHandler(this.radioButtonSetting_Click);
            // 
            // radioButtonFontUpdate
            // 
            this.radioButtonFontUpdate.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonFontUpdate.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.radioButtonFontUpdate.Location = new System.Drawing.Point(0, 80);
            this.radioButtonFontUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonFontUpdate.Name = "radioButtonFontUpdate";
            this.radioButtonFontUpdate.Size = new System.Drawing.Size(146, 40);
            this.radioButtonFontUpdate.TabIndex = 4;
            this.radioButtonFontUpdate.Text = "OSD Font Update";
            this.radioButtonFontUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonFontUpdate.UseVisualStyleBackColor = true;
            this.radioButtonFontUpdate.Click += new System.EventHandler(this.radioButtonSetting_Click);
            // 
            // radioButtonSetting
            // 
            this.radioButtonSetting.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSetting.Checked = true;
            this.radioButtonSetting.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.radioButtonSetting.Location = new System.Drawing.Point(0, 0);
            this.radioButtonSetting.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonSetting.Name = "radioButtonSetting";
            this.radioButtonSetting.Size = new System.Drawing.Size(146, 40);
            this.radioButtonSetting.TabIndex = 5;
            this.radioButtonSetting.TabStop = true;
            this.radioButtonSetting.Text = "Update Setting";
            this.radioButtonSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonSetting.UseVisualStyleBackColor = true;
            this.radioButtonSetting.Click += new System.EventHandler(this.radioButtonSetting_Click);
            // 
            // radioButtonFirmwareUpdate
            // 
            this.radioButtonFirmwareUpdate.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonFirmwareUpdate.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.radioButtonFirmwareUpdate.Location = new System.Drawing.Point(0, 40);
            this.radioButtonFirmwareUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonFirmwareUpdate.Name = "radioButtonFirmwareUpdate";
            this.radioButtonFirmwareUpdate.Size = new System.Drawing.Size(146, 40);
            this.radioButtonFirmwareUpdate.TabIndex = 6;
            this.radioButtonFirmwareUpdate.Text = "Firmware Update";
            this.radioButtonFirmwareUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonFirmwareUpdate.UseVisualStyleBackColor = true;
            this.radioButtonFirmwareUpdate.Click += new System.EventHandler(this.radioButtonSetting_Click);
            // 
            // panelFirmwareUpdate
            // 
            this.panelFirmwareUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.panelFirmwareUpdate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelFirmwareUpdate.Controls.Add(this.pictureBoxEthernetSetting);
            this.panelFirmwareUpdate.Controls.Add(this.label6);
            this.panelFirmwareUpdate.Controls.Add(this.label5);
            this.panelFirmwareUpdate.Controls.Add(this.label4);
            this.panelFirmwareUpdate.Controls.Add(this.pictureBoxFactoryReset);
            this.panelFirmwareUpdate.Controls.Add(this.label8);
            this.panelFirmwareUpdate.Controls.Add(this.panelFWUpdateVersion);
            this.panelFirmwareUpdate.Controls.Add(this.pictureBoxUpdateFirmware);
            this.panelFirmwareUpdate.Controls.Add(this.buttonFirmwareUpdate);
            this.panelFirmwareUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFirmwareUpdate.Location = new System.Drawing.Point(0, 0);
            this.panelFirmwareUpdate.Name = "panelFirmwareUpdate";
            this.panelFirmwareUpdate.Size = new System.Drawing.Size(286, 292);
            this.panelFirmwareUpdate.TabIndex = 67;
            // 
            // pictureBoxEthernetSetting
            // 
            this.pictureBoxEthernetSetting.Location = new System.Drawing.Point(11, 185);
            this.pictureBoxEthernetSetting.Name = "pictureBoxEthernetSetting";
            this.pictureBoxEthernetSetting.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxEthernetSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxEthernetSetting.TabIndex = 76;
            this.pictureBoxEthernetSetting.TabStop = false;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(38, 195);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(164, 12);
            this.label6.TabIndex = 73;
            this.label6.Text = "3. The ethernet setting and testing.";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 167);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(191, 12);
            this.label5.TabIndex = 72;
            this.label5.Text = "2. The device is executed Factory Reset.";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(187, 12);
            this.label4.TabIndex = 71;
            this.label4.Text = "1. Update the correct firmware version.";
            // 
            // pictureBoxFactoryReset
            // 
            this.pictureBoxFactoryReset.Location = new System.Drawing.Point(11, 157);
            this.pictureBoxFactoryReset.Name = "pictureBoxFactoryReset";
            this.pictureBoxFactoryReset.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxFactoryReset.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxFactoryReset.TabIndex = 75;
            this.pictureBoxFactoryReset.TabStop = false;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(9, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(265, 46);
            this.label8.TabIndex = 75;
            this.label8.Text = "Please push the \"Update\" button to execute the process. And if you want update othe"+
    "r firmwares, please push the \"...\" button to select.";
            // 
            // panelFWUpdateVersion
            // 
            this.panelFWUpdateVersion.Controls.Add(this.buttonFWSelect);
            this.panelFWUpdateVersion.Controls.Add(this.label3);
            this.panelFWUpdateVersion.Controls.Add(this.label1);
            this.panelFWUpdateVersion.Controls.Add(this.labelUpdateVersion);
            this.panelFWUpdateVersion.Controls.Add(this.labelDevceVersion);
            this.panelFWUpdateVersion.Location = new System.Drawing.Point(40, 94);
            this.panelFWUpdateVersion.Name = "panelFWUpdateVersion";
            this.panelFWUpdateVersion.Size = new System.Drawing.Size(231, 64);
            this.panelFWUpdateVersion.TabIndex = 73;
            // 
            // buttonFWSelect
            // 
            this.buttonFWSelect.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonFWSelect.Location = new System.Drawing.Point(188, 41);
            this.buttonFWSelect.Name = "buttonFWSelect";
            this.buttonFWSelect.Size = new System.Drawing.Size(34, 21);
            this.buttonFWSelect.TabIndex = 71;
            this.buttonFWSelect.Text = "...";
            this.buttonFWSelect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonFWSelect.UseVisualStyleBackColor = true;
            this.buttonFWSelect.Click += new System.EventHandler(this.buttonFWSelect_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 68;
            this.label3.Text = "Update Version";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 12);
            this.label1.TabIndex = 67;
            this.label1.Text = "Device Version: ";
            // 
            // labelUpdateVersion
            // 
            this.labelUpdateVersion.Location = new System.Drawing.Point(120, 26);
            this.labelUpdateVersion.Name = "labelUpdateVersion";
            this.labelUpdateVersion.Size = new System.Drawing.Size(102, 12);
            this.labelUpdateVersion.TabIndex = 70;
            this.labelUpdateVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDevceVersion
            // 
            this.labelDevceVersion.Location = new System.Drawing.Point(120, 5);
            this.labelDevceVersion.Name = "labelDevceVersion";
            this.labelDevceVersion.Size = new System.Drawing.Size(102, 12);
            this.labelDevceVersion.TabIndex = 69;
            this.labelDevceVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBoxUpdateFirmware
            // 
            this.pictureBoxUpdateFirmware.Location = new System.Drawing.Point(11, 66);
            this.pictureBoxUpdateFirmware.Name = "pictureBoxUpdateFirmware";
            this.pictureBoxUpdateFirmware.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxUpdateFirmware.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxUpdateFirmware.TabIndex = 74;
            this.pictureBoxUpdateFirmware.TabStop = false;
            // 
            // buttonFirmwareUpdate
            // 
            this.buttonFirmwareUpdate.Location = new System.Drawing.Point(87, 254);
            this.buttonFirmwareUpdate.Name = "buttonFirmwareUpdate";
            this.buttonFirmwareUpdate.Size = new System.Drawing.Size(114, 26);
            this.buttonFirmwareUpdate.TabIndex = 66;
            this.buttonFirmwareUpdate.Text = "Update";
            this.buttonFirmwareUpdate.UseVisualStyleBackColor = true;
            this.buttonFirmwareUpdate.Click += new System.EventHandler(this.buttonFirmwareUpdate_Click);
            // 
            // panelComPortSetting
            // 
            this.panelComPortSetting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelComPortSetting.Controls.Add(this.groupBox1);
            this.panelComPortSetting.Controls.Add(this.label2);
            this.panelComPortSetting.Controls.Add(this.checkBoxAutoStep);
            this.panelComPortSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelComPortSetting.Location = new System.Drawing.Point(0, 0);
            this.panelComPortSetting.Name = "panelComPortSetting";
            this.panelComPortSetting.Size = new System.Drawing.Size(286, 292);
            this.panelComPortSetting.TabIndex = 67;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listBoxComPortDetect);
            this.groupBox1.Controls.Add(this.buttonScan);
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(5, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(276, 146);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Com Port ";
            // 
            // listBoxComPortDetect
            // 
            this.listBoxComPortDetect.FormattingEnabled = true;
            this.listBoxComPortDetect.ItemHeight = 12;
            this.listBoxComPortDetect.Location = new System.Drawing.Point(6, 21);
            this.listBoxComPortDetect.Name = "listBoxComPortDetect";
            this.listBoxComPortDetect.Size = new System.Drawing.Size(263, 88);
            this.listBoxComPortDetect.TabIndex = 2;
            this.listBoxComPortDetect.Click += new System.EventHandler(this.listBoxComPortDetect_Click);
            // 
            // buttonScan
            // 
            this.buttonScan.ForeColor = System.Drawing.Color.Black;
            this.buttonScan.Location = new System.Drawing.Point(194, 115);
            this.buttonScan.Name = "buttonScan";
            this.buttonScan.Size = new System.Drawing.Size(75, 23);
            this.buttonScan.TabIndex = 3;
            this.buttonScan.Text = "Scan";
            this.buttonScan.UseVisualStyleBackColor = true;
            this.buttonScan.Click += new System.EventHandler(this.buttonScan_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(9, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(265, 36);
            this.label2.TabIndex = 4;
            this.label2.Text = "Please select the correct comport or push the \"Scan\" button to set the number auto" +
    "matically. ";
            // 
            // checkBoxAutoStep
            // 
            this.checkBoxAutoStep.AutoSize = true;
            this.checkBoxAutoStep.Checked = true;
            this.checkBoxAutoStep.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoStep.Location = new System.Drawing.Point(11, 256);
            this.checkBoxAutoStep.Name = "checkBoxAutoStep";
            this.checkBoxAutoStep.Size = new System.Drawing.Size(148, 16);
            this.checkBoxAutoStep.TabIndex = 0;
            this.checkBoxAutoStep.Text = "Step by step automatically.";
            this.checkBoxAutoStep.UseVisualStyleBackColor = true;
            this.checkBoxAutoStep.Visible = false;
            // 
            // panelSplashScreen
            // 
            this.panelSplashScreen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSplashScreen.Controls.Add(this.label10);
            this.panelSplashScreen.Controls.Add(this.buttonSplashScreenSelect);
            this.panelSplashScreen.Controls.Add(this.label7);
            this.panelSplashScreen.Controls.Add(this.buttonUpdateSplashScreen);
            this.panelSplashScreen.Controls.Add(this.pictureBoxSplashScreen);
            this.panelSplashScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSplashScreen.Location = new System.Drawing.Point(0, 0);
            this.panelSplashScreen.Name = "panelSplashScreen";
            this.panelSplashScreen.Size = new System.Drawing.Size(286, 292);
            this.panelSplashScreen.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(9, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(270, 26);
            this.label10.TabIndex = 73;
            this.label10.Text = "The size of picture is must be 640x480, and the colors of it are less than 200 col" +
    "ors.";
            // 
            // buttonSplashScreenSelect
            // 
            this.buttonSplashScreenSelect.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonSplashScreenSelect.Location = new System.Drawing.Point(245, 75);
            this.buttonSplashScreenSelect.Name = "buttonSplashScreenSelect";
            this.buttonSplashScreenSelect.Size = new System.Drawing.Size(34, 21);
            this.buttonSplashScreenSelect.TabIndex = 72;
            this.buttonSplashScreenSelect.Text = "...";
            this.buttonSplashScreenSelect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonSplashScreenSelect.UseVisualStyleBackColor = true;
            this.buttonSplashScreenSelect.Click += new System.EventHandler(this.buttonSplashScreenSelect_Click);
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(9, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(265, 36);
            this.label7.TabIndex = 69;
            this.label7.Text = "Please push the \"Update\" button to write the splash screen date. And you could se" +
    "lect other pictures by \"...\" button.";
            // 
            // buttonUpdateSplashScreen
            // 
            this.buttonUpdateSplashScreen.Location = new System.Drawing.Point(87, 254);
            this.buttonUpdateSplashScreen.Name = "buttonUpdateSplashScreen";
            this.buttonUpdateSplashScreen.Size = new System.Drawing.Size(114, 26);
            this.buttonUpdateSplashScreen.TabIndex = 67;
            this.buttonUpdateSplashScreen.Text = "Update";
            this.buttonUpdateSplashScreen.UseVisualStyleBackColor = true;
            this.buttonUpdateSplashScreen.Click += new System.EventHandler(this.buttonUpdateSplashScreen_Click);
            // 
            // pictureBoxSplashScreen
            // 
            this.pictureBoxSplashScreen.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxSplashScreen.Location = new System.Drawing.Point(9, 99);
            this.pictureBoxSplashScreen.Name = "pictureBoxSplashScreen";
            this.pictureBoxSplashScreen.Size = new System.Drawing.Size(269, 150);
            this.pictureBoxSplashScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxSplashScreen.TabIndex = 0;
            this.pictureBoxSplashScreen.TabStop = false;
            // 
            // panelOSDFontUpdate
            // 
            this.panelOSDFontUpdate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelOSDFontUpdate.Controls.Add(this.RADIO_OSD_NORMAL);
            this.panelOSDFontUpdate.Controls.Add(this.RADIO_OSD_SELECT);
            this.panelOSDFontUpdate.Controls.Add(this.RADIO_LABEL);
            this.panelOSDFontUpdate.Controls.Add(this.buttonFontUpdate);
            this.panelOSDFontUpdate.Controls.Add(this.pictureBoxOSDFont);
            this.panelOSDFontUpdate.Controls.Add(this.label9);
            this.panelOSDFontUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOSDFontUpdate.Location = new System.Drawing.Point(0, 0);
            this.panelOSDFontUpdate.Name = "panelOSDFontUpdate";
            this.panelOSDFontUpdate.Size = new System.Drawing.Size(286, 292);
            this.panelOSDFontUpdate.TabIndex = 67;
            // 
            // RADIO_OSD_NORMAL
            // 
            this.RADIO_OSD_NORMAL.AutoSize = true;
            this.RADIO_OSD_NORMAL.Location = new System.Drawing.Point(147, 38);
            this.RADIO_OSD_NORMAL.Name = "RADIO_OSD_NORMAL";
            this.RADIO_OSD_NORMAL.Size = new System.Drawing.Size(83, 16);
            this.RADIO_OSD_NORMAL.TabIndex = 71;
            this.RADIO_OSD_NORMAL.Text = "OSD Normal";
            this.RADIO_OSD_NORMAL.UseVisualStyleBackColor = true;
            // 
            // RADIO_OSD_SELECT
            // 
            this.RADIO_OSD_SELECT.AutoSize = true;
            this.RADIO_OSD_SELECT.Location = new System.Drawing.Point(66, 38);
            this.RADIO_OSD_SELECT.Name = "RADIO_OSD_SELECT";
            this.RADIO_OSD_SELECT.Size = new System.Drawing.Size(75, 16);
            this.RADIO_OSD_SELECT.TabIndex = 70;
            this.RADIO_OSD_SELECT.Text = "OSD Select";
            this.RADIO_OSD_SELECT.UseVisualStyleBackColor = true;
            // 
            // RADIO_LABEL
            // 
            this.RADIO_LABEL.AutoSize = true;
            this.RADIO_LABEL.Checked = true;
            this.RADIO_LABEL.Location = new System.Drawing.Point(11, 38);
            this.RADIO_LABEL.Name = "RADIO_LABEL";
            this.RADIO_LABEL.Size = new System.Drawing.Size(49, 16);
            this.RADIO_LABEL.TabIndex = 69;
            this.RADIO_LABEL.TabStop = true;
            this.RADIO_LABEL.Text = "Label";
            this.RADIO_LABEL.UseVisualStyleBackColor = true;
            // 
            // buttonFontUpdate
            // 
            this.buttonFontUpdate.Location = new System.Drawing.Point(87, 254);
            this.buttonFontUpdate.Name = "buttonFontUpdate";
            this.buttonFontUpdate.Size = new System.Drawing.Size(114, 26);
            this.buttonFontUpdate.TabIndex = 67;
            this.buttonFontUpdate.Text = "Update";
            this.buttonFontUpdate.UseVisualStyleBackColor = true;
            this.buttonFontUpdate.Click += new System.EventHandler(this.buttonFontUpdate_Click);
            // 
            // pictureBoxOSDFont
            // 
            this.pictureBoxOSDFont.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxOSDFont.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxOSDFont.Location = new System.Drawing.Point(9, 70);
            this.pictureBoxOSDFont.Name = "pictureBoxOSDFont";
            this.pictureBoxOSDFont.Size = new System.Drawing.Size(269, 156);
            this.pictureBoxOSDFont.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxOSDFont.TabIndex = 1;
            this.pictureBoxOSDFont.TabStop = false;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(9, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(265, 36);
            this.label9.TabIndex = 68;
            this.label9.Text = "Please push \"Update \" button to write OSD font data.";
            // 
            // FormFirmwareUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 364);
            this.Controls.Add(this.splitContainerStepFunction);
            this.Controls.Add(this.panelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFirmwareUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firmware Update";
            this.panelTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).EndInit();
            this.splitContainerStepFunction.Panel1.ResumeLayout(false);
            this.splitContainerStepFunction.Panel2.ResumeLayout(false);
            this.splitContainerStepFunction.ResumeLayout(false);
            this.panelFirmwareUpdate.ResumeLayout(false);
            this.panelFirmwareUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEthernetSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFactoryReset)).EndInit();
            this.panelFWUpdateVersion.ResumeLayout(false);
            this.panelFWUpdateVersion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpdateFirmware)).EndInit();
            this.panelComPortSetting.ResumeLayout(false);
            this.panelComPortSetting.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panelSplashScreen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSplashScreen)).EndInit();
            this.panelOSDFontUpdate.ResumeLayout(false);
            this.panelOSDFontUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOSDFont)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
