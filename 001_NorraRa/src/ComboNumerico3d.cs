/*
 * A Windows Forms control that shows a number by painting it itself and, on click, reveals an
 * inner numeric text box plus a popup keypad (TecladoNumerico3d) that is placed on the top-level
 * form. The internal BTN…_MouseDown handlers for the keypad buttons edit the text box around a
 * tracked insertion index, PosicionCursor, raise BotonPresionado first and then ValorCambiado, and
 * redraw the keypad. Every text change is compared with Mínimo and Máximo and may raise
 * ValorFueraDeRango. MostrarPanel tries to fit the keypad below, above or beside the control, and
 * OcultarPanel hides it. Losing focus runs the same path as the OK key, which hides both the
 * keypad and the text box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using NorraRa;
using System.ComponentModel;

namespace NorraRa
{
	/// <summary>
	/// Implements ISupportInitialize with empty BeginInit and EndInit, so designer code can call
	/// them without effect.
	/// </summary>
	public class ComboNumerico3d : Control
		, ISupportInitialize
	{
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Holds the real text: Text, Valor, Negativos, Regional, CifrasDecimales and
		/// SeparadorDecimal all forward to it. It starts hidden, OnClick shows it, and the OK path
		/// hides it again.
		/// </summary>
		private TextBoxNumericoCombo3d TextBoxNumericoInterno;
        private bool _MostrarBotonPanel = true;
		internal BotonGrafico BTNpanel;
        /// <summary>
        /// A single args instance reused for every key press; each handler overwrites
        /// BotonOprimido, so a subscriber that keeps the reference will see later presses.
        /// </summary>
        private ParametrosComboNumerico3D _Boton=new ParametrosComboNumerico3D();
		/// <summary>
		/// Set by the first MostrarPanel so the Resize handler and the keypad are attached to the
		/// top-level control only once.
		/// </summary>
		internal bool EnlazadoConResize;
		internal TecladoNumerico3d TecladoNumericoInterno;
		/// <summary>
		/// Becomes true only when MostrarPanel manages to fit the keypad, and false in
		/// OcultarPanel; TopLevelControl_Resize reads it to decide whether to place the keypad
		/// again.
		/// </summary>
		internal bool _PanelVisible;
		internal bool _PanelAutomatico=true;
        private Double _Mínimo;
		private Double _Máximo;
		private Alineaciones _Alineacion;
		/// <summary>
		/// Set true by the panel button, the OK key and SeleccionarTexto while it focuses, and
		/// false by OnClick when PanelAutomatico is on.
		/// </summary>
		public bool AnularPanelAutomatico;

		/// <summary>
		/// Keeps the user's SeleccionarAlEntrar choice while a digit press turns the public flag
		/// off; OK, GotFocus, LostFocus and Click copy it back.
		/// </summary>
		internal bool AuxSeleccionarAlEntrar;
		private bool _SeleccionarAlEntrar;
		private bool _SoloNumerosEnteros;
		private Color _ColorDeshabilitado=Color.Gray;
		private String _FormatoNumeros=string.Empty;
		/// <summary>
		/// Insertion index for keypad edits; handlers clamp it to TextLength before use because the
		/// text can change by other routes.
		/// </summary>
		internal int PosicionCursor;
		/// <summary>
		/// The constructor subscribes handlers to this event and to the three custom events below,
		/// so they can be invoked without a null check unless those handlers are removed;
		/// LostFocusEvent gets no default handler and is checked before use.
		/// </summary>
		private event System.EventHandler TextChangedEvent;  //Evento: Texto cambió
		private event System.EventHandler LostFocusEvent;  //Evento: Texto pierde foco
		private event ComboNumerico3d.BotonSeleccionado BotonSeleccionadoEvent;  //Evento: Un botón fué presionado
		private event ComboNumerico3d.CambioDeValor CambioDeValorEvent;  //Evento: El valor introducido por el usuario, cambio
		private event ComboNumerico3d.FueraDeRango FueraDeRangoEvent;  //Evento: El valor introducido por el usuario, está fuera del rango especificado

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region codigo autogenerado por con diseñador
        /// <summary>
        /// The text box fills the control, and the 21-pixel panel button sits at x=97 anchored
        /// top-right, so 97+21 equals the 118-pixel control width.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextBoxNumericoInterno = new NorraRa.TextBoxNumericoCombo3d();
            this.BTNpanel = new NorraRa.BotonGrafico();
            this.TextBoxNumericoInterno.BeginInit();
            this.BTNpanel.BeginInit();
            this.SuspendLayout();
            // 
            // TextBoxNumericoInterno
            // 
            this.TextBoxNumericoInterno.CifrasDecimales = -1;
            this.TextBoxNumericoInterno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBoxNumericoInterno.Location = new System.Drawing.Point(0, 0);
            this.TextBoxNumericoInterno.Name = "TextBoxNumericoInterno";
            this.TextBoxNumericoInterno.Negativos = false;
            this.TextBoxNumericoInterno.Regional = true;
            this.TextBoxNumericoInterno.SeparadorDecimal = '.';
            this.TextBoxNumericoInterno.Size = new System.Drawing.Size(118, 21);
            this.TextBoxNumericoInterno.TabIndex = 0;
            this.TextBoxNumericoInterno.Visible = false;
            this.TextBoxNumericoInterno.TextChanged += new System.EventHandler(this.TextBoxNumericoInterno_TextChanged);
            // 
            // BTNpanel
            // 
            this.BTNpanel.AjustarImagenAlControl = true;
            this.BTNpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNpanel.ColorBordeClick = System.Drawing.Color.Black;
            this.BTNpanel.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTNpanel.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTNpanel.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTNpanel.FocoAutomatico = true;
            this.BTNpanel.Location = new System.Drawing.Point(97, 0);
            this.BTNpanel.Name = "BTNpanel";
            this.BTNpanel.PoseeFoco = false;
            this.BTNpanel.Size = new System.Drawing.Size(21, 20);
            this.BTNpanel.TabIndex = 1;
            this.BTNpanel.TabStop = false;
            this.BTNpanel.Text = "#";
            this.BTNpanel.TieneBorde = true;
            this.BTNpanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BTNpanel_MouseDown);
            // 
            // ComboNumerico3d
            // 
            this.Controls.Add(this.BTNpanel);
            this.Controls.Add(this.TextBoxNumericoInterno);
            this.Size = new System.Drawing.Size(118, 23);
            this.TextBoxNumericoInterno.EndInit();
            this.BTNpanel.EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Reads and writes the inner box. Setting an empty string also resets PosicionCursor so
        /// the next digit goes in at index 0, and a null value throws at value.Length.
        /// </summary>
        public override string Text
        {
			get { return TextBoxNumericoInterno.Text; }
			set { if (value.Length==0){PosicionCursor=0;} TextBoxNumericoInterno.Text = value; }
		}

		public bool PanelVisible
		{
			get { return _PanelVisible; }
		}

		/// <summary>
		/// The widths are computed from the current Width only when this is set. With the button
		/// shown, a 118-wide control gives 118-21-1 = 96 for the box.
		/// </summary>
		public bool MostrarBotonPanel
		{
			get { return _MostrarBotonPanel; }
			set 
			{ 
				_MostrarBotonPanel = value;
				if (value)
				{
					BTNpanel.Visible = true;
					TextBoxNumericoInterno.Width = Width - BTNpanel.Width - 1;
				}
				else
				{
					BTNpanel.Visible = false;
					TextBoxNumericoInterno.Width = Width;
				}
			}
		}

		/// <summary>
		/// Mínimo and Máximo are read only by TextBoxNumericoInterno_TextChanged. Both default to
		/// 0, so any positive value raises ValorFueraDeRango with Máximo until they are set.
		/// </summary>
		public double Mínimo
		{
			get { return _Mínimo; }
			set { _Mínimo = value; }
		}

		public double Máximo
		{
			get { return _Máximo; }
			set { _Máximo = value; }
		}

		/// <summary>
		/// The setter accepts null, and every handler writes BotonOprimido inside a try, so a null
		/// Boton does not stop a key press.
		/// </summary>
		public ParametrosComboNumerico3D Boton
		{
			get { return _Boton; }
			set { _Boton = value; }
		}

		/// <summary>
		/// Left turns Multiline off, while Right and Centro turn it on before setting TextAlign;
		/// any other value is stored but leaves the box unchanged.
		/// </summary>
		public Alineaciones Alineacion
		{
			get { return _Alineacion; }
			set
			{
				_Alineacion = value;
				switch (_Alineacion)
				{
					case Alineaciones.Izquierda:
						{
							TextBoxNumericoInterno.Multiline = false;
							TextBoxNumericoInterno.TextAlign = HorizontalAlignment.Left;
							break;
						}
					case Alineaciones.Derecha:
						{
							TextBoxNumericoInterno.Multiline = true;
							TextBoxNumericoInterno.TextAlign = HorizontalAlignment.Right;
							break;
						}
					case Alineaciones.Centro:
						{
							TextBoxNumericoInterno.Multiline = true;
							TextBoxNumericoInterno.TextAlign = HorizontalAlignment.Center;
							break;
						}
				}
			}
		}

		public bool PanelAutomatico
		{
			get { return _PanelAutomatico; }
			set { _PanelAutomatico = value; }
		}

		public bool SeleccionarAlEntrar
		{
			get { return _SeleccionarAlEntrar;}
			// Writes both the public flag and AuxSeleccionarAlEntrar, so code that needs to keep
			// the auxiliary copy must save and restore it around this setter; any exception from
			// the inner box is ignored.
			set { _SeleccionarAlEntrar = value;
				AuxSeleccionarAlEntrar = value;
				try
				{
				TextBoxNumericoInterno.SeleccionarAlEntrar = value;
				}catch{}
			}
		}

		/// <summary>
		/// Read only by BTNp_MouseDown, where it blocks the decimal separator key; digits are not
		/// otherwise filtered here.
		/// </summary>
		public bool SoloNumerosEnteros
		{
			get { return _SoloNumerosEnteros; }
			set { _SoloNumerosEnteros = value; }
		}

		/// <summary>
		/// Used by OnPaint when the control is disabled, with the text drawn in white over it.
		/// </summary>
		public Color ColorDeshabilitado
		{
			get { return _ColorDeshabilitado; }
			set { _ColorDeshabilitado = value; }
		}  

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

		/// <summary>
		/// The getter reads the keypad's background, and the setter applies the value to the
		/// background and to the click color of all 17 keypad buttons.
		/// </summary>
		public Color ColorFondoTeclado
		{
			get { return TecladoNumericoInterno.BackColor; }
			set
			{
				TecladoNumericoInterno.BackColor = value;
				TecladoNumericoInterno.BTN0.ColorClick = value; 
				TecladoNumericoInterno.BTN1.ColorClick = value; 
				TecladoNumericoInterno.BTN2.ColorClick = value; 
				TecladoNumericoInterno.BTN3.ColorClick = value; 
				TecladoNumericoInterno.BTN4.ColorClick = value; 
				TecladoNumericoInterno.BTN5.ColorClick = value; 
				TecladoNumericoInterno.BTN6.ColorClick = value; 
				TecladoNumericoInterno.BTN7.ColorClick = value; 
				TecladoNumericoInterno.BTN8.ColorClick = value; 
				TecladoNumericoInterno.BTN9.ColorClick = value; 
				TecladoNumericoInterno.BTNb.ColorClick = value; 
				TecladoNumericoInterno.BTNc.ColorClick = value; 
				TecladoNumericoInterno.BTNmas.ColorClick = value; 
				TecladoNumericoInterno.BTNmenos.ColorClick = value; 
				TecladoNumericoInterno.BTNok.ColorClick = value; 
				TecladoNumericoInterno.BTNp.ColorClick = value; 
				TecladoNumericoInterno.BTNs.ColorClick = value; 
			}
		}

		public string FormatoNumeros
		{
			get { return this._FormatoNumeros; }
			set
			{
				// The value is stored, then read back from the inner box, so the field holds
				// whatever the box kept after its own setter ran.
				_FormatoNumeros = value;
				if (this.TextBoxNumericoInterno != null)
				{
					this.TextBoxNumericoInterno.FormatoNumeros = value;
					this._FormatoNumeros = this.TextBoxNumericoInterno.FormatoNumeros;
				}
			}
		}

		public enum Alineaciones
		{
			Izquierda = 0,
			Derecha = 1,
			Centro = 2
		}

		public delegate void BotonSeleccionado(object sender, ParametrosComboNumerico3D e);

		public delegate void CambioDeValor(object sender, ParametrosComboNumerico3D e);

		public delegate void FueraDeRango(object sender, ParametrosComboNumerico3D e);

		/// <summary>
		/// When true, each key handler redraws the pressed button and refreshes the keypad after
		/// editing.
		/// </summary>
		public bool refrescarTeclado =true;

		/// <summary>
		/// Digit members equal their digit, so Convert.ToInt32 of a digit button's text casts
		/// straight to the member; for example "7" gives Siete.
		/// </summary>
		public enum BotonComboNumerico3D
		{
			Cero = 0,
			Uno = 1,
			Dos = 2,
			Tres = 3,
			Cuatro = 4,
			Cinco = 5,
			Seis = 6,
			Siete = 7,
			Ocho = 8,
			Nueve = 9,
			Punto = 10,
			Signo = 11,
			Back = 12,
			Enter = 13,
			Clear = 14,
			Mas = 15,
			Menos = 16
		}

		/// <summary>
		/// Event args carrying the last pressed button and a range result; Rango starts as Ok, and
		/// the range check creates a fresh instance each time instead of using Boton.
		/// </summary>
		public class ParametrosComboNumerico3D : System.EventArgs
			,ISupportInitialize
		{
            private BotonComboNumerico3D _BotonOprimido;
			private MinMax _Rango = MinMax.Ok;
			public ParametrosComboNumerico3D()
			{
			}

			public BotonComboNumerico3D BotonOprimido
			{
				get { return _BotonOprimido; }
				set { _BotonOprimido = value; }
			}

			public MinMax Rango
			{
				get { return _Rango; }
				set { _Rango = value; }
			}

			public void BeginInit()
			{
				
			}

			public void EndInit()
			{
				
			}
		}

		/// <summary>
		/// Order matters: InitializeComponent creates the text box and panel button, the keypad
		/// then needs this control, and OcultarPanel must run after the keypad exists because it
		/// hides it.
		/// </summary>
		public ComboNumerico3d()
			: base()
		{
			InitializeComponent();
			TecladoNumericoInterno = new TecladoNumerico3d(this);
			this.OcultarPanel();
			TextBoxNumericoInterno.ComboNumerico3dPadre = this;
			this.TextChangedEvent += new EventHandler(OnTextChanged);
			this.TextBoxNumericoInterno.LostFocus += new EventHandler(TextBoxNumericoInterno_LostFocus);
			this.BotonSeleccionadoEvent += new BotonSeleccionado(this.ComboNumerico3d_BotonPresionado);
			this.CambioDeValorEvent += new CambioDeValor(this.ComboNumerico3d_ValorCambiado);
			this.FueraDeRangoEvent += new FueraDeRango(this.ComboNumerico3d_ValorFueraDeRango);
			if (Boton == null)
			{
				Boton = new ParametrosComboNumerico3D();
			}
			// ColorFondoTeclado reads the keypad's current background, so this copies that color
			// onto every button's click color.
			this.FondoTeclado();
		}

		~ComboNumerico3d()
		{
		}

		/// <summary>
		/// Empty default handlers wired in the constructor so the custom events have a subscriber.
		/// </summary>
		public void ComboNumerico3d_BotonPresionado(object sender, ParametrosComboNumerico3D e)
		{
		}

		public void ComboNumerico3d_ValorCambiado(object sender, ParametrosComboNumerico3D e)
		{
		}

		public void ComboNumerico3d_ValorFueraDeRango(object sender, ParametrosComboNumerico3D e)
		{
		}

		/// <summary>
		/// Relays the inner box's LostFocus to subscribers of this control's LostFocus, with the
		/// inner box as sender.
		/// </summary>
		private void TextBoxNumericoInterno_LostFocus(object sender, System.EventArgs e)
		{
			if (LostFocusEvent != null)
			{
				LostFocusEvent(sender, e);
			}
		}

		/// <summary>
		/// Toggles the keypad on each press, then returns focus to the text box and reapplies
		/// selection or caret.
		/// </summary>
		internal void BTNpanel_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (_PanelVisible)
			{
				this.OcultarPanel();
			}
			else
			{
				this.MostrarPanel();
			}
			AnularPanelAutomatico = true;
			FocoTextBoxNumerico();
		}

		internal void BTNnumero_MouseDown(Object sender, System.EventArgs e)
		{
			try
			{
				// Button text that is not a number makes Convert throw; the exception is swallowed
				// and the previous BotonOprimido stays.
				Boton.BotonOprimido = (BotonComboNumerico3D)System.Convert.ToInt32((sender as BotonGrafico).Text);
			}
			catch
			{
			}
			try
			{
				// Subscriber exceptions from BotonPresionado are suppressed here, unlike
				// ValorCambiado at the end.
				this.BotonSeleccionadoEvent(sender, Boton);
			}
			catch
			{
			}

			// When select-on-enter is on or text is selected, the first digit replaces the whole
			// text. The non-short-circuit | evaluates both sides.
			if (this.SeleccionarAlEntrar | TextBoxNumericoInterno.SelectionLength > 0)
			{
				// The setter below also overwrites AuxSeleccionarAlEntrar, so it is saved and
				// restored; turning the public flag off lets later digits append instead of
				// clearing again.
				bool tmpAuxSeleccionarAlEntrar = AuxSeleccionarAlEntrar;
				SeleccionarAlEntrar = false;
				AuxSeleccionarAlEntrar = tmpAuxSeleccionarAlEntrar;
				TextBoxNumericoInterno.SelectAll();
				// The format is emptied while the text is cleared and restored afterwards, and the
				// cursor moves to the resulting length.
				String tmpFormatoNumeros = TextBoxNumericoInterno.FormatoNumeros.Clone() as String;
				TextBoxNumericoInterno.FormatoNumeros=string.Empty;
				TextBoxNumericoInterno.Text = string.Empty;
				TextBoxNumericoInterno.Refresh();
				TextBoxNumericoInterno.FormatoNumeros = tmpFormatoNumeros;
				PosicionCursor = TextBoxNumericoInterno.TextLength;
			}
			this.AgregarNumero((sender as BotonGrafico).Text);
			FocoTextBoxNumerico();
			if (refrescarTeclado)
			{
				(sender as BotonGrafico).Redibujar(BotonGrafico.TipoImagen.Imagen);
				TecladoNumericoInterno.Refresh();
			}
			this.CambioDeValorEvent(sender, Boton);
		}

		/// <summary>
		/// Backspace: with a selection it removes the selection and puts the cursor at its start;
		/// otherwise it removes the character before the cursor, so "123" with the cursor at 3
		/// becomes "12" with the cursor at 2. At index 0 nothing is removed, but the events are
		/// still raised.
		/// </summary>
		internal void BTNb_MouseDown(System.Object sender, System.EventArgs e)
		{
			try
			{
				Boton.BotonOprimido = BotonComboNumerico3D.Back;
				this.BotonSeleccionadoEvent(sender, Boton);
			}
			catch
			{
			}
			if (PosicionCursor > TextBoxNumericoInterno.TextLength) { PosicionCursor = TextBoxNumericoInterno.TextLength; }
			if (this.TextBoxNumericoInterno.SelectionLength > 0)
			{
				this.PosicionCursor = this.TextBoxNumericoInterno.SelectionStart;
				this.TextBoxNumericoInterno.Text = this.TextBoxNumericoInterno.Text.Remove(this.TextBoxNumericoInterno.SelectionStart, this.TextBoxNumericoInterno.SelectionLength);
			}
			else if (this.PosicionCursor != 0)
			{
				this.TextBoxNumericoInterno.Text = TextBoxNumericoInterno.Text.Remove(PosicionCursor - 1, 1);
				this.PosicionCursor -= 1;
			}
			FocoTextBoxNumerico();
			if (refrescarTeclado)
			{
				TecladoNumericoInterno.BTNb.Redibujar(BotonGrafico.TipoImagen.Imagen);
				TecladoNumericoInterno.Refresh();
			}
			this.CambioDeValorEvent(sender, Boton);
		}

		/// <summary>
		/// With SoloNumerosEnteros on, the key does nothing at all and raises no events.
		/// </summary>
		internal void BTNp_MouseDown(System.Object sender, System.EventArgs e)
		{
			if (!this._SoloNumerosEnteros)
			{
				try
				{
					Boton.BotonOprimido = BotonComboNumerico3D.Punto;
					this.BotonSeleccionadoEvent(sender, Boton);
				}
				catch
				{
				}
				// A separator is added only when the text has none, so a second press only moves
				// focus and raises the events.
				if (TextBoxNumericoInterno.Text.IndexOf(TextBoxNumericoInterno.SeparadorDecimales()) == -1)
				{
					this.AgregarNumero(TextBoxNumericoInterno.SeparadorDecimales().ToString());
				}
				FocoTextBoxNumerico();
				if (refrescarTeclado)
				{
					TecladoNumericoInterno.BTNp.Redibujar(BotonGrafico.TipoImagen.Imagen);
					TecladoNumericoInterno.Refresh();
				}
				this.CambioDeValorEvent(sender, Boton);
                // Puts the caret just after the separator; when IndexOf finds nothing it returns
                // -1, so the caret goes to 0. PosicionCursor is not changed here.
                TextBoxNumericoInterno.SelectionStart = TextBoxNumericoInterno.Text.IndexOf(SeparadorDecimal)+1;
			}
		}

		internal void BTNs_MouseDown(System.Object sender, System.EventArgs e)
		{
			try
			{
				Boton.BotonOprimido = BotonComboNumerico3D.Signo;
				this.BotonSeleccionadoEvent(sender, this.Boton);
			}
			catch
			{
			}
			// A zero value leaves the text alone, though both events are still raised.
			if (this.TextBoxNumericoInterno.Valor() != 0)
			{
				if (this.TextBoxNumericoInterno.Valor() < 0)
				{
					TextBoxNumericoInterno.EnviarTecla('+');
					// PosicionCursor moves by one along with the sign character sent to the box:
					// back when turning negative to positive, forward when turning positive to
					// negative.
					PosicionCursor -= 1;
				}
				else
				{
					TextBoxNumericoInterno.EnviarTecla('-');
					PosicionCursor += 1;
				}
			}
			FocoTextBoxNumerico();
			if (refrescarTeclado)
			{
				TecladoNumericoInterno.BTNs.Redibujar(BotonGrafico.TipoImagen.Imagen);
				TecladoNumericoInterno.Refresh();
			}
			this.CambioDeValorEvent(sender, Boton);
		}

		/// <summary>
		/// The OK path restores the select-on-enter choice, hides the keypad, raises Enter and then
		/// ValorCambiado, and hides the text box so OnPaint shows the number again.
		/// </summary>
		internal void BTNok_MouseDown(System.Object sender, System.EventArgs e)
		{
            this.SeleccionarAlEntrar=this.AuxSeleccionarAlEntrar;
			try
			{
				Boton.BotonOprimido = BotonComboNumerico3D.Enter;
				this.BotonSeleccionadoEvent(sender, this.Boton);
			}
			catch
			{
			}
			this.OcultarPanel();
			AnularPanelAutomatico = true;
			if (refrescarTeclado)
			{
				TecladoNumericoInterno.BTNok.Redibujar(BotonGrafico.TipoImagen.Imagen);
				TecladoNumericoInterno.Refresh();
			}
			this.CambioDeValorEvent(sender, Boton);
            this.TextBoxNumericoInterno.Hide();
            Refresh();
		}

		internal void BTNc_MouseDown(System.Object sender, System.EventArgs e)
		{
			try
			{
				Boton.BotonOprimido = BotonComboNumerico3D.Clear;
				this.BotonSeleccionadoEvent(sender, this.Boton);
			}
			catch
			{
			}
			// Clears the text with the format suspended and sets the cursor to 0.
			LimpiarTexto();
			FocoTextBoxNumerico();
			if (refrescarTeclado)
			{
				TecladoNumericoInterno.BTNc.Redibujar(BotonGrafico.TipoImagen.Imagen);
				TecladoNumericoInterno.Refresh();
			}
			this.CambioDeValorEvent(sender, Boton);
		}

		internal void BTNmas_MouseDown(System.Object sender, System.EventArgs e)
		{
			try
			{
				Boton.BotonOprimido = BotonComboNumerico3D.Mas;
				this.BotonSeleccionadoEvent(sender, this.Boton);
			}
			catch
			{
			}
			// The value is formatted in the current culture, and the culture's separator is
			// swapped for the box's one. For example, with a "," culture and a '.' box, 2.5
			// becomes "3,5" and then "3.5". Convert.ToChar throws if the culture separator is not
			// exactly one character.
			double tmpValor = Valor() + 1;
			TextBoxNumericoInterno.Text = tmpValor.ToString().Replace(System.Convert.ToChar(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), TextBoxNumericoInterno.SeparadorDecimales());
			PosicionCursor = TextBoxNumericoInterno.Text.Length;
			FocoTextBoxNumerico();
			if (refrescarTeclado)
			{
				TecladoNumericoInterno.BTNmas.Redibujar(BotonGrafico.TipoImagen.Imagen);
				TecladoNumericoInterno.Refresh();
			}
			this.CambioDeValorEvent(sender, Boton);
		}

		internal void BTNmenos_MouseDown(System.Object sender, System.EventArgs e)
		{
			try
			{
				Boton.BotonOprimido = BotonComboNumerico3D.Menos;
				this.BotonSeleccionadoEvent(sender, this.Boton);
			}
			catch
			{
			}
			double tmpValor = Valor() - 1;
			// With negatives off the result is clamped at zero, so 0.4 gives -0.6 and then 0.
			if (tmpValor < 0 && Negativos==false)
			{
				tmpValor = 0;
			}
			TextBoxNumericoInterno.Text = tmpValor.ToString().Replace(System.Convert.ToChar(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), TextBoxNumericoInterno.SeparadorDecimales());
			PosicionCursor = TextBoxNumericoInterno.Text.Length;
			FocoTextBoxNumerico();
			if (refrescarTeclado)
			{
				TecladoNumericoInterno.BTNmenos.Redibujar(BotonGrafico.TipoImagen.Imagen);
				TecladoNumericoInterno.Refresh();
			}
			this.CambioDeValorEvent(sender, Boton);
		}

		/// <summary>
		/// Inserts one string at PosicionCursor and moves it by one. A selection is first removed
		/// through the backspace handler, which also raises BotonPresionado (as Back) and
		/// ValorCambiado.
		/// </summary>
		private void AgregarNumero(String numero)
		{
			if (TextBoxNumericoInterno.SelectionLength > 0)
			{
				this.BTNb_MouseDown(this, null);
			}
			if (PosicionCursor > TextBoxNumericoInterno.TextLength) { PosicionCursor = TextBoxNumericoInterno.TextLength; }
			TextBoxNumericoInterno.Text = TextBoxNumericoInterno.Text.Insert(PosicionCursor, numero);
			PosicionCursor += 1;
			try
			{
				// Records the digit as the pressed button; for a separator the conversion throws
				// and the value left by earlier steps remains.
				Boton.BotonOprimido = (BotonComboNumerico3D)System.Convert.ToInt32(numero);
			}
			catch
			{
			}
		}

		/// <SUMMARY>
		/// Utilizado para establecer la fuente de caracteres del TextBox del control.
		/// </SUMMARY>
		public override Font Font
		{
			get { return base.Font; }
			set
			{
				base.Font = value;
				TextBoxNumericoInterno.Font = value;
			}
		}

		/// <SUMMARY>
		/// Utilizado para establecer el color de fondo del TextBox del control. 
		/// </SUMMARY>
		public override Color BackColor
		{
			get { return base.BackColor; }
			set
			{
				base.BackColor = value;
				TextBoxNumericoInterno.BackColor = value;
			}
		}

		/// <SUMMARY>
		/// Utilizado para establecer el color de las letras del TextBox del control. 
		/// </SUMMARY>
		public override Color ForeColor
		{
			get { return base.ForeColor; }
			set
			{
				base.ForeColor = value;
				TextBoxNumericoInterno.ForeColor = value;
			}
		}

		/// <SUMMARY>
		/// Enfoca el TextBox interno cuando este control recibe el foco.
		/// </SUMMARY>
		protected override void OnGotFocus(System.EventArgs e)
		{
            // The select-on-enter choice is restored before the inner box is focused, so
            // RefrescarTexto follows the user's setting.
            this.SeleccionarAlEntrar=this.AuxSeleccionarAlEntrar;
			base.OnGotFocus(e);
			this.FocoTextBoxNumerico();
		}

		protected override void OnLostFocus(System.EventArgs e)
		{
            this.SeleccionarAlEntrar=this.AuxSeleccionarAlEntrar;
			base.OnLostFocus(e);
			// Losing focus runs the full OK path: it hides the keypad and the text box and raises
			// Enter and ValorCambiado.
			this.BTNok_MouseDown(this, e);	
		}

		/// <SUMMARY>
		/// Por alguna razón no me salta el evento GotFocus cuando el focus se da en este control
		/// por eso tuve que hacer este método: Cuando en este control se da el evento Click,
		/// enfoca TextBoxInterno.
		/// </SUMMARY>
		protected override void OnClick(System.EventArgs e)
		{
            this.SeleccionarAlEntrar=this.AuxSeleccionarAlEntrar;
			if (!(this.TextBoxNumericoInterno.Visible))
			{
				this.TextBoxNumericoInterno.Show();
			}
			// With PanelAutomatico on, the override flag is cleared. An already focused box gets
			// ActivarTeclado called on it; otherwise it is focused.
			if(PanelAutomatico)
			{
				AnularPanelAutomatico = false;
				if(this.TextBoxNumericoInterno.Focused)
				{
					this.TextBoxNumericoInterno.ActivarTeclado();
				}else
				{
					TextBoxNumericoInterno.Focus();
				}
			}	
			
			base.OnClick(e);
			
		}

		/// <SUMMARY>
		/// Pinta el fondo (o el color de deshabilitado) y el texto alineado a la derecha,
		/// y dibuja un borde de color negro alrededor del control.
		/// </SUMMARY>
		protected override void OnPaint(PaintEventArgs e)
		{
			// The text is right-aligned at Width - textWidth - 2 and vertically centered whatever
			// Alineacion says; with a width of 118 and 40-pixel text it starts at x=76.
			SizeF tmpTamaño = e.Graphics.MeasureString(this.TextBoxNumericoInterno.Text, this.Font);
			if (base.Enabled)
			{
				e.Graphics.FillRectangle(new SolidBrush(base.BackColor), base.ClientRectangle);
				e.Graphics.DrawString(this.TextBoxNumericoInterno.Text, this.Font, new SolidBrush(base.ForeColor), base.Width - tmpTamaño.Width - 2, (Height - tmpTamaño.Height) / 2);
			}
			else
			{
				e.Graphics.FillRectangle(new SolidBrush(this.ColorDeshabilitado), base.ClientRectangle);
				e.Graphics.DrawString(this.TextBoxNumericoInterno.Text, this.Font, new SolidBrush(Color.White), Width - tmpTamaño.Width - 2, (Height - tmpTamaño.Height) / 2);
			}
			e.Graphics.DrawRectangle(new Pen(Color.Black), 0, 0, ClientRectangle.Width - 1, ClientRectangle.Height - 1);
			base.OnPaint(e);
		}

		protected override void OnEnabledChanged(System.EventArgs e)
		{
			base.OnEnabledChanged(e);
			// Repaints at once so the disabled color takes effect.
			Refresh();
		}

		
		public Double Valor()
		{
			return TextBoxNumericoInterno.Valor();
		}

		/// <summary>
		/// Focuses the box and reapplies selection or caret; any exception is ignored.
		/// </summary>
		private void FocoTextBoxNumerico()
		{
			try
			{
				this.TextBoxNumericoInterno.Focus();
				this.RefrescarTexto(true);
			}
			catch
			{
			}
		}

		public void MostrarPanel()
		{
			// On the first call it hooks the form's Resize and adds the keypad to the top-level
			// control; a null TopLevelControl throws here.
			if (!this.EnlazadoConResize)
			{
				this.TopLevelControl.Resize += new EventHandler(this.TopLevelControl_Resize);
				EnlazadoConResize = true;
				this.TopLevelControl.Controls.Add(TecladoNumericoInterno);
			}
			Point tmpUbicacionTeclado = Utiles.PuntoControl(this.TopLevelControl, this);
			Rectangle tmpAreaPadre = this.TopLevelControl.ClientRectangle;
			TecladoNumericoInterno.BringToFront();
			bool tmpTecladoEncajado = false;
			// Tries below, then above, then beside. For example, with a 400x300 parent, origin
			// (10,250), box height 21 and keypad 150x120, below needs 250+21+1+120=392>300 and
			// fails, while above gives Y=250-120=130.
			if (this.TecladoNumericoInterno.Height <= tmpAreaPadre.Height)
			{
				//Si al final
				if (tmpUbicacionTeclado.Y + this.TextBoxNumericoInterno.Height + 1 + this.TecladoNumericoInterno.Height <= tmpAreaPadre.Height && tmpUbicacionTeclado.X + this.TecladoNumericoInterno.Width <= tmpAreaPadre.Width)
				{
					tmpUbicacionTeclado.Y += this.TextBoxNumericoInterno.Height + 1;
					tmpTecladoEncajado = true;
				}
				//Si arriba
				else if (tmpUbicacionTeclado.Y - this.TecladoNumericoInterno.Height >= 0 && tmpUbicacionTeclado.X + this.TecladoNumericoInterno.Width <= tmpAreaPadre.Width && tmpUbicacionTeclado.Y <= tmpAreaPadre.Height)
				{
					tmpUbicacionTeclado.Y -= this.TecladoNumericoInterno.Height;
					tmpTecladoEncajado = true;
				}
				//Si al costado
				else if (tmpUbicacionTeclado.Y <= tmpAreaPadre.Height)
				{
					// Steps Y up until the keypad's bottom fits, which ends at parentHeight -
					// keypadHeight; the side test uses the control width, not the box height.
					while (tmpUbicacionTeclado.Y + this.TecladoNumericoInterno.Height > tmpAreaPadre.Height)
					{
						tmpUbicacionTeclado.Y -= 1;
					}
					if (tmpUbicacionTeclado.X + this.Width + this.TecladoNumericoInterno.Width <= tmpAreaPadre.Width)
					{
						tmpUbicacionTeclado.X += this.Width;
						tmpTecladoEncajado = true;
					}
					else if (tmpUbicacionTeclado.X - this.TecladoNumericoInterno.Width >= 0 && tmpUbicacionTeclado.X <= tmpAreaPadre.Width)
					{
						tmpUbicacionTeclado.X -= this.TecladoNumericoInterno.Width;
						tmpTecladoEncajado = true;
					}
				}
			}
			// If no placement fits, the keypad is hidden and _PanelVisible keeps its previous
			// value.
			if (tmpTecladoEncajado)
			{
				TecladoNumericoInterno.Location = tmpUbicacionTeclado;
				TecladoNumericoInterno.Show();
				this._PanelVisible = true;
				this.RefrescarTexto(true);
			}
			else
			{
				TecladoNumericoInterno.Hide();
			}
		}

		/// <SUMMARY>
		/// Selecciona el texto y ejecuta Focus si es al pedido.
		/// </SUMMARY>
		public void RefrescarTexto(Boolean enfocar)
		{
			// Either selects everything or collapses the selection to a caret at PosicionCursor,
			// then forces a relayout and repaint of the box.
			if (SeleccionarAlEntrar)
			{
				SeleccionarTexto(enfocar);
			}
			else
			{
				TextBoxNumericoInterno.SelectionLength=0;
				TextBoxNumericoInterno.SelectionStart = PosicionCursor;
			}
			TextBoxNumericoInterno.ResumeLayout(true);
			TextBoxNumericoInterno.Refresh();
		}

		/// <summary>
		/// Changes only the inner box's colors; the painted colors come from BackColor and
		/// ForeColor.
		/// </summary>
		public void CambiarColores(Color colorFondo, Color colorLetra)
		{
			TextBoxNumericoInterno.BackColor = colorFondo;
			TextBoxNumericoInterno.ForeColor = colorLetra;
			TextBoxNumericoInterno.Refresh();
		}

		public override void Refresh()
		{
			base.Refresh();
		}

		/// <summary>
		/// While the panel is visible, a resize of the form places the keypad again and may hide it
		/// if it no longer fits.
		/// </summary>
		private void TopLevelControl_Resize(System.Object sender, System.EventArgs e)
		{
			if (this._PanelVisible)
			{
				this.MostrarPanel();
			}
		}

		public void OcultarPanel()
		{
			_PanelVisible = false;
			TecladoNumericoInterno.Hide();
            // Reapplies selection without focusing; the constructor calls this before the control
            // is on any form.
            this.RefrescarTexto(false);
		}

		public void SeleccionarTexto(Boolean enfocar)
		{
			try
			{
				// Focus and select-all run with AnularPanelAutomatico set, which ends false
				// whatever it was before.
				AnularPanelAutomatico = true;
				if (enfocar)
				{
					TextBoxNumericoInterno.Focus();
				}
				TextBoxNumericoInterno.SelectAll();
				AnularPanelAutomatico = false;
				TextBoxNumericoInterno.ResumeLayout(true);
				TextBoxNumericoInterno.Refresh();
			}
			catch
			{
			}
		}

		public void SeleccionarTexto(int desde, int cantidad)
		{
			this.TextBoxNumericoInterno.Select(desde, cantidad);
		}

		/// <summary>
		/// Copies the keypad's own background onto each button's click color; used once by the
		/// constructor.
		/// </summary>
		private void FondoTeclado()
		{
			TecladoNumericoInterno.BackColor = this.ColorFondoTeclado;
			TecladoNumericoInterno.BTN0.ColorClick = ColorFondoTeclado;
			TecladoNumericoInterno.BTN1.ColorClick = ColorFondoTeclado;
			TecladoNumericoInterno.BTN2.ColorClick = ColorFondoTeclado;
			TecladoNumericoInterno.BTN3.ColorClick = ColorFondoTeclado;
			TecladoNumericoInterno.BTN4.ColorClick = ColorFondoTeclado;
			TecladoNumericoInterno.BTN5.ColorClick = ColorFondoTeclado;
			TecladoNumericoInterno.BTN6.ColorClick = ColorFondoTeclado;
			TecladoNumericoInterno.BTN7.ColorClick = ColorFondoTeclado;
			TecladoNumericoInterno.BTN8.ColorClick = ColorFondoTeclado;
			TecladoNumericoInterno.BTN9.ColorClick = ColorFondoTeclado;
			TecladoNumericoInterno.BTNb.ColorClick = ColorFondoTeclado;
			TecladoNumericoInterno.BTNc.ColorClick = ColorFondoTeclado;
			TecladoNumericoInterno.BTNmas.ColorClick = ColorFondoTeclado;
			TecladoNumericoInterno.BTNmenos.ColorClick = ColorFondoTeclado;
			TecladoNumericoInterno.BTNok.ColorClick = ColorFondoTeclado;
			TecladoNumericoInterno.BTNp.ColorClick = ColorFondoTeclado;
			TecladoNumericoInterno.BTNs.ColorClick = ColorFondoTeclado;
		}

		/// <summary>
		/// The format is emptied so that an empty string is set unformatted, then restored; the
		/// cursor goes to 0.
		/// </summary>
		public void LimpiarTexto()
		{
			String tmpFormatoNumeros = TextBoxNumericoInterno.FormatoNumeros.Clone() as String;
			TextBoxNumericoInterno.FormatoNumeros=string.Empty;
			TextBoxNumericoInterno.Text = string.Empty;
			TextBoxNumericoInterno.Refresh();
			TextBoxNumericoInterno.FormatoNumeros = tmpFormatoNumeros;
			PosicionCursor = 0;
		}

		/// <summary>
		/// Each range side is checked on its own, and each raise gets new args. With the default
		/// Mínimo and Máximo of 0, a value of 5 raises ValorFueraDeRango with Rango set to Máximo.
		/// </summary>
		private void TextBoxNumericoInterno_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.TextChangedEvent(sender, e);
			if (Valor() < Mínimo)
			{
				ParametrosComboNumerico3D tmpParametrosTextBoxNumericoOpciones = new ParametrosComboNumerico3D();
				tmpParametrosTextBoxNumericoOpciones.Rango = MinMax.Mínimo;
				this.FueraDeRangoEvent(sender, tmpParametrosTextBoxNumericoOpciones);
			}
			if (Valor() > Máximo)
			{
				ParametrosComboNumerico3D tmpParametrosTextBoxNumericoOpciones = new ParametrosComboNumerico3D();
				tmpParametrosTextBoxNumericoOpciones.Rango = MinMax.Máximo;
				this.FueraDeRangoEvent(sender, tmpParametrosTextBoxNumericoOpciones);
			}
			TecladoNumericoInterno.Refresh();
		}

		public enum MinMax
		{
			Mínimo = 0,
			Máximo = 1,
			Ok = 2
		}

		/// <summary>
		/// Hides Control.TextChanged; subscribers receive the inner box's changes, with the inner
		/// box as sender. The Synchronized accessors lock on the instance.
		/// </summary>
		public new event System.EventHandler TextChanged
		{
			//Función que se ejecutará al suscribirse al evento
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				//Agregamos a la cola de eventos
				this.TextChangedEvent += value;
			}
			//Función que se ejecutará al desuscribirse al evento
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				//Eliminamos la cola de eventos
				this.TextChangedEvent -= value;
			}
		} //TextChanged

		/// <summary>
		/// Hides Control.LostFocus and is raised only from the inner box's LostFocus.
		/// </summary>
		public new event System.EventHandler LostFocus
		{
			//Función que se ejecutará al suscribirse al evento
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				//Agregamos a la cola de eventos
				this.LostFocusEvent += value;
			}
			//Función que se ejecutará al desuscribirse al evento
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				//Eliminamos la cola de eventos
				this.LostFocusEvent -= value;
			}
		} //LostFocus

		/// <summary>
		/// Raised before each key edit, with Boton as args.
		/// </summary>
		public event BotonSeleccionado BotonPresionado
		{
			//Función que se ejecutará al suscribirse al evento
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				//Agregamos a la cola de eventos
				this.BotonSeleccionadoEvent += value;
			}
			//Función que se ejecutará al desuscribirse al evento
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				//Eliminamos la cola de eventos
				this.BotonSeleccionadoEvent -= value;
			}
		} //BotonPresionado

		/// <summary>
		/// Raised after each key edit; exceptions from subscribers propagate to the key handler's
		/// caller.
		/// </summary>
		public event CambioDeValor ValorCambiado
		{
			//Función que se ejecutará al suscribirse al evento
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				//Agregamos a la cola de eventos
				this.CambioDeValorEvent += value;
			}
			//Función que se ejecutará al desuscribirse al evento
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				//Eliminamos la cola de eventos
				this.CambioDeValorEvent -= value;
			}
		} //CambioDeValor

		/// <summary>
		/// Raised from the text-change range check with Rango set to Mínimo or Máximo.
		/// </summary>
		public event FueraDeRango ValorFueraDeRango
		{
			//Función que se ejecutará al suscribirse al evento
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				//Agregamos a la cola de eventos
				this.FueraDeRangoEvent += value;
			}
			//Función que se ejecutará al desuscribirse al evento
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				//Eliminamos la cola de eventos
				this.FueraDeRangoEvent -= value;
			}
		} //FueraDeRango

		/// <summary>
		/// Repaints so OnPaint shows the new text while the inner box is hidden.
		/// </summary>
		internal void OnTextChanged(object sender, System.EventArgs e)
		{
			Refresh();
		}

		/// <summary>
		/// Scales the keypad and each child's size and position by the ratios, with Convert.ToInt32
		/// rounding half to even; for example 21*1.5=31.5 gives 32. Repeated calls compound.
		/// </summary>
		public void RedimensionarTecladoInterno(Double relacionAncho, Double relacionAlto)
		{
			this.TecladoNumericoInterno.Width = System.Convert.ToInt32(this.TecladoNumericoInterno.Width*relacionAncho);
			this.TecladoNumericoInterno.Height = System.Convert.ToInt32(this.TecladoNumericoInterno.Height*relacionAlto);
			foreach (Control tmpControl in this.TecladoNumericoInterno.Controls)
			{
				tmpControl.Width = System.Convert.ToInt32(tmpControl.Width*relacionAncho);
				tmpControl.Height = System.Convert.ToInt32(tmpControl.Height*relacionAlto);
				tmpControl.Location = new Point(System.Convert.ToInt32(tmpControl.Left*relacionAncho), System.Convert.ToInt32(tmpControl.Top*relacionAlto));
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
