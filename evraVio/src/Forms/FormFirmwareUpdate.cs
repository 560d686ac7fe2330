/*
 * Specializes the shared firmware-update form for a device whose ChipCtrl can be cast to
 * DEV_VSW2200. The constructor replaces the base form's click handlers for the font, splash-screen
 * and firmware buttons with its own. It also appends an extra OSD data panel and radio button to
 * the base arrays that SwitchPanel works from. When the form is shown it scans the COM ports and
 * auto-selects one only when exactly one responds. Each device action opens the connector through
 * ChipCtrl, runs a modal writer or updater dialog, then shows modal wait dialogs, and after
 * firmware writes it retries a factory reset.
 */
using valdaLio;
using jrdconnector;
using jrdFirmwareUpdate.ARM_TI;
using jrdFirmwareUpdate.MircoChip;
using jrdresxLib;
using mixerchip0004adv;
using mixerchip0004adv.OSD;
using evraVio.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace evraVio.Forms
{
    public class FormFirmwareUpdate : mixerchip0004adv.FormFirmwareUpdate
    {
        /// <summary>
        /// Set to true only by button_OK_Click; button_error_Click closes the form with the same
        /// DialogResult.OK but leaves this false, so OK_Error is what tells the two apart.
        /// </summary>
        private bool resultOK;

        /// <summary>
        /// Shared loop counter used by the constructor's initialization loop.
        /// </summary>
        private int i;

        /// <summary>
        /// Four slots, but the constructor creates only index 0; the other slots stay null, so
        /// button4_Click reads and writes index 0 alone.
        /// </summary>
        public MX0004ChipOSDFile[] Audiobar_OSDdata;

        /// <summary>
        /// Same layout as Audiobar_OSDdata: only index 0 is created, and it also gets
        /// FlashStartAddress 0x60000 in the constructor.
        /// </summary>
        public MX0004ChipOSDFile[] ArrayOSDData;

        private System.ComponentModel.IContainer components;

        private RadioButton radioButtonOSDDataUpdate;

        private Panel panelOSDDataUpdate;

        private Button button3;

        private Button button_error;

        private Button button_OK;


        private Button m4_dip;

        private Button button4;

        public Label label11;

        private PictureBox pictureBox1;



        /// <summary>
        /// InitializeComponent must run before pictureBox1 and the panel and radio fields are used
        /// below, because it is what creates them.
        /// </summary>
        public FormFirmwareUpdate()
        {

            Audiobar_OSDdata = new MX0004ChipOSDFile[4];
            ArrayOSDData = new MX0004ChipOSDFile[4];

            this.InitializeComponent();


            // The bound of 1 means one pass with i = 0, so each array gets exactly one configured
            // MX0004ChipOSDFile.
            for (i = 0; i < 1; i++)
            {
                ArrayOSDData[i] = new MX0004ChipOSDFile();
                ArrayOSDData[i].Palette_FlashSize = 896;
                ArrayOSDData[i].Palette_MaxSize = 200;
                ArrayOSDData[i].PaletteMode = 3;

                Audiobar_OSDdata[i] = new MX0004ChipOSDFile();
                Audiobar_OSDdata[i].Palette_FlashSize = 896;
                Audiobar_OSDdata[i].Palette_MaxSize = 200;
                Audiobar_OSDdata[i].PaletteMode = 3;
            }

            ArrayOSDData[0].FlashStartAddress = 0x60000;

            OSDFileSplashScreen.PaletteMode = 3;

            pictureBox1.Image = Resources.AudioBar;

            // Each base handler is removed before the replacement is added; without the -= step
            // both the base and the VSW2200 handler would run on one click.
            buttonFontUpdate.Click -= new EventHandler(base.buttonFontUpdate_Click);
            buttonFontUpdate.Click += new EventHandler(VSW2200buttonFontUpdate_Click);
            buttonUpdateSplashScreen.Click -= new EventHandler(base.buttonUpdateSplashScreen_Click);
            buttonUpdateSplashScreen.Click += new EventHandler(VSW2200buttonUpdateSplashScreen_Click);
            buttonFirmwareUpdate.Click -= new EventHandler(base.buttonFirmwareUpdate_Click);
            buttonFirmwareUpdate.Click += new EventHandler(VSW2200buttonFirmwareUpdate_Click);


            // Growing both arrays by one and storing the new panel and radio button in the last
            // slot keeps the two arrays index-aligned, which
            // radioButtonOSDDataUpdate_CheckedChanged relies on when it maps a radio button to a
            // SwitchPanel index.
            Array.Resize<Panel>(ref ArrayPenel, ArrayPenel.Length + 1);
            Array.Resize<RadioButton>(ref ArrayRadioButton, ArrayRadioButton.Length + 1);
            ArrayPenel[ArrayPenel.Length - 1] = panelOSDDataUpdate;
            ArrayRadioButton[ArrayRadioButton.Length - 1] = radioButtonOSDDataUpdate;

            // Checks the radio button at index 1, then SwitchPanel(0, true) selects panel 0.
            ArrayRadioButton[1].Checked = true;

            SwitchPanel(0, true);



        }

        /// <summary>
        /// Returns true only if the OK button was clicked; false after the Error button or any
        /// other close.
        /// </summary>
        public bool OK_Error()
        {
            return this.resultOK;
        }



        /// <summary>
        /// Full microchip firmware flow. It opens and verifies the connector, soft-resets the
        /// device, and tries to force bootloader mode. It then runs the update dialog, and if that
        /// returns OK it retries a factory reset. Each stage's pictureBox shows Run while busy,
        /// then PortOpen or PortClose.
        /// </summary>
        private void VSW2200buttonFirmwareUpdate_Click(object sender, EventArgs e)
        {
            FormMircoChipFWUpdate formMircoChipFWUpdate = new FormMircoChipFWUpdate();
            WaitForm waitForm = new WaitForm();
            byte retry = 0;
            bool updated = true;
            // FWUpdateCtrl is pointed at the same connector as ChipCtrl, so the update dialog
            // talks over the port opened below.
            FWUpdateCtrl.WFBankNumMax = 5;
            FWUpdateCtrl.pConnector = ChipCtrl.Connector;
            formMircoChipFWUpdate.ChipCtrl = FWUpdateCtrl;
            // Clears all three status icons so results from an earlier run do not linger.
            pictureBoxEthernetSetting.Image = null;
            pictureBoxUpdateFirmware.Image = null;
            pictureBoxFactoryReset.Image = null;
            // ConnectorOpen is tried first and ConnectorIsOpen is checked after it; either failing
            // shows the same warning and skips all device work, but both dialogs are still
            // disposed at the end.
            if (!ChipCtrl.Connector.ConnectorOpen())
            {
                MessageBox.Show("The Com Port couldn't open.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (!ChipCtrl.Connector.ConnectorIsOpen())
                {
                    MessageBox.Show("The Com Port couldn't open.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    pictureBoxUpdateFirmware.Image = jrdBaseClassSource.Source.BaseSource.Run.ToBitmap();

                    // Bootloader entry runs only if the soft reset is acknowledged. The 700 ms
                    // sleep falls between the forced break and the baud-rate change, and
                    // IsBootLoadEnable is set only when CheckBootLoadMode confirms the mode.
                    if (ChipCtrl.SetDeviceSoftwareReset(500))
                    {
                        FWUpdateCtrl.ForceBreakBootLoad();
                        Thread.Sleep(700);
                        FWUpdateCtrl.SetBootLoadBaudRate();
                        if (FWUpdateCtrl.CheckBootLoadMode())
                        {
                            formMircoChipFWUpdate.IsBootLoadEnable = true;
                        }
                    }
                    if (AppData != null)
                    {
                        formMircoChipFWUpdate.Icon = AppData.AppIcon;
                    }
                    // Any result other than OK counts as a failed update. The connector is closed
                    // and reopened so the port is usable again, and the factory-reset stage is
                    // skipped.
                    if (formMircoChipFWUpdate.ShowDialog() != DialogResult.OK)
                    {
                        pictureBoxUpdateFirmware.Image = jrdBaseClassSource.Source.BaseSource.PortClose;
                        updated = false;
                        formMircoChipFWUpdate.ChipCtrl.pConnector.ConnectorClose();
                        formMircoChipFWUpdate.ChipCtrl.pConnector.ConnectorOpen();
                    }
                    else
                    {
                        pictureBoxUpdateFirmware.Image = jrdBaseClassSource.Source.BaseSource.PortOpen;
                    }
                    if (updated)
                    {
                        waitForm.SetWaitSecond(15u);
                        waitForm.SetContentString("Please wait for the device start.");
                        waitForm.ShowDialog();
                        pictureBoxFactoryReset.Image = jrdBaseClassSource.Source.BaseSource.Run.ToBitmap();
                        // Up to 30 attempts, 1 s apart. On success the loop breaks with retry
                        // below 30; for example, success on the third attempt leaves retry = 2. If
                        // all attempts fail, retry ends at exactly 30, which the check below uses
                        // to mark failure.
                        for (retry = 0; retry < 30; retry++)
                        {
                            if (ChipCtrl.SetDeviceFactoryReset())
                            {
                                waitForm.SetWaitSecond(30u);
                                waitForm.SetContentString("Please wait for the \"Factory Reset\".");
                                waitForm.ShowDialog();
                                pictureBoxFactoryReset.Image = jrdBaseClassSource.Source.BaseSource.PortOpen;
                                break;
                            }
                            Thread.Sleep(1000);
                        }
                        if (retry >= 30)
                        {
                            pictureBoxFactoryReset.Image = jrdBaseClassSource.Source.BaseSource.PortClose;
                        }
                    }
                    // These two wait dialogs run whether or not the update or the reset succeeded,
                    // as long as the port opened.
                    waitForm.SetWaitSecond(10u);
                    waitForm.SetContentString("Please wait for the device start.");
                    waitForm.ShowDialog();
                    waitForm.SetWaitSecond(25u);
                    waitForm.SetContentString("Please wait for the device start.");
                    waitForm.ShowDialog();
                }
            }
            formMircoChipFWUpdate.Dispose();
            waitForm.Dispose();
        }

        /// <summary>
        /// Writes the font image from Resource.TextLib_Arial_8Bit to chip 0. Device debug mode is
        /// set to 1 first and back to 0 afterwards. The cast requires ChipCtrl to be a DEV_VSW2200
        /// and throws InvalidCastException otherwise.
        /// </summary>
        private void VSW2200buttonFontUpdate_Click(object sender, EventArgs e)
        {
            FormOSDWriting formOSDWriting = new FormOSDWriting();
            FormOSDWriting formOSDWriting2 = new FormOSDWriting();

            OSDColorPaletteFont sourcePalette = new OSDColorPaletteFont();
            OSDColorPalette basePalette = new OSDColorPalette();
            MX0004ChipOSDFile fontOSDFile = new MX0004ChipOSDFile();

            DEV_VSW2200 Dev_VSW2200 = (DEV_VSW2200)ChipCtrl;


            if (!ChipCtrl.Connector.ConnectorOpen())
            {
                MessageBox.Show("The Com Port couldn't open.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (!ChipCtrl.Connector.ConnectorIsOpen())
                {
                    MessageBox.Show("The Com Port couldn't open.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    if (!ChipCtrl.SetDeviceDebugMode(1))
                    {
                        MessageBox.Show("Device is not ready. Please check the connect and device.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // The palette is prepared by setting NextPaletteIndex to 238 and adding
                        // pure red before it is attached to the font file. Palette_FlashSize 0 and
                        // FlashStartAddress 0x50000 are then set on the file.
                        basePalette.NextPaletteIndex = 238;
                        basePalette.AddColorInPalette(Color.FromArgb(255, 0, 0));
                        fontOSDFile.BasePalette = basePalette;
                        fontOSDFile.SourcePalette = sourcePalette;
                        fontOSDFile.Palette_FlashSize = 0;
                        fontOSDFile.FlashStartAddress = 0x50000;
                        fontOSDFile.PaletteMode = 3;
                        if (fontOSDFile.LoadImage(Resource.TextLib_Arial_8Bit))
                        {
                            formOSDWriting.ChipCtrl = ChipCtrl;
                            formOSDWriting.OSDFile = fontOSDFile;
                            formOSDWriting2.ChipCtrl = ChipCtrl;
                            formOSDWriting2.OSDFile = fontOSDFile;
                            formOSDWriting.Text = formOSDWriting.Text + " - Chip A";
                            // The writer dialog is shown only if switching control to chip 0
                            // succeeds, with a 200 ms pause after the switch.
                            if (Dev_VSW2200.VSW_SwitchContorlChip(0))
                            {
                                Thread.Sleep(200);
                                formOSDWriting.ShowDialog();
                            }
                            // If leaving debug mode fails, the method returns before
                            // SwitchPanel(3, true), so the panel stays where it was.
                            if (!ChipCtrl.SetDeviceDebugMode(0))
                            {
                                MessageBox.Show("Device is not ready. Please check the connect and device.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }

                        }
                        SwitchPanel(3, true);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the font update, but it writes the inherited OSDFileSplashScreen to chip 0
        /// and moves to panel 4 on success. PaletteMode 3 is set both on the field and through the
        /// writer's OSDFile property before writing.
        /// </summary>
        private void VSW2200buttonUpdateSplashScreen_Click(object sender, EventArgs e)
        {
            FormOSDWriting formOSDWriting = new FormOSDWriting();
            FormOSDWriting formOSDWriting2 = new FormOSDWriting();


            DEV_VSW2200 Dev_VSW2200 = (DEV_VSW2200)ChipCtrl;

            if (!ChipCtrl.Connector.ConnectorOpen())
            {
                MessageBox.Show("The Com Port couldn't open.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (!ChipCtrl.Connector.ConnectorIsOpen())
                {
                    MessageBox.Show("The Com Port couldn't open.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    if (!ChipCtrl.SetDeviceDebugMode(1))
                    {
                        MessageBox.Show("Device is not ready. Please check the connect and device.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        OSDFileSplashScreen.PaletteMode = 3;
                        formOSDWriting.ChipCtrl = ChipCtrl;
                        formOSDWriting.OSDFile = OSDFileSplashScreen;
                        formOSDWriting.OSDFile.PaletteMode = 3;
                        formOSDWriting.Text = formOSDWriting.Text + " - Chip A";
                        if (Dev_VSW2200.VSW_SwitchContorlChip(0))
                        {
                            Thread.Sleep(200);
                            formOSDWriting.ShowDialog();
                        }
                        if (!ChipCtrl.SetDeviceDebugMode(0))
                        {
                            MessageBox.Show("Device is not ready. Please check the connect and device.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        SwitchPanel(4, true);
                    }
                }
            }
        }



        /// <summary>
        /// M4 firmware update via FormSubARMTIM4FWUpdate, using Scaler_Converter_M4.bin resolved
        /// from the "$App" path. The updater is attached to ChipCtrl.SubFWCtrl_ARMTIM4, so the
        /// sub-form reaches it through ChipCtrl. Cancelling the dialog returns at once, with no
        /// waits and no reset.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            FormSubARMTIM4FWUpdate formSubARMTIM4FWUpdate = new FormSubARMTIM4FWUpdate();
            ARM_TI_M4FirmwareUpdate m4FirmwareUpdate = new ARM_TI_M4FirmwareUpdate();
            WaitForm waitForm = new WaitForm();
            FileToolConverter fileToolConverter = new FileToolConverter();
            byte retry = 0;


            ChipCtrl.SubFWCtrl_ARMTIM4 = m4FirmwareUpdate;
            formSubARMTIM4FWUpdate.ChipCtrl = ChipCtrl;
            m4FirmwareUpdate.DetectBootLoader = true;

            m4FirmwareUpdate.LoadFile(fileToolConverter.ProcessAppPath("$App\\Scaler_Converter_M4.bin"));

            if (formSubARMTIM4FWUpdate.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            waitForm.SetWaitSecond(15u);
            waitForm.SetContentString("Please wait for the device start.");
            waitForm.ShowDialog();
            pictureBoxFactoryReset.Image = jrdBaseClassSource.Source.BaseSource.Run.ToBitmap();
            // Allows up to 40 factory-reset attempts 1 s apart, 10 more than the microchip flow.
            // If all fail, retry equals 40, the icon shows PortClose, and the method returns
            // without the remaining waits or SwitchPanel(2, true).
            for (retry = 0; retry < 40; retry++)
            {
                if (ChipCtrl.SetDeviceFactoryReset())
                {
                    break;
                }
                Thread.Sleep(1000);
            }
            if (retry >= 40)
            {
                pictureBoxFactoryReset.Image = jrdBaseClassSource.Source.BaseSource.PortClose;
                return;
            }
            waitForm.SetWaitSecond(25u);
            waitForm.SetContentString("Please wait for the \"Factory Reset\".");
            waitForm.ShowDialog();
            pictureBoxFactoryReset.Image = jrdBaseClassSource.Source.BaseSource.PortOpen;
            waitForm.SetContentString("Please wait for the \"Factory Reset\".");
            waitForm.ShowDialog();
            pictureBoxFactoryReset.Image = jrdBaseClassSource.Source.BaseSource.PortOpen;
            waitForm.SetWaitSecond(35u);
            waitForm.SetContentString("Please wait for the device start.");
            waitForm.ShowDialog();
            SwitchPanel(2, true);

        }

        /// <summary>
        /// Sets DialogResult to OK, which closes the modal form, and records success for OK_Error.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
            resultOK = true;
        }



        /// <summary>
        /// Also closes with DialogResult.OK, so callers must use OK_Error rather than the dialog
        /// result to detect this path.
        /// </summary>
        private void button_error_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }



        /// <summary>
        /// Handler for the hidden m4_dip button. It runs the standalone FormARMTIM4FirmwareUpdate
        /// directly on ChipCtrl.Connector, with bootloader detection on. No wait, reset or panel
        /// switch follows.
        /// </summary>
        private void m4_dip_Click(object sender, EventArgs e)
        {
            ARM_TI_M4FirmwareUpdate m4FirmwareUpdate = new ARM_TI_M4FirmwareUpdate();
            FormARMTIM4FirmwareUpdate formARMTIM4FirmwareUpdate = new FormARMTIM4FirmwareUpdate();
            FileToolConverter fileToolConverter = new FileToolConverter();
            formARMTIM4FirmwareUpdate.DetectBootLoader = true;
            m4FirmwareUpdate.pConnector = ChipCtrl.Connector;
            formARMTIM4FirmwareUpdate.ChipCtrl = m4FirmwareUpdate;
            m4FirmwareUpdate.LoadFile(fileToolConverter.ProcessAppPath("$App\\Scaler_Converter_M4.bin"));
            formARMTIM4FirmwareUpdate.ShowDialog();

        }

        /// <summary>
        /// Shows the device firmware version, then probes every entry of ArrayComPortString and
        /// writes each port's state into listBoxComPortDetect. If RS232Close reports true, the
        /// connector is closed and the port list is refreshed before the scan.
        /// </summary>
        private void FormFirmwareUpdate_Shown(object sender, EventArgs e)
        {
            ChipCtrl.Connector.ConnectorSel = 0;
            this.labelDevceVersion.Text = ChipCtrl.DeviceFirmwareVersion;


            bool found = false;
            bool foundSeveral = false;
            byte foundPort = 0;
            byte port = 0;
            Cursor = Cursors.WaitCursor;
            if (ChipCtrl.Connector.RS232Close())
            {
                ChipCtrl.Connector.ConnectorClose();
                ChipCtrl.Connector.ConnectorSel = 0;
                UpdateSerialPortNumber();
            }
            port = 0;
            // found marks the first responding port and foundSeveral any later one, while
            // foundPort keeps the last match. For example, if ports 1 and 3 both respond,
            // foundSeveral becomes true and nothing is selected.
            while (port < ArrayComPortString.Length)
            {
                if (CheckComPortState(ArrayComPortString[port], ref ArrayComPortState[port]))
                {
                    foundPort = port;
                    if (found)
                    {
                        foundSeveral = true;
                    }
                    found = true;
                }
                listBoxComPortDetect.Items[port] = ArrayComPortString[port] + " - " + ArrayComPortState[port];
                port++;
            }
            Cursor = Cursors.Default;
            // Auto-selects only when exactly one port responded, checking that port once more
            // before selecting it. With zero or several matches, IsScaningOK is false and the user
            // must choose.
            if (found && !foundSeveral)
            {
                CheckComPortState(ArrayComPortString[foundPort], ref ArrayComPortState[foundPort]);
                listBoxComPortDetect.SelectedIndex = foundPort;
                IsScaningOK = true;
            }
            else
            {
                IsScaningOK = false;
            }
        }

        /// <summary>
        /// Loads Resources.AudioBar into Audiobar_OSDdata[0] and writes it with FormOSDWriting.
        /// Only after a successful write is the background image size for index 0 sent, bracketed
        /// by GUICommandStart and GUICommandEnd.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {

            FormOSDWriting formOSDWriting = new FormOSDWriting();
            byte index = 0;
            bool result = false;
            Audiobar_OSDdata[0].FlashStartAddress = 0x60000;
            Audiobar_OSDdata[0].Palette_FlashSize = 896;
            Audiobar_OSDdata[0].Palette_MaxSize = 200;

            Audiobar_OSDdata[index].LoadImage(Resources.AudioBar);

            formOSDWriting.ChipCtrl = ChipCtrl;
            formOSDWriting.OSDFile = Audiobar_OSDdata[0];
            formOSDWriting.OSDFile.PaletteMode = 3;
            // A zero picture_Width skips the write dialog entirely. Short-circuit evaluation means
            // ShowDialog runs only for an image with width.
            if (Audiobar_OSDdata[index].picture_Width != 0 && formOSDWriting.ShowDialog() == DialogResult.OK)
            {
                if (!GUICommandStart())
                {
                    return;
                }
                result = ChipCtrl.SetBackgroundImageSize(index, Audiobar_OSDdata[index].picture_Width, Audiobar_OSDdata[index].picture_Height);
                GUICommandEnd(result);
            }

        }

        /// <summary>
        /// Finds the sender's index in ArrayRadioButton and switches to the panel with the same
        /// index, unless that panel is already FormPanelIndex. This relies on the index alignment
        /// set up in the constructor.
        /// </summary>
        private void radioButtonOSDDataUpdate_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            byte index = 0;
            for (index = 0; index < ArrayRadioButton.Length; index++)
            {
                if (ArrayRadioButton[index] == radioButton)
                {
                    if (index == FormPanelIndex)
                    {
                        break;
                    }
                    SwitchPanel(index, false);
                }
            }
        }



        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }

        /// <summary>
        /// Adds the OSD data radio button and its panel to the inherited split container, and adds
        /// button3 and the hidden m4_dip button to the firmware panel. The OSD data panel starts
        /// hidden. It also resizes and moves several inherited controls and hooks the Shown event
        /// that starts the COM port scan.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormFirmwareUpdate));
            this.radioButtonOSDDataUpdate = new RadioButton();
            this.panelOSDDataUpdate = new Panel();
            this.pictureBox1 = new PictureBox();
            this.label11 = new Label();
            this.button4 = new Button();
            this.button_OK = new Button();
            this.button_error = new Button();
            this.button3 = new Button();
            this.m4_dip = new Button();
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
            this.panelOSDDataUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            base.SuspendLayout();
            this.panelTitle.Size = new System.Drawing.Size(572, 72);
            this.pictureBoxTitle.Location = new System.Drawing.Point(482, 0);
            this.splitContainerStepFunction.Panel1.Controls.Add(this.radioButtonOSDDataUpdate);
            this.splitContainerStepFunction.Panel2.Controls.Add(this.panelOSDDataUpdate);
            this.splitContainerStepFunction.Size = new System.Drawing.Size(572, 319);
            this.splitContainerStepFunction.SplitterDistance = 198;
            this.buttonFirmwareUpdate.Location = new System.Drawing.Point(45, 180);
            this.buttonFirmwareUpdate.Text = "microchip更新";
            this.panelFirmwareUpdate.Controls.Add(this.button3);
            this.panelFirmwareUpdate.Controls.Add(this.m4_dip);
            this.panelFirmwareUpdate.Size = new System.Drawing.Size(370, 319);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.label5, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.label6, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.label4, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.m4_dip, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.button3, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.buttonFirmwareUpdate, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.label8, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.pictureBoxUpdateFirmware, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.panelFWUpdateVersion, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.pictureBoxFactoryReset, 0);
            this.panelFirmwareUpdate.Controls.SetChildIndex(this.pictureBoxEthernetSetting, 0);
            this.panelComPortSetting.Size = new System.Drawing.Size(370, 319);
            this.panelComPortSetting.Visible = false;
            this.panelOSDFontUpdate.Size = new System.Drawing.Size(370, 319);
            this.label3.Location = new System.Drawing.Point(16, 32);
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label6.Location = new System.Drawing.Point(41, 1019);
            this.label5.Location = new System.Drawing.Point(43, 965);
            this.label4.Location = new System.Drawing.Point(43, 933);
            this.panelFWUpdateVersion.Location = new System.Drawing.Point(45, 85);
            this.panelSplashScreen.Size = new System.Drawing.Size(370, 319);
            this.buttonUpdateSplashScreen.Location = new System.Drawing.Point(11, 271);
            this.buttonFontUpdate.Location = new System.Drawing.Point(14, 245);
            this.label8.Location = new System.Drawing.Point(12, 12);
            this.buttonFWSelect.Location = new System.Drawing.Point(194, 37);
            this.buttonFWSelect.Visible = false;
            this.pictureBoxUpdateFirmware.Location = new System.Drawing.Point(14, 66);
            this.pictureBoxFactoryReset.Location = new System.Drawing.Point(14, 157);
            this.pictureBoxEthernetSetting.Location = new System.Drawing.Point(14, 185);
            this.radioButtonOSDDataUpdate.Appearance = Appearance.Button;
            this.radioButtonOSDDataUpdate.Font = new Font("PMingLiU", 9.75f, FontStyle.Italic, GraphicsUnit.Point, 136);
            this.radioButtonOSDDataUpdate.Location = new System.Drawing.Point(0, 160);
            this.radioButtonOSDDataUpdate.Name = "radioButtonOSDDataUpdate";
            this.radioButtonOSDDataUpdate.Size = new System.Drawing.Size(146, 40);
            this.radioButtonOSDDataUpdate.TabIndex = 7;
            this.radioButtonOSDDataUpdate.TabStop = true;
            this.radioButtonOSDDataUpdate.Text = "OSD Data Update";
            this.radioButtonOSDDataUpdate.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButtonOSDDataUpdate.UseVisualStyleBackColor = true;
            this.radioButtonOSDDataUpdate.CheckedChanged += new EventHandler(this.radioButtonOSDDataUpdate_CheckedChanged);
            this.panelOSDDataUpdate.Controls.Add(this.pictureBox1);
            this.panelOSDDataUpdate.Controls.Add(this.label11);
            this.panelOSDDataUpdate.Controls.Add(this.button4);
            this.panelOSDDataUpdate.Controls.Add(this.button_OK);
            this.panelOSDDataUpdate.Controls.Add(this.button_error);
            this.panelOSDDataUpdate.Dock = DockStyle.Fill;
            this.panelOSDDataUpdate.Location = new System.Drawing.Point(0, 0);
            this.panelOSDDataUpdate.Name = "panelOSDDataUpdate";
            this.panelOSDDataUpdate.Size = new System.Drawing.Size(370, 319);
            this.panelOSDDataUpdate.TabIndex = 6;
            this.panelOSDDataUpdate.Visible = false;
            this.pictureBox1.Location = new System.Drawing.Point(47, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(215, 207);
            this.pictureBox1.TabIndex = 71;
            this.pictureBox1.TabStop = false;
            this.label11.ForeColor = Color.Blue;
            this.label11.Location = new System.Drawing.Point(9, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(265, 36);
            this.label11.TabIndex = 70;
            this.label11.Text = "Please push \"Update \" button to write firmware to  m4.";
            this.button4.Location = new System.Drawing.Point(111, 249);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(96, 25);
            this.button4.TabIndex = 69;
            this.button4.Text = "讀取音量條";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);

            this.button_OK.Image = (Image)resources.GetObject("button_OK.Image");
            this.button_OK.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_OK.Location = new System.Drawing.Point(272, 277);
            this.button_OK.Name = "button_OK";
            this.button_OK.Padding = new Padding(10, 0, 0, 0);
            this.button_OK.Size = new System.Drawing.Size(93, 37);
            this.button_OK.TabIndex = 78;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.button_error.Image = (Image)resources.GetObject("button_error.Image");
            this.button_error.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_error.Location = new System.Drawing.Point(169, 277);
            this.button_error.Name = "button_error";
            this.button_error.Padding = new Padding(6, 0, 0, 0);
            this.button_error.Size = new System.Drawing.Size(93, 37);
            this.button_error.TabIndex = 79;
            this.button_error.Text = "Error";
            this.button_error.UseVisualStyleBackColor = true;
            this.button_error.Click += new EventHandler(this.button_error_Click);
            this.button3.Location = new System.Drawing.Point(183, 180);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(114, 26);
            this.button3.TabIndex = 77;
            this.button3.Text = "M4_更新";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);


            this.m4_dip.Location = new System.Drawing.Point(45, 234);
            this.m4_dip.Name = "m4_dip";
            this.m4_dip.Size = new System.Drawing.Size(114, 22);
            this.m4_dip.TabIndex = 78;
            this.m4_dip.Text = "M4_dip";
            this.m4_dip.UseVisualStyleBackColor = true;
            this.m4_dip.Visible = false;
            this.m4_dip.Click += new EventHandler(this.m4_dip_Click);



            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(572, 391);
            base.Name = "FormFirmwareUpdate";
            base.Shown += new EventHandler(this.FormFirmwareUpdate_Shown);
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
            this.panelOSDDataUpdate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
