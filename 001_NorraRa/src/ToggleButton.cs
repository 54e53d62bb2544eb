/*
 * Draws a two-state image button. Each paint fetches an image from Utiles.ImagenControl, asking
 * with "Toggle" when Toggle is true. It draws that image into a reused off-screen bitmap with
 * ColorTransparencia keyed out, then copies the bitmap to the screen. A click flips Toggle and
 * repaints before raising Click, while Redibujar sets the state and repaints without raising
 * Click.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;

namespace NorraRa
{
    public class ToggleButton : Control, ISupportInitialize
    {
        /// <summary>
        /// Public field, so assigning it directly does not repaint; Redibujar sets it and
        /// refreshes.
        /// </summary>
        public bool Toggle;

        private bool _AjustarImagenAlControl = true;

        /// <summary>
        /// The setter does not refresh, so a change shows on the next paint. True stretches the
        /// image over the client area; false draws it at its own size, centered.
        /// </summary>
        public bool AjustarImagenAlControl
        {
            get { return _AjustarImagenAlControl; }
            set
            {
                _AjustarImagenAlControl = value;
            }
        }

        Bitmap BitmapBoton;

        /// <summary>
        /// Pixels of exactly this color are left undrawn; like AjustarImagenAlControl, the setter
        /// does not repaint.
        /// </summary>
        public Color ColorTransparencia
        {
            get { return _ColorTransparencia; }
            set
            {
                _ColorTransparencia = value;
            }
        }

        Color _ColorTransparencia = System.Drawing.Color.Fuchsia;

        public ToggleButton()
        {
            Toggle = false;
            this.Size = new Size(24, 24);
        }

        protected override void OnPaint(PaintEventArgs e)
        {          
            // Nothing is drawn until the control sits inside a top-level control, because the
            // image lookup takes TopLevelControl.
            if (TopLevelControl != null)
            {
                // Created once, at the client size of the first paint, and reused afterwards.
                if (BitmapBoton == null)
                {
                    BitmapBoton = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
                }
                Graphics GRPgraficos = Graphics.FromImage(BitmapBoton);
                
                GRPgraficos.Clear(this.BackColor);

                Rectangle rectangulo;
                Brush colorFondo = new SolidBrush(this.BackColor);
                GRPgraficos.FillRectangle(colorFondo, this.ClientRectangle);
                Image imagenToggle;
                if (!Toggle)
                {
                    imagenToggle = Utiles.ImagenControl(TopLevelControl, this);
                }
                else
                {
                    imagenToggle = Utiles.ImagenControl(TopLevelControl, this, "Toggle");
                }

                // Centering offsets, used only when AjustarImagenAlControl is false; they are
                // negative when the image is larger than the control.
                int posicionX = (this.Width - imagenToggle.Width) / 2;
                int posicionY = (this.Height - imagenToggle.Height) / 2;

                if (!Toggle)
                {
                    if (AjustarImagenAlControl)
                    {
                        rectangulo = this.ClientRectangle;
                    }
                    else
                    {
                        rectangulo = new Rectangle(posicionX, posicionY, imagenToggle.Width, imagenToggle.Height);
                    }
                    // SetColorKey with the same low and high color makes exactly that one color
                    // transparent.
                    ImageAttributes imageTransparence = new ImageAttributes();
                    imageTransparence.SetColorKey(ColorTransparencia, ColorTransparencia);

                    GRPgraficos.DrawImage(imagenToggle, rectangulo, 0, 0, imagenToggle.Width,
                    imagenToggle.Height, GraphicsUnit.Pixel, imageTransparence);
                }
                else
                {
                    if (AjustarImagenAlControl)
                    {
                        rectangulo = this.ClientRectangle;
                    }
                    else
                    {
                        rectangulo = new Rectangle(posicionX, posicionY, imagenToggle.Width, imagenToggle.Height);
                    }
                    ImageAttributes imageTransparence = new ImageAttributes();
                    imageTransparence.SetColorKey(ColorTransparencia, ColorTransparencia);

                    GRPgraficos.DrawImage(imagenToggle, rectangulo, 0, 0, imagenToggle.Width,
                    imagenToggle.Height, GraphicsUnit.Pixel, imageTransparence);
                }

                GRPgraficos.Dispose();
                // Paint handlers run in base.OnPaint after the bitmap is copied, so they draw over
                // the image.
                e.Graphics.DrawImage(BitmapBoton, 0, 0);
                base.OnPaint(e);
            }          
        }
        protected override void OnClick(EventArgs e)
        {
            // The state flips and repaints before base.OnClick raises Click, so handlers read the
            // new value.
            Toggle = !Toggle;
            Refresh();
            base.OnClick(e);
        }
        private Color BackgroundImageColor(Image imageBK)
        {
            // Returns the color of the top-left pixel of a bitmap copy of the image.
            Bitmap bitmapBK = new Bitmap(imageBK);
            return bitmapBK.GetPixel(0, 0);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }

        public void Redibujar(bool toggle)
        {
            Toggle = toggle;
            Refresh();
        }

        public void BeginInit()
        {
            
        }

        public void EndInit()
        {
            
        }
    }
}
