/*
 * Draws an image button that composes each paint in a cached bitmap and then copies it to the
 * screen. Mouse and focus handlers only set the Presionado, Clickeado and PoseeFoco flags and ask
 * for a repaint; OnPaint reads those flags to choose a background brush, an image from
 * Utiles.ImagenControl (suffix "Click", "Foco" or none) and where to draw it. Images use
 * ColorTransparencia as a color key and are either stretched over the client area or centered at
 * their own size. The Redibujar overloads let other code choose which image shows when the button
 * is idle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace NorraRa
{
    public class BotonGrafico : Control, ISupportInitialize
    {
        /// <summary>
        /// Internal, so other code in the assembly can read or set it; the handlers here make it
        /// true only between OnMouseDown and OnMouseUp.
        /// </summary>
        internal bool Presionado = false;
        private bool _PoseeFoco;
        public bool PoseeFoco
        {
            get { return _PoseeFoco; }
            set { _PoseeFoco = value; }
        }

        private bool _AjustarImagenAlControl = true;
        public bool AjustarImagenAlControl
        {
            get { return _AjustarImagenAlControl; }
            set 
            {
                _AjustarImagenAlControl = value ; 
            }
        }

        private Color _ColorFoco = SystemColors.ControlLight;
        public Color ColorFoco
        {
            get { return _ColorFoco; }
            set { _ColorFoco = value; }
        }

        private Color _ColorClick = SystemColors.ControlLightLight;
        public Color ColorClick
        {
            get { return _ColorClick; }
            set { _ColorClick = value; }
        }



        private Color _ColorTransparencia = Color.Fuchsia;
        public Color ColorTransparencia
        {
            get { return _ColorTransparencia; }
            set { _ColorTransparencia = value; }
        }


        private bool _FocoAutomatico = true;
        public bool FocoAutomatico
        {
            get { return _FocoAutomatico; }
            set { _FocoAutomatico = value; }
        }
        /// <summary>
        /// Set by OnMouseDown and cleared only through Redibujar(TipoImagen, bool); while pressed
        /// it selects the one-pixel offset and the border.
        /// </summary>
        private bool Clickeado = false;




        private Color _ColorBordeClick = Color.Black;
        public Color ColorBordeClick
        {
            get { return _ColorBordeClick; }
            set { _ColorBordeClick = value; }
        }

        private bool _TieneBorde = true;
        public bool TieneBorde
        {
            get { return _TieneBorde; }
            set { _TieneBorde = value; }
        }


        public BotonGrafico()
        {
            Presionado = false;
            this.Size = new Size(24, 24);
        }

        /// <summary>
        /// Created once, at the first paint, with the client size at that moment, and reused by
        /// every later paint.
        /// </summary>
        private Bitmap BitmapBoton;

        /// <summary>
        /// Read only when the button is neither pressed nor focused: Imagen gives the unsuffixed
        /// image, ImagenClick the "Click" one and ImagenFoco the "Foco" one.
        /// </summary>
        private TipoImagen TipoImagenMostrar = TipoImagen.Imagen;

        protected override void OnPaint(PaintEventArgs e)
        {
            // Nothing is drawn while the control has no top-level parent, since every image lookup
            // takes TopLevelControl as an argument.
            if (this.TopLevelControl != null)
            {
                if (BitmapBoton == null)
                    BitmapBoton = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
                Graphics g = Graphics.FromImage(BitmapBoton);
                g.Clear(this.BackColor);
                Rectangle destinationRectangle = default(Rectangle);
                Brush background = null;
                // Pressed takes precedence over focus, both here and in the image choice below, so
                // a focused button being pressed gets ColorClick and the "Click" image.
                if (!Presionado)
                {
                    if (PoseeFoco)
                    {
                        background = new SolidBrush(ColorFoco);
                    }
                    else
                    {
                        background = new SolidBrush(this.BackColor);
                    }
                }
                else
                {
                    background = new SolidBrush(ColorClick);
                }
                g.FillRectangle(background, this.ClientRectangle);

                Image imagenFondo;
                if (Presionado)
                {
                    imagenFondo = NorraRa.Utiles.ImagenControl(this.TopLevelControl, this, "Click");
                }
                else if (PoseeFoco)
                {
                    imagenFondo = NorraRa.Utiles.ImagenControl(this.TopLevelControl ,this, "Foco");
                }
                else
                {
                    switch (TipoImagenMostrar)
                    {
                        case TipoImagen.Imagen:
                            imagenFondo = NorraRa.Utiles.ImagenControl(this.TopLevelControl,this);
                            break;
                        case TipoImagen.ImagenClick:
                            imagenFondo = NorraRa.Utiles.ImagenControl(this.TopLevelControl,this, "Click");
                            break;
                        case TipoImagen.ImagenFoco:
                            imagenFondo = NorraRa.Utiles.ImagenControl(this.TopLevelControl, this, "Foco");
                            break;
                        default:
                            imagenFondo = NorraRa.Utiles.ImagenControl(this.TopLevelControl, this);
                            break;
                    }
                }



                // Offsets that center the image at its own size: with Width 24 and an image 16
                // wide, startLeft is (24 - 16) / 2 = 4. An image larger than the control gives a
                // negative offset and is clipped on both sides.
                int startLeft = (this.Width - imagenFondo.Width) / 2;
                int startTop = (this.Height - imagenFondo.Height) / 2;
                if (Presionado == false)
                {
                    if (AjustarImagenAlControl == true)
                    {
                        destinationRectangle = this.ClientRectangle;
                    }
                    else
                    {
                        destinationRectangle = new Rectangle(startLeft, startTop, imagenFondo.Width, imagenFondo.Height);
                    }
                    var imageAttr = new System.Drawing.Imaging.ImageAttributes();
                    // Pixels exactly matching ColorTransparencia are not drawn, so the brush color
                    // filled above shows through them.
                    imageAttr.SetColorKey(ColorTransparencia, ColorTransparencia);
                    g.DrawImage(imagenFondo ,destinationRectangle, 0, 0, imagenFondo.Width, imagenFondo.Height, GraphicsUnit.Pixel, imageAttr);
                }
                else
                {
                    // Pressed without Clickeado draws at the normal position; only pressed with
                    // Clickeado shifts the image one pixel right and down. In stretch mode the
                    // shifted rectangle keeps the full client size, so its last column and row
                    // fall outside the bitmap.
                    if (Clickeado)
                    {
                        if (AjustarImagenAlControl == true)
                        {
                            destinationRectangle = new Rectangle(this.ClientRectangle.Left + 1, this.ClientRectangle.Top + 1, this.ClientRectangle.Width, this.ClientRectangle.Height);
                        }
                        else
                        {
                            destinationRectangle = new Rectangle(startLeft + 1, startTop + 1, imagenFondo.Width, imagenFondo.Height);
                        }
                    }
                    else
                    {
                        if (AjustarImagenAlControl == true)
                        {
                            destinationRectangle = new Rectangle(this.ClientRectangle.Left, this.ClientRectangle.Top, this.ClientRectangle.Width, this.ClientRectangle.Height);
                        }
                        else
                        {
                            destinationRectangle = new Rectangle(startLeft, startTop, imagenFondo.Width, imagenFondo.Height);
                        }
                    }
                    var imageAttr = new System.Drawing.Imaging.ImageAttributes();
                    imageAttr.SetColorKey(ColorTransparencia, ColorTransparencia);
                    g.DrawImage(imagenFondo, destinationRectangle, 0, 0, imagenFondo.Width, imagenFondo.Height, GraphicsUnit.Pixel, imageAttr);
                }


                if (Presionado && Clickeado && TieneBorde)
                {

                    var rec1 = this.ClientRectangle;
                    // A one-pixel GDI+ outline covers Width + 1 by Height + 1 pixels, so shrinking
                    // by one keeps the right and bottom edges inside the bitmap.
                    rec1.Width = rec1.Width - 1;
                    rec1.Height = rec1.Height - 1;
                    g.DrawRectangle(new Pen(ColorBordeClick), rec1);
                }

                g.Dispose();
                e.Graphics.DrawImage(BitmapBoton, 0, 0);
                base.OnPaint(e);
            }

        }

        /// <summary>
        /// Left empty: OnPaint fills the client area itself from BitmapBoton, so the default
        /// background erase is skipped.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }


        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Taking focus lets OnGotFocus set PoseeFoco when FocoAutomatico is on, so after
            // release the button shows its focused look.
            this.Focus();
            Presionado = true;
            Invalidate();
            base.OnMouseDown(e);
            // Set after base.OnMouseDown, so MouseDown handlers still see the earlier value, while
            // the repaint queued by Invalidate sees it as true.
            Clickeado = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Clickeado is left set, so later presses keep the offset and border until
            // Redibujar(TipoImagen, bool) resets it.
            Presionado = false;
            Invalidate();
            base.OnMouseUp(e);
        }


        private Color BackgroundImageColor(Image imageBK)
        {
            Bitmap image = new Bitmap(imageBK);
            return image.GetPixel(0, 0);
        }

        internal void HacerClick()
        {
            // Raises Click through the base handler with null event data and without touching
            // Presionado, so no pressed look is painted.
            base.OnClick(null);
        }




        protected override void OnGotFocus(EventArgs e)
        {
            // With FocoAutomatico off, focus changes leave PoseeFoco to code that sets the
            // property directly; when on, Refresh repaints at once rather than queuing like the
            // mouse handlers.
            if (FocoAutomatico)
            {
                PoseeFoco = true;
                Refresh();
            }
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (FocoAutomatico)
            {
                PoseeFoco = false;
                Refresh();
            }
            base.OnLostFocus(e);
        }

        public void Redibujar(TipoImagen tipoImagen)
        {
            TipoImagenMostrar = tipoImagen;
            this.Refresh();
        }
        public void Redibujar(TipoImagen TipoImagen, bool clickeado)
        {
            // Set before the repaint so the chosen offset and border apply to it.
            Clickeado = clickeado;
            Redibujar(TipoImagen);
        }
        public void Redibujar(string nombreBoton)
        {
            // Only the control's Name changes here before OnPaint runs its image lookups again.
            base.Name = nombreBoton;
            Refresh();
        }

        public enum TipoImagen
        {
            Imagen,
            ImagenClick,
            ImagenFoco,
        }


        public void BeginInit()
        {
            
        }

        public void EndInit()
        {
            
        }
    }
}
