using System.Drawing;
using System.Windows.Forms;

using jrdresxLib;


namespace pelrerel5004M.Forms
{
    public class FormBase : Form
    {
      
       /// <summary>
        /// Device Control
        /// </summary>
        public DEV_MX5004M DevCtrl = null;


        /// <summary>
        /// Gui Flag Init = false
        /// </summary>
        public bool GUIFlag = false;

        private System.ComponentModel.IContainer components = null;


        public FormBase()
        {
            InitializeComponent();        
        }     

        /// <summary>
        /// Returns false and leaves the cursor unchanged while GUIFlag is true; otherwise shows the
        /// wait cursor and returns true. GUIFlag is never changed here.
        /// </summary>
        public bool GUICommandStart()
        {
            if (GUIFlag == true)
            {
                return false;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                return true;
            }
        }

        /// <summary>
        /// Always restores the default cursor and returns false, whatever result is passed in.
        /// </summary>
        public bool GUICommandEnd(bool result)
        {
            this.Cursor = Cursors.Default;//change the mouse to default
            return false;
        }
           
        

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBase));
            this.SuspendLayout();
            // 
            // FormBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormBase";
            this.Text = "FormBase";
            this.ResumeLayout(false);

        }

        #endregion


    }
}
