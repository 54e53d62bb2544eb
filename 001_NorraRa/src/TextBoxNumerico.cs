/*
 * A WinForms text box that accepts numeric input only. OnKeyPress filters typed characters, and
 * OnTextChanged checks the parsed value against Mínimo and Máximo, then reformats the text with
 * FormatoNumeros while shifting the caret for inserted group separators. Valor turns the text into
 * a double, and every check and format depends on it. Separators come from the current culture
 * when Regional is true, otherwise from SeparadorDecimal and SeparadorMiles. On focus loss the
 * text is rounded to CifrasDecimales digits when that value is zero or more.
 */
namespace NorraRa
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Globalization;

    public class TextBoxNumerico : TextBox, ISupportInitialize
    {
        private double _Mínimo;
        public double Mínimo
        {
            get { return _Mínimo; }
            set { _Mínimo = value; }
        }
        private double _Máximo;
        public double Máximo
        {
            get { return _Máximo; }
            set { _Máximo = value; }
        }

        /// <summary>
        /// Set by OnTextChanged to the side of the range that the value last crossed.
        /// </summary>
        private MinMax _Rango;
        public MinMax Rango
        {
            get { return _Rango; }
            set { _Rango = value; }
        }

        public enum MinMax : int { Mínimo = 0, Máximo = 1, Ok = 2 };
        public delegate void FueraDeRango(Object sender, MinMax e);
        /// <summary>
        /// Holds the range handlers. The constructor adds an empty handler so the call in
        /// OnTextChanged has a target even when nothing has subscribed.
        /// </summary>
        private FueraDeRango r;

        /// <summary>
        /// Used only when Regional is false. With Regional true the culture's separator applies
        /// instead.
        /// </summary>
        internal char _SeparadorDecimal = Convert.ToChar(".");
        public char SeparadorDecimal
        {
            get { return _SeparadorDecimal; }
            set
            {
                // Swaps the old separator for the new one in the current text, so Valor can still
                // parse the text after the change.
                if (!Regional)
                    this.Text = this.Text.Replace(_SeparadorDecimal, value);
                
                _SeparadorDecimal = value;
            }
        }
        
        internal char _SeparadorMiles = Convert.ToChar(",");
        public char SeparadorMiles
        {
            get { return _SeparadorMiles; }
            set
            {
                if (!Regional)
                    this.Text = this.Text.Replace(_SeparadorMiles, value);

                _SeparadorMiles = value;
            }
        }

        internal bool _Regional = true;

        public bool Regional
        {
            get { return _Regional; }
            set {_Regional = value; }
        }

        /// <summary>
        /// A negative value turns off rounding in OnLostFocus. Zero or more gives the number of
        /// fixed decimal places.
        /// </summary>
        internal int _CifrasDecimales = -1;

        public int CifrasDecimales
        {
            get { return _CifrasDecimales; }
            set
            {
                _CifrasDecimales = value;
                // Applies the new rounding to the current text right away, and selects all when
                // SeleccionarAlEntrar is set.
                OnLostFocus(null);
            }
        }

        internal bool _Negativos;
        public bool Negativos
        {
            get { return _Negativos; }
            set {
                _Negativos = value;
                // Switching negatives off while the value is below zero removes the minus sign and
                // puts the caret at the end.
                if (value == false && this.Valor() <0)
                {
                    this.Text = this.Text.Replace("-", "");
                    this.Select(this.Text.Length, 0);
                }
            }
        }

        private bool _SeleccionarAlEntrar = true;

        public bool SeleccionarAlEntrar
        {
            get { return _SeleccionarAlEntrar; }
            set { _SeleccionarAlEntrar = value; }
        }
        
        private string _FormatoNumeros = string.Empty;

        public string FormatoNumeros
        {
            get { return _FormatoNumeros; }
            set { _FormatoNumeros = value;}
        }



        public TextBoxNumerico()
            : base()
        {
            r += new FueraDeRango(TextBoxNumerico_ValorFueraDeRango);
        }

        void TextBoxNumerico_ValorFueraDeRango(object sender, MinMax e)
        {
        }

        public event FueraDeRango ValorFueraDeRango
        {
            add
            {
                // Locks so that concurrent subscribe and unsubscribe calls don't overwrite each
                // other's delegate.
                lock (this)
                {
                    r += value;
                }
            }
            remove
            {
                lock (this)
                {
                    r -= value;
                }
            }
        }

        /// <summary>
        /// Sends a character through the same filter as a real keystroke, so the sign handling and
        /// separator rules apply to it as well.
        /// </summary>
        public void EnviarTecla(char KeyChar)
        {
            KeyPressEventArgs k = new KeyPressEventArgs(KeyChar);

            this.OnKeyPress(k);
        }

        internal bool formatearTexto = true;
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Accepts digits, a decimal or group separator only while the text has none yet,
            // backspace (char 8), and a minus or plus sign only when Negativos is on.
            if (Char.IsNumber(e.KeyChar)
                || (e.KeyChar == this.SeparadorDecimales() && this.Text.IndexOf(SeparadorDecimales().ToString()) == -1)
                || (e.KeyChar == this.SeparadorDeMiles() && this.Text.IndexOf(SeparadorDeMiles().ToString()) == -1)
                || e.KeyChar == Convert.ToChar(8) //Borrar
                || (e.KeyChar == '-' && this._Negativos && this.Text.IndexOf("-") == -1)
                || (e.KeyChar == '+' && this._Negativos)
                )
            {
                // A minus is never inserted at the caret. When the value is positive it prefixes
                // the whole text. At zero or below nothing changes, and the key is always
                // consumed.
                if (e.KeyChar == '-')
                {
                    if (this.Valor() > 0)
                    {
                        this.Text = "-" + this.Text;
                        this.Select(this.Text.Length, 0);
                    }
                    e.Handled = true;
                }
                // A plus removes the leading minus and is consumed either way.
                if (e.KeyChar == '+')
                {
                    e.Handled = true;                    
                    if (this.Text.StartsWith("-"))
                    {
                        this.Text = this.Text.Replace("-", "");
                        this.Select(this.Text.Length, 0);
                    }
                }

            }
            else
            {
                // A second decimal separator moves the caret to just after the existing one
                // instead of being typed. For example, "12.5" with the caret at 1 and "." pressed
                // puts the caret at 3.
                if (e.KeyChar == this.SeparadorDecimales())
                    if (this.Text.IndexOf(this.SeparadorDecimales().ToString()) != -1)
                        base.SelectionStart = this.Text.IndexOf(this.SeparadorDecimales()) + 1;
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            this.formatearTexto = true;
            // Marks the Up and Down arrow keys as handled.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                // Flechas arriba y abajo
                e.Handled = true;
            base.OnKeyDown(e);
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // The text is left as it is. Only Rango is set and the handlers are called. With
            // Mínimo 0 and Máximo 100, "150" reports Máximo.
            if (Valor() < this.Mínimo) { this.Rango = MinMax.Mínimo; r(this, this.Rango); }
            if (Valor() > this.Máximo) { this.Rango = MinMax.Máximo; r(this, this.Rango); }


            // An empty text with select-on-enter turned on is not reformatted.
            if (!(this.Text.Length == 0 && this.SeleccionarAlEntrar))
            {

                // A decimal separator or a trailing decimal zero just typed is kept, since the
                // format would drop it before the next digit can be typed.
                string separador = this.SeparadorDecimales().ToString();
                if (this.FormatoNumeros.Trim().Length > 0 && formatearTexto && !(this.Text.Contains(separador) && (this.Text.EndsWith(separador) || this.Text.EndsWith("0"))))
                {
                    double val = this.Valor();
                    // Setting Text runs OnTextChanged again. This equality check ends that second
                    // pass once the text already matches the format.
                    if (this.Text != val.ToString(this.FormatoNumeros, FormatoSeparadores()))
                    {
                        try
                        {
                            int seleccion = base.SelectionStart;
                            // Counts the group separators before reformatting, so the caret can be
                            // moved by the number added.
                            int Long = this.Text.Split(this.SeparadorDeMiles()).Length - 1;

                            int indexsep = this.Text.IndexOf(this.SeparadorDecimales());
                            this.Text = val.ToString(this.FormatoNumeros, FormatoSeparadores());

                            // The caret moves only when it sits in the integer part or there is no
                            // decimal separator. For example, "1234" with the caret at 4 and the
                            // format "#,##0" becomes "1,234", which adds one separator and puts
                            // the caret at 5.
                            if (seleccion <= indexsep || indexsep == -1)
                            {
                                Long = this.Text.Split(this.SeparadorDeMiles()).Length - 1 - Long; // Recalcular Longitud
                                seleccion += Long; //Incrementar cursor por las comas de separación                            
                            }
                            
                            // Any exception from formatting or placing the caret is swallowed, and
                            // the text keeps whatever value it reached.
                            base.SelectionStart = seleccion;
                        }
                        catch { }
                    }
                }
            }

        }
        protected override void OnLostFocus(EventArgs e)
        {
            if (_CifrasDecimales >= 0)
            {
                string dato = this.Text.Replace(SeparadorDeMiles().ToString(), "").Replace(SeparadorDecimales(), Convert.ToChar(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                string formato = "";
                for (int i = 0; i < this.CifrasDecimales; i++) { formato += "0"; }
                try { dato = Convert.ToDouble(dato).ToString("0." + formato); }
                catch { dato = "0" + SeparadorDecimales() + formato; }
                // Converts the culture's separator back to the control's own. The rounded text
                // holds no group separators.
                dato = dato.Replace(Convert.ToChar(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), SeparadorDecimales());   
                this.Text = dato;
            }
            // Runs after any rounding. When SeleccionarAlEntrar is set, the whole text is then
            // selected.
            base.OnLostFocus(e);
            //comportamiento del updown!!!!
            if (this.SeleccionarAlEntrar)
            {
                this.SelectAll();
                this.ResumeLayout(true);
                this.Refresh();
            }
        } 

        protected override void OnGotFocus(EventArgs e)
        {            
            base.OnGotFocus(e);
            if (this.SeleccionarAlEntrar)
            {
                this.SelectAll();
                this.ResumeLayout(true);
                this.Refresh();
            }
        }

        /// <summary>
        /// Runs only the TextBox focus-loss handling, with no rounding and no select-all.
        /// </summary>
        internal void LostFocusBase(EventArgs e)
        {
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Convert.ToChar(string) needs the culture's separator to be exactly one character.
        /// </summary>
        public char SeparadorDecimales()
        {
            if (Regional)
                return Convert.ToChar(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
            else
                return this.SeparadorDecimal;
        }

        public char SeparadorDeMiles()
        {
            if (Regional)
            {
                return Convert.ToChar(NumberFormatInfo.CurrentInfo.NumberGroupSeparator);
            }
            else
                return this.SeparadorMiles;
        }

        private NumberFormatInfo FormatoSeparadores()
        {
            // Cloning gives a writable copy, so the culture's own format info stays unchanged.
            NumberFormatInfo nfi = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
            nfi.NumberDecimalSeparator = SeparadorDecimales().ToString();
            nfi.NumberGroupSeparator = SeparadorDeMiles().ToString();
            return nfi;
        }

        public Double Valor()
        {
            // With Regional false, SeparadorDecimal ',' and SeparadorMiles '.', in en-US,
            // "1.234,5" becomes "1234.5" and then 1234.5. Text that is blank or can't be parsed,
            // such as a lone "-", gives 0.
            string dato = this.Text.Replace(SeparadorDeMiles().ToString(), "").Replace(SeparadorDecimales(), Convert.ToChar(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
            try
            {
                if (dato.Trim() == string.Empty)
                    return 0;
                else
                    return Convert.ToDouble(dato);
            }
            catch { return 0; }
        }

        #region Métodos no usados
        /// <summary>
        /// BeginInit and EndInit are empty and exist only to satisfy ISupportInitialize.
        /// </summary>
        public void BeginInit()
        {

        }

        public void EndInit()
        {

        }
        #endregion
    }

}
