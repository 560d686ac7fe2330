namespace evraVio.GUIObject
{
    partial class OutputProcess
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // OutputProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "OutputProcess";
            this.Size = new System.Drawing.Size(150, 126);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.OutputProcess_Paint);
            this.ResumeLayout(false);
        }
    }
}
