/*
 * A numeric entry control that pairs an inner numeric text box with a "#" button, which toggles an
 * on-screen keypad that is placed on the top-level form. Keypad button handlers edit the text
 * box's text directly and record the caret in PosicionCursor. They then refocus the text box and
 * put the caret back there, so every edit relies on that stored cursor matching the text. Showing
 * the keypad hooks the form's Resize event and adds the keypad to the form once. It then looks for
 * a spot below, above, right or left of the control that fits inside the client area. Text changes
 * in the inner box are raised again through this control's own TextChanged event.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace NorraRa
{
    /// <summary>
    /// The ISupportInitialize members BeginInit and EndInit have empty bodies.
    /// </summary>
    public class ComboNumerico : Control, System.ComponentModel.ISupportInitialize
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        TextBoxNumericoCombo TextBoxNumericoInterno;
        internal Button BTNpanel;
        /// <summary>
        /// Set after the first MostrarPanel, so the Resize handler is attached and the keypad is
        /// added to the form only once.
        /// </summary>
        internal bool EnlazadoConResize;
        internal TecladoNumerico TecladoNumericoInterno;
		/// <summary>
		/// True only after MostrarPanel has actually placed and shown the keypad; OcultarPanel
		/// clears it.
		/// </summary>
		internal bool _PanelVisible = false;
		private bool _MostrarBotonPanel = true;
		internal bool _PanelAutomatico = true;
		/// <summary>
		/// Set by the "#" and OK handlers whenever the user opens or closes the keypad by hand.
		/// </summary>
		internal bool AnularPanelAutomatico;
        /// <summary>
        /// Caret index into the inner text, kept up to date by every keypad handler because
        /// refocusing resets the text box's own selection.
        /// </summary>
        internal int PosicionCursor = 0;

        private void InitializeComponent()
        {
            this.TextBoxNumericoInterno = new TextBoxNumericoCombo();
            this.BTNpanel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.TextBoxNumericoInterno.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxNumericoInterno.CifrasDecimales = -1;
            this.TextBoxNumericoInterno.Location = new System.Drawing.Point(0, 0);
            this.TextBoxNumericoInterno.Name = "TextBoxNumericoInterno";
            this.TextBoxNumericoInterno.Negativos = false;
            this.TextBoxNumericoInterno.Regional = true;
            this.TextBoxNumericoInterno.SeparadorDecimal = '.';
            this.TextBoxNumericoInterno.Size = new System.Drawing.Size(95, 20);
            this.TextBoxNumericoInterno.TabIndex = 0;
            this.TextBoxNumericoInterno.TextChanged += new System.EventHandler(this.TextBoxNumericoInterno_TextChanged);
            this.BTNpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNpanel.Location = new System.Drawing.Point(97, 0);
            this.BTNpanel.Name = "BTNpanel";
            this.BTNpanel.Size = new System.Drawing.Size(21, 20);
            this.BTNpanel.TabIndex = 1;
            this.BTNpanel.TabStop = false;
            this.BTNpanel.Text = "#";
            this.BTNpanel.Click += new System.EventHandler(this.BTNpanel_Click);
            this.Controls.Add(this.BTNpanel);
            this.Controls.Add(this.TextBoxNumericoInterno);
            this.Name = "TextBoxNumericoK";
            this.Size = new System.Drawing.Size(118, 20);
            this.ResumeLayout(false);

        }

		#region Panel
		public bool PanelVisible
		{
			get
			{
				return _PanelVisible;
			}
		}

		public bool MostrarBotonPanel
		{
			get
			{
				return _MostrarBotonPanel;
			}
			set {
				_MostrarBotonPanel = value;
				if (value)
				{
					BTNpanel.Visible = true;
					// Leaves room for the button plus a one-pixel gap, e.g. a width of 118 with a
					// 21-pixel button gives 118 - 21 - 1 = 96.
					TextBoxNumericoInterno.Width = base.Width - BTNpanel.Width - 1;
				}
				else {
					BTNpanel.Visible = false;
					TextBoxNumericoInterno.Width = base.Width;
				}
			}
		}
		public bool PanelAutomatico
		{
			get
			{
				return _PanelAutomatico;
			}
			set {
				_PanelAutomatico = value;
			}
		}
		#endregion
		#region Propiedades heredadas
        public bool Negativos
        {
            get { return TextBoxNumericoInterno.Negativos; }
            set { TextBoxNumericoInterno.Negativos = value; }
        }
        public bool Regional
        {
            get { return TextBoxNumericoInterno.Regional; }
            set { TextBoxNumericoInterno.Regional = value; }
        }
        public int CifrasDecimales
        {
            get { return TextBoxNumericoInterno.CifrasDecimales; }
            set { TextBoxNumericoInterno.CifrasDecimales = value; }
        }
        public char SeparadorDecimal
        {
            get { return TextBoxNumericoInterno.SeparadorDecimal; }
            set { TextBoxNumericoInterno.SeparadorDecimal = value; }
        }
		#endregion
        public ComboNumerico()
        {
            InitializeComponent();
			// The keypad must exist before OcultarPanel, which calls Hide on it.
			TecladoNumericoInterno = new TecladoNumerico(this);
            OcultarPanel();
            TextBoxNumericoInterno.ComboNumericoPadre = this;
            // An empty handler is attached so EventoTextChanged is not null when
            // TextBoxNumericoInterno_TextChanged invokes it later.
            EventoTextChanged += new EventHandler(OnTextChanged);
        }

        public Color ColorFondoTeclado
        {
            get { return TecladoNumericoInterno.BackColor; }
            set { TecladoNumericoInterno.BackColor = value; }
        }
        #region Eventos controles

        private void BTNpanel_Click(object sender, EventArgs e)
        {
            if (_PanelVisible)
            {
                OcultarPanel();
            }
            else
            {
                MostrarPanel();
            }
            AnularPanelAutomatico = true;
            FocoTextBoxNumerico();
        }

        internal void BTNnumero_Click(object sender, EventArgs e)
        {
            // The pressed button's caption is the text that gets inserted.
            AgregarNumero((sender as Button).Text);
            FocoTextBoxNumerico();
        }

        internal void BTNb_Click(object sender, EventArgs e)
        {
            // A selection is deleted and the caret moves to its start; with no selection, the
            // character before the caret is removed, and at position 0 nothing happens.
            if (TextBoxNumericoInterno.SelectionLength > 0)
            {
                PosicionCursor = TextBoxNumericoInterno.SelectionStart;
                TextBoxNumericoInterno.Text = TextBoxNumericoInterno.Text.Remove(TextBoxNumericoInterno.SelectionStart, TextBoxNumericoInterno.SelectionLength);
            }
            else if (PosicionCursor != 0)
            {
                TextBoxNumericoInterno.Text = TextBoxNumericoInterno.Text.Remove(PosicionCursor - 1, 1);
                PosicionCursor--;
            }
            FocoTextBoxNumerico();
        }

        internal void BTNp_Click(object sender, EventArgs e)
        {
            // Only one decimal separator can be inserted into the text.
            if (TextBoxNumericoInterno.Text.IndexOf(TextBoxNumericoInterno.SeparadorDecimales()) == -1)
            {
                AgregarNumero(TextBoxNumericoInterno.SeparadorDecimales().ToString());
            }
            FocoTextBoxNumerico();
        }

        internal void BTNs_Click(object sender, EventArgs e)
        {
            // Zero keeps its sign, and without Negativos nothing flips. Each sign flip adds or
            // removes one character, so the stored cursor moves by one to match.
            if (TextBoxNumericoInterno.Valor() != 0 && Negativos)
            {
                if (TextBoxNumericoInterno.Valor() < 0)
                {
                    TextBoxNumericoInterno.EnviarTecla('+');
                    PosicionCursor--;
                }
                else
                {
                    TextBoxNumericoInterno.EnviarTecla('-');
                    PosicionCursor++;
                }
            }
            FocoTextBoxNumerico();
        }

        internal void BTNok_Click(object sender, EventArgs e)
        {
            OcultarPanel();
            AnularPanelAutomatico = true;
            FocoTextBoxNumerico();
        }

        internal void BTNc_Click(object sender, EventArgs e)
        {
            TextBoxNumericoInterno.Text = "";
            PosicionCursor = 0;
            FocoTextBoxNumerico();
        }

        internal void BTNmas_Click(object sender, EventArgs e)
        {
            double val = Valor();
            val += 1;
            // double.ToString uses the current culture's separator, which is swapped for the
            // control's own separator before the value is written back; the caret then goes to the
            // end of the text.
            TextBoxNumericoInterno.Text = val.ToString().Replace(Convert.ToChar(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), TextBoxNumericoInterno.SeparadorDecimales());
            PosicionCursor = TextBoxNumericoInterno.Text.Length;
            FocoTextBoxNumerico();
        }

        internal void BTNmenos_Click(object sender, EventArgs e)
        {
            double val = Valor();
            val -= 1;
            // Without Negativos the value is clamped, e.g. 0.5 - 1 = -0.5 becomes 0.
            if (val < 0 && !this.Negativos)
            {
                val = 0;
            }
            TextBoxNumericoInterno.Text = val.ToString().Replace(Convert.ToChar(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), TextBoxNumericoInterno.SeparadorDecimales());
            PosicionCursor = TextBoxNumericoInterno.Text.Length;
            FocoTextBoxNumerico();
        }
        #endregion

        private void AgregarNumero(string numero)
        {
            if (TextBoxNumericoInterno.SelectionLength > 0)
            {
                // Typing over a selection first removes it through BTNb_Click, which also moves
                // PosicionCursor to the selection's start.
                BTNb_Click(this, null);
            }
            TextBoxNumericoInterno.Text = TextBoxNumericoInterno.Text.Insert(PosicionCursor, numero);
            // The cursor advances by one, matching the single character that the digit and
            // separator buttons insert.
            PosicionCursor++;
        }

		#region Eventos control
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			FocoTextBoxNumerico();
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			// Losing focus closes the keypad through the same path as the OK button.
			BTNok_Click(this, e);
		}
		#endregion

		public double Valor()
        {
            return this.TextBoxNumericoInterno.Valor();
        }

        void FocoTextBoxNumerico()
        {
            TextBoxNumericoInterno.Focus();
            // The selection length is cleared before SelectionStart is set, so the caret lands at
            // PosicionCursor with nothing selected.
            TextBoxNumericoInterno.SelectionLength = 0;
            TextBoxNumericoInterno.SelectionStart = PosicionCursor;
        }

        #region mostrar/ocultar panel
        public void MostrarPanel()
        {
            if (!EnlazadoConResize)
            {
                base.TopLevelControl.Resize += new EventHandler(TopLevelControl_Resize);
                EnlazadoConResize = true;
                base.TopLevelControl.Controls.Add(TecladoNumericoInterno);
            }
            // Posicion starts as this control's location in the top-level control's coordinates
            // and is shifted to the keypad's final spot.
            Point Posicion = Utiles.PuntoControl(base.TopLevelControl, this);
            Rectangle rectVentana = base.TopLevelControl.ClientRectangle;
            TecladoNumericoInterno.BringToFront();
            bool mostrar = false;
            // The keypad is placed only if it fits the client height at all; otherwise it stays
            // hidden.
            if (TecladoNumericoInterno.Height <= rectVentana.Height)
            {
                // Below the box comes first, with a one-pixel gap, e.g. form height 300, control Y
                // 100, box height 20 and keypad height 150 give 100 + 21 + 150 = 271, so the
                // keypad goes at Y 121.
                if ((Posicion.Y + TextBoxNumericoInterno.Height + 1 + TecladoNumericoInterno.Height <= rectVentana.Height)
                    && (Posicion.X + TecladoNumericoInterno.Width <= rectVentana.Width))
                {
                    Posicion.Y += TextBoxNumericoInterno.Height + 1;
                    mostrar = true;
                }
                else if ((Posicion.Y - TecladoNumericoInterno.Height >= 0) && (Posicion.X + TecladoNumericoInterno.Width <= rectVentana.Width) && (Posicion.Y <= rectVentana.Height))
                {
                    Posicion.Y -= TecladoNumericoInterno.Height;
                    mostrar = true;
                }
                else if (Posicion.Y <= rectVentana.Height)
                {
                    // As a last resort the keypad is raised one pixel at a time until its bottom
                    // fits, and it is then placed beside the control, right first and then left.
                    while (Posicion.Y + TecladoNumericoInterno.Height > rectVentana.Height)
                    {
                        Posicion.Y -= 1;
                    }
                    if (Posicion.X + this.Width + TecladoNumericoInterno.Width <= rectVentana.Width)
                    {
                        Posicion.X += this.Width;
                        mostrar = true;
                    }
                    else if ((Posicion.X - TecladoNumericoInterno.Width >= 0) && (Posicion.X <= rectVentana.Width))
                    {
                        Posicion.X -= TecladoNumericoInterno.Width;
                        mostrar = true;
                    }

                }
            }
            if (mostrar)
            {
                TecladoNumericoInterno.Location = Posicion;
                TecladoNumericoInterno.Show();
                _PanelVisible = true;
            }
            else
            {
                // When no position fits, the keypad is hidden and _PanelVisible is left unchanged.
                TecladoNumericoInterno.Hide();
            }
        }

        void TopLevelControl_Resize(object sender, EventArgs e)
        {
            if (_PanelVisible)
            {
                // While the keypad is shown, each resize of the form runs the placement again so
                // it stays inside the client area.
                MostrarPanel();
            }
        }

        public void OcultarPanel()
        {
            _PanelVisible = false;
            TecladoNumericoInterno.Hide();
        }
        #endregion

		#region TextChanged
        event EventHandler EventoTextChanged;
        /// <summary>
        /// The new TextChanged hides Control.TextChanged, so subscribers receive the inner text
        /// box's changes.
        /// </summary>
        public new event EventHandler TextChanged
        {
            add { EventoTextChanged += value; }
            remove { EventoTextChanged -= value; }
        }
        internal void OnTextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Método que provoca el evento TextChanged del control.
        /// </summary>
        /// <param name="sender">Objeto que provocó el evento.</param>
        /// <param name="e">Argumentos recibidos por el evento.</param>
		private void TextBoxNumericoInterno_TextChanged(object sender, EventArgs e)
		{
            // The sender passed on is the inner text box, not this control.
            EventoTextChanged(sender, e);
		}
		#endregion
		#region ISupportInitialize

        public void BeginInit()
        {
		}
		public void EndInit()
		{
		}
        #endregion
    }
}
