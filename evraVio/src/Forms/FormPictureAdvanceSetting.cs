/*
 * A dialog for four device background pictures ("still store") and the picture-control byte that
 * chooses among them. Slot index 0–3 comes from the checked radio button via
 * GetFocusBackgroundImage and selects the matching MX0004ChipOSDFile in ArrayOSDData. Image files
 * are loaded into that object and previewed; the update handler then writes it to the device
 * through FormOSDWriting and sends its size. UpdateAllGUIState unpacks DevCtrl.VSW_PictureControl
 * into the checkboxes and combos, and the Apply handler packs them back into one byte. Each device
 * command is wrapped in the base class's GUICommandStart/GUICommandEnd pair and runs only when
 * GUICommandStart returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mixerchip0004adv;
using mixerchip0004adv.OSD;
namespace evraVio.Forms
{
    public class FormPictureAdvanceSetting : FormBase
    {
        private IContainer components;
        private GroupBox groupBox2;
        private Button buttonOutputCtrl_BKGPictureApply;
        private TableLayoutPanel tableLayoutPanel9;
        private Label label30;
        private CheckBox checkBoxOutputCtrl_BKGPictureEnable;
        private Label label31;
        private ComboBox comboBoxOutputCtrl_PictureSel;
        private ComboBox comboBoxOutputCtrl_PicturePos;
        private Label label32;
        private Label label2;
        private Label labelPictureResolution;
        private Button buttonOpenPicture;
        private RadioButton radioButtonBKGImage4;
        private RadioButton radioButtonBKGImage3;
        private RadioButton radioButtonBKGImage2;
        private RadioButton radioButtonBKGImage1;
        private PictureBox pictureBoxBack;
        private PictureBox pictureBoxFillColorImage1;
        private PictureBox pictureBoxFillColorImage2;
        private PictureBox pictureBoxFillColorImage3;
        private PictureBox pictureBoxFillColorImage4;
        private Label label3;
        private CheckBox checkBoxOutputCtrl_FillColorEnable;
        private GroupBox groupBox1;
        private PictureBox pictureBox_Update;
        private Label label1;
        /// <summary>
        /// Parallel lookup tables indexed by slot 0–3; position n in ArrayRBImage, ArrayPBImage and
        /// ArrayOSDData all refer to the same picture.
        /// </summary>
        public RadioButton[] ArrayRBImage = new RadioButton[4];
        public PictureBox[] ArrayPBImage = new PictureBox[4];
        public MX0004ChipOSDFile[] ArrayOSDData = new MX0004ChipOSDFile[4];
        /// <summary>
        /// Gives every slot its own OSD file object with the same palette limits, then a fixed
        /// flash start address per slot, evenly spaced 2359296 apart. It wires the radio and
        /// fill-colour boxes into the lookup arrays in slot order.
        /// </summary>
        public FormPictureAdvanceSetting()
        {
            this.InitializeComponent();
            for (byte index = 0; index < this.ArrayOSDData.Length; ++index)
            {
                this.ArrayOSDData[index] = new MX0004ChipOSDFile();
                this.ArrayOSDData[index].Palette_FlashSize = 896U;
                this.ArrayOSDData[index].Palette_MaxSize = 200U;
            }
            this.ArrayOSDData[0].FlashStartAddress = 393216UL;
            this.ArrayOSDData[1].FlashStartAddress = 2752512UL;
            this.ArrayOSDData[2].FlashStartAddress = 5111808UL;
            this.ArrayOSDData[3].FlashStartAddress = 7471104UL;
            this.ArrayRBImage[0] = this.radioButtonBKGImage1;
            this.ArrayRBImage[1] = this.radioButtonBKGImage2;
            this.ArrayRBImage[2] = this.radioButtonBKGImage3;
            this.ArrayRBImage[3] = this.radioButtonBKGImage4;
            this.ArrayPBImage[0] = this.pictureBoxFillColorImage1;
            this.ArrayPBImage[1] = this.pictureBoxFillColorImage2;
            this.ArrayPBImage[2] = this.pictureBoxFillColorImage3;
            this.ArrayPBImage[3] = this.pictureBoxFillColorImage4;
        }
        /// <summary>
        /// The fill-colour boxes are reset to black here without asking the device for their
        /// colours; only the control byte is read back.
        /// </summary>
        public override void UpdateAllGUIState()
        {
            pictureBoxFillColorImage1.BackColor = Color.Black;
            pictureBoxFillColorImage2.BackColor = Color.Black;
            pictureBoxFillColorImage3.BackColor = Color.Black;
            pictureBoxFillColorImage4.BackColor = Color.Black;
            this.checkBoxOutputCtrl_BKGPictureEnable.Checked = BITCTRL.GetValue(DevCtrl.VSW_PictureControl, (byte)PICCTRL_BIT.BIT_PICTUREENABLE) != 0;
            this.checkBoxOutputCtrl_FillColorEnable.Checked = BITCTRL.GetValue(DevCtrl.VSW_PictureControl, (byte)PICCTRL_BIT.BIT_PICTURECOLOR) != 0;

            byte posControl = BITCTRL.GetValue(DevCtrl.VSW_PictureControl, (byte)(PICCTRL_BIT.BIT_PICTUREHPOS | PICCTRL_BIT.BIT_PICTUREVPOS));
            // The device packs position as column * 4 + row, while the combo lists positions
            // row-major (row * 3 + column). Example: packed value 9 gives 9 % 4 = 1 and 9 / 4 = 2,
            // so index 1 * 3 + 2 = 5, "Middle - Right". Values packed by the Apply handler always
            // decode to 0–8.
            posControl = (byte)(posControl % 4 * 3 + posControl / 4);
            this.comboBoxOutputCtrl_PicturePos.SelectedIndex = posControl;
            posControl = BITCTRL.GetValue(DevCtrl.VSW_PictureControl, (byte)PICCTRL_BIT.BIT_PICTURESELECT);
            this.comboBoxOutputCtrl_PictureSel.SelectedIndex = posControl;
        }
        /// <summary>
        /// Builds the control byte from zero, so every field comes only from the controls and
        /// nothing is kept from the previous device value.
        /// </summary>
        private void buttonOutputCtrl_BKGPictureApply_Click(object sender, EventArgs e)
        {
            byte pictureControl = 0;
            BITCTRL.SetValue(ref pictureControl, (byte)PICCTRL_BIT.BIT_PICTUREENABLE, (byte) (this.checkBoxOutputCtrl_BKGPictureEnable.Checked ? 1 : 0));
            BITCTRL.SetValue(ref pictureControl, (byte)PICCTRL_BIT.BIT_PICTURECOLOR, (byte)(this.checkBoxOutputCtrl_FillColorEnable.Checked ? 1 : 0));
            BITCTRL.SetValue(ref pictureControl, (byte)PICCTRL_BIT.BIT_PICTURESELECT, (byte) this.comboBoxOutputCtrl_PictureSel.SelectedIndex);
            byte index = (byte) this.comboBoxOutputCtrl_PicturePos.SelectedIndex;
            // Inverse of the decode in UpdateAllGUIState: combo index row * 3 + column becomes
            // column * 4 + row. Example: index 3 ("Middle - Left") is row 1, column 0, giving 1.
            // Any other value, such as 255 when SelectedIndex is -1 and is cast to byte, falls
            // back to 0 (top-left).
            switch (index)
            {
                case 0:
                    index = 0;
                    break;

                case 1:
                    index = 4;
                    break;

                case 2:
                    index = 8;
                    break;

                case 3:
                    index = 1;
                    break;

                case 4:
                    index = 5;
                    break;

                case 5:
                    index = 9;
                    break;

                case 6:
                    index = 2;
                    break;

                case 7:
                    index = 6;
                    break;

                case 8:
                    index = 10;
                    break;

                default:
                    index = 0;
                    break;
            }
            BITCTRL.SetValue(ref pictureControl, (byte)(PICCTRL_BIT.BIT_PICTUREHPOS | PICCTRL_BIT.BIT_PICTUREVPOS), index);
            if (base.GUICommandStart())
            {
                this.CMDback = DevCtrl.VSW_PO_SetPictureControl(pictureControl);
                base.GUICommandEnd(this.CMDback);
            }
        }

        private void buttonOpenPicture_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // The slot is read before the dialog opens, so the file goes to whichever picture was
            // selected at click time.
            byte index = this.GetFocusBackgroundImage();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Clears the slot's palette state and forces palette mode 3 before loading, so the
                // new image is not quantised against a previous palette.
                this.ArrayOSDData[index].Palette_FlashSize = 896U;
                this.ArrayOSDData[index].Palette_MaxSize = 200U;
                this.ArrayOSDData[index].SourcePalette.Dispose();
                this.ArrayOSDData[index].BasePalette = null;
                this.ArrayOSDData[index].PaletteMode = 3U;
                // When loading fails, the slot is emptied and its size zeroed. The preview then
                // goes blank, the label reads "0 x 0", and the update handler skips writing this
                // slot.
                if (!this.ArrayOSDData[index].LoadImage(dlg.FileName))
                {
                    this.ArrayOSDData[index].BasePalette = null;
                    this.ArrayOSDData[index].SourcePalette.Dispose();
                    this.ArrayOSDData[index].picture_Width = 0U;
                    this.ArrayOSDData[index].picture_Height = 0U;
                    this.ArrayOSDData[index].SourceImage = null;
                }
                this.UpdateBackgroundImage(index);
            }
            dlg.Dispose();
        }
        /// <summary>
        /// Shows a slot's stored image and size. It is called after every load attempt and on every
        /// radio click, so the preview always follows the selected slot.
        /// </summary>
        private void UpdateBackgroundImage(byte index)
        {
            this.pictureBoxBack.Image = this.ArrayOSDData[index].SourceImage;
            this.labelPictureResolution.Text = string.Format("{0} x {1}", this.ArrayOSDData[index].picture_Width, this.ArrayOSDData[index].picture_Height);
        }
        /// <summary>
        /// The first checked radio wins; with none checked it falls back to slot 0.
        /// </summary>
        public byte GetFocusBackgroundImage()
        {
            if (this.radioButtonBKGImage1.Checked)
            {
                return 0;
            }
            if (this.radioButtonBKGImage2.Checked)
            {
                return 1;
            }
            if (this.radioButtonBKGImage3.Checked)
            {
                return 2;
            }
            if (this.radioButtonBKGImage4.Checked)
            {
                return 3;
            }
            return 0;
        }

        /// <summary>
        /// The slot is the sender's position in ArrayPBImage. The colour is sent to the device
        /// straight away, and the box's own BackColor is left unchanged.
        /// </summary>
        private void pictureBoxFillColorImage_Click(object sender, EventArgs e)
        {
            PictureBox box = (PictureBox) sender;
            ColorDialog dialog = new ColorDialog();
            byte index = 0;
            while (index < this.ArrayPBImage.Length)
            {
                if (this.ArrayPBImage[index] == box)
                {
                    break;
                }
                index++;
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (base.GUICommandStart())
                {
                    this.CMDback = DevCtrl.VSW_PO_SetPictureColor(index, dialog.Color);
                    base.GUICommandEnd(this.CMDback);
                }
            }
            dialog.Dispose();
        }
        private void radioButtonBKGImage_Click(object sender, EventArgs e)
        {
            this.UpdateBackgroundImage(this.GetFocusBackgroundImage());
        }

        /// <summary>
        /// Same load path as the "..." button except that PaletteMode is not set here; the update
        /// handler sets mode 3 before writing.
        /// </summary>
        private void pictureBoxBack_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            byte index = this.GetFocusBackgroundImage();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.ArrayOSDData[index].Palette_FlashSize = 896U;
                this.ArrayOSDData[index].Palette_MaxSize = 200U;
                this.ArrayOSDData[index].SourcePalette.Dispose();
                this.ArrayOSDData[index].BasePalette = null;
                if (!this.ArrayOSDData[index].LoadImage(dlg.FileName))
                {
                    this.ArrayOSDData[index].BasePalette = null;
                    this.ArrayOSDData[index].SourcePalette.Dispose();
                    this.ArrayOSDData[index].picture_Width = 0U;
                    this.ArrayOSDData[index].picture_Height = 0U;
                    this.ArrayOSDData[index].SourceImage = null;
                }
                this.UpdateBackgroundImage(index);
            }
            dlg.Dispose();
        }

        private void pictureBox_Update_Click(object sender, EventArgs e)
        {
            // The modal wait notice is shown and closed before any device work starts, so the user
            // must get past it first.
            valdaLio.WaitForm waitForm = new valdaLio.WaitForm();
            waitForm.SetWaitSecond(5U);
            waitForm.SetContentString("It will take long time for high resolution.");
            waitForm.ShowDialog();
            waitForm.Dispose();

            byte index = this.GetFocusBackgroundImage();
            bool result = false;
          
            // Each precondition is checked in order: connector opens, connector reports open,
            // debug mode is entered, then chip 0 is selected. Once debug mode is on, the
            // chip-select failure path turns it back off before returning.
            if (!DevCtrl.Connector.ConnectorOpen())
            {
                MessageBox.Show("The Com Port couldn't open.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!DevCtrl.Connector.ConnectorIsOpen())
            {
                MessageBox.Show("The Com Port couldn't open.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!DevCtrl.SetDeviceDebugMode(1))
            {
                MessageBox.Show("Device is not detected. Please check serial port connection", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!DevCtrl.VSW_SwitchContorlChip(0))
            {
                DevCtrl.SetDeviceDebugMode(0);
                MessageBox.Show("Device is not detected. Please check serial port connection", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Palette mode is forced to 3 on the shared OSD object the writer receives, whichever
            // load handler filled it.
            this.ArrayOSDData[index].PaletteMode = 3U;
            FormOSDWriting write = new FormOSDWriting();
            write.ChipCtrl = DevCtrl;
            write.OSDFile = this.ArrayOSDData[index];
            write.OSDFile.PaletteMode = 3U;
            // A zero width means nothing valid is loaded, so the writer dialog is never shown.
            // Debug mode is still turned off below.
            if (this.ArrayOSDData[index].picture_Width != 0)
            {
                if (write.ShowDialog() == DialogResult.OK)
                {
                    if (!base.GUICommandStart())
                    {
                        write.Dispose();
                        DevCtrl.SetDeviceDebugMode(0);
                        return;
                    }
                    // The picture's width and height go to the device only after the writer dialog
                    // returns OK.
                    result = DevCtrl.SetBackgroundImageSize(index, this.ArrayOSDData[index].picture_Width, this.ArrayOSDData[index].picture_Height);
                    base.GUICommandEnd(result);
                }
            }
            write.Dispose();
           
            // Every path that entered debug mode leaves it: the early returns above, and this
            // final call after writing or skipping.
            if (!DevCtrl.SetDeviceDebugMode(0))
            {
                MessageBox.Show("Device is not detected. Please check serial port connection", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        /// <summary>
        /// Disposes the designer component container, if there is one, before the base form's
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The fill-colour boxes and the control table sit in "Still Store
        /// Control", and the preview and slot radios in "Still Store Update". The four fill-colour
        /// boxes share one Click handler, as do the four radios. Slot 1 starts checked, so
        /// GetFocusBackgroundImage returns 0 until the user picks another slot.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPictureAdvanceSetting));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonOutputCtrl_BKGPictureApply = new System.Windows.Forms.Button();
            this.pictureBoxFillColorImage4 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.label30 = new System.Windows.Forms.Label();
            this.checkBoxOutputCtrl_BKGPictureEnable = new System.Windows.Forms.CheckBox();
            this.comboBoxOutputCtrl_PicturePos = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBoxOutputCtrl_PictureSel = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxOutputCtrl_FillColorEnable = new System.Windows.Forms.CheckBox();
            this.pictureBoxFillColorImage1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFillColorImage2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFillColorImage3 = new System.Windows.Forms.PictureBox();
            this.buttonOpenPicture = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.labelPictureResolution = new System.Windows.Forms.Label();
            this.radioButtonBKGImage4 = new System.Windows.Forms.RadioButton();
            this.radioButtonBKGImage3 = new System.Windows.Forms.RadioButton();
            this.radioButtonBKGImage2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBKGImage1 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox_Update = new System.Windows.Forms.PictureBox();
            this.pictureBoxBack = new System.Windows.Forms.PictureBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFillColorImage4)).BeginInit();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFillColorImage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFillColorImage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFillColorImage3)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBack)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonOutputCtrl_BKGPictureApply);
            this.groupBox2.Controls.Add(this.pictureBoxFillColorImage4);
            this.groupBox2.Controls.Add(this.tableLayoutPanel9);
            this.groupBox2.Controls.Add(this.pictureBoxFillColorImage1);
            this.groupBox2.Controls.Add(this.pictureBoxFillColorImage2);
            this.groupBox2.Controls.Add(this.pictureBoxFillColorImage3);
            this.groupBox2.Controls.Add(this.buttonOpenPicture);
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(14, 349);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(429, 219);
            this.groupBox2.TabIndex = 81;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Still Store Control";
            // 
            // buttonOutputCtrl_BKGPictureApply
            // 
            this.buttonOutputCtrl_BKGPictureApply.ForeColor = System.Drawing.Color.Black;
            this.buttonOutputCtrl_BKGPictureApply.Location = new System.Drawing.Point(287, 178);
            this.buttonOutputCtrl_BKGPictureApply.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonOutputCtrl_BKGPictureApply.Name = "buttonOutputCtrl_BKGPictureApply";
            this.buttonOutputCtrl_BKGPictureApply.Size = new System.Drawing.Size(131, 29);
            this.buttonOutputCtrl_BKGPictureApply.TabIndex = 76;
            this.buttonOutputCtrl_BKGPictureApply.Text = "Apply";
            this.buttonOutputCtrl_BKGPictureApply.UseVisualStyleBackColor = true;
            this.buttonOutputCtrl_BKGPictureApply.Click += new System.EventHandler(this.buttonOutputCtrl_BKGPictureApply_Click);
            // 
            // pictureBoxFillColorImage4
            // 
            this.pictureBoxFillColorImage4.BackColor = System.Drawing.Color.White;
            this.pictureBoxFillColorImage4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxFillColorImage4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFillColorImage4.Location = new System.Drawing.Point(-20, 105);
            this.pictureBoxFillColorImage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBoxFillColorImage4.Name = "pictureBoxFillColorImage4";
            this.pictureBoxFillColorImage4.Size = new System.Drawing.Size(57, 20);
            this.pictureBoxFillColorImage4.TabIndex = 96;
            this.pictureBoxFillColorImage4.TabStop = false;
            this.pictureBoxFillColorImage4.Click += new System.EventHandler(this.pictureBoxFillColorImage_Click);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.16279F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.83721F));
            this.tableLayoutPanel9.Controls.Add(this.label30, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.checkBoxOutputCtrl_BKGPictureEnable, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.comboBoxOutputCtrl_PicturePos, 1, 3);
            this.tableLayoutPanel9.Controls.Add(this.label32, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.label31, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.comboBoxOutputCtrl_PictureSel, 1, 2);
            this.tableLayoutPanel9.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.checkBoxOutputCtrl_FillColorEnable, 1, 1);
            this.tableLayoutPanel9.Location = new System.Drawing.Point(40, 22);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 5;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(352, 145);
            this.tableLayoutPanel9.TabIndex = 75;
            // 
            // label30
            // 
            this.label30.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.ForeColor =  Color.Black;
            this.label30.Location = new System.Drawing.Point(4, 11);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(172, 15);
            this.label30.TabIndex = 74;
            this.label30.Text = "Picture Enable: ";
            // 
            // checkBoxOutputCtrl_BKGPictureEnable
            // 
            this.checkBoxOutputCtrl_BKGPictureEnable.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.checkBoxOutputCtrl_BKGPictureEnable.AutoSize = true;
            this.checkBoxOutputCtrl_BKGPictureEnable.ForeColor =  Color.Black ;
            this.checkBoxOutputCtrl_BKGPictureEnable.Location = new System.Drawing.Point(180, 9);
            this.checkBoxOutputCtrl_BKGPictureEnable.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxOutputCtrl_BKGPictureEnable.Name = "checkBoxOutputCtrl_BKGPictureEnable";
            this.checkBoxOutputCtrl_BKGPictureEnable.Size = new System.Drawing.Size(171, 19);
            this.checkBoxOutputCtrl_BKGPictureEnable.TabIndex = 77;
            this.checkBoxOutputCtrl_BKGPictureEnable.Text = "Enable";
            this.checkBoxOutputCtrl_BKGPictureEnable.UseVisualStyleBackColor = true;
            // 
            // comboBoxOutputCtrl_PicturePos
            // 
            this.comboBoxOutputCtrl_PicturePos.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.comboBoxOutputCtrl_PicturePos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutputCtrl_PicturePos.ForeColor =  Color.Black;
            this.comboBoxOutputCtrl_PicturePos.FormattingEnabled = true;
            this.comboBoxOutputCtrl_PicturePos.Items.AddRange(new object[] {
            "Top - Left",
            "Top - Middle",
            "Top - Right",
            "Middle - Left",
            "Middle - Middle",
            "Middle - Right",
            "Bottom - Left",
            "Bottom - Middle",
            "Bottom - Right"});
            this.comboBoxOutputCtrl_PicturePos.Location = new System.Drawing.Point(180, 116);
            this.comboBoxOutputCtrl_PicturePos.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxOutputCtrl_PicturePos.Name = "comboBoxOutputCtrl_PicturePos";
            this.comboBoxOutputCtrl_PicturePos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxOutputCtrl_PicturePos.Size = new System.Drawing.Size(171, 23);
            this.comboBoxOutputCtrl_PicturePos.TabIndex = 81;
            // 
            // label32
            // 
            this.label32.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.ForeColor =  Color.Black;
            this.label32.Location = new System.Drawing.Point(4, 119);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(172, 15);
            this.label32.TabIndex = 82;
            this.label32.Text = "Picture Position:";
            // 
            // label31
            // 
            this.label31.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.ForeColor = Color.Black;
            this.label31.Location = new System.Drawing.Point(4, 83);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(172, 15);
            this.label31.TabIndex = 67;
            this.label31.Text = "Picture Selection: ";
            // 
            // comboBoxOutputCtrl_PictureSel
            // 
            this.comboBoxOutputCtrl_PictureSel.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.comboBoxOutputCtrl_PictureSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutputCtrl_PictureSel.ForeColor =  Color.Black;
            this.comboBoxOutputCtrl_PictureSel.FormattingEnabled = true;
            this.comboBoxOutputCtrl_PictureSel.Items.AddRange(new object[] {
            "Picture 1",
            "Picture 2",
            "Picture 3",
            "Picture 4"});
            this.comboBoxOutputCtrl_PictureSel.Location = new System.Drawing.Point(180, 80);
            this.comboBoxOutputCtrl_PictureSel.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxOutputCtrl_PictureSel.Name = "comboBoxOutputCtrl_PictureSel";
            this.comboBoxOutputCtrl_PictureSel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxOutputCtrl_PictureSel.Size = new System.Drawing.Size(171, 23);
            this.comboBoxOutputCtrl_PictureSel.TabIndex = 80;
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor =  Color.Black;
            this.label3.Location = new System.Drawing.Point(4, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(172, 15);
            this.label3.TabIndex = 85;
            this.label3.Text = "Picture Fill Color: ";
            // 
            // checkBoxOutputCtrl_FillColorEnable
            // 
            this.checkBoxOutputCtrl_FillColorEnable.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.checkBoxOutputCtrl_FillColorEnable.AutoSize = true;
            this.checkBoxOutputCtrl_FillColorEnable.ForeColor = Color.Black ;
            this.checkBoxOutputCtrl_FillColorEnable.Location = new System.Drawing.Point(180, 45);
            this.checkBoxOutputCtrl_FillColorEnable.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxOutputCtrl_FillColorEnable.Name = "checkBoxOutputCtrl_FillColorEnable";
            this.checkBoxOutputCtrl_FillColorEnable.Size = new System.Drawing.Size(171, 19);
            this.checkBoxOutputCtrl_FillColorEnable.TabIndex = 86;
            this.checkBoxOutputCtrl_FillColorEnable.Text = "Enable";
            this.checkBoxOutputCtrl_FillColorEnable.UseVisualStyleBackColor = true;
            // 
            // pictureBoxFillColorImage1
            // 
            this.pictureBoxFillColorImage1.BackColor = System.Drawing.Color.White;
            this.pictureBoxFillColorImage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxFillColorImage1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFillColorImage1.Location = new System.Drawing.Point(-20, 22);
            this.pictureBoxFillColorImage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBoxFillColorImage1.Name = "pictureBoxFillColorImage1";
            this.pictureBoxFillColorImage1.Size = new System.Drawing.Size(57, 20);
            this.pictureBoxFillColorImage1.TabIndex = 93;
            this.pictureBoxFillColorImage1.TabStop = false;
            this.pictureBoxFillColorImage1.Click += new System.EventHandler(this.pictureBoxFillColorImage_Click);
            // 
            // pictureBoxFillColorImage2
            // 
            this.pictureBoxFillColorImage2.BackColor = System.Drawing.Color.White;
            this.pictureBoxFillColorImage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxFillColorImage2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFillColorImage2.Location = new System.Drawing.Point(-20, 50);
            this.pictureBoxFillColorImage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBoxFillColorImage2.Name = "pictureBoxFillColorImage2";
            this.pictureBoxFillColorImage2.Size = new System.Drawing.Size(57, 20);
            this.pictureBoxFillColorImage2.TabIndex = 94;
            this.pictureBoxFillColorImage2.TabStop = false;
            this.pictureBoxFillColorImage2.Click += new System.EventHandler(this.pictureBoxFillColorImage_Click);
            // 
            // pictureBoxFillColorImage3
            // 
            this.pictureBoxFillColorImage3.BackColor = System.Drawing.Color.White;
            this.pictureBoxFillColorImage3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxFillColorImage3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFillColorImage3.Location = new System.Drawing.Point(-20, 78);
            this.pictureBoxFillColorImage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBoxFillColorImage3.Name = "pictureBoxFillColorImage3";
            this.pictureBoxFillColorImage3.Size = new System.Drawing.Size(57, 20);
            this.pictureBoxFillColorImage3.TabIndex = 95;
            this.pictureBoxFillColorImage3.TabStop = false;
            this.pictureBoxFillColorImage3.Click += new System.EventHandler(this.pictureBoxFillColorImage_Click);
            // 
            // buttonOpenPicture
            // 
            this.buttonOpenPicture.Location = new System.Drawing.Point(21, 178);
            this.buttonOpenPicture.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonOpenPicture.Name = "buttonOpenPicture";
            this.buttonOpenPicture.Size = new System.Drawing.Size(44, 29);
            this.buttonOpenPicture.TabIndex = 88;
            this.buttonOpenPicture.Text = "...";
            this.buttonOpenPicture.UseVisualStyleBackColor = true;
            this.buttonOpenPicture.Click += new System.EventHandler(this.buttonOpenPicture_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor =  Color.White;
            this.label2.Location = new System.Drawing.Point(5, 250);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 19);
            this.label2.TabIndex = 92;
            this.label2.Text = "Size Format: ";
            // 
            // labelPictureResolution
            // 
            this.labelPictureResolution.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelPictureResolution.ForeColor =  Color.White;
            this.labelPictureResolution.Location = new System.Drawing.Point(106, 250);
            this.labelPictureResolution.Name = "labelPictureResolution";
            this.labelPictureResolution.Size = new System.Drawing.Size(153, 19);
            this.labelPictureResolution.TabIndex = 91;
            this.labelPictureResolution.Text = "0 x 0";
            // 
            // radioButtonBKGImage4
            // 
            this.radioButtonBKGImage4.AutoSize = true;
            this.radioButtonBKGImage4.ForeColor = Color.White ;
            this.radioButtonBKGImage4.Location = new System.Drawing.Point(287, 154);
            this.radioButtonBKGImage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButtonBKGImage4.Name = "radioButtonBKGImage4";
            this.radioButtonBKGImage4.Size = new System.Drawing.Size(73, 19);
            this.radioButtonBKGImage4.TabIndex = 86;
            this.radioButtonBKGImage4.Text = "Picture 4";
            this.radioButtonBKGImage4.UseVisualStyleBackColor = true;
            this.radioButtonBKGImage4.Click += new System.EventHandler(this.radioButtonBKGImage_Click);
            // 
            // radioButtonBKGImage3
            // 
            this.radioButtonBKGImage3.AutoSize = true;
            this.radioButtonBKGImage3.ForeColor = Color.White ;
            this.radioButtonBKGImage3.Location = new System.Drawing.Point(287, 126);
            this.radioButtonBKGImage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButtonBKGImage3.Name = "radioButtonBKGImage3";
            this.radioButtonBKGImage3.Size = new System.Drawing.Size(73, 19);
            this.radioButtonBKGImage3.TabIndex = 85;
            this.radioButtonBKGImage3.Text = "Picture 3";
            this.radioButtonBKGImage3.UseVisualStyleBackColor = true;
            this.radioButtonBKGImage3.Click += new System.EventHandler(this.radioButtonBKGImage_Click);
            // 
            // radioButtonBKGImage2
            // 
            this.radioButtonBKGImage2.AutoSize = true;
            this.radioButtonBKGImage2.ForeColor =  Color.White;
            this.radioButtonBKGImage2.Location = new System.Drawing.Point(287, 98);
            this.radioButtonBKGImage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButtonBKGImage2.Name = "radioButtonBKGImage2";
            this.radioButtonBKGImage2.Size = new System.Drawing.Size(73, 19);
            this.radioButtonBKGImage2.TabIndex = 84;
            this.radioButtonBKGImage2.Text = "Picture 2";
            this.radioButtonBKGImage2.UseVisualStyleBackColor = true;
            this.radioButtonBKGImage2.Click += new System.EventHandler(this.radioButtonBKGImage_Click);
            // 
            // radioButtonBKGImage1
            // 
            this.radioButtonBKGImage1.AutoSize = true;
            this.radioButtonBKGImage1.Checked = true;
            this.radioButtonBKGImage1.Font = new System.Drawing.Font("Arial", 9F);
            this.radioButtonBKGImage1.ForeColor = Color.White;
            this.radioButtonBKGImage1.Location = new System.Drawing.Point(287, 71);
            this.radioButtonBKGImage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButtonBKGImage1.Name = "radioButtonBKGImage1";
            this.radioButtonBKGImage1.Size = new System.Drawing.Size(73, 19);
            this.radioButtonBKGImage1.TabIndex = 83;
            this.radioButtonBKGImage1.TabStop = true;
            this.radioButtonBKGImage1.Text = "Picture 1";
            this.radioButtonBKGImage1.UseVisualStyleBackColor = true;
            this.radioButtonBKGImage1.Click += new System.EventHandler(this.radioButtonBKGImage_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.pictureBox_Update);
            this.groupBox1.Controls.Add(this.pictureBoxBack);
            this.groupBox1.Controls.Add(this.radioButtonBKGImage1);
            this.groupBox1.Controls.Add(this.radioButtonBKGImage2);
            this.groupBox1.Controls.Add(this.radioButtonBKGImage3);
            this.groupBox1.Controls.Add(this.radioButtonBKGImage4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.labelPictureResolution);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new System.Drawing.Point(14, 15);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(431, 288);
            this.groupBox1.TabIndex = 97;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Still Store Update";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F);
            this.label1.Location = new System.Drawing.Point(37, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(196, 18);
            this.label1.TabIndex = 94;
            this.label1.Text = "Click on the Window Below";
            // 
            // pictureBox_Update
            // 
            this.pictureBox_Update.BackgroundImage = global::evraVio.Properties.Resources.Button_Load_Image;
            this.pictureBox_Update.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox_Update.Location = new System.Drawing.Point(281, 199);
            this.pictureBox_Update.Name = "pictureBox_Update";
            this.pictureBox_Update.Size = new System.Drawing.Size(84, 27);
            this.pictureBox_Update.TabIndex = 93;
            this.pictureBox_Update.TabStop = false;
            this.pictureBox_Update.Click += new System.EventHandler(this.pictureBox_Update_Click);
            // 
            // pictureBoxBack
            // 
            this.pictureBoxBack.BackColor = System.Drawing.SystemColors.ControlText;
            this.pictureBoxBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxBack.Location = new System.Drawing.Point(7, 56);
            this.pictureBoxBack.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBoxBack.Name = "pictureBoxBack";
            this.pictureBoxBack.Size = new System.Drawing.Size(252, 186);
            this.pictureBoxBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxBack.TabIndex = 82;
            this.pictureBoxBack.TabStop = false;
            this.pictureBoxBack.Click += new System.EventHandler(this.pictureBoxBack_Click);
            // 
            // FormPictureAdvanceSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(463, 580);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPictureAdvanceSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Still Store Setting";
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFillColorImage4)).EndInit();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFillColorImage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFillColorImage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFillColorImage3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBack)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
