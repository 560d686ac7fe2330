/*
 * Shows one image file in a window sized from the image, and stretches the image over the client
 * area when painting.
 */
using System.Windows.Forms;
using System.Drawing;

namespace pelrerel5004M.Forms
{
    class ImageForm : Form
    {
        public Image image = null;

        public ImageForm(string Filename) {
            LoadImage(Filename);
        }

        /// <summary>
        /// 加载图片
        /// </summary>
        /// <param name="Filename"></param>
        public void LoadImage(string Filename) {
            // Disposes the previous image so a reload does not keep the old one open.
            if (image != null) {
                image.Dispose();
            }
            image = Image.FromFile(Filename);
            Text = Filename;
            Height = image.Height;
            Width = image.Width;
        }

        protected override void OnPaint(PaintEventArgs e) {
            e.Graphics.DrawImage(image, 0, 0, ClientSize.Width, ClientSize.Height);
        }

    }
}
