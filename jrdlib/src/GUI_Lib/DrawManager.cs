/*
 * Draws a yellow rectangle with corner marks on a control and lets the left mouse button move it
 * or drag its edges and corners, kept inside the control's area. MouseDown picks the grip by hit
 * testing and remembers the start point and rectangle. MouseMove then recomputes the rectangle
 * from that start on each move and repaints, and MouseUp ends the drag. The handlers and the Paint
 * handler are attached in the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GUI_Lib
{
    /// <summary>
    /// Draws a rectangle (item 1) on a control and lets the user move it (drag inside) and resize it (drag an edge or a
    /// corner) with the mouse, inside item 0 (the control's area). IsCtlPoint is true while the user drags.
    /// Its mouse handlers run before those added to the control after it.
    /// </summary>
    public class DrawManager
    {
        public const int GripSize = 5;
        public const int MinSize = 8;
        /// <summary>
        /// Side bits combine for corners; GripMove sets all four bits, so a move shifts every edge
        /// by the same delta.
        /// </summary>
        private const int GripLeft = 1, GripTop = 2, GripRight = 4, GripBottom = 8, GripMove = 15;

        public bool IsCtlPoint = false;
        private Control Owner;
        private DrawItemBase[] Items;
        private int Grip = 0;
        private Point Start;
        private Rectangle StartRect;

        public DrawManager(Control owner)
        {
            Owner = owner;
            // Item 0 is the bounding area and item 1 the rectangle; both start as the client area.
            Items = new DrawItemBase[] { new DrawItemBase(owner.ClientRectangle), new DrawItemBase(owner.ClientRectangle) };
            owner.MouseDown += Owner_MouseDown;
            owner.MouseMove += Owner_MouseMove;
            owner.MouseUp += Owner_MouseUp;
            owner.Paint += Owner_Paint;
        }

        public void SetItemRec(Rectangle rect)
        {
            // The bounding area is refreshed here from the current client area; elsewhere it is
            // only set in the constructor.
            Items[0].Rectangle = Owner.ClientRectangle;
            Items[1].Rectangle = rect;
            Owner.Invalidate();
        }

        /// <summary>
        /// Returns the item as object, so callers must cast it to DrawItemBase; 0 is the area and 1
        /// the rectangle.
        /// </summary>
        public object FeedbackItem(int index)
        {
            return Items[index];
        }

        private static int Clamp(int value, int min, int max)
        {
            return Math.Max(min, Math.Min(max, value));
        }

        private int HitTest(Point p)
        {
            Rectangle r = Items[1].Rectangle;
            // Points up to GripSize outside the rectangle still hit, so edges can be grabbed from
            // just outside.
            Rectangle area = Rectangle.Inflate(r, GripSize, GripSize);
            if (area.Contains(p) == false)
            {
                return 0;
            }
            // Example: rectangle at (10, 10) sized 50 x 30, point (58, 12): near the right edge
            // (60) and top edge (10), so grip = 4 | 2 = 6.
            int grip = (Math.Abs(p.X - r.Left) <= GripSize ? GripLeft : 0) | (Math.Abs(p.Y - r.Top) <= GripSize ? GripTop : 0)
                | (Math.Abs(p.X - r.Right) <= GripSize ? GripRight : 0) | (Math.Abs(p.Y - r.Bottom) <= GripSize ? GripBottom : 0);
            // A hit near no edge is a move.
            return (grip == 0) ? GripMove : grip;
        }

        private static Cursor GripCursor(int grip)
        {
            switch (grip)
            {
                case 0: return Cursors.Default;
                case GripMove: return Cursors.SizeAll;
                case GripLeft: case GripRight: return Cursors.SizeWE;
                case GripTop: case GripBottom: return Cursors.SizeNS;
                case GripLeft | GripTop: case GripRight | GripBottom: return Cursors.SizeNWSE;
                // Left and bottom, or right and top, fall here and get the other diagonal cursor.
                default: return Cursors.SizeNESW;
            }
        }

        private void Owner_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            Grip = HitTest(e.Location);
            // A press outside the grab zone starts no drag.
            IsCtlPoint = Grip != 0;
            Start = e.Location;
            // Later moves are measured from this start point and rectangle, not from the last
            // event.
            StartRect = Items[1].Rectangle;
        }

        private void Owner_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsCtlPoint == false)
            {
                // With no drag under way, the cursor only shows what a press at this point would
                // grab.
                Owner.Cursor = GripCursor(HitTest(e.Location));
                return;
            }
            Rectangle b = Items[0].Rectangle;
            Rectangle r = StartRect;
            int dx = e.X - Start.X;
            int dy = e.Y - Start.Y;
            if (Grip == GripMove)
            {
                // Clamps the move so the whole rectangle stays in the area: with the area from 0
                // to 200 and the rectangle from 10 to 60, dx stays between -10 and 140.
                dx = Clamp(dx, b.Left - r.Left, b.Right - r.Right);
                dy = Clamp(dy, b.Top - r.Top, b.Bottom - r.Bottom);
            }
            int left = r.Left + ((Grip & GripLeft) != 0 ? dx : 0);
            int top = r.Top + ((Grip & GripTop) != 0 ? dy : 0);
            int right = r.Right + ((Grip & GripRight) != 0 ? dx : 0);
            int bottom = r.Bottom + ((Grip & GripBottom) != 0 ? dy : 0);
            if (Grip != GripMove)
            {
                // A dragged edge stops at the area's edge and stays at least MinSize from the
                // opposite edge; left and top are clamped before right and bottom, which then use
                // them.
                left = ((Grip & GripLeft) != 0) ? Clamp(left, b.Left, right - MinSize) : left;
                top = ((Grip & GripTop) != 0) ? Clamp(top, b.Top, bottom - MinSize) : top;
                right = ((Grip & GripRight) != 0) ? Clamp(right, left + MinSize, b.Right) : right;
                bottom = ((Grip & GripBottom) != 0) ? Clamp(bottom, top + MinSize, b.Bottom) : bottom;
            }
            Items[1].Rectangle = Rectangle.FromLTRB(left, top, right, bottom);
            Owner.Invalidate();
        }

        private void Owner_MouseUp(object sender, MouseEventArgs e)
        {
            IsCtlPoint = false;
        }

        private void Owner_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = Items[1].Rectangle;
            // Width and height less one keep the outline on the rectangle's own pixels.
            e.Graphics.DrawRectangle(Pens.Yellow, r.X, r.Y, r.Width - 1, r.Height - 1);
            foreach (Point p in new Point[] { r.Location, new Point(r.Right, r.Top), new Point(r.Left, r.Bottom), new Point(r.Right, r.Bottom) })
            {
                // Each mark is 6 x 6 pixels, centred on a corner.
                e.Graphics.FillRectangle(Brushes.Yellow, p.X - 3, p.Y - 3, 6, 6);
            }
        }
    }
}
