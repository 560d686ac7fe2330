/*
 * Windows Forms main window for a video device with four windows and four inputs: it shows the
 * device model held in DevCtrl on tab pages and turns user actions into DevCtrl commands. Most
 * handlers follow one pattern: GUICommandStart, one DevCtrl call, copy the value into DevCtrl's
 * cached fields on success, then GUICommandEnd. UpdateGUIDeviceCtrl redraws every page from that
 * cache while GUIFlag is set. FocusWindow (0..3) is shared state that the window buttons, the
 * position boxes, the OSD options and the crop page all act on. A background picture is reduced to
 * a 256-colour palette plus one index byte per pixel, then uploaded on a worker thread over the
 * serial link in 256-byte blocks or over UDP in 1024-byte packets, with progress and status passed
 * back through Invoke. The window also reads and writes EDID, network, HDCP, audio, HDR and cloud
 * settings, and can add the program to the Windows firewall.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Security.Permissions;
using System.Net;
using System.Net.Sockets;
using NetFwTypeLib;
using GUI_Lib;
using valdaLio;
using System.Drawing.Imaging;


namespace pelrerel5004M.Forms
{
	public partial class FormMX5004MMain : FormBase
	{
        #region Fields, start and GUI update
        /// <summary>Window (0..3 = A..D) that the window-selection buttons of every page point at.</summary>
        public byte FocusWindow = 0;
        public int[] RWinHStart = new int[4];
        public int[] RWinVStart = new int[4];
        public int[] RWinWidth = new int[4];
        public int[] RWinHeight = new int[4];
        /// <summary>
        /// Draws and tracks the draggable crop rectangle on Crop_Preview; Update_Crop_Preview sets
        /// it from the device's crop values and Crop_Preview_MouseMove reads it back while a
        /// control point is dragged.
        /// </summary>
        private DrawManager dm;

        // background picture upload (FileIn / SplashProcess)
        private bool SplashBmpChange = false;
        private byte[] MyColorPalette_Splash;
        /// <summary>
        /// Lookup from an RGB triple to its palette index, -1 while that colour has no index yet;
        /// 256 × 256 × 256 = 16,777,216 entries, rebuilt for each new picture.
        /// </summary>
        private Int32[,,] MyColorMap_Splash;
        /// <summary>
        /// Number of distinct colours found so far, which is also the next free palette index.
        /// </summary>
        private uint ColorPaletteNum_Splash;
        /// <summary>
        /// Colours in the order they are first met while scanning the picture, indexed by palette
        /// index.
        /// </summary>
        private Color[] ColorPaletteData_Splash;
        /// <summary>
        /// One-based background slot taken from BackGroundSel (selection 0 gives 1); the serial
        /// command sends it as is and the UDP header sends BG_Index - 1.
        /// </summary>
        private int BG_Index;
        /// <summary>
        /// One palette-index byte per pixel, row by row: pixel (x, y) is stored at x + y * width.
        /// </summary>
        private byte[] OSDSplashData1D;
        /// <summary>
        /// Picture size recorded by Splash_Process and used by both upload paths, whatever is typed
        /// later in the ImageWidth and ImageHeight boxes.
        /// </summary>
        private uint IMG_Width;
        private uint IMG_Height;
        private uint SplashDataLen;
        /// <summary>
        /// The palette as it is sent to the device: 256 entries of R, G, B bytes, with entry c at
        /// c*3, c*3+1 and c*3+2.
        /// </summary>
        private byte[] MyColorPalette = new byte[256 * 3];
        /// <summary>
        /// Count of 256-byte picture blocks in the serial upload, set by WriteDataBlock_BMP.
        /// </summary>
        private uint OSDWritingNum;

        /// <summary>
        /// Table of output resolutions. A position in comboBoxOutputResolution matches the
        /// ArrayData order, ArrayIndex maps a position to the device's code, and GetArrayDataPos
        /// maps a code back to a position.
        /// </summary>
        private MX5004MOutputResolution OutputResolutionTable = new MX5004MOutputResolution();
        /// <summary>
        /// Indexed by DevCtrl.EDIDMode; a mode outside 0..3 throws IndexOutOfRangeException when it
        /// is shown.
        /// </summary>
        private static readonly string[] EDIDModeNames = new string[] { "1080p (built-in)", "2160p (built-in)", "From display", "From file" };
        /// <summary>
        /// Per-window control arrays, where index 0..3 is window A..D or input 1..4. Shared
        /// handlers find the sender's position with Array.IndexOf, so the order set in the
        /// constructor defines the window number.
        /// </summary>
        private PictureBox[] T1SelWin, T2SelWin, T3SelWin, Layers;
        private ComboBox[] SourceWin, HDCPRX;
        private TextBox[] CustomTextWin, CustomTextSource, TextEDIDMode;
        private CheckBox[] CropWin;

        public FormMX5004MMain()
        {
            InitializeComponent();
            T1SelWin = new PictureBox[] { pictureBoxT1SelWin1, pictureBoxT1SelWin2, pictureBoxT1SelWin3, pictureBoxT1SelWin4 };
            T2SelWin = new PictureBox[] { pictureBoxT2SelWin1, pictureBoxT2SelWin2, pictureBoxT2SelWin3, pictureBoxT2SelWin4 };
            T3SelWin = new PictureBox[] { pictureBoxT3SelWin1, pictureBoxT3SelWin2, pictureBoxT3SelWin3, pictureBoxT3SelWin4 };
            Layers = new PictureBox[] { Layer1, Layer2, Layer3, Layer4 };
            SourceWin = new ComboBox[] { comboBoxSourceWinA, comboBoxSourceWinB, comboBoxSourceWinC, comboBoxSourceWinD };
            HDCPRX = new ComboBox[] { CB_HDCP_RX1, CB_HDCP_RX2, CB_HDCP_RX3, CB_HDCP_RX4 };
            CustomTextWin = new TextBox[] { textBoxCustomTextWin1, textBoxCustomTextWin2, textBoxCustomTextWin3, textBoxCustomTextWin4 };
            CustomTextSource = new TextBox[] { textBoxCustomTextSource1, textBoxCustomTextSource2, textBoxCustomTextSource3, textBoxCustomTextSource4 };
            TextEDIDMode = new TextBox[] { Text_EDID_M1, Text_EDID_M2, Text_EDID_M3, Text_EDID_M4 };
            CropWin = new CheckBox[] { Crop_WinA, Crop_WinB, Crop_WinC, Crop_WinD };
            // the crop rectangle follows the mouse before Crop_Preview_MouseMove reads it
            Crop_Preview.MouseMove -= Crop_Preview_MouseMove;
            dm = new DrawManager(Crop_Preview);
            Crop_Preview.MouseMove += Crop_Preview_MouseMove;
        }

        /// <summary>
        /// The window takes its title and icon from the application data, then sizes the preview
        /// canvases to the frames laid out by the designer.
        /// </summary>
        private void FormMX5004MMain_Load(object sender, EventArgs e)
        {
            UpdateAppData();
            AutoSetFrameControlSize();
        }

        public void UpdateAppData()
        {
            Text = DevCtrl.AppData.AppName;
            Icon = DevCtrl.AppData.AppIcon;
        }

        /// <summary>
        /// Fills what does not depend on the device: the output resolution list and the first choice of the lists.
        /// </summary>
        public void UpdateGUISetting()
        {
            // GUIFlag stays set while the lists are filled and preset, so the SelectedIndex
            // changes below do not reach the device.
            GUIFlag = true;
            comboBoxOutputResolution.Items.Clear();
            // The list is filled in ArrayData order, which
            // comboBoxOutputResolution_SelectedIndexChanged and GetArrayDataPos rely on when they
            // map positions to resolutions.
            foreach (BaseDeviceClass.ResolutionStruct res in OutputResolutionTable.ArrayData)
            {
                // Each entry reads as width x height @ frequency, e.g. "3840 x 2160 @ 60Hz" for a
                // 3840 × 2160 entry at 60.
                comboBoxOutputResolution.Items.Add(string.Format("{0} x {1} @ {2}Hz", res.ActiveWidth, res.ActiveHeight, res.Frequency));
            }
            // Each of these lists starts on its first entry; for the EDID channel lists,
            // EDIDChannelMask maps that entry to input 1.
            foreach (ComboBox box in new ComboBox[] { comboBoxSaveCustomLayout, BackGroundSel, Input_Info_Sel, comboBoxEDIDInitSelect,
                comboBoxEDIDInitChannel, comboBoxEDIDWriteChannel, comboBoxEDIDLearnChannel })
            {
                box.SelectedIndex = 0;
            }
            GUIFlag = false;
        }

        /// <summary>
        /// Shows the device's state (DevCtrl) on every page; the handlers skip while GUIFlag is set.
        /// </summary>
        public void UpdateGUIDeviceCtrl()
        {
            // The flag is set before the first control is touched and cleared only at the end.
            // UpdateGUIFocusWindow restores it instead of clearing it, so the flag holds through
            // that call too.
            GUIFlag = true;
            for (byte i = 0; i < 4; i++)
            {
                SourceWin[i].SelectedIndex = DevCtrl.WindowChannel[i].InputSel;
                CustomTextWin[i].Text = DevCtrl.WindowChannel[i].LabelText;
                CustomTextSource[i].Text = DevCtrl.SourceLabel[i];
                TextEDIDMode[i].Text = EDIDModeNames[DevCtrl.EDIDMode[i]];
                HDCPRX[i].SelectedIndex = DevCtrl.InputHDCP[i];
                // Window i is checked when bit i of the crop output's VisibleWindows is set:
                // 0b0101 checks windows A and C.
                CropWin[i].Checked = (DevCtrl.OutputChannel[DevCtrl.CropOutput].VisibleWindows & (1 << i)) != 0;
            }
            UpdateFramePreview();
            SwitchMode.SelectedIndex = DevCtrl.SystemCtrl1;
            WipeMode.SelectedIndex = DevCtrl.WipeModeCtrl;
            // Enables WipeMode only for switch mode 3, after SwitchMode shows the cached mode.
            UpdateWipeModeGUI();
            RESYUV420.Checked = DevCtrl.YUV420Ctrl == 1;
            RES1080to4K.Checked = DevCtrl.Res1080to4KCtrl == 1;
            radioButtonROT1.Checked = DevCtrl.RotateCtrl1 == 0;
            radioButtonROT2.Checked = DevCtrl.RotateCtrl1 == 1;
            radioButtonROT3.Checked = DevCtrl.RotateCtrl1 == 2;
            // Turns the device's resolution code into its list position, so the list must already
            // be filled by UpdateGUISetting.
            comboBoxOutputResolution.SelectedIndex = OutputResolutionTable.GetArrayDataPos(DevCtrl.OutputResolution);
            trackBarPercent.Value = DevCtrl.DisplayRatio;
            labelPercent.Text = DevCtrl.DisplayRatio + "%";

            comboBoxAudioSource.SelectedIndex = DevCtrl.AudioSource;
            Update_AudioMode_GUI();
            // Background code 0 is shown as list entry 4, and codes 1..4 map to entries 0..3 (code
            // 2 gives entry 1). The delete button is enabled only for entries 0..3, that is, for a
            // nonzero code.
            comboBoxBackground.SelectedIndex = (DevCtrl.OutputChannel[0].BackgroundCtrl1 == 0) ? 4 : DevCtrl.OutputChannel[0].BackgroundCtrl1 - 1;
            buttonBackgroundDelete.Enabled = comboBoxBackground.SelectedIndex < 4;
            Update_HDR_GUI();

            Crop_Output1.Checked = DevCtrl.CropOutput == 0;
            Crop_Output2.Checked = DevCtrl.CropOutput == 1;
            // Shows the cached size of the input picked in Input_Info_Sel; no device command is
            // sent.
            Source_Width.Text = DevCtrl.InputWidth[Input_Info_Sel.SelectedIndex].ToString();
            Source_Height.Text = DevCtrl.InputHeight[Input_Info_Sel.SelectedIndex].ToString();

            Update_IP_GUI();
            // BitConverter.ToString gives two hex digits per byte joined by '-', the same form
            // button1_Click builds by hand.
            _Text_MAC.Text = BitConverter.ToString(DevCtrl.DeviceMACAddress);
            CB_OutputHDCP.SelectedIndex = DevCtrl.OutputHDCP;
            // Redraws the focus window's controls from the state just shown; FocusWindow itself is
            // kept across reloads.
            UpdateGUIFocusWindow(FocusWindow);
            GUIFlag = false;
        }

        /// <summary>
        /// Draws the windows of DevCtrl.PAPLayout on both previews (the crop page's shows the windows its output shows).
        /// </summary>
        private void UpdateFramePreview()
        {
            // Output1's preview shows all four windows; Output2's shows only those whose bit is
            // set in the crop output's VisibleWindows.
            foreach (FrameControlContainer frame in new FrameControlContainer[] { frameControlContainerOutput1, frameControlContainerOutput2 })
            {
                for (byte i = 0; i < 4; i++)
                {
                    byte source = DevCtrl.WindowChannel[i].InputSel;
                    frame.SetFrameControlSubFrameSizePos(i, DevCtrl.PAPLayout.WinHStart[i], DevCtrl.PAPLayout.WinVStart[i], DevCtrl.PAPLayout.WinWidth[i], DevCtrl.PAPLayout.WinHeight[i]);
                    // The caption is the window label followed by the source label; a source index
                    // of 4 or more is captioned "None".
                    frame.SetFrameControlSubFrameText(i, DevCtrl.WindowChannel[i].LabelText + ": " + ((source < 4) ? DevCtrl.SourceLabel[source] : "None"));
                    frame.SetFrameControlSubFrameVisible(i, frame == frameControlContainerOutput1 || (DevCtrl.OutputChannel[DevCtrl.CropOutput].VisibleWindows & (1 << i)) != 0);
                }
                // The layer order is passed as a whole to each frame after its windows have been
                // placed.
                frame.SetFrameControlLayer(DevCtrl.WindowLayer);
            }
            for (byte i = 0; i < 4; i++)
            {
                // Layer slot i shows the picture of the window at that layer position, so
                // DevCtrl.WindowLayer holds window numbers 0..3.
                Layers[i].Image = WindowImage(DevCtrl.WindowLayer[i]);
            }
        }

        /// <summary>
        /// Maps 0..3 to the pictures of windows A..D; any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static Image WindowImage(int window)
        {
            return new Image[] { pelrerel5004M.Properties.Resources.WindowA, pelrerel5004M.Properties.Resources.WindowB,
                pelrerel5004M.Properties.Resources.WindowC, pelrerel5004M.Properties.Resources.WindowD }[window];
        }

        /// <summary>
        /// Points every page's window selection at window (0..3): focus position and size, window label options, crop.
        /// </summary>
        public void UpdateGUIFocusWindow(byte window)
        {
            // Keeps the caller's GUIFlag and restores it at the end. A call from
            // UpdateGUIDeviceCtrl therefore does not clear the flag early, while a click handler
            // still finds it cleared afterwards.
            bool flag = GUIFlag;
            GUIFlag = true;
            FocusWindow = window;
            for (int i = 0; i < 4; i++)
            {
                // Only the chosen window's button is highlighted, on all three pages; the other
                // three become transparent.
                Color back = (i == window) ? Color.Yellow : Color.Transparent;
                T1SelWin[i].BackColor = back;
                T2SelWin[i].BackColor = back;
                T3SelWin[i].BackColor = back;
            }
            textBoxFocusWinHStart.Text = DevCtrl.PAPLayout.WinHStart[window].ToString();
            // The end boxes show start + size: HStart 960 with Width 960 shows HEnd 1920.
            // pictureBoxFocusWinPosSize_Click turns the boxes back into a size.
            textBoxFocusWinHEnd.Text = (DevCtrl.PAPLayout.WinHStart[window] + DevCtrl.PAPLayout.WinWidth[window]).ToString();
            textBoxFocusWinVStart.Text = DevCtrl.PAPLayout.WinVStart[window].ToString();
            textBoxFocusWinVEnd.Text = (DevCtrl.PAPLayout.WinVStart[window] + DevCtrl.PAPLayout.WinHeight[window]).ToString();
            frameControlContainerOutput1.FocusIndex = window;
            frameControlContainerOutput1.Invalidate();

            MX5004MWindowChannel channel = DevCtrl.WindowChannel[window];
            // 'A' + window gives the letters A..D for windows 0..3.
            labelT2SelectLable.Text = "Selected Window: Window " + (char)('A' + window);
            // Each checkbox tests its own bit of OSDCtrl, so the four options are independent of
            // one another.
            checkBoxWindowOSD.CheckState = ((channel.OSDCtrl & DEV_MX5004M.OSD_ON) != 0) ? CheckState.Checked : CheckState.Unchecked;
            checkBoxWindowLabel.Checked = (channel.OSDCtrl & DEV_MX5004M.OSD_LABEL) != 0;
            checkBoxWindowBorder.Checked = (channel.OSDCtrl & DEV_MX5004M.OSD_BORDER) != 0;
            checkBoxWindowSource.Checked = (channel.OSDCtrl & DEV_MX5004M.OSD_SOURCE) != 0;
            checkBoxWindowTally.Checked = channel.Tally;

            Crop_Enable.Checked = channel.WindowCrop.CropAllFunction;
            Crop_HStart.Text = channel.WindowCrop.HStart.ToString();
            Crop_VStart.Text = channel.WindowCrop.VStart.ToString();
            Crop_Width.Text = channel.WindowCrop.Width.ToString();
            Crop_Height.Text = channel.WindowCrop.Height.ToString();
            // Redraws the crop rectangle for the newly focused window, using that window's current
            // input size.
            Update_Crop_Preview();
            GUIFlag = flag;
        }

        /// <summary>
        /// Sizes the previews' canvas to the largest that fits in them, in the proportion of the output space.
        /// </summary>
        public void AutoSetFrameControlSize()
        {
            foreach (FrameControlContainer frame in new FrameControlContainer[] { frameControlContainerOutput1, frameControlContainerOutput2 })
            {
                // Takes the largest width that fits both the frame width and the frame height
                // scaled to the output space's proportion. Example: an 800 × 400 frame with a 3840
                // × 2160 space gives 400 × 3840 / 2160 = 711, then min(800, 711) - 1 = 710.
                int width = Math.Min(frame.Width, frame.Height * frame.SpaceWidth / frame.SpaceHeight) - 1;
                // The height follows from the width in the space's proportion: 710 × 2160 / 3840 =
                // 399 in integer arithmetic.
                frame.AutoScrollMinSize = new Size(width, width * frame.SpaceHeight / frame.SpaceWidth);
            }
        }

        /// <summary>
        /// Shows whether the device is linked; the pages work only while it is.
        /// </summary>
        public void LinkingError(bool linked)
        {
            // The linked state also decides whether the tab pages are enabled; SetPagesEnabled
            // changes the same property from other threads.
            pictureBoxConnectState.Image = linked ? pelrerel5004M.Properties.Resources.ConnectEnable : pelrerel5004M.Properties.Resources.ConnectDisable;
            tabControlFunction.Enabled = linked;
        }

        public void UpdateConnectorTypeState()
        {
            // ConnectorSel 0 shows the RS232 picture and any other value the Ethernet one;
            // WritingOSDSplash and FormClosing use the same 0/1 split.
            pictureBoxConnectType.Image = (DevCtrl.Connector.ConnectorSel == 0) ? pelrerel5004M.Properties.Resources.ConnectRS232 : pelrerel5004M.Properties.Resources.ConnectEthernet;
        }

        /// <summary>The wipe direction applies to the Wipe switch mode only.</summary>
        private void UpdateWipeModeGUI()
        {
            WipeMode.Enabled = DevCtrl.SystemCtrl1 == 3;
        }

        private void Update_HDR_GUI()
        {
            // Both radio buttons are set from one cached value, so a refused click falls back to
            // the device's state.
            HDR_ON.Checked = DevCtrl.HDR_access == 1;
            HDR_OFF.Checked = DevCtrl.HDR_access == 0;
        }

        private void Update_AudioMode_GUI()
        {
            AudioModeFix.Checked = DevCtrl.DevAudioMode == false;
            AudioModeFull.Checked = DevCtrl.DevAudioMode;
        }

        private void Update_IP_GUI()
        {
            // Each address is built from a cached byte array; IPAddress(byte[]) treats 4 bytes as
            // an IPv4 address.
            ipAddress.Text = new IPAddress(DevCtrl.DeviceIPAddress).ToString();
            maskAddress.Text = new IPAddress(DevCtrl.DeviceMask).ToString();
            gatewayAddress.Text = new IPAddress(DevCtrl.DeviceGateway).ToString();
            PrimaryDNSAddress.Text = new IPAddress(DevCtrl.DevicePrimaryDNS).ToString();
            SecondDNSAddress.Text = new IPAddress(DevCtrl.DeviceSecondDNS).ToString();
            IP_MODE_DHCP.Checked = DevCtrl.IP_MODE == 1;
            IP_MODE_Static.Checked = DevCtrl.IP_MODE == 0;
            // Enables or disables the address boxes to match the mode just shown.
            UpdateIP_Status();
        }

        public void SetStatusInfo(string text)
        {
            // WritingOSDSplash reports from a worker thread. Invoke runs this same method again on
            // the UI thread and waits for it to finish, so status lines appear in order.
            if (StatusInfo.InvokeRequired)
            {
                Invoke(new SetText(SetStatusInfo), text);
                return;
            }
            StatusInfo.Text = text;
        }

        /// <summary>
        /// Same marshalling as SetStatusInfo. The upload sets the maximum before any value, because
        /// ProgressBar.Value outside Minimum..Maximum throws ArgumentOutOfRangeException.
        /// </summary>
        public void SetProgressBarMaxNum(int max)
        {
            if (FW_ProgressBar.InvokeRequired)
            {
                Invoke(new SetProgressBarMax(SetProgressBarMaxNum), max);
                return;
            }
            FW_ProgressBar.Maximum = max;
        }

        public void SetBarValue(int value)
        {
            if (FW_ProgressBar.InvokeRequired)
            {
                Invoke(new SetProgressBarValue(SetBarValue), value);
                return;
            }
            FW_ProgressBar.Value = value;
        }

        /// <summary>
        /// Used around the background upload; the worker's finally block calls it from its own
        /// thread, hence the Invoke.
        /// </summary>
        public void SetPagesEnabled(bool enabled)
        {
            if (tabControlFunction.InvokeRequired)
            {
                Invoke(new Action<bool>(SetPagesEnabled), enabled);
                return;
            }
            tabControlFunction.Enabled = enabled;
        }

        /// <summary>
        /// Opens the version dialog modally; the dialog gets the same DevCtrl and reads the
        /// versions before it is shown.
        /// </summary>
        private void pictureBoxInfo_Click(object sender, EventArgs e)
        {
            FormSWFWVersion info = new FormSWFWVersion();
            info.DevCtrl = DevCtrl;
            info.UpdateVersion();
            info.ShowDialog();
        }

        private void pictureBoxT1SelWin_Click(object sender, EventArgs e)
        {
            // IndexOf gives 0..3 from the sender's position in T1SelWin.
            UpdateGUIFocusWindow((byte)Array.IndexOf(T1SelWin, sender));
        }

        private void pictureBoxT2SelWin_Click(object sender, EventArgs e)
        {
            UpdateGUIFocusWindow((byte)Array.IndexOf(T2SelWin, sender));
        }

        private void pictureBoxT3SelWin_Click(object sender, EventArgs e)
        {
            UpdateGUIFocusWindow((byte)Array.IndexOf(T3SelWin, sender));
        }

        /// <summary>
        /// Only the label follows the slider while it moves; the value is sent in
        /// trackBarPercent_MouseCaptureChanged.
        /// </summary>
        private void trackBarPercent_Scroll(object sender, EventArgs e)
        {
            labelPercent.Text = trackBarPercent.Value + "%";
        }
        #endregion

		 /// <summary>
		 /// Sends the 4:2:0 setting as 1 when checked and 0 when not. A CheckBox has already
		 /// toggled its Checked state by the time Click fires.
		 /// </summary>
		 private void RESYUV420_Click(object sender, System.EventArgs e)
		        {
            bool bRet = false;
            byte bVal = 0;
            if (RESYUV420.Checked)
            {
                bVal = 1;
            }
            else
            {
                bVal = 0;
            }
			if(!GUICommandStart())
			{
				return;
			}
            bRet = DevCtrl.Set4k2k420(bVal);
			GUICommandEnd(bRet);

		}
		
		/// <summary>
		/// The read timeout is raised to 8000 ms for this command and set back to 1000 ms on both
		/// exit paths, including when GUICommandStart refuses.
		/// </summary>
		private void GetASSCCode_Click(object sender, System.EventArgs e)
		{
            bool bRet = false;
            byte[] ASSCCode = new byte[6];
            DevCtrl.Connector.SetPortReadTimeout(8000);
            if (!GUICommandStart())
            {
                DevCtrl.Connector.SetPortReadTimeout(1000);
                return;
			}
            bRet = DevCtrl.GetASSCCodeFromEagleyes(ref ASSCCode);
            if (bRet)
            {
                // Decodes the six returned bytes with the system's default code page into the code
                // box.
                Text_CloudAssCode.Text = System.Text.Encoding.Default.GetString(ASSCCode, 0, 6);
            }
            else
            {
                MessageBox.Show("Get association code failed!");
            }
            // Ends with true whatever the device answered; a failure is reported by the message
            // box instead.
            GUICommandEnd(true);
            DevCtrl.Connector.SetPortReadTimeout(1000);
        }
        
		/// <summary>
		/// Sends one cloud command and passes its result to GUICommandEnd.
		/// </summary>
		private void ConnectCloud_Click(object sender, System.EventArgs e)
		{
            bool bRet = false;
            if (!GUICommandStart())
            {
                return;
            }
            bRet = DevCtrl.RunCloudNormalMode();
            GUICommandEnd(bRet);
        }

		private void buttonEDIDLearn2_Click(object sender, System.EventArgs e)
		{
			bool bRet = false;
            byte bVal=0;
            // Maps list entries 0..3 to the input bits 1, 2, 4 and 8, and entry 4 to 0xF (all four
            // inputs), the same mapping EDIDChannelMask uses; any other index leaves 0.
            switch (comboBoxEDIDLearnChannel.SelectedIndex)
            {
                case 0:
                    bVal = 1;
                    break;
                case 1:
                    bVal = 2;
                    break;
                case 2:
                    bVal = 4;
                    break;
                case 3:
                    bVal = 8;
                    break;
                case 4:
                    bVal = 0xF;
                    break;
            }
            if (!GUICommandStart())
			{
				return;
			}
	
			bRet = DevCtrl.SetInputEDIDLearningFromDisplay(bVal);

			GUICommandEnd(bRet);
			// After a failure the user is asked to retry. The loop repeats until a try succeeds,
			// the user answers No, or GUICommandStart refuses.
			if(!bRet)		//error handle
			{
				DialogResult drSave = MessageBox.Show(@"EDID learning failed! Would you want to try again.", "Warning Message", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				while (drSave == DialogResult.Yes)
				{
					if(!GUICommandStart())
					{
						return;
					}
	
					bRet = DevCtrl.SetInputEDIDLearningFromDisplay(bVal);

					GUICommandEnd(bRet);
					if (bRet)
					{
						break;
					}
					drSave = MessageBox.Show(@"EDID learning failed! Would you want to try again.", "Warning Message", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				}
			}

		}

		private void SwitchMode_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			bool bRet = false;
			// The list position is the switch-mode code. The cached SystemCtrl1 changes only on
			// success, so UpdateWipeModeGUI enables WipeMode from the mode the device accepted.
			byte bVal = (byte)SwitchMode.SelectedIndex;
			if(!GUICommandStart())
			{
				return;
			}
	
			bRet = DevCtrl.SetSwitchMode(bVal);

			if(bRet)
			{
				DevCtrl.SystemCtrl1 = bVal;
                UpdateWipeModeGUI();
            }

			GUICommandEnd(bRet);
		}

        /// <summary>
        /// Loads the chosen file into PIC5 and marks it as changed; nothing is sent until
        /// SplashProcess_Click.
        /// </summary>
        private void FileIn_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog FileOpen = new OpenFileDialog();
            FileOpen.Filter = "BMP(*.bmp)|*.bmp|JPEG(*.jpg,*.jpeg)|*.jpg|AllFile(*.*)|*.*";
            FileOpen.Title = "Select BMP Picture";
            FileOpen.RestoreDirectory = true;
            // Filter index 1 makes BMP the filter shown first.
            FileOpen.FilterIndex = 1;
            if (FileOpen.ShowDialog() == DialogResult.OK)
            {
                ImageForm f1 = new ImageForm(FileOpen.FileName);
                PIC5.Image = f1.image;
                PIC5.Refresh();
                SplashBmpChange = true;
            }

        }

        /// <summary>
        /// Reduces a newly loaded picture to a palette, checks the width, then starts the upload on
        /// a worker thread.
        /// </summary>
        private void SplashProcess_Click(object sender, System.EventArgs e)
        {
            int i, j, m;
            if (SplashBmpChange)
            {
                if (MyColorPalette_Splash != null)
                {
                    MyColorPalette_Splash = null;
                }
                // Fresh buffers for each new picture, so colours of an earlier picture never carry
                // over into the new palette.
                MyColorPalette_Splash = new byte[256 * 3];

                if (MyColorMap_Splash != null)
                {
                    MyColorMap_Splash = null;
                }
                MyColorMap_Splash = new Int32[256, 256, 256];
                // Every RGB triple starts at -1 (no palette index yet), which takes 16,777,216
                // writes.
                for (i = 0; i < 256; i++)
                {
                    for (j = 0; j < 256; j++)
                    {
                        for (m = 0; m < 256; m++)
                        {
                            MyColorMap_Splash[i, j, m] = -1;
                        }
                    }
                }
                ColorPaletteNum_Splash = 0;
                if (ColorPaletteData_Splash != null)
                {
                    ColorPaletteData_Splash = null;
                }
                ColorPaletteData_Splash = new Color[256];

                // Returns false when the picture has more than 256 distinct colours;
                // SplashBmpChange stays set, so the next press tries the reduction again.
                if (Splash_Process() == false)
                {
                    MessageBox.Show("Color over 256!");
                    return;
                }
                // Shows the number of distinct colours found, e.g. "Color37".
                MessageBox.Show("Color" + ColorPaletteNum_Splash.ToString());
                SplashBmpChange = false;
            }
            // Null until a picture has been reduced at least once.
            if (OSDSplashData1D == null)
            {
                MessageBox.Show("Please load a picture first.");
                return;
            }
            // The check reads the ImageWidth box, which Splash_Process fills with the picture
            // width: 1920 passes (15 × 128) and 1000 does not.
            uint W = uint.Parse(ImageWidth.Text);
            if (W % 128 != 0)
            {
                MessageBox.Show("The image width must be the multiple of 128.");
                return;
            }
            // Selection 0 becomes background slot 1.
            BG_Index = BackGroundSel.SelectedIndex + 1;
            // the pages (and this button) are off limits until the upload ends: it holds the link and the picture buffers
            SetPagesEnabled(false);
            // The finally block turns the pages back on even when the upload throws or returns
            // early after a failed step.
            Thread OSD_Thread_Splash = new Thread(() => { try { WritingOSDSplash(); } finally { SetPagesEnabled(true); } });
            OSD_Thread_Splash.Start();

        }

        /// <summary>
        /// Scans PIC5 pixel by pixel, gives each new RGB colour the next palette index and stores
        /// one index byte per pixel. Alpha is not part of the lookup, so colours that differ only
        /// in alpha share one entry.
        /// </summary>
        private bool Splash_Process()
        {
            // Works on a Bitmap copy of the shown image, which is disposed on both return paths.
            Bitmap pic = new Bitmap(PIC5.Image);
            int h = pic.Height;
            int w = pic.Width;
            if (OSDSplashData1D != null)
            {
                OSDSplashData1D=null;
            }
            // The boxes show the real picture size; SplashProcess_Click validates the width from
            // ImageWidth.
            ImageWidth.Text = w.ToString();
            ImageHeight.Text = h.ToString();
            IMG_Width = (uint)w;
            IMG_Height = (uint)h;
            OSDSplashData1D = new Byte[w * h];
            SplashDataLen = (uint)(w * h);
            for (int i = 0; i < h; i++)
            {
                for (int j = 0; j < w; j++)
                {
                    Color cl = pic.GetPixel(j, i);
                    byte uR = cl.R;
                    byte uG = cl.G;
                    byte uB = cl.B;
                    // The first time this colour is seen, so it needs a new index.
                    if (MyColorMap_Splash[uR, uG, uB] == -1)
                    {
                        // When indices 0..255 are all used, a 257th colour fails the whole
                        // picture.
                        if (ColorPaletteNum_Splash > 255)
                        {
                            pic.Dispose();
                            return false;
                        }
                        MyColorMap_Splash[uR, uG, uB] = (int)ColorPaletteNum_Splash;
                        ColorPaletteData_Splash[ColorPaletteNum_Splash] = cl;
                        ColorPaletteNum_Splash++;
                    }
                    // Stored row by row: pixel (x=5, y=2) of a 1920-wide picture lands at 5 + 2 ×
                    // 1920 = 3845.
                    OSDSplashData1D[j+i*w] = (byte)MyColorMap_Splash[uR, uG, uB];
                }

            }

            Color Black = Color.FromArgb(0, 0, 0);
            for (int c = 0; c < 256; c++)
            {
                if (c > ColorPaletteNum_Splash)
                {
                    ColorPaletteData_Splash[ColorPaletteNum_Splash] = Black;
                }
                // Entry c fills bytes c*3, c*3+1 and c*3+2 with R, G and B; entries never assigned
                // a colour keep Color's default, whose R, G and B are 0.
                MyColorPalette[c * 3] = ColorPaletteData_Splash[c].R;
                MyColorPalette[c * 3 + 1] = ColorPaletteData_Splash[c].G;
                MyColorPalette[c * 3 + 2] = ColorPaletteData_Splash[c].B;


            }
            pic.Dispose();
            return true;



        }



        /// <summary>
        /// Removes the program at executablePath from the authorized applications of the Windows
        /// firewall's current profile, through the HNetCfg.FwMgr COM object.
        /// </summary>
        public static void NetFwDelApps(String executablePath)
        {
            Type tNetFwMgr;
            INetFwMgr fwMgr;

            tNetFwMgr = Type.GetTypeFromProgID("HNetCfg.FwMgr");
            fwMgr = (INetFwMgr)Activator.CreateInstance(tNetFwMgr);
            fwMgr.LocalPolicy.CurrentProfile.AuthorizedApplications.Remove(executablePath);

        }

        /// <summary>
        /// Adds an enabled authorized-application entry with this name and path to the firewall's
        /// current profile. It then searches the collection for the same COM object and adds the
        /// entry once more if it is not found.
        /// </summary>
        public static void NetFwAddApps(String name, String executablePath)
        {


            Type tNetFwMgr;
            INetFwMgr fwMgr;

            tNetFwMgr = Type.GetTypeFromProgID("HNetCfg.FwMgr");

            fwMgr = (INetFwMgr)Activator.CreateInstance(tNetFwMgr);

            Type tNetFwAuthApp = Type.GetTypeFromProgID("HNetCfg.FwAuthorizedApplication");
            INetFwAuthorizedApplication myFire = (INetFwAuthorizedApplication)Activator.CreateInstance(tNetFwAuthApp);


            myFire.Name = name;
            myFire.ProcessImageFileName = executablePath;
            myFire.Enabled = true;

            fwMgr.LocalPolicy.CurrentProfile.AuthorizedApplications.Add(myFire);


            //check added or not 
            bool AppExists = false;
            foreach (INetFwAuthorizedApplication oAuthApp in fwMgr.LocalPolicy.CurrentProfile.AuthorizedApplications)
            {
                if (myFire == oAuthApp)
                {
                    AppExists = true;
                    break;

                }
            }
            if (!AppExists)
            {
                //if failed to add,try again.
                fwMgr.LocalPolicy.CurrentProfile.AuthorizedApplications.Add(myFire);
            }

        }


        /// <summary>
        /// Uploads the background picture from a worker thread. With ConnectorSel 0 it sends a size
        /// command, the palette and the pixels through OSD_SetImageSize, WriteDataBlock_Palette and
        /// WriteDataBlock_BMP; otherwise it talks UDP to the connector's IP address. Each step
        /// stops at its first failure and reports through SetStatusInfo.
        /// </summary>
        public void WritingOSDSplash()
        {

            Cursor.Current = Cursors.WaitCursor;
            uint W = IMG_Width;
            uint H = IMG_Height;
            uint i;

            // Each serial step must succeed before the next one starts; the size command goes
            // first, before any palette or pixel bytes.
            if (DevCtrl.Connector.ConnectorSel == 0)
            {
                if (OSD_SetImageSize(W, H) == false)
                {
                    SetStatusInfo("Erase failed");
                    return;
                }
                else
                {
                    SetStatusInfo("Erase Done");
                }
                SetStatusInfo("Write pallete...");
                if (WriteDataBlock_Palette() == false)
                {
                    SetStatusInfo("Write pallete failed");
                    return;
                }
                else
                {
                    SetStatusInfo("Write pallete completed");
                }
                SetStatusInfo("Write OSD BG...");
                if (WriteDataBlock_BMP() == false)
                {
                    SetStatusInfo("Write data failed");
                    return;
                }
                else
                {
                    SetStatusInfo("Write OSD BG completed");
                }

            }
            else
            {
                IPAddress IP = IPAddress.Parse(DevCtrl.Connector.IPAddress);
                byte[] bIPAddress = IP.GetAddressBytes();
                long Address = 0;
                Address = bIPAddress[0];
                long temp = bIPAddress[1];
                Address += temp << 8;
                temp = bIPAddress[2];
                Address += temp << 16;
                temp = bIPAddress[3];
                Address += temp << 24;

                byte[] mySendBuffer = new byte[1024];

                // Sends to port 54321 on the device and receives on port 54321 of any local
                // address, using two separate sockets.
                IPEndPoint m_ServerEndpoint = new IPEndPoint(Address, 54321);
                bool ACK_Sta = false;

                byte[] recvByteBuff = new byte[2];
                IPEndPoint m_ReceivingIPEndpoint =
                new IPEndPoint(IPAddress.Any, 54321);
                Socket m_ReceivingSocket =
                new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

                m_ReceivingSocket.Bind(m_ReceivingIPEndpoint);

                IPEndPoint tempRemoteEP = new IPEndPoint(IPAddress.Any, 0);
                EndPoint RemoteEP = tempRemoteEP;
                int ErrorCount = 0;
                int EraseCount = 0;
                int recvByteCount = 0;

                Socket m_WriteSocket =
                new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

                // Each receive waits at most 50 ms, so the first wait loop below gives up after
                // about 100 × 51 ms, roughly 5 s.
                m_ReceivingSocket.ReceiveTimeout = 50;
                // The header is 8 bytes: 0x08, 0x80, the zero-based background slot, width high
                // and low byte, height high and low byte, then 0x4B. A 1920 × 1080 picture in slot
                // 1 sends 08 80 00 07 80 04 38 4B.
                mySendBuffer[0] = 0x08;
                mySendBuffer[1] = 0x80;	//write to splash block
                mySendBuffer[2] = (byte)(BG_Index - 1);
                mySendBuffer[3] = (byte)((W >> 8) & 0xFF);
                mySendBuffer[4] = (byte)(W & 0xFF);
                mySendBuffer[5] = (byte)((H >> 8) & 0xFF);
                mySendBuffer[6] = (byte)(H & 0xFF);
                mySendBuffer[7] = 0x4B;

                m_WriteSocket.SendTo(mySendBuffer, 8, SocketFlags.None, m_ServerEndpoint);
                // Waits for one reply byte; a timeout surfaces as SocketException and counts as
                // nothing received.
                do
                {
                    ErrorCount++;
                    try
                    {
                        recvByteCount = m_ReceivingSocket.ReceiveFrom(recvByteBuff, 1, SocketFlags.None, ref RemoteEP);
                    }
                    catch (SocketException)
                    {
                        recvByteCount = 0;
                    }
                    Thread.Sleep(1);
                } while (recvByteCount <= 0 && ErrorCount < 100);
                // recvByteBuff starts at 0, so no reply at all also fails this test.
                if (recvByteBuff[0] != 0xAA)
                {
                    SetStatusInfo("Error ACK");

                    m_WriteSocket.Close();
                    m_ReceivingSocket.Close();
                    return;
                }
                //Erase the flash
                mySendBuffer[0] = 0x03;
                mySendBuffer[1] = 0x81;
                mySendBuffer[2] = 0x84;		//erase command
                SetStatusInfo("Erase the flash...");
                // Makes up to three 3-byte erase requests (03 81 84). Each request polls up to 100
                // replies and stops on 0xDD or 0xEE, and every attempt is followed by a 1 s pause,
                // the successful one included.
                do
                {
                    m_WriteSocket.SendTo(mySendBuffer, 3, SocketFlags.None, m_ServerEndpoint);

                    for (ErrorCount = 0; ErrorCount < 100; ErrorCount++)
                    {
                        try
                        {
                            recvByteCount = m_ReceivingSocket.ReceiveFrom(recvByteBuff, 1, SocketFlags.None, ref RemoteEP);
                        }
                        catch (SocketException)
                        {
                            recvByteCount = 0;
                        }
                        Thread.Sleep(1);
                        if (recvByteCount > 0)
                        {
                            if (recvByteBuff[0] == 0xDD)		//DD means erase OK
                            {
                                ACK_Sta = true;
                                break;
                            }
                            else if (recvByteBuff[0] == 0xEE) 		//EE means CRC error. 
                            {
                                break;
                            }
                        }
                    }
                    Thread.Sleep(1000);
                } while (!ACK_Sta && ++EraseCount < 3);

                // Decided by the last byte received: only 0xDD continues; any other byte, or no
                // new byte, ends with "Erase Fail...".
                if (recvByteBuff[0] == 0xDD)
                {
                    SetStatusInfo("Erase Done...");
                }
                else
                {
                    m_WriteSocket.Close();
                    m_ReceivingSocket.Close();
                    SetStatusInfo("Erase Fail...");
                    return;
                }


                // Packets are 1024 bytes and carry palette and pixels as one stream: W×H pixel
                // bytes plus 768 palette bytes, rounded up to whole packets. 128 × 16 gives 2048 +
                // 768 = 2816 bytes, so 3 packets. TotalLen is at least 768, so WritingNum is at
                // least 1 and WritingNum - 1 below cannot wrap.
                uint DataLT = (W * H);
                uint TotalLen = DataLT + 256 * 3;
                uint WritingNum = (TotalLen % 1024 == 0) ? (TotalLen / 1024) : (TotalLen / 1024 + 1);

                SetProgressBarMaxNum((int)WritingNum);
                SetBarValue(0);

                //send Palette
                int z;
                // The first packet holds the 768 palette bytes, then the first 256 pixel bytes to
                // fill it to 1024.
                for (z = 0; z < 256 * 3; z++)
                {
                    mySendBuffer[z] = MyColorPalette[z];
                }
                for (z = 0; z < 256; z++)
                {
                    mySendBuffer[z + 768] = OSDSplashData1D[z];
                }
                m_WriteSocket.SendTo(mySendBuffer, 1024, SocketFlags.None, m_ServerEndpoint);
                // Pauses 30 ms before reading the one-byte reply; any byte counts and its value is
                // not checked.
                Thread.Sleep(30);
                try
                {
                    recvByteCount = m_ReceivingSocket.ReceiveFrom(recvByteBuff, 1, SocketFlags.None, ref RemoteEP);
                    if (recvByteCount > 0)
                    {
                        SetStatusInfo("Writing....");
                    }
                    else
                    {
                        SetStatusInfo("Write Fail");
                        m_WriteSocket.Close();
                        m_ReceivingSocket.Close();
                        return;
                    }
                }
                catch
                {
                    SetStatusInfo("Timeout");
                    m_WriteSocket.Close();
                    m_ReceivingSocket.Close();
                    return;
                }

                

                SetBarValue(0);
                uint Lend = 0;
                // The remaining WritingNum - 1 packets each carry 1024 pixel bytes, starting after
                // the 256 already sent, so packet i starts at pixel 1024*i + 256. For 128 × 16,
                // packet 0 holds pixels 256..1279 and packet 1 holds pixels 1280..2047 padded with
                // 0xFF.
                for (i = 0; i < (WritingNum - 1); i++)
                {
                    SetStatusInfo("Writing....");
                    ACK_Sta = false;
                    Lend = 1024 * i + 256;

                    for (uint j = 0; j < 1024; j++)
                    {
                        if (Lend + j < DataLT)
                        {
                            mySendBuffer[j] = OSDSplashData1D[Lend + j];
                        }
                        else
                        {
                            // Bytes past the end of the picture are sent as 0xFF, so every packet
                            // has the full 1024 bytes.
                            mySendBuffer[j] = 0xFF;
                        }
                    }
                    m_WriteSocket.SendTo(mySendBuffer, 1024, SocketFlags.None, m_ServerEndpoint);
                    Thread.Sleep(30);
                    try
                    {
                        recvByteCount = m_ReceivingSocket.ReceiveFrom(recvByteBuff, 1, SocketFlags.None, ref RemoteEP);
                        if (recvByteCount > 0)
                        {
                            ACK_Sta = true;
                        }
                        if (ACK_Sta == false)
                        {
                            m_WriteSocket.Close();
                            m_ReceivingSocket.Close();
                            return;
                        }
                    }
                    catch
                    {
                        SetStatusInfo("Timeout");
                        m_WriteSocket.Close();
                        m_ReceivingSocket.Close();
                        return;
                    }

                    

                    // Progress counts packets; after the loop the bar is set to WritingNum.
                    SetBarValue((int)i);


                }

                SetBarValue((int)WritingNum);
                m_WriteSocket.Close();
                m_ReceivingSocket.Close();
                SetStatusInfo("Finish");

            }
            Cursor.Current = Cursors.Arrow;

        }



        /// <summary>
        /// Sends an ASCII command over the serial link, with CR LF added when endLine is true. An
        /// empty or null command sends nothing and returns true; any exception returns false.
        /// </summary>
        public bool SendResponse(string cmd, bool endLine)
        {
            int sendDataLength;
            byte[] sendData;

            try
            {

                // Nothing to TX
                if (cmd == null || cmd.Length < 1)
                {
                    return true;
                }

                if (endLine == true)
                {
                    // Convert string to ascii bytes and add cr-lf
                    sendData = System.Text.Encoding.ASCII.GetBytes(cmd + "\r\n");
                }
                else // assume terminal emulation
                {
                    // Convert string to ascii bytes
                    sendData = System.Text.Encoding.ASCII.GetBytes(cmd);
                }

                // Nothing to TX
                if (sendData == null || sendData.Length < 1)
                {
                    return false;
                }

                sendDataLength = sendData.Length;
                DevCtrl.Connector.RS232EreaseBuffer();
                DevCtrl.Connector.RS232Write(sendData, (uint)sendDataLength);
                // Pauses 50 ms after writing, before the caller starts reading.
                System.Threading.Thread.Sleep(50);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends "#OSD_BG &lt;slot&gt; &lt;W&gt; &lt;H&gt;" (e.g. "#OSD_BG 1 1920 1080"). It first
        /// reads back as many bytes as were sent, CR LF included, then polls single bytes until
        /// 0xdd arrives.
        /// </summary>
        public bool OSD_SetImageSize(uint W, uint H)
        {
            string cmd;
            byte[] revbyte = new byte[30];
            int revlen;
            int errorcnt = 0;
            cmd = "#OSD_BG " + BG_Index.ToString() + " " + W.ToString() + " " + H.ToString();
            revlen = cmd.Length + 2;
            SendResponse(cmd, true);
            SetStatusInfo("Wait for erase...");
            Thread.Sleep(100);
            if (DevCtrl.Connector.RS232Read(revbyte, (uint)revlen) == false)
            {
                return false;
            }
            // Makes up to 5000 reads. A successful read resets the failure count, and more than 50
            // failed reads in a row, about 0.5 s with the 10 ms pauses, end the wait.
            for (int i = 0; i < 5000; i++)
            {
                if (DevCtrl.Connector.RS232Read(revbyte, 1) == false)
                {
                    errorcnt++;
                    Thread.Sleep(10);
                }
                else
                {
                    errorcnt = 0;
                    if (revbyte[0] == 0xdd)
                    {
                        revbyte[0] = 0;
                        return true;
                    }
                }
                if (errorcnt > 50)
                {
                    break;
                }

            }
            return false;
        }
        /// <summary>
        /// Sends MyColorPalette as three 256-byte blocks at offsets 0, 256 and 512. After each
        /// block it waits up to 100 × 10 ms for one byte; anything but 0xee, including silence,
        /// fails.
        /// </summary>
        public bool WriteDataBlock_Palette()
        {
            byte[] revbyte = new byte[2];
            for (int i = 0; i < 3; i++)
            {

                DevCtrl.Connector.ConnectorWrite(MyColorPalette, (uint)(i * 256), 256);
                revbyte[0] = 0;
                for (int j = 0; j < 100; j++)
                {
                    if (DevCtrl.Connector.RS232Read(revbyte, 1) == true)
                    {
                        break;
                    }
                    else
                    {
                        Thread.Sleep(10);
                    }
                }

                if (revbyte[0] != 0xee)
                {
                    return false;
                }

            }
            return true;


        }
        /// <summary>
        /// Sends the pixel bytes in 256-byte blocks, each answered by 0xee. The count is W×H / 256,
        /// rounded down: 1920 × 1080 gives 8100 blocks. The last block gets up to 2000
        /// one-millisecond polls instead of 100.
        /// </summary>
        public bool WriteDataBlock_BMP()
        {
            byte[] revbyte = new byte[2];
            int timeout = 100;
            OSDWritingNum = (IMG_Width * IMG_Height) / 256;
            SetProgressBarMaxNum((int)OSDWritingNum);
            SetBarValue(0);
            for (int i = 0; i < OSDWritingNum; i++)
            {
                // The bar shows blocks sent, from 1 to OSDWritingNum.
                SetBarValue(i + 1);
                DevCtrl.Connector.ConnectorWrite(OSDSplashData1D, (uint)(i * 256), 256);
                revbyte[0] = 0;

                if (i == OSDWritingNum - 1)
                {
                    timeout = 2000;
                }
                for (int j = 0; j < timeout; j++)
                {
                    if (DevCtrl.Connector.RS232Read(revbyte, 1) == true)
                    {
                        break;
                    }
                    else
                    {
                        Thread.Sleep(1);
                    }
                }
                if (revbyte[0] != 0xee)
                {
                    return false;
                }
            }
            return true;


        }
		/// <summary>
		/// The list position is the wipe-direction code sent to the device.
		/// </summary>
		private void WipeMode_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			bool bRet = false;
			byte bVal = (byte)WipeMode.SelectedIndex;
			if(!GUICommandStart())
			{
				return;
            }

            bRet = DevCtrl.SetWipeMode(bVal);

           

			GUICommandEnd(bRet);

		}
        
		/// <summary>
		/// Same timeout handling as GetASSCCode_Click: 8000 ms for this command, back to 1000 ms on
		/// every exit.
		/// </summary>
		private void GetRegisterCode_Click(object sender, System.EventArgs e)
        {
            bool bRet = false;
            byte[] ASSCCode = new byte[6];
			DevCtrl.Connector.SetPortReadTimeout(8000);
			if(!GUICommandStart())
            {
				DevCtrl.Connector.SetPortReadTimeout(1000);
				return;
            }
			bRet = DevCtrl.GetAssociationCode(ref ASSCCode);
            if(bRet)
            {
                Text_CloudAssCode.Text = System.Text.Encoding.Default.GetString(ASSCCode,0,6);
            }
            else
            {
                MessageBox.Show("Get association code failed!");
            }
            GUICommandEnd(true);
			DevCtrl.Connector.SetPortReadTimeout(1000);
        }

        #region EDID, Net, HDCP and Control pages
        /// <summary>Input mask of an "Input 1-4 / All Inputs" list (as buttonEDIDLearn2_Click builds it).</summary>
        private static byte EDIDChannelMask(ComboBox channel)
        {
            // Entries 0..3 give the bit 1 << index (entry 2 gives 0x04); any later entry, the "All
            // Inputs" choice, gives 0x0F.
            return (channel.SelectedIndex < 4) ? (byte)(1 << channel.SelectedIndex) : (byte)0x0F;
        }

        private void Update_EDID_GUI()
        {
            for (int i = 0; i < 4; i++)
            {
                TextEDIDMode[i].Text = EDIDModeNames[DevCtrl.EDIDMode[i]];
            }
        }

        private void buttonEDIDLearn_Click(object sender, EventArgs e)
        {
            bool bRet = false;
            if (!GUICommandStart())
            {
                return;
            }
            // Sends the position chosen in comboBoxEDIDInitSelect to the inputs of the chosen
            // channel entry; the mode boxes are refreshed from the cache whatever the result.
            bRet = DevCtrl.SetInputEDIDMode(EDIDChannelMask(comboBoxEDIDInitChannel), (byte)comboBoxEDIDInitSelect.SelectedIndex);
            Update_EDID_GUI();
            GUICommandEnd(bRet);
            if (!bRet)
            {
                MessageBox.Show("EDID writing failed!");
            }
        }

        private void buttonEDIDLoad_Click(object sender, EventArgs e)
        {
            bool bRet = false;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "EDID (*.bin)|*.bin|All files (*.*)|*.*";
            // Cancelling the file dialog returns before GUICommandStart, so no command is started.
            if (openFileDialog.ShowDialog() != DialogResult.OK || !GUICommandStart())
            {
                return;
            }
            // Reads the whole file and passes its bytes unchanged to the write.
            bRet = DevCtrl.WriteInputEDID(EDIDChannelMask(comboBoxEDIDWriteChannel), System.IO.File.ReadAllBytes(openFileDialog.FileName));
            Update_EDID_GUI();
            GUICommandEnd(bRet);
            if (!bRet)
            {
                MessageBox.Show("EDID writing failed!");
            }
        }

        private void pictureBoxFirmwareUpdate_Click(object sender, EventArgs e)
        {
            // Opens the firmware dialog modally, working on the same DevCtrl and application data.
            FormMX5004MFirmwareUpdate fmm = new FormMX5004MFirmwareUpdate();
            fmm.ChipCtrl = DevCtrl;
            fmm.AppData = DevCtrl.AppData;
            fmm.UpdateApplictionData();
            fmm.ShowDialog();
        }

        private void pictureBoxFactoryReset_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Do you want to proceed factory reset ", "warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                WaitForm waitForm = new WaitForm();
                bool bRet = false;
                byte k = 0;
                if (!GUICommandStart())
                {
                    return;
                }
                bRet = DevCtrl.SetDeviceFactoryReset();
                if (bRet)
                {
                    // After a successful reset a 20 s wait dialog runs before the link is used
                    // again.
                    waitForm.SetWaitSecond(20);
                    waitForm.SetContentString("Please wait for the device start.");
                    waitForm.ShowDialog();
                    // Over Ethernet (ConnectorSel 1) the link is closed and reopened; the loop
                    // makes at most 11 open attempts, as k counts from 1 to 11.
                    if (DevCtrl.Connector.ConnectorSel == 1)
                    {
                        DevCtrl.Connector.ConnectorClose();
                        do
                        {
                            bRet = DevCtrl.Connector.ConnectorOpen();
                            k++;
                        }
                        while (!bRet && k <= 10);
                    }
                    // Reads the whole device again and redraws every page, only if that read
                    // succeeds.
                    bRet = DevCtrl.GetDeviceInfoAll();
                    if (bRet)
                    {
                        UpdateGUIDeviceCtrl();
                    }
                }
                GUICommandEnd(bRet);
            }
        }
        #endregion

		private void RunNormalCloud_Click(object sender, System.EventArgs e)
		{
            bool bRet = false;
			if(!GUICommandStart())
            {
				return;
            }
			// The result is reported by a message box, and GUICommandEnd gets true either way.
			bRet = DevCtrl.ResetCloudToNormal();
            if(bRet)
            {
                MessageBox.Show("Reset Cloud");
            }
            else
            {
                MessageBox.Show("Reset failed!");
            }
			GUICommandEnd(true);
		}

		private void Crop_Enable_Click(object sender, System.EventArgs e)
		{
			 bool bRet = false;
			byte bVal=0;    
            // Checked sends 1 and unchecked sends 0, for the focus window only; the cache follows
            // only on success.
            bVal = (Crop_Enable.Checked)?(byte)0x01:(byte)0x00;
			if(!GUICommandStart())
			{
				return;
            }

            bRet = DevCtrl.CropModeCtrl(FocusWindow, bVal);
			if(bRet)
			{
				DevCtrl.WindowChannel[FocusWindow].WindowCrop.CropAllFunction = Crop_Enable.Checked; 
			}
            GUICommandEnd(bRet);
		}

		/// <summary>
		/// Scales the focus window's crop from input pixels to preview pixels. dHRatio = Width × 24
		/// / preview width and X = HStart × 24 / dHRatio, so the 24 cancels: with a 1920-wide input
		/// on a 480-pixel preview, dHRatio is 96 and HStart 960 draws at 240.
		/// </summary>
		private void Update_Crop_Preview()
		{
			Rectangle rtCropImage = new Rectangle();
			int inputSel = DevCtrl.WindowChannel[FocusWindow].InputSel;
			int Width = DevCtrl.InputWidth[inputSel];
			int Height = DevCtrl.InputHeight[inputSel];
			// Math.Max keeps the ratio nonzero while the input size is still 0.
			double dHRatio = Math.Max(Width, 1) * 2*12.0/Crop_Preview.Width;
			double dVRatio = Math.Max(Height, 1) * 2*12.0/Crop_Preview.Height;
			int tx1 = DevCtrl.WindowChannel[FocusWindow].WindowCrop.HStart;
			int ty1 = DevCtrl.WindowChannel[FocusWindow].WindowCrop.VStart;
			int tx2 = DevCtrl.WindowChannel[FocusWindow].WindowCrop.Width;
			int ty2 = DevCtrl.WindowChannel[FocusWindow].WindowCrop.Height;
			rtCropImage.X = (int)(DevCtrl.WindowChannel[FocusWindow].WindowCrop.HStart * 2*12 / dHRatio);
			rtCropImage.Y = (int)(DevCtrl.WindowChannel[FocusWindow].WindowCrop.VStart * 2*12 / dVRatio);
			rtCropImage.Width = (int)(DevCtrl.WindowChannel[FocusWindow].WindowCrop.Width * 2*12 / dHRatio);
			rtCropImage.Height = (int)(DevCtrl.WindowChannel[FocusWindow].WindowCrop.Height * 2*12 / dVRatio);

			// A crop that does not fit inside the input is shown as the whole input rectangle
			// instead.
			if(tx1 + tx2 > Width ||ty1 + ty2 > Height)
			{
				rtCropImage.X = 0;
				rtCropImage.Y = 0;
				rtCropImage.Width = (int)(Width * 2*12 / dHRatio);
				rtCropImage.Height = (int)(Height * 2*12/ dVRatio);
			}
			dm.SetItemRec(rtCropImage);
		}

		/// <summary>
		/// Validates the four boxes before sending. Each must parse as 0..65535, and start + size
		/// must fit the focus window's input, so HStart 1000 with Width 1000 on a 1920-wide input
		/// is refused.
		/// </summary>
		private void Crop_Apply_Click(object sender, System.EventArgs e)
		{
			bool bRet = false;

			if(!GUICommandStart())
			{
				return;
			}
	
			UInt16 tx1, ty1, tx2, ty2;

			int inputSel = DevCtrl.WindowChannel[FocusWindow].InputSel;

			if(!UInt16.TryParse(Crop_HStart.Text, out tx1) || !UInt16.TryParse(Crop_VStart.Text, out ty1) || !UInt16.TryParse(Crop_Width.Text, out tx2)
				|| !UInt16.TryParse(Crop_Height.Text, out ty2) || (tx1+tx2>DevCtrl.InputWidth[inputSel])||(ty1+ty2>DevCtrl.InputHeight[inputSel]))
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show("Error parameters");
				return;
			}
			bRet = DevCtrl.CropInputPosition(FocusWindow,tx1,ty1,tx2,ty2);

			// The cache and the preview follow only when the device has accepted the crop.
			if(bRet)
			{
				DevCtrl.WindowChannel[FocusWindow].WindowCrop.HStart = tx1;
				DevCtrl.WindowChannel[FocusWindow].WindowCrop.VStart = ty1;
				DevCtrl.WindowChannel[FocusWindow].WindowCrop.Width = tx2;
				DevCtrl.WindowChannel[FocusWindow].WindowCrop.Height = ty2;
				Update_Crop_Preview();
			}

			GUICommandEnd(bRet);
		}

        /// <summary>
        /// Display only: shows the cached size of the chosen input.
        /// </summary>
        private void Input_Info_Sel_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            Source_Width.Text = DevCtrl.InputWidth[Input_Info_Sel.SelectedIndex].ToString();
            Source_Height.Text = DevCtrl.InputHeight[Input_Info_Sel.SelectedIndex].ToString();

        }

        /// <summary>
        /// While a control point of the crop rectangle is dragged, converts its preview position
        /// back to input pixels. Left × dHRatio / 24 equals Left × input width / preview width, so
        /// 240 on a 480-pixel preview of a 1920-wide input reads 960. Nothing is sent until
        /// Crop_Apply_Click.
        /// </summary>
        private void Crop_Preview_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (dm.IsCtlPoint)
            {
                int inputSel = DevCtrl.WindowChannel[FocusWindow].InputSel;
                int Width = DevCtrl.InputWidth[inputSel];
                int Height = DevCtrl.InputHeight[inputSel];
                double dHRatio = Width * 2 * 12.0 / Crop_Preview.Width;
                double dVRatio = Height * 2 * 12.0 / Crop_Preview.Height;
                Crop_HStart.Text = ((int)(((DrawItemBase)dm.FeedbackItem(1)).Left * dHRatio / 24)).ToString();
                Crop_VStart.Text = ((int)(((DrawItemBase)dm.FeedbackItem(1)).Top * dVRatio / 24)).ToString();
                Crop_Width.Text = ((int)(((DrawItemBase)dm.FeedbackItem(1)).Width * dHRatio) / 24).ToString();
                Crop_Height.Text = ((int)(((DrawItemBase)dm.FeedbackItem(1)).Height * dVRatio / 24)).ToString();


            }

        }
        
		/// <summary>
		/// If GUICommandStart or the device refuses, the radio buttons are reset to the cached HDR
		/// state; the cache changes only on success.
		/// </summary>
		private void HDR_ON_Click(object sender, System.EventArgs e)
		{
			bool bRet = false;
			byte bVal = 1;

			if (!GUICommandStart())
			{
				Update_HDR_GUI();
				return;
			}

			bRet = DevCtrl.SetHDRMode(bVal);

			if(!bRet){
				Update_HDR_GUI();
			}
			else
			{
				DevCtrl.HDR_access = 1;
			}

			Update_HDR_GUI();
			
			GUICommandEnd(bRet);
		}

		/// <summary>
		/// Same flow as HDR_ON_Click, with value 0.
		/// </summary>
		private void HDR_OFF_Click(object sender, System.EventArgs e)
		{
			bool bRet = false;
			byte bVal = 0;

			if (!GUICommandStart())
			{
				Update_HDR_GUI();
				return;
			}

			bRet = DevCtrl.SetHDRMode(bVal);

			if(!bRet){
				Update_HDR_GUI();
			}
			else
			{
				DevCtrl.HDR_access = 0;
			}
			
			GUICommandEnd(bRet);
		}

		/// <summary>
		/// On exit only an open Ethernet link (ConnectorSel 1) is closed; a serial link is left as
		/// it is.
		/// </summary>
		private void FormMX5004MMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (DevCtrl.Connector.ConnectorIsOpen() && DevCtrl.Connector.ConnectorSel == 1)
			{
				DevCtrl.Connector.ConnectorClose();
			}
		}

		/// <summary>
		/// Packs the Net page into 21 bytes: IP at 0..3, mask at 4..7, gateway at 8..11, primary
		/// DNS at 12..15, secondary DNS at 16..19, and byte 20 = 0 for static or 1 for DHCP.
		/// </summary>
		private void IP_Apply_Click(object sender, System.EventArgs e)
		{
            bool bRet = false;

			byte[] network;
			
			int i0, i1, i2, i3, i4;
            network = new byte[21];
			byte [] ipBytes = new byte[4];

            ipBytes = ipAddress.GetAddressBytes();
			for(i0 = 0; i0 < 4; i0++)
			{
				network[i0] = ipBytes[i0];
			}
            
			ipBytes = maskAddress.GetAddressBytes();
			for(i1 = 0; i1 < 4; i1++)
			{
				network[i1+4] = ipBytes[i1];
			}

            ipBytes = gatewayAddress.GetAddressBytes();
			for(i2 = 0; i2 < 4; i2++)
			{
				network[i2+8] = ipBytes[i2];
			}

            ipBytes = PrimaryDNSAddress.GetAddressBytes();
			for(i3 = 0; i3 < 4; i3++)
			{
				network[i3+12] = ipBytes[i3];
			}
            ipBytes = SecondDNSAddress.GetAddressBytes();
            for(i4 = 0; i4 < 4; i4++)
			{
				network[i4+16] = ipBytes[i4];
			}
            if (IP_MODE_Static.Checked)
            {
                network[20] = 0;
            }
            else
            {
                network[20] = 1;
            }

			// On refusal the boxes are reset to the cached values.
			if(!GUICommandStart())
			{
				Update_IP_GUI ();
				return;
			}
	
			bRet = DevCtrl.SetIP_config(network);


			if(!bRet){
				Update_IP_GUI ();
			}
			else{                 
                // The cache is updated only after the device accepts, so a later Update_IP_GUI
                // shows what was applied.
                DevCtrl.IP_MODE =  (IP_MODE_DHCP.Checked) ? (byte)1 : (byte)0;
                DevCtrl.DeviceIPAddress = ipAddress.GetAddressBytes();
                DevCtrl.DeviceMask = maskAddress.GetAddressBytes();
                DevCtrl.DeviceGateway = gatewayAddress.GetAddressBytes();
                DevCtrl.DevicePrimaryDNS = PrimaryDNSAddress.GetAddressBytes();
                DevCtrl.DeviceSecondDNS = SecondDNSAddress.GetAddressBytes();
			}

			GUICommandEnd(bRet);
        }
		/// <summary>
		/// Reads the MAC address and shows it as six two-digit upper-case hex groups joined by '-',
		/// so byte 0x0A shows as "0A".
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			bool bRet = false;
			string macStr;
            string displaystr = "";
            byte[] macAddress = new byte[6];
			if(!GUICommandStart())
			{
				return;
			}
			bRet = DevCtrl.GetMACAddress(ref macAddress);

			if(bRet){
				for(int i = 0; i < 6; i++)
				{
                    macStr = string.Format("{0:X}", macAddress[i]);
                    // {0:X} drops the leading zero of values below 0x10, so the text is padded
                    // back to two digits.
                    macStr = macStr.PadLeft(2, '0');
                    displaystr = displaystr + macStr;
                    if (i < 5)
                    {
                        displaystr = displaystr + "-";
                    }                
                }
                _Text_MAC.Text = displaystr;
                
			}
			else{
                MessageBox.Show("Get MAC failed!");
			}
			GUICommandEnd(true);
        }

		private void Text_MAC_TextChanged(object sender, EventArgs e)
        {

        }

        private void label49_Click(object sender, EventArgs e)
        {

        }

        private void label48_Click(object sender, EventArgs e)
        {

        }
        
		/// <summary>
		/// Fixed audio mode is code 0 and full mode is code 1; on refusal the radio buttons go back
		/// to the cached mode.
		/// </summary>
		private void AudioModeFix_Click(object sender, System.EventArgs e)
		{
			bool bRet = false;
			byte bVal = 0;

			if (!GUICommandStart())
			{
				Update_AudioMode_GUI();
				return;
			}

			bRet = DevCtrl.SetAudioMode(bVal);

			if(!bRet){
				Update_AudioMode_GUI();
			}
			else
			{
				DevCtrl.DevAudioMode = false;
			}
			
			GUICommandEnd(bRet);
		}

		/// <summary>
		/// Same flow as AudioModeFix_Click, with code 1.
		/// </summary>
		private void AudioModeFull_Click(object sender, System.EventArgs e)
		{
			bool bRet = false;
			byte bVal = 1;

			if (!GUICommandStart())
			{
				Update_AudioMode_GUI();
				return;
			}

			bRet = DevCtrl.SetAudioMode(bVal);

			if(!bRet){
				Update_AudioMode_GUI();
			}
			else
			{
				DevCtrl.DevAudioMode = true;
			}
			
			GUICommandEnd(bRet);
		}
		/// <summary>
		/// One handler serves the four input HDCP lists: the sender picks input 0..3, and its list
		/// position is the mode sent.
		/// </summary>
		private void CB_HDCP_RX_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			byte bSel ,bVal ;
			ComboBox box = (ComboBox)sender;
			if(box == CB_HDCP_RX1)
			{
				bSel = 0;
				bVal = (byte)CB_HDCP_RX1.SelectedIndex ;
			}
			else if(box == CB_HDCP_RX2)
			{
				bSel = 1;
				bVal = (byte)CB_HDCP_RX2.SelectedIndex ;
			}
			else if(box == CB_HDCP_RX3)
			{
				bSel = 2;
				bVal = (byte)CB_HDCP_RX3.SelectedIndex ;
			}
			else
			{
				bSel = 3;
				bVal = (byte)CB_HDCP_RX4.SelectedIndex ;
			}
			bool bRet = false;

			if(!GUICommandStart())
			{
				return;
			}

			bRet = DevCtrl.SetRxHDCP(bSel, bVal);
			if(bRet)
			{
				DevCtrl.InputHDCP[bSel] = bVal ;			
			}
			else
			{
				// On failure the list goes back to the cached mode. SelectionChangeCommitted fires
				// only on a user choice, so setting SelectedIndex here does not re-enter this
				// handler.
				if(box == CB_HDCP_RX1)
				{
					CB_HDCP_RX1.SelectedIndex = DevCtrl.InputHDCP[0];
				}
				else if(box == CB_HDCP_RX2)
				{
					CB_HDCP_RX2.SelectedIndex = DevCtrl.InputHDCP[1];
				}
				else if(box == CB_HDCP_RX3)
				{
					CB_HDCP_RX3.SelectedIndex = DevCtrl.InputHDCP[2];
				}
				else
				{
					CB_HDCP_RX4.SelectedIndex = DevCtrl.InputHDCP[3];
				}
			}

			// Ends with true in both cases; a refusal shows only as the list reverting.
			GUICommandEnd(true);	
		}

		/// <summary>
		/// The list position is the output HDCP mode; the cache follows on success, otherwise the
		/// list reverts.
		/// </summary>
		private void CB_OutputHDCP_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			bool bRet = false;
			byte bVal = (byte)CB_OutputHDCP.SelectedIndex ;
			
			if(!GUICommandStart())
			{
				return;
			}
			bRet = DevCtrl.SetTxHDCP(bVal);
			if(bRet)
			{

				DevCtrl.OutputHDCP = bVal;
			}
			else
			{
				CB_OutputHDCP.SelectedIndex = DevCtrl.OutputHDCP;
			}

			GUICommandEnd(true);
		}
        
        
		/// <summary>
		/// DHCP disables all five address boxes; static mode enables them.
		/// </summary>
		private void UpdateIP_Status()
		{
			if(IP_MODE_DHCP.Checked)
			{
				ipAddress.Enabled =  false;
				maskAddress.Enabled =  false;
				gatewayAddress.Enabled =  false;
				PrimaryDNSAddress.Enabled =  false;
				SecondDNSAddress.Enabled =  false;
			}
			else
			{
                ipAddress.Enabled = true;
                maskAddress.Enabled = true;
                gatewayAddress.Enabled = true;
                PrimaryDNSAddress.Enabled = true;
                SecondDNSAddress.Enabled = true;
			}

		}

        #region Top bar and Output Setting page
        /// <summary>
        /// Reads the whole device again and shows it; the pages work only while it answers.
        /// </summary>
        private bool ReloadDevice()
        {
            bool bRet = false;
            if (!GUICommandStart())
            {
                return false;
            }
            bRet = DevCtrl.GetDeviceInfoAll();
            if (bRet)
            {
                UpdateGUIDeviceCtrl();
            }
            // The tab pages follow the read: enabled when it succeeded, disabled when it did not.
            LinkingError(bRet);
            GUICommandEnd(bRet);
            if (!bRet)
            {
                MessageBox.Show("It is error on device linkage.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return bRet;
        }

        /// <summary>
        /// Sends one command of the Output Setting page, then shows the device's state: the new value, or the old one
        /// when the device refused it.
        /// </summary>
        private bool OutputCommand(Func<bool> command)
        {
            bool bRet = false;
            if (!GUICommandStart())
            {
                return false;
            }
            bRet = command();
            // Redrawn from DevCtrl's cache whether or not the command succeeded.
            UpdateGUIDeviceCtrl();
            GUICommandEnd(bRet);
            return bRet;
        }

        private void pictureBoxConnectState_Click(object sender, EventArgs e)
        {
            // Toggles the link. An open link is closed and the pages are disabled; a closed link
            // is opened and the device read, and the link is closed again if that read fails.
            if (DevCtrl.Connector.ConnectorIsOpen())
            {
                DevCtrl.Connector.ConnectorClose();
                LinkingError(false);
            }
            else if (DevCtrl.Connector.ConnectorOpen())
            {
                if (!ReloadDevice())
                {
                    DevCtrl.Connector.ConnectorClose();
                }
            }
            else
            {
                MessageBox.Show("It is can't opening and linking.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void pictureBoxConnectType_Click(object sender, EventArgs e)
        {
            // Shows the port choice modally, with the current ports and link state. OK reloads the
            // device; otherwise the pages are disabled only when no link is open.
            FormPortTypeSelection frmPortSel = new FormPortTypeSelection();
            frmPortSel.DevCtrl = DevCtrl;
            frmPortSel.UpdateComPortList();
            frmPortSel.UpdateConnectState();
            if (frmPortSel.ShowDialog() == DialogResult.OK)
            {
                ReloadDevice();
            }
            else if (!DevCtrl.Connector.ConnectorIsOpen())
            {
                LinkingError(false);
            }
            UpdateConnectorTypeState();
        }

        private void pictureBoxRefresh_Click(object sender, EventArgs e)
        {
            ReloadDevice();
        }

        /// <summary>The IP settings are on the Net page: read them from the device and show that page.</summary>
        private void pictureBoxIPConfigure_Click(object sender, EventArgs e)
        {
            bool bRet = false;
            if (!GUICommandStart())
            {
                return;
            }
            bRet = DevCtrl.GetDeviceIPInformation();
            if (bRet)
            {
                Update_IP_GUI();
                tabControlFunction.SelectedTab = tabPageNet;
            }
            GUICommandEnd(bRet);
        }

        private void tabControlFunction_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Page changes are refused while no link is open.
            e.Cancel = !DevCtrl.Connector.ConnectorIsOpen();
        }

        /// <summary>The page now shown shows the device's state (what was typed and not applied is dropped).</summary>
        private void tabControlFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateGUIDeviceCtrl();
        }

        /// <summary>
        /// The window number comes from the sender's place in SourceWin and the source from its
        /// list position. SelectedIndexChanged also fires when UpdateGUIDeviceCtrl sets the index.
        /// </summary>
        private void comboBoxSourceWin_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            OutputCommand(() => DevCtrl.SetWindowSource((byte)Array.IndexOf(SourceWin, box), (byte)box.SelectedIndex));
        }

        private void pictureBoxPAPDef_Click(object sender, EventArgs e)
        {
            // PAP buttons 1..5 send layouts 1..5 (pictureBoxPAP3 sends 3); a sender not in the
            // list would give 0.
            byte bVal = (byte)(Array.IndexOf(new object[] { pictureBoxPAP1, pictureBoxPAP2, pictureBoxPAP3, pictureBoxPAP4, pictureBoxPAP5 }, sender) + 1);
            OutputCommand(() => DevCtrl.SetPAPLayout(bVal));
        }

        private void pictureBoxPIPDef_Click(object sender, EventArgs e)
        {
            // PIP buttons give layouts 1..4 by their position.
            byte bVal = (byte)(Array.IndexOf(new object[] { pictureBoxPIP1, pictureBoxPIP2, pictureBoxPIP3, pictureBoxPIP4 }, sender) + 1);
            OutputCommand(() => DevCtrl.SetPIPLayout(bVal));
        }

        private void pictureBoxFullScreenWin_Click(object sender, EventArgs e)
        {
            // Full-screen buttons give windows 0..3 (A..D), zero-based unlike the layout buttons.
            byte bVal = (byte)Array.IndexOf(new object[] { pictureBoxFullScreenWinA, pictureBoxFullScreenWinB, pictureBoxFullScreenWinC, pictureBoxFullScreenWinD }, sender);
            OutputCommand(() => DevCtrl.SetFullScreen(bVal));
        }

        private void pictureBoxPAPCustom_Click(object sender, EventArgs e)
        {
            // Recalls custom layout 1..8 by the sender's position.
            byte bVal = (byte)(Array.IndexOf(new object[] { pictureBoxPAPCustom1, pictureBoxPAPCustom2, pictureBoxPAPCustom3, pictureBoxPAPCustom4,
                pictureBoxPAPCustom5, pictureBoxPAPCustom6, pictureBoxPAPCustom7, pictureBoxPAPCustom8 }, sender) + 1);
            OutputCommand(() => DevCtrl.RecallCustomLayout(bVal));
        }

        private void pictureBoxSaveCustomizeLayout_Click(object sender, EventArgs e)
        {
            // Saves into the slot picked in comboBoxSaveCustomLayout, sent as its zero-based
            // position.
            OutputCommand(() => DevCtrl.SaveCustomLayout((byte)comboBoxSaveCustomLayout.SelectedIndex));
        }

        private void radioButtonROT_Click(object sender, EventArgs e)
        {
            // Records whether rotation was 0 before the command is sent, because OutputCommand
            // redraws from the new state.
            bool recordLastLayout = DevCtrl.RotateCtrl1 == 0;
            // ROT1..ROT3 send 0..2, the same RotateCtrl1 values UpdateGUIDeviceCtrl checks.
            byte bVal = (byte)Array.IndexOf(new object[] { radioButtonROT1, radioButtonROT2, radioButtonROT3 }, sender);
            if (OutputCommand(() => DevCtrl.SetRotation(bVal)))
            {
                UpdateRotationGUI(recordLastLayout);
            }
        }

        private void comboBoxOutputResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sends the device's resolution code for the chosen list position.
            OutputCommand(() => DevCtrl.SetOutputResolution(OutputResolutionTable.ArrayIndex[comboBoxOutputResolution.SelectedIndex]));
        }

        /// <summary>Moves and sizes the focus window to the start / end positions typed in the four boxes.</summary>
        private void pictureBoxFocusWinPosSize_Click(object sender, EventArgs e)
        {
            ushort hStart, hEnd, vStart, vEnd;
            // Ends must be past their starts and within the output space. HStart 0, HEnd 1920,
            // VStart 0 and VEnd 1080 send a 1920 × 1080 window at 0,0.
            if (!ushort.TryParse(textBoxFocusWinHStart.Text, out hStart) || !ushort.TryParse(textBoxFocusWinHEnd.Text, out hEnd)
                || !ushort.TryParse(textBoxFocusWinVStart.Text, out vStart) || !ushort.TryParse(textBoxFocusWinVEnd.Text, out vEnd)
                || hEnd <= hStart || vEnd <= vStart || hEnd > frameControlContainerOutput1.SpaceWidth || vEnd > frameControlContainerOutput1.SpaceHeight)
            {
                MessageBox.Show("Error parameters");
                return;
            }
            OutputCommand(() => DevCtrl.SetWindowPosSize(FocusWindow, hStart, vStart, hEnd - hStart, vEnd - vStart));
        }

        private void trackBarPercent_MouseCaptureChanged(object sender, EventArgs e)
        {
            // Sends the percentage when the track bar's mouse capture changes, not on each Scroll
            // step.
            OutputCommand(() => DevCtrl.SetDisplayRatio((byte)trackBarPercent.Value));
        }

        private void RES1080to4K_Click(object sender, EventArgs e)
        {
            // Checked sends 1 and unchecked sends 0.
            OutputCommand(() => DevCtrl.Set1080pTo4K(RES1080to4K.Checked ? (byte)1 : (byte)0));
        }
        #endregion
    }
}
