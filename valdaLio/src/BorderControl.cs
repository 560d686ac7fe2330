/*
 * A user control that draws a coloured, translucent frame around a rectangle and lets the user
 * redefine that rectangle by dragging with the mouse. MouseDown stores the press point and raises
 * CaptureMoveFlag. While that flag is set, MouseMove rebuilds BorderRect from the press point and
 * the current point, then repaints. MouseUp clears the flag. SetBorderRectangle and SetBorderColor
 * change the same state from code, and Paint only reads it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace valdaLio
{
	/// <summary>
	/// Summary description for BorderControl.
	/// </summary>
	public class BorderControl : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Rectangle in client coordinates that Paint draws; each setter clamps its edges to the
		/// client area and widens a zero width or height to 1.
		/// </summary>
		Rectangle BorderRect;
		Color BorderColor;
		/// <summary>
		/// Press point from MouseDown, used as the fixed corner while dragging.
		/// </summary>
		Point CapPos;
		Point MovePos;
		Point ReleasePos;
		/// <summary>
		/// True between MouseDown and MouseUp; MouseMove ignores movement while it is false.
		/// </summary>
		bool CaptureMoveFlag;

		public BorderControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			BorderColor = Color.FromArgb( 255, 0, 0);
			
			// Runs after InitializeComponent has set the size to 370x247, so integer division
			// gives an initial rectangle of 0,0 to 185,123.
			BorderRect = Rectangle.FromLTRB( 0, 0, (this.Size.Width / 2), (this.Size.Height / 2));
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// BorderControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlText;
			this.Cursor = System.Windows.Forms.Cursors.Cross;
			this.DoubleBuffered = true;
			this.Name = "BorderControl";
			this.Size = new System.Drawing.Size(370, 247);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderControl_Paint);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BorderControl_MouseMove);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BorderControl_MouseDown);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BorderControl_MouseUp);
			this.ResumeLayout(false);

		}
		#endregion

		public void SetBorderColor( Color color)
		{
			// Only R, G and B are copied, so any alpha in the argument is dropped and the stored
			// colour is opaque; Refresh repaints at once.
			BorderColor = System.Drawing.Color.FromArgb( color.R, color.G, color.B);
			this.Refresh();
		}

		/// <summary>
		/// Clamps each edge to the client area, then widens an empty side by one pixel, and returns
		/// true in every case. For example, on a 370x247 control, LTRB -10,5,500,5 is clamped to
		/// 0,5,370,5, and its zero height becomes 0,5,370,6.
		/// </summary>
		public bool SetBorderRectangle( Rectangle rect)
		{
			BorderRect = rect;

			int left, top, right, bottom;

			if( BorderRect.Bottom > this.Height)
				bottom = this.Height;
			else
				bottom = BorderRect.Bottom;
			if( BorderRect.Right > this.Width)
				right = this.Width;
			else
				right = BorderRect.Right;
			if( BorderRect.Top < 0)
				top = 0;
			else
				top = BorderRect.Top;
			if( BorderRect.Left < 0)
				left = 0;
			else
				left = BorderRect.Left;
			
			BorderRect = Rectangle.FromLTRB(left, top, right, bottom);
			if( BorderRect.Bottom == BorderRect.Top)
				bottom = BorderRect.Bottom + 1;
			else
				bottom = BorderRect.Bottom;
			if( BorderRect.Right == BorderRect.Left)
				right = BorderRect.Right +1;
			else
				right = BorderRect.Right;
			if( BorderRect.Top < 0)
				top = 0;
			else
				top = BorderRect.Top;
			if( BorderRect.Left < 0)
				left = 0;
			else
				left = BorderRect.Left;
			
			BorderRect = Rectangle.FromLTRB( left, top, right, bottom);

			return true;
		}

		public Rectangle GetBorderRectangle()
		{
			return BorderRect;
		}

		public bool GetCaptureMoveFlag()
		{
			return CaptureMoveFlag;
		}

		private void BorderControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = null;
			uint Thickness_ = 4;
			uint inset_ = 4;

			Pen boarderPen_ = null;
			Pen whitePen_ = null;
			SolidBrush foreBrush_ = null;
			SolidBrush backBrush_ = null;
			SolidBrush whiteBrush_ = null;

			g = e.Graphics;

			Color BorderColor_ = System.Drawing.Color.FromArgb( BorderColor.R, BorderColor.G, BorderColor.B);

			Rectangle rect = BorderRect;
			Thickness_ = 2 * 2;
			inset_ = 2 * 2;

			boarderPen_ = new Pen(BorderColor_);
			whitePen_ = new Pen(Color.FromArgb(200, 255, 255, 255));

			foreBrush_ = new SolidBrush(Color.FromArgb(180, BorderColor_.R, BorderColor_.G, BorderColor_.B));
			backBrush_ = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
			whiteBrush_ = new SolidBrush(Color.FromArgb(255, 255, 255, 255));

			// Opaque white goes under the 180-alpha colour fill, so the translucent border colour
			// shows over white rather than over the control's black background.
			g.FillRectangle(whiteBrush_, rect);

			g.FillRectangle(foreBrush_, rect);

			g.DrawRectangle(boarderPen_, new System.Drawing.Rectangle(rect.Left, rect.Top, rect.Width - 1, rect.Height - 1));

			// Black interior inset 4 pixels on every side, leaving a coloured band; for rect
			// 0,0,100,60 it covers 4,4 with size 92x52.
			g.FillRectangle(backBrush_, new System.Drawing.Rectangle(rect.Left + (int)Thickness_, rect.Top + (int)inset_, rect.Width - (int)Thickness_ * 2, rect.Height - (int)inset_ * 2));

			g.DrawRectangle(boarderPen_, new System.Drawing.Rectangle(rect.Left + (int)Thickness_, rect.Top + (int)inset_, rect.Width - (int)Thickness_ * 2 - 1, rect.Height - (int)inset_ * 2 - 1));

			// Translucent white outline halfway into the band, 2 pixels in; for rect 0,0,100,60 it
			// is drawn at 2,2 with size 95x55.
			g.DrawRectangle(whitePen_, new System.Drawing.Rectangle(rect.Left + (int)(Thickness_ / 2), rect.Top + (int)(inset_ / 2), rect.Width - (int)Thickness_ - 1, rect.Height - (int)inset_ - 1));

			// The pens and brushes are created on every paint, so they are released here each
			// time.
			if( boarderPen_ != null)
				boarderPen_.Dispose();
			if( whitePen_ != null)
				whitePen_.Dispose();
			if( foreBrush_ != null)
				foreBrush_.Dispose();
			if( backBrush_ != null)
				backBrush_.Dispose();
			if( whiteBrush_ != null)
				whiteBrush_.Dispose();
		}

		/// <summary>
		/// Any mouse button starts a drag.
		/// </summary>
		private void BorderControl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CapPos.X = e.X;
			CapPos.Y = e.Y;
			this.Cursor = Cursors.SizeNWSE;
			CaptureMoveFlag = true;
		}

		private void BorderControl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if( CaptureMoveFlag)
			{
				MovePos.X = e.X;
				MovePos.Y = e.Y;
				
				int max_y, max_x, min_y, min_x;

				// Takes the min and max of each coordinate, so the drag works in any direction; a
				// press at 50,40 and a move to 20,70 give LTRB 20,40,50,70.
				if( CapPos.Y >= MovePos.Y)
					max_y = CapPos.Y;
				else
					max_y = MovePos.Y;

				if( CapPos.X >= MovePos.X)
					max_x = CapPos.X;
				else
					max_x = MovePos.X;


				if( CapPos.Y <= MovePos.Y)
					min_y = CapPos.Y;
				else
					min_y = MovePos.Y;

				if( CapPos.X <= MovePos.X)
					min_x = CapPos.X;
				else
					min_x = MovePos.X;

				int left, top, right, bottom;

				BorderRect = Rectangle.FromLTRB(min_x, min_y, max_x, max_y);
				// Same clamping and one-pixel widening as SetBorderRectangle.
				if( BorderRect.Bottom > this.Height)
					bottom = this.Height;
				else
					bottom = BorderRect.Bottom;
				if( BorderRect.Right > this.Width)
					right = this.Width;
				else
					right = BorderRect.Right;
				if( BorderRect.Top < 0)
					top = 0;
				else
					top = BorderRect.Top;
				if( BorderRect.Left < 0)
					left = 0;
				else
					left = BorderRect.Left;
            
				BorderRect = Rectangle.FromLTRB(left, top, right, bottom);

				if( BorderRect.Bottom == BorderRect.Top)
					bottom = BorderRect.Bottom + 1;
				else
					bottom = BorderRect.Bottom;
				if( BorderRect.Right == BorderRect.Left)
					right = BorderRect.Right +1;
				else
					right = BorderRect.Right;
				if( BorderRect.Top < 0)
					top = 0;
				else
					top = BorderRect.Top;
				if( BorderRect.Left < 0)
					left = 0;
				else
					left = BorderRect.Left;
            
				BorderRect = Rectangle.FromLTRB( left, top, right, bottom);

				// Refresh paints synchronously, so the frame follows the cursor during the drag.
				this.Refresh();
			}

		}

		private void BorderControl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Cursor = Cursors.Cross;
			CaptureMoveFlag = false;
		}
	}
}
