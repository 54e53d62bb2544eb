/*
 * Restricts a TextBoxGallavo to numeric input. Separators come from the current culture or from
 * SeparadorDecimal and SeparadorMiles, depending on Regional. OnKeyPress filters keys down to
 * digits, separators, backspace and sign keys. Valor turns the text into a double by removing
 * group separators and switching the decimal separator to the culture's. OnTextChanged uses Valor
 * to set Rango and raise ValorFueraDeRango, then may reformat the text with FormatoNumeros while
 * keeping the caret in place. OnLostFocus pads the text to CifrasDecimales decimals.
 * ejecutarCambioDeTexto stops the text that OnTextChanged writes from being checked and
 * reformatted again.
 */
using System;
using System.Globalization;
namespace System.Windows.Forms
{
    public class TextBoxNumerico : TextBoxGallavo, System.ComponentModel.ISupportInitialize
    {

        public enum MinMax
        {
            Mínimo,
            Máximo,
            Ok
        }
        internal char _SeparadorDecimal = Convert.ToChar(".");
        internal char _SeparadorMiles = Convert.ToChar(",");
        internal bool _Regional = true;
        /// <summary>
        /// -1 turns off decimal padding in OnLostFocus; 0 or more pads to that many decimals.
        /// </summary>
        internal int _CifrasDecimales = -1;
        internal bool _Negativos = false;
        private bool _SeleccionarAlEntrar = false;
        private string _FormatoNumeros = string.Empty;
        /// <summary>
        /// Mínimo and Máximo default to 0. With both left at 0, any positive value reports Máximo
        /// and any negative value reports Mínimo.
        /// </summary>
        private double _Mínimo;
        [System.ComponentModel.Category("Custom"), System.ComponentModel.Description("Determina el valor mínimo que tomará el campo")]
        public double Mínimo
        {
            get
            {
                return _Mínimo;
            }
            set
            {
                _Mínimo = value;
            }
        }

        private double _Máximo;
        [System.ComponentModel.Category("Custom"), System.ComponentModel.Description("Determina el valor máximo que tomará el campo")]
        public double Máximo
        {
            get
            {
                return _Máximo;
            }
            set
            {
                _Máximo = value;
            }
        }

        private MinMax _Rango;
        [System.ComponentModel.Category("Custom"), System.ComponentModel.Description("Indica si el valor está o no fuera de rango")]
        public MinMax Rango
        {
            get
            {
                return _Rango;
            }
            set
            {
                _Rango = value;
            }
        }

        public delegate void FueraDeRango(object sender, MinMax e);

        public event FueraDeRango ValorFueraDeRango;
        [System.ComponentModel.Category("Custom"), System.ComponentModel.Description("Separador de cifras decimales, cuando no se usa la configuracion regional")]
        public char SeparadorDecimal
        {
            get
            {
                return _SeparadorDecimal;
            }
            // When not Regional, existing separators in Text are swapped for the new character
            // before it is stored; changing ',' to ';' turns "1,5" into "1;5".
            set
            {
                if (!Regional)
                {
                    Text = Text.Replace(_SeparadorDecimal, value);
                }

                _SeparadorDecimal = value;
            }
        }

        [System.ComponentModel.Category("Custom"), System.ComponentModel.Description("Separador de miles, cuando no se usa la configuracion regional")]
        public char SeparadorMiles
        {
            get
            {
                return _SeparadorMiles;
            }
            set
            {
                if (!Regional)
                {
                    Text = Text.Replace(_SeparadorMiles, value);
                }

                _SeparadorMiles = value;
            }
        }

        [System.ComponentModel.Category("Custom"), System.ComponentModel.Description("Determina si el separador decimal se tomara de la configuracion regional o no")]
        public bool Regional
        {
            get
            {
                return _Regional;
            }
            set
            {
                _Regional = value;
            }
        }

        [System.ComponentModel.Category("Custom"), System.ComponentModel.Description("Cantidad de cifras decimales a mostrar (-1 = sin restricciones)")]
        public int CifrasDecimales
        {
            get
            {
                return _CifrasDecimales;
            }
            // Calling OnLostFocus reapplies the padding at once. This also raises the base
            // LostFocus with null event args.
            set
            {
                _CifrasDecimales = value;
                OnLostFocus(null);
            }
        }

        [System.ComponentModel.Category("Custom"), System.ComponentModel.Description("Especifica si admite o no numeros negativos")]
        public bool Negativos
        {
            get
            {
                return _Negativos;
            }
            // Turning negatives off while the value is below zero strips every '-' and moves the
            // caret to the end.
            set
            {
                _Negativos = value;
                if ((!value & Valor() < 0))
                {
                    Text = Text.Replace("-", "");
                    Select(Text.Length, 0);
                }
            }
        }
        /// <summary>
        /// Indica si el texto será seleccionado al entrar o no
        /// </summary>
        [System.ComponentModel.Category("Custom"), System.ComponentModel.Description("Indica si el texto será seleccionado al entrar o no")]
        public bool SeleccionarAlEntrar
        {
            get
            {
                return _SeleccionarAlEntrar;
            }
            set
            {
                _SeleccionarAlEntrar = value;
            }
        }

        [System.ComponentModel.Category("Custom"), System.ComponentModel.Description("Determina la forma en que se mostrarán los números")]
        public string FormatoNumeros
        {
            get
            {
                return _FormatoNumeros;
            }
            set
            {
                _FormatoNumeros = value;
            }
        }

        public TextBoxNumerico() : base()
        {
            // The empty handler means the event raised in OnTextChanged has at least one
            // subscriber.
            ValorFueraDeRango += TextBoxNumerico_ValorFueraDeRango;
            SelectOnClick = true;
        }

        private void TextBoxNumerico_ValorFueraDeRango(object sender, MinMax e)
        {
        }
        internal bool formatearTexto = true;
        /// <summary>
        /// Sends a character through the same filtering as a typed key.
        /// </summary>
        public void EnviarTecla(char KeyChar)
        {
            var e = new KeyPressEventArgs(KeyChar);
            OnKeyPress(e);
        }

        /// <summary>
        /// A key passes if it is a digit, backspace, a decimal separator when none is present, or a
        /// group separator when none is present. '-' passes only when negatives are allowed and
        /// there is no '-' yet, and '+' only when negatives are allowed. The sign keys are always
        /// marked handled, so they are never inserted. '-' adds a leading minus only when Valor()
        /// &gt; 0, so nothing happens on 0. '+' removes every '-'.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar) | e.KeyChar == SeparadorDecimales() & Text.IndexOf(SeparadorDecimales().ToString()) == -1 | e.KeyChar == SeparadorDeMiles() & Text.IndexOf(SeparadorDeMiles().ToString()) == -1 | e.KeyChar == Convert.ToChar(Keys.Back) | e.KeyChar == '-' & _Negativos & Text.IndexOf("-") == -1 | e.KeyChar == '+' & _Negativos))
            {

                if (e.KeyChar == '-')
                {
                    if (Valor() > 0)
                    {
                        Text = "-" + Text;
                        Select(Text.Length, 0);
                    }

                    e.Handled = true;
                }

                if (e.KeyChar == '+')
                {
                    e.Handled = true;
                    if (Text.StartsWith("-"))
                    {
                        Text = Text.Replace("-", "");
                        Select(Text.Length, 0);
                    }
                }
            }

            else
            {
                // A second decimal separator is rejected, but the caret jumps just past the
                // existing one. For "12,5" with ',' as the separator, the caret moves to index 3.
                if (e.KeyChar == SeparadorDecimales() && Text.IndexOf(SeparadorDecimales().ToString()) != -1)
                {
                    SelectionStart = Text.IndexOf(SeparadorDecimales()) + 1;
                }

                e.Handled = true;
            }

            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // formatearTexto is set back to true on every key down. Marking Up and Down handled
            // stops the base TextBox from acting on them.
            formatearTexto = true;
            if (e.KeyCode == Keys.Down | e.KeyCode == Keys.Up)
                e.Handled = true;
            base.OnKeyDown(e);
        }
        public bool ejecutarCambioDeTexto = true;
        protected override void OnTextChanged(EventArgs e)
        {
            // Rango is reset on every change, so it reports only the latest value. Text that
            // starts with a separator skips both the range check and the formatting.
            Rango = MinMax.Ok;
            base.OnTextChanged(e);
            if (ejecutarCambioDeTexto && !Text.StartsWith(SeparadorDecimales().ToString()) && !Text.StartsWith(SeparadorDeMiles().ToString()))
            {
                if (Valor() < Mínimo)
                {
                    Rango = MinMax.Mínimo;
                    ValorFueraDeRango(this, Rango);
                }

                if (Valor() > Máximo)
                {
                    Rango = MinMax.Máximo;
                    ValorFueraDeRango(this, Rango);
                }
                // A decimal separator or a trailing decimal zero just typed is kept, since the
                // format would drop it before the next digit can be typed.
                var separador = SeparadorDecimales().ToString();
                // The format is applied only when FormatoNumeros is not blank and formatearTexto
                // is true.
                if (FormatoNumeros.Trim().Length > 0 && formatearTexto && !(Text.Contains(separador) && (Text.EndsWith(separador) || Text.EndsWith("0"))))
                {
                    var valorIngresado = Valor();
                    if (this.Text != valorIngresado.ToString(FormatoNumeros, FormatoSeparadores()))
                    {
                        try
                        {
                            // The assignment below raises a nested OnTextChanged. That call skips
                            // its work because of this flag and sets the flag back to true when it
                            // ends.
                            ejecutarCambioDeTexto = false;
                            var posicionActual = this.SelectionStart;
                            // Group separators are counted before and after formatting, and the
                            // caret moves by the difference if it sat before the decimal separator
                            // or there was none. For example, "1234" with the caret at 4 and
                            // format "#,##0" becomes "1,234" with 0 → 1 separator, so the caret
                            // moves to 5.
                            var cantidadMilesDeUsuario = this.Text.Split(this.SeparadorDeMiles()).Length - 1;
                            var IndiceSeparadorDecimal = this.Text.IndexOf(SeparadorDecimales());
                            this.Text = valorIngresado.ToString(FormatoNumeros, FormatoSeparadores());
                            if (posicionActual <= IndiceSeparadorDecimal || IndiceSeparadorDecimal == -1)
                            {
                                cantidadMilesDeUsuario = this.Text.Split(this.SeparadorDeMiles()).Length - 1 - cantidadMilesDeUsuario;
                                posicionActual += cantidadMilesDeUsuario;
                            }
                            this.SelectionStart = posicionActual;
                        }

                        catch
                        {
                        }
                    }
                }
            }
            ejecutarCambioDeTexto = true;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Group separators are removed and the decimal separator is normalized to the
            // culture's before parsing. With 2 decimals, '.' as the decimal separator and ',' as
            // the group separator, "1,234.5" becomes "1234.5" and then "1234.50". The result is
            // converted back to the control's separator.
            if (_CifrasDecimales >= 0)
            {
                string valor = Text.Replace(SeparadorDeMiles().ToString(), "").Replace(SeparadorDecimales(), Convert.ToChar(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                string decimales = "";

                for (int i = 0, loopTo = CifrasDecimales - 1; i <= loopTo; i++)
                    decimales += "0";

                try
                {
                    valor = ToDouble(valor).ToString("0." + decimales);
                }
                catch (Exception)
                {
                    valor = "0" + SeparadorDecimales() + decimales;
                }

                valor = valor.Replace(Convert.ToChar(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), SeparadorDecimales());
                Text = valor;
            }

            base.OnLostFocus(e);

            // SeleccionarAlEntrar selects all text both when focus is gained and when it is lost.
            if (SeleccionarAlEntrar)
            {
                SelectAll();
                ResumeLayout(true);
                Refresh();
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (SeleccionarAlEntrar)
            {
                SelectAll();
                ResumeLayout(true);
                Refresh();
            }

        }

        /// <summary>
        /// Raises the base LostFocus without the decimal padding in the override.
        /// </summary>
        internal void LostFocusBase(EventArgs e)
        {
            base.OnLostFocus(e);
        }
        public char SeparadorDecimales()
        {
            if (Regional)
            {
                return Convert.ToChar(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
            }
            else
            {
                return SeparadorDecimal;
            }
        }

        public char SeparadorDeMiles()
        {
            if (Regional)
            {
                return Convert.ToChar(NumberFormatInfo.CurrentInfo.NumberGroupSeparator);
            }
            else
            {
                return SeparadorMiles;
            }
        }

        /// <summary>
        /// The current culture's NumberFormatInfo is cloned to get a writable copy, and the
        /// control's separators are written into it for ToString.
        /// </summary>
        private NumberFormatInfo FormatoSeparadores()
        {
            var formato = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
            formato.NumberDecimalSeparator = SeparadorDecimales().ToString();
            formato.NumberGroupSeparator = SeparadorDeMiles().ToString();
            return formato;
        }

        /// <summary>
        /// A leading decimal separator gets a "0" in front, and a leading group separator is
        /// dropped. All remaining group separators are then removed and the decimal separator
        /// becomes the culture's. Blank text or any failure yields 0. With Regional off, ',' as the
        /// decimal separator, '.' as the group separator and a '.'-decimal culture, "1.234,5"
        /// becomes "1234.5", which is 1234.5.
        /// </summary>
        public double Valor()
        {
            double valorRetorno = 0;
            try
            {
                string valor = Text;
                if (valor.StartsWith(SeparadorDecimales().ToString()))
                    valor = "0" + valor;
                if (valor.StartsWith(SeparadorDeMiles().ToString()))
                    valor = valor.Remove(0, 1);
                string valor2 = valor.Replace(SeparadorDeMiles().ToString(), "").Replace(SeparadorDecimales(), Convert.ToChar(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                if (valor2.Trim() == string.Empty)
                {
                    valorRetorno = 0d;
                }
                else
                {
                    valorRetorno = ToDouble(valor2);
                }
            }
            catch (Exception)
            {
                valorRetorno = 0d;
            }
            return valorRetorno;
        }

        /// <summary>
        /// Parses with the current culture. Blank text, a parse failure, NaN and infinity all give
        /// 0, so callers never get a non-finite value. Oversized numbers become 0 whether the parse
        /// throws or returns infinity.
        /// </summary>
        public static double ToDouble(string valor)
        {
            double valorRetorno = 0;
            try
            {
                if (valor.Trim().Length > 0)
                {
                    valorRetorno = Convert.ToDouble(valor);
                }
            }
            catch (Exception)
            {
                valorRetorno = 0;
            }
            if (double.IsInfinity(valorRetorno) || double.IsNaN(valorRetorno) || double.IsPositiveInfinity(valorRetorno) || double.IsNegativeInfinity(valorRetorno))
            {
                valorRetorno = 0;
            }

            return valorRetorno;
        }

        /// <summary>
        /// Both ISupportInitialize members are empty, so designer initialization does nothing
        /// special here.
        /// </summary>
        public void BeginInit() // Implements System.ComponentModel.ISupportInitialize.BeginInit
        {
        }

        public void EndInit() // Implements System.ComponentModel.ISupportInitialize.EndInit
        {
        }
    }
}
