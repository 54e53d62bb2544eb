/*
 * Paints the image stretched over the client area, with every pixel of one key color left
 * transparent so the background color shows through. Drawing goes to an offscreen bitmap first,
 * which is then copied to the screen.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace NorraRa
{
    public class PictureBox1 : PictureBox, ISupportInitialize
    {
        /// <summary>
        /// Fuchsia unless changed.
        /// </summary>
        private Color _ColorTransparencia = Color.Fuchsia;
        public Color ColorTransparencia
        {
            get { return _ColorTransparencia; }
            set { _ColorTransparencia = value; }
        }

        public PictureBox1()
        {
            this.Size = new Size(24, 24);
            this.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // With no image, this override draws nothing.
            if (this.Image != null)
            {
                Bitmap b = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
                Graphics g = Graphics.FromImage(b);
                Rectangle drect = this.ClientRectangle;

                g.Clear(this.BackColor);

                System.Drawing.Imaging.ImageAttributes ia =
                new System.Drawing.Imaging.ImageAttributes();

                // Equal low and high bounds mean only that exact color is keyed out.
                ia.SetColorKey(ColorTransparencia, ColorTransparencia);

                // The whole image, in pixels, is scaled to fill the client rectangle.
                g.DrawImage(this.Image, drect, 0, 0, this.Image.Width, this.Image.Height, GraphicsUnit.Pixel, ia);

                e.Graphics.DrawImage(b, 0, 0);
                b.Dispose();
                g.Dispose();
            }
        }

        #region ISupportInitialize Members

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion
    }
}
