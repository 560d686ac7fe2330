using System.Drawing;
using System.Windows.Forms;

namespace valdaLio
{
	/// <summary>
	/// The start-up window: a borderless form showing SplashImage; TransColor is shown transparent.
	/// </summary>
	public class SplashForm : Form
	{
		public SplashForm()
		{
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.BackgroundImageLayout = ImageLayout.Stretch;
		}

		public Image SplashImage
		{
			get { return this.BackgroundImage; }
			set { this.BackgroundImage = value; }
		}

		/// <summary>
		/// Maps to the form's TransparencyKey, so pixels of exactly this color are see-through
		/// holes in the window.
		/// </summary>
		public Color TransColor
		{
			get { return this.TransparencyKey; }
			set { this.TransparencyKey = value; }
		}
	}
}
