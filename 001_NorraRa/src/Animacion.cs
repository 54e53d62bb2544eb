/*
 * Plays a frame animation on a picture control by stepping a counter on a Windows Forms timer and
 * repainting on each tick. Animar restarts the counter at 0, Continuar resumes from the current
 * frame, and Detener stops the timer; these three only toggle the timer and the counter. On paint,
 * the counter is turned into an image through Utiles.ImagenControl, which is called again only
 * when the counter differs from the last frame drawn.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace NorraRa
{
    public class Animacion : PictureBox1, ISupportInitialize
    {

        /// <summary>
        /// Its interval is read from TiempoEntreFrames in the constructor and again in Animar and
        /// Continuar, so changing that property while running takes effect only at the next of
        /// those calls.
        /// </summary>
        private System.Windows.Forms.Timer TIManimacion = new System.Windows.Forms.Timer();
        private int FrameActual;

        private int _Frames;
        public int Frames
        {
            get { return _Frames; }
            set { _Frames = value; }
        }

        private int _UltimoFrameMostrado;
        public int UltimoFrameMostrado
        {
            get { return _UltimoFrameMostrado; }
            set { _UltimoFrameMostrado = value; }
        }

        private bool _Repetir;
        public bool Repetir
        {
            get { return _Repetir; }
            set { _Repetir = value; }
        }

        private Color _ColorTransparencia = Color.Fuchsia;
        public Color ColorTransparencia
        {
            get { return _ColorTransparencia; }
            set { _ColorTransparencia = value; }
        }

        private int _TiempoEntreFrames = 5;
        public int TiempoEntreFrames
        {
            get { return _TiempoEntreFrames; }
            set { _TiempoEntreFrames = value; }
        }
        /// <summary>
        /// Starts at -1 so the first paint always loads an image, even when the counter is still 0.
        /// </summary>
        private int FrameMostrado = -1;

	public Animacion() 
	{
	    TIManimacion.Interval = TiempoEntreFrames;
	    TIManimacion.Enabled = false;
	    TIManimacion.Tick += new EventHandler(TIManimacion_Tick);
	    FrameActual = 0;
    }

	~Animacion()
	{
	    try
	    {
	        Dispose(true);
	    }
	    catch
	    {
	    }
	}

	public void TIManimacion_Tick(object sender, EventArgs e)
	{
            // The counter runs 0..Frames inclusive. When it wraps past Frames it goes back to
            // UltimoFrameMostrado.
            if (FrameActual < Frames)
            {
                FrameActual = FrameActual + 1;
            }
            else
            {
                FrameActual = UltimoFrameMostrado;
            }

            // Refresh paints synchronously, so OnPaint loads the image for the new counter before
            // the stop check below can change the counter.
            Refresh();
            // With Frames = 3 and UltimoFrameMostrado = 1, the ticks go 1, 2, 3, then 1, 2, 3
            // while Repetir is true. A one-shot run stops after showing frame 3 and rests on
            // UltimoFrameMostrado.
            if (Frames == FrameActual)
            {

                if (Repetir == false)
                {
                    FrameActual = UltimoFrameMostrado;
                    TIManimacion.Enabled = false;
                }

            }

        }

	public void Animar()
	{
	    // Resetting to 0 does not repaint by itself; the first tick advances to 1 and refreshes,
	    // so frame 0 shows again only when UltimoFrameMostrado is 0.
	    FrameActual = 0;
	    TIManimacion.Interval = TiempoEntreFrames;
	    TIManimacion.Enabled = true;
	}

	public void Continuar()
	{
	    TIManimacion.Interval = TiempoEntreFrames;
	    TIManimacion.Enabled = true;
	}

	public void Detener()
	{
	    TIManimacion.Enabled = false;
	}

	protected override void OnPaint(PaintEventArgs e)
	{

        if (FrameMostrado != FrameActual)
        {
            // Frame 0 uses the control's image with no suffix; any other frame asks for the image
            // keyed by its number as text, e.g. frame 3 passes "3".
            if (FrameActual == 0)
            {
                this.Image = NorraRa.Utiles.ImagenControl(this.TopLevelControl, this);
            }
            else
            {
                this.Image = NorraRa.Utiles.ImagenControl(this.TopLevelControl, this, FrameActual.ToString());
            }
            FrameMostrado = FrameActual;
        }
        base.OnPaint(e);
    }

        public void BeginInit()
        {

        }

        public void EndInit()
        {

        }

}
}
