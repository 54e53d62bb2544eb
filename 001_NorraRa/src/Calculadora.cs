/*
 * A calculator control that holds the pending expression as three strings in operandos: left
 * operand, operator and right operand. The button handlers wired up in InitializeComponent add
 * digits to the left operand until an operator is set, and to the right operand after that.
 * Operator buttons and "=" call Resolver. Resolver joins the three strings, evaluates them with
 * ParserMatematico.Calcular, shows the result and keeps it as the new left operand. The double
 * field Memoria is added to from the display, read back as the left operand, or cleared, and the
 * memory label turns red after an add and white after a clear.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace NorraRa
{
    /// <summary>
    /// Control calculadora
    /// </summary>
    public partial class Calculadora : Control, ISupportInitialize
    {

        /// <summary>
        /// Determida si se muestra o no el boton del procentaje o de la raiz cuadrada
        /// </summary>
        public bool UtilizarPorcentaje
        {
            get { return _UtilizarPorcentaje; }
            set 
            { 
                // The percent and square-root buttons share the same location in the layout, so
                // this setter shows one and hides the other.
                _UtilizarPorcentaje = value;
                BTGporCiento.Visible = value;
                BTGraizCuadrada.Visible = !value;
            }
        }


        /// <summary>
        /// Array para almacenar los tre operandos
        /// </summary>
        private string[] operandos = new string[3];
        /// <summary>
        /// Contine la referencia a cual utilizar (% o √)
        /// </summary>
        private bool _UtilizarPorcentaje = true;


      
        /// <summary>
        /// Constructor
        /// </summary>
        public Calculadora()
        {
            // InitializeComponent has to run first because it creates the label and buttons used
            // below. The operands start as "" rather than null because the handlers compare them
            // with "" and concatenate them.
            InitializeComponent();
            operandos[0] = "";
            operandos[1] = "";
            operandos[2] = "";
            LBL1visor.Text = "";
            this.Size = new Size(152, 128);

        }
        /// <summary>
        /// Destructor
        /// </summary>
        ~Calculadora()
        {
            // Any exception thrown while disposing is swallowed, so the finalizer itself never
            // throws.
            try
            {
                LBL1visor.Dispose();
                LBL1estadoMemoria.Dispose();
                this.Dispose(true);
            }
            catch { }
        }

        /// <summary>
        /// Boton GRAFICO pulsado, segun cual
        /// se disparara el codigo corespondiente
        /// al boton
        /// </summary>
        /// <param name="sender">Boton</param>
        /// <param name="e"></param>
        private void BTG_Click(object sender, EventArgs e)
        {
            // Any exception from parsing or evaluating shows "ERROR!!!" on the display, and the
            // operands keep whatever they held at that moment.
            try
            {
                // The button's designer Tag selects the action, for example "7", "+" or "1/x".
                string valor = ((BotonGrafico)sender).Tag.ToString();
                switch (valor)
                {
                    case "=":
                        // Evaluates with no new operator, so the result becomes the left operand
                        // and no operator is pending.
                        Resolver("");
                        break;
                    case "√":
                        // With a right operand, its root is computed through the parser's postfix
                        // "√". Otherwise "√" goes into the operator slot, so Resolver evaluates,
                        // for example, "9√".
                        if (operandos[2] != "")
                        {
                            operandos[2] = ParserMatematico.Calcular(operandos[2] + "√").ToString();
                        }
                        else
                        {
                            operandos[1] = "√";
                        }
                        Resolver("");
                        break;
                    case "~":
                        if (operandos[2] != "")
                        {
                            // The result is wrapped in parentheses so a negative value does not
                            // run into the operator before it. If the parser yields -3, then
                            // {"5","-","(-3)"} joins to "5-(-3)".
                            operandos[2] = "(" + ParserMatematico.Calcular(operandos[2] + "~").ToString() + ")";
                        }
                        else
                        {
                            operandos[1] = "~";
                        }
                        Resolver("");
                        break;
                    case "1/x":
                        // 1/x inverts the right operand if it is present, otherwise the left
                        // operand, in parentheses since it can be a negative result.
                        if (operandos[2] != "")
                        {
                            operandos[2] = ParserMatematico.Calcular("1/" + operandos[2]).ToString();
                        }
                        else
                        {
                            operandos[0] = ParserMatematico.Calcular("1/(" + operandos[0] + ")").ToString();
                        }
                        Resolver("");
                        break;
                    case ".":
                        // The Tag "." is replaced with the current culture's decimal separator.
                        // With a comma culture, "3" then "." gives "3,", which matches what
                        // double.TryParse and ToString use.
                        if (operandos[1] == "")
                        {
                            operandos[0] += valor.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString());
                            MostrarResultado(operandos[0]);
                        }
                        else
                        {
                            operandos[2] += valor.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString());
                            MostrarResultado(operandos[2]);
                        }
                        break;
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    case "7":
                    case "8":
                    case "9":
                        // Digits build the left operand until an operator is chosen. For example,
                        // 1, 2, +, 3 leaves {"12","+","3"}.
                        if (operandos[1] == "")
                        {
                            operandos[0] += valor;
                            MostrarResultado(operandos[0]);
                        }
                        else
                        {
                            operandos[2] +=  valor;
                            MostrarResultado(operandos[2]);
                        }
                        break;
                    case "%":
                        if (operandos[1] != null)
                        {
                            // Percent only acts on a pending "*". It first evaluates the product,
                            // then divides by 100. {"50","*","20"} resolves to "1000", then
                            // {"1000","/","100"} gives "10".
                            if (operandos[1] == "*" & operandos[2] != null)
                            {
                                Resolver("");
                                operandos[1] = "/";
                                operandos[2] = "100";
                                Resolver("");
                            }
                        }
                        break;
                    default:
                        // This branch covers the remaining operator tags such as "+", "-", "*",
                        // "/" and "^". If an operator is already pending, it is evaluated first
                        // and the new one is kept, so {"2","+","3"} followed by "*" becomes
                        // {"5","*",""}.
                        if (operandos[1] != "")
                        {
                            Resolver(valor);
                        }
                        else
                        {
                            operandos[1] = valor;
                        }
                        break;
                }
            }
            catch { MostrarResultado("ERROR!!!"); }
        }
        /// <summary>
        /// Boton limpiar pulsado
        /// </summary>
        /// <param name="sender">boton</param>
        /// <param name="e"></param>
        private void BTGc_Click(object sender, EventArgs e)
        {
            // Clears the display and the operands but leaves Memoria and the memory indicator as
            // they are.
            MostrarResultado("");
            operandos[0] = "";
            operandos[1] = "";
            operandos[2] = "";
        }
        /// <summary>
        /// Boton Memoria Limpiar pulsado
        /// </summary>
        /// <param name="sender">boton</param>
        /// <param name="e"></param>
        private void BTGmC_Click(object sender, EventArgs e)
        {
            // Unlike the plain clear, this also zeroes the memory and sets the indicator back to
            // white.
            Memoria = 0;
            LBL1visor.Text = "";
            operandos[0] = "";
            operandos[1] = "";
            operandos[2] = "";
            LBL1estadoMemoria.BackColor = Color.White;
            LBL1estadoMemoria.Refresh();
        }
        /// <summary>
        /// Boton Leer Memoria Pulsado
        /// </summary>
        /// <param name="sender">boton</param>
        /// <param name="e"></param>
        private void BTGmR_Click(object sender, EventArgs e)
        {
            // The stored value, formatted with the current culture, replaces the left operand and
            // drops any pending operator and right operand.
            LBL1visor.Text = Memoria.ToString();
            operandos[0] = Memoria.ToString();
            operandos[1] = "";
            operandos[2] = "";
        }
        /// <summary>
        /// Boton Memoria + pulsado
        /// </summary>
        /// <param name="sender">boton</param>
        /// <param name="e"></param>
        private void BTGmmas_Click(object sender, EventArgs e)
        {
            double valorVisor;
            // This reads the display text, not the operands. An empty display or "ERROR!!!" fails
            // to parse, and the memory stays unchanged.
            if (!double.TryParse(LBL1visor.Text, out valorVisor))
            {
                return;
            }
            Memoria += valorVisor;
            // The indicator stays red after any add, even if the running sum returns to 0.
            LBL1estadoMemoria.BackColor = Color.Red;
            LBL1estadoMemoria.Refresh();

        }

        /// <summary>
        /// Boton borrar pulsado
        /// </summary>
        /// <param name="sender">Boton</param>
        /// <param name="e"></param>
        private void BTGborrar_Click(object sender, EventArgs e)
        {
            // Backspace trims the right operand when it has text and the left operand otherwise,
            // so "123" becomes "12". A pending operator is never removed here.
            if (operandos[2] != "")
            {
                if (operandos[2].Length > 1)
                {
                    operandos[2] = operandos[2].Substring(0, operandos[2].Length - 1);
                }
                else
                {
                    operandos[2] = "";
                }
                MostrarResultado(operandos[2]);
            }
            else
            {
                if (operandos[0].Length > 1)
                {
                    operandos[0] = operandos[0].Substring(0, operandos[0].Length - 1);
                }
                else
                {
                    operandos[0] = "";
                }
                MostrarResultado(operandos[0]);
            }
        }
        /// <summary>
        /// Muestra una cadena en el visor
        /// </summary>
        /// <param name="operacion">Cadena que se mostrarar en el visor</param>
        private void MostrarResultado(string operacion)
        {
            LBL1visor.Text = operacion;
            // Refresh repaints the label at once instead of waiting for the message loop.
            LBL1visor.Refresh();
        }

        /// <summary>
        /// Esta funcion se activa cuando se pulsa cualquier operandor matematico y cuando
        /// se pulsa la tecla igual, tambien pone las cosas en su sitio.
        /// </summary>
        /// <param name="nuevaOperacion">Operador matematico pulsado</param>
        public void Resolver(String nuevaOperacion)
        {
            // The three parts are joined as one expression, for example {"12","+","3"} gives
            // "12+3". The result's string then becomes the left operand, and nuevaOperacion
            // becomes the pending operator.
            String display = ParserMatematico.Calcular((operandos[0] + operandos[1] + operandos[2])).ToString();
            MostrarResultado(display);
            operandos[0] = display;
            operandos[1] = nuevaOperacion;
            operandos[2] = "";
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            //Parche para BOTONGRAFICO pinte colores
            this.Size = new Size(152, 128);
            // The size is reset on every paint. Only children whose exact runtime type is
            // BotonGrafico take this control's BackColor, so the labels keep their white
            // backgrounds.
            foreach (Control c in this.Controls)
            {
                if (c.GetType() == typeof(BotonGrafico))
                {
                    c.BackColor = this.BackColor;
                }
            }
            base.OnPaint(e);
        }
        #region ISupportInitialize Members

        /// <summary>
        /// Both ISupportInitialize members are empty, so bracketing this control's setup with
        /// BeginInit and EndInit has no effect.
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
