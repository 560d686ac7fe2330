using System.ComponentModel;
using System.Windows.Forms;

namespace valdaLio
{
	/// <summary>
	/// Summary description for DoubleBufferedPanel.
	/// </summary>
	public class DoubleBufferedPanel : System.Windows.Forms.Panel
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DoubleBufferedPanel(System.ComponentModel.IContainer container)
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			container.Add(this);
			// The container owns the panel before the components are created. DoubleBuffered is
			// set afterwards, so the designer code cannot undo it.
			InitializeComponent();

			this.DoubleBuffered = true;
		}

		public DoubleBufferedPanel()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();

			this.DoubleBuffered = true;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



		#region Intialize

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
