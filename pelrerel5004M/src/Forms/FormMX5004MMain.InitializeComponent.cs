/*
 * Builds the main window's seven-tab control layout, loading images from resources and wiring each
 * control's events to handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Security.Cryptography;
using valdaLio;
using zalreVex;
using mixerchip0004adv;
using jrdresxLib;

namespace pelrerel5004M.Forms
{
    public partial class FormMX5004MMain : FormBase
    {
        /// <summary>
        /// Layout is suspended before properties are set and resumed at the end, so each container
        /// lays out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMX5004MMain));
            this.imageListIcon = new System.Windows.Forms.ImageList(this.components);
            this.pictureBoxConnectState = new System.Windows.Forms.PictureBox();
            this.pictureBoxConnectType = new System.Windows.Forms.PictureBox();
            this.pictureBoxRefresh = new System.Windows.Forms.PictureBox();
            this.pictureBoxInfo = new System.Windows.Forms.PictureBox();
            this.pictureBoxIPConfigure = new System.Windows.Forms.PictureBox();
            this.tabControlFunction = new System.Windows.Forms.TabControl();
            this.tabPageOutputSetting = new System.Windows.Forms.TabPage();
            this.label71 = new System.Windows.Forms.Label();
            this.Routing_panel = new System.Windows.Forms.Panel();
            this.comboBoxSourceWinA = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxSourceWinB = new System.Windows.Forms.ComboBox();
            this.comboBoxSourceWinC = new System.Windows.Forms.ComboBox();
            this.comboBoxSourceWinD = new System.Windows.Forms.ComboBox();
            this.WipeMode = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.SwitchMode = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.WindowsLayerControl = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.Layer1 = new System.Windows.Forms.PictureBox();
            this.Layer4 = new System.Windows.Forms.PictureBox();
            this.Layer2 = new System.Windows.Forms.PictureBox();
            this.Layer3 = new System.Windows.Forms.PictureBox();
            this.RESYUV420 = new System.Windows.Forms.CheckBox();
            this.RES1080to4K = new System.Windows.Forms.CheckBox();
            this.Layout_Panel = new System.Windows.Forms.Panel();
            this.pictureBoxPIP4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPIP3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPIP2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPIP1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPAP2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPAP3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPAP4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPAP5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPAP1 = new System.Windows.Forms.PictureBox();
            this.trackBarPercent = new System.Windows.Forms.TrackBar();
            this.label16 = new System.Windows.Forms.Label();
            this.labelPercent = new System.Windows.Forms.Label();
            this.pictureBoxPAPCustom1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPAPCustom2 = new System.Windows.Forms.PictureBox();
            this.label40 = new System.Windows.Forms.Label();
            this.pictureBoxPAPCustom3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFocusWinPosSize = new System.Windows.Forms.PictureBox();
            this.pictureBoxPAPCustom4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPAPCustom5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPAPCustom6 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPAPCustom7 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPAPCustom8 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonROT3 = new System.Windows.Forms.RadioButton();
            this.radioButtonROT2 = new System.Windows.Forms.RadioButton();
            this.radioButtonROT1 = new System.Windows.Forms.RadioButton();
            this.pictureBoxSaveCustomizeLayout = new System.Windows.Forms.PictureBox();
            this.comboBoxSaveCustomLayout = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBoxFullScreenWinA = new System.Windows.Forms.PictureBox();
            this.pictureBoxFullScreenWinB = new System.Windows.Forms.PictureBox();
            this.pictureBoxFullScreenWinC = new System.Windows.Forms.PictureBox();
            this.pictureBoxFullScreenWinD = new System.Windows.Forms.PictureBox();
            this.frameControlContainerOutput1 = new valdaLio.FrameControlContainer();
            this.pictureBoxT1SelWin4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxT1SelWin3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxT1SelWin2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxT1SelWin1 = new System.Windows.Forms.PictureBox();
            this.comboBoxOutputResolution = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxFocusWinVEnd = new System.Windows.Forms.TextBox();
            this.textBoxFocusWinHEnd = new System.Windows.Forms.TextBox();
            this.textBoxFocusWinVStart = new System.Windows.Forms.TextBox();
            this.textBoxFocusWinHStart = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageAdvanceSetting = new System.Windows.Forms.TabPage();
            this.buttonBackgroundApply = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.AudioModeFull = new System.Windows.Forms.RadioButton();
            this.AudioModeFix = new System.Windows.Forms.RadioButton();
            this.label61 = new System.Windows.Forms.Label();
            this.groupHDR = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.HDR_OFF = new System.Windows.Forms.RadioButton();
            this.HDR_ON = new System.Windows.Forms.RadioButton();
            this.OsdSplash = new System.Windows.Forms.GroupBox();
            this.Status = new System.Windows.Forms.Label();
            this.StatusInfo = new System.Windows.Forms.Label();
            this.FW_ProgressBar = new System.Windows.Forms.ProgressBar();
            this.BackGroundSel = new System.Windows.Forms.ComboBox();
            this.ImageHeight = new System.Windows.Forms.TextBox();
            this.Text_ImageHeight = new System.Windows.Forms.Label();
            this.ImageWidth = new System.Windows.Forms.TextBox();
            this.Text_ImageWidth = new System.Windows.Forms.Label();
            this.SplashProcess = new System.Windows.Forms.Button();
            this.PIC5 = new System.Windows.Forms.PictureBox();
            this.FileIn = new System.Windows.Forms.Button();
            this.AudioFollowFull = new System.Windows.Forms.CheckBox();
            this.OSD_Panel = new System.Windows.Forms.Panel();
            this.checkBoxWindowOSD = new System.Windows.Forms.CheckBox();
            this.checkBoxWindowLabel = new System.Windows.Forms.CheckBox();
            this.checkBoxWindowBorder = new System.Windows.Forms.CheckBox();
            this.checkBoxWindowSource = new System.Windows.Forms.CheckBox();
            this.checkBoxWindowTally = new System.Windows.Forms.CheckBox();
            this.panelCropSetting = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBoxCropHArray = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxCropHStart = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBoxCropHEnd = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBoxCropVArray = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBoxCropVStart = new System.Windows.Forms.TextBox();
            this.textBoxCropVEnd = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.checkBoxWindowCropEnable = new System.Windows.Forms.CheckBox();
            this.buttonBackgroundDelete = new System.Windows.Forms.Button();
            this.comboBoxBackground = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.comboBoxAudioChannel = new System.Windows.Forms.ComboBox();
            this.comboBoxAudioSource = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.labelT2SelectLable = new System.Windows.Forms.Label();
            this.textBoxCustomTextSource4 = new System.Windows.Forms.TextBox();
            this.textBoxCustomTextSource3 = new System.Windows.Forms.TextBox();
            this.textBoxCustomTextSource2 = new System.Windows.Forms.TextBox();
            this.textBoxCustomTextSource1 = new System.Windows.Forms.TextBox();
            this.textBoxCustomTextWin4 = new System.Windows.Forms.TextBox();
            this.textBoxCustomTextWin3 = new System.Windows.Forms.TextBox();
            this.textBoxCustomTextWin2 = new System.Windows.Forms.TextBox();
            this.textBoxCustomTextWin1 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cropImageControl = new zalreVex.Objects.CropImageControl();
            this.pictureBoxBackgroundSetting = new System.Windows.Forms.PictureBox();
            this.pictureBoxSoundSetting = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBoxT2SelWin4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxT2SelWin3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxT2SelWin2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxT2SelWin1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCropSetting = new System.Windows.Forms.PictureBox();
            this.pictureBoxTextSetting = new System.Windows.Forms.PictureBox();
            this.pictureBox39 = new System.Windows.Forms.PictureBox();
            this.pictureBox40 = new System.Windows.Forms.PictureBox();
            this.pictureBox41 = new System.Windows.Forms.PictureBox();
            this.pictureBox42 = new System.Windows.Forms.PictureBox();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.tabPageCrop = new System.Windows.Forms.TabPage();
            this.CropHeight = new System.Windows.Forms.TextBox();
            this.CropWidth = new System.Windows.Forms.TextBox();
            this.Panel_CropVisible = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.Crop_Output2 = new System.Windows.Forms.RadioButton();
            this.Crop_Output1 = new System.Windows.Forms.RadioButton();
            this.Crop_WinA = new System.Windows.Forms.CheckBox();
            this.Crop_WinB = new System.Windows.Forms.CheckBox();
            this.Crop_WinD = new System.Windows.Forms.CheckBox();
            this.Crop_WinC = new System.Windows.Forms.CheckBox();
            this.Panel_CropAreaCtrl = new System.Windows.Forms.Panel();
            this.Crop_Apply = new System.Windows.Forms.PictureBox();
            this.pictureBoxT3SelWin1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxT3SelWin2 = new System.Windows.Forms.PictureBox();
            this.label63 = new System.Windows.Forms.Label();
            this.pictureBoxT3SelWin3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxT3SelWin4 = new System.Windows.Forms.PictureBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.Crop_Enable = new System.Windows.Forms.CheckBox();
            this.Crop_HStart = new System.Windows.Forms.TextBox();
            this.Crop_Height = new System.Windows.Forms.TextBox();
            this.Crop_VStart = new System.Windows.Forms.TextBox();
            this.Crop_Width = new System.Windows.Forms.TextBox();
            this.PanelCropArea = new System.Windows.Forms.Panel();
            this.label67 = new System.Windows.Forms.Label();
            this.Crop_Preview = new System.Windows.Forms.PictureBox();
            this.CB_LockAspectRatio = new System.Windows.Forms.CheckBox();
            this.Source_Height = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.Input_Info_Sel = new System.Windows.Forms.ComboBox();
            this.Source_Width = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.frameControlContainerOutput2 = new valdaLio.FrameControlContainer();
            this.tabPageEDID = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Text_EDID_M4 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.Text_EDID_M3 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.Text_EDID_M2 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.Text_EDID_M1 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBoxEDID = new System.Windows.Forms.GroupBox();
            this.buttonEDIDLearn2 = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.comboBoxEDIDLearnChannel = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.buttonEDIDLoad = new System.Windows.Forms.Button();
            this.buttonEDIDLearn = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.comboBoxEDIDWriteChannel = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBoxEDIDInitChannel = new System.Windows.Forms.ComboBox();
            this.comboBoxEDIDInitSelect = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tabPageNet = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label46 = new System.Windows.Forms.Label();
            this.RunNormalCloud = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.GetRegisterCode = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.Text_CloudAssCode = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this._Text_MAC = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SecondDNSAddress = new IPAddressControlLib.IPAddressControl();
            this.PrimaryDNSAddress = new IPAddressControlLib.IPAddressControl();
            this.label50 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.IP_MODE_Static = new System.Windows.Forms.RadioButton();
            this.IP_MODE_DHCP = new System.Windows.Forms.RadioButton();
            this.IP_Apply = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.gatewayAddress = new IPAddressControlLib.IPAddressControl();
            this.label51 = new System.Windows.Forms.Label();
            this.maskAddress = new IPAddressControlLib.IPAddressControl();
            this.label58 = new System.Windows.Forms.Label();
            this.ipAddress = new IPAddressControlLib.IPAddressControl();
            this.tabPageHDCP = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CB_OutputHDCP = new System.Windows.Forms.ComboBox();
            this.groupBox_RX_HDCP = new System.Windows.Forms.GroupBox();
            this.CB_HDCP_RX4 = new System.Windows.Forms.ComboBox();
            this.CB_HDCP_RX3 = new System.Windows.Forms.ComboBox();
            this.CB_HDCP_RX2 = new System.Windows.Forms.ComboBox();
            this.CB_HDCP_RX1 = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.tabPageControl = new System.Windows.Forms.TabPage();
            this.ConnectCloud = new System.Windows.Forms.Button();
            this.RunCloud = new System.Windows.Forms.Label();
            this.GetASSCCode = new System.Windows.Forms.Button();
            this.CloudAssCode = new System.Windows.Forms.TextBox();
            this.CloudASSC = new System.Windows.Forms.Label();
            this.pictureBoxFactoryReset = new System.Windows.Forms.PictureBox();
            this.pictureBoxFirmwareUpdate = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnectState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIPConfigure)).BeginInit();
            this.tabControlFunction.SuspendLayout();
            this.tabPageOutputSetting.SuspendLayout();
            this.Routing_panel.SuspendLayout();
            this.WindowsLayerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Layer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layer3)).BeginInit();
            this.Layout_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPIP4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPIP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPIP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPIP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAP4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAP5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAPCustom1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAPCustom2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAPCustom3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFocusWinPosSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAPCustom4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAPCustom5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAPCustom6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAPCustom7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAPCustom8)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSaveCustomizeLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFullScreenWinA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFullScreenWinB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFullScreenWinC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFullScreenWinD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT1SelWin4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT1SelWin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT1SelWin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT1SelWin1)).BeginInit();
            this.tabPageAdvanceSetting.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupHDR.SuspendLayout();
            this.OsdSplash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC5)).BeginInit();
            this.OSD_Panel.SuspendLayout();
            this.panelCropSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackgroundSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSoundSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT2SelWin4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT2SelWin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT2SelWin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT2SelWin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCropSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTextSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            this.tabPageCrop.SuspendLayout();
            this.Panel_CropVisible.SuspendLayout();
            this.Panel_CropAreaCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Crop_Apply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT3SelWin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT3SelWin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT3SelWin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT3SelWin4)).BeginInit();
            this.PanelCropArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Crop_Preview)).BeginInit();
            this.tabPageEDID.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxEDID.SuspendLayout();
            this.tabPageNet.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageHDCP.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox_RX_HDCP.SuspendLayout();
            this.tabPageControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFactoryReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFirmwareUpdate)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListIcon
            // 
            this.imageListIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcon.ImageStream")));
            this.imageListIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIcon.Images.SetKeyName(0, "34-02.png");
            this.imageListIcon.Images.SetKeyName(1, "11-01.png");
            this.imageListIcon.Images.SetKeyName(2, "10-01.png");
            this.imageListIcon.Images.SetKeyName(3, "10-01.png");
            this.imageListIcon.Images.SetKeyName(4, "FW.png");
            // 
            // pictureBoxConnectState
            // 
            this.pictureBoxConnectState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxConnectState.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxConnectState.Image")));
            this.pictureBoxConnectState.Location = new System.Drawing.Point(726, 29);
            this.pictureBoxConnectState.Name = "pictureBoxConnectState";
            this.pictureBoxConnectState.Size = new System.Drawing.Size(118, 32);
            this.pictureBoxConnectState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxConnectState.TabIndex = 5;
            this.pictureBoxConnectState.TabStop = false;
            this.pictureBoxConnectState.Click += new System.EventHandler(this.pictureBoxConnectState_Click);
            // 
            // pictureBoxConnectType
            // 
            this.pictureBoxConnectType.BackColor = System.Drawing.Color.Yellow;
            this.pictureBoxConnectType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxConnectType.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxConnectType.Image")));
            this.pictureBoxConnectType.Location = new System.Drawing.Point(687, 29);
            this.pictureBoxConnectType.Name = "pictureBoxConnectType";
            this.pictureBoxConnectType.Size = new System.Drawing.Size(34, 34);
            this.pictureBoxConnectType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxConnectType.TabIndex = 4;
            this.pictureBoxConnectType.TabStop = false;
            this.pictureBoxConnectType.Click += new System.EventHandler(this.pictureBoxConnectType_Click);
            // 
            // pictureBoxRefresh
            // 
            this.pictureBoxRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxRefresh.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRefresh.Image")));
            this.pictureBoxRefresh.Location = new System.Drawing.Point(774, 2);
            this.pictureBoxRefresh.Name = "pictureBoxRefresh";
            this.pictureBoxRefresh.Size = new System.Drawing.Size(70, 21);
            this.pictureBoxRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxRefresh.TabIndex = 3;
            this.pictureBoxRefresh.TabStop = false;
            this.pictureBoxRefresh.Click += new System.EventHandler(this.pictureBoxRefresh_Click);
            // 
            // pictureBoxInfo
            // 
            this.pictureBoxInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxInfo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxInfo.Image")));
            this.pictureBoxInfo.Location = new System.Drawing.Point(715, 2);
            this.pictureBoxInfo.Name = "pictureBoxInfo";
            this.pictureBoxInfo.Size = new System.Drawing.Size(53, 21);
            this.pictureBoxInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxInfo.TabIndex = 2;
            this.pictureBoxInfo.TabStop = false;
            this.pictureBoxInfo.Click += new System.EventHandler(this.pictureBoxInfo_Click);
            // 
            // pictureBoxIPConfigure
            // 
            this.pictureBoxIPConfigure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxIPConfigure.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIPConfigure.Image")));
            this.pictureBoxIPConfigure.Location = new System.Drawing.Point(604, 2);
            this.pictureBoxIPConfigure.Name = "pictureBoxIPConfigure";
            this.pictureBoxIPConfigure.Size = new System.Drawing.Size(105, 21);
            this.pictureBoxIPConfigure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxIPConfigure.TabIndex = 1;
            this.pictureBoxIPConfigure.TabStop = false;
            this.pictureBoxIPConfigure.Visible = false;
            this.pictureBoxIPConfigure.Click += new System.EventHandler(this.pictureBoxIPConfigure_Click);
            // 
            // tabControlFunction
            // 
            this.tabControlFunction.Controls.Add(this.tabPageOutputSetting);
            this.tabControlFunction.Controls.Add(this.tabPageAdvanceSetting);
            this.tabControlFunction.Controls.Add(this.tabPageCrop);
            this.tabControlFunction.Controls.Add(this.tabPageEDID);
            this.tabControlFunction.Controls.Add(this.tabPageNet);
            this.tabControlFunction.Controls.Add(this.tabPageHDCP);
            this.tabControlFunction.Controls.Add(this.tabPageControl);
            this.tabControlFunction.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlFunction.ImageList = this.imageListIcon;
            this.tabControlFunction.ItemSize = new System.Drawing.Size(52, 42);
            this.tabControlFunction.Location = new System.Drawing.Point(12, 69);
            this.tabControlFunction.Name = "tabControlFunction";
            this.tabControlFunction.SelectedIndex = 0;
            this.tabControlFunction.Size = new System.Drawing.Size(845, 720);
            this.tabControlFunction.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControlFunction.TabIndex = 0;
            this.tabControlFunction.SelectedIndexChanged += new System.EventHandler(this.tabControlFunction_SelectedIndexChanged);
            this.tabControlFunction.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlFunction_Selecting);
            // 
            // tabPageOutputSetting
            // 
            this.tabPageOutputSetting.Controls.Add(this.label71);
            this.tabPageOutputSetting.Controls.Add(this.Routing_panel);
            this.tabPageOutputSetting.Controls.Add(this.WipeMode);
            this.tabPageOutputSetting.Controls.Add(this.label45);
            this.tabPageOutputSetting.Controls.Add(this.label9);
            this.tabPageOutputSetting.Controls.Add(this.SwitchMode);
            this.tabPageOutputSetting.Controls.Add(this.label11);
            this.tabPageOutputSetting.Controls.Add(this.label44);
            this.tabPageOutputSetting.Controls.Add(this.WindowsLayerControl);
            this.tabPageOutputSetting.Controls.Add(this.RESYUV420);
            this.tabPageOutputSetting.Controls.Add(this.RES1080to4K);
            this.tabPageOutputSetting.Controls.Add(this.Layout_Panel);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxPAP1);
            this.tabPageOutputSetting.Controls.Add(this.trackBarPercent);
            this.tabPageOutputSetting.Controls.Add(this.label16);
            this.tabPageOutputSetting.Controls.Add(this.labelPercent);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxPAPCustom1);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxPAPCustom2);
            this.tabPageOutputSetting.Controls.Add(this.label40);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxPAPCustom3);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxFocusWinPosSize);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxPAPCustom4);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxPAPCustom5);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxPAPCustom6);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxPAPCustom7);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxPAPCustom8);
            this.tabPageOutputSetting.Controls.Add(this.panel2);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxSaveCustomizeLayout);
            this.tabPageOutputSetting.Controls.Add(this.comboBoxSaveCustomLayout);
            this.tabPageOutputSetting.Controls.Add(this.label17);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxFullScreenWinA);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxFullScreenWinB);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxFullScreenWinC);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxFullScreenWinD);
            this.tabPageOutputSetting.Controls.Add(this.frameControlContainerOutput1);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxT1SelWin4);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxT1SelWin3);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxT1SelWin2);
            this.tabPageOutputSetting.Controls.Add(this.pictureBoxT1SelWin1);
            this.tabPageOutputSetting.Controls.Add(this.comboBoxOutputResolution);
            this.tabPageOutputSetting.Controls.Add(this.label10);
            this.tabPageOutputSetting.Controls.Add(this.label8);
            this.tabPageOutputSetting.Controls.Add(this.label7);
            this.tabPageOutputSetting.Controls.Add(this.label6);
            this.tabPageOutputSetting.Controls.Add(this.label5);
            this.tabPageOutputSetting.Controls.Add(this.textBoxFocusWinVEnd);
            this.tabPageOutputSetting.Controls.Add(this.textBoxFocusWinHEnd);
            this.tabPageOutputSetting.Controls.Add(this.textBoxFocusWinVStart);
            this.tabPageOutputSetting.Controls.Add(this.textBoxFocusWinHStart);
            this.tabPageOutputSetting.Controls.Add(this.label4);
            this.tabPageOutputSetting.Controls.Add(this.label3);
            this.tabPageOutputSetting.Controls.Add(this.label2);
            this.tabPageOutputSetting.Controls.Add(this.label1);
            this.tabPageOutputSetting.ImageIndex = 0;
            this.tabPageOutputSetting.Location = new System.Drawing.Point(4, 46);
            this.tabPageOutputSetting.Name = "tabPageOutputSetting";
            this.tabPageOutputSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOutputSetting.Size = new System.Drawing.Size(837, 670);
            this.tabPageOutputSetting.TabIndex = 0;
            this.tabPageOutputSetting.UseVisualStyleBackColor = true;
            // 
            // label71
            // 
            this.label71.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label71.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(557, 153);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(261, 21);
            this.label71.TabIndex = 97;
            this.label71.Text = "Rotation Mode";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Routing_panel
            // 
            this.Routing_panel.Controls.Add(this.comboBoxSourceWinA);
            this.Routing_panel.Controls.Add(this.label12);
            this.Routing_panel.Controls.Add(this.label13);
            this.Routing_panel.Controls.Add(this.label14);
            this.Routing_panel.Controls.Add(this.label15);
            this.Routing_panel.Controls.Add(this.comboBoxSourceWinB);
            this.Routing_panel.Controls.Add(this.comboBoxSourceWinC);
            this.Routing_panel.Controls.Add(this.comboBoxSourceWinD);
            this.Routing_panel.Location = new System.Drawing.Point(560, 36);
            this.Routing_panel.Name = "Routing_panel";
            this.Routing_panel.Size = new System.Drawing.Size(259, 114);
            this.Routing_panel.TabIndex = 93;
            // 
            // comboBoxSourceWinA
            // 
            this.comboBoxSourceWinA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSourceWinA.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxSourceWinA.FormattingEnabled = true;
            this.comboBoxSourceWinA.Items.AddRange(new object[] {
            "Source 1",
            "Source 2",
            "Source 3",
            "Source 4",
            "None"});
            this.comboBoxSourceWinA.Location = new System.Drawing.Point(90, 5);
            this.comboBoxSourceWinA.Name = "comboBoxSourceWinA";
            this.comboBoxSourceWinA.Size = new System.Drawing.Size(94, 22);
            this.comboBoxSourceWinA.TabIndex = 64;
            this.comboBoxSourceWinA.SelectedIndexChanged += new System.EventHandler(this.comboBoxSourceWin_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(12, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 17);
            this.label12.TabIndex = 60;
            this.label12.Text = "Window A: ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(12, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 17);
            this.label13.TabIndex = 61;
            this.label13.Text = "Window B: ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(12, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(74, 17);
            this.label14.TabIndex = 62;
            this.label14.Text = "Window C: ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(12, 80);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 17);
            this.label15.TabIndex = 63;
            this.label15.Text = "Window D: ";
            // 
            // comboBoxSourceWinB
            // 
            this.comboBoxSourceWinB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSourceWinB.FormattingEnabled = true;
            this.comboBoxSourceWinB.Items.AddRange(new object[] {
            "Source 1",
            "Source 2",
            "Source 3",
            "Source 4",
            "None"});
            this.comboBoxSourceWinB.Location = new System.Drawing.Point(90, 30);
            this.comboBoxSourceWinB.Name = "comboBoxSourceWinB";
            this.comboBoxSourceWinB.Size = new System.Drawing.Size(94, 22);
            this.comboBoxSourceWinB.TabIndex = 70;
            this.comboBoxSourceWinB.SelectedIndexChanged += new System.EventHandler(this.comboBoxSourceWin_SelectedIndexChanged);
            // 
            // comboBoxSourceWinC
            // 
            this.comboBoxSourceWinC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSourceWinC.FormattingEnabled = true;
            this.comboBoxSourceWinC.Items.AddRange(new object[] {
            "Source 1",
            "Source 2",
            "Source 3",
            "Source 4",
            "None"});
            this.comboBoxSourceWinC.Location = new System.Drawing.Point(90, 55);
            this.comboBoxSourceWinC.Name = "comboBoxSourceWinC";
            this.comboBoxSourceWinC.Size = new System.Drawing.Size(94, 22);
            this.comboBoxSourceWinC.TabIndex = 71;
            this.comboBoxSourceWinC.SelectedIndexChanged += new System.EventHandler(this.comboBoxSourceWin_SelectedIndexChanged);
            // 
            // comboBoxSourceWinD
            // 
            this.comboBoxSourceWinD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSourceWinD.FormattingEnabled = true;
            this.comboBoxSourceWinD.Items.AddRange(new object[] {
            "Source 1",
            "Source 2",
            "Source 3",
            "Source 4",
            "None"});
            this.comboBoxSourceWinD.Location = new System.Drawing.Point(90, 80);
            this.comboBoxSourceWinD.Name = "comboBoxSourceWinD";
            this.comboBoxSourceWinD.Size = new System.Drawing.Size(94, 22);
            this.comboBoxSourceWinD.TabIndex = 72;
            this.comboBoxSourceWinD.SelectedIndexChanged += new System.EventHandler(this.comboBoxSourceWin_SelectedIndexChanged);
            // 
            // WipeMode
            // 
            this.WipeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WipeMode.DropDownWidth = 160;
            this.WipeMode.FormattingEnabled = true;
            this.WipeMode.Items.AddRange(new object[] {
            "Left to Right",
            "Right to Left",
            "Up to Down",
            "Down to Up"});
            this.WipeMode.Location = new System.Drawing.Point(557, 445);
            this.WipeMode.Name = "WipeMode";
            this.WipeMode.Size = new System.Drawing.Size(177, 22);
            this.WipeMode.TabIndex = 92;
            this.WipeMode.SelectionChangeCommitted += new System.EventHandler(this.WipeMode_SelectionChangeCommitted);
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label45.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(557, 415);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(261, 21);
            this.label45.TabIndex = 91;
            this.label45.Text = "Wipe Mode";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label45.Click += new System.EventHandler(this.label45_Click);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label9.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(557, 475);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(261, 21);
            this.label9.TabIndex = 90;
            this.label9.Text = "Custom Layout";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SwitchMode
            // 
            this.SwitchMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SwitchMode.DropDownWidth = 160;
            this.SwitchMode.FormattingEnabled = true;
            this.SwitchMode.Items.AddRange(new object[] {
            "Seamless",
            "Fade In Out",
            "Dissolve",
            "Wipe"});
            this.SwitchMode.Location = new System.Drawing.Point(557, 385);
            this.SwitchMode.Name = "SwitchMode";
            this.SwitchMode.Size = new System.Drawing.Size(177, 22);
            this.SwitchMode.TabIndex = 89;
            this.SwitchMode.SelectionChangeCommitted += new System.EventHandler(this.SwitchMode_SelectionChangeCommitted);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label11.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(557, 355);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(261, 21);
            this.label11.TabIndex = 88;
            this.label11.Text = "Switch Mode";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label44.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(557, 295);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(261, 21);
            this.label44.TabIndex = 87;
            this.label44.Text = "Full Screen";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WindowsLayerControl
            // 
            this.WindowsLayerControl.Controls.Add(this.label41);
            this.WindowsLayerControl.Controls.Add(this.label26);
            this.WindowsLayerControl.Controls.Add(this.Layer1);
            this.WindowsLayerControl.Controls.Add(this.Layer4);
            this.WindowsLayerControl.Controls.Add(this.Layer2);
            this.WindowsLayerControl.Controls.Add(this.Layer3);
            this.WindowsLayerControl.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WindowsLayerControl.Location = new System.Drawing.Point(397, 369);
            this.WindowsLayerControl.Name = "WindowsLayerControl";
            this.WindowsLayerControl.Size = new System.Drawing.Size(125, 167);
            this.WindowsLayerControl.TabIndex = 86;
            this.WindowsLayerControl.TabStop = false;
            this.WindowsLayerControl.Text = "Layer Control";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(8, 127);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(47, 15);
            this.label41.TabIndex = 88;
            this.label41.Text = "Bottom";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(16, 29);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(28, 15);
            this.label26.TabIndex = 87;
            this.label26.Text = "Top";
            // 
            // Layer1
            // 
            this.Layer1.BackColor = System.Drawing.Color.Transparent;
            this.Layer1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Layer1.Image = pelrerel5004M.Properties.Resources.WindowA;
            this.Layer1.Location = new System.Drawing.Point(65, 25);
            this.Layer1.Name = "Layer1";
            this.Layer1.Size = new System.Drawing.Size(33, 33);
            this.Layer1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Layer1.TabIndex = 82;
            this.Layer1.TabStop = false;
            // 
            // Layer4
            // 
            this.Layer4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Layer4.Image = pelrerel5004M.Properties.Resources.WindowD;
            this.Layer4.Location = new System.Drawing.Point(65, 130);
            this.Layer4.Name = "Layer4";
            this.Layer4.Size = new System.Drawing.Size(33, 33);
            this.Layer4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Layer4.TabIndex = 85;
            this.Layer4.TabStop = false;
            // 
            // Layer2
            // 
            this.Layer2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Layer2.Image = pelrerel5004M.Properties.Resources.WindowB;
            this.Layer2.Location = new System.Drawing.Point(65, 60);
            this.Layer2.Name = "Layer2";
            this.Layer2.Size = new System.Drawing.Size(33, 33);
            this.Layer2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Layer2.TabIndex = 83;
            this.Layer2.TabStop = false;
            // 
            // Layer3
            // 
            this.Layer3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Layer3.Image = pelrerel5004M.Properties.Resources.WindowC;
            this.Layer3.Location = new System.Drawing.Point(65, 95);
            this.Layer3.Name = "Layer3";
            this.Layer3.Size = new System.Drawing.Size(33, 33);
            this.Layer3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Layer3.TabIndex = 84;
            this.Layer3.TabStop = false;
            // 
            // RESYUV420
            // 
            this.RESYUV420.AutoSize = true;
            this.RESYUV420.Location = new System.Drawing.Point(263, 421);
            this.RESYUV420.Name = "RESYUV420";
            this.RESYUV420.Size = new System.Drawing.Size(71, 18);
            this.RESYUV420.TabIndex = 81;
            this.RESYUV420.Text = "4K2K 420";
            this.RESYUV420.UseVisualStyleBackColor = true;
            this.RESYUV420.Visible = false;
            this.RESYUV420.Click += new System.EventHandler(this.RESYUV420_Click);
            // 
            // RES1080to4K
            // 
            this.RES1080to4K.AutoSize = true;
            this.RES1080to4K.Location = new System.Drawing.Point(263, 399);
            this.RES1080to4K.Name = "RES1080to4K";
            this.RES1080to4K.Size = new System.Drawing.Size(98, 18);
            this.RES1080to4K.TabIndex = 80;
            this.RES1080to4K.Text = "1080p to 4K2K";
            this.RES1080to4K.UseVisualStyleBackColor = true;
            this.RES1080to4K.Visible = false;
            this.RES1080to4K.Click += new System.EventHandler(this.RES1080to4K_Click);
            // 
            // Layout_Panel
            // 
            this.Layout_Panel.Controls.Add(this.pictureBoxPIP4);
            this.Layout_Panel.Controls.Add(this.pictureBoxPIP3);
            this.Layout_Panel.Controls.Add(this.pictureBoxPIP2);
            this.Layout_Panel.Controls.Add(this.pictureBoxPIP1);
            this.Layout_Panel.Controls.Add(this.pictureBoxPAP2);
            this.Layout_Panel.Controls.Add(this.pictureBoxPAP3);
            this.Layout_Panel.Controls.Add(this.pictureBoxPAP4);
            this.Layout_Panel.Controls.Add(this.pictureBoxPAP5);
            this.Layout_Panel.Location = new System.Drawing.Point(610, 242);
            this.Layout_Panel.Name = "Layout_Panel";
            this.Layout_Panel.Size = new System.Drawing.Size(200, 48);
            this.Layout_Panel.TabIndex = 6;
            // 
            // pictureBoxPIP4
            // 
            this.pictureBoxPIP4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPIP4.Image = pelrerel5004M.Properties.Resources.PIP_Right;
            this.pictureBoxPIP4.Location = new System.Drawing.Point(199, 73);
            this.pictureBoxPIP4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBoxPIP4.Name = "pictureBoxPIP4";
            this.pictureBoxPIP4.Size = new System.Drawing.Size(53, 60);
            this.pictureBoxPIP4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPIP4.TabIndex = 63;
            this.pictureBoxPIP4.TabStop = false;
            this.pictureBoxPIP4.Click += new System.EventHandler(this.pictureBoxPIPDef_Click);
            // 
            // pictureBoxPIP3
            // 
            this.pictureBoxPIP3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPIP3.Image = pelrerel5004M.Properties.Resources.PIP_Left;
            this.pictureBoxPIP3.Location = new System.Drawing.Point(137, 73);
            this.pictureBoxPIP3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBoxPIP3.Name = "pictureBoxPIP3";
            this.pictureBoxPIP3.Size = new System.Drawing.Size(53, 60);
            this.pictureBoxPIP3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPIP3.TabIndex = 62;
            this.pictureBoxPIP3.TabStop = false;
            this.pictureBoxPIP3.Click += new System.EventHandler(this.pictureBoxPIPDef_Click);
            // 
            // pictureBoxPIP2
            // 
            this.pictureBoxPIP2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPIP2.Image = pelrerel5004M.Properties.Resources.PIP_Bottom;
            this.pictureBoxPIP2.Location = new System.Drawing.Point(75, 73);
            this.pictureBoxPIP2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBoxPIP2.Name = "pictureBoxPIP2";
            this.pictureBoxPIP2.Size = new System.Drawing.Size(53, 60);
            this.pictureBoxPIP2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPIP2.TabIndex = 61;
            this.pictureBoxPIP2.TabStop = false;
            this.pictureBoxPIP2.Click += new System.EventHandler(this.pictureBoxPIPDef_Click);
            // 
            // pictureBoxPIP1
            // 
            this.pictureBoxPIP1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPIP1.Image = pelrerel5004M.Properties.Resources.PIP_TOP;
            this.pictureBoxPIP1.Location = new System.Drawing.Point(13, 73);
            this.pictureBoxPIP1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBoxPIP1.Name = "pictureBoxPIP1";
            this.pictureBoxPIP1.Size = new System.Drawing.Size(53, 60);
            this.pictureBoxPIP1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPIP1.TabIndex = 60;
            this.pictureBoxPIP1.TabStop = false;
            this.pictureBoxPIP1.Click += new System.EventHandler(this.pictureBoxPIPDef_Click);
            // 
            // pictureBoxPAP2
            // 
            this.pictureBoxPAP2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPAP2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPAP2.Image")));
            this.pictureBoxPAP2.Location = new System.Drawing.Point(10, 3);
            this.pictureBoxPAP2.Name = "pictureBoxPAP2";
            this.pictureBoxPAP2.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxPAP2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPAP2.TabIndex = 11;
            this.pictureBoxPAP2.TabStop = false;
            this.pictureBoxPAP2.Click += new System.EventHandler(this.pictureBoxPAPDef_Click);
            // 
            // pictureBoxPAP3
            // 
            this.pictureBoxPAP3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPAP3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPAP3.Image")));
            this.pictureBoxPAP3.Location = new System.Drawing.Point(56, 3);
            this.pictureBoxPAP3.Name = "pictureBoxPAP3";
            this.pictureBoxPAP3.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxPAP3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPAP3.TabIndex = 12;
            this.pictureBoxPAP3.TabStop = false;
            this.pictureBoxPAP3.Click += new System.EventHandler(this.pictureBoxPAPDef_Click);
            // 
            // pictureBoxPAP4
            // 
            this.pictureBoxPAP4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPAP4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPAP4.Image")));
            this.pictureBoxPAP4.Location = new System.Drawing.Point(102, 3);
            this.pictureBoxPAP4.Name = "pictureBoxPAP4";
            this.pictureBoxPAP4.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxPAP4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPAP4.TabIndex = 13;
            this.pictureBoxPAP4.TabStop = false;
            this.pictureBoxPAP4.Click += new System.EventHandler(this.pictureBoxPAPDef_Click);
            // 
            // pictureBoxPAP5
            // 
            this.pictureBoxPAP5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPAP5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPAP5.Image")));
            this.pictureBoxPAP5.Location = new System.Drawing.Point(148, 3);
            this.pictureBoxPAP5.Name = "pictureBoxPAP5";
            this.pictureBoxPAP5.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxPAP5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPAP5.TabIndex = 14;
            this.pictureBoxPAP5.TabStop = false;
            this.pictureBoxPAP5.Click += new System.EventHandler(this.pictureBoxPAPDef_Click);
            // 
            // pictureBoxPAP1
            // 
            this.pictureBoxPAP1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPAP1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPAP1.Image")));
            this.pictureBoxPAP1.Location = new System.Drawing.Point(566, 246);
            this.pictureBoxPAP1.Name = "pictureBoxPAP1";
            this.pictureBoxPAP1.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxPAP1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPAP1.TabIndex = 10;
            this.pictureBoxPAP1.TabStop = false;
            this.pictureBoxPAP1.Click += new System.EventHandler(this.pictureBoxPAPDef_Click);
            // 
            // trackBarPercent
            // 
            this.trackBarPercent.AutoSize = false;
            this.trackBarPercent.BackColor = System.Drawing.Color.White;
            this.trackBarPercent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBarPercent.Location = new System.Drawing.Point(134, 360);
            this.trackBarPercent.Maximum = 100;
            this.trackBarPercent.Minimum = 10;
            this.trackBarPercent.Name = "trackBarPercent";
            this.trackBarPercent.Size = new System.Drawing.Size(133, 22);
            this.trackBarPercent.TabIndex = 79;
            this.trackBarPercent.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarPercent.Value = 100;
            this.trackBarPercent.Scroll += new System.EventHandler(this.trackBarPercent_Scroll);
            this.trackBarPercent.MouseCaptureChanged += new System.EventHandler(this.trackBarPercent_MouseCaptureChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(39, 437);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(121, 15);
            this.label16.TabIndex = 78;
            this.label16.Text = "Coordination in input";
            // 
            // labelPercent
            // 
            this.labelPercent.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPercent.Location = new System.Drawing.Point(261, 359);
            this.labelPercent.Name = "labelPercent";
            this.labelPercent.Size = new System.Drawing.Size(47, 19);
            this.labelPercent.TabIndex = 77;
            this.labelPercent.Text = "100%";
            this.labelPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBoxPAPCustom1
            // 
            this.pictureBoxPAPCustom1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPAPCustom1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPAPCustom1.Image")));
            this.pictureBoxPAPCustom1.Location = new System.Drawing.Point(555, 505);
            this.pictureBoxPAPCustom1.Name = "pictureBoxPAPCustom1";
            this.pictureBoxPAPCustom1.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxPAPCustom1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPAPCustom1.TabIndex = 23;
            this.pictureBoxPAPCustom1.TabStop = false;
            this.pictureBoxPAPCustom1.Click += new System.EventHandler(this.pictureBoxPAPCustom_Click);
            // 
            // pictureBoxPAPCustom2
            // 
            this.pictureBoxPAPCustom2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPAPCustom2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPAPCustom2.Image")));
            this.pictureBoxPAPCustom2.Location = new System.Drawing.Point(590, 505);
            this.pictureBoxPAPCustom2.Name = "pictureBoxPAPCustom2";
            this.pictureBoxPAPCustom2.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxPAPCustom2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPAPCustom2.TabIndex = 24;
            this.pictureBoxPAPCustom2.TabStop = false;
            this.pictureBoxPAPCustom2.Click += new System.EventHandler(this.pictureBoxPAPCustom_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(5, 358);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(91, 17);
            this.label40.TabIndex = 75;
            this.label40.Text = "Display Ratio: ";
            // 
            // pictureBoxPAPCustom3
            // 
            this.pictureBoxPAPCustom3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPAPCustom3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPAPCustom3.Image")));
            this.pictureBoxPAPCustom3.Location = new System.Drawing.Point(625, 505);
            this.pictureBoxPAPCustom3.Name = "pictureBoxPAPCustom3";
            this.pictureBoxPAPCustom3.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxPAPCustom3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPAPCustom3.TabIndex = 25;
            this.pictureBoxPAPCustom3.TabStop = false;
            this.pictureBoxPAPCustom3.Click += new System.EventHandler(this.pictureBoxPAPCustom_Click);
            // 
            // pictureBoxFocusWinPosSize
            // 
            this.pictureBoxFocusWinPosSize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFocusWinPosSize.Image = pelrerel5004M.Properties.Resources.ButtonOK;
            this.pictureBoxFocusWinPosSize.Location = new System.Drawing.Point(264, 498);
            this.pictureBoxFocusWinPosSize.Name = "pictureBoxFocusWinPosSize";
            this.pictureBoxFocusWinPosSize.Size = new System.Drawing.Size(30, 38);
            this.pictureBoxFocusWinPosSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxFocusWinPosSize.TabIndex = 74;
            this.pictureBoxFocusWinPosSize.TabStop = false;
            this.pictureBoxFocusWinPosSize.Click += new System.EventHandler(this.pictureBoxFocusWinPosSize_Click);
            // 
            // pictureBoxPAPCustom4
            // 
            this.pictureBoxPAPCustom4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPAPCustom4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPAPCustom4.Image")));
            this.pictureBoxPAPCustom4.Location = new System.Drawing.Point(660, 505);
            this.pictureBoxPAPCustom4.Name = "pictureBoxPAPCustom4";
            this.pictureBoxPAPCustom4.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxPAPCustom4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPAPCustom4.TabIndex = 26;
            this.pictureBoxPAPCustom4.TabStop = false;
            this.pictureBoxPAPCustom4.Click += new System.EventHandler(this.pictureBoxPAPCustom_Click);
            // 
            // pictureBoxPAPCustom5
            // 
            this.pictureBoxPAPCustom5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPAPCustom5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPAPCustom5.Image")));
            this.pictureBoxPAPCustom5.Location = new System.Drawing.Point(695, 505);
            this.pictureBoxPAPCustom5.Name = "pictureBoxPAPCustom5";
            this.pictureBoxPAPCustom5.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxPAPCustom5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPAPCustom5.TabIndex = 50;
            this.pictureBoxPAPCustom5.TabStop = false;
            this.pictureBoxPAPCustom5.Click += new System.EventHandler(this.pictureBoxPAPCustom_Click);
            // 
            // pictureBoxPAPCustom6
            // 
            this.pictureBoxPAPCustom6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPAPCustom6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPAPCustom6.Image")));
            this.pictureBoxPAPCustom6.Location = new System.Drawing.Point(730, 505);
            this.pictureBoxPAPCustom6.Name = "pictureBoxPAPCustom6";
            this.pictureBoxPAPCustom6.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxPAPCustom6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPAPCustom6.TabIndex = 51;
            this.pictureBoxPAPCustom6.TabStop = false;
            this.pictureBoxPAPCustom6.Click += new System.EventHandler(this.pictureBoxPAPCustom_Click);
            // 
            // pictureBoxPAPCustom7
            // 
            this.pictureBoxPAPCustom7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPAPCustom7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPAPCustom7.Image")));
            this.pictureBoxPAPCustom7.Location = new System.Drawing.Point(765, 505);
            this.pictureBoxPAPCustom7.Name = "pictureBoxPAPCustom7";
            this.pictureBoxPAPCustom7.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxPAPCustom7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPAPCustom7.TabIndex = 52;
            this.pictureBoxPAPCustom7.TabStop = false;
            this.pictureBoxPAPCustom7.Click += new System.EventHandler(this.pictureBoxPAPCustom_Click);
            // 
            // pictureBoxPAPCustom8
            // 
            this.pictureBoxPAPCustom8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPAPCustom8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPAPCustom8.Image")));
            this.pictureBoxPAPCustom8.Location = new System.Drawing.Point(800, 505);
            this.pictureBoxPAPCustom8.Name = "pictureBoxPAPCustom8";
            this.pictureBoxPAPCustom8.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxPAPCustom8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPAPCustom8.TabIndex = 53;
            this.pictureBoxPAPCustom8.TabStop = false;
            this.pictureBoxPAPCustom8.Click += new System.EventHandler(this.pictureBoxPAPCustom_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonROT3);
            this.panel2.Controls.Add(this.radioButtonROT2);
            this.panel2.Controls.Add(this.radioButtonROT1);
            this.panel2.Location = new System.Drawing.Point(560, 178);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(259, 34);
            this.panel2.TabIndex = 69;
            // 
            // radioButtonROT3
            // 
            this.radioButtonROT3.AutoSize = true;
            this.radioButtonROT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonROT3.Location = new System.Drawing.Point(190, 4);
            this.radioButtonROT3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButtonROT3.Name = "radioButtonROT3";
            this.radioButtonROT3.Size = new System.Drawing.Size(43, 19);
            this.radioButtonROT3.TabIndex = 38;
            this.radioButtonROT3.Text = "-90";
            this.radioButtonROT3.UseVisualStyleBackColor = true;
            this.radioButtonROT3.Click += new System.EventHandler(this.radioButtonROT_Click);
            // 
            // radioButtonROT2
            // 
            this.radioButtonROT2.AutoSize = true;
            this.radioButtonROT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonROT2.Location = new System.Drawing.Point(110, 4);
            this.radioButtonROT2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButtonROT2.Name = "radioButtonROT2";
            this.radioButtonROT2.Size = new System.Drawing.Size(46, 19);
            this.radioButtonROT2.TabIndex = 37;
            this.radioButtonROT2.TabStop = true;
            this.radioButtonROT2.Text = "+90";
            this.radioButtonROT2.UseVisualStyleBackColor = true;
            this.radioButtonROT2.Click += new System.EventHandler(this.radioButtonROT_Click);
            // 
            // radioButtonROT1
            // 
            this.radioButtonROT1.AutoSize = true;
            this.radioButtonROT1.Checked = true;
            this.radioButtonROT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonROT1.Location = new System.Drawing.Point(19, 4);
            this.radioButtonROT1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButtonROT1.Name = "radioButtonROT1";
            this.radioButtonROT1.Size = new System.Drawing.Size(55, 19);
            this.radioButtonROT1.TabIndex = 36;
            this.radioButtonROT1.TabStop = true;
            this.radioButtonROT1.Text = "None";
            this.radioButtonROT1.UseVisualStyleBackColor = true;
            this.radioButtonROT1.Click += new System.EventHandler(this.radioButtonROT_Click);
            // 
            // pictureBoxSaveCustomizeLayout
            // 
            this.pictureBoxSaveCustomizeLayout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSaveCustomizeLayout.Image = pelrerel5004M.Properties.Resources.ButtonOK;
            this.pictureBoxSaveCustomizeLayout.Location = new System.Drawing.Point(779, 635);
            this.pictureBoxSaveCustomizeLayout.Name = "pictureBoxSaveCustomizeLayout";
            this.pictureBoxSaveCustomizeLayout.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxSaveCustomizeLayout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxSaveCustomizeLayout.TabIndex = 68;
            this.pictureBoxSaveCustomizeLayout.TabStop = false;
            this.pictureBoxSaveCustomizeLayout.Click += new System.EventHandler(this.pictureBoxSaveCustomizeLayout_Click);
            // 
            // comboBoxSaveCustomLayout
            // 
            this.comboBoxSaveCustomLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSaveCustomLayout.FormattingEnabled = true;
            this.comboBoxSaveCustomLayout.Items.AddRange(new object[] {
            "Custom Layout 1",
            "Custom Layout 2",
            "Custom Layout 3",
            "Custom Layout 4",
            "Custom Layout 5",
            "Custom Layout 6",
            "Custom Layout 7",
            "Custom Layout 8"});
            this.comboBoxSaveCustomLayout.Location = new System.Drawing.Point(651, 632);
            this.comboBoxSaveCustomLayout.Name = "comboBoxSaveCustomLayout";
            this.comboBoxSaveCustomLayout.Size = new System.Drawing.Size(122, 22);
            this.comboBoxSaveCustomLayout.TabIndex = 67;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(556, 633);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(94, 17);
            this.label17.TabIndex = 66;
            this.label17.Text = "Save layout to ";
            // 
            // pictureBoxFullScreenWinA
            // 
            this.pictureBoxFullScreenWinA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFullScreenWinA.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFullScreenWinA.Image")));
            this.pictureBoxFullScreenWinA.Location = new System.Drawing.Point(570, 320);
            this.pictureBoxFullScreenWinA.Name = "pictureBoxFullScreenWinA";
            this.pictureBoxFullScreenWinA.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxFullScreenWinA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFullScreenWinA.TabIndex = 54;
            this.pictureBoxFullScreenWinA.TabStop = false;
            this.pictureBoxFullScreenWinA.Click += new System.EventHandler(this.pictureBoxFullScreenWin_Click);
            // 
            // pictureBoxFullScreenWinB
            // 
            this.pictureBoxFullScreenWinB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFullScreenWinB.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFullScreenWinB.Image")));
            this.pictureBoxFullScreenWinB.Location = new System.Drawing.Point(605, 320);
            this.pictureBoxFullScreenWinB.Name = "pictureBoxFullScreenWinB";
            this.pictureBoxFullScreenWinB.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxFullScreenWinB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFullScreenWinB.TabIndex = 55;
            this.pictureBoxFullScreenWinB.TabStop = false;
            this.pictureBoxFullScreenWinB.Click += new System.EventHandler(this.pictureBoxFullScreenWin_Click);
            // 
            // pictureBoxFullScreenWinC
            // 
            this.pictureBoxFullScreenWinC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFullScreenWinC.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFullScreenWinC.Image")));
            this.pictureBoxFullScreenWinC.Location = new System.Drawing.Point(640, 320);
            this.pictureBoxFullScreenWinC.Name = "pictureBoxFullScreenWinC";
            this.pictureBoxFullScreenWinC.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxFullScreenWinC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFullScreenWinC.TabIndex = 56;
            this.pictureBoxFullScreenWinC.TabStop = false;
            this.pictureBoxFullScreenWinC.Click += new System.EventHandler(this.pictureBoxFullScreenWin_Click);
            // 
            // pictureBoxFullScreenWinD
            // 
            this.pictureBoxFullScreenWinD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFullScreenWinD.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFullScreenWinD.Image")));
            this.pictureBoxFullScreenWinD.Location = new System.Drawing.Point(675, 320);
            this.pictureBoxFullScreenWinD.Name = "pictureBoxFullScreenWinD";
            this.pictureBoxFullScreenWinD.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxFullScreenWinD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFullScreenWinD.TabIndex = 57;
            this.pictureBoxFullScreenWinD.TabStop = false;
            this.pictureBoxFullScreenWinD.Click += new System.EventHandler(this.pictureBoxFullScreenWin_Click);
            // 
            // frameControlContainerOutput1
            // 
            this.frameControlContainerOutput1.AutoScroll = true;
            this.frameControlContainerOutput1.AutoScrollMinSize = new System.Drawing.Size(1280, 720);
            this.frameControlContainerOutput1.BackColor = System.Drawing.Color.Gray;
            this.frameControlContainerOutput1.Location = new System.Drawing.Point(6, 12);
            this.frameControlContainerOutput1.Name = "frameControlContainerOutput1";
            this.frameControlContainerOutput1.Size = new System.Drawing.Size(539, 344);
            this.frameControlContainerOutput1.TabIndex = 49;
            // 
            // pictureBoxT1SelWin4
            // 
            this.pictureBoxT1SelWin4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxT1SelWin4.Image = pelrerel5004M.Properties.Resources.WindowD;
            this.pictureBoxT1SelWin4.Location = new System.Drawing.Point(155, 400);
            this.pictureBoxT1SelWin4.Name = "pictureBoxT1SelWin4";
            this.pictureBoxT1SelWin4.Size = new System.Drawing.Size(33, 33);
            this.pictureBoxT1SelWin4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxT1SelWin4.TabIndex = 44;
            this.pictureBoxT1SelWin4.TabStop = false;
            this.pictureBoxT1SelWin4.Click += new System.EventHandler(this.pictureBoxT1SelWin_Click);
            // 
            // pictureBoxT1SelWin3
            // 
            this.pictureBoxT1SelWin3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxT1SelWin3.Image = pelrerel5004M.Properties.Resources.WindowC;
            this.pictureBoxT1SelWin3.Location = new System.Drawing.Point(115, 400);
            this.pictureBoxT1SelWin3.Name = "pictureBoxT1SelWin3";
            this.pictureBoxT1SelWin3.Size = new System.Drawing.Size(33, 33);
            this.pictureBoxT1SelWin3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxT1SelWin3.TabIndex = 43;
            this.pictureBoxT1SelWin3.TabStop = false;
            this.pictureBoxT1SelWin3.Click += new System.EventHandler(this.pictureBoxT1SelWin_Click);
            // 
            // pictureBoxT1SelWin2
            // 
            this.pictureBoxT1SelWin2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxT1SelWin2.Image = pelrerel5004M.Properties.Resources.WindowB;
            this.pictureBoxT1SelWin2.Location = new System.Drawing.Point(75, 400);
            this.pictureBoxT1SelWin2.Name = "pictureBoxT1SelWin2";
            this.pictureBoxT1SelWin2.Size = new System.Drawing.Size(33, 33);
            this.pictureBoxT1SelWin2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxT1SelWin2.TabIndex = 42;
            this.pictureBoxT1SelWin2.TabStop = false;
            this.pictureBoxT1SelWin2.Click += new System.EventHandler(this.pictureBoxT1SelWin_Click);
            // 
            // pictureBoxT1SelWin1
            // 
            this.pictureBoxT1SelWin1.BackColor = System.Drawing.Color.Yellow;
            this.pictureBoxT1SelWin1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxT1SelWin1.Image = pelrerel5004M.Properties.Resources.WindowA;
            this.pictureBoxT1SelWin1.Location = new System.Drawing.Point(35, 400);
            this.pictureBoxT1SelWin1.Name = "pictureBoxT1SelWin1";
            this.pictureBoxT1SelWin1.Size = new System.Drawing.Size(33, 33);
            this.pictureBoxT1SelWin1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxT1SelWin1.TabIndex = 41;
            this.pictureBoxT1SelWin1.TabStop = false;
            this.pictureBoxT1SelWin1.Click += new System.EventHandler(this.pictureBoxT1SelWin_Click);
            // 
            // comboBoxOutputResolution
            // 
            this.comboBoxOutputResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutputResolution.DropDownWidth = 160;
            this.comboBoxOutputResolution.FormattingEnabled = true;
            this.comboBoxOutputResolution.Location = new System.Drawing.Point(675, 568);
            this.comboBoxOutputResolution.Name = "comboBoxOutputResolution";
            this.comboBoxOutputResolution.Size = new System.Drawing.Size(134, 22);
            this.comboBoxOutputResolution.TabIndex = 35;
            this.comboBoxOutputResolution.SelectedIndexChanged += new System.EventHandler(this.comboBoxOutputResolution_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(556, 568);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 17);
            this.label10.TabIndex = 34;
            this.label10.Text = "Output Resolution: ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(23, 514);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.TabIndex = 22;
            this.label8.Text = "Vertical";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(23, 485);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 15);
            this.label7.TabIndex = 21;
            this.label7.Text = "Horizontoal";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(167, 514);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 15);
            this.label6.TabIndex = 20;
            this.label6.Text = "to";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(167, 485);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 15);
            this.label5.TabIndex = 19;
            this.label5.Text = "to";
            // 
            // textBoxFocusWinVEnd
            // 
            this.textBoxFocusWinVEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textBoxFocusWinVEnd.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFocusWinVEnd.Location = new System.Drawing.Point(197, 513);
            this.textBoxFocusWinVEnd.Name = "textBoxFocusWinVEnd";
            this.textBoxFocusWinVEnd.Size = new System.Drawing.Size(61, 23);
            this.textBoxFocusWinVEnd.TabIndex = 18;
            this.textBoxFocusWinVEnd.Text = "0";
            this.textBoxFocusWinVEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxFocusWinHEnd
            // 
            this.textBoxFocusWinHEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textBoxFocusWinHEnd.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFocusWinHEnd.Location = new System.Drawing.Point(197, 484);
            this.textBoxFocusWinHEnd.Name = "textBoxFocusWinHEnd";
            this.textBoxFocusWinHEnd.Size = new System.Drawing.Size(61, 23);
            this.textBoxFocusWinHEnd.TabIndex = 17;
            this.textBoxFocusWinHEnd.Text = "0";
            this.textBoxFocusWinHEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxFocusWinVStart
            // 
            this.textBoxFocusWinVStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textBoxFocusWinVStart.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFocusWinVStart.Location = new System.Drawing.Point(99, 513);
            this.textBoxFocusWinVStart.Name = "textBoxFocusWinVStart";
            this.textBoxFocusWinVStart.Size = new System.Drawing.Size(61, 23);
            this.textBoxFocusWinVStart.TabIndex = 16;
            this.textBoxFocusWinVStart.Text = "0";
            this.textBoxFocusWinVStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxFocusWinHStart
            // 
            this.textBoxFocusWinHStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textBoxFocusWinHStart.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFocusWinHStart.Location = new System.Drawing.Point(99, 484);
            this.textBoxFocusWinHStart.Name = "textBoxFocusWinHStart";
            this.textBoxFocusWinHStart.Size = new System.Drawing.Size(61, 23);
            this.textBoxFocusWinHStart.TabIndex = 15;
            this.textBoxFocusWinHStart.Text = "0";
            this.textBoxFocusWinHStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label4.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(557, 600);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(261, 21);
            this.label4.TabIndex = 9;
            this.label4.Text = "Save Layout";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label3.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(557, 540);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(261, 21);
            this.label3.TabIndex = 8;
            this.label3.Text = "Output Selection";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label2.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(557, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(261, 21);
            this.label2.TabIndex = 7;
            this.label2.Text = "Source Selection";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label1.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(557, 215);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(261, 21);
            this.label1.TabIndex = 6;
            this.label1.Text = "Quick Selection";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageAdvanceSetting
            // 
            this.tabPageAdvanceSetting.Controls.Add(this.buttonBackgroundApply);
            this.tabPageAdvanceSetting.Controls.Add(this.panel1);
            this.tabPageAdvanceSetting.Controls.Add(this.label61);
            this.tabPageAdvanceSetting.Controls.Add(this.groupHDR);
            this.tabPageAdvanceSetting.Controls.Add(this.OsdSplash);
            this.tabPageAdvanceSetting.Controls.Add(this.AudioFollowFull);
            this.tabPageAdvanceSetting.Controls.Add(this.OSD_Panel);
            this.tabPageAdvanceSetting.Controls.Add(this.panelCropSetting);
            this.tabPageAdvanceSetting.Controls.Add(this.checkBoxWindowCropEnable);
            this.tabPageAdvanceSetting.Controls.Add(this.buttonBackgroundDelete);
            this.tabPageAdvanceSetting.Controls.Add(this.comboBoxBackground);
            this.tabPageAdvanceSetting.Controls.Add(this.label29);
            this.tabPageAdvanceSetting.Controls.Add(this.comboBoxAudioChannel);
            this.tabPageAdvanceSetting.Controls.Add(this.comboBoxAudioSource);
            this.tabPageAdvanceSetting.Controls.Add(this.label28);
            this.tabPageAdvanceSetting.Controls.Add(this.label27);
            this.tabPageAdvanceSetting.Controls.Add(this.labelT2SelectLable);
            this.tabPageAdvanceSetting.Controls.Add(this.textBoxCustomTextSource4);
            this.tabPageAdvanceSetting.Controls.Add(this.textBoxCustomTextSource3);
            this.tabPageAdvanceSetting.Controls.Add(this.textBoxCustomTextSource2);
            this.tabPageAdvanceSetting.Controls.Add(this.textBoxCustomTextSource1);
            this.tabPageAdvanceSetting.Controls.Add(this.textBoxCustomTextWin4);
            this.tabPageAdvanceSetting.Controls.Add(this.textBoxCustomTextWin3);
            this.tabPageAdvanceSetting.Controls.Add(this.textBoxCustomTextWin2);
            this.tabPageAdvanceSetting.Controls.Add(this.textBoxCustomTextWin1);
            this.tabPageAdvanceSetting.Controls.Add(this.label25);
            this.tabPageAdvanceSetting.Controls.Add(this.label24);
            this.tabPageAdvanceSetting.Controls.Add(this.label23);
            this.tabPageAdvanceSetting.Controls.Add(this.label22);
            this.tabPageAdvanceSetting.Controls.Add(this.label21);
            this.tabPageAdvanceSetting.Controls.Add(this.label20);
            this.tabPageAdvanceSetting.Controls.Add(this.label19);
            this.tabPageAdvanceSetting.Controls.Add(this.cropImageControl);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBoxBackgroundSetting);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBoxSoundSetting);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBox7);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBox8);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBox9);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBox10);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBoxT2SelWin4);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBoxT2SelWin3);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBoxT2SelWin2);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBoxT2SelWin1);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBoxCropSetting);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBoxTextSetting);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBox39);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBox40);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBox41);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBox42);
            this.tabPageAdvanceSetting.Controls.Add(this.pictureBox34);
            this.tabPageAdvanceSetting.ImageIndex = 1;
            this.tabPageAdvanceSetting.Location = new System.Drawing.Point(4, 46);
            this.tabPageAdvanceSetting.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPageAdvanceSetting.Name = "tabPageAdvanceSetting";
            this.tabPageAdvanceSetting.Size = new System.Drawing.Size(837, 670);
            this.tabPageAdvanceSetting.TabIndex = 2;
            this.tabPageAdvanceSetting.UseVisualStyleBackColor = true;
            // 
            // buttonBackgroundApply
            // 
            this.buttonBackgroundApply.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBackgroundApply.Location = new System.Drawing.Point(720, 48);
            this.buttonBackgroundApply.Name = "buttonBackgroundApply";
            this.buttonBackgroundApply.Size = new System.Drawing.Size(70, 24);
            this.buttonBackgroundApply.TabIndex = 136;
            this.buttonBackgroundApply.Text = "Apply";
            this.buttonBackgroundApply.UseVisualStyleBackColor = true;
            this.buttonBackgroundApply.Click += new System.EventHandler(this.buttonBackgroundApply_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.AudioModeFull);
            this.panel1.Controls.Add(this.AudioModeFix);
            this.panel1.Location = new System.Drawing.Point(114, 266);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(206, 26);
            this.panel1.TabIndex = 134;
            // 
            // AudioModeFull
            // 
            this.AudioModeFull.AutoSize = true;
            this.AudioModeFull.Location = new System.Drawing.Point(73, 4);
            this.AudioModeFull.Name = "AudioModeFull";
            this.AudioModeFull.Size = new System.Drawing.Size(126, 18);
            this.AudioModeFull.TabIndex = 136;
            this.AudioModeFull.Text = "Follow Full-Screen";
            this.AudioModeFull.UseVisualStyleBackColor = true;
            this.AudioModeFull.Click += new System.EventHandler(this.AudioModeFull_Click);
            // 
            // AudioModeFix
            // 
            this.AudioModeFix.AutoSize = true;
            this.AudioModeFix.Checked = true;
            this.AudioModeFix.Location = new System.Drawing.Point(4, 4);
            this.AudioModeFix.Name = "AudioModeFix";
            this.AudioModeFix.Size = new System.Drawing.Size(54, 18);
            this.AudioModeFix.TabIndex = 135;
            this.AudioModeFix.TabStop = true;
            this.AudioModeFix.Text = "Fixed";
            this.AudioModeFix.UseVisualStyleBackColor = true;
            this.AudioModeFix.Click += new System.EventHandler(this.AudioModeFix_Click);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(15, 268);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(84, 17);
            this.label61.TabIndex = 133;
            this.label61.Text = "Audio Mode:";
            // 
            // groupHDR
            // 
            this.groupHDR.Controls.Add(this.label49);
            this.groupHDR.Controls.Add(this.HDR_OFF);
            this.groupHDR.Controls.Add(this.HDR_ON);
            this.groupHDR.Location = new System.Drawing.Point(432, 359);
            this.groupHDR.Name = "groupHDR";
            this.groupHDR.Size = new System.Drawing.Size(382, 137);
            this.groupHDR.TabIndex = 132;
            this.groupHDR.TabStop = false;
            this.groupHDR.Text = "HDR Control";
            // 
            // label49
            // 
            this.label49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label49.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(39, 95);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(309, 20);
            this.label49.TabIndex = 55;
            this.label49.Text = "Note: Turn HDR Off when using non-HDR Sources";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HDR_OFF
            // 
            this.HDR_OFF.AutoSize = true;
            this.HDR_OFF.Location = new System.Drawing.Point(205, 42);
            this.HDR_OFF.Name = "HDR_OFF";
            this.HDR_OFF.Size = new System.Drawing.Size(71, 18);
            this.HDR_OFF.TabIndex = 1;
            this.HDR_OFF.TabStop = true;
            this.HDR_OFF.Text = "HDR OFF";
            this.HDR_OFF.UseVisualStyleBackColor = true;
            this.HDR_OFF.Click += new System.EventHandler(this.HDR_OFF_Click);
            // 
            // HDR_ON
            // 
            this.HDR_ON.AutoSize = true;
            this.HDR_ON.Location = new System.Drawing.Point(66, 42);
            this.HDR_ON.Name = "HDR_ON";
            this.HDR_ON.Size = new System.Drawing.Size(67, 18);
            this.HDR_ON.TabIndex = 0;
            this.HDR_ON.TabStop = true;
            this.HDR_ON.Text = "HDR ON";
            this.HDR_ON.UseVisualStyleBackColor = true;
            this.HDR_ON.Click += new System.EventHandler(this.HDR_ON_Click);
            // 
            // OsdSplash
            // 
            this.OsdSplash.BackColor = System.Drawing.Color.Transparent;
            this.OsdSplash.Controls.Add(this.Status);
            this.OsdSplash.Controls.Add(this.StatusInfo);
            this.OsdSplash.Controls.Add(this.FW_ProgressBar);
            this.OsdSplash.Controls.Add(this.BackGroundSel);
            this.OsdSplash.Controls.Add(this.ImageHeight);
            this.OsdSplash.Controls.Add(this.Text_ImageHeight);
            this.OsdSplash.Controls.Add(this.ImageWidth);
            this.OsdSplash.Controls.Add(this.Text_ImageWidth);
            this.OsdSplash.Controls.Add(this.SplashProcess);
            this.OsdSplash.Controls.Add(this.PIC5);
            this.OsdSplash.Controls.Add(this.FileIn);
            this.OsdSplash.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OsdSplash.Location = new System.Drawing.Point(432, 106);
            this.OsdSplash.Name = "OsdSplash";
            this.OsdSplash.Size = new System.Drawing.Size(385, 246);
            this.OsdSplash.TabIndex = 122;
            this.OsdSplash.TabStop = false;
            this.OsdSplash.Text = "Save Background Screen";
            // 
            // Status
            // 
            this.Status.AutoSize = true;
            this.Status.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Status.ForeColor = System.Drawing.Color.Black;
            this.Status.Location = new System.Drawing.Point(10, 212);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(45, 15);
            this.Status.TabIndex = 49;
            this.Status.Text = "Status :";
            // 
            // StatusInfo
            // 
            this.StatusInfo.AutoSize = true;
            this.StatusInfo.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusInfo.ForeColor = System.Drawing.Color.Black;
            this.StatusInfo.Location = new System.Drawing.Point(73, 212);
            this.StatusInfo.Name = "StatusInfo";
            this.StatusInfo.Size = new System.Drawing.Size(0, 15);
            this.StatusInfo.TabIndex = 50;
            // 
            // FW_ProgressBar
            // 
            this.FW_ProgressBar.Location = new System.Drawing.Point(6, 183);
            this.FW_ProgressBar.Name = "FW_ProgressBar";
            this.FW_ProgressBar.Size = new System.Drawing.Size(373, 16);
            this.FW_ProgressBar.TabIndex = 48;
            // 
            // BackGroundSel
            // 
            this.BackGroundSel.FormattingEnabled = true;
            this.BackGroundSel.Items.AddRange(new object[] {
            "Background 1",
            "Background 2",
            "Background 3",
            "Background 4"});
            this.BackGroundSel.Location = new System.Drawing.Point(28, 111);
            this.BackGroundSel.Name = "BackGroundSel";
            this.BackGroundSel.Size = new System.Drawing.Size(135, 23);
            this.BackGroundSel.TabIndex = 47;
            // 
            // ImageHeight
            // 
            this.ImageHeight.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ImageHeight.Location = new System.Drawing.Point(261, 139);
            this.ImageHeight.Name = "ImageHeight";
            this.ImageHeight.ReadOnly = true;
            this.ImageHeight.Size = new System.Drawing.Size(75, 23);
            this.ImageHeight.TabIndex = 46;
            this.ImageHeight.Text = "0";
            // 
            // Text_ImageHeight
            // 
            this.Text_ImageHeight.AutoSize = true;
            this.Text_ImageHeight.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_ImageHeight.Location = new System.Drawing.Point(201, 138);
            this.Text_ImageHeight.Name = "Text_ImageHeight";
            this.Text_ImageHeight.Size = new System.Drawing.Size(46, 15);
            this.Text_ImageHeight.TabIndex = 45;
            this.Text_ImageHeight.Text = "Height:";
            // 
            // ImageWidth
            // 
            this.ImageWidth.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ImageWidth.Location = new System.Drawing.Point(261, 109);
            this.ImageWidth.Name = "ImageWidth";
            this.ImageWidth.ReadOnly = true;
            this.ImageWidth.Size = new System.Drawing.Size(75, 23);
            this.ImageWidth.TabIndex = 44;
            this.ImageWidth.Text = "0";
            // 
            // Text_ImageWidth
            // 
            this.Text_ImageWidth.AutoSize = true;
            this.Text_ImageWidth.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_ImageWidth.Location = new System.Drawing.Point(202, 111);
            this.Text_ImageWidth.Name = "Text_ImageWidth";
            this.Text_ImageWidth.Size = new System.Drawing.Size(42, 15);
            this.Text_ImageWidth.TabIndex = 43;
            this.Text_ImageWidth.Text = "Width:";
            // 
            // SplashProcess
            // 
            this.SplashProcess.BackColor = System.Drawing.Color.Transparent;
            this.SplashProcess.Location = new System.Drawing.Point(270, 33);
            this.SplashProcess.Name = "SplashProcess";
            this.SplashProcess.Size = new System.Drawing.Size(52, 44);
            this.SplashProcess.TabIndex = 3;
            this.SplashProcess.Text = "Start";
            this.SplashProcess.UseVisualStyleBackColor = false;
            this.SplashProcess.Click += new System.EventHandler(this.SplashProcess_Click);
            // 
            // PIC5
            // 
            this.PIC5.BackColor = System.Drawing.Color.Black;
            this.PIC5.Location = new System.Drawing.Point(28, 21);
            this.PIC5.Name = "PIC5";
            this.PIC5.Size = new System.Drawing.Size(135, 81);
            this.PIC5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PIC5.TabIndex = 2;
            this.PIC5.TabStop = false;
            // 
            // FileIn
            // 
            this.FileIn.BackColor = System.Drawing.Color.Transparent;
            this.FileIn.Location = new System.Drawing.Point(212, 33);
            this.FileIn.Name = "FileIn";
            this.FileIn.Size = new System.Drawing.Size(52, 44);
            this.FileIn.TabIndex = 0;
            this.FileIn.Text = "File";
            this.FileIn.UseVisualStyleBackColor = false;
            this.FileIn.Click += new System.EventHandler(this.FileIn_Click);
            // 
            // AudioFollowFull
            // 
            this.AudioFollowFull.AutoSize = true;
            this.AudioFollowFull.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AudioFollowFull.Location = new System.Drawing.Point(1261, 757);
            this.AudioFollowFull.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AudioFollowFull.Name = "AudioFollowFull";
            this.AudioFollowFull.Size = new System.Drawing.Size(254, 21);
            this.AudioFollowFull.TabIndex = 121;
            this.AudioFollowFull.Text = "Audio follow Windows when full screen";
            this.AudioFollowFull.UseVisualStyleBackColor = true;
            // 
            // OSD_Panel
            // 
            this.OSD_Panel.Controls.Add(this.checkBoxWindowOSD);
            this.OSD_Panel.Controls.Add(this.checkBoxWindowLabel);
            this.OSD_Panel.Controls.Add(this.checkBoxWindowBorder);
            this.OSD_Panel.Controls.Add(this.checkBoxWindowSource);
            this.OSD_Panel.Controls.Add(this.checkBoxWindowTally);
            this.OSD_Panel.Location = new System.Drawing.Point(18, 373);
            this.OSD_Panel.Name = "OSD_Panel";
            this.OSD_Panel.Size = new System.Drawing.Size(238, 86);
            this.OSD_Panel.TabIndex = 120;
            // 
            // checkBoxWindowOSD
            // 
            this.checkBoxWindowOSD.AutoSize = true;
            this.checkBoxWindowOSD.Checked = true;
            this.checkBoxWindowOSD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWindowOSD.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxWindowOSD.Location = new System.Drawing.Point(8, 3);
            this.checkBoxWindowOSD.Name = "checkBoxWindowOSD";
            this.checkBoxWindowOSD.Size = new System.Drawing.Size(75, 19);
            this.checkBoxWindowOSD.TabIndex = 109;
            this.checkBoxWindowOSD.Text = "Label ON";
            this.checkBoxWindowOSD.UseVisualStyleBackColor = true;
            this.checkBoxWindowOSD.Visible = false;
            this.checkBoxWindowOSD.CheckStateChanged += new System.EventHandler(this.checkBoxWindowOSD_CheckStateChanged);
            this.checkBoxWindowOSD.Click += new System.EventHandler(this.checkBoxWindowOSD_Click);
            // 
            // checkBoxWindowLabel
            // 
            this.checkBoxWindowLabel.AutoSize = true;
            this.checkBoxWindowLabel.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxWindowLabel.Location = new System.Drawing.Point(8, 30);
            this.checkBoxWindowLabel.Name = "checkBoxWindowLabel";
            this.checkBoxWindowLabel.Size = new System.Drawing.Size(98, 19);
            this.checkBoxWindowLabel.TabIndex = 110;
            this.checkBoxWindowLabel.Text = "Window label";
            this.checkBoxWindowLabel.UseVisualStyleBackColor = true;
            this.checkBoxWindowLabel.Click += new System.EventHandler(this.checkBoxWindowOSD_Click);
            // 
            // checkBoxWindowBorder
            // 
            this.checkBoxWindowBorder.AutoSize = true;
            this.checkBoxWindowBorder.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxWindowBorder.Location = new System.Drawing.Point(110, 30);
            this.checkBoxWindowBorder.Name = "checkBoxWindowBorder";
            this.checkBoxWindowBorder.Size = new System.Drawing.Size(61, 19);
            this.checkBoxWindowBorder.TabIndex = 111;
            this.checkBoxWindowBorder.Text = "Border";
            this.checkBoxWindowBorder.UseVisualStyleBackColor = true;
            this.checkBoxWindowBorder.Click += new System.EventHandler(this.checkBoxWindowOSD_Click);
            // 
            // checkBoxWindowSource
            // 
            this.checkBoxWindowSource.AutoSize = true;
            this.checkBoxWindowSource.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxWindowSource.Location = new System.Drawing.Point(8, 57);
            this.checkBoxWindowSource.Name = "checkBoxWindowSource";
            this.checkBoxWindowSource.Size = new System.Drawing.Size(90, 19);
            this.checkBoxWindowSource.TabIndex = 113;
            this.checkBoxWindowSource.Text = "Source label";
            this.checkBoxWindowSource.UseVisualStyleBackColor = true;
            this.checkBoxWindowSource.Click += new System.EventHandler(this.checkBoxWindowOSD_Click);
            // 
            // checkBoxWindowTally
            // 
            this.checkBoxWindowTally.AutoSize = true;
            this.checkBoxWindowTally.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxWindowTally.Location = new System.Drawing.Point(110, 57);
            this.checkBoxWindowTally.Name = "checkBoxWindowTally";
            this.checkBoxWindowTally.Size = new System.Drawing.Size(89, 19);
            this.checkBoxWindowTally.TabIndex = 114;
            this.checkBoxWindowTally.Text = "Border Tally";
            this.checkBoxWindowTally.UseVisualStyleBackColor = true;
            this.checkBoxWindowTally.Click += new System.EventHandler(this.checkBoxWindowTally_Click);
            // 
            // panelCropSetting
            // 
            this.panelCropSetting.Controls.Add(this.label30);
            this.panelCropSetting.Controls.Add(this.comboBoxCropHArray);
            this.panelCropSetting.Controls.Add(this.label31);
            this.panelCropSetting.Controls.Add(this.textBoxCropHStart);
            this.panelCropSetting.Controls.Add(this.label32);
            this.panelCropSetting.Controls.Add(this.textBoxCropHEnd);
            this.panelCropSetting.Controls.Add(this.label35);
            this.panelCropSetting.Controls.Add(this.comboBoxCropVArray);
            this.panelCropSetting.Controls.Add(this.label34);
            this.panelCropSetting.Controls.Add(this.textBoxCropVStart);
            this.panelCropSetting.Controls.Add(this.textBoxCropVEnd);
            this.panelCropSetting.Controls.Add(this.label33);
            this.panelCropSetting.Location = new System.Drawing.Point(1153, 475);
            this.panelCropSetting.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelCropSetting.Name = "panelCropSetting";
            this.panelCropSetting.Size = new System.Drawing.Size(412, 186);
            this.panelCropSetting.TabIndex = 118;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(4, 11);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(133, 17);
            this.label30.TabIndex = 87;
            this.label30.Text = "Divide Horizontal by: ";
            // 
            // comboBoxCropHArray
            // 
            this.comboBoxCropHArray.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxCropHArray.FormattingEnabled = true;
            this.comboBoxCropHArray.Location = new System.Drawing.Point(189, 10);
            this.comboBoxCropHArray.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxCropHArray.Name = "comboBoxCropHArray";
            this.comboBoxCropHArray.Size = new System.Drawing.Size(103, 23);
            this.comboBoxCropHArray.TabIndex = 88;
            this.comboBoxCropHArray.SelectedIndexChanged += new System.EventHandler(this.comboBoxCropArray_SelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(25, 54);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(133, 17);
            this.label31.TabIndex = 89;
            this.label31.Text = "Divide Horizontal by: ";
            // 
            // textBoxCropHStart
            // 
            this.textBoxCropHStart.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCropHStart.Location = new System.Drawing.Point(211, 53);
            this.textBoxCropHStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBoxCropHStart.Name = "textBoxCropHStart";
            this.textBoxCropHStart.Size = new System.Drawing.Size(72, 23);
            this.textBoxCropHStart.TabIndex = 90;
            this.textBoxCropHStart.TextChanged += new System.EventHandler(this.comboBoxCropArray_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(295, 54);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(20, 17);
            this.label32.TabIndex = 91;
            this.label32.Text = "to";
            // 
            // textBoxCropHEnd
            // 
            this.textBoxCropHEnd.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCropHEnd.Location = new System.Drawing.Point(329, 53);
            this.textBoxCropHEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBoxCropHEnd.Name = "textBoxCropHEnd";
            this.textBoxCropHEnd.Size = new System.Drawing.Size(72, 23);
            this.textBoxCropHEnd.TabIndex = 92;
            this.textBoxCropHEnd.TextChanged += new System.EventHandler(this.comboBoxCropArray_SelectedIndexChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(4, 97);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(116, 17);
            this.label35.TabIndex = 93;
            this.label35.Text = "Divide Vertical by: ";
            // 
            // comboBoxCropVArray
            // 
            this.comboBoxCropVArray.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxCropVArray.FormattingEnabled = true;
            this.comboBoxCropVArray.Location = new System.Drawing.Point(189, 96);
            this.comboBoxCropVArray.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxCropVArray.Name = "comboBoxCropVArray";
            this.comboBoxCropVArray.Size = new System.Drawing.Size(103, 23);
            this.comboBoxCropVArray.TabIndex = 94;
            this.comboBoxCropVArray.SelectedIndexChanged += new System.EventHandler(this.comboBoxCropArray_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(29, 142);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(116, 17);
            this.label34.TabIndex = 95;
            this.label34.Text = "Divide Vertical by: ";
            // 
            // textBoxCropVStart
            // 
            this.textBoxCropVStart.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCropVStart.Location = new System.Drawing.Point(211, 139);
            this.textBoxCropVStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBoxCropVStart.Name = "textBoxCropVStart";
            this.textBoxCropVStart.Size = new System.Drawing.Size(72, 23);
            this.textBoxCropVStart.TabIndex = 96;
            this.textBoxCropVStart.TextChanged += new System.EventHandler(this.comboBoxCropArray_SelectedIndexChanged);
            // 
            // textBoxCropVEnd
            // 
            this.textBoxCropVEnd.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCropVEnd.Location = new System.Drawing.Point(329, 139);
            this.textBoxCropVEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBoxCropVEnd.Name = "textBoxCropVEnd";
            this.textBoxCropVEnd.Size = new System.Drawing.Size(72, 23);
            this.textBoxCropVEnd.TabIndex = 98;
            this.textBoxCropVEnd.TextChanged += new System.EventHandler(this.comboBoxCropArray_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(295, 142);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(20, 17);
            this.label33.TabIndex = 97;
            this.label33.Text = "to";
            // 
            // checkBoxWindowCropEnable
            // 
            this.checkBoxWindowCropEnable.AutoSize = true;
            this.checkBoxWindowCropEnable.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxWindowCropEnable.Location = new System.Drawing.Point(1573, 475);
            this.checkBoxWindowCropEnable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxWindowCropEnable.Name = "checkBoxWindowCropEnable";
            this.checkBoxWindowCropEnable.Size = new System.Drawing.Size(90, 19);
            this.checkBoxWindowCropEnable.TabIndex = 117;
            this.checkBoxWindowCropEnable.Text = "Crop Enable";
            this.checkBoxWindowCropEnable.UseVisualStyleBackColor = true;
            this.checkBoxWindowCropEnable.Click += new System.EventHandler(this.checkBoxWindowCropEnable_Click);
            // 
            // buttonBackgroundDelete
            // 
            this.buttonBackgroundDelete.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBackgroundDelete.Location = new System.Drawing.Point(720, 78);
            this.buttonBackgroundDelete.Name = "buttonBackgroundDelete";
            this.buttonBackgroundDelete.Size = new System.Drawing.Size(70, 24);
            this.buttonBackgroundDelete.TabIndex = 108;
            this.buttonBackgroundDelete.Text = "Delete";
            this.buttonBackgroundDelete.UseVisualStyleBackColor = true;
            this.buttonBackgroundDelete.Visible = false;
            this.buttonBackgroundDelete.Click += new System.EventHandler(this.buttonBackgroundDelete_Click);
            // 
            // comboBoxBackground
            // 
            this.comboBoxBackground.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBackground.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBackground.FormattingEnabled = true;
            this.comboBoxBackground.Items.AddRange(new object[] {
            "Picture 1",
            "Picture 2",
            "Picture 3",
            "Picture 4",
            "Disable"});
            this.comboBoxBackground.Location = new System.Drawing.Point(534, 48);
            this.comboBoxBackground.Name = "comboBoxBackground";
            this.comboBoxBackground.Size = new System.Drawing.Size(121, 23);
            this.comboBoxBackground.TabIndex = 86;
            this.comboBoxBackground.SelectionChangeCommitted += new System.EventHandler(this.comboBoxBackground_SelectionChangeCommitted);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(436, 49);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(80, 17);
            this.label29.TabIndex = 85;
            this.label29.Text = "Background:";
            // 
            // comboBoxAudioChannel
            // 
            this.comboBoxAudioChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAudioChannel.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxAudioChannel.FormattingEnabled = true;
            this.comboBoxAudioChannel.Items.AddRange(new object[] {
            "Channel 1&2",
            "Channel 3&4",
            "Channel 5&6",
            "Channel 7&8"});
            this.comboBoxAudioChannel.Location = new System.Drawing.Point(600, 553);
            this.comboBoxAudioChannel.Name = "comboBoxAudioChannel";
            this.comboBoxAudioChannel.Size = new System.Drawing.Size(120, 23);
            this.comboBoxAudioChannel.TabIndex = 80;
            this.comboBoxAudioChannel.Visible = false;
            // 
            // comboBoxAudioSource
            // 
            this.comboBoxAudioSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAudioSource.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxAudioSource.FormattingEnabled = true;
            this.comboBoxAudioSource.Items.AddRange(new object[] {
            "Source 1",
            "Source 2",
            "Source 3",
            "Source 4",
            "Mute"});
            this.comboBoxAudioSource.Location = new System.Drawing.Point(114, 217);
            this.comboBoxAudioSource.Name = "comboBoxAudioSource";
            this.comboBoxAudioSource.Size = new System.Drawing.Size(121, 23);
            this.comboBoxAudioSource.TabIndex = 79;
            this.comboBoxAudioSource.SelectedIndexChanged += new System.EventHandler(this.comboBoxAudioSource_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(500, 555);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(84, 17);
            this.label28.TabIndex = 78;
            this.label28.Text = "R/L Channel: ";
            this.label28.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(15, 216);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(84, 17);
            this.label27.TabIndex = 77;
            this.label27.Text = "Sound from: ";
            // 
            // labelT2SelectLable
            // 
            this.labelT2SelectLable.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT2SelectLable.Location = new System.Drawing.Point(191, 332);
            this.labelT2SelectLable.Name = "labelT2SelectLable";
            this.labelT2SelectLable.Size = new System.Drawing.Size(228, 23);
            this.labelT2SelectLable.TabIndex = 76;
            this.labelT2SelectLable.Text = "Selected Window: Window A";
            this.labelT2SelectLable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCustomTextSource4
            // 
            this.textBoxCustomTextSource4.Location = new System.Drawing.Point(230, 150);
            this.textBoxCustomTextSource4.MaxLength = 21;
            this.textBoxCustomTextSource4.Name = "textBoxCustomTextSource4";
            this.textBoxCustomTextSource4.Size = new System.Drawing.Size(90, 22);
            this.textBoxCustomTextSource4.TabIndex = 75;
            this.textBoxCustomTextSource4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCheck_KeyPress);
            // 
            // textBoxCustomTextSource3
            // 
            this.textBoxCustomTextSource3.Location = new System.Drawing.Point(230, 120);
            this.textBoxCustomTextSource3.MaxLength = 21;
            this.textBoxCustomTextSource3.Name = "textBoxCustomTextSource3";
            this.textBoxCustomTextSource3.Size = new System.Drawing.Size(90, 22);
            this.textBoxCustomTextSource3.TabIndex = 74;
            this.textBoxCustomTextSource3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCheck_KeyPress);
            // 
            // textBoxCustomTextSource2
            // 
            this.textBoxCustomTextSource2.Location = new System.Drawing.Point(230, 90);
            this.textBoxCustomTextSource2.MaxLength = 21;
            this.textBoxCustomTextSource2.Name = "textBoxCustomTextSource2";
            this.textBoxCustomTextSource2.Size = new System.Drawing.Size(90, 22);
            this.textBoxCustomTextSource2.TabIndex = 73;
            this.textBoxCustomTextSource2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCheck_KeyPress);
            // 
            // textBoxCustomTextSource1
            // 
            this.textBoxCustomTextSource1.Location = new System.Drawing.Point(230, 60);
            this.textBoxCustomTextSource1.MaxLength = 21;
            this.textBoxCustomTextSource1.Name = "textBoxCustomTextSource1";
            this.textBoxCustomTextSource1.Size = new System.Drawing.Size(90, 22);
            this.textBoxCustomTextSource1.TabIndex = 72;
            this.textBoxCustomTextSource1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCheck_KeyPress);
            // 
            // textBoxCustomTextWin4
            // 
            this.textBoxCustomTextWin4.Location = new System.Drawing.Point(45, 150);
            this.textBoxCustomTextWin4.MaxLength = 21;
            this.textBoxCustomTextWin4.Name = "textBoxCustomTextWin4";
            this.textBoxCustomTextWin4.Size = new System.Drawing.Size(90, 22);
            this.textBoxCustomTextWin4.TabIndex = 67;
            this.textBoxCustomTextWin4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCheck_KeyPress);
            // 
            // textBoxCustomTextWin3
            // 
            this.textBoxCustomTextWin3.Location = new System.Drawing.Point(45, 120);
            this.textBoxCustomTextWin3.MaxLength = 21;
            this.textBoxCustomTextWin3.Name = "textBoxCustomTextWin3";
            this.textBoxCustomTextWin3.Size = new System.Drawing.Size(90, 22);
            this.textBoxCustomTextWin3.TabIndex = 66;
            this.textBoxCustomTextWin3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCheck_KeyPress);
            // 
            // textBoxCustomTextWin2
            // 
            this.textBoxCustomTextWin2.Location = new System.Drawing.Point(45, 90);
            this.textBoxCustomTextWin2.MaxLength = 21;
            this.textBoxCustomTextWin2.Name = "textBoxCustomTextWin2";
            this.textBoxCustomTextWin2.Size = new System.Drawing.Size(90, 22);
            this.textBoxCustomTextWin2.TabIndex = 65;
            this.textBoxCustomTextWin2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCheck_KeyPress);
            // 
            // textBoxCustomTextWin1
            // 
            this.textBoxCustomTextWin1.Location = new System.Drawing.Point(45, 60);
            this.textBoxCustomTextWin1.MaxLength = 21;
            this.textBoxCustomTextWin1.Name = "textBoxCustomTextWin1";
            this.textBoxCustomTextWin1.Size = new System.Drawing.Size(90, 22);
            this.textBoxCustomTextWin1.TabIndex = 64;
            this.textBoxCustomTextWin1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxCheck_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(160, 40);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(81, 17);
            this.label25.TabIndex = 59;
            this.label25.Text = "Input Source";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(15, 40);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(61, 17);
            this.label24.TabIndex = 57;
            this.label24.Text = "Windows";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label23.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(1125, 685);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(507, 31);
            this.label23.TabIndex = 56;
            this.label23.Text = "Source Selection";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Visible = false;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label22.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(434, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(380, 21);
            this.label22.TabIndex = 55;
            this.label22.Text = "Background Screen";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label21.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(15, 185);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(380, 21);
            this.label21.TabIndex = 54;
            this.label21.Text = "Sound";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label20.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(14, 15);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(381, 21);
            this.label20.TabIndex = 53;
            this.label20.Text = "Label Text";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label19.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(14, 304);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(381, 21);
            this.label19.TabIndex = 52;
            this.label19.Text = "Window Label";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cropImageControl
            // 
            this.cropImageControl.BackColor = System.Drawing.Color.Black;
            this.cropImageControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cropImageControl.BackgroundImage")));
            this.cropImageControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cropImageControl.Location = new System.Drawing.Point(1153, 23);
            this.cropImageControl.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.cropImageControl.Name = "cropImageControl";
            this.cropImageControl.Size = new System.Drawing.Size(535, 409);
            this.cropImageControl.TabIndex = 119;
            // 
            // pictureBoxBackgroundSetting
            // 
            this.pictureBoxBackgroundSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxBackgroundSetting.Image = pelrerel5004M.Properties.Resources.ButtonOK;
            this.pictureBoxBackgroundSetting.Location = new System.Drawing.Point(670, 48);
            this.pictureBoxBackgroundSetting.Name = "pictureBoxBackgroundSetting";
            this.pictureBoxBackgroundSetting.Size = new System.Drawing.Size(30, 38);
            this.pictureBoxBackgroundSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxBackgroundSetting.TabIndex = 116;
            this.pictureBoxBackgroundSetting.TabStop = false;
            this.pictureBoxBackgroundSetting.Visible = false;
            this.pictureBoxBackgroundSetting.Click += new System.EventHandler(this.pictureBoxBackgroundSetting_Click);
            // 
            // pictureBoxSoundSetting
            // 
            this.pictureBoxSoundSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSoundSetting.Image = pelrerel5004M.Properties.Resources.ButtonOK;
            this.pictureBoxSoundSetting.Location = new System.Drawing.Point(362, 214);
            this.pictureBoxSoundSetting.Name = "pictureBoxSoundSetting";
            this.pictureBoxSoundSetting.Size = new System.Drawing.Size(30, 38);
            this.pictureBoxSoundSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxSoundSetting.TabIndex = 115;
            this.pictureBoxSoundSetting.TabStop = false;
            this.pictureBoxSoundSetting.Click += new System.EventHandler(this.pictureBoxSoundSetting_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = pelrerel5004M.Properties.Resources.WindowD;
            this.pictureBox7.Location = new System.Drawing.Point(16, 150);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(23, 23);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 107;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = pelrerel5004M.Properties.Resources.WindowC;
            this.pictureBox8.Location = new System.Drawing.Point(16, 120);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(23, 23);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 106;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = pelrerel5004M.Properties.Resources.WindowB;
            this.pictureBox9.Location = new System.Drawing.Point(16, 90);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(23, 23);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 105;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = pelrerel5004M.Properties.Resources.WindowA;
            this.pictureBox10.Location = new System.Drawing.Point(16, 60);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(23, 23);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 104;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBoxT2SelWin4
            // 
            this.pictureBoxT2SelWin4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxT2SelWin4.Image = pelrerel5004M.Properties.Resources.WindowD;
            this.pictureBoxT2SelWin4.Location = new System.Drawing.Point(134, 332);
            this.pictureBoxT2SelWin4.Name = "pictureBoxT2SelWin4";
            this.pictureBoxT2SelWin4.Size = new System.Drawing.Size(33, 28);
            this.pictureBoxT2SelWin4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxT2SelWin4.TabIndex = 103;
            this.pictureBoxT2SelWin4.TabStop = false;
            this.pictureBoxT2SelWin4.Click += new System.EventHandler(this.pictureBoxT2SelWin_Click);
            // 
            // pictureBoxT2SelWin3
            // 
            this.pictureBoxT2SelWin3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxT2SelWin3.Image = pelrerel5004M.Properties.Resources.WindowC;
            this.pictureBoxT2SelWin3.Location = new System.Drawing.Point(95, 332);
            this.pictureBoxT2SelWin3.Name = "pictureBoxT2SelWin3";
            this.pictureBoxT2SelWin3.Size = new System.Drawing.Size(33, 28);
            this.pictureBoxT2SelWin3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxT2SelWin3.TabIndex = 102;
            this.pictureBoxT2SelWin3.TabStop = false;
            this.pictureBoxT2SelWin3.Click += new System.EventHandler(this.pictureBoxT2SelWin_Click);
            // 
            // pictureBoxT2SelWin2
            // 
            this.pictureBoxT2SelWin2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxT2SelWin2.Image = pelrerel5004M.Properties.Resources.WindowB;
            this.pictureBoxT2SelWin2.Location = new System.Drawing.Point(56, 332);
            this.pictureBoxT2SelWin2.Name = "pictureBoxT2SelWin2";
            this.pictureBoxT2SelWin2.Size = new System.Drawing.Size(33, 28);
            this.pictureBoxT2SelWin2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxT2SelWin2.TabIndex = 101;
            this.pictureBoxT2SelWin2.TabStop = false;
            this.pictureBoxT2SelWin2.Click += new System.EventHandler(this.pictureBoxT2SelWin_Click);
            // 
            // pictureBoxT2SelWin1
            // 
            this.pictureBoxT2SelWin1.BackColor = System.Drawing.Color.Yellow;
            this.pictureBoxT2SelWin1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxT2SelWin1.Image = pelrerel5004M.Properties.Resources.WindowA;
            this.pictureBoxT2SelWin1.Location = new System.Drawing.Point(17, 332);
            this.pictureBoxT2SelWin1.Name = "pictureBoxT2SelWin1";
            this.pictureBoxT2SelWin1.Size = new System.Drawing.Size(33, 28);
            this.pictureBoxT2SelWin1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxT2SelWin1.TabIndex = 100;
            this.pictureBoxT2SelWin1.TabStop = false;
            this.pictureBoxT2SelWin1.Click += new System.EventHandler(this.pictureBoxT2SelWin_Click);
            // 
            // pictureBoxCropSetting
            // 
            this.pictureBoxCropSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxCropSetting.Image = pelrerel5004M.Properties.Resources.ButtonOK;
            this.pictureBoxCropSetting.Location = new System.Drawing.Point(1653, 593);
            this.pictureBoxCropSetting.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBoxCropSetting.Name = "pictureBoxCropSetting";
            this.pictureBoxCropSetting.Size = new System.Drawing.Size(40, 58);
            this.pictureBoxCropSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxCropSetting.TabIndex = 99;
            this.pictureBoxCropSetting.TabStop = false;
            this.pictureBoxCropSetting.Click += new System.EventHandler(this.pictureBoxCropSetting_Click);
            // 
            // pictureBoxTextSetting
            // 
            this.pictureBoxTextSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxTextSetting.Image = pelrerel5004M.Properties.Resources.ButtonOK;
            this.pictureBoxTextSetting.Location = new System.Drawing.Point(362, 128);
            this.pictureBoxTextSetting.Name = "pictureBoxTextSetting";
            this.pictureBoxTextSetting.Size = new System.Drawing.Size(30, 38);
            this.pictureBoxTextSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxTextSetting.TabIndex = 82;
            this.pictureBoxTextSetting.TabStop = false;
            this.pictureBoxTextSetting.Click += new System.EventHandler(this.pictureBoxTextSetting_Click);
            // 
            // pictureBox39
            // 
            this.pictureBox39.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox39.Image")));
            this.pictureBox39.Location = new System.Drawing.Point(163, 150);
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.Size = new System.Drawing.Size(61, 22);
            this.pictureBox39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox39.TabIndex = 71;
            this.pictureBox39.TabStop = false;
            // 
            // pictureBox40
            // 
            this.pictureBox40.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox40.Image")));
            this.pictureBox40.Location = new System.Drawing.Point(163, 120);
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.Size = new System.Drawing.Size(61, 22);
            this.pictureBox40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox40.TabIndex = 70;
            this.pictureBox40.TabStop = false;
            // 
            // pictureBox41
            // 
            this.pictureBox41.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox41.Image")));
            this.pictureBox41.Location = new System.Drawing.Point(163, 90);
            this.pictureBox41.Name = "pictureBox41";
            this.pictureBox41.Size = new System.Drawing.Size(61, 22);
            this.pictureBox41.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox41.TabIndex = 69;
            this.pictureBox41.TabStop = false;
            // 
            // pictureBox42
            // 
            this.pictureBox42.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox42.Image")));
            this.pictureBox42.Location = new System.Drawing.Point(163, 60);
            this.pictureBox42.Name = "pictureBox42";
            this.pictureBox42.Size = new System.Drawing.Size(61, 22);
            this.pictureBox42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox42.TabIndex = 68;
            this.pictureBox42.TabStop = false;
            // 
            // pictureBox34
            // 
            this.pictureBox34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pictureBox34.Location = new System.Drawing.Point(148, 47);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(2, 135);
            this.pictureBox34.TabIndex = 58;
            this.pictureBox34.TabStop = false;
            // 
            // tabPageCrop
            // 
            this.tabPageCrop.Controls.Add(this.CropHeight);
            this.tabPageCrop.Controls.Add(this.CropWidth);
            this.tabPageCrop.Controls.Add(this.Panel_CropVisible);
            this.tabPageCrop.Controls.Add(this.Panel_CropAreaCtrl);
            this.tabPageCrop.Controls.Add(this.PanelCropArea);
            this.tabPageCrop.Controls.Add(this.CB_LockAspectRatio);
            this.tabPageCrop.Controls.Add(this.Source_Height);
            this.tabPageCrop.Controls.Add(this.label66);
            this.tabPageCrop.Controls.Add(this.Input_Info_Sel);
            this.tabPageCrop.Controls.Add(this.Source_Width);
            this.tabPageCrop.Controls.Add(this.label65);
            this.tabPageCrop.Controls.Add(this.frameControlContainerOutput2);
            this.tabPageCrop.Location = new System.Drawing.Point(4, 46);
            this.tabPageCrop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPageCrop.Name = "tabPageCrop";
            this.tabPageCrop.Size = new System.Drawing.Size(837, 670);
            this.tabPageCrop.TabIndex = 5;
            this.tabPageCrop.Text = "Crop";
            this.tabPageCrop.UseVisualStyleBackColor = true;
            // 
            // CropHeight
            // 
            this.CropHeight.Location = new System.Drawing.Point(712, 583);
            this.CropHeight.MaxLength = 21;
            this.CropHeight.Name = "CropHeight";
            this.CropHeight.ReadOnly = true;
            this.CropHeight.Size = new System.Drawing.Size(57, 22);
            this.CropHeight.TabIndex = 157;
            this.CropHeight.Visible = false;
            // 
            // CropWidth
            // 
            this.CropWidth.Location = new System.Drawing.Point(645, 583);
            this.CropWidth.MaxLength = 21;
            this.CropWidth.Name = "CropWidth";
            this.CropWidth.ReadOnly = true;
            this.CropWidth.Size = new System.Drawing.Size(57, 22);
            this.CropWidth.TabIndex = 156;
            this.CropWidth.Visible = false;
            // 
            // Panel_CropVisible
            // 
            this.Panel_CropVisible.Controls.Add(this.label64);
            this.Panel_CropVisible.Controls.Add(this.Crop_Output2);
            this.Panel_CropVisible.Controls.Add(this.Crop_Output1);
            this.Panel_CropVisible.Controls.Add(this.Crop_WinA);
            this.Panel_CropVisible.Controls.Add(this.Crop_WinB);
            this.Panel_CropVisible.Controls.Add(this.Crop_WinD);
            this.Panel_CropVisible.Controls.Add(this.Crop_WinC);
            this.Panel_CropVisible.Location = new System.Drawing.Point(624, 12);
            this.Panel_CropVisible.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Panel_CropVisible.Name = "Panel_CropVisible";
            this.Panel_CropVisible.Size = new System.Drawing.Size(198, 208);
            this.Panel_CropVisible.TabIndex = 155;
            // 
            // label64
            // 
            this.label64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label64.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(9, 5);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(176, 21);
            this.label64.TabIndex = 144;
            this.label64.Text = "Visible Window Control";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Crop_Output2
            // 
            this.Crop_Output2.AutoSize = true;
            this.Crop_Output2.Location = new System.Drawing.Point(39, 60);
            this.Crop_Output2.Name = "Crop_Output2";
            this.Crop_Output2.Size = new System.Drawing.Size(71, 18);
            this.Crop_Output2.TabIndex = 116;
            this.Crop_Output2.Text = "Output 2";
            this.Crop_Output2.UseVisualStyleBackColor = true;
            this.Crop_Output2.Click += new System.EventHandler(this.Crop_Output_Select_Click);
            // 
            // Crop_Output1
            // 
            this.Crop_Output1.AutoSize = true;
            this.Crop_Output1.Checked = true;
            this.Crop_Output1.Location = new System.Drawing.Point(39, 37);
            this.Crop_Output1.Name = "Crop_Output1";
            this.Crop_Output1.Size = new System.Drawing.Size(71, 18);
            this.Crop_Output1.TabIndex = 115;
            this.Crop_Output1.TabStop = true;
            this.Crop_Output1.Text = "Output 1";
            this.Crop_Output1.UseVisualStyleBackColor = true;
            this.Crop_Output1.Click += new System.EventHandler(this.Crop_Output_Select_Click);
            // 
            // Crop_WinA
            // 
            this.Crop_WinA.AutoSize = true;
            this.Crop_WinA.Location = new System.Drawing.Point(39, 100);
            this.Crop_WinA.Name = "Crop_WinA";
            this.Crop_WinA.Size = new System.Drawing.Size(81, 18);
            this.Crop_WinA.TabIndex = 129;
            this.Crop_WinA.Text = "Window A";
            this.Crop_WinA.UseVisualStyleBackColor = true;
            this.Crop_WinA.Click += new System.EventHandler(this.Crop_WinSel_Click);
            // 
            // Crop_WinB
            // 
            this.Crop_WinB.AutoSize = true;
            this.Crop_WinB.Location = new System.Drawing.Point(39, 122);
            this.Crop_WinB.Name = "Crop_WinB";
            this.Crop_WinB.Size = new System.Drawing.Size(81, 18);
            this.Crop_WinB.TabIndex = 130;
            this.Crop_WinB.Text = "Window B";
            this.Crop_WinB.UseVisualStyleBackColor = true;
            this.Crop_WinB.Click += new System.EventHandler(this.Crop_WinSel_Click);
            // 
            // Crop_WinD
            // 
            this.Crop_WinD.AutoSize = true;
            this.Crop_WinD.Location = new System.Drawing.Point(39, 166);
            this.Crop_WinD.Name = "Crop_WinD";
            this.Crop_WinD.Size = new System.Drawing.Size(82, 18);
            this.Crop_WinD.TabIndex = 132;
            this.Crop_WinD.Text = "Window D";
            this.Crop_WinD.UseVisualStyleBackColor = true;
            this.Crop_WinD.Click += new System.EventHandler(this.Crop_WinSel_Click);
            // 
            // Crop_WinC
            // 
            this.Crop_WinC.AutoSize = true;
            this.Crop_WinC.Location = new System.Drawing.Point(39, 144);
            this.Crop_WinC.Name = "Crop_WinC";
            this.Crop_WinC.Size = new System.Drawing.Size(80, 18);
            this.Crop_WinC.TabIndex = 131;
            this.Crop_WinC.Text = "Window C";
            this.Crop_WinC.UseVisualStyleBackColor = true;
            this.Crop_WinC.Click += new System.EventHandler(this.Crop_WinSel_Click);
            // 
            // Panel_CropAreaCtrl
            // 
            this.Panel_CropAreaCtrl.Controls.Add(this.Crop_Apply);
            this.Panel_CropAreaCtrl.Controls.Add(this.pictureBoxT3SelWin1);
            this.Panel_CropAreaCtrl.Controls.Add(this.pictureBoxT3SelWin2);
            this.Panel_CropAreaCtrl.Controls.Add(this.label63);
            this.Panel_CropAreaCtrl.Controls.Add(this.pictureBoxT3SelWin3);
            this.Panel_CropAreaCtrl.Controls.Add(this.pictureBoxT3SelWin4);
            this.Panel_CropAreaCtrl.Controls.Add(this.label54);
            this.Panel_CropAreaCtrl.Controls.Add(this.label55);
            this.Panel_CropAreaCtrl.Controls.Add(this.label56);
            this.Panel_CropAreaCtrl.Controls.Add(this.label57);
            this.Panel_CropAreaCtrl.Controls.Add(this.Crop_Enable);
            this.Panel_CropAreaCtrl.Controls.Add(this.Crop_HStart);
            this.Panel_CropAreaCtrl.Controls.Add(this.Crop_Height);
            this.Panel_CropAreaCtrl.Controls.Add(this.Crop_VStart);
            this.Panel_CropAreaCtrl.Controls.Add(this.Crop_Width);
            this.Panel_CropAreaCtrl.Location = new System.Drawing.Point(417, 353);
            this.Panel_CropAreaCtrl.Name = "Panel_CropAreaCtrl";
            this.Panel_CropAreaCtrl.Size = new System.Drawing.Size(185, 257);
            this.Panel_CropAreaCtrl.TabIndex = 146;
            // 
            // Crop_Apply
            // 
            this.Crop_Apply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Crop_Apply.Image = pelrerel5004M.Properties.Resources.ButtonOK;
            this.Crop_Apply.Location = new System.Drawing.Point(123, 212);
            this.Crop_Apply.Name = "Crop_Apply";
            this.Crop_Apply.Size = new System.Drawing.Size(42, 42);
            this.Crop_Apply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Crop_Apply.TabIndex = 133;
            this.Crop_Apply.TabStop = false;
            this.Crop_Apply.Click += new System.EventHandler(this.Crop_Apply_Click);
            // 
            // pictureBoxT3SelWin1
            // 
            this.pictureBoxT3SelWin1.BackColor = System.Drawing.Color.Yellow;
            this.pictureBoxT3SelWin1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxT3SelWin1.Image = pelrerel5004M.Properties.Resources.WindowA;
            this.pictureBoxT3SelWin1.Location = new System.Drawing.Point(12, 34);
            this.pictureBoxT3SelWin1.Name = "pictureBoxT3SelWin1";
            this.pictureBoxT3SelWin1.Size = new System.Drawing.Size(33, 33);
            this.pictureBoxT3SelWin1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxT3SelWin1.TabIndex = 108;
            this.pictureBoxT3SelWin1.TabStop = false;
            this.pictureBoxT3SelWin1.Click += new System.EventHandler(this.pictureBoxT3SelWin_Click);
            // 
            // pictureBoxT3SelWin2
            // 
            this.pictureBoxT3SelWin2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxT3SelWin2.Image = pelrerel5004M.Properties.Resources.WindowB;
            this.pictureBoxT3SelWin2.Location = new System.Drawing.Point(51, 34);
            this.pictureBoxT3SelWin2.Name = "pictureBoxT3SelWin2";
            this.pictureBoxT3SelWin2.Size = new System.Drawing.Size(33, 33);
            this.pictureBoxT3SelWin2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxT3SelWin2.TabIndex = 109;
            this.pictureBoxT3SelWin2.TabStop = false;
            this.pictureBoxT3SelWin2.Click += new System.EventHandler(this.pictureBoxT3SelWin_Click);
            // 
            // label63
            // 
            this.label63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label63.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(6, 4);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(176, 20);
            this.label63.TabIndex = 143;
            this.label63.Text = "Crop Area Control";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxT3SelWin3
            // 
            this.pictureBoxT3SelWin3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxT3SelWin3.Image = pelrerel5004M.Properties.Resources.WindowC;
            this.pictureBoxT3SelWin3.Location = new System.Drawing.Point(90, 34);
            this.pictureBoxT3SelWin3.Name = "pictureBoxT3SelWin3";
            this.pictureBoxT3SelWin3.Size = new System.Drawing.Size(33, 33);
            this.pictureBoxT3SelWin3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxT3SelWin3.TabIndex = 110;
            this.pictureBoxT3SelWin3.TabStop = false;
            this.pictureBoxT3SelWin3.Click += new System.EventHandler(this.pictureBoxT3SelWin_Click);
            // 
            // pictureBoxT3SelWin4
            // 
            this.pictureBoxT3SelWin4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxT3SelWin4.Image = pelrerel5004M.Properties.Resources.WindowD;
            this.pictureBoxT3SelWin4.Location = new System.Drawing.Point(129, 34);
            this.pictureBoxT3SelWin4.Name = "pictureBoxT3SelWin4";
            this.pictureBoxT3SelWin4.Size = new System.Drawing.Size(33, 33);
            this.pictureBoxT3SelWin4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxT3SelWin4.TabIndex = 111;
            this.pictureBoxT3SelWin4.TabStop = false;
            this.pictureBoxT3SelWin4.Click += new System.EventHandler(this.pictureBoxT3SelWin_Click);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(9, 100);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(96, 15);
            this.label54.TabIndex = 120;
            this.label54.Text = "Horizontoal Start";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(9, 128);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(73, 15);
            this.label55.TabIndex = 121;
            this.label55.Text = "Vertical Start";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(9, 156);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(39, 15);
            this.label56.TabIndex = 122;
            this.label56.Text = "Width";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(9, 184);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(43, 15);
            this.label57.TabIndex = 123;
            this.label57.Text = "Height";
            // 
            // Crop_Enable
            // 
            this.Crop_Enable.AutoSize = true;
            this.Crop_Enable.Location = new System.Drawing.Point(12, 72);
            this.Crop_Enable.Name = "Crop_Enable";
            this.Crop_Enable.Size = new System.Drawing.Size(91, 18);
            this.Crop_Enable.TabIndex = 128;
            this.Crop_Enable.Text = "Enable Crop";
            this.Crop_Enable.UseVisualStyleBackColor = true;
            this.Crop_Enable.Click += new System.EventHandler(this.Crop_Enable_Click);
            // 
            // Crop_HStart
            // 
            this.Crop_HStart.Location = new System.Drawing.Point(108, 100);
            this.Crop_HStart.MaxLength = 21;
            this.Crop_HStart.Name = "Crop_HStart";
            this.Crop_HStart.Size = new System.Drawing.Size(58, 22);
            this.Crop_HStart.TabIndex = 124;
            // 
            // Crop_Height
            // 
            this.Crop_Height.Location = new System.Drawing.Point(108, 184);
            this.Crop_Height.MaxLength = 21;
            this.Crop_Height.Name = "Crop_Height";
            this.Crop_Height.Size = new System.Drawing.Size(58, 22);
            this.Crop_Height.TabIndex = 127;
            // 
            // Crop_VStart
            // 
            this.Crop_VStart.Location = new System.Drawing.Point(108, 128);
            this.Crop_VStart.MaxLength = 21;
            this.Crop_VStart.Name = "Crop_VStart";
            this.Crop_VStart.Size = new System.Drawing.Size(58, 22);
            this.Crop_VStart.TabIndex = 125;
            // 
            // Crop_Width
            // 
            this.Crop_Width.Location = new System.Drawing.Point(108, 156);
            this.Crop_Width.MaxLength = 21;
            this.Crop_Width.Name = "Crop_Width";
            this.Crop_Width.Size = new System.Drawing.Size(58, 22);
            this.Crop_Width.TabIndex = 126;
            // 
            // PanelCropArea
            // 
            this.PanelCropArea.Controls.Add(this.label67);
            this.PanelCropArea.Controls.Add(this.Crop_Preview);
            this.PanelCropArea.Location = new System.Drawing.Point(24, 352);
            this.PanelCropArea.Name = "PanelCropArea";
            this.PanelCropArea.Size = new System.Drawing.Size(390, 260);
            this.PanelCropArea.TabIndex = 154;
            // 
            // label67
            // 
            this.label67.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label67.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.Location = new System.Drawing.Point(2, 4);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(387, 20);
            this.label67.TabIndex = 150;
            this.label67.Text = "Crop Area ";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Crop_Preview
            // 
            this.Crop_Preview.BackColor = System.Drawing.Color.Black;
            this.Crop_Preview.Location = new System.Drawing.Point(3, 28);
            this.Crop_Preview.Name = "Crop_Preview";
            this.Crop_Preview.Size = new System.Drawing.Size(384, 216);
            this.Crop_Preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Crop_Preview.TabIndex = 149;
            this.Crop_Preview.TabStop = false;
            this.Crop_Preview.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Crop_Preview_MouseMove);
            // 
            // CB_LockAspectRatio
            // 
            this.CB_LockAspectRatio.AutoSize = true;
            this.CB_LockAspectRatio.Location = new System.Drawing.Point(718, 257);
            this.CB_LockAspectRatio.Name = "CB_LockAspectRatio";
            this.CB_LockAspectRatio.Size = new System.Drawing.Size(89, 18);
            this.CB_LockAspectRatio.TabIndex = 151;
            this.CB_LockAspectRatio.Text = "Enable lock";
            this.CB_LockAspectRatio.UseVisualStyleBackColor = true;
            this.CB_LockAspectRatio.Visible = false;
            // 
            // Source_Height
            // 
            this.Source_Height.Location = new System.Drawing.Point(712, 424);
            this.Source_Height.MaxLength = 21;
            this.Source_Height.Name = "Source_Height";
            this.Source_Height.ReadOnly = true;
            this.Source_Height.Size = new System.Drawing.Size(57, 22);
            this.Source_Height.TabIndex = 147;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new System.Drawing.Point(715, 404);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(43, 15);
            this.label66.TabIndex = 145;
            this.label66.Text = "Height";
            // 
            // Input_Info_Sel
            // 
            this.Input_Info_Sel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Input_Info_Sel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Input_Info_Sel.FormattingEnabled = true;
            this.Input_Info_Sel.Items.AddRange(new object[] {
            "Source 1",
            "Source 2",
            "Source 3",
            "Source 4"});
            this.Input_Info_Sel.Location = new System.Drawing.Point(658, 361);
            this.Input_Info_Sel.Name = "Input_Info_Sel";
            this.Input_Info_Sel.Size = new System.Drawing.Size(93, 22);
            this.Input_Info_Sel.TabIndex = 148;
            this.Input_Info_Sel.SelectionChangeCommitted += new System.EventHandler(this.Input_Info_Sel_SelectionChangeCommitted);
            // 
            // Source_Width
            // 
            this.Source_Width.Location = new System.Drawing.Point(645, 424);
            this.Source_Width.MaxLength = 21;
            this.Source_Width.Name = "Source_Width";
            this.Source_Width.ReadOnly = true;
            this.Source_Width.Size = new System.Drawing.Size(57, 22);
            this.Source_Width.TabIndex = 146;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(648, 404);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(39, 15);
            this.label65.TabIndex = 144;
            this.label65.Text = "Width";
            // 
            // frameControlContainerOutput2
            // 
            this.frameControlContainerOutput2.AutoScroll = true;
            this.frameControlContainerOutput2.AutoScrollMinSize = new System.Drawing.Size(1280, 720);
            this.frameControlContainerOutput2.BackColor = System.Drawing.Color.Gray;
            this.frameControlContainerOutput2.Location = new System.Drawing.Point(27, 4);
            this.frameControlContainerOutput2.Name = "frameControlContainerOutput2";
            this.frameControlContainerOutput2.Size = new System.Drawing.Size(539, 344);
            this.frameControlContainerOutput2.TabIndex = 50;
            // 
            // tabPageEDID
            // 
            this.tabPageEDID.Controls.Add(this.groupBox3);
            this.tabPageEDID.Controls.Add(this.groupBoxEDID);
            this.tabPageEDID.ImageIndex = 2;
            this.tabPageEDID.Location = new System.Drawing.Point(4, 46);
            this.tabPageEDID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPageEDID.Name = "tabPageEDID";
            this.tabPageEDID.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPageEDID.Size = new System.Drawing.Size(837, 670);
            this.tabPageEDID.TabIndex = 1;
            this.tabPageEDID.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Text_EDID_M4);
            this.groupBox3.Controls.Add(this.label74);
            this.groupBox3.Controls.Add(this.Text_EDID_M3);
            this.groupBox3.Controls.Add(this.label73);
            this.groupBox3.Controls.Add(this.Text_EDID_M2);
            this.groupBox3.Controls.Add(this.label72);
            this.groupBox3.Controls.Add(this.Text_EDID_M1);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Location = new System.Drawing.Point(506, 29);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(312, 314);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "EDID Mode";
            // 
            // Text_EDID_M4
            // 
            this.Text_EDID_M4.Location = new System.Drawing.Point(93, 170);
            this.Text_EDID_M4.Name = "Text_EDID_M4";
            this.Text_EDID_M4.ReadOnly = true;
            this.Text_EDID_M4.Size = new System.Drawing.Size(185, 22);
            this.Text_EDID_M4.TabIndex = 8;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(32, 170);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(55, 17);
            this.label74.TabIndex = 7;
            this.label74.Text = "Input 4 :";
            // 
            // Text_EDID_M3
            // 
            this.Text_EDID_M3.Location = new System.Drawing.Point(93, 127);
            this.Text_EDID_M3.Name = "Text_EDID_M3";
            this.Text_EDID_M3.ReadOnly = true;
            this.Text_EDID_M3.Size = new System.Drawing.Size(185, 22);
            this.Text_EDID_M3.TabIndex = 6;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new System.Drawing.Point(32, 127);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(55, 17);
            this.label73.TabIndex = 5;
            this.label73.Text = "Input 3 :";
            // 
            // Text_EDID_M2
            // 
            this.Text_EDID_M2.Location = new System.Drawing.Point(93, 91);
            this.Text_EDID_M2.Name = "Text_EDID_M2";
            this.Text_EDID_M2.ReadOnly = true;
            this.Text_EDID_M2.Size = new System.Drawing.Size(185, 22);
            this.Text_EDID_M2.TabIndex = 4;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(32, 91);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(55, 17);
            this.label72.TabIndex = 3;
            this.label72.Text = "Input 2 :";
            // 
            // Text_EDID_M1
            // 
            this.Text_EDID_M1.Location = new System.Drawing.Point(93, 53);
            this.Text_EDID_M1.Name = "Text_EDID_M1";
            this.Text_EDID_M1.ReadOnly = true;
            this.Text_EDID_M1.Size = new System.Drawing.Size(185, 22);
            this.Text_EDID_M1.TabIndex = 2;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(32, 53);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 17);
            this.label18.TabIndex = 1;
            this.label18.Text = "Input 1 :";
            // 
            // groupBoxEDID
            // 
            this.groupBoxEDID.Controls.Add(this.buttonEDIDLearn2);
            this.groupBoxEDID.Controls.Add(this.label43);
            this.groupBoxEDID.Controls.Add(this.comboBoxEDIDLearnChannel);
            this.groupBoxEDID.Controls.Add(this.label42);
            this.groupBoxEDID.Controls.Add(this.buttonEDIDLoad);
            this.groupBoxEDID.Controls.Add(this.buttonEDIDLearn);
            this.groupBoxEDID.Controls.Add(this.label39);
            this.groupBoxEDID.Controls.Add(this.comboBoxEDIDWriteChannel);
            this.groupBoxEDID.Controls.Add(this.label38);
            this.groupBoxEDID.Controls.Add(this.label37);
            this.groupBoxEDID.Controls.Add(this.comboBoxEDIDInitChannel);
            this.groupBoxEDID.Controls.Add(this.comboBoxEDIDInitSelect);
            this.groupBoxEDID.Controls.Add(this.label36);
            this.groupBoxEDID.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxEDID.Location = new System.Drawing.Point(16, 22);
            this.groupBoxEDID.Name = "groupBoxEDID";
            this.groupBoxEDID.Size = new System.Drawing.Size(471, 321);
            this.groupBoxEDID.TabIndex = 0;
            this.groupBoxEDID.TabStop = false;
            this.groupBoxEDID.Text = "Learn EDID";
            // 
            // buttonEDIDLearn2
            // 
            this.buttonEDIDLearn2.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEDIDLearn2.Location = new System.Drawing.Point(374, 260);
            this.buttonEDIDLearn2.Name = "buttonEDIDLearn2";
            this.buttonEDIDLearn2.Size = new System.Drawing.Size(75, 35);
            this.buttonEDIDLearn2.TabIndex = 12;
            this.buttonEDIDLearn2.Text = "Learn";
            this.buttonEDIDLearn2.UseVisualStyleBackColor = true;
            this.buttonEDIDLearn2.Visible = false;
            this.buttonEDIDLearn2.Click += new System.EventHandler(this.buttonEDIDLearn2_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(47, 260);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(30, 17);
            this.label43.TabIndex = 11;
            this.label43.Text = "To: ";
            this.label43.Visible = false;
            // 
            // comboBoxEDIDLearnChannel
            // 
            this.comboBoxEDIDLearnChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEDIDLearnChannel.FormattingEnabled = true;
            this.comboBoxEDIDLearnChannel.Items.AddRange(new object[] {
            "Input 1",
            "Input 2",
            "Input 3",
            "Input 4",
            "All Inputs"});
            this.comboBoxEDIDLearnChannel.Location = new System.Drawing.Point(78, 259);
            this.comboBoxEDIDLearnChannel.Name = "comboBoxEDIDLearnChannel";
            this.comboBoxEDIDLearnChannel.Size = new System.Drawing.Size(273, 25);
            this.comboBoxEDIDLearnChannel.TabIndex = 10;
            this.comboBoxEDIDLearnChannel.Visible = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(35, 225);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(91, 17);
            this.label42.TabIndex = 9;
            this.label42.Text = "From Display: ";
            this.label42.Visible = false;
            // 
            // buttonEDIDLoad
            // 
            this.buttonEDIDLoad.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEDIDLoad.Location = new System.Drawing.Point(374, 177);
            this.buttonEDIDLoad.Name = "buttonEDIDLoad";
            this.buttonEDIDLoad.Size = new System.Drawing.Size(75, 35);
            this.buttonEDIDLoad.TabIndex = 8;
            this.buttonEDIDLoad.Text = "Load";
            this.buttonEDIDLoad.UseVisualStyleBackColor = true;
            this.buttonEDIDLoad.Click += new System.EventHandler(this.buttonEDIDLoad_Click);
            // 
            // buttonEDIDLearn
            // 
            this.buttonEDIDLearn.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEDIDLearn.Location = new System.Drawing.Point(374, 90);
            this.buttonEDIDLearn.Name = "buttonEDIDLearn";
            this.buttonEDIDLearn.Size = new System.Drawing.Size(75, 35);
            this.buttonEDIDLearn.TabIndex = 7;
            this.buttonEDIDLearn.Text = "Learn";
            this.buttonEDIDLearn.UseVisualStyleBackColor = true;
            this.buttonEDIDLearn.Click += new System.EventHandler(this.buttonEDIDLearn_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(47, 183);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(30, 17);
            this.label39.TabIndex = 6;
            this.label39.Text = "To: ";
            // 
            // comboBoxEDIDWriteChannel
            // 
            this.comboBoxEDIDWriteChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEDIDWriteChannel.FormattingEnabled = true;
            this.comboBoxEDIDWriteChannel.Items.AddRange(new object[] {
            "Input 1",
            "Input 2",
            "Input 3",
            "Input 4",
            "All Inputs"});
            this.comboBoxEDIDWriteChannel.Location = new System.Drawing.Point(78, 182);
            this.comboBoxEDIDWriteChannel.Name = "comboBoxEDIDWriteChannel";
            this.comboBoxEDIDWriteChannel.Size = new System.Drawing.Size(273, 25);
            this.comboBoxEDIDWriteChannel.TabIndex = 5;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(35, 139);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(68, 17);
            this.label38.TabIndex = 4;
            this.label38.Text = "From File: ";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(47, 90);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(30, 17);
            this.label37.TabIndex = 3;
            this.label37.Text = "To: ";
            // 
            // comboBoxEDIDInitChannel
            // 
            this.comboBoxEDIDInitChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEDIDInitChannel.FormattingEnabled = true;
            this.comboBoxEDIDInitChannel.Items.AddRange(new object[] {
            "Input 1",
            "Input 2",
            "Input 3",
            "Input 4",
            "All Inputs"});
            this.comboBoxEDIDInitChannel.Location = new System.Drawing.Point(78, 89);
            this.comboBoxEDIDInitChannel.Name = "comboBoxEDIDInitChannel";
            this.comboBoxEDIDInitChannel.Size = new System.Drawing.Size(272, 25);
            this.comboBoxEDIDInitChannel.TabIndex = 2;
            // 
            // comboBoxEDIDInitSelect
            // 
            this.comboBoxEDIDInitSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEDIDInitSelect.FormattingEnabled = true;
            this.comboBoxEDIDInitSelect.Items.AddRange(new object[] {
            "1. Full-HD(1080p@60)-24bit 2D &2ch",
            "2. Ultra-HD(2160p@60)-24bit 2D &2ch",
            "3. Display EDID"});
            this.comboBoxEDIDInitSelect.Location = new System.Drawing.Point(78, 57);
            this.comboBoxEDIDInitSelect.Name = "comboBoxEDIDInitSelect";
            this.comboBoxEDIDInitSelect.Size = new System.Drawing.Size(272, 25);
            this.comboBoxEDIDInitSelect.TabIndex = 1;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(35, 31);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(49, 17);
            this.label36.TabIndex = 0;
            this.label36.Text = "From : ";
            // 
            // tabPageNet
            // 
            this.tabPageNet.Controls.Add(this.panel3);
            this.tabPageNet.Controls.Add(this.button1);
            this.tabPageNet.Controls.Add(this._Text_MAC);
            this.tabPageNet.Controls.Add(this.label59);
            this.tabPageNet.Controls.Add(this.label60);
            this.tabPageNet.Controls.Add(this.groupBox1);
            this.tabPageNet.Location = new System.Drawing.Point(4, 46);
            this.tabPageNet.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPageNet.Name = "tabPageNet";
            this.tabPageNet.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPageNet.Size = new System.Drawing.Size(837, 670);
            this.tabPageNet.TabIndex = 6;
            this.tabPageNet.Text = " Net";
            this.tabPageNet.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label46);
            this.panel3.Controls.Add(this.RunNormalCloud);
            this.panel3.Controls.Add(this.label47);
            this.panel3.Controls.Add(this.GetRegisterCode);
            this.panel3.Controls.Add(this.label48);
            this.panel3.Controls.Add(this.Text_CloudAssCode);
            this.panel3.Location = new System.Drawing.Point(411, 205);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(360, 176);
            this.panel3.TabIndex = 153;
            this.panel3.Visible = false;
            // 
            // label46
            // 
            this.label46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label46.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(9, 32);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(347, 21);
            this.label46.TabIndex = 144;
            this.label46.Text = "Cloud Setting";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RunNormalCloud
            // 
            this.RunNormalCloud.BackColor = System.Drawing.Color.Transparent;
            this.RunNormalCloud.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RunNormalCloud.Location = new System.Drawing.Point(285, 105);
            this.RunNormalCloud.Name = "RunNormalCloud";
            this.RunNormalCloud.Size = new System.Drawing.Size(71, 32);
            this.RunNormalCloud.TabIndex = 152;
            this.RunNormalCloud.Text = "Set";
            this.RunNormalCloud.UseVisualStyleBackColor = false;
            this.RunNormalCloud.Click += new System.EventHandler(this.RunNormalCloud_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(9, 79);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(97, 17);
            this.label47.TabIndex = 145;
            this.label47.Text = "Register mode:";
            // 
            // GetRegisterCode
            // 
            this.GetRegisterCode.BackColor = System.Drawing.Color.Transparent;
            this.GetRegisterCode.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GetRegisterCode.Location = new System.Drawing.Point(284, 71);
            this.GetRegisterCode.Name = "GetRegisterCode";
            this.GetRegisterCode.Size = new System.Drawing.Size(71, 32);
            this.GetRegisterCode.TabIndex = 150;
            this.GetRegisterCode.Text = "Get Code";
            this.GetRegisterCode.UseVisualStyleBackColor = false;
            this.GetRegisterCode.Click += new System.EventHandler(this.GetASSCCode_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(9, 116);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(83, 17);
            this.label48.TabIndex = 146;
            this.label48.Text = "Cloud mode:";
            // 
            // Text_CloudAssCode
            // 
            this.Text_CloudAssCode.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text_CloudAssCode.Location = new System.Drawing.Point(127, 77);
            this.Text_CloudAssCode.Name = "Text_CloudAssCode";
            this.Text_CloudAssCode.ReadOnly = true;
            this.Text_CloudAssCode.Size = new System.Drawing.Size(134, 23);
            this.Text_CloudAssCode.TabIndex = 148;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(700, 110);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(71, 27);
            this.button1.TabIndex = 143;
            this.button1.Text = "Read";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // _Text_MAC
            // 
            this._Text_MAC.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Text_MAC.Location = new System.Drawing.Point(498, 110);
            this._Text_MAC.Name = "_Text_MAC";
            this._Text_MAC.ReadOnly = true;
            this._Text_MAC.Size = new System.Drawing.Size(161, 23);
            this._Text_MAC.TabIndex = 142;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(432, 113);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(39, 17);
            this.label59.TabIndex = 141;
            this.label59.Text = "MAC:";
            // 
            // label60
            // 
            this.label60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label60.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(424, 72);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(347, 21);
            this.label60.TabIndex = 140;
            this.label60.Text = "MAC address";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SecondDNSAddress);
            this.groupBox1.Controls.Add(this.PrimaryDNSAddress);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.label53);
            this.groupBox1.Controls.Add(this.IP_MODE_Static);
            this.groupBox1.Controls.Add(this.IP_MODE_DHCP);
            this.groupBox1.Controls.Add(this.IP_Apply);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.gatewayAddress);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.maskAddress);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.ipAddress);
            this.groupBox1.Location = new System.Drawing.Point(40, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(318, 344);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "IP Config";
            // 
            // SecondDNSAddress
            // 
            this.SecondDNSAddress.AllowInternalTab = false;
            this.SecondDNSAddress.AutoHeight = true;
            this.SecondDNSAddress.BackColor = System.Drawing.SystemColors.Window;
            this.SecondDNSAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SecondDNSAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.SecondDNSAddress.Location = new System.Drawing.Point(105, 241);
            this.SecondDNSAddress.Name = "SecondDNSAddress";
            this.SecondDNSAddress.ReadOnly = false;
            this.SecondDNSAddress.Size = new System.Drawing.Size(173, 22);
            this.SecondDNSAddress.TabIndex = 13;
            this.SecondDNSAddress.Text = "...";
            // 
            // PrimaryDNSAddress
            // 
            this.PrimaryDNSAddress.AllowInternalTab = false;
            this.PrimaryDNSAddress.AutoHeight = true;
            this.PrimaryDNSAddress.BackColor = System.Drawing.SystemColors.Window;
            this.PrimaryDNSAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PrimaryDNSAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.PrimaryDNSAddress.Location = new System.Drawing.Point(105, 203);
            this.PrimaryDNSAddress.Name = "PrimaryDNSAddress";
            this.PrimaryDNSAddress.ReadOnly = false;
            this.PrimaryDNSAddress.Size = new System.Drawing.Size(173, 22);
            this.PrimaryDNSAddress.TabIndex = 12;
            this.PrimaryDNSAddress.Text = "...";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(41, 241);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(41, 14);
            this.label50.TabIndex = 11;
            this.label50.Text = "DNS2 :";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(41, 210);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(41, 14);
            this.label53.TabIndex = 10;
            this.label53.Text = "DNS1 :";
            // 
            // IP_MODE_Static
            // 
            this.IP_MODE_Static.AutoSize = true;
            this.IP_MODE_Static.Location = new System.Drawing.Point(119, 38);
            this.IP_MODE_Static.Name = "IP_MODE_Static";
            this.IP_MODE_Static.Size = new System.Drawing.Size(54, 18);
            this.IP_MODE_Static.TabIndex = 7;
            this.IP_MODE_Static.TabStop = true;
            this.IP_MODE_Static.Text = "Static";
            this.IP_MODE_Static.UseVisualStyleBackColor = true;
            this.IP_MODE_Static.Click += new System.EventHandler(this.IP_MODE_Static_Click);
            // 
            // IP_MODE_DHCP
            // 
            this.IP_MODE_DHCP.AutoSize = true;
            this.IP_MODE_DHCP.Location = new System.Drawing.Point(43, 38);
            this.IP_MODE_DHCP.Name = "IP_MODE_DHCP";
            this.IP_MODE_DHCP.Size = new System.Drawing.Size(53, 18);
            this.IP_MODE_DHCP.TabIndex = 6;
            this.IP_MODE_DHCP.TabStop = true;
            this.IP_MODE_DHCP.Text = "DHCP";
            this.IP_MODE_DHCP.UseVisualStyleBackColor = true;
            this.IP_MODE_DHCP.Click += new System.EventHandler(this.IP_MODE_DHCP_Click);
            // 
            // IP_Apply
            // 
            this.IP_Apply.Location = new System.Drawing.Point(203, 291);
            this.IP_Apply.Name = "IP_Apply";
            this.IP_Apply.Size = new System.Drawing.Size(75, 23);
            this.IP_Apply.TabIndex = 6;
            this.IP_Apply.Text = "Apply";
            this.IP_Apply.UseVisualStyleBackColor = true;
            this.IP_Apply.Click += new System.EventHandler(this.IP_Apply_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(41, 168);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(60, 14);
            this.label52.TabIndex = 9;
            this.label52.Text = "Gateway :";
            // 
            // gatewayAddress
            // 
            this.gatewayAddress.AllowInternalTab = false;
            this.gatewayAddress.AutoHeight = true;
            this.gatewayAddress.BackColor = System.Drawing.SystemColors.Window;
            this.gatewayAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gatewayAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.gatewayAddress.Location = new System.Drawing.Point(105, 164);
            this.gatewayAddress.Name = "gatewayAddress";
            this.gatewayAddress.ReadOnly = false;
            this.gatewayAddress.Size = new System.Drawing.Size(173, 22);
            this.gatewayAddress.TabIndex = 8;
            this.gatewayAddress.Text = "...";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(41, 128);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(42, 14);
            this.label51.TabIndex = 7;
            this.label51.Text = "Mask :";
            // 
            // maskAddress
            // 
            this.maskAddress.AllowInternalTab = false;
            this.maskAddress.AutoHeight = true;
            this.maskAddress.BackColor = System.Drawing.SystemColors.Window;
            this.maskAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.maskAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.maskAddress.Location = new System.Drawing.Point(105, 124);
            this.maskAddress.Name = "maskAddress";
            this.maskAddress.ReadOnly = false;
            this.maskAddress.Size = new System.Drawing.Size(173, 22);
            this.maskAddress.TabIndex = 6;
            this.maskAddress.Text = "...";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(41, 88);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(23, 14);
            this.label58.TabIndex = 5;
            this.label58.Text = "IP :";
            // 
            // ipAddress
            // 
            this.ipAddress.AllowInternalTab = false;
            this.ipAddress.AutoHeight = true;
            this.ipAddress.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddress.Location = new System.Drawing.Point(105, 84);
            this.ipAddress.Name = "ipAddress";
            this.ipAddress.ReadOnly = false;
            this.ipAddress.Size = new System.Drawing.Size(173, 22);
            this.ipAddress.TabIndex = 4;
            this.ipAddress.Text = "...";
            // 
            // tabPageHDCP
            // 
            this.tabPageHDCP.Controls.Add(this.groupBox2);
            this.tabPageHDCP.Controls.Add(this.groupBox_RX_HDCP);
            this.tabPageHDCP.Location = new System.Drawing.Point(4, 46);
            this.tabPageHDCP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPageHDCP.Name = "tabPageHDCP";
            this.tabPageHDCP.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPageHDCP.Size = new System.Drawing.Size(837, 670);
            this.tabPageHDCP.TabIndex = 7;
            this.tabPageHDCP.Text = "HDCP";
            this.tabPageHDCP.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CB_OutputHDCP);
            this.groupBox2.Location = new System.Drawing.Point(380, 40);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(242, 192);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Output HDCP Mode";
            // 
            // CB_OutputHDCP
            // 
            this.CB_OutputHDCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_OutputHDCP.FormattingEnabled = true;
            this.CB_OutputHDCP.Items.AddRange(new object[] {
            "Follow Input",
            "Fixed HDCP 1.4",
            "Fixed HDCP 2.2"});
            this.CB_OutputHDCP.Location = new System.Drawing.Point(38, 36);
            this.CB_OutputHDCP.Name = "CB_OutputHDCP";
            this.CB_OutputHDCP.Size = new System.Drawing.Size(150, 22);
            this.CB_OutputHDCP.TabIndex = 1;
            this.CB_OutputHDCP.SelectionChangeCommitted += new System.EventHandler(this.CB_OutputHDCP_SelectionChangeCommitted);
            // 
            // groupBox_RX_HDCP
            // 
            this.groupBox_RX_HDCP.Controls.Add(this.CB_HDCP_RX4);
            this.groupBox_RX_HDCP.Controls.Add(this.CB_HDCP_RX3);
            this.groupBox_RX_HDCP.Controls.Add(this.CB_HDCP_RX2);
            this.groupBox_RX_HDCP.Controls.Add(this.CB_HDCP_RX1);
            this.groupBox_RX_HDCP.Controls.Add(this.label69);
            this.groupBox_RX_HDCP.Controls.Add(this.label68);
            this.groupBox_RX_HDCP.Controls.Add(this.label62);
            this.groupBox_RX_HDCP.Controls.Add(this.label70);
            this.groupBox_RX_HDCP.Location = new System.Drawing.Point(30, 40);
            this.groupBox_RX_HDCP.Name = "groupBox_RX_HDCP";
            this.groupBox_RX_HDCP.Size = new System.Drawing.Size(315, 192);
            this.groupBox_RX_HDCP.TabIndex = 2;
            this.groupBox_RX_HDCP.TabStop = false;
            this.groupBox_RX_HDCP.Text = "Input HDCP support";
            // 
            // CB_HDCP_RX4
            // 
            this.CB_HDCP_RX4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_HDCP_RX4.FormattingEnabled = true;
            this.CB_HDCP_RX4.Items.AddRange(new object[] {
            "Non-support",
            "Support HDCP 1.4",
            "Support All ( 1.4 &2.2)"});
            this.CB_HDCP_RX4.Location = new System.Drawing.Point(120, 143);
            this.CB_HDCP_RX4.Name = "CB_HDCP_RX4";
            this.CB_HDCP_RX4.Size = new System.Drawing.Size(150, 22);
            this.CB_HDCP_RX4.TabIndex = 6;
            this.CB_HDCP_RX4.SelectionChangeCommitted += new System.EventHandler(this.CB_HDCP_RX_SelectionChangeCommitted);
            // 
            // CB_HDCP_RX3
            // 
            this.CB_HDCP_RX3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_HDCP_RX3.FormattingEnabled = true;
            this.CB_HDCP_RX3.Items.AddRange(new object[] {
            "Non-support",
            "Support HDCP 1.4",
            "Support All ( 1.4 &2.2)"});
            this.CB_HDCP_RX3.Location = new System.Drawing.Point(120, 108);
            this.CB_HDCP_RX3.Name = "CB_HDCP_RX3";
            this.CB_HDCP_RX3.Size = new System.Drawing.Size(150, 22);
            this.CB_HDCP_RX3.TabIndex = 5;
            this.CB_HDCP_RX3.SelectionChangeCommitted += new System.EventHandler(this.CB_HDCP_RX_SelectionChangeCommitted);
            // 
            // CB_HDCP_RX2
            // 
            this.CB_HDCP_RX2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_HDCP_RX2.FormattingEnabled = true;
            this.CB_HDCP_RX2.Items.AddRange(new object[] {
            "Non-support",
            "Support HDCP 1.4",
            "Support All ( 1.4 &2.2)"});
            this.CB_HDCP_RX2.Location = new System.Drawing.Point(120, 73);
            this.CB_HDCP_RX2.Name = "CB_HDCP_RX2";
            this.CB_HDCP_RX2.Size = new System.Drawing.Size(150, 22);
            this.CB_HDCP_RX2.TabIndex = 4;
            this.CB_HDCP_RX2.SelectionChangeCommitted += new System.EventHandler(this.CB_HDCP_RX_SelectionChangeCommitted);
            // 
            // CB_HDCP_RX1
            // 
            this.CB_HDCP_RX1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_HDCP_RX1.FormattingEnabled = true;
            this.CB_HDCP_RX1.Items.AddRange(new object[] {
            "Non-support",
            "Support HDCP 1.4",
            "Support All ( 1.4 &2.2)"});
            this.CB_HDCP_RX1.Location = new System.Drawing.Point(120, 38);
            this.CB_HDCP_RX1.Name = "CB_HDCP_RX1";
            this.CB_HDCP_RX1.Size = new System.Drawing.Size(150, 22);
            this.CB_HDCP_RX1.TabIndex = 1;
            this.CB_HDCP_RX1.SelectionChangeCommitted += new System.EventHandler(this.CB_HDCP_RX_SelectionChangeCommitted);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(29, 143);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(45, 14);
            this.label69.TabIndex = 3;
            this.label69.Text = "Input 4";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(29, 108);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(45, 14);
            this.label68.TabIndex = 2;
            this.label68.Text = "Input 3";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(29, 73);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(45, 14);
            this.label62.TabIndex = 1;
            this.label62.Text = "Input 2";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(29, 38);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(45, 14);
            this.label70.TabIndex = 0;
            this.label70.Text = "Input 1";
            // 
            // tabPageControl
            // 
            this.tabPageControl.Controls.Add(this.ConnectCloud);
            this.tabPageControl.Controls.Add(this.RunCloud);
            this.tabPageControl.Controls.Add(this.GetASSCCode);
            this.tabPageControl.Controls.Add(this.CloudAssCode);
            this.tabPageControl.Controls.Add(this.CloudASSC);
            this.tabPageControl.Controls.Add(this.pictureBoxFactoryReset);
            this.tabPageControl.Controls.Add(this.pictureBoxFirmwareUpdate);
            this.tabPageControl.ImageIndex = 4;
            this.tabPageControl.Location = new System.Drawing.Point(4, 46);
            this.tabPageControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPageControl.Name = "tabPageControl";
            this.tabPageControl.Size = new System.Drawing.Size(837, 670);
            this.tabPageControl.TabIndex = 3;
            this.tabPageControl.UseVisualStyleBackColor = true;
            // 
            // ConnectCloud
            // 
            this.ConnectCloud.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConnectCloud.Location = new System.Drawing.Point(155, 209);
            this.ConnectCloud.Name = "ConnectCloud";
            this.ConnectCloud.Size = new System.Drawing.Size(59, 23);
            this.ConnectCloud.TabIndex = 111;
            this.ConnectCloud.Text = "Run";
            this.ConnectCloud.UseVisualStyleBackColor = true;
            this.ConnectCloud.Visible = false;
            this.ConnectCloud.Click += new System.EventHandler(this.ConnectCloud_Click);
            // 
            // RunCloud
            // 
            this.RunCloud.AutoSize = true;
            this.RunCloud.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RunCloud.Location = new System.Drawing.Point(37, 209);
            this.RunCloud.Name = "RunCloud";
            this.RunCloud.Size = new System.Drawing.Size(96, 17);
            this.RunCloud.TabIndex = 110;
            this.RunCloud.Text = "Cloud Connect:";
            this.RunCloud.Visible = false;
            // 
            // GetASSCCode
            // 
            this.GetASSCCode.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GetASSCCode.Location = new System.Drawing.Point(372, 170);
            this.GetASSCCode.Name = "GetASSCCode";
            this.GetASSCCode.Size = new System.Drawing.Size(59, 23);
            this.GetASSCCode.TabIndex = 109;
            this.GetASSCCode.Text = "Get";
            this.GetASSCCode.UseVisualStyleBackColor = true;
            this.GetASSCCode.Visible = false;
            this.GetASSCCode.Click += new System.EventHandler(this.GetASSCCode_Click);
            // 
            // CloudAssCode
            // 
            this.CloudAssCode.Location = new System.Drawing.Point(155, 171);
            this.CloudAssCode.Name = "CloudAssCode";
            this.CloudAssCode.ReadOnly = true;
            this.CloudAssCode.Size = new System.Drawing.Size(211, 22);
            this.CloudAssCode.TabIndex = 43;
            this.CloudAssCode.Visible = false;
            // 
            // CloudASSC
            // 
            this.CloudASSC.AutoSize = true;
            this.CloudASSC.Font = new System.Drawing.Font("Segoe UI Symbol", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CloudASSC.Location = new System.Drawing.Point(37, 171);
            this.CloudASSC.Name = "CloudASSC";
            this.CloudASSC.Size = new System.Drawing.Size(112, 17);
            this.CloudASSC.TabIndex = 2;
            this.CloudASSC.Text = "Association Code:";
            this.CloudASSC.Visible = false;
            // 
            // pictureBoxFactoryReset
            // 
            this.pictureBoxFactoryReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFactoryReset.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFactoryReset.Image")));
            this.pictureBoxFactoryReset.Location = new System.Drawing.Point(31, 88);
            this.pictureBoxFactoryReset.Name = "pictureBoxFactoryReset";
            this.pictureBoxFactoryReset.Size = new System.Drawing.Size(156, 42);
            this.pictureBoxFactoryReset.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxFactoryReset.TabIndex = 1;
            this.pictureBoxFactoryReset.TabStop = false;
            this.pictureBoxFactoryReset.Click += new System.EventHandler(this.pictureBoxFactoryReset_Click);
            // 
            // pictureBoxFirmwareUpdate
            // 
            this.pictureBoxFirmwareUpdate.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxFirmwareUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFirmwareUpdate.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFirmwareUpdate.Image")));
            this.pictureBoxFirmwareUpdate.Location = new System.Drawing.Point(31, 27);
            this.pictureBoxFirmwareUpdate.Name = "pictureBoxFirmwareUpdate";
            this.pictureBoxFirmwareUpdate.Size = new System.Drawing.Size(182, 43);
            this.pictureBoxFirmwareUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxFirmwareUpdate.TabIndex = 0;
            this.pictureBoxFirmwareUpdate.TabStop = false;
            this.pictureBoxFirmwareUpdate.Click += new System.EventHandler(this.pictureBoxFirmwareUpdate_Click);
            // 
            // FormMX5004MMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(867, 806);
            this.Controls.Add(this.pictureBoxConnectState);
            this.Controls.Add(this.pictureBoxConnectType);
            this.Controls.Add(this.pictureBoxRefresh);
            this.Controls.Add(this.pictureBoxInfo);
            this.Controls.Add(this.pictureBoxIPConfigure);
            this.Controls.Add(this.tabControlFunction);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.MaximizeBox = false;
            this.Name = "FormMX5004MMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quad-View Video Processor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMX5004MMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMX5004MMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnectState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIPConfigure)).EndInit();
            this.tabControlFunction.ResumeLayout(false);
            this.tabPageOutputSetting.ResumeLayout(false);
            this.tabPageOutputSetting.PerformLayout();
            this.Routing_panel.ResumeLayout(false);
            this.Routing_panel.PerformLayout();
            this.WindowsLayerControl.ResumeLayout(false);
            this.WindowsLayerControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Layer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Layer3)).EndInit();
            this.Layout_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPIP4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPIP3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPIP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPIP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAP3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAP4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAP5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAPCustom1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAPCustom2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAPCustom3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFocusWinPosSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAPCustom4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAPCustom5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAPCustom6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAPCustom7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPAPCustom8)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSaveCustomizeLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFullScreenWinA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFullScreenWinB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFullScreenWinC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFullScreenWinD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT1SelWin4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT1SelWin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT1SelWin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT1SelWin1)).EndInit();
            this.tabPageAdvanceSetting.ResumeLayout(false);
            this.tabPageAdvanceSetting.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupHDR.ResumeLayout(false);
            this.groupHDR.PerformLayout();
            this.OsdSplash.ResumeLayout(false);
            this.OsdSplash.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC5)).EndInit();
            this.OSD_Panel.ResumeLayout(false);
            this.OSD_Panel.PerformLayout();
            this.panelCropSetting.ResumeLayout(false);
            this.panelCropSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackgroundSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSoundSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT2SelWin4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT2SelWin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT2SelWin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT2SelWin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCropSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTextSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            this.tabPageCrop.ResumeLayout(false);
            this.tabPageCrop.PerformLayout();
            this.Panel_CropVisible.ResumeLayout(false);
            this.Panel_CropVisible.PerformLayout();
            this.Panel_CropAreaCtrl.ResumeLayout(false);
            this.Panel_CropAreaCtrl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Crop_Apply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT3SelWin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT3SelWin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT3SelWin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxT3SelWin4)).EndInit();
            this.PanelCropArea.ResumeLayout(false);
            this.PanelCropArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Crop_Preview)).EndInit();
            this.tabPageEDID.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxEDID.ResumeLayout(false);
            this.groupBoxEDID.PerformLayout();
            this.tabPageNet.ResumeLayout(false);
            this.tabPageNet.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageHDCP.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox_RX_HDCP.ResumeLayout(false);
            this.groupBox_RX_HDCP.PerformLayout();
            this.tabPageControl.ResumeLayout(false);
            this.tabPageControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFactoryReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFirmwareUpdate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
