/*
 * A Windows Forms dialog that manages four background image slots, each an MX0004ChipOSDFile with
 * its own flash start address and palette limits. The checked radio button picks the focused slot.
 * Opening a file loads an image into that slot and refreshes the preview and size label. Update
 * writes the focused slot through FormOSDWriting and then sends its size to the chip between
 * GUICommandStart and GUICommandEnd. Update All does the same for every slot whose width is
 * nonzero.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Threading;

namespace mixerchip0004adv
{
    public class FormBackgroundImage : FormBaseChip
    {
        private IContainer components = null;

        /// <summary>
        /// Indexed 0 to 3 to match the four radio buttons, since GetFocusBackgroundImage returns
        /// indexes into this array.
        /// </summary>
        public MX0004ChipOSDFile[] ArrayOSDData;

        private PictureBox pictureBoxBack;
        private RadioButton radioButtonBKGImage4;
        private RadioButton radioButtonBKGImage3;
        private RadioButton radioButtonBKGImage2;
        private RadioButton radioButtonBKGImage1;
        private Button buttonUpdate;
        private Button buttonOpenPicture;
        private Button buttonUpdateAll;
        private Label label1;
        private Label labelPictureResolution;
        private Label label2;

        public FormBackgroundImage()
        {
            byte i;
            InitializeComponent();

            ArrayOSDData = new MX0004ChipOSDFile[4];
            for (i = 0; i < ArrayOSDData.Length; i++)
            {
                ArrayOSDData[i] = new MX0004ChipOSDFile();
                ArrayOSDData[i].Palette_FlashSize = 896u;
                ArrayOSDData[i].Palette_MaxSize = 200u;
            }

            // Consecutive slots are 0x240000 bytes apart, for example 0x2A0000 - 0x60000 =
            // 0x240000.
            ArrayOSDData[0].FlashStartAddress = 0x000060000;
            ArrayOSDData[1].FlashStartAddress = 0x0002A0000;
            ArrayOSDData[2].FlashStartAddress = 0x0004E0000;
            ArrayOSDData[3].FlashStartAddress = 0x000720000;
        }

        /// <summary>
        /// If no button is checked, this falls back to slot 0.
        /// </summary>
        private byte GetFocusBackgroundImage()
        {
            if (radioButtonBKGImage1.Checked)
                return 0;
            if (radioButtonBKGImage2.Checked)
                return 1;
            if (radioButtonBKGImage3.Checked)
                return 2;
            if (radioButtonBKGImage4.Checked)
                return 3;
            return 0;
        }

        private void UpdateBackgroundImage(byte index)
        {
            pictureBoxBack.Image = ArrayOSDData[index].SourceImage;
            // After a failed load, width and height are zero, so the label reads "0 x 0".
            labelPictureResolution.Text = String.Format("{0} x {1}", ArrayOSDData[index].picture_Width, ArrayOSDData[index].picture_Height);
        }
        
        private void buttonOpenPicture_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            byte focus = GetFocusBackgroundImage();

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The palette limits are reset to the constructor's values before every load.
                ArrayOSDData[focus].Palette_FlashSize = 896u;
                ArrayOSDData[focus].Palette_MaxSize = 200u;
                ArrayOSDData[focus].SourcePalette.Dispose();
                ArrayOSDData[focus].BasePalette = null;
                // On failure the slot's size is zeroed and its image cleared. A zero width is what
                // both update handlers use to skip a slot.
                if (!ArrayOSDData[focus].LoadImage(openFileDialog.FileName))
                {
                    ArrayOSDData[focus].BasePalette = null;
                    ArrayOSDData[focus].SourcePalette.Dispose();

                    ArrayOSDData[focus].picture_Width = 0;
                    ArrayOSDData[focus].picture_Height = 0;

                    ArrayOSDData[focus].SourceImage = null;
                }
                // The preview is refreshed whether or not the load succeeded.
                UpdateBackgroundImage(focus);
            }
            openFileDialog.Dispose();
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            mixerchip0004adv.OSD.FormOSDWriting osdWritingForm = new OSD.FormOSDWriting();
            byte focus = GetFocusBackgroundImage() ;

            bool flag = false;

            osdWritingForm.ChipCtrl = this.ChipCtrl;
            osdWritingForm.OSDFile = ArrayOSDData[focus];

            // Because of short-circuiting, the writing dialog is shown only for a loaded slot, and
            // it must return OK before any size command is sent.
            if (ArrayOSDData[focus].picture_Width != 0 && osdWritingForm.ShowDialog() == DialogResult.OK)
            {
                Thread.Sleep(500);
                //For I2C bus waiting
                if (!GUICommandStart()) return;

                // The size command follows the OSD data write. It is retried once if the first
                // call returns false, and the last result goes to GUICommandEnd.
                flag = ChipCtrl.SetBackgroundImageSize(
                    focus,
                    ArrayOSDData[focus].picture_Width,
                    ArrayOSDData[focus].picture_Height);

                if (!flag)
                {
                    flag = ChipCtrl.SetBackgroundImageSize(
                        focus,
                        ArrayOSDData[focus].picture_Width,
                        ArrayOSDData[focus].picture_Height);
                }

                GUICommandEnd(flag);
            }
            osdWritingForm.Dispose();
        }

        private void buttonUpdateAll_Click(object sender, EventArgs e)
        {
            byte i;
            bool flag = true;
            mixerchip0004adv.OSD.FormOSDWriting osdWritingForm = new OSD.FormOSDWriting();

            // Unlike Update, this starts one GUI command for the whole batch, before any writing
            // dialog opens.
            if (!GUICommandStart()) return;
            
            for (i = 0; i < ArrayOSDData.Length; i++)
            {
                // Empty slots are skipped and leave flag unchanged.
                if (ArrayOSDData[i].picture_Width != 0)
                {
                    osdWritingForm = new OSD.FormOSDWriting();
                    osdWritingForm.ChipCtrl = this.ChipCtrl;
                    osdWritingForm.OSDFile = ArrayOSDData[i];

                    if (osdWritingForm.ShowDialog() == DialogResult.OK)
                    {
                        // Putting flag after the call keeps the size command running for later
                        // slots even after an earlier failure.
                        flag = ChipCtrl.SetBackgroundImageSize(
                            i,
                            ArrayOSDData[i].picture_Width,
                            ArrayOSDData[i].picture_Height) && flag;
                    }
                    else
                    {
                        // Cancelling one slot marks the whole batch failed, but the loop still
                        // goes on to the remaining slots.
                        flag = false;
                    }
                    osdWritingForm.Dispose();
                }
            }

            // If no slot is loaded, flag stays true.
            GUICommandEnd(flag);
        }

        /// <summary>
        /// All four radio buttons share this handler. It fires for the button being unchecked and
        /// for the one being checked, and each time it shows whichever slot is checked at that
        /// moment.
        /// </summary>
        private void radioButtonBKGImage_CheckedChanged(object sender, EventArgs e)
        {
            UpdateBackgroundImage(GetFocusBackgroundImage());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// radioButtonBKGImage1 starts checked, so slot 0 has focus when the form opens.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBackgroundImage));
            this.pictureBoxBack = new System.Windows.Forms.PictureBox();
            this.radioButtonBKGImage4 = new System.Windows.Forms.RadioButton();
            this.radioButtonBKGImage3 = new System.Windows.Forms.RadioButton();
            this.radioButtonBKGImage2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBKGImage1 = new System.Windows.Forms.RadioButton();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.buttonOpenPicture = new System.Windows.Forms.Button();
            this.buttonUpdateAll = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.labelPictureResolution = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBack)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxBack
            // 
            this.pictureBoxBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxBack.Location = new System.Drawing.Point(15, 100);
            this.pictureBoxBack.Name = "pictureBoxBack";
            this.pictureBoxBack.Size = new System.Drawing.Size(227, 159);
            this.pictureBoxBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxBack.TabIndex = 0;
            this.pictureBoxBack.TabStop = false;
            // 
            // radioButtonBKGImage4
            // 
            this.radioButtonBKGImage4.AutoSize = true;
            this.radioButtonBKGImage4.Location = new System.Drawing.Point(245, 166);
            this.radioButtonBKGImage4.Name = "radioButtonBKGImage4";
            this.radioButtonBKGImage4.Size = new System.Drawing.Size(119, 16);
            this.radioButtonBKGImage4.TabIndex = 9;
            this.radioButtonBKGImage4.Text = "Background Image4";
            this.radioButtonBKGImage4.UseVisualStyleBackColor = true;
            this.radioButtonBKGImage4.CheckedChanged += new System.EventHandler(this.radioButtonBKGImage_CheckedChanged);
            // 
            // radioButtonBKGImage3
            // 
            this.radioButtonBKGImage3.AutoSize = true;
            this.radioButtonBKGImage3.Location = new System.Drawing.Point(245, 144);
            this.radioButtonBKGImage3.Name = "radioButtonBKGImage3";
            this.radioButtonBKGImage3.Size = new System.Drawing.Size(119, 16);
            this.radioButtonBKGImage3.TabIndex = 8;
            this.radioButtonBKGImage3.Text = "Background Image3";
            this.radioButtonBKGImage3.UseVisualStyleBackColor = true;
            this.radioButtonBKGImage3.CheckedChanged += new System.EventHandler(this.radioButtonBKGImage_CheckedChanged);
            // 
            // radioButtonBKGImage2
            // 
            this.radioButtonBKGImage2.AutoSize = true;
            this.radioButtonBKGImage2.Location = new System.Drawing.Point(245, 122);
            this.radioButtonBKGImage2.Name = "radioButtonBKGImage2";
            this.radioButtonBKGImage2.Size = new System.Drawing.Size(119, 16);
            this.radioButtonBKGImage2.TabIndex = 7;
            this.radioButtonBKGImage2.Text = "Background Image2";
            this.radioButtonBKGImage2.UseVisualStyleBackColor = true;
            this.radioButtonBKGImage2.CheckedChanged += new System.EventHandler(this.radioButtonBKGImage_CheckedChanged);
            // 
            // radioButtonBKGImage1
            // 
            this.radioButtonBKGImage1.AutoSize = true;
            this.radioButtonBKGImage1.Checked = true;
            this.radioButtonBKGImage1.Location = new System.Drawing.Point(245, 100);
            this.radioButtonBKGImage1.Name = "radioButtonBKGImage1";
            this.radioButtonBKGImage1.Size = new System.Drawing.Size(119, 16);
            this.radioButtonBKGImage1.TabIndex = 6;
            this.radioButtonBKGImage1.TabStop = true;
            this.radioButtonBKGImage1.Text = "Background Image1";
            this.radioButtonBKGImage1.UseVisualStyleBackColor = true;
            this.radioButtonBKGImage1.CheckedChanged += new System.EventHandler(this.radioButtonBKGImage_CheckedChanged);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Location = new System.Drawing.Point(276, 264);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(88, 23);
            this.buttonUpdate.TabIndex = 10;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonOpenPicture
            // 
            this.buttonOpenPicture.Location = new System.Drawing.Point(321, 188);
            this.buttonOpenPicture.Name = "buttonOpenPicture";
            this.buttonOpenPicture.Size = new System.Drawing.Size(38, 23);
            this.buttonOpenPicture.TabIndex = 11;
            this.buttonOpenPicture.Text = "...";
            this.buttonOpenPicture.UseVisualStyleBackColor = true;
            this.buttonOpenPicture.Click += new System.EventHandler(this.buttonOpenPicture_Click);
            // 
            // buttonUpdateAll
            // 
            this.buttonUpdateAll.Location = new System.Drawing.Point(276, 293);
            this.buttonUpdateAll.Name = "buttonUpdateAll";
            this.buttonUpdateAll.Size = new System.Drawing.Size(88, 23);
            this.buttonUpdateAll.TabIndex = 12;
            this.buttonUpdateAll.Text = "Update All";
            this.buttonUpdateAll.UseVisualStyleBackColor = true;
            this.buttonUpdateAll.Click += new System.EventHandler(this.buttonUpdateAll_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Nina", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(352, 88);
            this.label1.TabIndex = 31;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // labelPictureResolution
            // 
            this.labelPictureResolution.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelPictureResolution.Location = new System.Drawing.Point(100, 264);
            this.labelPictureResolution.Name = "labelPictureResolution";
            this.labelPictureResolution.Size = new System.Drawing.Size(142, 15);
            this.labelPictureResolution.TabIndex = 32;
            this.labelPictureResolution.Text = "0 x 0";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new System.Drawing.Point(13, 264);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 15);
            this.label2.TabIndex = 33;
            this.label2.Text = "Size Format: ";
            // 
            // FormBackgroundImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 324);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelPictureResolution);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonUpdateAll);
            this.Controls.Add(this.buttonOpenPicture);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.radioButtonBKGImage4);
            this.Controls.Add(this.radioButtonBKGImage3);
            this.Controls.Add(this.radioButtonBKGImage2);
            this.Controls.Add(this.radioButtonBKGImage1);
            this.Controls.Add(this.pictureBoxBack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBackgroundImage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Background Image";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBack)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
