/*
 * Paints its own one-pixel border over the window frame of a TextBox after each WM_PAINT, with a
 * color chosen from a three-value state. ActualizarEstado recomputes that state from Enabled,
 * mouse hover and focus. It runs on focus and mouse messages, on EnabledChanged, and on a 20 ms
 * timer, and it invalidates only when the state changes. Enter is turned into Tab and the keypad
 * decimal key into a comma through SendKeys. The control can select all text on a left click, and
 * it records its text on enter and leave.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace System.Windows.Forms
{
    public class TextBoxGallavo : TextBox
    {
        /// <summary>
        /// Win32 message identifiers compared with Message.Msg in WndProc; the focus messages 7 and
        /// 8 are matched there by literal value.
        /// </summary>
        private const int WM_LBUTTONDOWN = 0x201;
        private const int WM_PAINT = 0xF;
        private const int WM_MOUSEFIRST_MOUSEMOVE = 0x200;
        private const int WM_MOUSELEAVE = 0x2A3;
        /// <summary>
        /// DibujarBorde draws Normal and EnFoco with the same SystemColors.InactiveBorder pen, and
        /// Deshabilitado in dark gray.
        /// </summary>
        public enum Estados
        {
            Normal,
            EnFoco,
            Deshabilitado
        }
        private Estados Estado = Estados.Normal;
        private Color colorFondo = Color.Empty;
        private Pen Borde;
        private Rectangle RectanguloPrincipal;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// GetWindowDC returns a device context for the whole window, non-client area included, so
        /// the border lands on the outer frame; each one is handed back with ReleaseDC.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        public static extern IntPtr GetWindowDC(IntPtr hwnd);
        [DllImport("user32.dll", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        /// <summary>
        /// When true, WndProc calls SelectAll after the default handling of a left button down.
        /// </summary>
        private bool _SelectOnClick = false;
        [System.ComponentModel.Category("Behavior")]
        public bool SelectOnClick
        {
            get
            {
                return _SelectOnClick;
            }
            set
            {
                _SelectOnClick = value;
            }
        }

        /// <summary>
        /// The timer polls the state about 50 times a second, so a hover change is noticed even
        /// when no mouse message arrives. Reading Parent.BackColor throws while Parent is still
        /// null, and the catch then leaves colorFondo as Color.Empty.
        /// </summary>
        public TextBoxGallavo() : base()
        {
            Timer.Tick += Timer_Tick;
            EnabledChanged += Enabled_Changed;
            this.Timer.Interval = 20;
            this.Timer.Enabled = true;
            try
            {
                colorFondo = this.Parent.BackColor;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// WParam holds the virtual key code. Returning true consumes the original key, and the
        /// SendKeys keystroke is queued to the focused control. Enter therefore moves on like Tab,
        /// and the keypad decimal key types a comma whatever the culture.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.WParam.ToInt32() == (int)Keys.Return)
            {
                SendKeys.Send("{Tab}");
                return true;
            }
            else if (msg.WParam.ToInt32() == (int)Keys.Decimal)
            {
                SendKeys.Send(",");
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        protected override void WndProc(ref Message m)
        {
            // The default handling runs first, so the border is drawn on top of what it paints and
            // is not painted over.
            base.WndProc(ref m);
            switch (m.Msg)
            {
                case WM_PAINT:
                    Rectangle Área = new Rectangle(0, 0, Width, Height);
                    IntPtr hdc = GetWindowDC(Handle);
                    Graphics g = Graphics.FromHdc(hdc);
                    DibujarBorde(g);
                    ReleaseDC(Handle, hdc);
                    g.Dispose();
                    break;
                case 7: // WM_SETFOCUS
                case 8: // WM_KILLFOCUS
                case WM_MOUSEFIRST_MOUSEMOVE:
                case WM_MOUSELEAVE:
                    ActualizarEstado();
                    break;
                case WM_LBUTTONDOWN:
                    if (this.SelectOnClick)
                    {
                        this.SelectAll();
                    }
                    break;
            }
        }

        private void Enabled_Changed(object sender, EventArgs e)
        {
            ActualizarEstado();
        }

        private Timer Timer = new Timer();

        private void Timer_Tick(object sender, EventArgs e)
        {
            ActualizarEstado();
        }

        protected override void Dispose(bool e)
        {
            Timer.Enabled = false;
            base.Dispose(e);
        }

        /// <summary>
        /// Disabled wins over everything else; hover or keyboard focus both give EnFoco.
        /// Invalidating only on a change keeps the 20 ms timer from forcing a repaint on every
        /// tick.
        /// </summary>
        private void ActualizarEstado()
        {
            Estados estadoAnterior = Estado;
            if (Enabled)
            {
                // The screen position of the cursor is converted to client coordinates to match
                // ClientRectangle.
                if (ClientRectangle.Contains(PointToClient(Control.MousePosition)))
                {
                    Estado = Estados.EnFoco;
                }
                else if (Focused)
                {
                    Estado = Estados.EnFoco;
                }
                else
                {
                    Estado = Estados.Normal;
                }
            }
            else
            {
                Estado = Estados.Deshabilitado;
            }
            if (Estado != estadoAnterior)
            {
                Invalidate();
            }
        }

        private void DibujarBorde(Graphics grafico)
        {
            // Width - 1 and Height - 1 keep the right and bottom edges of a one-pixel pen inside
            // the window; a 100x20 control is drawn from 0 to 99 and 0 to 19.
            RectanguloPrincipal = new Rectangle(0, 0, Width - 1, Height - 1);
            // The Normal state written here stays in Estado until the next ActualizarEstado.
            if (ReadOnly) Estado = Estados.Normal;
            switch (Estado)
            {
                case Estados.Normal:
                case Estados.EnFoco:
                    Borde = new Pen(SystemColors.InactiveBorder, 1);
                    BordesRedondeados(grafico, Borde, RectanguloPrincipal, 1);
                    break;
                case Estados.Deshabilitado:
                    Borde = new Pen(Color.DarkGray, 1);
                    BordesRedondeados(grafico, Borde, RectanguloPrincipal, 1);
                    break;
            }
        }

        /// <summary>
        /// Adds four quarter arcs clockwise from the top-left corner (180, 270, 0 and 90 degrees),
        /// each in a diametro-sized square. AddArc joins consecutive arcs with straight lines, and
        /// CloseFigure joins the last to the first. With radio 1 the corner squares are 2 px, so
        /// the corners are barely rounded.
        /// </summary>
        private void BordesRedondeados(Graphics grafico, Pen borde, Rectangle rectangulo, float radio)
        {
            var camino = new System.Drawing.Drawing2D.GraphicsPath();
            float diametro = radio * 2;
            camino.AddArc(rectangulo.X, rectangulo.Y, diametro, diametro, 180, 90);
            camino.AddArc(rectangulo.X + (rectangulo.Width - diametro), rectangulo.Y, diametro, diametro, 270, 90);
            camino.AddArc(rectangulo.X + (rectangulo.Width - diametro), rectangulo.Y + (rectangulo.Height - diametro), diametro, diametro, 0, 90);
            camino.AddArc(rectangulo.X, rectangulo.Y + (rectangulo.Height - diametro), diametro, diametro, 90, 90);
            camino.CloseFigure();
            grafico.DrawPath(borde, camino);
            camino.Dispose();
        }

        /// <summary>
        /// OnEnter stores the text only when it is non-empty, so entering an empty box keeps the
        /// previous TextoOriginal. OnLeave stores the text in TextoNuevo only when it differs from
        /// TextoOriginal and is not empty.
        /// </summary>
        private string TextoOriginal = string.Empty;
        private string TextoNuevo = string.Empty;
        protected override void OnEnter(EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.Text))
            {
                TextoOriginal = this.Text;
            }
            base.OnEnter(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            if (this.Text != TextoOriginal)
            {
                if (!string.IsNullOrEmpty(this.Text))
                {
                    TextoNuevo = this.Text;
                }
            }
            base.OnLeave(e);
        }

        /// <summary>
        /// Only suspends and resumes layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}
