/*
 * Draws a text label with an optional one-pixel border for a Windows Forms control. A child Label
 * fills the control and shows the text, colours, font and alignment. The parent control only
 * paints border lines around it. Property setters copy their values to the child label and call
 * Refresh, and OnPaint then redraws the border and moves the label clear of the lines it drew.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.WindowsMobile.Status;

namespace NorraRa
{
    public class LabelGALLAVO:Control,ISupportInitialize
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Child label anchored on all four sides; it covers the client area, so the text the user
        /// sees is this label's, not text painted by the parent.
        /// </summary>
        private System.Windows.Forms.Label LBLtexto;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label is created first because the BackColor and ForeColor assignments below go
        /// through the overridden setters, which also write to LBLtexto.
        /// </summary>
        private void InitializeComponent()
        {
            this.LBLtexto = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // LBLtexto
            this.LBLtexto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.LBLtexto.Location = new System.Drawing.Point(0, 0);
            this.LBLtexto.Name = "LBLtexto";
            this.LBLtexto.Size = new System.Drawing.Size(100, 20);
            this.LBLtexto.Text = "";
            // LabelGALLAVO
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.LBLtexto);
            this.ForeColor = SystemColors.WindowText;
            this.Name = "LabelGALLAVO";
            this.Size = new System.Drawing.Size(100, 21);
            this.ResumeLayout(false);
            
        }

        public enum Alineacion
        {
            Izquierda,
            Centro,
            Derecha
        }

        /// <summary>
        /// Defaults to Izquierda, but the label's TextAlign is only changed once the setter runs.
        /// </summary>
        private Alineacion _AlineacionTexto;
        public Alineacion AlineacionTexto
        {
            get
            {
                return this._AlineacionTexto;
            }
            set
            {
                // The field is stored before the switch, so a value outside the enum is still
                // returned by the getter while the label's alignment stays as it was.
                this._AlineacionTexto = value;
                switch (value)
                {
                    case Alineacion.Izquierda: this.LBLtexto.TextAlign = ContentAlignment.MiddleLeft; break;
                    case Alineacion.Centro: this.LBLtexto.TextAlign = ContentAlignment.MiddleCenter; break;
                    case Alineacion.Derecha: this.LBLtexto.TextAlign = ContentAlignment.MiddleRight; break;
                    default: return;
                }
            }
        }

        public enum EstiloDeBorde
        {
            Ninguno,
            FijoSimple,
            TopLeft3D,
            TopRight3D,
            BottomLeft3D,
            BottomRight3D
        }
        /// <summary>
        /// Defaults to Ninguno, the first member, so a new control has no border until this is set.
        /// </summary>
        private EstiloDeBorde _Borde;
        public EstiloDeBorde Borde{
            get 
            {
                return this._Borde;
            }
            set 
            {
                this._Borde = value;
                // Refresh forces a repaint so OnPaint redraws the lines and repositions the label
                // for the new style.
                this.Refresh();
            }
        }
        private Color _ColorBorde;
        public Color ColorBorde
        {
            get
            {
                return this._ColorBorde;
            }
            set
            {
                this._ColorBorde = value;
                this.Refresh();
            }
        }
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // Both copies are kept: base.Text for the Control API, and the label's for what is
                // displayed.
                this.LBLtexto.Text = value;
                this.Refresh();
            }
        }

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                this.LBLtexto.BackColor = value;
                this.Refresh();
            }
        }
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                this.LBLtexto.ForeColor = value;
                this.Refresh();
            }
        }

        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                this.LBLtexto.Font = value;
                this.Refresh();
            }
        }

        public LabelGALLAVO()
        {
            this.InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Any exception while building or drawing the border is swallowed, so base.OnPaint
            // still runs and the Paint event still fires; that pass then draws no border.
            try
            {
                //estilos de borde
                Pen p = new Pen(this.ColorBorde);
                Graphics g;
                Bitmap imagen;

                // Lines are drawn into an off-screen bitmap the size of the client area, which is
                // then copied to the screen in one call.
                imagen = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
                g = Graphics.FromImage(imagen);

                // Each case shrinks and shifts the label so it does not cover the drawn lines. For
                // example, at 100x21 with TopLeft3D the label becomes 99x20 at (1,1), with lines
                // along y=0 and x=0.
                switch (this.Borde)
                {
                    case EstiloDeBorde.Ninguno:
                        this.LBLtexto.Size = this.Size;
                        this.LBLtexto.Location = new Point(0, 0);
                        break;
                    case EstiloDeBorde.TopLeft3D:
                        this.LBLtexto.Size = new Size(this.Width - 1, this.Height - 1);
                        this.LBLtexto.Location = new Point(1, 1);
                        g.DrawLine(p, 0, 0, this.Width - 1, 0);
                        g.DrawLine(p, 0, 0, 0, this.Height - 1);
                        break;
                    case EstiloDeBorde.TopRight3D:
                        this.LBLtexto.Size = new Size(this.Width - 1, this.Height - 1);
                        this.LBLtexto.Location = new Point(0, 1);
                        g.DrawLine(p, 0, 0, this.Width - 1, 0);
                        g.DrawLine(p, this.Width - 1, 0, this.Width - 1, this.Height - 1);
                        break;
                    case EstiloDeBorde.BottomLeft3D:
                        this.LBLtexto.Size = new Size(this.Width - 1, this.Height - 1);
                        this.LBLtexto.Location = new Point(1, 0);
                        g.DrawLine(p, 0, this.Height - 1, this.Width - 1, this.Height - 1);
                        g.DrawLine(p, 0, 0, 0, this.Height - 1);
                        break;
                    case EstiloDeBorde.BottomRight3D:
                        this.LBLtexto.Size = new Size(this.Width - 1, this.Height - 1);
                        this.LBLtexto.Location = new Point(0, 0);
                        g.DrawLine(p, 0, this.Height - 1, this.Width - 1, this.Height - 1);
                        g.DrawLine(p, this.Width - 1, 0, this.Width - 1, this.Height - 1);
                        break;
                    // Handles FijoSimple and any undefined value by drawing all four sides. At
                    // 100x21 the lines run at x=0, x=99, y=0 and y=20, and the label becomes 98x19
                    // at (1,1).
                    default:
                        this.LBLtexto.Size = new Size(this.Width - 2, this.Height - 2);
                        this.LBLtexto.Location = new Point(1, 1);
                        g.DrawLine(p, 0, 0, this.Width - 1, 0);
                        g.DrawLine(p, 0, 0, 0, this.Height - 1);
                        g.DrawLine(p, 0, this.Height - 1, this.Width - 1, this.Height - 1);
                        g.DrawLine(p, this.Width - 1, 0, this.Width - 1, this.Height - 1);
                        break;
                }
                // Only the border bitmap is painted here; the child label paints itself as a
                // separate control.
                e.Graphics.DrawImage(imagen, 0, 0);
                g.Dispose();
                imagen.Dispose();
                p.Dispose();
            }
            catch
            { 
            
            }
            //el método base se invoca al ultimo
            base.OnPaint(e);
        }

        /// <summary>
        /// Empty, as is EndInit, so batched designer initialization defers nothing and each
        /// property setter applies its change at once.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
