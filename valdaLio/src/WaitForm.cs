/*
 * Shows a borderless message window that counts whole seconds down and closes itself. Becoming
 * visible starts the one-second timer and resets the count from the last SetWaitSecond value, so
 * set it before showing; hiding stops the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace valdaLio
{
	/// <summary>
	/// A waiting window: shows a message (HitString) and the seconds left (Timer), counts down and closes itself.
	/// It may be shown again: each showing counts down from the last SetWaitSecond.
	/// </summary>
	public class WaitForm : Form
	{
		public Label HitString;
		public Label Timer;
		private System.Windows.Forms.Timer CountTimer;
		private uint WaitSecond = 0;
		private uint LeftSecond = 0;

		public WaitForm()
		{
			InitializeComponent();
		}

		public void SetWaitSecond(uint second)
		{
			WaitSecond = second;
		}

		public void SetContentString(string content)
		{
			HitString.Text = content;
		}

		private void WaitForm_VisibleChanged(object sender, EventArgs e)
		{
			CountTimer.Enabled = Visible;
			if (Visible)
			{
				LeftSecond = WaitSecond;
				Timer.Text = LeftSecond.ToString();
			}
		}

		private void CountTimer_Tick(object sender, EventArgs e)
		{
			// The guard keeps the uint from wrapping below zero: a wait of 0 closes on the first
			// tick, about one second after showing.
			if (LeftSecond > 0)
			{
				LeftSecond--;
			}
			Timer.Text = LeftSecond.ToString();
			if (LeftSecond == 0)
			{
				CountTimer.Enabled = false;
				Close();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// The form has no border style, so a gray outline is drawn here.
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.HitString = new Label();
			this.Timer = new Label();
			this.CountTimer = new System.Windows.Forms.Timer();
			this.SuspendLayout();
			this.HitString.AutoSize = true;
			this.HitString.Location = new Point(35, 16);
			this.HitString.Name = "HitString";
			this.Timer.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
			this.Timer.Location = new Point(150, 40);
			this.Timer.Name = "Timer";
			this.Timer.Size = new Size(60, 22);
			this.Timer.TextAlign = ContentAlignment.MiddleCenter;
			this.CountTimer.Interval = 1000;
			this.CountTimer.Tick += new EventHandler(this.CountTimer_Tick);
			this.BackColor = Color.White;
			this.ClientSize = new Size(360, 76);
			this.Controls.Add(this.HitString);
			this.Controls.Add(this.Timer);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "WaitForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Please wait";
			this.VisibleChanged += new EventHandler(this.WaitForm_VisibleChanged);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
