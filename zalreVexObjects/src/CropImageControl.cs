namespace zalreVex.Objects
{
    using System.Windows.Forms;

    /// <summary>
    /// The picture behind the crop grid (its BackgroundImage, stretched).
    /// </summary>
    public class CropImageControl : UserControl
    {
        public CropImageControl()
        {
            // Double buffering keeps the stretched image from flickering while the control is
            // resized or repainted.
            this.DoubleBuffered = true;
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }
    }
}
