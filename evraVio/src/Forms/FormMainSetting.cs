/*
 * Drives a settings window for a video device: five layout buttons along the top, three tabbed
 * panels (labels and quad view, program output, utilities) stacked in one container, and a main
 * menu button at the bottom. Almost every click or slider release becomes one DevCtrl command,
 * wrapped between GUICommandStart and GUICommandEnd. GUICommandStart can cancel the command by
 * returning false, and GUICommandEnd receives the success flag kept in CMDback.
 * UpdateAllGUISetting fills the resolution list and UpdateAllGUIState copies cached device state
 * into the controls; the constructor builds the index arrays that SwitchPanel and the click
 * handlers rely on. Once the form is shown, timer1 polls the port each second for short tagged
 * messages from the device and updates DevCtrl fields from them.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using valdaLio;
using evraVio.GUIObject;

#endregion
namespace evraVio.Forms
{
    public partial class FormMainSetting : FormBase
    {
        #region private data
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox pictureBoxMainMenu;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.PictureBox pictureBoxLayoutCross;
        private System.Windows.Forms.PictureBox pictureBoxLayoutFocusT;
        private System.Windows.Forms.PictureBox pictureBoxLayoutFocusR;
        private System.Windows.Forms.PictureBox pictureBoxLayoutFocusB;
        private System.Windows.Forms.PictureBox pictureBoxLayoutFocusL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panelProgramOut;
        private System.Windows.Forms.PictureBox pictureBoxShiftDefault;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBoxGraduation1;
        private System.Windows.Forms.TextBox textBoxVShift;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxOutputResolution;
        private System.Windows.Forms.TextBox textBoxHShift;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.PictureBox pictureBoxShiftDown;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pictureBoxShiftRight;
        private System.Windows.Forms.PictureBox pictureBoxShiftLeft;
        private System.Windows.Forms.PictureBox pictureBoxShiftUp;
        private System.Windows.Forms.PictureBox pictureBoxColorDefault;
        private System.Windows.Forms.PictureBox pictureBoxHFlipOff;
        private System.Windows.Forms.PictureBox pictureBoxHFlipOn;
        private System.Windows.Forms.PictureBox pictureBoxVFlipOff;
        private System.Windows.Forms.PictureBox pictureBoxVFlipOn;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.TrackBar trackBarSaturation;
        private System.Windows.Forms.TrackBar trackBarHue;
        private System.Windows.Forms.TrackBar trackBarBrightness;
        private System.Windows.Forms.TrackBar trackBarContrast;
        private System.Windows.Forms.Panel panelUtilities;
        private System.Windows.Forms.PictureBox pictureBoxIP_setting;
        private System.Windows.Forms.PictureBox pictureconnect;
        private System.Windows.Forms.PictureBox pictureBoxPictureSetting;
        private System.Windows.Forms.PictureBox pictureBoxFactoryReset;
        private System.Windows.Forms.PictureBox pictureBoxInformation;
        private System.Windows.Forms.PictureBox pictureBoxRefresh;
        private System.Windows.Forms.PictureBox pictureBox1ConnectedState;
        private System.Windows.Forms.PictureBox pictureBoxFirmwareUpdate;
        private System.Windows.Forms.Panel panelQuadView;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBoxLabelOff;
        private System.Windows.Forms.PictureBox pictureBoxLabelOn;
        private System.Windows.Forms.PictureBox pictureBoxBorderOff;
        private System.Windows.Forms.PictureBox pictureBoxBorderOn;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.PictureBox pictureBoxTextApply;
        private System.Windows.Forms.ComboBox comboBoxLabelPosInput4;
        private System.Windows.Forms.ComboBox comboBoxLabelPosInput3;
        private System.Windows.Forms.ComboBox comboBoxLabelPosInput2;
        private System.Windows.Forms.ComboBox comboBoxLabelPosInput1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxInput4;
        private System.Windows.Forms.TextBox textBoxInput3;
        private System.Windows.Forms.TextBox textBoxInput1;
        private System.Windows.Forms.TextBox textBoxInput2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBoxTabQuadView;
        private System.Windows.Forms.PictureBox pictureBoxTabProgramOut;
        private System.Windows.Forms.PictureBox pictureBoxTabUtilities;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBoxLayoutCrop;
        private System.Windows.Forms.Button button1;


        /// <summary>
        /// Progress graphic in the program output panel; it is made visible and stepped from 0 to
        /// 100 while a new output resolution is applied, then hidden again.
        /// </summary>
        private OutputProcess outputProcess1;

        #endregion
        #region public data

        public FormMainMenu MenuForm;
        /// <summary>
        /// Panels are indexed 0 quad view, 1 program out, 2 utilities. SwitchPanel uses the same
        /// index into ArrayTabSelectButton and both tab image arrays, so all four arrays must keep
        /// this order.
        /// </summary>
        public Panel[] ArrayPanels = new Panel[3];
        public PictureBox[] ArrayPicturesLayout = new PictureBox[5];
        /// <summary>
        /// Filled by AddProgramOutButton inside InitializeComponent. A button's index here is the
        /// channel number pictureBoxInput_Click sends, and the index into both input image arrays.
        /// </summary>
        public PictureBox[] ArrayInputPictures = new PictureBox[4];
        public TextBox[] ArrayLabelText = new TextBox[4];
        public ComboBox[] ArrayLabelPos = new ComboBox[4];
        public PictureBox[] ArrayTabSelectButton = new PictureBox[3];
        public Image[] ArrayTabUnSelectedImage = new Image[3];
        public Image[] ArrayTabSelectedImage = new Image[3];
        /// <summary>
        /// Unselected and selected images for the four input buttons, parallel by index to
        /// ArrayInputPictures.
        /// </summary>
        public Image[] ArrayUnInputSelectedImage = new Image[4];
        public Image[] ArrayInputSelectedImage = new Image[4];
        #endregion
        #region private voids

        /// <summary>
        /// timer1 is created with the components container, so disposing the container here also
        /// releases the timer before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out tableLayoutPanel2 as three rows: 67 px for the layout buttons, the remaining
        /// height for the tab strip and panel container, and 40 px for the main menu button. The
        /// three content panels are all children of panelContainer at the same position, so only
        /// the one SwitchPanel leaves visible is seen. AddProgramOutButton is called partway
        /// through, while panelProgramOut's layout is still suspended, to create the four input
        /// buttons and the Take and Still store buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainSetting));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxLayoutCrop = new System.Windows.Forms.PictureBox();
            this.pictureBoxLayoutCross = new System.Windows.Forms.PictureBox();
            this.pictureBoxLayoutFocusB = new System.Windows.Forms.PictureBox();
            this.pictureBoxLayoutFocusT = new System.Windows.Forms.PictureBox();
            this.pictureBoxLayoutFocusL = new System.Windows.Forms.PictureBox();
            this.pictureBoxLayoutFocusR = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panelProgramOut = new System.Windows.Forms.Panel();
            this.outputProcess1 = new evraVio.GUIObject.OutputProcess();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBoxShiftDefault = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxGraduation1 = new System.Windows.Forms.PictureBox();
            this.textBoxVShift = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxOutputResolution = new System.Windows.Forms.ComboBox();
            this.textBoxHShift = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.pictureBoxShiftDown = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.pictureBoxShiftRight = new System.Windows.Forms.PictureBox();
            this.pictureBoxShiftLeft = new System.Windows.Forms.PictureBox();
            this.pictureBoxShiftUp = new System.Windows.Forms.PictureBox();
            this.pictureBoxColorDefault = new System.Windows.Forms.PictureBox();
            this.pictureBoxHFlipOff = new System.Windows.Forms.PictureBox();
            this.pictureBoxHFlipOn = new System.Windows.Forms.PictureBox();
            this.pictureBoxVFlipOff = new System.Windows.Forms.PictureBox();
            this.pictureBoxVFlipOn = new System.Windows.Forms.PictureBox();
            this.label27 = new System.Windows.Forms.Label();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.trackBarSaturation = new System.Windows.Forms.TrackBar();
            this.trackBarHue = new System.Windows.Forms.TrackBar();
            this.trackBarBrightness = new System.Windows.Forms.TrackBar();
            this.trackBarContrast = new System.Windows.Forms.TrackBar();
            this.panelUtilities = new System.Windows.Forms.Panel();
            this.pictureBoxIP_setting = new System.Windows.Forms.PictureBox();
            this.pictureconnect = new System.Windows.Forms.PictureBox();
            this.pictureBoxPictureSetting = new System.Windows.Forms.PictureBox();
            this.pictureBoxFactoryReset = new System.Windows.Forms.PictureBox();
            this.pictureBoxInformation = new System.Windows.Forms.PictureBox();
            this.pictureBoxRefresh = new System.Windows.Forms.PictureBox();
            this.pictureBox1ConnectedState = new System.Windows.Forms.PictureBox();
            this.pictureBoxFirmwareUpdate = new System.Windows.Forms.PictureBox();
            this.panelQuadView = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLabelOff = new System.Windows.Forms.PictureBox();
            this.pictureBoxLabelOn = new System.Windows.Forms.PictureBox();
            this.pictureBoxBorderOff = new System.Windows.Forms.PictureBox();
            this.pictureBoxBorderOn = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.pictureBoxTextApply = new System.Windows.Forms.PictureBox();
            this.comboBoxLabelPosInput4 = new System.Windows.Forms.ComboBox();
            this.comboBoxLabelPosInput3 = new System.Windows.Forms.ComboBox();
            this.comboBoxLabelPosInput2 = new System.Windows.Forms.ComboBox();
            this.comboBoxLabelPosInput1 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxInput4 = new System.Windows.Forms.TextBox();
            this.textBoxInput3 = new System.Windows.Forms.TextBox();
            this.textBoxInput1 = new System.Windows.Forms.TextBox();
            this.textBoxInput2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxTabQuadView = new System.Windows.Forms.PictureBox();
            this.pictureBoxTabProgramOut = new System.Windows.Forms.PictureBox();
            this.pictureBoxTabUtilities = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxMainMenu = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayoutCrop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayoutCross)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayoutFocusB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayoutFocusT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayoutFocusL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayoutFocusR)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.panelProgramOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShiftDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraduation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShiftDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShiftRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShiftLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShiftUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColorDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHFlipOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHFlipOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVFlipOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVFlipOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSaturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).BeginInit();
            this.panelUtilities.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIP_setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureconnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPictureSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFactoryReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1ConnectedState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFirmwareUpdate)).BeginInit();
            this.panelQuadView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLabelOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLabelOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBorderOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBorderOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTextApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTabQuadView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTabProgramOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTabUtilities)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel6, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel8, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(448, 720);
            this.tableLayoutPanel2.TabIndex = 15;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(104)))), ((int)(((byte)(104)))));
            this.panel1.Controls.Add(this.pictureBoxLayoutCrop);
            this.panel1.Controls.Add(this.pictureBoxLayoutCross);
            this.panel1.Controls.Add(this.pictureBoxLayoutFocusB);
            this.panel1.Controls.Add(this.pictureBoxLayoutFocusT);
            this.panel1.Controls.Add(this.pictureBoxLayoutFocusL);
            this.panel1.Controls.Add(this.pictureBoxLayoutFocusR);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(442, 61);
            this.panel1.TabIndex = 1;
            // 
            // pictureBoxLayoutCrop
            // 
            this.pictureBoxLayoutCrop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLayoutCrop.Image = global::evraVio.Properties.Resources.Layout_Button_Crop;
            this.pictureBoxLayoutCrop.Location = new System.Drawing.Point(428, 29);
            this.pictureBoxLayoutCrop.Name = "pictureBoxLayoutCrop";
            this.pictureBoxLayoutCrop.Size = new System.Drawing.Size(11, 15);
            this.pictureBoxLayoutCrop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLayoutCrop.TabIndex = 15;
            this.pictureBoxLayoutCrop.TabStop = false;
            this.pictureBoxLayoutCrop.Visible = false;
            this.pictureBoxLayoutCrop.Click += new System.EventHandler(this.pictureBoxLayout_Click);
            // 
            // pictureBoxLayoutCross
            // 
            this.pictureBoxLayoutCross.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLayoutCross.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBoxLayoutCross.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLayoutCross.Image = global::evraVio.Properties.Resources.Layout_Button_1;
            this.pictureBoxLayoutCross.Location = new System.Drawing.Point(18, 6);
            this.pictureBoxLayoutCross.Name = "pictureBoxLayoutCross";
            this.pictureBoxLayoutCross.Size = new System.Drawing.Size(65, 55);
            this.pictureBoxLayoutCross.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLayoutCross.TabIndex = 0;
            this.pictureBoxLayoutCross.TabStop = false;
            this.pictureBoxLayoutCross.Click += new System.EventHandler(this.pictureBoxLayout_Click);
            // 
            // pictureBoxLayoutFocusB
            // 
            this.pictureBoxLayoutFocusB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLayoutFocusB.Image = global::evraVio.Properties.Resources.Layout_Button_3;
            this.pictureBoxLayoutFocusB.Location = new System.Drawing.Point(188, 6);
            this.pictureBoxLayoutFocusB.Name = "pictureBoxLayoutFocusB";
            this.pictureBoxLayoutFocusB.Size = new System.Drawing.Size(65, 55);
            this.pictureBoxLayoutFocusB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLayoutFocusB.TabIndex = 12;
            this.pictureBoxLayoutFocusB.TabStop = false;
            this.pictureBoxLayoutFocusB.Click += new System.EventHandler(this.pictureBoxLayout_Click);
            // 
            // pictureBoxLayoutFocusT
            // 
            this.pictureBoxLayoutFocusT.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLayoutFocusT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLayoutFocusT.Image = global::evraVio.Properties.Resources.Layout_Button_2;
            this.pictureBoxLayoutFocusT.Location = new System.Drawing.Point(103, 6);
            this.pictureBoxLayoutFocusT.Name = "pictureBoxLayoutFocusT";
            this.pictureBoxLayoutFocusT.Size = new System.Drawing.Size(65, 55);
            this.pictureBoxLayoutFocusT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLayoutFocusT.TabIndex = 11;
            this.pictureBoxLayoutFocusT.TabStop = false;
            this.pictureBoxLayoutFocusT.Click += new System.EventHandler(this.pictureBoxLayout_Click);
            // 
            // pictureBoxLayoutFocusL
            // 
            this.pictureBoxLayoutFocusL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLayoutFocusL.Image = global::evraVio.Properties.Resources.Layout_Button_4;
            this.pictureBoxLayoutFocusL.Location = new System.Drawing.Point(273, 6);
            this.pictureBoxLayoutFocusL.Name = "pictureBoxLayoutFocusL";
            this.pictureBoxLayoutFocusL.Size = new System.Drawing.Size(65, 55);
            this.pictureBoxLayoutFocusL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLayoutFocusL.TabIndex = 13;
            this.pictureBoxLayoutFocusL.TabStop = false;
            this.pictureBoxLayoutFocusL.Click += new System.EventHandler(this.pictureBoxLayout_Click);
            // 
            // pictureBoxLayoutFocusR
            // 
            this.pictureBoxLayoutFocusR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLayoutFocusR.Image = global::evraVio.Properties.Resources.Layout_Button_5;
            this.pictureBoxLayoutFocusR.Location = new System.Drawing.Point(358, 6);
            this.pictureBoxLayoutFocusR.Name = "pictureBoxLayoutFocusR";
            this.pictureBoxLayoutFocusR.Size = new System.Drawing.Size(65, 55);
            this.pictureBoxLayoutFocusR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLayoutFocusR.TabIndex = 14;
            this.pictureBoxLayoutFocusR.TabStop = false;
            this.pictureBoxLayoutFocusR.Click += new System.EventHandler(this.pictureBoxLayout_Click);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 442F));
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 70);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(442, 607);
            this.tableLayoutPanel6.TabIndex = 2;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.panelContainer, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(436, 601);
            this.tableLayoutPanel5.TabIndex = 17;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panelProgramOut);
            this.panelContainer.Controls.Add(this.panelUtilities);
            this.panelContainer.Controls.Add(this.panelQuadView);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 29);
            this.panelContainer.Margin = new System.Windows.Forms.Padding(0);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(436, 572);
            this.panelContainer.TabIndex = 0;
            // 
            // panelProgramOut
            // 
            this.panelProgramOut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.panelProgramOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelProgramOut.Controls.Add(this.outputProcess1);
            this.panelProgramOut.Controls.Add(this.button1);
            this.panelProgramOut.Controls.Add(this.pictureBoxShiftDefault);
            this.panelProgramOut.Controls.Add(this.pictureBox5);
            this.panelProgramOut.Controls.Add(this.pictureBox4);
            this.panelProgramOut.Controls.Add(this.pictureBox1);
            this.panelProgramOut.Controls.Add(this.pictureBoxGraduation1);
            this.panelProgramOut.Controls.Add(this.textBoxVShift);
            this.panelProgramOut.Controls.Add(this.label3);
            this.panelProgramOut.Controls.Add(this.comboBoxOutputResolution);
            this.panelProgramOut.Controls.Add(this.textBoxHShift);
            this.panelProgramOut.Controls.Add(this.label30);
            this.panelProgramOut.Controls.Add(this.label29);
            this.panelProgramOut.Controls.Add(this.pictureBoxShiftDown);
            this.panelProgramOut.Controls.Add(this.label28);
            this.panelProgramOut.Controls.Add(this.pictureBoxShiftRight);
            this.panelProgramOut.Controls.Add(this.pictureBoxShiftLeft);
            this.panelProgramOut.Controls.Add(this.pictureBoxShiftUp);
            this.panelProgramOut.Controls.Add(this.pictureBoxColorDefault);
            this.panelProgramOut.Controls.Add(this.pictureBoxHFlipOff);
            this.panelProgramOut.Controls.Add(this.pictureBoxHFlipOn);
            this.panelProgramOut.Controls.Add(this.pictureBoxVFlipOff);
            this.panelProgramOut.Controls.Add(this.pictureBoxVFlipOn);
            this.panelProgramOut.Controls.Add(this.label27);
            this.panelProgramOut.Controls.Add(this.pictureBox22);
            this.panelProgramOut.Controls.Add(this.pictureBox21);
            this.panelProgramOut.Controls.Add(this.label26);
            this.panelProgramOut.Controls.Add(this.label25);
            this.panelProgramOut.Controls.Add(this.label24);
            this.panelProgramOut.Controls.Add(this.label23);
            this.panelProgramOut.Controls.Add(this.label22);
            this.panelProgramOut.Controls.Add(this.pictureBox20);
            this.panelProgramOut.Controls.Add(this.trackBarSaturation);
            this.panelProgramOut.Controls.Add(this.trackBarHue);
            this.panelProgramOut.Controls.Add(this.trackBarBrightness);
            this.panelProgramOut.Controls.Add(this.trackBarContrast);
            this.panelProgramOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProgramOut.Location = new System.Drawing.Point(0, 0);
            this.panelProgramOut.Margin = new System.Windows.Forms.Padding(0);
            this.panelProgramOut.Name = "panelProgramOut";
            this.panelProgramOut.Size = new System.Drawing.Size(436, 572);
            this.panelProgramOut.TabIndex = 0;
            this.panelProgramOut.Paint += new System.Windows.Forms.PaintEventHandler(this.panelProgramOut_Paint);
            this.panelProgramOut.Resize += new System.EventHandler(this.panelProgramOut_Resize);
            this.ArrayInputPictures[0] = AddProgramOutButton(global::evraVio.Properties.Resources.VSW_2200_Input1, 20, 445, 64, this.pictureBoxInput_Click);
            this.ArrayInputPictures[1] = AddProgramOutButton(global::evraVio.Properties.Resources.VSW_2200_Input2, 88, 445, 64, this.pictureBoxInput_Click);
            this.ArrayInputPictures[2] = AddProgramOutButton(global::evraVio.Properties.Resources.VSW_2200_Input3, 156, 445, 64, this.pictureBoxInput_Click);
            this.ArrayInputPictures[3] = AddProgramOutButton(global::evraVio.Properties.Resources.VSW_2200_Input4, 224, 445, 64, this.pictureBoxInput_Click);
            AddProgramOutButton(((System.Drawing.Image)(resources.GetObject("pictureBoxTake.Image"))), 20, 500, 132, this.pictureBoxTake_Click);
            AddProgramOutButton(((System.Drawing.Image)(resources.GetObject("pictureBoxStillStore.Image"))), 156, 500, 132, this.pictureBoxStillStore_Click);
            // 
            // outputProcess1
            // 
            this.outputProcess1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.outputProcess1.Location = new System.Drawing.Point(299, 385);
            this.outputProcess1.Name = "outputProcess1";
            this.outputProcess1.Size = new System.Drawing.Size(100, 100);
            this.outputProcess1.TabIndex = 46;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(313, 491);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 45;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBoxShiftDefault
            // 
            this.pictureBoxShiftDefault.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxShiftDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxShiftDefault.Image = global::evraVio.Properties.Resources.Button_Default;
            this.pictureBoxShiftDefault.Location = new System.Drawing.Point(164, 341);
            this.pictureBoxShiftDefault.Name = "pictureBoxShiftDefault";
            this.pictureBoxShiftDefault.Size = new System.Drawing.Size(82, 27);
            this.pictureBoxShiftDefault.TabIndex = 43;
            this.pictureBoxShiftDefault.TabStop = false;
            this.pictureBoxShiftDefault.Click += new System.EventHandler(this.pictureBoxShiftDefault_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(203, 68);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(130, 6);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 42;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(54, 119);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(130, 6);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 41;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(205, 120);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(130, 6);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 40;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // pictureBoxGraduation1
            // 
            this.pictureBoxGraduation1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxGraduation1.Image")));
            this.pictureBoxGraduation1.Location = new System.Drawing.Point(53, 65);
            this.pictureBoxGraduation1.Name = "pictureBoxGraduation1";
            this.pictureBoxGraduation1.Size = new System.Drawing.Size(130, 6);
            this.pictureBoxGraduation1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxGraduation1.TabIndex = 39;
            this.pictureBoxGraduation1.TabStop = false;
            // 
            // textBoxVShift
            // 
            this.textBoxVShift.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxVShift.Location = new System.Drawing.Point(270, 302);
            this.textBoxVShift.Name = "textBoxVShift";
            this.textBoxVShift.ReadOnly = true;
            this.textBoxVShift.Size = new System.Drawing.Size(62, 21);
            this.textBoxVShift.TabIndex = 38;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 12F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(80, 380);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 18);
            this.label3.TabIndex = 12;
            this.label3.Text = "Output Resolutions";
            // 
            // comboBoxOutputResolution
            // 
            this.comboBoxOutputResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutputResolution.Font = new System.Drawing.Font("Arial", 9F);
            this.comboBoxOutputResolution.FormattingEnabled = true;
            this.comboBoxOutputResolution.Location = new System.Drawing.Point(82, 404);
            this.comboBoxOutputResolution.Name = "comboBoxOutputResolution";
            this.comboBoxOutputResolution.Size = new System.Drawing.Size(202, 23);
            this.comboBoxOutputResolution.TabIndex = 1;
            this.comboBoxOutputResolution.SelectedIndexChanged += new System.EventHandler(this.comboBoxOutputResolution_SelectedIndexChanged);
            // 
            // textBoxHShift
            // 
            this.textBoxHShift.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxHShift.Location = new System.Drawing.Point(270, 272);
            this.textBoxHShift.Name = "textBoxHShift";
            this.textBoxHShift.ReadOnly = true;
            this.textBoxHShift.Size = new System.Drawing.Size(62, 21);
            this.textBoxHShift.TabIndex = 37;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(333, 302);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(30, 19);
            this.label30.TabIndex = 36;
            this.label30.Text = "(V)";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(333, 272);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(31, 19);
            this.label29.TabIndex = 35;
            this.label29.Text = "(H)";
            // 
            // pictureBoxShiftDown
            // 
            this.pictureBoxShiftDown.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxShiftDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxShiftDown.Image = global::evraVio.Properties.Resources.Video_Shift_DOWN;
            this.pictureBoxShiftDown.Location = new System.Drawing.Point(188, 303);
            this.pictureBoxShiftDown.Name = "pictureBoxShiftDown";
            this.pictureBoxShiftDown.Size = new System.Drawing.Size(38, 38);
            this.pictureBoxShiftDown.TabIndex = 34;
            this.pictureBoxShiftDown.TabStop = false;
            this.pictureBoxShiftDown.Click += new System.EventHandler(this.pictureBoxShiftDown_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(31, 287);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(102, 19);
            this.label28.TabIndex = 33;
            this.label28.Text = "Video Shift: ";
            // 
            // pictureBoxShiftRight
            // 
            this.pictureBoxShiftRight.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxShiftRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxShiftRight.Image = global::evraVio.Properties.Resources.Video_Shift_RIGHT;
            this.pictureBoxShiftRight.Location = new System.Drawing.Point(227, 280);
            this.pictureBoxShiftRight.Name = "pictureBoxShiftRight";
            this.pictureBoxShiftRight.Size = new System.Drawing.Size(38, 38);
            this.pictureBoxShiftRight.TabIndex = 32;
            this.pictureBoxShiftRight.TabStop = false;
            this.pictureBoxShiftRight.Click += new System.EventHandler(this.pictureBoxShiftRight_Click);
            // 
            // pictureBoxShiftLeft
            // 
            this.pictureBoxShiftLeft.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxShiftLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxShiftLeft.Image = global::evraVio.Properties.Resources.Video_Shift_LEFT;
            this.pictureBoxShiftLeft.Location = new System.Drawing.Point(149, 280);
            this.pictureBoxShiftLeft.Name = "pictureBoxShiftLeft";
            this.pictureBoxShiftLeft.Size = new System.Drawing.Size(38, 38);
            this.pictureBoxShiftLeft.TabIndex = 31;
            this.pictureBoxShiftLeft.TabStop = false;
            this.pictureBoxShiftLeft.Click += new System.EventHandler(this.pictureBoxShiftLeft_Click);
            // 
            // pictureBoxShiftUp
            // 
            this.pictureBoxShiftUp.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxShiftUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxShiftUp.Image = global::evraVio.Properties.Resources.Video_Shift_UP;
            this.pictureBoxShiftUp.Location = new System.Drawing.Point(188, 263);
            this.pictureBoxShiftUp.Name = "pictureBoxShiftUp";
            this.pictureBoxShiftUp.Size = new System.Drawing.Size(38, 38);
            this.pictureBoxShiftUp.TabIndex = 30;
            this.pictureBoxShiftUp.TabStop = false;
            this.pictureBoxShiftUp.Click += new System.EventHandler(this.pictureBoxShiftUp_Click);
            // 
            // pictureBoxColorDefault
            // 
            this.pictureBoxColorDefault.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxColorDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxColorDefault.Image = global::evraVio.Properties.Resources.Button_Default;
            this.pictureBoxColorDefault.Location = new System.Drawing.Point(151, 137);
            this.pictureBoxColorDefault.Name = "pictureBoxColorDefault";
            this.pictureBoxColorDefault.Size = new System.Drawing.Size(82, 27);
            this.pictureBoxColorDefault.TabIndex = 29;
            this.pictureBoxColorDefault.TabStop = false;
            this.pictureBoxColorDefault.Click += new System.EventHandler(this.pictureBoxColorDefault_Click);
            // 
            // pictureBoxHFlipOff
            // 
            this.pictureBoxHFlipOff.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxHFlipOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHFlipOff.Image = global::evraVio.Properties.Resources.button_off;
            this.pictureBoxHFlipOff.Location = new System.Drawing.Point(263, 218);
            this.pictureBoxHFlipOff.Name = "pictureBoxHFlipOff";
            this.pictureBoxHFlipOff.Size = new System.Drawing.Size(53, 27);
            this.pictureBoxHFlipOff.TabIndex = 28;
            this.pictureBoxHFlipOff.TabStop = false;
            this.pictureBoxHFlipOff.Click += new System.EventHandler(this.pictureBoxHFlipOff_Click);
            // 
            // pictureBoxHFlipOn
            // 
            this.pictureBoxHFlipOn.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxHFlipOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHFlipOn.Image = global::evraVio.Properties.Resources.button_on;
            this.pictureBoxHFlipOn.Location = new System.Drawing.Point(209, 218);
            this.pictureBoxHFlipOn.Name = "pictureBoxHFlipOn";
            this.pictureBoxHFlipOn.Size = new System.Drawing.Size(51, 27);
            this.pictureBoxHFlipOn.TabIndex = 27;
            this.pictureBoxHFlipOn.TabStop = false;
            this.pictureBoxHFlipOn.Click += new System.EventHandler(this.pictureBoxHFlipOn_Click);
            // 
            // pictureBoxVFlipOff
            // 
            this.pictureBoxVFlipOff.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxVFlipOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxVFlipOff.Image = global::evraVio.Properties.Resources.button_off;
            this.pictureBoxVFlipOff.Location = new System.Drawing.Point(263, 180);
            this.pictureBoxVFlipOff.Name = "pictureBoxVFlipOff";
            this.pictureBoxVFlipOff.Size = new System.Drawing.Size(51, 27);
            this.pictureBoxVFlipOff.TabIndex = 26;
            this.pictureBoxVFlipOff.TabStop = false;
            this.pictureBoxVFlipOff.Click += new System.EventHandler(this.pictureBoxVFlipOff_Click);
            // 
            // pictureBoxVFlipOn
            // 
            this.pictureBoxVFlipOn.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxVFlipOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxVFlipOn.Image = global::evraVio.Properties.Resources.button_on;
            this.pictureBoxVFlipOn.Location = new System.Drawing.Point(209, 180);
            this.pictureBoxVFlipOn.Name = "pictureBoxVFlipOn";
            this.pictureBoxVFlipOn.Size = new System.Drawing.Size(51, 27);
            this.pictureBoxVFlipOn.TabIndex = 25;
            this.pictureBoxVFlipOn.TabStop = false;
            this.pictureBoxVFlipOn.Click += new System.EventHandler(this.pictureBoxVFlipOn_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(116, 220);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(64, 19);
            this.label27.TabIndex = 14;
            this.label27.Text = "Mirror: ";
            // 
            // pictureBox22
            // 
            this.pictureBox22.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pictureBox22.Image = global::evraVio.Properties.Resources.Border;
            this.pictureBox22.Location = new System.Drawing.Point(30, 362);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(359, 17);
            this.pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox22.TabIndex = 13;
            this.pictureBox22.TabStop = false;
            // 
            // pictureBox21
            // 
            this.pictureBox21.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pictureBox21.Image = global::evraVio.Properties.Resources.Border;
            this.pictureBox21.Location = new System.Drawing.Point(30, 244);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(352, 21);
            this.pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox21.TabIndex = 12;
            this.pictureBox21.TabStop = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(69, 180);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(103, 19);
            this.label26.TabIndex = 11;
            this.label26.Text = "Vertical Flip:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(197, 14);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(66, 15);
            this.label25.TabIndex = 10;
            this.label25.Text = "Saturation";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(57, 81);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 15);
            this.label24.TabIndex = 9;
            this.label24.Text = "Contrast";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(200, 77);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 15);
            this.label23.TabIndex = 8;
            this.label23.Text = "Hue";
            this.label23.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(57, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 15);
            this.label22.TabIndex = 7;
            this.label22.Text = "Brightness";
            // 
            // pictureBox20
            // 
            this.pictureBox20.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pictureBox20.Image = global::evraVio.Properties.Resources.Border;
            this.pictureBox20.Location = new System.Drawing.Point(35, 162);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(354, 15);
            this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox20.TabIndex = 6;
            this.pictureBox20.TabStop = false;
            // 
            // trackBarSaturation
            // 
            this.trackBarSaturation.Location = new System.Drawing.Point(194, 33);
            this.trackBarSaturation.Maximum = 254;
            this.trackBarSaturation.Name = "trackBarSaturation";
            this.trackBarSaturation.Size = new System.Drawing.Size(140, 45);
            this.trackBarSaturation.TabIndex = 5;
            this.trackBarSaturation.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarSaturation.MouseCaptureChanged += new System.EventHandler(this.trackBarSaturation_MouseCaptureChanged);
            // 
            // trackBarHue
            // 
            this.trackBarHue.Location = new System.Drawing.Point(197, 94);
            this.trackBarHue.Maximum = 254;
            this.trackBarHue.Name = "trackBarHue";
            this.trackBarHue.Size = new System.Drawing.Size(140, 45);
            this.trackBarHue.TabIndex = 4;
            this.trackBarHue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarHue.Visible = false;
            this.trackBarHue.MouseCaptureChanged += new System.EventHandler(this.trackBarHue_MouseCaptureChanged);
            // 
            // trackBarBrightness
            // 
            this.trackBarBrightness.Location = new System.Drawing.Point(47, 33);
            this.trackBarBrightness.Maximum = 254;
            this.trackBarBrightness.Name = "trackBarBrightness";
            this.trackBarBrightness.Size = new System.Drawing.Size(140, 45);
            this.trackBarBrightness.TabIndex = 2;
            this.trackBarBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarBrightness.MouseCaptureChanged += new System.EventHandler(this.trackBarBrightness_MouseCaptureChanged);
            // 
            // trackBarContrast
            // 
            this.trackBarContrast.Location = new System.Drawing.Point(48, 94);
            this.trackBarContrast.Maximum = 254;
            this.trackBarContrast.Name = "trackBarContrast";
            this.trackBarContrast.Size = new System.Drawing.Size(140, 45);
            this.trackBarContrast.TabIndex = 3;
            this.trackBarContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarContrast.MouseCaptureChanged += new System.EventHandler(this.trackBarContrast_MouseCaptureChanged);
            // 
            // panelUtilities
            // 
            this.panelUtilities.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.panelUtilities.Controls.Add(this.pictureBoxIP_setting);
            this.panelUtilities.Controls.Add(this.pictureconnect);
            this.panelUtilities.Controls.Add(this.pictureBoxPictureSetting);
            this.panelUtilities.Controls.Add(this.pictureBoxFactoryReset);
            this.panelUtilities.Controls.Add(this.pictureBoxInformation);
            this.panelUtilities.Controls.Add(this.pictureBoxRefresh);
            this.panelUtilities.Controls.Add(this.pictureBox1ConnectedState);
            this.panelUtilities.Controls.Add(this.pictureBoxFirmwareUpdate);
            this.panelUtilities.Location = new System.Drawing.Point(0, 0);
            this.panelUtilities.Margin = new System.Windows.Forms.Padding(0);
            this.panelUtilities.Name = "panelUtilities";
            this.panelUtilities.Size = new System.Drawing.Size(436, 572);
            this.panelUtilities.TabIndex = 1;
            this.panelUtilities.Paint += new System.Windows.Forms.PaintEventHandler(this.panelUtilities_Paint);
            this.panelUtilities.Resize += new System.EventHandler(this.panelUtilities_Resize);
            // 
            // pictureBoxIP_setting
            // 
            this.pictureBoxIP_setting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.pictureBoxIP_setting.BackgroundImage = global::evraVio.Properties.Resources.IP_Setting;
            this.pictureBoxIP_setting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxIP_setting.Location = new System.Drawing.Point(130, 170);
            this.pictureBoxIP_setting.Name = "pictureBoxIP_setting";
            this.pictureBoxIP_setting.Size = new System.Drawing.Size(175, 33);
            this.pictureBoxIP_setting.TabIndex = 27;
            this.pictureBoxIP_setting.TabStop = false;
            this.pictureBoxIP_setting.Click += new System.EventHandler(this.pictureBoxIP_setting_Click);
            // 
            // pictureconnect
            // 
            this.pictureconnect.BackColor = System.Drawing.Color.Transparent;
            this.pictureconnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureconnect.Image = global::evraVio.Properties.Resources.Port_Setting;
            this.pictureconnect.Location = new System.Drawing.Point(130, 120);
            this.pictureconnect.Name = "pictureconnect";
            this.pictureconnect.Size = new System.Drawing.Size(175, 33);
            this.pictureconnect.TabIndex = 26;
            this.pictureconnect.TabStop = false;
            this.pictureconnect.Click += new System.EventHandler(this.pictureconnect_Click);
            // 
            // pictureBoxPictureSetting
            // 
            this.pictureBoxPictureSetting.AccessibleName = "";
            this.pictureBoxPictureSetting.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPictureSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPictureSetting.Image = global::evraVio.Properties.Resources.Still_Store_Setting;
            this.pictureBoxPictureSetting.InitialImage = global::evraVio.Properties.Resources.Still_Store_Setting;
            this.pictureBoxPictureSetting.Location = new System.Drawing.Point(130, 70);
            this.pictureBoxPictureSetting.Name = "pictureBoxPictureSetting";
            this.pictureBoxPictureSetting.Size = new System.Drawing.Size(175, 33);
            this.pictureBoxPictureSetting.TabIndex = 25;
            this.pictureBoxPictureSetting.TabStop = false;
            this.pictureBoxPictureSetting.Click += new System.EventHandler(this.pictureBoxPictureSetting_Click);
            // 
            // pictureBoxFactoryReset
            // 
            this.pictureBoxFactoryReset.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxFactoryReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFactoryReset.Image = global::evraVio.Properties.Resources.Factory_Reset;
            this.pictureBoxFactoryReset.Location = new System.Drawing.Point(130, 420);
            this.pictureBoxFactoryReset.Name = "pictureBoxFactoryReset";
            this.pictureBoxFactoryReset.Size = new System.Drawing.Size(175, 33);
            this.pictureBoxFactoryReset.TabIndex = 4;
            this.pictureBoxFactoryReset.TabStop = false;
            this.pictureBoxFactoryReset.Click += new System.EventHandler(this.pictureBoxFactoryReset_Click);
            // 
            // pictureBoxInformation
            // 
            this.pictureBoxInformation.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxInformation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxInformation.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxInformation.Image")));
            this.pictureBoxInformation.Location = new System.Drawing.Point(130, 370);
            this.pictureBoxInformation.Name = "pictureBoxInformation";
            this.pictureBoxInformation.Size = new System.Drawing.Size(175, 33);
            this.pictureBoxInformation.TabIndex = 3;
            this.pictureBoxInformation.TabStop = false;
            this.pictureBoxInformation.Click += new System.EventHandler(this.pictureBoxInformation_Click);
            // 
            // pictureBoxRefresh
            // 
            this.pictureBoxRefresh.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxRefresh.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRefresh.Image")));
            this.pictureBoxRefresh.Location = new System.Drawing.Point(130, 320);
            this.pictureBoxRefresh.Name = "pictureBoxRefresh";
            this.pictureBoxRefresh.Size = new System.Drawing.Size(175, 33);
            this.pictureBoxRefresh.TabIndex = 2;
            this.pictureBoxRefresh.TabStop = false;
            this.pictureBoxRefresh.Click += new System.EventHandler(this.pictureBoxRefresh_Click);
            // 
            // pictureBox1ConnectedState
            // 
            this.pictureBox1ConnectedState.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1ConnectedState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1ConnectedState.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1ConnectedState.Image")));
            this.pictureBox1ConnectedState.Location = new System.Drawing.Point(130, 270);
            this.pictureBox1ConnectedState.Name = "pictureBox1ConnectedState";
            this.pictureBox1ConnectedState.Size = new System.Drawing.Size(175, 33);
            this.pictureBox1ConnectedState.TabIndex = 1;
            this.pictureBox1ConnectedState.TabStop = false;
            this.pictureBox1ConnectedState.Click += new System.EventHandler(this.pictureBox1ConnectedState_Click);
            // 
            // pictureBoxFirmwareUpdate
            // 
            this.pictureBoxFirmwareUpdate.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxFirmwareUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFirmwareUpdate.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFirmwareUpdate.Image")));
            this.pictureBoxFirmwareUpdate.Location = new System.Drawing.Point(130, 220);
            this.pictureBoxFirmwareUpdate.Name = "pictureBoxFirmwareUpdate";
            this.pictureBoxFirmwareUpdate.Size = new System.Drawing.Size(175, 33);
            this.pictureBoxFirmwareUpdate.TabIndex = 0;
            this.pictureBoxFirmwareUpdate.TabStop = false;
            this.pictureBoxFirmwareUpdate.Click += new System.EventHandler(this.pictureBoxFirmwareUpdate_Click);
            // 
            // panelQuadView
            // 
            this.panelQuadView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.panelQuadView.Controls.Add(this.pictureBox2);
            this.panelQuadView.Controls.Add(this.pictureBoxLabelOff);
            this.panelQuadView.Controls.Add(this.pictureBoxLabelOn);
            this.panelQuadView.Controls.Add(this.pictureBoxBorderOff);
            this.panelQuadView.Controls.Add(this.pictureBoxBorderOn);
            this.panelQuadView.Controls.Add(this.label19);
            this.panelQuadView.Controls.Add(this.label18);
            this.panelQuadView.Controls.Add(this.pictureBoxTextApply);
            this.panelQuadView.Controls.Add(this.comboBoxLabelPosInput4);
            this.panelQuadView.Controls.Add(this.comboBoxLabelPosInput3);
            this.panelQuadView.Controls.Add(this.comboBoxLabelPosInput2);
            this.panelQuadView.Controls.Add(this.comboBoxLabelPosInput1);
            this.panelQuadView.Controls.Add(this.label14);
            this.panelQuadView.Controls.Add(this.label15);
            this.panelQuadView.Controls.Add(this.label16);
            this.panelQuadView.Controls.Add(this.label17);
            this.panelQuadView.Controls.Add(this.pictureBox10);
            this.panelQuadView.Controls.Add(this.label13);
            this.panelQuadView.Controls.Add(this.textBoxInput4);
            this.panelQuadView.Controls.Add(this.textBoxInput3);
            this.panelQuadView.Controls.Add(this.textBoxInput1);
            this.panelQuadView.Controls.Add(this.textBoxInput2);
            this.panelQuadView.Controls.Add(this.label12);
            this.panelQuadView.Controls.Add(this.label11);
            this.panelQuadView.Controls.Add(this.label10);
            this.panelQuadView.Controls.Add(this.label9);
            this.panelQuadView.Controls.Add(this.pictureBox9);
            this.panelQuadView.Controls.Add(this.label8);
            this.panelQuadView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuadView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.panelQuadView.Location = new System.Drawing.Point(0, 0);
            this.panelQuadView.Margin = new System.Windows.Forms.Padding(0);
            this.panelQuadView.Name = "panelQuadView";
            this.panelQuadView.Size = new System.Drawing.Size(436, 572);
            this.panelQuadView.TabIndex = 2;
            this.panelQuadView.Paint += new System.Windows.Forms.PaintEventHandler(this.panelQuadView_Paint);
            this.panelQuadView.Resize += new System.EventHandler(this.panelQuadView_Resize);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.pictureBox2.Image = global::evraVio.Properties.Resources.Label_Position_Border;
            this.pictureBox2.Location = new System.Drawing.Point(30, 353);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(359, 21);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 27;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBoxLabelOff
            // 
            this.pictureBoxLabelOff.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLabelOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLabelOff.Image = global::evraVio.Properties.Resources.button_off;
            this.pictureBoxLabelOff.Location = new System.Drawing.Point(339, 380);
            this.pictureBoxLabelOff.Name = "pictureBoxLabelOff";
            this.pictureBoxLabelOff.Size = new System.Drawing.Size(50, 27);
            this.pictureBoxLabelOff.TabIndex = 26;
            this.pictureBoxLabelOff.TabStop = false;
            this.pictureBoxLabelOff.Click += new System.EventHandler(this.pictureBoxLabelOff_Click);
            // 
            // pictureBoxLabelOn
            // 
            this.pictureBoxLabelOn.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLabelOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLabelOn.Image = global::evraVio.Properties.Resources.button_on;
            this.pictureBoxLabelOn.Location = new System.Drawing.Point(283, 380);
            this.pictureBoxLabelOn.Name = "pictureBoxLabelOn";
            this.pictureBoxLabelOn.Size = new System.Drawing.Size(50, 27);
            this.pictureBoxLabelOn.TabIndex = 25;
            this.pictureBoxLabelOn.TabStop = false;
            this.pictureBoxLabelOn.Click += new System.EventHandler(this.pictureBoxLabelOn_Click);
            // 
            // pictureBoxBorderOff
            // 
            this.pictureBoxBorderOff.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxBorderOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxBorderOff.Image = global::evraVio.Properties.Resources.button_off;
            this.pictureBoxBorderOff.Location = new System.Drawing.Point(160, 379);
            this.pictureBoxBorderOff.Name = "pictureBoxBorderOff";
            this.pictureBoxBorderOff.Size = new System.Drawing.Size(50, 27);
            this.pictureBoxBorderOff.TabIndex = 24;
            this.pictureBoxBorderOff.TabStop = false;
            this.pictureBoxBorderOff.Click += new System.EventHandler(this.pictureBoxBorderOff_Click);
            // 
            // pictureBoxBorderOn
            // 
            this.pictureBoxBorderOn.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxBorderOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxBorderOn.Image = global::evraVio.Properties.Resources.button_on;
            this.pictureBoxBorderOn.Location = new System.Drawing.Point(104, 379);
            this.pictureBoxBorderOn.Name = "pictureBoxBorderOn";
            this.pictureBoxBorderOn.Size = new System.Drawing.Size(50, 27);
            this.pictureBoxBorderOn.TabIndex = 23;
            this.pictureBoxBorderOn.TabStop = false;
            this.pictureBoxBorderOn.Click += new System.EventHandler(this.pictureBoxBorderOn_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(216, 382);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(61, 19);
            this.label19.TabIndex = 22;
            this.label19.Text = "Label: ";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(26, 382);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 19);
            this.label18.TabIndex = 21;
            this.label18.Text = "Border: ";
            // 
            // pictureBoxTextApply
            // 
            this.pictureBoxTextApply.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTextApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxTextApply.Image = global::evraVio.Properties.Resources.button_apply;
            this.pictureBoxTextApply.Location = new System.Drawing.Point(194, 167);
            this.pictureBoxTextApply.Name = "pictureBoxTextApply";
            this.pictureBoxTextApply.Size = new System.Drawing.Size(82, 27);
            this.pictureBoxTextApply.TabIndex = 20;
            this.pictureBoxTextApply.TabStop = false;
            this.pictureBoxTextApply.Click += new System.EventHandler(this.pictureBoxTextApply_Click);
            // 
            // comboBoxLabelPosInput4
            // 
            this.comboBoxLabelPosInput4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLabelPosInput4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.comboBoxLabelPosInput4.FormattingEnabled = true;
            this.comboBoxLabelPosInput4.Items.AddRange(new object[] {
            "Top - Left",
            "Top - Middle",
            "Top - Right",
            "Bottom - Left",
            "Bottom - Middle",
            "Bottom - Right"});
            this.comboBoxLabelPosInput4.Location = new System.Drawing.Point(165, 325);
            this.comboBoxLabelPosInput4.Name = "comboBoxLabelPosInput4";
            this.comboBoxLabelPosInput4.Size = new System.Drawing.Size(135, 22);
            this.comboBoxLabelPosInput4.TabIndex = 19;
            this.comboBoxLabelPosInput4.SelectedIndexChanged += new System.EventHandler(this.comboBoxLabelPosInput_SelectedIndexChanged);
            // 
            // comboBoxLabelPosInput3
            // 
            this.comboBoxLabelPosInput3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLabelPosInput3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.comboBoxLabelPosInput3.FormattingEnabled = true;
            this.comboBoxLabelPosInput3.Items.AddRange(new object[] {
            "Top - Left",
            "Top - Middle",
            "Top - Right",
            "Bottom - Left",
            "Bottom - Middle",
            "Bottom - Right"});
            this.comboBoxLabelPosInput3.Location = new System.Drawing.Point(165, 295);
            this.comboBoxLabelPosInput3.Name = "comboBoxLabelPosInput3";
            this.comboBoxLabelPosInput3.Size = new System.Drawing.Size(135, 22);
            this.comboBoxLabelPosInput3.TabIndex = 18;
            this.comboBoxLabelPosInput3.SelectedIndexChanged += new System.EventHandler(this.comboBoxLabelPosInput_SelectedIndexChanged);
            // 
            // comboBoxLabelPosInput2
            // 
            this.comboBoxLabelPosInput2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLabelPosInput2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.comboBoxLabelPosInput2.FormattingEnabled = true;
            this.comboBoxLabelPosInput2.Items.AddRange(new object[] {
            "Top - Left",
            "Top - Middle",
            "Top - Right",
            "Bottom - Left",
            "Bottom - Middle",
            "Bottom - Right"});
            this.comboBoxLabelPosInput2.Location = new System.Drawing.Point(165, 265);
            this.comboBoxLabelPosInput2.Name = "comboBoxLabelPosInput2";
            this.comboBoxLabelPosInput2.Size = new System.Drawing.Size(135, 22);
            this.comboBoxLabelPosInput2.TabIndex = 17;
            this.comboBoxLabelPosInput2.SelectedIndexChanged += new System.EventHandler(this.comboBoxLabelPosInput_SelectedIndexChanged);
            // 
            // comboBoxLabelPosInput1
            // 
            this.comboBoxLabelPosInput1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLabelPosInput1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.comboBoxLabelPosInput1.FormattingEnabled = true;
            this.comboBoxLabelPosInput1.Items.AddRange(new object[] {
            "Top - Left",
            "Top - Middle",
            "Top - Right",
            "Bottom - Left",
            "Bottom - Middle",
            "Bottom - Right"});
            this.comboBoxLabelPosInput1.Location = new System.Drawing.Point(165, 235);
            this.comboBoxLabelPosInput1.Name = "comboBoxLabelPosInput1";
            this.comboBoxLabelPosInput1.Size = new System.Drawing.Size(135, 22);
            this.comboBoxLabelPosInput1.TabIndex = 16;
            this.comboBoxLabelPosInput1.SelectedIndexChanged += new System.EventHandler(this.comboBoxLabelPosInput_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(98, 325);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 15);
            this.label14.TabIndex = 15;
            this.label14.Text = "INPUT 4:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(98, 295);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 15);
            this.label15.TabIndex = 14;
            this.label15.Text = "INPUT 3:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(98, 265);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 15);
            this.label16.TabIndex = 13;
            this.label16.Text = "INPUT 2:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(98, 235);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 15);
            this.label17.TabIndex = 12;
            this.label17.Text = "INPUT 1:";
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pictureBox10.Image = global::evraVio.Properties.Resources.Label_Position_Border;
            this.pictureBox10.Location = new System.Drawing.Point(140, 203);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(249, 21);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 11;
            this.pictureBox10.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(12, 203);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(118, 19);
            this.label13.TabIndex = 10;
            this.label13.Text = "Label Position";
            // 
            // textBoxInput4
            // 
            this.textBoxInput4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textBoxInput4.Location = new System.Drawing.Point(165, 135);
            this.textBoxInput4.MaxLength = 20;
            this.textBoxInput4.Name = "textBoxInput4";
            this.textBoxInput4.Size = new System.Drawing.Size(135, 20);
            this.textBoxInput4.TabIndex = 9;
            // 
            // textBoxInput3
            // 
            this.textBoxInput3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textBoxInput3.Location = new System.Drawing.Point(165, 105);
            this.textBoxInput3.MaxLength = 20;
            this.textBoxInput3.Name = "textBoxInput3";
            this.textBoxInput3.Size = new System.Drawing.Size(135, 20);
            this.textBoxInput3.TabIndex = 8;
            // 
            // textBoxInput1
            // 
            this.textBoxInput1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textBoxInput1.Location = new System.Drawing.Point(165, 45);
            this.textBoxInput1.MaxLength = 20;
            this.textBoxInput1.Name = "textBoxInput1";
            this.textBoxInput1.Size = new System.Drawing.Size(135, 20);
            this.textBoxInput1.TabIndex = 7;
            // 
            // textBoxInput2
            // 
            this.textBoxInput2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textBoxInput2.Location = new System.Drawing.Point(165, 75);
            this.textBoxInput2.MaxLength = 20;
            this.textBoxInput2.Name = "textBoxInput2";
            this.textBoxInput2.Size = new System.Drawing.Size(135, 20);
            this.textBoxInput2.TabIndex = 6;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(98, 135);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(54, 15);
            this.label12.TabIndex = 5;
            this.label12.Text = "INPUT 4:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(98, 105);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 15);
            this.label11.TabIndex = 4;
            this.label11.Text = "INPUT 3:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(98, 75);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 15);
            this.label10.TabIndex = 3;
            this.label10.Text = "INPUT 2:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(98, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 15);
            this.label9.TabIndex = 2;
            this.label9.Text = "INPUT 1:";
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Image = global::evraVio.Properties.Resources.VSW_2200_Quad_View_03;
            this.pictureBox9.Location = new System.Drawing.Point(97, 16);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(302, 21);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 1;
            this.pictureBox9.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(26, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 19);
            this.label8.TabIndex = 0;
            this.label8.Text = "Label";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.22259F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.22259F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.55482F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxTabQuadView, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxTabProgramOut, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxTabUtilities, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(436, 29);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // pictureBoxTabQuadView
            // 
            this.pictureBoxTabQuadView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxTabQuadView.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTabQuadView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxTabQuadView.Image = global::evraVio.Properties.Resources.Labels;
            this.pictureBoxTabQuadView.Location = new System.Drawing.Point(288, 9);
            this.pictureBoxTabQuadView.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxTabQuadView.Name = "pictureBoxTabQuadView";
            this.pictureBoxTabQuadView.Size = new System.Drawing.Size(148, 20);
            this.pictureBoxTabQuadView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTabQuadView.TabIndex = 4;
            this.pictureBoxTabQuadView.TabStop = false;
            this.pictureBoxTabQuadView.Click += new System.EventHandler(this.pictureBoxTabQuadView_Click);
            // 
            // pictureBoxTabProgramOut
            // 
            this.pictureBoxTabProgramOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxTabProgramOut.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTabProgramOut.Image = global::evraVio.Properties.Resources.Outputs_on;
            this.pictureBoxTabProgramOut.Location = new System.Drawing.Point(0, 9);
            this.pictureBoxTabProgramOut.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxTabProgramOut.Name = "pictureBoxTabProgramOut";
            this.pictureBoxTabProgramOut.Size = new System.Drawing.Size(144, 20);
            this.pictureBoxTabProgramOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTabProgramOut.TabIndex = 6;
            this.pictureBoxTabProgramOut.TabStop = false;
            this.pictureBoxTabProgramOut.Click += new System.EventHandler(this.pictureBoxTabProgramOut_Click);
            // 
            // pictureBoxTabUtilities
            // 
            this.pictureBoxTabUtilities.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxTabUtilities.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTabUtilities.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxTabUtilities.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBoxTabUtilities.Image = global::evraVio.Properties.Resources.Button_Utilities;
            this.pictureBoxTabUtilities.Location = new System.Drawing.Point(144, 9);
            this.pictureBoxTabUtilities.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxTabUtilities.Name = "pictureBoxTabUtilities";
            this.pictureBoxTabUtilities.Size = new System.Drawing.Size(144, 20);
            this.pictureBoxTabUtilities.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTabUtilities.TabIndex = 5;
            this.pictureBoxTabUtilities.TabStop = false;
            this.pictureBoxTabUtilities.Click += new System.EventHandler(this.pictureBoxTabUtilities_Click);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 324F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanel8.Controls.Add(this.pictureBoxMainMenu, 2, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 683);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(442, 34);
            this.tableLayoutPanel8.TabIndex = 3;
            // 
            // pictureBoxMainMenu
            // 
            this.pictureBoxMainMenu.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMainMenu.BackgroundImage = global::evraVio.Properties.Resources.Button_Main_Menu;
            this.pictureBoxMainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxMainMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxMainMenu.Location = new System.Drawing.Point(302, 3);
            this.pictureBoxMainMenu.Name = "pictureBoxMainMenu";
            this.pictureBoxMainMenu.Size = new System.Drawing.Size(137, 27);
            this.pictureBoxMainMenu.TabIndex = 0;
            this.pictureBoxMainMenu.TabStop = false;
            this.pictureBoxMainMenu.Click += new System.EventHandler(this.pictureBoxMainMenu_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormMainSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(448, 720);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMainSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VMV-402-SH";
            this.Shown += new System.EventHandler(this.FormMainSetting_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainSetting_FormClosing);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayoutCrop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayoutCross)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayoutFocusB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayoutFocusT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayoutFocusL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayoutFocusR)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.panelProgramOut.ResumeLayout(false);
            this.panelProgramOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShiftDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraduation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShiftDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShiftRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShiftLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShiftUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColorDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHFlipOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHFlipOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVFlipOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVFlipOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSaturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).EndInit();
            this.panelUtilities.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIP_setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureconnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPictureSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFactoryReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1ConnectedState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFirmwareUpdate)).EndInit();
            this.panelQuadView.ResumeLayout(false);
            this.panelQuadView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLabelOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLabelOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBorderOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBorderOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTextApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTabQuadView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTabProgramOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTabUtilities)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMainMenu)).EndInit();
            this.ResumeLayout(false);

        }
        //Initial
        public FormMainSetting()
        {
            // InitializeComponent must run first, because every array below is filled from the
            // controls it creates. The label text boxes and position combo boxes are stored in
            // input order 0 to 3, the same index used for DevCtrl.VSW_QVArrayChannel.
            InitializeComponent();

            ArrayPanels[0] = panelQuadView;
            ArrayPanels[1] = panelProgramOut;
            ArrayPanels[2] = panelUtilities;

            ArrayPicturesLayout[0] = pictureBoxLayoutCross;
            ArrayPicturesLayout[1] = pictureBoxLayoutFocusT;
            ArrayPicturesLayout[2] = pictureBoxLayoutFocusB;
            ArrayPicturesLayout[3] = pictureBoxLayoutFocusL;
            ArrayPicturesLayout[4] = pictureBoxLayoutFocusR;

            ArrayLabelText[0] = textBoxInput1;
            ArrayLabelText[1] = textBoxInput2;
            ArrayLabelText[2] = textBoxInput3;
            ArrayLabelText[3] = textBoxInput4;

            ArrayLabelPos[0] = comboBoxLabelPosInput1;
            ArrayLabelPos[1] = comboBoxLabelPosInput2;
            ArrayLabelPos[2] = comboBoxLabelPosInput3;
            ArrayLabelPos[3] = comboBoxLabelPosInput4;

            // Tab buttons follow ArrayPanels order, not their left-to-right columns in
            // tableLayoutPanel1, which run program out, utilities, quad view.
            ArrayTabSelectButton[0] = pictureBoxTabQuadView;
            ArrayTabSelectButton[1] = pictureBoxTabProgramOut;
            ArrayTabSelectButton[2] = pictureBoxTabUtilities;

            ArrayTabUnSelectedImage[0] = Properties.Resources.Labels;
            ArrayTabUnSelectedImage[1] = Properties.Resources.Outputs;
            ArrayTabUnSelectedImage[2] = Properties.Resources.Button_Utilities;

            ArrayTabSelectedImage[0] = Properties.Resources.Labels_on;
            ArrayTabSelectedImage[1] = Properties.Resources.Outputs_on;
            ArrayTabSelectedImage[2] = Properties.Resources.Button_Utilities_on;

            ArrayUnInputSelectedImage[0] = Properties.Resources.VSW_2200_Input1;
            ArrayUnInputSelectedImage[1] = Properties.Resources.VSW_2200_Input2;
            ArrayUnInputSelectedImage[2] = Properties.Resources.VSW_2200_Input3;
            ArrayUnInputSelectedImage[3] = Properties.Resources.VSW_2200_Input4;

            ArrayInputSelectedImage[0] = Properties.Resources.Program_Out_Button_1_on;
            ArrayInputSelectedImage[1] = Properties.Resources.Program_Out_Button_2_on;
            ArrayInputSelectedImage[2] = Properties.Resources.Program_Out_Button_3_on;
            ArrayInputSelectedImage[3] = Properties.Resources.Program_Out_Button_4_on;
            outputProcess1.SetImageMode();
        }
        //Input select, Take and Still store buttons of the Program Out panel
        private PictureBox AddProgramOutButton(Image image, int x, int y, int width, EventHandler click)
        {
            // Every button made here is 40 px tall. The callers space the input buttons 68 px
            // apart (x = 20, 88, 156, 224 with width 64) and put Take and Still store, each 132 px
            // wide, below them at y = 500.
            PictureBox button = new PictureBox();
            button.Image = image;
            button.Cursor = Cursors.Hand;
            button.SizeMode = PictureBoxSizeMode.StretchImage;
            button.SetBounds(x, y, width, 40);
            button.Click += click;
            // Adding the button to panelProgramOut means it shows and hides with that tab.
            panelProgramOut.Controls.Add(button);
            return button;
        }
        //Fill the output resolution list from the device resolution table
        public void UpdateAllGUISetting()
        {
            // Rebuilds the list from scratch with one entry per ResTable.ArrayData row, so a combo
            // index equals a row position. comboBoxOutputResolution_SelectedIndexChanged relies on
            // this when it looks up ResTable.ArrayIndex.
            string timestring;
            comboBoxOutputResolution.Items.Clear();
            for (byte count = 0; count < DevCtrl.ResTable.ArrayData.Length; count++)
            {
                // Rows 0 to 9 are labelled progressive and rows 10 to 12 interlaced, using the
                // active height; a row with height 1080 and frequency 60 becomes "HD 1080p 60Hz".
                // Every later row is labelled UHD 2160p with only its frequency.
                if (count <= 9)
                {
                    timestring = string.Format("HD {0}p {1}Hz", DevCtrl.ResTable.ArrayData[count].ActiveHeight
                        , DevCtrl.ResTable.ArrayData[count].Frequency);
                    comboBoxOutputResolution.Items.Add(timestring);
                }
                else if (count >= 9 && count <= 12)
                {
                    timestring = string.Format("HD {0}i {1}Hz", DevCtrl.ResTable.ArrayData[count].ActiveHeight
                        , DevCtrl.ResTable.ArrayData[count].Frequency);
                    comboBoxOutputResolution.Items.Add(timestring);
                }
                else
                {
                    timestring = string.Format("UHD 2160p  {0}Hz", DevCtrl.ResTable.ArrayData[count].Frequency);
                    comboBoxOutputResolution.Items.Add(timestring);
                }
            }
            for (byte count = 0; count < DevCtrl2.ResTable.ArrayData.Length; count++)
            {
                timestring = string.Format("{0} p @ {1}", DevCtrl2.ResTable.ArrayData[count].ActiveHeight
                        , DevCtrl2.ResTable.ArrayData[count].Frequency);
            }
        }
        /// <summary>
        /// Copies cached DevCtrl values into the controls, with GUIFlag held true until the last
        /// control is set.
        /// </summary>
        public override void UpdateAllGUIState()
        {
            GUIFlag = true;
            for (byte i = 0; i < ArrayLabelText.Length; i++)
            {
                ArrayLabelText[i].Text = DevCtrl.VSW_QVArrayChannel[i].LabelText;
                // Assigning SelectedIndex raises SelectedIndexChanged whenever the value differs.
                // comboBoxLabelPosInput_SelectedIndexChanged can therefore run from here while
                // GUIFlag is true, and the resolution combo below behaves the same way.
                ArrayLabelPos[i].SelectedIndex = DevCtrl.VSW_QVArrayChannel[i].LabelPosition;
            }
            // Setting TrackBar.Value outside 0 to 254 throws ArgumentOutOfRangeException, so the
            // cached colour values must stay inside that range.
            trackBarBrightness.Value = DevCtrl.VSW_POBrightness;
            trackBarContrast.Value = DevCtrl.VSW_POContrast;
            trackBarHue.Value = DevCtrl.VSW_POHue;
            trackBarSaturation.Value = DevCtrl.VSW_POSaturation;
            textBoxHShift.Text = string.Format("{0}",DevCtrl.VSW_POHorizontalShift);
            textBoxVShift.Text = string.Format("{0}",DevCtrl.VSW_POVerticalShift);
            comboBoxOutputResolution.SelectedIndex = DevCtrl.ResTable.GetArrayDataPos(DevCtrl.VSW_OutputResolution);
            // The connection picture is set from the connector's current open state, not from the
            // last click on it.
            if (DevCtrl.Connector.ConnectorIsOpen())
            {
                pictureBox1ConnectedState.Image = Properties.Resources.Connected_on;
            }
            else
            {
                pictureBox1ConnectedState.Image = Properties.Resources.Connected;
            }
            GUIFlag = false;
        }

        #endregion
        #region Main Menu button
        private void pictureBoxMainMenu_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it and returns OK from
            // ShowDialog; FormMainSetting_FormClosing then disables timer1.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #endregion
        #region Panel Control Event

        /// <summary>
        /// Shows the panel at index and gives its tab button the selected image, while hiding and
        /// un-highlighting the other two. An index of 3 or more leaves every panel hidden.
        /// </summary>
        public void SwitchPanel(byte index)
        {
            for (byte count = 0; count < ArrayPanels.Length; count++)
            {
                if (count == index)
                {
                    ArrayPanels[count].Visible = true;
                    ArrayTabSelectButton[count].Image = ArrayTabSelectedImage[count];
                }
                else
                {
                    ArrayPanels[count].Visible = false;
                    ArrayTabSelectButton[count].Image = ArrayTabUnSelectedImage[count];
                }
            }
        }

        private void pictureBoxTabProgramOut_Click(object sender, EventArgs e)
        {
            SwitchPanel(1);
        }
        private void pictureBoxTabQuadView_Click(object sender, EventArgs e)
        {
            SwitchPanel(0);
        }
        private void pictureBoxTabUtilities_Click(object sender, EventArgs e)
        {
            SwitchPanel(2);
        }

        #endregion
        #region Home Button Event

        private void pictureBoxLayout_Click(object sender, EventArgs e)
        {
            PictureBox buttonTemp = (PictureBox)sender;
            byte layoutMode=0;
            // The crop button matches none of these checks and so keeps layoutMode 0, the same as
            // the cross layout.
            if (buttonTemp == pictureBoxLayoutCross) layoutMode = 0;
            if (buttonTemp == pictureBoxLayoutFocusT) layoutMode = 1;
            if (buttonTemp == pictureBoxLayoutFocusB) layoutMode = 2;
            if (buttonTemp == pictureBoxLayoutFocusL) layoutMode = 3;
            if (buttonTemp == pictureBoxLayoutFocusR) layoutMode = 4;
            if (!GUICommandStart()) return;
            CMDback = DevCtrl.VSW_QV_SetLayoutMode(layoutMode);
            GUICommandEnd(CMDback);
            // VSW_Screen_Mode is reset to 0 after the command, whatever its result; timer1_Tick
            // sets it back to 1 when the device reports a channel.
            DevCtrl.VSW_Screen_Mode = 0;
        }
        private void pictureBoxInput_Click(object sender, EventArgs e)
        {
            PictureBox buttonTemp = (PictureBox)sender;
            // Starts at 4, one past the last channel, and keeps that value only if the sender is
            // not in ArrayInputPictures.
            byte tempValue = (byte)ArrayInputPictures.Length;
            for (byte count = 0; count < ArrayInputPictures.Length; count++)
            {
                if (ArrayInputPictures[count] == buttonTemp)
                {
                    tempValue = count;
                    break;
                }
            }
            if (!GUICommandStart()) return;
            CMDback=DevCtrl.VSW_PO_SwitchTakeChannel(tempValue);
            // Button images change only after the device accepts the switch, so the highlight
            // shows the last confirmed channel.
            if (CMDback)
            {
                for (byte count = 0; count < ArrayInputPictures.Length; count++)
                {
                    if (ArrayInputPictures[count] == buttonTemp)
                        ArrayInputPictures[count].Image = ArrayInputSelectedImage[count];
                    else
                        ArrayInputPictures[count].Image = ArrayUnInputSelectedImage[count];
                }
            }
            GUICommandEnd(CMDback);
        }
        private void pictureBoxStillStore_Click(object sender, EventArgs e)
        {
            // Works on a copy: the enable bit is flipped in value and sent, and
            // DevCtrl.VSW_PictureControl itself is not changed here.
            byte value = DevCtrl.VSW_PictureControl;
            if (BITCTRL.GetValue(value, (byte)PICCTRL_BIT.BIT_PICTUREENABLE) != 0x00)
            {
                BITCTRL.SetValue(ref value, (byte)PICCTRL_BIT.BIT_PICTUREENABLE, 0x00);
            }
            else
            {
                value |= (byte)PICCTRL_BIT.BIT_PICTUREENABLE;
            }
            if (!GUICommandStart()) return;
            CMDback = DevCtrl.VSW_PO_SetPictureControl(value);
            GUICommandEnd(CMDback);
        }
        private void pictureBoxTake_Click(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            CMDback=DevCtrl.VSW_PO_TakingChannel();
            GUICommandEnd(CMDback);
        }
        private void button1_Click(object sender, EventArgs e)
        {
            outputProcess1.show = true;
            timer1.Stop();
            for (int m = 0; m <= 100; m++)
            {
                m++;
                outputProcess1.step_process = m;
                this.outputProcess1.Refresh();
                Thread.Sleep(100);
            }
            outputProcess1.show = false;
            outputProcess1.Refresh();
            timer1.Start();
        }
        private void comboBoxOutputResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            int k;
            // The combo position is mapped through ResTable.ArrayIndex to the device's resolution
            // code, relying on UpdateAllGUISetting having listed rows in table order.
            byte temp = DevCtrl.ResTable.ArrayIndex[comboBoxOutputResolution.SelectedIndex];
            WaitForm waitForm = new WaitForm();
            if (!GUICommandStart()) return;
            CMDback = DevCtrl.VSW_PO_SetOutputResolution(temp);
            if (CMDback)
            {
                // timer1 is stopped so the port poll cannot run during the animation of 101 steps
                // of 50 ms, about 5 s, which blocks the UI thread.
                timer1.Stop();
                outputProcess1.show = true;
                for (k = 0; k <= 100; k++)
                {

                    outputProcess1.step_process = k;
                    this.outputProcess1.Refresh();
                    Thread.Sleep(50);
                }
                outputProcess1.show = false;
                this.outputProcess1.Refresh();
                timer1.Start();
                // When ConnectorSel is 1, the connection is closed and reopened after a 1 s pause,
                // before GUICommandEnd runs.
                if (DevCtrl.Connector.ConnectorSel == 1)
                {
                    DevCtrl.Connector.ConnectorClose();
                    Thread.Sleep(1000);
                    DevCtrl.Connector.ConnectorOpen();
                }

            }
            GUICommandEnd(CMDback);
        }
        #endregion
        #region setting Event

        #region Utility
        private void pictureBoxPictureSetting_Click(object sender, EventArgs e)
        {
            // The dialog is given DevCtrl and filled from its cached state before it is shown,
            // then disposed once it closes.
            FormPictureAdvanceSetting pictureAdvanceSetting = new FormPictureAdvanceSetting();
            pictureAdvanceSetting.DevCtrl = DevCtrl;
            pictureAdvanceSetting.UpdateAllGUIState();
            pictureAdvanceSetting.ShowDialog();
            pictureAdvanceSetting.Dispose();

        }
        #endregion
        #region Quad View



        private void pictureBoxTextApply_Click(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            // Starts true and is ANDed with each send, so one failed label makes the whole apply
            // report failure. Labels whose text matches the cached value send nothing.
            CMDback = true;
            for (byte count = 0; count < ArrayLabelText.Length; count++)
            {
                if (DevCtrl.VSW_QVArrayChannel[count].LabelText != ArrayLabelText[count].Text)
                {
                    // The length is sent as a byte; MaxLength 20 on the text boxes keeps it small.
                    // A 500 ms pause follows every send that is made.
                    CMDback&=DevCtrl.VSW_QV_SetLabelText(count, (byte)ArrayLabelText[count].Text.Length, ArrayLabelText[count].Text);
                    Thread.Sleep(500);
                }

            }
            GUICommandEnd(CMDback);
        }

        private void pictureBoxBorderOn_Click(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            CMDback=DevCtrl.VSW_QV_SetBorderEnable(true);
            GUICommandEnd(CMDback);
        }
        private void pictureBoxBorderOff_Click(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            CMDback=DevCtrl.VSW_QV_SetBorderEnable(false);
            GUICommandEnd(CMDback);
        }
        private void pictureBoxLabelOn_Click(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            CMDback = DevCtrl.VSW_QV_SetLabelEnable(true);
            GUICommandEnd(CMDback);
        }
        private void pictureBoxLabelOff_Click(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            CMDback=DevCtrl.VSW_QV_SetLabelEnable(false);
            GUICommandEnd(CMDback);

        }
        private void comboBoxLabelPosInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox changeCombobox = (ComboBox)sender;
            // Defaults to 4, as in pictureBoxInput_Click, and keeps that value only if the sender
            // is not one of the four combo boxes.
            byte index = (byte)ArrayLabelPos.Length;
            for (byte count = 0; count < ArrayLabelPos.Length; count++)
            {
                if (ArrayLabelPos[count] == changeCombobox)
                {
                    index = count;
                    break;
                }
            }
            if (!GUICommandStart()) return;
            CMDback=DevCtrl.VSW_QV_SetLabelPosition(index, (byte)changeCombobox.SelectedIndex);
            GUICommandEnd(CMDback);
        }
        #endregion
        #region Program Out
        /// <summary>
        /// MouseCaptureChanged fires when the slider takes mouse capture at the start of a drag and
        /// again when it releases it. The value is therefore sent at those moments rather than on
        /// every move, and keyboard changes send nothing. The byte cast is lossless because the
        /// maximum is 254.
        /// </summary>
        private void trackBarBrightness_MouseCaptureChanged(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            CMDback=DevCtrl.VSW_PO_SetBrightness((byte)trackBarBrightness.Value);
            GUICommandEnd(CMDback);
        }
        private void trackBarHue_MouseCaptureChanged(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            CMDback=DevCtrl.VSW_PO_SetHue((byte)trackBarHue.Value);
            GUICommandEnd(CMDback);
        }

        private void trackBarContrast_MouseCaptureChanged(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            CMDback=DevCtrl.VSW_PO_SetContrast((byte)trackBarContrast.Value);
            GUICommandEnd(CMDback);
        }

        private void trackBarSaturation_MouseCaptureChanged(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            CMDback=DevCtrl.VSW_PO_SetSaturation((byte)trackBarSaturation.Value);
            GUICommandEnd(CMDback);
        }

        private void pictureBoxColorDefault_Click(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            // Sends 128, near the middle of the 0 to 254 slider range, for brightness, hue,
            // contrast and saturation in that order, with 500 ms between sends. The sliders
            // themselves are not moved here.
            CMDback=DevCtrl.VSW_PO_SetBrightness(128);
            Thread.Sleep(500);
            CMDback=DevCtrl.VSW_PO_SetHue(128);
            Thread.Sleep(500);
            CMDback=DevCtrl.VSW_PO_SetContrast(128);
            Thread.Sleep(500);
            CMDback=DevCtrl.VSW_PO_SetSaturation(128);
            GUICommandEnd(CMDback);
        }

        private void pictureBoxVFlipOn_Click(object sender, EventArgs e)
        {
            if (!GUICommandStart())
                return;
            // Before the flip is turned on, the shift is reset to 100 horizontal and 50 vertical,
            // the same values pictureBoxShiftDefault_Click sends. While either flip is on, the up
            // and down buttons send nothing.
            CMDback = DevCtrl.VSW_PO_SetHorizontalShift(100);
            System.Threading.Thread.Sleep(500);
            CMDback = DevCtrl.VSW_PO_SetVerticalShift(50);
            System.Threading.Thread.Sleep(500);
            CMDback = DevCtrl.VSW_PO_SetVerticalFlip(true);
            GUICommandEnd(CMDback);
        }

        private void pictureBoxVFlipOff_Click(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            CMDback = DevCtrl.VSW_PO_SetVerticalFlip(false);
            GUICommandEnd(CMDback);
        }

        private void pictureBoxHFlipOn_Click(object sender, EventArgs e)
        {
            if (!GUICommandStart())
                return;
            // Same reset of the shift to 100 and 50 as in pictureBoxVFlipOn_Click, followed by the
            // horizontal flip.
            CMDback = DevCtrl.VSW_PO_SetHorizontalShift(100);
            System.Threading.Thread.Sleep(500);
            CMDback = DevCtrl.VSW_PO_SetVerticalShift(50);
            System.Threading.Thread.Sleep(500);
            CMDback=DevCtrl.VSW_PO_SetHorizontalFlip(true);
            GUICommandEnd(CMDback);
        }

        private void pictureBoxHFlipOff_Click(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            CMDback=DevCtrl.VSW_PO_SetHorizontalFlip(false);
            GUICommandEnd(CMDback);

        }

        private void pictureBoxShiftUp_Click(object sender, EventArgs e)
        {
            // Vertical shift is kept in 0 to 100: 57 becomes 58, while 100 sends 100 again.
            // Nothing is sent while either flip is on.
            int temp = DevCtrl.VSW_POVerticalShift;
            if (DevCtrl.VSW_POVerticalFlip == false && DevCtrl.VSW_POHorizontalFlip == false)
            {
                temp++;
                if (temp > 100) temp = 100;
                if (!GUICommandStart()) return;
                CMDback = DevCtrl.VSW_PO_SetVerticalShift((byte)temp);
                GUICommandEnd(CMDback);
            }
        }

        private void pictureBoxShiftDown_Click(object sender, EventArgs e)
        {
            // Steps down by one with a floor of 0, so 0 stays 0, under the same no-flip condition
            // as the up button.
            int temp = DevCtrl.VSW_POVerticalShift;
            if (DevCtrl.VSW_POVerticalFlip == false && DevCtrl.VSW_POHorizontalFlip == false)
            {
                temp--;
                if (temp < 0) temp = 0;
                if (!GUICommandStart()) return;
                CMDback = DevCtrl.VSW_PO_SetVerticalShift((byte)temp);
                GUICommandEnd(CMDback);
            }
        }

        private void pictureBoxShiftRight_Click(object sender, EventArgs e)
        {
            // Horizontal shift is kept in 50 to 150 around the default of 100, so 150 stays 150.
            // Unlike the vertical buttons, this works whatever the flip state.
            int temp = DevCtrl.VSW_POHorizontalShift;           
            temp++;
            if (temp > 150) temp = 150;
            if (!GUICommandStart()) return;
            CMDback = DevCtrl.VSW_PO_SetHorizontalShift((byte)temp);
            GUICommandEnd(CMDback);
        }

        private void pictureBoxShiftLeft_Click(object sender, EventArgs e)
        {
            // Floor of 50: 51 becomes 50, and 50 stays 50.
            int temp = DevCtrl.VSW_POHorizontalShift;
            temp--;
            if (temp < 50) temp = 50;
            if (!GUICommandStart()) return;
            CMDback = DevCtrl.VSW_PO_SetHorizontalShift((byte)temp);
            GUICommandEnd(CMDback);
        }
       
        #endregion
        #region Utilities

        private void pictureBoxRefresh_Click(object sender, EventArgs e)
        {
            if (!GUICommandStart()) return;
            // Re-reads all device settings into DevCtrl over the current connection.
            CMDback = DevCtrl.VSW_GetDeviceAllInfo();
            GUICommandEnd(CMDback);
        }

        private void pictureBox1ConnectedState_Click(object sender, EventArgs e)
        {
            // Toggles the link. A successful close shows the disconnected image; a successful open
            // shows the connected image and reloads device info. A failed open or close leaves the
            // image as it was.
            if (DevCtrl.Connector.ConnectorIsOpen())
            {

                if (DevCtrl.Connector.ConnectorClose())
                {
                    pictureBox1ConnectedState.Image = Properties.Resources.Connected;
                }
            }
            else
            {
                if (DevCtrl.Connector.ConnectorOpen())
                {
                    pictureBox1ConnectedState.Image = Properties.Resources.Connected_on;
                    if (!GUICommandStart()) return;
                    CMDback = DevCtrl.VSW_GetDeviceAllInfo();
                    GUICommandEnd(CMDback);
                }
            }
        }
        private void pictureBoxInformation_Click(object sender, EventArgs e)
        {
            // The information dialog is given DevCtrl, shown modally and disposed once it closes.
            FormInformation information = new FormInformation();
            information.DevCtrl = DevCtrl;
            information.ShowDialog();
            information.Dispose();

        }

        private void pictureBoxFactoryReset_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Do you want to proceed factory reset ",
                              "warning",
                              MessageBoxButtons.YesNo,
                              MessageBoxIcon.Warning);
            jrdconnector.FormSerialPort connectForm = new jrdconnector.FormSerialPort();
           
            // Nothing is sent to the device unless the user answers Yes.
            if (result == DialogResult.Yes)
            {
                WaitForm waitForm = new WaitForm();
                byte k = 0;
                if (!GUICommandStart()) return;
                CMDback = DevCtrl.SetDeviceFactoryReset();                             
                if (CMDback)
                {
                    // After the reset command succeeds, a modal 20 s wait dialog is sized to its
                    // message. Its width is the text width plus 70 and the countdown is centred: a
                    // 300 px text and a 60 px timer give a 370 px form with the timer at x = 155.
                    waitForm.SetWaitSecond(20);
                    waitForm.SetContentString("Please wait for the device start. Output will be 720p59.94 after factory reset.");
                    waitForm.Size = new Size(waitForm.HitString.Width + 70, waitForm.HitString.Height + 66);
                    waitForm.Timer.Location = new Point((waitForm.Size.Width - waitForm.Timer.Width) / 2, 36 + waitForm.HitString.Height);
                    waitForm.ShowDialog();
                    // When ConnectorSel is 1, the port is closed and reopened until an open
                    // succeeds, with no delay between tries. There are at most 12 tries: k runs 0
                    // to 11, and the loop breaks after the try made with k at 11.
                    if (DevCtrl.Connector.ConnectorSel == 1)
                    {
                        DevCtrl.Connector.ConnectorClose();
                        do
                        {
                            CMDback=DevCtrl.Connector.ConnectorOpen();
                            if (k > 10) break;
                            k++;
                        }
                        while (!CMDback);
                    }
                    // Device info is then read up to four times. k reaches 4 only when all four
                    // reads fail, so CMDback is true exactly when one of them succeeded.
                    k = 0;
                    while (!DevCtrl.VSW_GetDeviceAllInfo())
                    {
                        CMDback = false;
                        k++;
                        if (k > 3) break;
                    }
                    CMDback = (k <= 3);
                    // DevCtrl2 takes the resolution value just read into DevCtrl.
                    DevCtrl2.VSW_OutputResolution2 = DevCtrl.VSW_OutputResolution2;
                }
               
                GUICommandEnd(CMDback);
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// Draws a white border on the left, bottom and right only, open at the top. On a 436 x 572
        /// panel the points are (1,0), (1,570), (433,570), (433,0). It draws through its own
        /// Graphics from CreateGraphics rather than e.Graphics, so it disposes that Graphics along
        /// with the pen.
        /// </summary>
        private void panelQuadView_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Graphics graphics = panelQuadView.CreateGraphics();
            Point[] curvePoints = {
                                     new Point {X=1 , Y=0 },
                                     new Point {X=1 , Y=panelQuadView.Height-2 },
                                     new Point {X=panelQuadView.Width-3 , Y=panelQuadView.Height-2 },
                                     new Point {X=panelQuadView.Width-3 , Y=0 }
                                     };
            Pen pen = new Pen(Color.White, 1);
            graphics.DrawLines(pen, curvePoints);
            pen.Dispose();
            graphics.Dispose();
        }

        private void panelQuadView_Resize(object sender, EventArgs e)
        {
            // Refresh repaints immediately, so the border follows the panel's new width and
            // height.
            panelQuadView.Refresh();
        }

        private void panelProgramOut_Paint(object sender, PaintEventArgs e)
        {
            // Same open-topped white border as panelQuadView_Paint, computed from this panel's
            // size.
            System.Drawing.Graphics graphics = panelProgramOut.CreateGraphics();
            Point[] curvePoints = {
                                     new Point {X=1 , Y=0 },
                                     new Point {X=1 , Y=panelProgramOut.Height-2 },
                                     new Point {X=panelProgramOut.Width-3 , Y=panelProgramOut.Height-2 },
                                     new Point {X=panelProgramOut.Width-3 , Y=0 }
                                     };
            Pen pen = new Pen(Color.White, 1);
            graphics.DrawLines(pen, curvePoints);
            pen.Dispose();
            graphics.Dispose();
        }

        private void panelProgramOut_Resize(object sender, EventArgs e)
        {
            panelProgramOut.Refresh();
        }

        private void panelUtilities_Paint(object sender, PaintEventArgs e)
        {
            // Same open-topped white border as panelQuadView_Paint, computed from the utilities
            // panel's size.
            System.Drawing.Graphics graphics = panelUtilities.CreateGraphics();
            Point[] curvePoints = {
                                     new Point {X=1 , Y=0 },
                                     new Point {X=1 , Y=panelUtilities.Height-2 },
                                     new Point {X=panelUtilities.Width-3 , Y=panelUtilities.Height-2 },
                                     new Point {X=panelUtilities.Width-3 , Y=0 }
                                     };
            Pen pen = new Pen(Color.White, 1);
            graphics.DrawLines(pen, curvePoints);
            pen.Dispose();
            graphics.Dispose();

        }

        private void panelUtilities_Resize(object sender, EventArgs e)
        {
            panelUtilities.Refresh();
        }

        private void pictureconnect_Click(object sender, EventArgs e)
        {
            // Lets the user choose the connection in a modal serial port dialog bound to
            // DevCtrl.Connector, then reloads all device info over whatever connection results.
            jrdconnector.FormSerialPort connectForm = new jrdconnector.FormSerialPort();
            connectForm.ConnectorCtrl = DevCtrl.Connector;
            connectForm.RefreshFromData();
            connectForm.ShowDialog();           
            connectForm.Dispose();
            if (!GUICommandStart()) return;
            CMDback = DevCtrl.VSW_GetDeviceAllInfo();
            GUICommandEnd(CMDback);
            
        }

        private void pictureBoxIP_setting_Click(object sender, EventArgs e)
        {
            // The IP dialog is shown only if both the device IP information and the current TCP/IP
            // information are read. GUICommandEnd receives that combined result before the dialog
            // opens, and the dialog is disposed either way.
            mixerchip0004adv.FormIPAddressSetting ip_setting = new mixerchip0004adv.FormIPAddressSetting();
            ip_setting.ChipCtrl = DevCtrl;
            GUICommandStart();                       
            bool result = DevCtrl.GetDeviceIPInformation();
            if (result)
            {
                result = DevCtrl.VSW_GetTCPIPInformation_Current();
            }
            GUICommandEnd(result);           
            if (result)
            {
                ip_setting.UpdateIPDataFromDevice();
                ip_setting.ShowDialog();
            }
            ip_setting.Dispose();
        }

        private void pictureBoxShiftDefault_Click(object sender, EventArgs e)
        {
            if (!GUICommandStart())
                return;
            // Restores the default shift of 100 horizontal and 50 vertical, the midpoints of the
            // 50 to 150 and 0 to 100 ranges the arrow buttons keep.
            CMDback = DevCtrl.VSW_PO_SetHorizontalShift(100);
            System.Threading.Thread.Sleep(500);
            CMDback = DevCtrl.VSW_PO_SetVerticalShift(50);
            System.Threading.Thread.Sleep(500);
            GUICommandEnd(CMDback);
        }
        private void pictureBoxFirmwareUpdate_Click(object sender, EventArgs e)
        {
            // The update dialog gets DevCtrl and its AppData. timer1 is off while the dialog is
            // open, so the once-a-second poll does not read the port during the update, and it is
            // switched back on afterwards.
            FormFirmwareUpdate firmwareUpdate = new FormFirmwareUpdate();
            firmwareUpdate.ChipCtrl = DevCtrl;
            firmwareUpdate.AppData = DevCtrl.AppData;
            firmwareUpdate.UpdateSerialPortNumber();
            firmwareUpdate.UpdateApplictionData();
            timer1.Enabled = false;
            firmwareUpdate.ShowDialog();
            firmwareUpdate.Dispose();
            timer1.Enabled = true;
        }

        private void FormMainSetting_Shown(object sender, EventArgs e)
        {
            // Polling starts only once the form is visible, and FormMainSetting_FormClosing stops
            // it.
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender,EventArgs e)
        {
            int i;
            byte[] data = new byte[256];
            // The read timeout drops to 50 ms for this poll so an idle port holds the UI thread
            // only briefly, and it is set back to 1000 ms at the end. Up to 4 bytes are read into
            // a zeroed buffer, so when nothing arrives none of the two-letter tags below matches.
            DevCtrl.Connector.SetPortReadTimeout(50);            
            DevCtrl.CommandReceive(ref data,4);
            // A CH message reports the screen. A third byte of 4 sets screen mode 0; any other
            // value sets mode 1 and, if it is 0 to 3, is also stored as the take channel.
            if (data[0] == (byte)'C' && data[1] == (byte)'H')
            {
                if (data[2] == 0x04)
                {
                    DevCtrl.VSW_Screen_Mode = 0;
                    Thread.Sleep(500);
                }
                else
                {
                    DevCtrl.VSW_Screen_Mode = 1;                   
                    for(i=0;i<ArrayInputPictures.Length;i++)                   
                    {
                        if (data[2] == i)
                        {
                            DevCtrl.VSW_TakeChannel = (byte)i;
                            Thread.Sleep(500);
                        }
                    }
                    // GUICommandEnd is called with true after the cached value changes, as in the
                    // MU and BA branches.
                    GUICommandEnd(true);
                }
            }
            // An MU message updates BIT_DISABLEAUDIO in the cached system control byte: a third
            // byte of 1 clears the bit and 0 sets it. Any other value is ignored.
            if (data[0] == (byte)'M' && data[1] == (byte)'U')
            {
                if (data[2] == 0x01)
                {
                    BITCTRL.SetValue(ref DevCtrl.VSW_SystemControl, (byte)SYSCTRL_BIT.BIT_DISABLEAUDIO, 0);
                    Thread.Sleep(500);
                    GUICommandEnd(true);
                }
                else if (data[2] == 0x00)
                {
                    BITCTRL.SetValue(ref DevCtrl.VSW_SystemControl, (byte)SYSCTRL_BIT.BIT_DISABLEAUDIO, 1);
                    Thread.Sleep(500);
                    GUICommandEnd(true);
                }
            }

            // A BA message stores 1 or 0 in VSW_Audio_Bar_ON_OFF; any other third byte is ignored.
            if (data[0] == (byte)'B' && data[1] == (byte)'A')
            {
                if (data[2] == 0x01)
                {
                    DevCtrl.VSW_Audio_Bar_ON_OFF = 0x01;
                    Thread.Sleep(500);
                    GUICommandEnd(true);
                }
                else if (data[2] == 0x00)
                {
                    DevCtrl.VSW_Audio_Bar_ON_OFF = 0x00;
                    Thread.Sleep(500);
                    GUICommandEnd(true);
                }
            }
            DevCtrl.Connector.SetPortReadTimeout(1000);          
        }

        private void FormMainSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the poll as the form closes, so no later tick reads the port.
            timer1.Enabled = false;
        }

      
    }
}
