/*
 * Shows a window that lists surveys and lets the user create, edit or delete them. On load it
 * picks the first connection in Conexion.Conexiones and fills the list with each survey as "code
 * (name)"; ObtenerCodigo gets the code back from that text. A new survey is edited in FRMencuesta
 * with empty lists. GuardarContenidoEncuesta then gives new child records real numbers before the
 * survey is saved. Editing first loads the whole tree of sections, questions, fields and values
 * into flat lists. The listing, lookup and deletion-check helpers are virtual, so a subclass can
 * replace them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    public class FRMencuestas : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button BTNeliminar;
        private System.Windows.Forms.Button BTNmodificar;
        private System.Windows.Forms.Button BTNnuevo;
        private System.Windows.Forms.ListBox LSTdescripciones;
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FRMencuestas()
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
        }

        private void FRMencuestas_Load(object sender, EventArgs e)
        {
            // Sets the active connection before ActualizarLista reads the survey table.
            Conexion.Actual = Conexion.Conexiones[0];
            ActualizarLista();
        }

        private void ActualizarLista()
        {
            // Keeps the old selected position so the rebuilt list can select the same row again.
            // An index of -1 (no selection) stays valid and leaves the list unselected.
            int indice = LSTdescripciones.SelectedIndex;
            LSTdescripciones.Items.Clear();
            LSTdescripciones.Items.AddRange(ElementosLista());
            try
            {
                // If the list got shorter, the old index is out of range and the setter throws.
                // For example, with 5 items and index 4 selected, deleting one leaves 4 items. The
                // catch then selects the first row, or nothing if the list is empty.
                LSTdescripciones.SelectedIndex = indice;
            }
            catch
            {
                if (LSTdescripciones.Items.Count > 0)
                {
                    LSTdescripciones.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Método de ayuda para que lo puedan sobreescribir las clases que lo ayuden
        /// </summary>
        /// <returns></returns>
        public virtual string[] ElementosLista()
        {
            List<string> ret = new List<string>();
            // Asks for the Codigo and Nombre columns in that order, so GetString(0) is the code
            // and GetString(1) is the name.
            System.Data.IDataReader reader = Encuesta.Tabla("Codigo", "Nombre");
            while (reader.Read())
            {
                // Builds entries such as "E01  (Satisfaccion)". ObtenerCodigo depends on this
                // exact layout to parse the code back out.
                ret.Add(reader.GetString(0) + "  (" + reader.GetString(1) + ")");
            }
            reader.Close();
            return ret.ToArray();
        }

        /// <summary>
        /// Método de ayuda para que lo puedan sobreescribir las clases que lo ayuden
        /// </summary>
        /// <returns></returns>
        public virtual string ObtenerCodigo()
        {
            // Splits the selected text at the first '(' and trims it. For example, "E01
            // (Satisfaccion)" gives "E01  ", which becomes "E01". With nothing selected the text
            // is empty and the result is "".
            return LSTdescripciones.Text.Split('(')[0].Trim();
        }

        /// <summary>
        /// Método de ayuda para que lo puedan sobreescribir las clases que lo ayuden
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public virtual string ObtenerDescripcion(string codigo)
        {
            return Encuesta.ObtenerNombre(codigo);
        }

        /// <summary>
        /// Método de ayuda para que lo puedan sobreescribir las clases que lo ayuden
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public virtual bool VerificarEliminacion(string codigo)
        {
            // The base form allows every deletion. If an override returns false, BTNeliminar_Click
            // shows a refusal message instead of asking for confirmation.
            return true;
        }

        private void BTNnuevo_Click(object sender, EventArgs e)
        {
            // The same list instances go to the dialog and afterwards to GuardarContenidoEncuesta,
            // so whatever the dialog adds to them is what gets saved.
            var item = new Encuesta();
            var secciones = new List<Seccion>();
            var preguntas = new List<Pregunta>();
            var campos = new List<CampoPregunta>();
            var valores = new List<ValorCampo>();
            FRMencuesta frm = new FRMencuesta(false, item, secciones, preguntas, campos, valores);
            frm.Text = "Nueva Encuesta";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Checks for a duplicate code. The name returned for an empty code is used as the
                // "not found" value, so the survey is saved only when its code gives that same
                // result.
                if (ObtenerDescripcion(item.Codigo) == ObtenerDescripcion(""))
                {
                    // Child records are numbered and saved before the survey record itself.
                    GuardarContenidoEncuesta(item, secciones, preguntas, campos, valores);
                    item.Guardar();
                    ActualizarLista();
                }
                else
                {
                    // Loads the existing survey with this code so the message can show its name.
                    // Nothing is saved in this branch.
                    item.Leer();
                    MessageBox.Show(
                        "Ya existe una encuesta con código " + item.Codigo + "\r" +
                        "\r" +
                        "La misma se llama '" + item.Nombre + "'\r\n" +
                        "\r\n" +
                        "No se ha guardado la encuesta.",
                        "Nueva encuesta", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void BTNmodificar_Click(object sender, EventArgs e)
        {
            var encuesta = new Encuesta();
            var secciones = new List<Seccion>();
            var preguntas = new List<Pregunta>();
            var campos = new List<CampoPregunta>();
            var valores = new List<ValorCampo>();
            // Does nothing when no row is selected.
            if (LSTdescripciones.SelectedIndex > -1)
            {
                Cursor = Cursors.WaitCursor;
                encuesta = Encuesta.Buscar(ObtenerCodigo());
                List<int> seccionesId = new List<int>();
                // Each level first collects the child numbers, ordered by the Numero column, and
                // closes the reader. Only then does it look up each record with Buscar. Sections
                // are found by the survey code, questions by section number, fields by question
                // number and values by field number. Each flat list ends up grouped by parent in
                // parent order.
                System.Data.IDataReader reader = Seccion.Tabla(encuesta.Codigo, "Numero");
                while (reader.Read())
                {
                    seccionesId.Add(reader.GetInt32(0));
                }
                reader.Close();
                foreach (int numero in seccionesId)
                {
                    var seccion = Seccion.Buscar(numero);
                    secciones.Add(seccion);
                }
                foreach (var seccion in secciones)
                {
                    List<int> preguntasId = new List<int>();
                    System.Data.IDataReader pregReader = Pregunta.Tabla(seccion.Numero, "Numero");
                    while (pregReader.Read())
                    {
                        preguntasId.Add(pregReader.GetInt32(0));
                    }
                    pregReader.Close();
                    foreach (int numero in preguntasId)
                    {
                        var pregunta = Pregunta.Buscar(numero);
                        preguntas.Add(pregunta);
                    }
                }
                foreach (var pregunta in preguntas)
                {
                    List<int> camposPregId = new List<int>();
                    System.Data.IDataReader pregReader = CampoPregunta.Tabla(pregunta.Numero, "Numero");
                    while (pregReader.Read())
                    {
                        camposPregId.Add(pregReader.GetInt32(0));
                    }
                    pregReader.Close();
                    foreach (int numero in camposPregId)
                    {
                        var campoPreg = CampoPregunta.Buscar(numero);
                        campos.Add(campoPreg);
                    }
                }
                foreach (var campoPreg in campos)
                {
                    List<int> valoresCampoId = new List<int>();
                    System.Data.IDataReader camposPReader = ValorCampo.Tabla(campoPreg.Numero, "Numero");
                    while (camposPReader.Read())
                    {
                        valoresCampoId.Add(camposPReader.GetInt32(0));
                    }
                    camposPReader.Close();
                    foreach (int numero in valoresCampoId)
                    {
                        var campoPReg = ValorCampo.Buscar(numero);
                        valores.Add(campoPReg);
                    }
                }
                Cursor = Cursors.Default;
                FRMencuesta frm = new FRMencuesta(true, encuesta, secciones, preguntas, campos, valores);
                frm.Text = "Modificar encuesta";
                // The code is the key used to find the survey, so it is locked while editing.
                frm.TXTcodigo.ReadOnly = true;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Saves the survey record and refreshes the list, keeping the selected
                    // position when it still exists.
                    encuesta.Guardar();
                    ActualizarLista();
                }
            }
        }

        /// <summary>
        /// Records with a negative Numero are treated as new. Each one gets a number from
        /// SiguienteNumero and is saved. Then every child that pointed to its old negative number
        /// is moved to the new one. The order is sections, then questions, then fields, then
        /// values, so each child's parent reference is real before the child is saved. Records with
        /// Numero zero or above are skipped.
        /// </summary>
        private void GuardarContenidoEncuesta(Encuesta encuesta, List<Seccion> secciones, List<Pregunta> preguntas, List<CampoPregunta> campos, List<ValorCampo> valores)
        {
            Cursor = Cursors.WaitCursor;
            int n = 0;
            for (int i = 0; i < secciones.Count; i++)
            {
                // n keeps the old temporary number, because Numero is overwritten before the
                // children are matched. For example, section -1 becomes 57, and every question
                // with Seccion == -1 is changed to 57.
                n = secciones[i].Numero;
                if (n < 0)
                {
                    // Only new sections are tied to the survey code here. Existing sections keep
                    // their Encuesta value.
                    secciones[i].Encuesta = encuesta.Codigo;
                    secciones[i].Numero = Seccion.SiguienteNumero();
                    secciones[i].Guardar();
                    foreach (Pregunta pregunta in preguntas)
                    {
                        if (pregunta.Seccion == n)
                        {
                            pregunta.Seccion = secciones[i].Numero;
                        }
                    }
                }
            }
            for (int i = 0; i < preguntas.Count; i++)
            {
                // A question is saved with whatever Seccion it already holds, which the section
                // pass above may have updated.
                n = preguntas[i].Numero;
                if (n < 0)
                {
                    preguntas[i].Numero = Pregunta.SiguienteNumero();
                    preguntas[i].Guardar();
                    foreach (CampoPregunta campoPregunta in campos)
                    {
                        if (campoPregunta.Pregunta == n)
                        {
                            campoPregunta.Pregunta = preguntas[i].Numero;
                        }
                    }
                }
            }
            for (int i = 0; i < campos.Count; i++)
            {
                n = campos[i].Numero;
                if (n < 0)
                {
                    campos[i].Numero = CampoPregunta.SiguienteNumero();
                    campos[i].Guardar();
                    foreach (ValorCampo valorCampo in valores)
                    {
                        if (valorCampo.CampoPregunta == n)
                        {
                            valorCampo.CampoPregunta = campos[i].Numero;
                        }
                    }
                }
            }
            // Values are the last level, so there are no references left to rewrite.
            for (int i = 0; i < valores.Count; i++)
            {
                n = valores[i].Numero;
                if (n < 0)
                {
                    valores[i].Numero = ValorCampo.SiguienteNumero();
                    valores[i].Guardar();
                }
            }
            Cursor = Cursors.Default;
        }

        private void BTNeliminar_Click(object sender, EventArgs e)
        {
            var p = new Encuesta();
            if (LSTdescripciones.SelectedIndex > -1)
            {
                // p holds only the code taken from the selected row when Eliminar is called.
                p.Codigo = ObtenerCodigo();
                if (VerificarEliminacion(p.Codigo))
                {
                    if (MessageBox.Show("¿Está seguro de que desea eliminar la encuesta seleccionada?",
                        "Eliminar encuesta",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        p.Eliminar();
                        ActualizarLista();
                    }
                }
                else
                {
                    // Shown when VerificarEliminacion refuses the deletion. No confirmation is
                    // asked in that case.
                    MessageBox.Show("Esta encuesta no puede ser eliminada.",
                        "Eliminar encuesta",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
        }

        private void LSTdescripciones_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking runs the edit handler, including its check that a row is selected.
            BTNmodificar_Click(sender, e);
        }
        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMencuestas));
            this.BTNeliminar = new System.Windows.Forms.Button();
            this.BTNmodificar = new System.Windows.Forms.Button();
            this.BTNnuevo = new System.Windows.Forms.Button();
            this.LSTdescripciones = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // BTNeliminar
            // 
            this.BTNeliminar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BTNeliminar.Location = new System.Drawing.Point(294, 96);
            this.BTNeliminar.Name = "BTNeliminar";
            this.BTNeliminar.Size = new System.Drawing.Size(148, 33);
            this.BTNeliminar.TabIndex = 7;
            this.BTNeliminar.Text = "Eliminar";
            this.BTNeliminar.UseVisualStyleBackColor = true;
            this.BTNeliminar.Click += new System.EventHandler(this.BTNeliminar_Click);
            // 
            // BTNmodificar
            // 
            this.BTNmodificar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BTNmodificar.Location = new System.Drawing.Point(294, 57);
            this.BTNmodificar.Name = "BTNmodificar";
            this.BTNmodificar.Size = new System.Drawing.Size(148, 33);
            this.BTNmodificar.TabIndex = 6;
            this.BTNmodificar.Text = "Modificar";
            this.BTNmodificar.UseVisualStyleBackColor = true;
            this.BTNmodificar.Click += new System.EventHandler(this.BTNmodificar_Click);
            // 
            // BTNnuevo
            // 
            this.BTNnuevo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BTNnuevo.Location = new System.Drawing.Point(294, 18);
            this.BTNnuevo.Name = "BTNnuevo";
            this.BTNnuevo.Size = new System.Drawing.Size(148, 33);
            this.BTNnuevo.TabIndex = 5;
            this.BTNnuevo.Text = "Nueva";
            this.BTNnuevo.UseVisualStyleBackColor = true;
            this.BTNnuevo.Click += new System.EventHandler(this.BTNnuevo_Click);
            // 
            // LSTdescripciones
            // 
            this.LSTdescripciones.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.LSTdescripciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LSTdescripciones.FormattingEnabled = true;
            this.LSTdescripciones.ItemHeight = 15;
            this.LSTdescripciones.Location = new System.Drawing.Point(15, 18);
            this.LSTdescripciones.Name = "LSTdescripciones";
            this.LSTdescripciones.Size = new System.Drawing.Size(271, 379);
            this.LSTdescripciones.TabIndex = 4;
            this.LSTdescripciones.DoubleClick += new System.EventHandler(this.LSTdescripciones_DoubleClick);
            // 
            // FRMencuestas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 415);
            this.Controls.Add(this.BTNeliminar);
            this.Controls.Add(this.BTNmodificar);
            this.Controls.Add(this.BTNnuevo);
            this.Controls.Add(this.LSTdescripciones);
            this.Text = "Encuestas";
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMencuestas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FRMencuestas_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
