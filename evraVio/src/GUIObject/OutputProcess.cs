/*
 * Draws a progress indicator that reveals a "done" image over a "pending" image as a polygonal
 * wedge that sweeps clockwise from the top centre. SetImageMode scales both images to the control
 * and sets the fixed vertex points. The Paint handler turns step_process into a position along the
 * edge, and SetpolyPoints builds the polygon from the fixed points plus that moving vertex.
 * SetImageMode must run before painting with show set, because painting draws both images and uses
 * the points.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using evraVio.Properties;

namespace evraVio.GUIObject
{
    public partial class OutputProcess : UserControl
    {
        /// <summary>
        /// Polygon used as the clip region; it is kept between paints and rebuilt only when the
        /// vertex count changes.
        /// </summary>
        public Point[] polyPoints = null;
        public Point point1, point2, point3, point4, point5, point6;
 
        public Image img_Pending = null;
        public Image img_Done = null;
        public Bitmap bmp_outres = new Bitmap(300, 300);
        public int step_process = 0;
        public bool show = false;
        public OutputProcess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the first num-1 slots from point1 onward and puts the moving vertex (x, y) last;
        /// num must be at least 1. If the array already has num entries, only the last slot is
        /// overwritten, so the other slots keep the points copied when the array was built. With
        /// num 7, the top-left point is followed by the vertex back on the top edge.
        /// </summary>
        public void SetpolyPoints(int num,int x,int y)
        {
            if(polyPoints == null)
            {
                polyPoints = new Point[num];
                if (num >=1)
                polyPoints[0] = point1;
                if (num >= 2)
                polyPoints[1] = point2;
                if (num >= 3)
                polyPoints[2] = point3;
                if (num >= 4)
                polyPoints[3] = point4;
                if (num >= 5)
                polyPoints[4] = point5;
                if (num >= 6)
                polyPoints[5] = point6;
            }
            else if (polyPoints.Length != num)
            {
                polyPoints = new Point[num];
                if (num >= 1)
                    polyPoints[0] = point1;
                if (num >= 2)
                    polyPoints[1] = point2;
                if (num >= 3)
                    polyPoints[2] = point3;
                if (num >= 4)
                    polyPoints[3] = point4;
                if (num >= 5)
                    polyPoints[4] = point5;
                if (num >= 6)
                    polyPoints[5] = point6;
            }
          // 只修改最后一个坐标
            polyPoints[num - 1] = new Point(x, y);
        }

        public void Setoutputres_process(int value)
        {
 
        }

        /// <summary>
        /// Call this once the control has its final size and before painting. Both images are
        /// stretched to the whole control, and the points mark the centre, the top middle, then the
        /// corners clockwise from top-right.
        /// </summary>
        public void SetImageMode()
        {
            Graphics g;
            int CenterX = this.Width / 2;
            int CenterY = this.Height / 2;
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            if (img_Done != null)
                img_Done.Dispose();
            if (img_Pending != null)
                img_Pending.Dispose();
            img_Done = new Bitmap(this.Width, this.Height);
            img_Pending = new Bitmap(this.Width, this.Height);
            g = Graphics.FromImage(img_Pending);
            g.DrawImage(Resources.Loading_transparent, rect);
            g.Dispose();
            g = Graphics.FromImage(img_Done);
            g.DrawImage(Resources.Loading, rect);
            g.Dispose();
            point1 = new Point(CenterX, CenterY);
            point2 = new Point(CenterX, 0);
            point3 = new Point(CenterX * 2, 0);
            point4 = new Point(CenterX * 2, CenterY * 2);
            point5 = new Point(0, CenterY * 2);
            point6 = new Point(0, 0);
        }

        private void OutputProcess_Paint(object sender, PaintEventArgs e)
        {
            int cur_num;
            int part = 50;
            Graphics g = e.Graphics;
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);

            int process = this.step_process;
            if (!show)
            {
                return;
            }
            if (process > 100) process = 100;
            // Maps 0..100 percent onto 0..400, the perimeter of a 100-by-100 square counted in
            // half-sides of 50. For example, process 50 gives 200, which falls in the bottom-edge
            // branch and yields SetpolyPoints(5, 50, 100).
            cur_num = part * 8 * process / 100;
            // Each branch adds one more fixed corner and moves the last vertex along the next
            // stretch of edge: the top-right half, the right side, the bottom, the left side, then
            // the top-left half.
            if (cur_num <= part)
            {
                SetpolyPoints(3, part + cur_num, 0);
            }
            else if (cur_num <= part * 3)
            {
                SetpolyPoints(4, part * 2, cur_num - part);
            }
            else if (cur_num <= part * 5)
            {
                SetpolyPoints(5, part * 5 - cur_num, part * 2);
            }
            else if (cur_num <= part * 7)
            {
                SetpolyPoints(6, 0, part * 7 - cur_num);
            }
            else
            {
                SetpolyPoints(7, cur_num - part * 7, 0);
            }

            GraphicsPath path = new GraphicsPath();
            path.AddPolygon(polyPoints);
            Region region = new Region(path);
            path.Dispose();
            // No clipping is needed at the two ends: 0 shows only the pending image, and 400 shows
            // only the done image.
            if (cur_num == 0)
            {
                g.DrawImage(img_Pending, rect);
                region.Dispose();
                return;
            }
            else if (cur_num == part * 8)
            {
                g.DrawImage(img_Done, rect);
                region.Dispose();
                return;
            }
            g.DrawImage(img_Pending, rect);
       
            // The done image is drawn only inside the wedge, on top of the pending image drawn
            // just before.
            g.SetClip(region, CombineMode.Replace);
            g.DrawImage(img_Done, rect);
            region.Dispose();
        }
    }
}
