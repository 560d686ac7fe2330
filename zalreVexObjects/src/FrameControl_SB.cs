/*
 * Draws a two-level tree of SB_Frame rectangles on a black, double-buffered surface and lets the
 * mouse select a frame and drag its edges to resize it. A press hit-tests the tree and stores
 * three things in shared fields: the selected frame, the press point and a bitmask of the edges
 * grabbed. While that mask is nonzero, each move shifts the grabbed edges by the distance moved
 * since the last event, refits the parent's bounds around its children and repaints. Release
 * clears the mask. Painting walks children from last to first and hit testing from first to last,
 * so the frame drawn on top is the one found first.
 */
namespace zalreVex.Objects
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class FrameControl_SB : UserControl
    {
        private IContainer components = null;
        /// <summary>
        /// Currently selected frame. The hit tests in FrameFocusCheck and BoundaryFocusCheck set
        /// it, Paint outlines it with handles, and mouse drags resize it. A press that misses every
        /// frame does not clear it.
        /// </summary>
        public SB_Frame FocusFrame = null;
        public Rectangle FocusBoundary;
        /// <summary>
        /// Chooses how a mouse press picks a frame. 0 picks a frame inside one of the top-level
        /// groups, 1 picks the whole group that contains the hit, and other values make presses do
        /// nothing.
        /// </summary>
        public int FocusType;
        /// <summary>
        /// Bitmask of FOCUSMODIFY edge flags grabbed by the current press. It stays nonzero from
        /// MouseDown until MouseUp, which is what marks a resize drag in progress.
        /// </summary>
        public int FocusModifyType = 0;
        /// <summary>
        /// Mouse position of the previous press or drag step. Each drag step moves edges by the
        /// difference from this point and then replaces it.
        /// </summary>
        public Point FocusPickPoint;
        /// <summary>
        /// Root of the frame tree. Paint and MouseDown start from its children, so the root itself
        /// is neither drawn nor hit-tested.
        /// </summary>
        public SB_Frame FrameData = new SB_Frame();
        /// <summary>
        /// Thickness in pixels of the grab band along each frame edge, used by
        /// CheckFocusModifyType.
        /// </summary>
        public int FocusModifyWidth = 6;

        /// <summary>
        /// Builds four top-level groups of four child frames each before the first paint. Paint and
        /// MouseDown read FrameData's child arrays without a null check, so they rely on this tree
        /// existing.
        /// </summary>
        public FrameControl_SB()
        {
            this.InitializeComponent();
            this.FrameData.CreateArrayChild(4);
            for (uint i = 0; i < 4; i++)
            {
                this.FrameData.ArrayChilds[i].CreateArrayChild(4);
            }
            this.Refresh();
        }

        /// <summary>
        /// Unlike Rectangle.Contains, both edges count as inside. For rect (0,0,10,10) the point
        /// (10,10) is inside, so a rectangle covers Width+1 by Height+1 pixels here.
        /// </summary>
        public bool CheckPixelInRectangle(Point pos, Rectangle rect)
        {
            if ((pos.X < rect.X) || (pos.X > (rect.X + rect.Width)))
            {
                return false;
            }
            if ((pos.Y < rect.Y) || (pos.Y > (rect.Y + rect.Height)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns a bitmask of the edges whose grab band holds pos, where each band is
        /// FocusModifyWidth thick along the inside of its edge. Near a corner two bits combine: for
        /// GUIRect (20,20,100,50) the point (22,22) lies in both the top band (y 20..26) and the
        /// left band (x 20..26), giving MODIFYTOP|MODIFYLEFT = 5. A frame only a few pixels tall
        /// can set both the top and bottom bits.
        /// </summary>
        public UInt32 CheckFocusModifyType(Point pos, SB_Frame frame)
        {
            Rectangle rect = frame.GUIRect;
            UInt32 modifyType = 0;
            if (this.CheckPixelInRectangle(pos, new Rectangle(rect.X, rect.Y, rect.Width, this.FocusModifyWidth)))
            {
                modifyType |= (uint)FOCUSMODIFY.MODIFYTOP;
            }
            if (this.CheckPixelInRectangle(pos, new Rectangle(rect.X, (rect.Height + rect.Y) - this.FocusModifyWidth, rect.Width, this.FocusModifyWidth)))
            {
                modifyType |= (uint)FOCUSMODIFY.MODIFYBOTTOM;
            }
            if (this.CheckPixelInRectangle(pos, new Rectangle(rect.X, rect.Y, this.FocusModifyWidth, rect.Height)))
            {
                modifyType |= (uint)FOCUSMODIFY.MODIFYLEFT;
            }
            if (this.CheckPixelInRectangle(pos, new Rectangle((rect.Width + rect.X) - this.FocusModifyWidth, rect.Y, this.FocusModifyWidth, rect.Height)))
            {
                modifyType |= (uint)FOCUSMODIFY.MODIFYRIGHT;
            }
            return modifyType;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Paints a group: its own dashed outline first, then its children from the last index to
        /// the first, so child 0 ends up on top. This matches FrameFocusCheck, which tests child 0
        /// first. A child that has its own children is painted recursively as a group; any other
        /// child is painted as a filled control.
        /// </summary>
        public void DrawFrameArrayChilds(Graphics g, SB_Frame frame)
        {
            this.DrawFrameRectangle(g, frame);
            for (int i = frame.ArrayChilds.Length - 1; i >= 0; i--)
            {
                if (frame.ArrayChildLayer[i].ArrayChilds != null)
                {
                    this.DrawFrameArrayChilds(g, frame.ArrayChildLayer[i]);
                }
                else
                {
                    this.DrawFrameControl(g, frame.ArrayChildLayer[i]);
                }
            }
        }

        /// <summary>
        /// Paints a leaf frame as a BorderColor panel with a black interior inset 6 pixels on each
        /// side and a white line halfway between. For GUIRect (10,10,100,50) the black area is
        /// (16,16,88,38) and the white outline starts at (13,13) with width 93 and height 43.
        /// Outlines subtract 1 from width and height because DrawRectangle covers one pixel past
        /// the given size.
        /// </summary>
        public void DrawFrameControl(Graphics g, SB_Frame frame)
        {
            int inset = 6;
            Rectangle rectangle = frame.GUIRect;
            Pen pen = new Pen(frame.BorderColor);
            Brush brush = new SolidBrush(frame.BorderColor);
            Pen whitePen = new Pen(Color.FromArgb(0xff, 0xff, 0xff, 0xff));
            Brush blackBrush = new SolidBrush(Color.FromArgb(0xff, 0, 0, 0));
            // The white underlay goes down first, so a BorderColor with alpha below 255 shows as a
            // tint over white rather than over whatever was painted before.
            g.FillRectangle(Brushes.White, rectangle);
            g.FillRectangle(brush, rectangle);
            g.DrawRectangle(pen, new Rectangle(rectangle.X, rectangle.Y, rectangle.Width - 1, rectangle.Height - 1));
            g.FillRectangle(blackBrush, new Rectangle(rectangle.X + inset, rectangle.Y + inset, rectangle.Width - (inset * 2), rectangle.Height - (inset * 2)));
            g.DrawRectangle(pen, new Rectangle(rectangle.X + inset, rectangle.Y + inset, (rectangle.Width - (inset * 2)) - 1, (rectangle.Height - (inset * 2)) - 1));
            g.DrawRectangle(whitePen, new Rectangle(rectangle.X + (inset / 2), rectangle.Y + (inset / 2), (rectangle.Width - inset) - 1, (rectangle.Height - inset) - 1));
            pen.Dispose();
            brush.Dispose();
            whitePen.Dispose();
            blackBrush.Dispose();
        }

        /// <summary>
        /// Draws the selection marker: a dashed outline plus eight 6x6 white handles at the corners
        /// and edge midpoints. A midpoint handle is centred by offsetting (size - 6) / 2, so for a
        /// frame 100 wide at X = 10 the top-middle handle starts at x = 57.
        /// </summary>
        public void DrawFrameFocus(Graphics g, SB_Frame frame)
        {
            int handleSize = 6;
            Rectangle rect = frame.GUIRect;
            Pen pen = new Pen(frame.BorderColor, 1f);
            pen.DashPattern = new float[] { 4f, 2f, 4f, 2f };
            g.DrawRectangle(pen, new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1));
            g.FillRectangle(Brushes.White, new Rectangle(rect.X, rect.Y, handleSize, handleSize));
            g.DrawRectangle(pen, new Rectangle(rect.X, rect.Y, handleSize - 1, handleSize - 1));
            g.FillRectangle(Brushes.White, new Rectangle(((rect.Width - handleSize) / 2) + rect.X, rect.Y, handleSize, handleSize));
            g.DrawRectangle(pen, new Rectangle(((rect.Width - handleSize) / 2) + rect.X, rect.Y, handleSize - 1, handleSize - 1));
            g.FillRectangle(Brushes.White, new Rectangle((rect.Width - handleSize) + rect.X, rect.Y, handleSize, handleSize));
            g.DrawRectangle(pen, new Rectangle((rect.Width - handleSize) + rect.X, rect.Y, handleSize - 1, handleSize - 1));
            g.FillRectangle(Brushes.White, new Rectangle(rect.X, ((rect.Height - handleSize) / 2) + rect.Y, handleSize, handleSize));
            g.DrawRectangle(pen, new Rectangle(rect.X, ((rect.Height - handleSize) / 2) + rect.Y, handleSize - 1, handleSize - 1));
            g.FillRectangle(Brushes.White, new Rectangle((rect.Width - handleSize) + rect.X, ((rect.Height - handleSize) / 2) + rect.Y, handleSize, handleSize));
            g.DrawRectangle(pen, new Rectangle((rect.Width - handleSize) + rect.X, ((rect.Height - handleSize) / 2) + rect.Y, handleSize - 1, handleSize - 1));
            g.FillRectangle(Brushes.White, new Rectangle(rect.X, (rect.Height - handleSize) + rect.Y, handleSize, handleSize));
            g.DrawRectangle(pen, new Rectangle(rect.X, (rect.Height - handleSize) + rect.Y, handleSize - 1, handleSize - 1));
            g.FillRectangle(Brushes.White, new Rectangle(((rect.Width - handleSize) / 2) + rect.X, (rect.Height - handleSize) + rect.Y, handleSize, handleSize));
            g.DrawRectangle(pen, new Rectangle(((rect.Width - handleSize) / 2) + rect.X, (rect.Height - handleSize) + rect.Y, handleSize - 1, handleSize - 1));
            g.FillRectangle(Brushes.White, new Rectangle((rect.Width - handleSize) + rect.X, (rect.Height - handleSize) + rect.Y, handleSize, handleSize));
            g.DrawRectangle(pen, new Rectangle((rect.Width - handleSize) + rect.X, (rect.Height - handleSize) + rect.Y, handleSize - 1, handleSize - 1));
            pen.Dispose();
        }

        /// <summary>
        /// Paints a group's background black and outlines it with a white dashed line. The children
        /// painted afterwards cover the black fill.
        /// </summary>
        public void DrawFrameRectangle(Graphics g, SB_Frame frame)
        {
            Pen pen = new Pen(Color.White, 1f);
            Brush brush = new SolidBrush(frame.BorderColor);
            pen.DashCap = DashCap.Round;
            pen.DashPattern = new float[] { 4f, 2f, 4f, 2f };
            g.FillRectangle(Brushes.Black, frame.GUIRect);
            g.DrawRectangle(pen, frame.GUIRect.X, frame.GUIRect.Y, frame.GUIRect.Width - 1, frame.GUIRect.Height - 1);
            pen.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// Hit-tests the tree below frame and stores the hit in FocusFrame. Children are tried in
        /// index order and the first hit wins; a leaf child is tested by its rectangle, a child
        /// with children is tested recursively. Each level assigns FocusFrame after its recursive
        /// call returns, so the value left is the direct child of the frame passed in. A frame with
        /// no children is tested against its own rectangle, and a miss returns false without
        /// touching FocusFrame.
        /// </summary>
        public bool FrameFocusCheck(Point pos, SB_Frame frame)
        {
            bool hit = false;
            if (frame.ArrayChilds != null)
            {
                for (int i = 0; i < frame.ArrayChilds.Length; i++)
                {
                    if (frame.ArrayChildLayer[i].ArrayChilds == null)
                    {
                        hit = this.CheckPixelInRectangle(pos, frame.ArrayChildLayer[i].GUIRect);
                    }
                    else
                    {
                        hit = this.FrameFocusCheck(pos, frame.ArrayChildLayer[i]);
                    }
                    if (hit)
                    {
                        this.FocusFrame = frame.ArrayChildLayer[i];
                        return true;
                    }
                }
                return false;
            }
            hit = this.CheckPixelInRectangle(pos, frame.GUIRect);
            if (hit)
            {
                this.FocusFrame = frame;
            }
            return hit;
        }

        /// <summary>
        /// Double buffering keeps the full repaint that every drag step triggers through Refresh
        /// from flickering.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.DoubleBuffered = true;
            this.Name = "FrameControl_SB";
            this.Size = new Size(614, 429);
            this.Paint += new PaintEventHandler(this.FrameControl_SB_Paint);
            this.MouseMove += new MouseEventHandler(this.FrameControl_SB_MouseMove);
            this.MouseDown += new MouseEventHandler(this.FrameControl_SB_MouseDown);
            this.MouseUp += new MouseEventHandler(this.FrameControl_SB_MouseUp);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows a resize cursor for the grabbed edges. A single top or bottom edge gives a
        /// vertical arrow, left or right a horizontal one, and each corner pair a diagonal. Any
        /// other mask, including 0 or top plus bottom on a very thin frame, falls to the default
        /// cursor.
        /// </summary>
        private void SetFocusFrameCursor(UInt32 type)
        {
            switch (type)
            {
                case (uint)FOCUSMODIFY.MODIFYTOP:
                    this.Cursor = Cursors.SizeNS;
                    return;

                case (uint)FOCUSMODIFY.MODIFYBOTTOM:
                    this.Cursor = Cursors.SizeNS;
                    return;

                case (uint)FOCUSMODIFY.MODIFYLEFT:
                    this.Cursor = Cursors.SizeWE;
                    return;

                case (uint)FOCUSMODIFY.MODIFYRIGHT:
                    this.Cursor = Cursors.SizeWE;
                    return;

                case (uint)(FOCUSMODIFY.MODIFYTOP | FOCUSMODIFY.MODIFYLEFT):
                    this.Cursor = Cursors.SizeNWSE;
                    return;

                case (uint)(FOCUSMODIFY.MODIFYTOP | FOCUSMODIFY.MODIFYRIGHT):
                    this.Cursor = Cursors.SizeNESW;
                    return;

                case (uint)(FOCUSMODIFY.MODIFYBOTTOM | FOCUSMODIFY.MODIFYLEFT):
                    this.Cursor = Cursors.SizeNESW;
                    return;

                case (uint)(FOCUSMODIFY.MODIFYBOTTOM | FOCUSMODIFY.MODIFYRIGHT):
                    this.Cursor = Cursors.SizeNWSE;
                    return;

                default:
                    this.Cursor = Cursors.Default;
                    return;
            }
        }

        /// <summary>
        /// Fits frame.GUIRect to the bounding box of all its children. Child 0 is read without a
        /// check, so frame must have at least one child. For children (0,0,10,10) and (20,5,10,10)
        /// the extremes are left 0, top 0, right 30 and bottom 15, giving (0,0,30,15).
        /// </summary>
        public void CalculateParentRect(ref SB_Frame frame)
        {
            int left = frame.ArrayChilds[0].GUIRect.X;
            int top = frame.ArrayChilds[0].GUIRect.Y;
            int right = frame.ArrayChilds[0].GUIRect.X + frame.ArrayChilds[0].GUIRect.Width;
            int bottom = frame.ArrayChilds[0].GUIRect.Y + frame.ArrayChilds[0].GUIRect.Height;
            for (int i = 1; i < frame.ArrayChilds.Length; i++)
            {
                left = (frame.ArrayChilds[i].GUIRect.X < left) ? frame.ArrayChilds[i].GUIRect.X : left;
                top = (frame.ArrayChilds[i].GUIRect.Y < top) ? frame.ArrayChilds[i].GUIRect.Y : top;
                right = ((frame.ArrayChilds[i].GUIRect.X + frame.ArrayChilds[i].GUIRect.Width) > right) ? (frame.ArrayChilds[i].GUIRect.X + frame.ArrayChilds[i].GUIRect.Width) : right;
                bottom = ((frame.ArrayChilds[i].GUIRect.Y + frame.ArrayChilds[i].GUIRect.Height) > bottom) ? (frame.ArrayChilds[i].GUIRect.Y + frame.ArrayChilds[i].GUIRect.Height) : bottom;
            }
            frame.GUIRect = new Rectangle(left, top, right - left, bottom - top);
        }

        /// <summary>
        /// Applies one drag step to frame, after clamping pos to the client area [0, Width] by [0,
        /// Height]. Moving the top or left edge shifts the origin and changes the size by the
        /// opposite amount, so the far edge stays put. With FocusPickPoint.Y = 50 and pos.Y = 40,
        /// the top rises by 10 and Height grows by 10. The bottom and right edges only change the
        /// size.
        /// </summary>
        public void CalculateFocusModifyRectangle(Point pos, ref SB_Frame frame)
        {
            if (pos.X > base.Width)
            {
                pos.X = base.Width;
            }
            if (pos.X < 0)
            {
                pos.X = 0;
            }
            if (pos.Y > base.Height)
            {
                pos.Y = base.Height;
            }
            if (pos.Y < 0)
            {
                pos.Y = 0;
            }
            if ((this.FocusModifyType & (int)FOCUSMODIFY.MODIFYTOP) != 0)
            {
                frame.GUIRect.Y += pos.Y - this.FocusPickPoint.Y;
                frame.GUIRect.Height -= pos.Y - this.FocusPickPoint.Y;
            }
            if ((this.FocusModifyType & (int)FOCUSMODIFY.MODIFYLEFT) != 0)
            {
                frame.GUIRect.X += pos.X - this.FocusPickPoint.X;
                frame.GUIRect.Width -= pos.X - this.FocusPickPoint.X;
            }
            if ((this.FocusModifyType & (int)FOCUSMODIFY.MODIFYBOTTOM) != 0)
            {
                frame.GUIRect.Height += pos.Y - this.FocusPickPoint.Y;
            }
            if ((this.FocusModifyType & (int)FOCUSMODIFY.MODIFYRIGHT) != 0)
            {
                frame.GUIRect.Width += pos.X - this.FocusPickPoint.X;
            }
            // Storing pos makes each delta incremental; without this, every move would re-apply
            // the whole distance since the press.
            this.FocusPickPoint = pos;
            // Refits the parent's rectangle around its children, including the one just changed,
            // so frame.pParent must be set and have children.
            this.CalculateParentRect(ref frame.pParent);
        }

        /// <summary>
        /// Works like FrameFocusCheck but selects the group instead of the hit child. On a hit,
        /// FocusFrame is set to the frame being searched, and each outer level overwrites the inner
        /// assignment, so the result is the frame passed in at the top. A frame without children
        /// always returns false, even when pos lies inside it.
        /// </summary>
        public bool BoundaryFocusCheck(Point pos, SB_Frame frame)
        {
            bool hit = false;
            if (frame.ArrayChilds != null)
            {
                for (int i = 0; i < frame.ArrayChilds.Length; i++)
                {
                    if (frame.ArrayChildLayer[i].ArrayChilds == null)
                    {
                        hit = this.CheckPixelInRectangle(pos, frame.ArrayChildLayer[i].GUIRect);
                    }
                    else
                    {
                        hit = this.BoundaryFocusCheck(pos, frame.ArrayChildLayer[i]);
                    }
                    if (hit)
                    {
                        this.FocusFrame = frame;
                        return true;
                    }
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Starts a selection or a resize drag. FocusPickPoint is recorded on every press so that
        /// drag deltas start from this point.
        /// </summary>
        private void FrameControl_SB_MouseDown(object sender, MouseEventArgs e)
        {
            Point pos = new Point(e.X, e.Y);
            this.FocusPickPoint = new Point(e.X, e.Y);
            switch (this.FocusType)
            {
                // When a frame is already selected, a press on one of its edge bands starts
                // resizing it at once, even if another frame lies on top at that spot. Otherwise
                // the top-level groups are searched, and the first hit becomes the selection, with
                // a nonzero mask if the press also landed on its edge band.
                case 0:
                    if (this.FocusFrame != null)
                    {
                        this.FocusPickPoint = new Point(e.X, e.Y);
                        this.FocusModifyType = (int)this.CheckFocusModifyType(pos, this.FocusFrame);
                        if (this.FocusModifyType != 0)
                        {
                            this.Refresh();
                            // This break leaves the switch, skipping the search below.
                            break;
                        }
                    }
                    for (int i = 0; i < this.FrameData.ArrayChildLayer.Length; i++)
                    {
                        if (this.FrameFocusCheck(pos, this.FrameData.ArrayChildLayer[i]))
                        {
                            this.FocusPickPoint = new Point(e.X, e.Y);
                            this.FocusModifyType = (int)this.CheckFocusModifyType(pos, this.FocusFrame);
                            this.Refresh();
                            break;
                        }
                    }
                    break;

                // Group mode selects a whole top-level group through BoundaryFocusCheck. No
                // repaint happens here, so the new outline appears when MouseUp repaints.
                case 1:
                    for (int j = 0; j < this.FrameData.ArrayChildLayer.Length; j++)
                    {
                        if (this.BoundaryFocusCheck(pos, this.FrameData.ArrayChildLayer[j]))
                        {
                            this.FocusPickPoint = new Point(e.X, e.Y);
                            this.FocusModifyType = (int)this.CheckFocusModifyType(pos, this.FocusFrame);
                            break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// While an edge is grabbed, each move resizes FocusFrame and repaints. Otherwise the move
        /// only updates the cursor over the selected frame's edge bands.
        /// </summary>
        private void FrameControl_SB_MouseMove(object sender, MouseEventArgs e)
        {
            Point pos = new Point(e.X, e.Y);
            if (this.FocusModifyType != 0)
            {
                this.CalculateFocusModifyRectangle(pos, ref this.FocusFrame);
                this.Refresh();
            }
            else if (this.FocusFrame != null)
            {
                this.SetFocusFrameCursor(this.CheckFocusModifyType(pos, this.FocusFrame));
            }
        }

        /// <summary>
        /// Grows rect by mod on every side and keeps it centred: (10,10,20,20) with mod 2 becomes
        /// (8,8,24,24), and a negative mod shrinks it.
        /// </summary>
        public Rectangle ResizeRectangle(Rectangle rect, int mod)
        {
            return new Rectangle(rect.X - mod, rect.Y - mod, rect.Width + (mod * 2), rect.Height + (mod * 2));
        }

        /// <summary>
        /// Ends any drag by clearing the edge mask, so later moves only update the cursor.
        /// </summary>
        private void FrameControl_SB_MouseUp(object sender, MouseEventArgs e)
        {
            this.FocusModifyType = 0;
            this.Refresh();
        }

        /// <summary>
        /// Paints the top-level groups from last to first, then the selection handles over
        /// everything, then a text line with the edge mask and the selected frame's X, Y, Width and
        /// Height.
        /// </summary>
        private void FrameControl_SB_Paint(object sender, PaintEventArgs e)
        {
            if (this.FrameData != null)
            {
                for (int i = this.FrameData.ArrayChilds.Length - 1; i >= 0; i--)
                {
                    this.DrawFrameArrayChilds(e.Graphics, this.FrameData.ArrayChildLayer[i]);
                }
                if (this.FocusFrame != null)
                {
                    this.DrawFrameFocus(e.Graphics, this.FocusFrame);
                    using (Font font = new Font("Tahoma", 14f))
                    {
                        e.Graphics.DrawString(string.Format("{0}, {1}, {2}, {3}, {4}", new object[] { this.FocusModifyType, this.FocusFrame.GUIRect.X, this.FocusFrame.GUIRect.Y, this.FocusFrame.GUIRect.Width, this.FocusFrame.GUIRect.Height }), font, Brushes.White, new Point(0, base.Width - 200));
                    }
                }
            }
        }

        /// <summary>
        /// The edge flags are distinct powers of two, so CheckFocusModifyType can OR several into
        /// one mask and the drag code can test each one with AND.
        /// </summary>
        private enum FOCUSMODIFY
        {
            MODIFYNONE = 0,
            MODIFYTOP = 1,
            MODIFYBOTTOM = 2,
            MODIFYLEFT = 4,
            MODIFYRIGHT = 8,
            MODIFYTOPOVER = 16,
            MODIFYBOTTOMOVER = 32,
            MODIFYLEFTOVER = 64,
            MODIFYRIGHTOVER = 128
        }
    }
}
