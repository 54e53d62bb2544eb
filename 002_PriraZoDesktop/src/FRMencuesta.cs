/*
 * Modal editor for one survey and its four-level tree of sections, questions, fields and allowed
 * values, kept in flat lists that the caller passes in and that are changed in place. Each level
 * has its own list box, filtered by the Numero of the item selected one level up. Changing a
 * selection raises SelectedIndexChanged, which rebuilds the level below, so refreshes cascade from
 * sections down to values. Each list box row maps back to a master-list position through a
 * parallel Indices list, and every modify, delete and move handler goes through that map. New
 * items get negative numbers from per-level counters, deletes cascade downward, and Guardar writes
 * the header fields to the survey only after they pass validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PriraZo.Desktop {
    /// <summary>
    /// Shown with ShowDialog; DialogResult.OK means the header fields passed validation and were
    /// copied into EncuestaActual.
    /// </summary>
    public class FRMencuesta : Form {

        /// <summary>
        /// The survey being edited: read in the Load handler and written only by BTNguardar_Click,
        /// both of which dereference it without a null check.
        /// </summary>
        private PriraZo.Negocio.Encuesta EncuestaActual = null;

        /// <summary>
        /// Keeps references to the caller's lists, not copies, so every add, edit, delete, move and
        /// copy made here reaches the caller at once, whether the dialog ends with OK or Cancel.
        /// When modificar is true, every button that changes the tree is disabled and only the
        /// header fields stay editable; the double-click handlers test the Modificar buttons'
        /// Enabled flag, so they honour this too.
        /// </summary>
        public FRMencuesta(bool modificar, PriraZo.Negocio.Encuesta elemento, List<PriraZo.Negocio.Seccion> secciones, List<PriraZo.Negocio.Pregunta> preguntas, List<PriraZo.Negocio.CampoPregunta> campos, List<PriraZo.Negocio.ValorCampo> valores) {
            // Must run before the Enabled assignments below, because it creates the buttons they
            // touch.
            InitializeComponent();
            this.EncuestaActual = elemento;
            this.Secciones = secciones;
            this.Preguntas = preguntas;
            this.Campos = campos;
            this.Valores = valores;
            if (modificar) {
                this.BTNnuevaSeccion.Enabled = false;
                this.BTNmodificarSeccion.Enabled = false;
                this.BTNeliminarSeccion.Enabled = false;
                this.BTNsubirSeccion.Enabled = false;
                this.BTNbajarSeccion.Enabled = false;
                this.BTNnuevaPregunta.Enabled = false;
                this.BTNmodificarPregunta.Enabled = false;
                this.BTNcopiarPreguntas.Enabled = false;
                this.BTNeliminarPregunta.Enabled = false;
                this.BTNsubirPregunta.Enabled = false;
                this.BTNbajarPregunta.Enabled = false;
                this.BTNnuevoCampo.Enabled = false;
                this.BTNmodificarCampo.Enabled = false;
                this.BTNcopiarCampos.Enabled = false;
                this.BTNeliminarCampo.Enabled = false;
                this.BTNsubirCampo.Enabled = false;
                this.BTNbajarCampo.Enabled = false;
                this.BTNnuevoValor.Enabled = false;
                this.BTNmodificarValor.Enabled = false;
                this.BTNcopiarValores.Enabled = false;
                this.BTNeliminarValor.Enabled = false;
                this.BTNsubirValor.Enabled = false;
                this.BTNbajarValor.Enabled = false;
            }
        }

        /// <summary>
        /// Closes the modal dialog without writing the header fields; list changes already made in
        /// place are not rolled back.
        /// </summary>
        private void BTNcancelar_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Rebuilds the section list from Secciones in master order and tries to keep the same row
        /// selected by position, not by identity. Example: with 3 sections and row 2 selected,
        /// deleting that section leaves 2 rows; 2 is not less than 2, so row 0 is selected instead.
        /// With no previous selection, row 0 is chosen. Assigning SelectedIndex raises
        /// SelectedIndexChanged, which rebuilds questions, then fields, then values.
        /// </summary>
        public void ActualizarSecciones() {
            this.Cursor = Cursors.WaitCursor;
            int posicion = this.LSTsecciones.SelectedIndex;
            if (posicion == -1) { posicion = 0; }
            // Clearing the selection first makes the later assignment a real change, so the event
            // fires and the lower lists are rebuilt even when the same row number is selected
            // again.
            this.LSTsecciones.SelectedIndex = -1;
            this.LSTsecciones.Items.Clear();
            // Rebuilt together with the items, so row k always maps to
            // Secciones[IndicesSecciones[k]]; for sections no filter applies and the map is the
            // identity.
            this.IndicesSecciones.Clear();
            for (int i = 0; i < this.Secciones.Count; i++) {
                this.LSTsecciones.Items.Add(this.Secciones[i].Texto);
                this.IndicesSecciones.Add(i);
            }
            if (this.LSTsecciones.Items.Count > 0) {
                if (this.LSTsecciones.Items.Count > posicion) {
                    this.LSTsecciones.SelectedIndex = posicion;
                } else {
                    this.LSTsecciones.SelectedIndex = 0;
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lists only questions whose Seccion equals the selected section's Numero, recording each
        /// one's position in Preguntas. The list stays empty when no section is selected, because
        /// ObtenerSeccion returns 0 then. Example: Preguntas with Seccion values [5, 7, 5] and
        /// section 5 selected gives two rows, with IndicesPreguntas = [0, 2].
        /// </summary>
        public void ActualizarPreguntas() {
            this.Cursor = Cursors.WaitCursor;
            int posicion = this.LSTpreguntas.SelectedIndex;
            if (posicion == -1) { posicion = 0; }
            this.LSTpreguntas.SelectedIndex = -1;
            this.LSTpreguntas.Items.Clear();
            this.IndicesPreguntas.Clear();
            int seccion = ObtenerSeccion();
            if (seccion != 0) {
                for (int i = 0; i < this.Preguntas.Count; i++) {
                    if (this.Preguntas[i].Seccion == seccion) {
                        this.LSTpreguntas.Items.Add(this.Preguntas[i].Texto);
                        this.IndicesPreguntas.Add(i);
                    }
                }
                if (this.LSTpreguntas.Items.Count > 0) {
                    if (this.LSTpreguntas.Items.Count > posicion) {
                        this.LSTpreguntas.SelectedIndex = posicion;
                    } else {
                        this.LSTpreguntas.SelectedIndex = 0;
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same scheme one level down: shows fields whose Pregunta matches the selected question's
        /// Numero, restores the row by position, and the resulting selection change rebuilds the
        /// values.
        /// </summary>
        public void ActualizarCampos() {
            this.Cursor = Cursors.WaitCursor;
            int posicion = this.LSTcampos.SelectedIndex;
            if (posicion == -1) { posicion = 0; }
            this.LSTcampos.SelectedIndex = -1;
            this.LSTcampos.Items.Clear();
            this.IndicesCampos.Clear();
            int pregunta = ObtenerPregunta();
            if (pregunta != 0) {
                for (int i = 0; i < this.Campos.Count; i++) {
                    if (this.Campos[i].Pregunta == pregunta) {
                        this.LSTcampos.Items.Add(this.Campos[i].Texto);
                        this.IndicesCampos.Add(i);
                    }
                }
                if (this.LSTcampos.Items.Count > 0) {
                    if (this.LSTcampos.Items.Count > posicion) {
                        this.LSTcampos.SelectedIndex = posicion;
                    } else {
                        this.LSTcampos.SelectedIndex = 0;
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Bottom level: shows values of the selected field. LSTvalores has no SelectedIndexChanged
        /// handler, so the cascade ends here.
        /// </summary>
        public void ActualizarValores() {
            this.Cursor = Cursors.WaitCursor;
            int posicion = this.LSTvalores.SelectedIndex;
            if (posicion == -1) { posicion = 0; }
            this.LSTvalores.SelectedIndex = -1;
            this.LSTvalores.Items.Clear();
            this.IndicesValores.Clear();
            int campo = ObtenerCampo();
            if (campo != 0) {
                for (int i = 0; i < this.Valores.Count; i++) {
                    if (this.Valores[i].CampoPregunta == campo) {
                        this.LSTvalores.Items.Add(this.Valores[i].Valor);
                        this.IndicesValores.Add(i);
                    }
                }
                if (this.LSTvalores.Items.Count > 0) {
                    if (this.LSTvalores.Items.Count > posicion) {
                        this.LSTvalores.SelectedIndex = posicion;
                    } else {
                        this.LSTvalores.SelectedIndex = 0;
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Translates the selected row into the section's Numero through IndicesSecciones. It
        /// returns 0 for no selection, which is the value the Actualizar methods test; numbers
        /// handed out by the counters are negative, so they are never 0.
        /// </summary>
        public int ObtenerSeccion() {
            if (this.LSTsecciones.SelectedIndex > -1) {
                return this.Secciones[this.IndicesSecciones[this.LSTsecciones.SelectedIndex]].Numero;
            }
            return 0;
        }

        /// <summary>
        /// Numero of the selected question via IndicesPreguntas, or 0 when no row is selected.
        /// </summary>
        public int ObtenerPregunta() {
            if (this.LSTpreguntas.SelectedIndex > -1) {
                return this.Preguntas[this.IndicesPreguntas[this.LSTpreguntas.SelectedIndex]].Numero;
            }
            return 0;
        }

        /// <summary>
        /// Numero of the selected field via IndicesCampos, or 0 when no row is selected.
        /// </summary>
        public int ObtenerCampo() {
            if (this.LSTcampos.SelectedIndex > -1) {
                return this.Campos[this.IndicesCampos[this.LSTcampos.SelectedIndex]].Numero;
            }
            return 0;
        }

        /// <summary>
        /// Numero of the selected value via IndicesValores, or 0 when no row is selected.
        /// </summary>
        public int ObtenerValor() {
            if (this.LSTvalores.SelectedIndex > -1) {
                return this.Valores[this.IndicesValores[this.LSTvalores.SelectedIndex]].Numero;
            }
            return 0;
        }

        /// <summary>
        /// Checks the code first, then the name, each after trimming, so text of only spaces counts
        /// as empty. The first empty field gets an ErrorProvider mark and focus, and the dialog
        /// stays open. When both pass, the trimmed text and the checkbox state go into
        /// EncuestaActual, and setting DialogResult to OK closes the modal dialog.
        /// </summary>
        private void BTNguardar_Click(object sender, EventArgs e) {
            if (this.TXTcodigo.Text.Trim().Length == 0) {
                this.ERPdatos.SetError(this.TXTcodigo, "Debe ingresar un código para la encuesta");
                this.TXTcodigo.Focus();
            } else if (this.TXTnombre.Text.Trim().Length == 0) {
                this.ERPdatos.SetError(this.TXTnombre, "Debe ingresar un nombre para la encuesta");
                this.TXTnombre.Focus();
            } else {
                this.EncuestaActual.Codigo = this.TXTcodigo.Text.Trim();
                this.EncuestaActual.Nombre = this.TXTnombre.Text.Trim();
                this.EncuestaActual.Obligatoria = this.CHKobligatoria.Checked;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Copies the header fields into the controls, then fills the section list. Selecting its
        /// first row starts the cascade that fills the other three lists.
        /// </summary>
        private void FRMelementoEnumerado_Load(object sender, EventArgs e) {
            this.TXTcodigo.Text = this.EncuestaActual.Codigo;
            this.TXTnombre.Text = this.EncuestaActual.Nombre;
            this.CHKobligatoria.Checked = this.EncuestaActual.Obligatoria;
            this.ActualizarSecciones();
        }

        /// <summary>
        /// Post-decrement: returns the current counter, then lowers it, so the first new section
        /// gets -1 and the next -2. The counter moves even when the editor dialog is later
        /// cancelled, so issued numbers can have gaps. The three counters below work the same way,
        /// each independent of the others.
        /// </summary>
        private int NuevoNumeroSeccion() { return this.UltimoNumeroSeccion--; }

        private int NuevoNumeroPregunta() { return this.UltimoNumeroPregunta--; }

        private int NuevoNumeroCampo() { return this.UltimoNumeroCampo--; }

        private int NuevoNumeroValor() { return this.UltimoNumeroValor--; }

        #region " Encuesta "

        /// <summary>
        /// Shared by both text boxes: any edit clears every error mark that Guardar set.
        /// </summary>
        private void TXT_TextChanged(object sender, EventArgs e) {
            this.ERPdatos.Clear();
        }

        /// <summary>
        /// First link of the cascade: a new section selection rebuilds questions, whose own change
        /// event rebuilds fields and then values.
        /// </summary>
        private void LSTsecciones_SelectedIndexChanged(object sender, EventArgs e) {
            this.ActualizarPreguntas();
        }

        /// <summary>
        /// Second link: a new question selection rebuilds the fields and, through their selection
        /// change, the values.
        /// </summary>
        private void LSTpreguntas_SelectedIndexChanged(object sender, EventArgs e) {
            this.ActualizarCampos();
        }

        /// <summary>
        /// Last link: a new field selection rebuilds the value list.
        /// </summary>
        private void LSTcampos_SelectedIndexChanged(object sender, EventArgs e) {
            this.ActualizarValores();
        }

        /// <summary>
        /// The new section gets its number and the survey code before the dialog edits it, and is
        /// added to Secciones only on OK. Because it is appended and sections are unfiltered, it is
        /// the last row after the refresh, and that row is then selected.
        /// </summary>
        private void BTNnuevaSeccion_Click(object sender, EventArgs e) {
            PriraZo.Negocio.Seccion nuevo = new PriraZo.Negocio.Seccion();
            nuevo.Numero = this.NuevoNumeroSeccion();
            nuevo.Encuesta = this.EncuestaActual.Codigo;
            FRMseccion newFRM = new FRMseccion(nuevo);
            newFRM.Text = "Nueva Sección";
            if(newFRM.ShowDialog() == DialogResult.OK) {
                this.Secciones.Add(nuevo);
                this.ActualizarSecciones();
                this.LSTsecciones.SelectedIndex = this.LSTsecciones.Items.Count - 1;
            }
        }

        /// <summary>
        /// Does nothing without a selected section. The new question is tied to that section by its
        /// Numero. The filtered list keeps master order, so the appended question appears as the
        /// last row, which is then selected.
        /// </summary>
        private void BTNnuevaPregunta_Click(object sender, EventArgs e) {
            if (this.LSTsecciones.SelectedIndex > -1) {
                PriraZo.Negocio.Pregunta nuevo = new PriraZo.Negocio.Pregunta();
                nuevo.Numero = this.NuevoNumeroPregunta();
                nuevo.Seccion = this.ObtenerSeccion();
                FRMpregunta newFRM = new FRMpregunta(nuevo);
                newFRM.Text = "Nueva Pregunta";
                if (newFRM.ShowDialog() == DialogResult.OK) {
                    this.Preguntas.Add(nuevo);
                    this.ActualizarPreguntas();
                    this.LSTpreguntas.SelectedIndex = this.LSTpreguntas.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// Limits a question to 5 fields, counted from LSTcampos, which holds only the selected
        /// question's fields at this point. The check runs before a number is drawn, so a refused
        /// add does not use one up.
        /// </summary>
        private void BTNnuevoCampo_Click(object sender, EventArgs e) {
            if (this.LSTpreguntas.SelectedIndex > -1) {
                if (this.LSTcampos.Items.Count < 5) {
                    PriraZo.Negocio.CampoPregunta nuevo = new PriraZo.Negocio.CampoPregunta();
                    nuevo.Numero = this.NuevoNumeroCampo();
                    nuevo.Pregunta = this.ObtenerPregunta();
                    FRMcampo newFRM = new FRMcampo(nuevo);
                    newFRM.Text = "Nuevo Campo";
                    if (newFRM.ShowDialog() == DialogResult.OK) {
                        this.Campos.Add(nuevo);
                        this.ActualizarCampos();
                        this.LSTcampos.SelectedIndex = this.LSTcampos.Items.Count - 1;
                    }
                } else {
                    MessageBox.Show("No es posible agregar más de 5 campos en una misma pregunta.", "Nuevo Campo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Requires a selected field. The new value is linked to it through CampoPregunta and, once
        /// appended, appears as the last row after the refresh.
        /// </summary>
        private void BTNnuevoValor_Click(object sender, EventArgs e) {
            if (this.LSTcampos.SelectedIndex > -1) {
                PriraZo.Negocio.ValorCampo nuevo = new PriraZo.Negocio.ValorCampo();
                nuevo.Numero = this.NuevoNumeroValor();
                nuevo.CampoPregunta = this.ObtenerCampo();
                FRMvalor newFRM = new FRMvalor(nuevo);
                newFRM.Text = "Nuevo Valor";
                if (newFRM.ShowDialog() == DialogResult.OK) {
                    this.Valores.Add(nuevo);
                    this.ActualizarValores();
                    this.LSTvalores.SelectedIndex = this.LSTvalores.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// Edits a copy so that Cancel leaves the stored section untouched. On OK, each copied
        /// property is written back to the same object, which keeps its place in Secciones. Only
        /// Encuesta, Numero and Texto go through this round trip.
        /// </summary>
        private void BTNmodificarSeccion_Click(object sender, EventArgs e) {
            if (this.LSTsecciones.SelectedIndex > -1) {
                PriraZo.Negocio.Seccion copiaSeccion = new PriraZo.Negocio.Seccion();
                PriraZo.Negocio.Seccion modificado = this.Secciones[this.IndicesSecciones[this.LSTsecciones.SelectedIndex]];
                copiaSeccion.Encuesta = modificado.Encuesta;
                copiaSeccion.Numero = modificado.Numero;
                copiaSeccion.Texto = modificado.Texto;
                FRMseccion newFRM = new FRMseccion(copiaSeccion);
                newFRM.Text = "Modificar sección";
                if (newFRM.ShowDialog() == DialogResult.OK) {
                    modificado.Encuesta = copiaSeccion.Encuesta;
                    modificado.Numero = copiaSeccion.Numero;
                    modificado.Texto = copiaSeccion.Texto;
                    this.ActualizarSecciones();
                }
            }
        }

        /// <summary>
        /// Same copy, edit and write-back pattern for a question, carrying all six properties,
        /// including the dependency field and value. If Seccion comes back different, the question
        /// drops out of the current filtered list on refresh.
        /// </summary>
        private void BTNmodificarPregunta_Click(object sender, EventArgs e) {
            if (this.LSTpreguntas.SelectedIndex > -1) {
                PriraZo.Negocio.Pregunta copiaPregunta = new PriraZo.Negocio.Pregunta();
                PriraZo.Negocio.Pregunta modificado = this.Preguntas[this.IndicesPreguntas[this.LSTpreguntas.SelectedIndex]];
                copiaPregunta.CampoPreguntaDependencia = modificado.CampoPreguntaDependencia;
                copiaPregunta.Numero = modificado.Numero;
                copiaPregunta.Repetitiva = modificado.Repetitiva;
                copiaPregunta.Seccion = modificado.Seccion;
                copiaPregunta.Texto = modificado.Texto;
                copiaPregunta.ValorDependencia = modificado.ValorDependencia;
                FRMpregunta newFRM = new FRMpregunta(copiaPregunta);
                newFRM.Text = "Modificar pregunta";
                if (newFRM.ShowDialog() == DialogResult.OK) {
                    modificado.CampoPreguntaDependencia = copiaPregunta.CampoPreguntaDependencia;
                    modificado.Numero = copiaPregunta.Numero;
                    modificado.Repetitiva = copiaPregunta.Repetitiva;
                    modificado.Seccion = copiaPregunta.Seccion;
                    modificado.Texto = copiaPregunta.Texto;
                    modificado.ValorDependencia = copiaPregunta.ValorDependencia;
                    this.ActualizarPreguntas();
                }
            }
        }

        /// <summary>
        /// Copy, edit and write-back for a field. If Pregunta comes back different, the field drops
        /// out of the current list on refresh.
        /// </summary>
        private void BTNmodificarCampo_Click(object sender, EventArgs e) {
            if (this.LSTcampos.SelectedIndex > -1) {
                PriraZo.Negocio.CampoPregunta copiaCampo = new PriraZo.Negocio.CampoPregunta();
                PriraZo.Negocio.CampoPregunta modificado = this.Campos[this.IndicesCampos[this.LSTcampos.SelectedIndex]];
                copiaCampo.Numero = modificado.Numero;
                copiaCampo.PermiteIngresarValor = modificado.PermiteIngresarValor;
                copiaCampo.Pregunta = modificado.Pregunta;
                copiaCampo.Texto = modificado.Texto;
                copiaCampo.TipoDato = modificado.TipoDato;
                FRMcampo newFRM = new FRMcampo(copiaCampo);
                newFRM.Text = "Modificar campo";
                if (newFRM.ShowDialog() == DialogResult.OK) {
                    modificado.Numero = copiaCampo.Numero;
                    modificado.PermiteIngresarValor = copiaCampo.PermiteIngresarValor;
                    modificado.Pregunta = copiaCampo.Pregunta;
                    modificado.Texto = copiaCampo.Texto;
                    modificado.TipoDato = copiaCampo.TipoDato;
                    this.ActualizarCampos();
                }
            }
        }

        /// <summary>
        /// Copy, edit and write-back for a value. Its CampoPregunta link makes the same round trip
        /// as its text.
        /// </summary>
        private void BTNmodificarValor_Click(object sender, EventArgs e) {
            if (this.LSTvalores.SelectedIndex > -1) {
                PriraZo.Negocio.ValorCampo copiaValor = new PriraZo.Negocio.ValorCampo();
                PriraZo.Negocio.ValorCampo modificado = this.Valores[this.IndicesValores[this.LSTvalores.SelectedIndex]];
                copiaValor.CampoPregunta = modificado.CampoPregunta;
                copiaValor.Numero = modificado.Numero;
                copiaValor.Valor = modificado.Valor;
                FRMvalor newFRM = new FRMvalor(copiaValor);
                newFRM.Text = "Modificar valor";
                if (newFRM.ShowDialog() == DialogResult.OK) {
                    modificado.CampoPregunta = copiaValor.CampoPregunta;
                    modificado.Numero = copiaValor.Numero;
                    modificado.Valor = copiaValor.Valor;
                    this.ActualizarValores();
                }
            }
        }

        /// <summary>
        /// Cascading delete: removes every question of the section, and through them their fields
        /// and values, before removing the section itself. After EliminarPregunta(i) removes
        /// Preguntas[i], the next question slides into slot i, so i-- makes the loop test that slot
        /// again. Example: Seccion values [3, 3, 4] and section 3: i=0 removes, i returns to 0 and
        /// removes again, then i=0 sees 4 and the loop moves on.
        /// </summary>
        private void EliminarSeccion(int posicion) {
            // posicion is an index into Secciones taken from IndicesSecciones, not a list box row.
            int seccion = this.Secciones[posicion].Numero;
            for (int i = 0; i < this.Preguntas.Count; i++) {
                if (this.Preguntas[i].Seccion == seccion) {
                    this.EliminarPregunta(i);
                    i--;
                }
            }
            this.Secciones.RemoveAt(posicion);
        }

        /// <summary>
        /// Same pattern one level down: removes the question's fields, each taking its values with
        /// it, then the question. Only Campos and Valores shrink inside the loop, so posicion in
        /// Preguntas stays valid until the final RemoveAt.
        /// </summary>
        private void EliminarPregunta(int posicion) {
            int pregunta = this.Preguntas[posicion].Numero;
            for (int i = 0; i < this.Campos.Count; i++) {
                if (this.Campos[i].Pregunta == pregunta) {
                    this.EliminarCampo(i);
                    i--;
                }
            }
            this.Preguntas.RemoveAt(posicion);
        }

        /// <summary>
        /// Removes the field's values, testing each slot again after a removal, then removes the
        /// field.
        /// </summary>
        private void EliminarCampo(int posicion) {
            int campo = this.Campos[posicion].Numero;
            for (int i = 0; i < this.Valores.Count; i++) {
                if (this.Valores[i].CampoPregunta == campo) {
                    this.EliminarValor(i);
                    i--;
                }
            }
            this.Campos.RemoveAt(posicion);
        }

        /// <summary>
        /// Leaf level: nothing is linked below a value, so a plain removal is enough.
        /// </summary>
        private void EliminarValor(int posicion) {
            this.Valores.RemoveAt(posicion);
        }

        /// <summary>
        /// Asks for confirmation, deletes through the row's master index, then refreshes.
        /// ActualizarSecciones keeps the same row number or falls back to row 0, and that selection
        /// change rebuilds the lower lists.
        /// </summary>
        private void BTNeliminarSeccion_Click(object sender, EventArgs e) {
            if (this.LSTsecciones.SelectedIndex > -1) {
                if (MessageBox.Show("¿Está seguro de que desea quitar esta sección de la Encuesta?", "Eliminar sección", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    this.EliminarSeccion(this.IndicesSecciones[this.LSTsecciones.SelectedIndex]);
                    this.ActualizarSecciones();
                }
            }
        }

        /// <summary>
        /// Confirms, deletes the question with its fields and values, then rebuilds the question
        /// list, which in turn refreshes fields and values.
        /// </summary>
        private void BTNeliminarPregunta_Click(object sender, EventArgs e) {
            if (this.LSTpreguntas.SelectedIndex > -1) {
                if (MessageBox.Show("¿Está seguro de que desea quitar esta pregunta de la Encuesta?", "Eliminar pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    this.EliminarPregunta(this.IndicesPreguntas[this.LSTpreguntas.SelectedIndex]);
                    this.ActualizarPreguntas();
                }
            }
        }

        /// <summary>
        /// Confirms, deletes the field with its values, then rebuilds the field list and, through
        /// it, the values.
        /// </summary>
        private void BTNeliminarCampo_Click(object sender, EventArgs e) {
            if (this.LSTcampos.SelectedIndex > -1) {
                if (MessageBox.Show("¿Está seguro de que desea quitar este campo de la Encuesta?", "Eliminar campo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    this.EliminarCampo(this.IndicesCampos[this.LSTcampos.SelectedIndex]);
                    this.ActualizarCampos();
                }
            }
        }

        /// <summary>
        /// Confirms, removes the single value, then rebuilds the value list.
        /// </summary>
        private void BTNeliminarValor_Click(object sender, EventArgs e) {
            if (this.LSTvalores.SelectedIndex > -1) {
                if (MessageBox.Show("¿Está seguro de que desea quitar este valor de la Encuesta?", "Eliminar valor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    this.EliminarValor(this.IndicesValores[this.LSTvalores.SelectedIndex]);
                    this.ActualizarValores();
                }
            }
        }

        /// <summary>
        /// Opens a picker over the whole tree, passing the target field's Numero and an empty list
        /// l. After OK, each ValorCampo left in l becomes a new value under the current field with
        /// a fresh negative number. Only the Valor text is taken from each source; the source
        /// objects themselves are not added.
        /// </summary>
        private void BTNcopiarValores_Click(object sender, EventArgs e) {
            if (this.LSTcampos.SelectedIndex > -1) {
                List<PriraZo.Negocio.ValorCampo> l = new List<PriraZo.Negocio.ValorCampo>();
                int campo = this.ObtenerCampo();
                FRMcopiarValores newFRM = new FRMcopiarValores(this.EncuestaActual, this.Secciones, this.Preguntas, this.Campos, this.Valores, campo, l);
                if (newFRM.ShowDialog() == DialogResult.OK) {
                    foreach (PriraZo.Negocio.ValorCampo v in l) {
                        PriraZo.Negocio.ValorCampo nuevo = new PriraZo.Negocio.ValorCampo();
                        nuevo.CampoPregunta = campo;
                        nuevo.Numero = this.NuevoNumeroValor();
                        nuevo.Valor = v.Valor;
                        this.Valores.Add(nuevo);
                    }
                    this.ActualizarValores();
                }
            }
        }

        /// <summary>
        /// Clones the chosen fields into the selected question together with their values. The
        /// dialog fills cCopiar and vCopiar. Values are matched to a field by the source numbers
        /// (v.CampoPregunta == c.Numero) and then pointed at the clone's new number. Example:
        /// source field 8 with values a and b becomes a new field, say -3, with copies of a and b
        /// whose CampoPregunta is -3.
        /// </summary>
        private void BTNcopiarCampos_Click(object sender, EventArgs e) {
            if (this.LSTpreguntas.SelectedIndex > -1) {
                List<PriraZo.Negocio.ValorCampo> vCopiar = new List<PriraZo.Negocio.ValorCampo>();
                List<PriraZo.Negocio.CampoPregunta> cCopiar = new List<PriraZo.Negocio.CampoPregunta>();
                int pregunta = this.ObtenerPregunta();
                FRMcopiarCampos newFRM = new FRMcopiarCampos(this.EncuestaActual, this.Secciones, this.Preguntas, this.Campos, this.Valores, pregunta, cCopiar, vCopiar);
                if (newFRM.ShowDialog() == DialogResult.OK) {
                    foreach (PriraZo.Negocio.CampoPregunta c in cCopiar) {
                        PriraZo.Negocio.CampoPregunta cNuevo = new PriraZo.Negocio.CampoPregunta();
                        cNuevo.Pregunta = pregunta;
                        cNuevo.Numero = this.NuevoNumeroCampo();
                        cNuevo.PermiteIngresarValor = c.PermiteIngresarValor;
                        cNuevo.Texto = c.Texto;
                        cNuevo.TipoDato = c.TipoDato;
                        this.Campos.Add(cNuevo);
                        foreach (PriraZo.Negocio.ValorCampo v in vCopiar) {
                            if (v.CampoPregunta == c.Numero) {
                                PriraZo.Negocio.ValorCampo vNuevo = new PriraZo.Negocio.ValorCampo();
                                vNuevo.CampoPregunta = cNuevo.Numero;
                                vNuevo.Numero = this.NuevoNumeroValor();
                                vNuevo.Valor = v.Valor;
                                this.Valores.Add(vNuevo);
                            }
                        }
                    }
                    this.ActualizarCampos();
                }
            }
        }

        /// <summary>
        /// Three-level clone into the selected section. Each chosen question becomes a new question
        /// with a new number; its fields in cCopiar are cloned under it, and each field's values in
        /// vCopiar are cloned under the new field. Parent links are matched on the source numbers
        /// and rewritten to the new ones. CampoPreguntaDependencia and ValorDependencia are copied
        /// unchanged.
        /// </summary>
        private void BTNcopiarPreguntas_Click(object sender, EventArgs e) {
            if (this.LSTsecciones.SelectedIndex > -1) {
                List<PriraZo.Negocio.ValorCampo> vCopiar = new List<PriraZo.Negocio.ValorCampo>();
                List<PriraZo.Negocio.CampoPregunta> cCopiar = new List<PriraZo.Negocio.CampoPregunta>();
                List<PriraZo.Negocio.Pregunta> pCopiar = new List<PriraZo.Negocio.Pregunta>();
                int seccion = this.ObtenerSeccion();
                FRMcopiarPreguntas newFRM = new FRMcopiarPreguntas(this.EncuestaActual, this.Secciones, this.Preguntas, this.Campos, this.Valores, seccion, pCopiar, cCopiar, vCopiar);
                if (newFRM.ShowDialog() == DialogResult.OK) {
                    foreach (PriraZo.Negocio.Pregunta p in pCopiar) {
                        PriraZo.Negocio.Pregunta pNuevo = new PriraZo.Negocio.Pregunta();
                        pNuevo.Seccion = seccion;
                        pNuevo.Numero = this.NuevoNumeroPregunta();
                        pNuevo.Repetitiva = p.Repetitiva;
                        pNuevo.Texto = p.Texto;
                        pNuevo.CampoPreguntaDependencia = p.CampoPreguntaDependencia;
                        pNuevo.ValorDependencia = p.ValorDependencia;
                        this.Preguntas.Add(pNuevo);
                        foreach (PriraZo.Negocio.CampoPregunta c in cCopiar) {
                            if (c.Pregunta == p.Numero) {
                                PriraZo.Negocio.CampoPregunta cNuevo = new PriraZo.Negocio.CampoPregunta();
                                cNuevo.Pregunta = pNuevo.Numero;
                                cNuevo.Numero = this.NuevoNumeroCampo();
                                cNuevo.PermiteIngresarValor = c.PermiteIngresarValor;
                                cNuevo.Texto = c.Texto;
                                cNuevo.TipoDato = c.TipoDato;
                                this.Campos.Add(cNuevo);
                                foreach (PriraZo.Negocio.ValorCampo v in vCopiar) {
                                    if (v.CampoPregunta == c.Numero) {
                                        PriraZo.Negocio.ValorCampo vNuevo = new PriraZo.Negocio.ValorCampo();
                                        vNuevo.CampoPregunta = cNuevo.Numero;
                                        vNuevo.Numero = this.NuevoNumeroValor();
                                        vNuevo.Valor = v.Valor;
                                        this.Valores.Add(vNuevo);
                                    }
                                }
                            }
                        }
                    }
                    // One refresh at the question level is enough, because its selection change
                    // cascades to fields and values.
                    this.ActualizarPreguntas();
                }
            }
        }

        /// <summary>
        /// A double-click opens the same editor as the Modificar button, but only while that button
        /// is enabled, so the constructor's restricted mode applies here too.
        /// </summary>
        private void LSTsecciones_DoubleClick(object sender, EventArgs e) {
            if (this.BTNmodificarSeccion.Enabled) {
                this.BTNmodificarSeccion_Click(sender, e);
            }
        }

        /// <summary>
        /// Double-click edits the question, gated on the Modificar button's Enabled flag.
        /// </summary>
        private void LSTpreguntas_DoubleClick(object sender, EventArgs e) {
            if (this.BTNmodificarPregunta.Enabled) {
                this.BTNmodificarPregunta_Click(sender, e);
            }
        }

        /// <summary>
        /// Double-click edits the field, gated on the Modificar button's Enabled flag.
        /// </summary>
        private void LSTcampos_DoubleClick(object sender, EventArgs e) {
            if (this.BTNmodificarCampo.Enabled) {
                this.BTNmodificarCampo_Click(sender, e);
            }
        }

        /// <summary>
        /// Double-click edits the value, gated on the Modificar button's Enabled flag.
        /// </summary>
        private void LSTvalores_DoubleClick(object sender, EventArgs e) {
            if (this.BTNmodificarValor.Enabled) {
                this.BTNmodificarValor_Click(sender, e);
            }
        }


        /// <summary>
        /// Moves the selected value up one row by swapping the two objects in Valores at the master
        /// positions of this row and the row above. Entries of other fields lying between those
        /// positions stay where they are. Example: IndicesValores = [1, 4, 6] with row 1 selected
        /// swaps Valores[4] and Valores[1]. The refresh restores the old row number, so the
        /// selection is then moved to follow the item.
        /// </summary>
        private void BTNsubirValor_Click(object sender, EventArgs e) {
            // The > 0 test excludes both the first row and no selection (-1).
            if (this.LSTvalores.SelectedIndex > 0) {
                int listIndex = this.LSTvalores.SelectedIndex;
                int i1 = this.IndicesValores[listIndex];
                int i2 = this.IndicesValores[listIndex - 1];
                PriraZo.Negocio.ValorCampo aux = this.Valores[i1];
                this.Valores[i1] = this.Valores[i2];
                this.Valores[i2] = aux;
                this.ActualizarValores();
                this.LSTvalores.SelectedIndex = listIndex - 1;
            }
        }

        /// <summary>
        /// Mirror of the upward move: swaps with the next row's master position and moves the
        /// selection down. The test keeps the last row in place.
        /// </summary>
        private void BTNbajarValor_Click(object sender, EventArgs e) {
            if (this.LSTvalores.SelectedIndex < this.LSTvalores.Items.Count - 1) {
                int listIndex = this.LSTvalores.SelectedIndex;
                int i1 = this.IndicesValores[listIndex];
                int i2 = this.IndicesValores[listIndex + 1];
                PriraZo.Negocio.ValorCampo aux = this.Valores[i1];
                this.Valores[i1] = this.Valores[i2];
                this.Valores[i2] = aux;
                this.ActualizarValores();
                this.LSTvalores.SelectedIndex = listIndex + 1;
            }
        }
        
        /// <summary>
        /// Reorders fields within the selected question by swapping their master positions. The
        /// values stay attached because they link by Numero, not by position.
        /// </summary>
        private void BTNsubirCampo_Click(object sender, EventArgs e) {
            if (this.LSTcampos.SelectedIndex > 0) {
                int listIndex = this.LSTcampos.SelectedIndex;
                int i1 = this.IndicesCampos[listIndex];
                int i2 = this.IndicesCampos[listIndex - 1];
                PriraZo.Negocio.CampoPregunta aux = this.Campos[i1];
                this.Campos[i1] = this.Campos[i2];
                this.Campos[i2] = aux;
                this.ActualizarCampos();
                this.LSTcampos.SelectedIndex = listIndex - 1;
            }
        }

        /// <summary>
        /// Downward mirror for fields; the selection follows the moved item.
        /// </summary>
        private void BTNbajarCampo_Click(object sender, EventArgs e) {
            if (this.LSTcampos.SelectedIndex < this.LSTcampos.Items.Count - 1) {
                int listIndex = this.LSTcampos.SelectedIndex;
                int i1 = this.IndicesCampos[listIndex];
                int i2 = this.IndicesCampos[listIndex + 1];
                PriraZo.Negocio.CampoPregunta aux = this.Campos[i1];
                this.Campos[i1] = this.Campos[i2];
                this.Campos[i2] = aux;
                this.ActualizarCampos();
                this.LSTcampos.SelectedIndex = listIndex + 1;
            }
        }

        /// <summary>
        /// ActualizarPreguntas shows questions in Preguntas order, so swapping the two master slots
        /// is the reorder. Their fields keep their Pregunta link.
        /// </summary>
        private void BTNsubirPregunta_Click(object sender, EventArgs e) {
            if (this.LSTpreguntas.SelectedIndex > 0) {
                int listIndex = this.LSTpreguntas.SelectedIndex;
                int i1 = this.IndicesPreguntas[listIndex];
                int i2 = this.IndicesPreguntas[listIndex - 1];
                PriraZo.Negocio.Pregunta aux = this.Preguntas[i1];
                this.Preguntas[i1] = this.Preguntas[i2];
                this.Preguntas[i2] = aux;
                this.ActualizarPreguntas();
                this.LSTpreguntas.SelectedIndex = listIndex - 1;
            }
        }

        /// <summary>
        /// Downward mirror for questions; the selection follows the moved item.
        /// </summary>
        private void BTNbajarPregunta_Click(object sender, EventArgs e) {
            if (this.LSTpreguntas.SelectedIndex < this.LSTpreguntas.Items.Count - 1) {
                int listIndex = this.LSTpreguntas.SelectedIndex;
                int i1 = this.IndicesPreguntas[listIndex];
                int i2 = this.IndicesPreguntas[listIndex + 1];
                PriraZo.Negocio.Pregunta aux = this.Preguntas[i1];
                this.Preguntas[i1] = this.Preguntas[i2];
                this.Preguntas[i2] = aux;
                this.ActualizarPreguntas();
                this.LSTpreguntas.SelectedIndex = listIndex + 1;
            }
        }

        /// <summary>
        /// Sections are listed unfiltered, so the two master positions here are always adjacent.
        /// </summary>
        private void BTNsubirSeccion_Click(object sender, EventArgs e) {
            if (this.LSTsecciones.SelectedIndex > 0) {
                int listIndex = this.LSTsecciones.SelectedIndex;
                int i1 = this.IndicesSecciones[listIndex];
                int i2 = this.IndicesSecciones[listIndex - 1];
                PriraZo.Negocio.Seccion aux = this.Secciones[i1];
                this.Secciones[i1] = this.Secciones[i2];
                this.Secciones[i2] = aux;
                this.ActualizarSecciones();
                this.LSTsecciones.SelectedIndex = listIndex - 1;
            }
        }

        /// <summary>
        /// Downward mirror for sections; the selection follows the moved item.
        /// </summary>
        private void BTNbajarSeccion_Click(object sender, EventArgs e) {
            if (this.LSTsecciones.SelectedIndex < this.LSTsecciones.Items.Count - 1) {
                int listIndex = this.LSTsecciones.SelectedIndex;
                int i1 = this.IndicesSecciones[listIndex];
                int i2 = this.IndicesSecciones[listIndex + 1];
                PriraZo.Negocio.Seccion aux = this.Secciones[i1];
                this.Secciones[i1] = this.Secciones[i2];
                this.Secciones[i2] = aux;
                this.ActualizarSecciones();
                this.LSTsecciones.SelectedIndex = listIndex + 1;
            }
        }
        #endregion

        #region " Elementos "

        /// <summary>
        /// Master lists for the four levels; the constructor replaces them with the caller's lists.
        /// </summary>
        private List<PriraZo.Negocio.Seccion> Secciones = new List<PriraZo.Negocio.Seccion>();
        private List<PriraZo.Negocio.Pregunta> Preguntas = new List<PriraZo.Negocio.Pregunta>();
        private List<PriraZo.Negocio.CampoPregunta> Campos = new List<PriraZo.Negocio.CampoPregunta>();
        private List<PriraZo.Negocio.ValorCampo> Valores = new List<PriraZo.Negocio.ValorCampo>();
        /// <summary>
        /// Row-to-master maps, one per list box, rebuilt with that box's items by each Actualizar
        /// method. They match Secciones and the other lists only until the next change to those
        /// lists.
        /// </summary>
        private List<int> IndicesSecciones = new List<int>();
        private List<int> IndicesPreguntas = new List<int>();
        private List<int> IndicesCampos = new List<int>();
        private List<int> IndicesValores = new List<int>();
        /// <summary>
        /// Next number each level hands out; starts at -1 and only ever decreases.
        /// </summary>
        private int UltimoNumeroSeccion = -1;
        private int UltimoNumeroPregunta = -1;
        private int UltimoNumeroCampo = -1;
        private int UltimoNumeroValor = -1;

        #endregion

        #region " Código generado por el Diseñador de Windows Forms "
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container, which owns ERPdatos.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out the controls and wires every event handler; the constructor depends
        /// on the buttons existing when it disables them. LSTvalores gets only a DoubleClick
        /// handler.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMencuesta));
            this.TXTnombre = new System.Windows.Forms.TextBox();
            this.TXTcodigo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BTNguardar = new System.Windows.Forms.Button();
            this.BTNcancelar = new System.Windows.Forms.Button();
            this.ERPdatos = new System.Windows.Forms.ErrorProvider(this.components);
            this.CHKobligatoria = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.LSTsecciones = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.GBcontenido = new System.Windows.Forms.GroupBox();
            this.BTNbajarValor = new System.Windows.Forms.Button();
            this.BTNsubirValor = new System.Windows.Forms.Button();
            this.BTNbajarCampo = new System.Windows.Forms.Button();
            this.BTNsubirCampo = new System.Windows.Forms.Button();
            this.BTNbajarPregunta = new System.Windows.Forms.Button();
            this.BTNsubirPregunta = new System.Windows.Forms.Button();
            this.BTNbajarSeccion = new System.Windows.Forms.Button();
            this.BTNsubirSeccion = new System.Windows.Forms.Button();
            this.BTNcopiarValores = new System.Windows.Forms.Button();
            this.BTNcopiarCampos = new System.Windows.Forms.Button();
            this.BTNcopiarPreguntas = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.BTNeliminarValor = new System.Windows.Forms.Button();
            this.BTNmodificarValor = new System.Windows.Forms.Button();
            this.BTNnuevoValor = new System.Windows.Forms.Button();
            this.BTNeliminarCampo = new System.Windows.Forms.Button();
            this.BTNmodificarCampo = new System.Windows.Forms.Button();
            this.BTNnuevoCampo = new System.Windows.Forms.Button();
            this.BTNeliminarPregunta = new System.Windows.Forms.Button();
            this.BTNmodificarPregunta = new System.Windows.Forms.Button();
            this.BTNnuevaPregunta = new System.Windows.Forms.Button();
            this.BTNeliminarSeccion = new System.Windows.Forms.Button();
            this.BTNmodificarSeccion = new System.Windows.Forms.Button();
            this.BTNnuevaSeccion = new System.Windows.Forms.Button();
            this.LSTvalores = new System.Windows.Forms.ListBox();
            this.LSTcampos = new System.Windows.Forms.ListBox();
            this.LSTpreguntas = new System.Windows.Forms.ListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ERPdatos)).BeginInit();
            this.GBcontenido.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TXTnombre
            // 
            this.TXTnombre.Location = new System.Drawing.Point(92, 50);
            this.TXTnombre.Name = "TXTnombre";
            this.TXTnombre.Size = new System.Drawing.Size(459, 21);
            this.TXTnombre.TabIndex = 1;
            this.TXTnombre.TextChanged += new System.EventHandler(this.TXT_TextChanged);
            // 
            // TXTcodigo
            // 
            this.TXTcodigo.Location = new System.Drawing.Point(92, 24);
            this.TXTcodigo.Name = "TXTcodigo";
            this.TXTcodigo.Size = new System.Drawing.Size(459, 21);
            this.TXTcodigo.TabIndex = 0;
            this.TXTcodigo.TextChanged += new System.EventHandler(this.TXT_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Nombre:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Código:";
            // 
            // BTNguardar
            // 
            this.BTNguardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTNguardar.Location = new System.Drawing.Point(240, 470);
            this.BTNguardar.Name = "BTNguardar";
            this.BTNguardar.Size = new System.Drawing.Size(148, 33);
            this.BTNguardar.TabIndex = 2;
            this.BTNguardar.Text = "Guardar";
            this.BTNguardar.UseVisualStyleBackColor = true;
            this.BTNguardar.Click += new System.EventHandler(this.BTNguardar_Click);
            // 
            // BTNcancelar
            // 
            this.BTNcancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTNcancelar.Location = new System.Drawing.Point(395, 470);
            this.BTNcancelar.Name = "BTNcancelar";
            this.BTNcancelar.Size = new System.Drawing.Size(148, 33);
            this.BTNcancelar.TabIndex = 3;
            this.BTNcancelar.Text = "Cancelar";
            this.BTNcancelar.UseVisualStyleBackColor = true;
            this.BTNcancelar.Click += new System.EventHandler(this.BTNcancelar_Click);
            // 
            // ERPdatos
            // 
            this.ERPdatos.ContainerControl = this;
            // 
            // CHKobligatoria
            // 
            this.CHKobligatoria.AutoSize = true;
            this.CHKobligatoria.Location = new System.Drawing.Point(610, 52);
            this.CHKobligatoria.Name = "CHKobligatoria";
            this.CHKobligatoria.Size = new System.Drawing.Size(105, 17);
            this.CHKobligatoria.TabIndex = 2;
            this.CHKobligatoria.Text = "Es Obligatoria";
            this.CHKobligatoria.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(607, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Otras opciones:";
            // 
            // LSTsecciones
            // 
            this.LSTsecciones.FormattingEnabled = true;
            this.LSTsecciones.HorizontalScrollbar = true;
            this.LSTsecciones.Location = new System.Drawing.Point(23, 45);
            this.LSTsecciones.Name = "LSTsecciones";
            this.LSTsecciones.Size = new System.Drawing.Size(160, 147);
            this.LSTsecciones.TabIndex = 0;
            this.LSTsecciones.SelectedIndexChanged += new System.EventHandler(this.LSTsecciones_SelectedIndexChanged);
            this.LSTsecciones.DoubleClick += new System.EventHandler(this.LSTsecciones_DoubleClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(20, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Secciones:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(204, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(147, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Preguntas de la sección:";
            // 
            // GBcontenido
            // 
            this.GBcontenido.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GBcontenido.Controls.Add(this.BTNbajarValor);
            this.GBcontenido.Controls.Add(this.BTNsubirValor);
            this.GBcontenido.Controls.Add(this.BTNbajarCampo);
            this.GBcontenido.Controls.Add(this.BTNsubirCampo);
            this.GBcontenido.Controls.Add(this.BTNbajarPregunta);
            this.GBcontenido.Controls.Add(this.BTNsubirPregunta);
            this.GBcontenido.Controls.Add(this.BTNbajarSeccion);
            this.GBcontenido.Controls.Add(this.BTNsubirSeccion);
            this.GBcontenido.Controls.Add(this.BTNcopiarValores);
            this.GBcontenido.Controls.Add(this.BTNcopiarCampos);
            this.GBcontenido.Controls.Add(this.BTNcopiarPreguntas);
            this.GBcontenido.Controls.Add(this.label10);
            this.GBcontenido.Controls.Add(this.label9);
            this.GBcontenido.Controls.Add(this.label8);
            this.GBcontenido.Controls.Add(this.BTNeliminarValor);
            this.GBcontenido.Controls.Add(this.BTNmodificarValor);
            this.GBcontenido.Controls.Add(this.BTNnuevoValor);
            this.GBcontenido.Controls.Add(this.BTNeliminarCampo);
            this.GBcontenido.Controls.Add(this.BTNmodificarCampo);
            this.GBcontenido.Controls.Add(this.BTNnuevoCampo);
            this.GBcontenido.Controls.Add(this.BTNeliminarPregunta);
            this.GBcontenido.Controls.Add(this.BTNmodificarPregunta);
            this.GBcontenido.Controls.Add(this.BTNnuevaPregunta);
            this.GBcontenido.Controls.Add(this.BTNeliminarSeccion);
            this.GBcontenido.Controls.Add(this.BTNmodificarSeccion);
            this.GBcontenido.Controls.Add(this.BTNnuevaSeccion);
            this.GBcontenido.Controls.Add(this.LSTvalores);
            this.GBcontenido.Controls.Add(this.LSTcampos);
            this.GBcontenido.Controls.Add(this.LSTpreguntas);
            this.GBcontenido.Controls.Add(this.label7);
            this.GBcontenido.Controls.Add(this.label6);
            this.GBcontenido.Controls.Add(this.label4);
            this.GBcontenido.Controls.Add(this.label5);
            this.GBcontenido.Controls.Add(this.LSTsecciones);
            this.GBcontenido.Location = new System.Drawing.Point(12, 104);
            this.GBcontenido.Name = "GBcontenido";
            this.GBcontenido.Size = new System.Drawing.Size(759, 356);
            this.GBcontenido.TabIndex = 1;
            this.GBcontenido.TabStop = false;
            this.GBcontenido.Text = "Contenido de la Encuesta";
            // 
            // BTNbajarValor
            // 
            this.BTNbajarValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNbajarValor.Location = new System.Drawing.Point(655, 198);
            this.BTNbajarValor.Name = "BTNbajarValor";
            this.BTNbajarValor.Size = new System.Drawing.Size(80, 27);
            this.BTNbajarValor.TabIndex = 49;
            this.BTNbajarValor.Text = "Bajar";
            this.BTNbajarValor.UseVisualStyleBackColor = true;
            this.BTNbajarValor.Click += new System.EventHandler(this.BTNbajarValor_Click);
            // 
            // BTNsubirValor
            // 
            this.BTNsubirValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNsubirValor.Location = new System.Drawing.Point(575, 198);
            this.BTNsubirValor.Name = "BTNsubirValor";
            this.BTNsubirValor.Size = new System.Drawing.Size(80, 27);
            this.BTNsubirValor.TabIndex = 48;
            this.BTNsubirValor.Text = "Subir";
            this.BTNsubirValor.UseVisualStyleBackColor = true;
            this.BTNsubirValor.Click += new System.EventHandler(this.BTNsubirValor_Click);
            // 
            // BTNbajarCampo
            // 
            this.BTNbajarCampo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNbajarCampo.Location = new System.Drawing.Point(471, 198);
            this.BTNbajarCampo.Name = "BTNbajarCampo";
            this.BTNbajarCampo.Size = new System.Drawing.Size(80, 27);
            this.BTNbajarCampo.TabIndex = 47;
            this.BTNbajarCampo.Text = "Bajar";
            this.BTNbajarCampo.UseVisualStyleBackColor = true;
            this.BTNbajarCampo.Click += new System.EventHandler(this.BTNbajarCampo_Click);
            // 
            // BTNsubirCampo
            // 
            this.BTNsubirCampo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNsubirCampo.Location = new System.Drawing.Point(391, 198);
            this.BTNsubirCampo.Name = "BTNsubirCampo";
            this.BTNsubirCampo.Size = new System.Drawing.Size(80, 27);
            this.BTNsubirCampo.TabIndex = 46;
            this.BTNsubirCampo.Text = "Subir";
            this.BTNsubirCampo.UseVisualStyleBackColor = true;
            this.BTNsubirCampo.Click += new System.EventHandler(this.BTNsubirCampo_Click);
            // 
            // BTNbajarPregunta
            // 
            this.BTNbajarPregunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNbajarPregunta.Location = new System.Drawing.Point(287, 198);
            this.BTNbajarPregunta.Name = "BTNbajarPregunta";
            this.BTNbajarPregunta.Size = new System.Drawing.Size(80, 27);
            this.BTNbajarPregunta.TabIndex = 45;
            this.BTNbajarPregunta.Text = "Bajar";
            this.BTNbajarPregunta.UseVisualStyleBackColor = true;
            this.BTNbajarPregunta.Click += new System.EventHandler(this.BTNbajarPregunta_Click);
            // 
            // BTNsubirPregunta
            // 
            this.BTNsubirPregunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNsubirPregunta.Location = new System.Drawing.Point(207, 198);
            this.BTNsubirPregunta.Name = "BTNsubirPregunta";
            this.BTNsubirPregunta.Size = new System.Drawing.Size(80, 27);
            this.BTNsubirPregunta.TabIndex = 44;
            this.BTNsubirPregunta.Text = "Subir";
            this.BTNsubirPregunta.UseVisualStyleBackColor = true;
            this.BTNsubirPregunta.Click += new System.EventHandler(this.BTNsubirPregunta_Click);
            // 
            // BTNbajarSeccion
            // 
            this.BTNbajarSeccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNbajarSeccion.Location = new System.Drawing.Point(103, 198);
            this.BTNbajarSeccion.Name = "BTNbajarSeccion";
            this.BTNbajarSeccion.Size = new System.Drawing.Size(80, 27);
            this.BTNbajarSeccion.TabIndex = 43;
            this.BTNbajarSeccion.Text = "Bajar";
            this.BTNbajarSeccion.UseVisualStyleBackColor = true;
            this.BTNbajarSeccion.Click += new System.EventHandler(this.BTNbajarSeccion_Click);
            // 
            // BTNsubirSeccion
            // 
            this.BTNsubirSeccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNsubirSeccion.Location = new System.Drawing.Point(23, 198);
            this.BTNsubirSeccion.Name = "BTNsubirSeccion";
            this.BTNsubirSeccion.Size = new System.Drawing.Size(80, 27);
            this.BTNsubirSeccion.TabIndex = 42;
            this.BTNsubirSeccion.Text = "Subir";
            this.BTNsubirSeccion.UseVisualStyleBackColor = true;
            this.BTNsubirSeccion.Click += new System.EventHandler(this.BTNsubirSeccion_Click);
            // 
            // BTNcopiarValores
            // 
            this.BTNcopiarValores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNcopiarValores.Location = new System.Drawing.Point(575, 314);
            this.BTNcopiarValores.Name = "BTNcopiarValores";
            this.BTNcopiarValores.Size = new System.Drawing.Size(160, 27);
            this.BTNcopiarValores.TabIndex = 41;
            this.BTNcopiarValores.Text = "Copiar desde...";
            this.BTNcopiarValores.UseVisualStyleBackColor = true;
            this.BTNcopiarValores.Click += new System.EventHandler(this.BTNcopiarValores_Click);
            // 
            // BTNcopiarCampos
            // 
            this.BTNcopiarCampos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNcopiarCampos.Location = new System.Drawing.Point(391, 314);
            this.BTNcopiarCampos.Name = "BTNcopiarCampos";
            this.BTNcopiarCampos.Size = new System.Drawing.Size(160, 27);
            this.BTNcopiarCampos.TabIndex = 40;
            this.BTNcopiarCampos.Text = "Copiar desde...";
            this.BTNcopiarCampos.UseVisualStyleBackColor = true;
            this.BTNcopiarCampos.Click += new System.EventHandler(this.BTNcopiarCampos_Click);
            // 
            // BTNcopiarPreguntas
            // 
            this.BTNcopiarPreguntas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNcopiarPreguntas.Location = new System.Drawing.Point(207, 314);
            this.BTNcopiarPreguntas.Name = "BTNcopiarPreguntas";
            this.BTNcopiarPreguntas.Size = new System.Drawing.Size(160, 27);
            this.BTNcopiarPreguntas.TabIndex = 39;
            this.BTNcopiarPreguntas.Text = "Copiar desde...";
            this.BTNcopiarPreguntas.UseVisualStyleBackColor = true;
            this.BTNcopiarPreguntas.Click += new System.EventHandler(this.BTNcopiarPreguntas_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(555, 121);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(16, 13);
            this.label10.TabIndex = 37;
            this.label10.Text = ">";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(371, 121);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(16, 13);
            this.label9.TabIndex = 36;
            this.label9.Text = ">";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(187, 121);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 13);
            this.label8.TabIndex = 35;
            this.label8.Text = ">";
            // 
            // BTNeliminarValor
            // 
            this.BTNeliminarValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNeliminarValor.Location = new System.Drawing.Point(575, 285);
            this.BTNeliminarValor.Name = "BTNeliminarValor";
            this.BTNeliminarValor.Size = new System.Drawing.Size(160, 27);
            this.BTNeliminarValor.TabIndex = 15;
            this.BTNeliminarValor.Text = "Eliminar";
            this.BTNeliminarValor.UseVisualStyleBackColor = true;
            this.BTNeliminarValor.Click += new System.EventHandler(this.BTNeliminarValor_Click);
            // 
            // BTNmodificarValor
            // 
            this.BTNmodificarValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNmodificarValor.Location = new System.Drawing.Point(575, 256);
            this.BTNmodificarValor.Name = "BTNmodificarValor";
            this.BTNmodificarValor.Size = new System.Drawing.Size(160, 27);
            this.BTNmodificarValor.TabIndex = 14;
            this.BTNmodificarValor.Text = "Modificar";
            this.BTNmodificarValor.UseVisualStyleBackColor = true;
            this.BTNmodificarValor.Click += new System.EventHandler(this.BTNmodificarValor_Click);
            // 
            // BTNnuevoValor
            // 
            this.BTNnuevoValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNnuevoValor.Location = new System.Drawing.Point(575, 227);
            this.BTNnuevoValor.Name = "BTNnuevoValor";
            this.BTNnuevoValor.Size = new System.Drawing.Size(160, 27);
            this.BTNnuevoValor.TabIndex = 13;
            this.BTNnuevoValor.Text = "Nuevo";
            this.BTNnuevoValor.UseVisualStyleBackColor = true;
            this.BTNnuevoValor.Click += new System.EventHandler(this.BTNnuevoValor_Click);
            // 
            // BTNeliminarCampo
            // 
            this.BTNeliminarCampo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNeliminarCampo.Location = new System.Drawing.Point(391, 285);
            this.BTNeliminarCampo.Name = "BTNeliminarCampo";
            this.BTNeliminarCampo.Size = new System.Drawing.Size(160, 27);
            this.BTNeliminarCampo.TabIndex = 11;
            this.BTNeliminarCampo.Text = "Eliminar";
            this.BTNeliminarCampo.UseVisualStyleBackColor = true;
            this.BTNeliminarCampo.Click += new System.EventHandler(this.BTNeliminarCampo_Click);
            // 
            // BTNmodificarCampo
            // 
            this.BTNmodificarCampo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNmodificarCampo.Location = new System.Drawing.Point(391, 256);
            this.BTNmodificarCampo.Name = "BTNmodificarCampo";
            this.BTNmodificarCampo.Size = new System.Drawing.Size(160, 27);
            this.BTNmodificarCampo.TabIndex = 10;
            this.BTNmodificarCampo.Text = "Modificar";
            this.BTNmodificarCampo.UseVisualStyleBackColor = true;
            this.BTNmodificarCampo.Click += new System.EventHandler(this.BTNmodificarCampo_Click);
            // 
            // BTNnuevoCampo
            // 
            this.BTNnuevoCampo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNnuevoCampo.Location = new System.Drawing.Point(391, 227);
            this.BTNnuevoCampo.Name = "BTNnuevoCampo";
            this.BTNnuevoCampo.Size = new System.Drawing.Size(160, 27);
            this.BTNnuevoCampo.TabIndex = 9;
            this.BTNnuevoCampo.Text = "Nuevo";
            this.BTNnuevoCampo.UseVisualStyleBackColor = true;
            this.BTNnuevoCampo.Click += new System.EventHandler(this.BTNnuevoCampo_Click);
            // 
            // BTNeliminarPregunta
            // 
            this.BTNeliminarPregunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNeliminarPregunta.Location = new System.Drawing.Point(207, 285);
            this.BTNeliminarPregunta.Name = "BTNeliminarPregunta";
            this.BTNeliminarPregunta.Size = new System.Drawing.Size(160, 27);
            this.BTNeliminarPregunta.TabIndex = 7;
            this.BTNeliminarPregunta.Text = "Eliminar";
            this.BTNeliminarPregunta.UseVisualStyleBackColor = true;
            this.BTNeliminarPregunta.Click += new System.EventHandler(this.BTNeliminarPregunta_Click);
            // 
            // BTNmodificarPregunta
            // 
            this.BTNmodificarPregunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNmodificarPregunta.Location = new System.Drawing.Point(207, 256);
            this.BTNmodificarPregunta.Name = "BTNmodificarPregunta";
            this.BTNmodificarPregunta.Size = new System.Drawing.Size(160, 27);
            this.BTNmodificarPregunta.TabIndex = 6;
            this.BTNmodificarPregunta.Text = "Modificar";
            this.BTNmodificarPregunta.UseVisualStyleBackColor = true;
            this.BTNmodificarPregunta.Click += new System.EventHandler(this.BTNmodificarPregunta_Click);
            // 
            // BTNnuevaPregunta
            // 
            this.BTNnuevaPregunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNnuevaPregunta.Location = new System.Drawing.Point(207, 227);
            this.BTNnuevaPregunta.Name = "BTNnuevaPregunta";
            this.BTNnuevaPregunta.Size = new System.Drawing.Size(160, 27);
            this.BTNnuevaPregunta.TabIndex = 5;
            this.BTNnuevaPregunta.Text = "Nueva";
            this.BTNnuevaPregunta.UseVisualStyleBackColor = true;
            this.BTNnuevaPregunta.Click += new System.EventHandler(this.BTNnuevaPregunta_Click);
            // 
            // BTNeliminarSeccion
            // 
            this.BTNeliminarSeccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNeliminarSeccion.Location = new System.Drawing.Point(23, 285);
            this.BTNeliminarSeccion.Name = "BTNeliminarSeccion";
            this.BTNeliminarSeccion.Size = new System.Drawing.Size(160, 27);
            this.BTNeliminarSeccion.TabIndex = 3;
            this.BTNeliminarSeccion.Text = "Eliminar";
            this.BTNeliminarSeccion.UseVisualStyleBackColor = true;
            this.BTNeliminarSeccion.Click += new System.EventHandler(this.BTNeliminarSeccion_Click);
            // 
            // BTNmodificarSeccion
            // 
            this.BTNmodificarSeccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNmodificarSeccion.Location = new System.Drawing.Point(23, 256);
            this.BTNmodificarSeccion.Name = "BTNmodificarSeccion";
            this.BTNmodificarSeccion.Size = new System.Drawing.Size(160, 27);
            this.BTNmodificarSeccion.TabIndex = 2;
            this.BTNmodificarSeccion.Text = "Modificar";
            this.BTNmodificarSeccion.UseVisualStyleBackColor = true;
            this.BTNmodificarSeccion.Click += new System.EventHandler(this.BTNmodificarSeccion_Click);
            // 
            // BTNnuevaSeccion
            // 
            this.BTNnuevaSeccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNnuevaSeccion.Location = new System.Drawing.Point(23, 227);
            this.BTNnuevaSeccion.Name = "BTNnuevaSeccion";
            this.BTNnuevaSeccion.Size = new System.Drawing.Size(160, 27);
            this.BTNnuevaSeccion.TabIndex = 1;
            this.BTNnuevaSeccion.Text = "Nueva";
            this.BTNnuevaSeccion.UseVisualStyleBackColor = true;
            this.BTNnuevaSeccion.Click += new System.EventHandler(this.BTNnuevaSeccion_Click);
            // 
            // LSTvalores
            // 
            this.LSTvalores.FormattingEnabled = true;
            this.LSTvalores.HorizontalScrollbar = true;
            this.LSTvalores.Location = new System.Drawing.Point(575, 45);
            this.LSTvalores.Name = "LSTvalores";
            this.LSTvalores.Size = new System.Drawing.Size(160, 147);
            this.LSTvalores.TabIndex = 12;
            this.LSTvalores.DoubleClick += new System.EventHandler(this.LSTvalores_DoubleClick);
            // 
            // LSTcampos
            // 
            this.LSTcampos.FormattingEnabled = true;
            this.LSTcampos.HorizontalScrollbar = true;
            this.LSTcampos.Location = new System.Drawing.Point(391, 45);
            this.LSTcampos.Name = "LSTcampos";
            this.LSTcampos.Size = new System.Drawing.Size(160, 147);
            this.LSTcampos.TabIndex = 8;
            this.LSTcampos.SelectedIndexChanged += new System.EventHandler(this.LSTcampos_SelectedIndexChanged);
            this.LSTcampos.DoubleClick += new System.EventHandler(this.LSTcampos_DoubleClick);
            // 
            // LSTpreguntas
            // 
            this.LSTpreguntas.FormattingEnabled = true;
            this.LSTpreguntas.HorizontalScrollbar = true;
            this.LSTpreguntas.Location = new System.Drawing.Point(207, 45);
            this.LSTpreguntas.Name = "LSTpreguntas";
            this.LSTpreguntas.Size = new System.Drawing.Size(160, 147);
            this.LSTpreguntas.TabIndex = 4;
            this.LSTpreguntas.SelectedIndexChanged += new System.EventHandler(this.LSTpreguntas_SelectedIndexChanged);
            this.LSTpreguntas.DoubleClick += new System.EventHandler(this.LSTpreguntas_DoubleClick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(572, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(168, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Valores posibles del campo:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(388, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(146, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Campos de la pregunta:";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.TXTcodigo);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.CHKobligatoria);
            this.groupBox2.Controls.Add(this.TXTnombre);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(759, 86);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos Generales";
            // 
            // FRMencuesta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 515);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.GBcontenido);
            this.Controls.Add(this.BTNcancelar);
            this.Controls.Add(this.BTNguardar);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRMencuesta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Encuesta";
            this.Load += new System.EventHandler(this.FRMelementoEnumerado_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ERPdatos)).EndInit();
            this.GBcontenido.ResumeLayout(false);
            this.GBcontenido.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Controles

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BTNguardar;
        private System.Windows.Forms.Button BTNcancelar;
        public System.Windows.Forms.TextBox TXTnombre;
        public System.Windows.Forms.TextBox TXTcodigo;
        /// <summary>
        /// Shows the validation marks set by BTNguardar_Click; TXT_TextChanged clears them.
        /// </summary>
        private System.Windows.Forms.ErrorProvider ERPdatos;
        private System.Windows.Forms.CheckBox CHKobligatoria;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Top of the selection cascade; its SelectedIndexChanged handler drives
        /// ActualizarPreguntas.
        /// </summary>
        private System.Windows.Forms.ListBox LSTsecciones;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox LSTvalores;
        private System.Windows.Forms.ListBox LSTcampos;
        private System.Windows.Forms.ListBox LSTpreguntas;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button BTNeliminarValor;
        private System.Windows.Forms.Button BTNmodificarValor;
        private System.Windows.Forms.Button BTNnuevoValor;
        private System.Windows.Forms.Button BTNeliminarCampo;
        private System.Windows.Forms.Button BTNmodificarCampo;
        private System.Windows.Forms.Button BTNnuevoCampo;
        private System.Windows.Forms.Button BTNeliminarPregunta;
        private System.Windows.Forms.Button BTNmodificarPregunta;
        private System.Windows.Forms.Button BTNnuevaPregunta;
        private System.Windows.Forms.Button BTNeliminarSeccion;
        private System.Windows.Forms.Button BTNmodificarSeccion;
        private System.Windows.Forms.Button BTNnuevaSeccion;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button BTNcopiarValores;
        private System.Windows.Forms.Button BTNcopiarCampos;
        private System.Windows.Forms.Button BTNcopiarPreguntas;
        public System.Windows.Forms.GroupBox GBcontenido;
        private System.Windows.Forms.Button BTNbajarValor;
        private System.Windows.Forms.Button BTNsubirValor;
        private System.Windows.Forms.Button BTNbajarCampo;
        private System.Windows.Forms.Button BTNsubirCampo;
        private System.Windows.Forms.Button BTNbajarPregunta;
        private System.Windows.Forms.Button BTNsubirPregunta;
        private System.Windows.Forms.Button BTNbajarSeccion;
        private System.Windows.Forms.Button BTNsubirSeccion;
        /// <summary>
        /// Container created first in InitializeComponent; Dispose releases it along with the
        /// components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #endregion
    }
}
