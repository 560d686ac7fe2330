/*
 * Hosts one control, ObjectCtrl, and on each resize scales it to the largest size with the
 * ObjectMappingWidth to ObjectMappingHeight aspect ratio that fits, centred along the spare axis.
 * Nothing changes while ObjectAutoSizeEnable is false.
 */
namespace zalreVex.Objects
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class ObjectContainer : Panel
    {
        private System.ComponentModel.IContainer components;
        public Control ObjectCtrl;
        public uint ObjectMappingWidth;
        public uint ObjectMappingHeight;
        public bool ObjectAutoSizeEnable;

        public ObjectContainer()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "ObjectContainer";
            this.Size = new System.Drawing.Size(499, 359);
            this.Resize += new System.EventHandler(this.ObjectContainer_Resize);
            this.ResumeLayout(false);
        }

        private void ObjectContainer_Resize(object sender, EventArgs e)
        {
            if (this.ObjectCtrl != null)
            {
                this.UpdateObjectPosition();
            }
        }

        /// <summary>
        /// ObjectCtrl is used without a null check; the Resize handler checks it before calling.
        /// </summary>
        public void UpdateObjectPosition()
        {
            if (this.ObjectAutoSizeEnable)
            {
                // Compares aspect ratios by cross-multiplying in long, which avoids both division
                // and int overflow. For a 400x200 panel and a 4:3 mapping, 1200 >= 800, so the
                // control gets height 200, width 200*4/3 = 266 and x = 67. A zero mapping value
                // can make a division throw DivideByZeroException.
                if ((this.Width * (long)this.ObjectMappingHeight) >= (this.Height * (long)this.ObjectMappingWidth))
                {
                    this.ObjectCtrl.Height = this.Height;
                    this.ObjectCtrl.Width = (int)((this.ObjectCtrl.Height * (long)this.ObjectMappingWidth) / this.ObjectMappingHeight);
                    this.ObjectCtrl.Location = new System.Drawing.Point((this.Width - this.ObjectCtrl.Width) / 2, 0);
                }
                else
                {
                    this.ObjectCtrl.Width = this.Width;
                    this.ObjectCtrl.Height = (int)((this.ObjectCtrl.Width * (long)this.ObjectMappingHeight) / this.ObjectMappingWidth);
                    this.ObjectCtrl.Location = new System.Drawing.Point(0, (this.Height - this.ObjectCtrl.Height) / 2);
                }
            }
        }
    }
}
