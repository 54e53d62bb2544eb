/*
 * Builds a control that lets the user enter rows of values for a list of options and collect them
 * in a grid. Options are registered through Opciones or AgregarOpcion, then DibujarOpciones turns
 * each one into a caption plus an input control in the bottom panel, naming every input with its
 * option index. The + button reads the inputs by that index into a string array and appends it as
 * a grid row, creating the grid columns on the first row. Activating a grid row copies its values
 * back into the inputs, and the - button removes the selected row. Panel inputs and grid rows
 * share the option order as their column index, so both depend on that order staying as it was
 * when the inputs were drawn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
namespace NorraRa
{
    public partial class RepetidorGALLAVO : PanelExpansible, ISupportInitialize
    {
        #region Constructores & Destructores
        /// <summary>
        /// The designer layout sizes the control 200x207, then it is set to 200x150. The grid gets
        /// an empty row list so the + handler's Count check and Add work before any row exists.
        /// </summary>
        public RepetidorGALLAVO()
        {
            InitializeComponent();
            this.Size = new Size(200, 150);
            
            GRTvalores.DatosActuales = new List<string[]>();
            GRTvalores.Actualizar(true);
        }

        ~RepetidorGALLAVO()
        {
            
        }
        #endregion

        #region Miembros & Propiedades
        /// <summary>
        /// Stays false until the first paint. While it is false, OnResize stretches the last panel
        /// controls; OnPaint splits the buttons once and then sets it.
        /// </summary>
        bool controlesRedimensionados = false; //True si ya se vinieron a hacer los chequeos de redimensionamiento

        /// <summary>
        /// The getter returns a fresh array, so editing that array does not change the registered
        /// options. The setter copies the given sequence into a new list.
        /// </summary>
        public Opcion[] Opciones
        {
            get
            {
                Opcion[] tmpArrayOpciones = new Opcion[_Opciones.Count];
                foreach (Opcion tmpOpcion in _Opciones)
                    tmpArrayOpciones[_Opciones.IndexOf(tmpOpcion)] = tmpOpcion;

                return tmpArrayOpciones;
            }

            set
            {
                _Opciones = new List<Opcion>(value);
            }
        }

        List<Opcion> _Opciones = new List<Opcion>();

        /// <summary>
        /// Describes one column. The runtime type of ValoresPosibles decides which input
        /// DibujarOpciones builds, ValorPorDefecto fills and sizes it, and Tag is copied onto the
        /// generated input.
        /// </summary>
        public class Opcion
        {
            string _Nombre;
            object _ValoresPosibles;
            string _ValorPorDefecto = "";
            object _Tag;

            public string Nombre
            {
                get { return _Nombre; }
                set { _Nombre = value; }
            }

            public object ValoresPosibles
            {
                get { return _ValoresPosibles; }
                set { _ValoresPosibles = value; }
            }

            public string ValorPorDefecto
            {
                get { return _ValorPorDefecto; }
                set { _ValorPorDefecto = value; }
            }

            public object Tag
            {
                get { return _Tag; }
                set { _Tag = value; }
            }
        }
        #endregion


        #region Manejo de Opciones & Generación de Controles
        public void AgregarOpcion(Opcion opcionAgregar)
        {
            _Opciones.Add(opcionAgregar);
        }

        /// <summary>
        /// List.Remove returns false rather than throwing for an option that is not present, so the
        /// call does nothing then. Controls already drawn for a removed option stay in the panel.
        /// </summary>
        public void EliminarOpcion(Opcion opcionEliminar)
        {
            try
            {
                _Opciones.Remove(opcionEliminar);
            }
            catch
            {
            }
        }

        /// <summary>
        /// An out-of-range index throws inside the try and is swallowed, leaving the list
        /// unchanged.
        /// </summary>
        public void EliminarOpcion(int indiceOpcionEliminar)
        {
            try
            {
                _Opciones.Remove(_Opciones[indiceOpcionEliminar]);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets the options, the drawn inputs and the grid rows together, so a new option set can
        /// be drawn from empty.
        /// </summary>
        public void EliminarOpciones()
        {
            try
            {
                _Opciones.Clear();
                PNLagregarOpciones.Controls.Clear();
                GRTvalores.DatosActuales = new List<string[]>();
                GRTvalores.Actualizar(true);
                PNLagregarOpciones.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lays the options out left to right. Each gets an input at y=17 and a caption at y=0
        /// sharing one x and width, and each input is named with the option index that the +
        /// handler and GRTvalores_ItemActivado use as the column position. The input is added
        /// before its caption, so the last panel control is always the last option's caption.
        /// </summary>
        public void DibujarOpciones()
        {
            this.SuspendLayout();

            int anchoAcumulador = 0;
            int contadorIndices = 0;

            foreach (Opcion tmpOpcion in _Opciones)
            {
                //Determinamos el ancho automático de todo en función del tamaño de la letra. Para el caso de los combos, tenemos que chequear además cada string de las opciones
                double tmpAnchoAutomatico = Utiles.AnchoDeTexto(this.Fuente, tmpOpcion.ValorPorDefecto, this.TopLevelControl.Size, 1);
                // Caption width is measured with a fixed Verdana 8 regular, matching the label
                // font below. The wider of the caption and the default value wins.
                double tmpAnchoAutomaticoNombre = Utiles.AnchoDeTexto(new System.Drawing.Font("Verdana", 8, FontStyle.Regular), tmpOpcion.Nombre, this.TopLevelControl.Size, 1);

                if (tmpAnchoAutomatico < tmpAnchoAutomaticoNombre)
                    tmpAnchoAutomatico = tmpAnchoAutomaticoNombre;

                // A non-empty string[] becomes a combo. The checks below are separate ifs, and a
                // type matching none of them gets only a caption.
                if (tmpOpcion.ValoresPosibles.GetType() == typeof(string[]) && (tmpOpcion.ValoresPosibles as string[]).Length > 0)
                {
                    ComboBox tmpCMB = new ComboBox();
                    tmpCMB.ForeColor = this.ForeColor;
                    tmpCMB.Font = Fuente;
                    // The blank first item lets the user pick no value. Text is set after filling,
                    // so the default shows even if it is not one of the items.
                    tmpCMB.Items.Add("");
                    foreach (string tmpString in (string[])tmpOpcion.ValoresPosibles)
                    {
                        tmpCMB.Items.Add(tmpString);

                        if (Utiles.AnchoDeTexto(this.Fuente, tmpString, this.TopLevelControl.Size, 1) > tmpAnchoAutomatico)
                            tmpAnchoAutomatico = Utiles.AnchoDeTexto(this.Fuente, tmpString, this.TopLevelControl.Size, 1);
                    }

                    tmpCMB.Text = tmpOpcion.ValorPorDefecto;

                    // Minimum input width is 50, plus 4 of padding: a 30-wide text gives a 54-wide
                    // control.
                    if (tmpAnchoAutomatico < 50) tmpAnchoAutomatico = 50;

                    tmpCMB.Size = new System.Drawing.Size(Convert.ToInt32(tmpAnchoAutomatico + 4), 20);
                    tmpCMB.Location = new System.Drawing.Point(anchoAcumulador + 1, 17);
                    tmpCMB.Name = contadorIndices.ToString();
                    tmpCMB.Tag = tmpOpcion.Tag;

                    PNLagregarOpciones.Controls.Add(tmpCMB);
                }

                if (tmpOpcion.ValoresPosibles.GetType() == typeof(string) || (tmpOpcion.ValoresPosibles is string[] && (tmpOpcion.ValoresPosibles as string[]).Length == 0))
                {
                    TextBox tmpTXT = new TextBox();
                    tmpTXT.ForeColor = this.ForeColor;
                    tmpTXT.Font = Fuente;
                    tmpTXT.Text = tmpOpcion.ValorPorDefecto;
                    // For a text box the width is recomputed from the default value alone,
                    // replacing the caption width measured above.
                    tmpAnchoAutomatico = Utiles.AnchoDeTexto(this.Fuente, tmpOpcion.ValorPorDefecto, this.TopLevelControl.Size, 1);
                    if (tmpAnchoAutomatico < 50) tmpAnchoAutomatico = 50;
                    tmpTXT.Size = new System.Drawing.Size(Convert.ToInt32(tmpAnchoAutomatico + 4), 20);
                    tmpTXT.Location = new System.Drawing.Point(anchoAcumulador + 1, 17);
                    tmpTXT.Name = contadorIndices.ToString();
                    tmpTXT.Tag = tmpOpcion.Tag;

                    PNLagregarOpciones.Controls.Add(tmpTXT);
                }

                // Both int and double use the numeric combo; only int turns on whole numbers.
                if (tmpOpcion.ValoresPosibles.GetType() == typeof(int) || tmpOpcion.ValoresPosibles.GetType() == typeof(double))
                {
                    ComboNumerico3d tmpTXT = new ComboNumerico3d();
                    tmpTXT.ForeColor = this.ForeColor;
                    tmpTXT.Font = Fuente;
                    tmpTXT.Text = tmpOpcion.ValorPorDefecto;
                    tmpTXT.MostrarBotonPanel = false;
                    tmpTXT.PanelAutomatico = true;
                    if (tmpOpcion.ValoresPosibles.GetType() == typeof(int)) tmpTXT.SoloNumerosEnteros = true;
                    tmpAnchoAutomatico = Utiles.AnchoDeTexto(this.Fuente, tmpOpcion.ValorPorDefecto, this.TopLevelControl.Size, 1);
                    if (tmpAnchoAutomatico < 50) tmpAnchoAutomatico = 50;
                    tmpTXT.Size = new System.Drawing.Size(Convert.ToInt32(tmpAnchoAutomatico + 4), 20);
                    tmpTXT.Location = new System.Drawing.Point(anchoAcumulador + 1, 17);
                    tmpTXT.Name = contadorIndices.ToString();
                    tmpTXT.Tag = tmpOpcion.Tag;

                    PNLagregarOpciones.Controls.Add(tmpTXT);
                }

                Label tmpLBL = new Label();
                tmpLBL.Font = new System.Drawing.Font("Verdana", 8, FontStyle.Regular);
                tmpLBL.Text = tmpOpcion.Nombre;
                // The caption takes the width last computed for this option, so it matches the
                // input drawn below it.
                tmpLBL.Size = new System.Drawing.Size(Convert.ToInt32(tmpAnchoAutomatico + 4), 20);
                tmpLBL.Location = new System.Drawing.Point(anchoAcumulador + 1, 0);
                tmpLBL.ForeColor = Color.White;

                PNLagregarOpciones.Controls.Add(tmpLBL);

                PNLagregarOpciones.Refresh();

                // The next column starts one pixel after this one: two 50-wide options advance 55
                // each, ending at 110.
                anchoAcumulador += Convert.ToInt32(tmpAnchoAutomatico + 4) + 1;

                contadorIndices++;
            }

            // This only shrinks the control. With 110 accumulated and a Width of 200 the control
            // becomes 111 wide; a wider total leaves Width as is, and the panel's AutoScroll lets
            // its content scroll.
            if (anchoAcumulador < (this.Width + 1)) this.Width = anchoAcumulador + 1;

            this.ResumeLayout(true);
        }
        #endregion

        #region Manejadores de Eventos
        /// <summary>
        /// Every option adds one caption to the panel, so the caption count is the number of
        /// options. With 3 options the panel holds 3 captions and each row gets 3 values.
        /// </summary>
        private void BTNagregar_Click(object sender, EventArgs e)
        {
            //Toma todos los valores de texto que se ingresaron en los controles de opciones y los sube a la lista de datos actuales
            string[] tmpArrayStrings = new string[PNLagregarOpciones.Controls.OfType<Label>().Count()];
            // Every non-label control is an input whose Name is its option index, so its text
            // lands in that slot. With inputs named 0, 1 and 2 the row is [text0, text1, text2].
            List<Control> tmpListaControles = (from Control c in PNLagregarOpciones.Controls where c.GetType() != typeof(Label) select c).ToList<Control>();

            foreach (Control controlActual in tmpListaControles)
            {
                tmpArrayStrings[Convert.ToInt32(controlActual.Name)] = controlActual.Text;
            }

            //Chequeamos si es necesario agregar las columnas, en caso de que la lista esté vacía
            if (GRTvalores.DatosActuales.Count == 0)
            {
                List<ColumnHeader> tmpListaColumnas = new List<ColumnHeader>();
                ColumnHeader tmpCH = null;
                // Columns split the grid width evenly. A 200-wide grid with 3 options gives 66
                // each, because of integer division.
                int anchoColumnas = Convert.ToInt32(GRTvalores.Width / _Opciones.Count);

                foreach (Opcion tmpOpcion in _Opciones)
                {
                    tmpCH = new ColumnHeader();
                    tmpCH.Text = tmpOpcion.Nombre;
                    tmpCH.Width = anchoColumnas;
                    tmpListaColumnas.Add(tmpCH);
                }

                // Columns are built only when the grid has no rows, so later rows reuse the
                // headers made for the first one.
                GRTvalores.Columnas = tmpListaColumnas.ToArray();
            }

            GRTvalores.DatosActuales.Add(tmpArrayStrings);
            GRTvalores.Actualizar(true);

            //Limpiamos los textos
            foreach (Control controlActual in tmpListaControles)
            {
                // Inputs are emptied only after the row is stored, because the array already holds
                // their texts.
                controlActual.Text = String.Empty;
            }
        }

        private void BTNeliminar_Click(object sender, EventArgs e)
        {
            // A negative FilaSeleccionada means no row is selected, and then nothing is removed.
            if (GRTvalores.FilaSeleccionada > -1)
            {
                GRTvalores.DatosActuales.RemoveAt(GRTvalores.FilaSeleccionada);
                GRTvalores.Actualizar(true);
                //Limpiamos los textos de los Controles
                List<Control> tmpListaControles = (from Control c in PNLagregarOpciones.Controls where c.GetType() != typeof(Label) select c).ToList<Control>();
                foreach (Control controlActual in tmpListaControles)
                    controlActual.Text = String.Empty;
            }
        }


        /// <summary>
        /// Part of ISupportInitialize; both calls do nothing.
        /// </summary>
        public void BeginInit()
        {

        }

        public void EndInit()
        {

        }

        private void GRTvalores_ItemActivado(int item)
        {
            // A negative item means no row. Otherwise each named input receives the cell at its
            // option index. Captions are skipped because DibujarOpciones never sets their Name.
            if (item > -1)
            {
                //Seteamos los controles con los valores que se tomaron del elemento seleccionado
                List<Control> tmpListaControles = (from Control c in PNLagregarOpciones.Controls where c.Name != String.Empty select c).ToList<Control>();
                foreach (Control controlActual in tmpListaControles)
                    controlActual.Text = GRTvalores.DatosActuales[item][Convert.ToInt32(controlActual.Name)].ToString();
            }
        }



        /// <summary>
        /// On the first paint only, the button row is split: a Width of 201 makes + 100 wide and -
        /// 101 wide starting at x=100.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!controlesRedimensionados)
            {
                BTNagregar.Size = new Size(Convert.ToInt32(this.Width / 2), this.BTNagregar.Height);
                BTNeliminar.Location = new System.Drawing.Point(this.BTNagregar.Right, this.BTNeliminar.Top);
                BTNeliminar.Size = new Size(this.Width - BTNagregar.Right, this.BTNeliminar.Height);
                controlesRedimensionados = true;
            }
            base.OnPaint(e);
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (!controlesRedimensionados)
            {
                // While the flag is false, the last two panel controls are widened to reach the
                // panel's Right, both measured from the second-to-last control's Left. These are
                // the last caption and, when one was drawn, its input.
                if (this.PNLagregarOpciones.Controls.Count > 0 && this.PNLagregarOpciones.Controls[this.PNLagregarOpciones.Controls.Count - 1].Right < this.PNLagregarOpciones.Right)
                    this.PNLagregarOpciones.Controls[this.PNLagregarOpciones.Controls.Count - 1].Size = new System.Drawing.Size(this.PNLagregarOpciones.Right - this.PNLagregarOpciones.Controls[this.PNLagregarOpciones.Controls.Count - 2].Left, this.PNLagregarOpciones.Controls[this.PNLagregarOpciones.Controls.Count - 1].Height);
                if (this.PNLagregarOpciones.Controls.Count > 0 && this.PNLagregarOpciones.Controls[this.PNLagregarOpciones.Controls.Count - 2].Right < this.PNLagregarOpciones.Right)
                    this.PNLagregarOpciones.Controls[this.PNLagregarOpciones.Controls.Count - 2].Size = new System.Drawing.Size(this.PNLagregarOpciones.Right - this.PNLagregarOpciones.Controls[this.PNLagregarOpciones.Controls.Count - 2].Left, this.PNLagregarOpciones.Controls[this.PNLagregarOpciones.Controls.Count - 2].Height);
            }
        }
        #endregion
    }
}
