/*
 * Imports echeq data from a spreadsheet into storage, lists stored echeqs in a grid under seller,
 * state and client filters, and changes the state of one selected echeq. The Load handler fills
 * the seller combo and its name-to-code dictionary, then opens the BasCs data context.
 * ActualizarGrillaCheques and ListaCuitsPorVendedor query that context, so filtering depends on
 * Load having run first. The client filter lives in cuitCliente, which is set by the client search
 * and cleared by the clear-filters button. Filtering and state changes both rebuild the grid
 * through ActualizarGrillaCheques.
 */
using PriraZo.Negocio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
    public partial class FRMadministracionEcheq : Form
    {
        /// <summary>
        /// Data context for the CTACTES accounts. It is null until ConectarBasCs runs from the Load
        /// handler.
        /// </summary>
        private BasCsDataContext BasCs;

        public FRMadministracionEcheq()
        {
            InitializeComponent();
        }
        string pathArchivoEcheqs = string.Empty;
        /// <summary>
        /// Tax id of the client picked in the search dialog, passed to Echeq.TablaFiltrada as the
        /// client filter. It is reset to empty by the client search and by the clear-filters
        /// button.
        /// </summary>
        string cuitCliente = string.Empty;
        /// <summary>
        /// Maps each seller name shown in CMBvendedores to its seller code. Entries are added
        /// together with the combo items, so every name in the combo can be looked up here.
        /// </summary>
        Dictionary<string, string> diccionarioVendedores = new Dictionary<string, string>();
        /// <summary>
        /// The dialog result is not checked, so the text box receives whatever FileName holds after
        /// the dialog closes.
        /// </summary>
        private void BTNbuscar_Click(object sender, EventArgs e)
        {
            this.OFDarchivoEcheqs.ShowDialog();
            this.TXTnombreArchivo.Text = this.OFDarchivoEcheqs.FileName;
        }

        private void BTNactualizar_Click(object sender, EventArgs e)
        {
            // Nothing happens, and no message is shown, when no file path has been entered.
            if (this.TXTnombreArchivo.Text.Length > 0)
            {
                if (MessageBox.Show("A continuación se actualizará la tabla de echeqs ¿Está seguro que desea continuar?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    try
                    {
                        Log.Escribir("Comenzando actualización de tabla de echeqs");
                        Cursor = Cursors.WaitCursor;
                        Log.Escribir("Leyendo excel con datos de echeqs ");
                        // Rows are read below by header text such as "Id. Cheque" and "Fecha de
                        // Pago", so the sheet must have columns with those exact names.
                        DataTable dt = ExcelReader.ExcelToDataTable(this.TXTnombreArchivo.Text, true);
                        foreach (DataRow row in dt.Rows)
                        {
                            // Only echeqs whose stored state is PENDIENTE or empty are rewritten
                            // from the sheet. Echeqs already marked with another state keep their
                            // stored data.
                            var estadoEcheq = Echeq.ObtenerEstado(row["Id. Cheque"].ToString());
                            if (estadoEcheq == "PENDIENTE" | estadoEcheq == string.Empty)
                            {
                                Log.Escribir("Actualizando echeq " + row.ItemArray[9].ToString());
                                // FechaEmision is the last-modification date, unless that date is
                                // on or after the payment date. For example, modified 10/05 and
                                // payable 08/05 gives an emission date of 07/05, which keeps
                                // emission before maturity. Any state text containing PENDIENTE
                                // becomes exactly PENDIENTE, and a non-blank endorser CUIT marks
                                // the echeq as TERCEROS instead of PROPIO.
                                Echeq echeq = new Echeq
                                {
                                    IdCheque = row["Id. Cheque"].ToString(),
                                    Numero = row["Nro. de Cheque"].ToString(),
                                    FechaEmision = Convert.ToDateTime(row["Fecha Ult. Modificacion"]) >= Convert.ToDateTime(row["Fecha de Pago"]) ? Convert.ToDateTime(row["Fecha de Pago"]).AddDays(-1) :  Convert.ToDateTime(row["Fecha Ult. Modificacion"]),
                                    FechaVencimiento = Convert.ToDateTime(row["Fecha de Pago"]),
                                    Monto = Convert.ToDecimal(row["Monto"]),
                                    Emisor = row["Emisor"].ToString(),
                                    CuitEmisor = row["CUIT-CUIL CDI"].ToString(),
                                    EndosadoPor = row["Endosado Por"].ToString(),
                                    CuitEndosante = row["CUIT Endosante"].ToString(),
                                    Banco = row["Codigo Banco"].ToString(),
                                    CodigoPostal = row["Codigo Postal"].ToString(),
                                    Estado = (row["Estado"].ToString().Contains("PENDIENTE")) ? "PENDIENTE" : row["Estado"].ToString(),
                                    Tipo = row["CUIT Endosante"].ToString().Trim().Length > 0 ? "TERCEROS" : "PROPIO",
                                    Caracter = row["Caracter"].ToString()
                                };
                                echeq.Guardar();
                                Log.Ok();
                            }
                            else
                            {
                                /// Log de que no se actualizo porque el echeq tiene estado distinto de pendiente
                                Log.Escribir("El echeq " + row.ItemArray[9].ToString() + "no fue actualizado porque su estado es " + estadoEcheq);
                            }
                        }

                        // An exception from any row ends the loop and skips this message. Rows
                        // already passed to Guardar are not undone here.
                        MessageBox.Show("La información de echeqs fue actualizada correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se produjo un error al actualizar la información de echeqs", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Log.Error(ex);
                    }

                    // Runs after both the success path and the catch, so the wait cursor is always
                    // cleared.
                    Cursor = Cursors.Default;
                }
            }
        }

        private void BTNfiltrar_Click(object sender, EventArgs e)
        {
            ActualizarGrillaCheques();
            // AllowUserToAddRows is false, so a count of zero means the filters matched no data
            // rows.
            if (this.DGVecheqs.Rows.Count == 0)
            {
                MessageBox.Show("No se encontraron registros de acuerdo a los filtros ingresados");
            }
        }

        private void ActualizarGrillaCheques()
        {
            // Cleared first so that repeated filtering replaces the rows instead of appending to
            // them.
            this.DGVecheqs.Rows.Clear();

            List<string> cuitsPorVendedor = null;
            int index = 0;
            List<int> indexsParaColorear = new List<int>();
            string estadoEcheq = this.CMBestados.SelectedIndex > -1 ? this.CMBestados.SelectedItem.ToString() : string.Empty;
            if (this.CMBvendedores.SelectedIndex > -1)
            {
                // Looks up the seller code by the combo text and loads the trimmed NRODOC1 values
                // of that seller's accounts.
                cuitsPorVendedor = ListaCuitsPorVendedor(diccionarioVendedores[this.CMBvendedores.SelectedItem.ToString()]);
            }

            // The reader is read by position. Grid columns Nro, Emisión, Vencimiento, Monto,
            // Emisor, Endosado, Banco, Estado and Id take reader columns 1, 2, 3, 4, 5, 7, 9, 11
            // and 0. Columns 6 and 8 are CUITs, compared after their dashes are removed.
            using (IDataReader datosEcheq = Echeq.TablaFiltrada(Conexion.Actual, estadoEcheq, cuitCliente, new string[] { "*" }))
            {
                while (datosEcheq.Read())
                {
                    // With a seller selected, "20-12345678-9" in column 6 and a blank column 8
                    // match a list entry "20123456789". A row whose column 8 matches the list is
                    // also shown.
                    if (this.CMBvendedores.SelectedIndex > -1)
                    {
                        /// Si se seleccionó un vendedor, solo mostrara los echeqs propios y los de terceros que tengan el endosante relacionado con el cliente del vendedor
                        if ((cuitsPorVendedor.Contains(datosEcheq.GetString(6).Replace("-", "")) & (datosEcheq.GetString(8).Trim() == "")) | cuitsPorVendedor.Contains(datosEcheq.GetString(8).Replace("-", "")))
                        {
                            // The bank code is left-padded to three digits before its description
                            // is looked up, so "7" becomes "007".
                            this.DGVecheqs.Rows.Add(datosEcheq.GetString(1), datosEcheq.GetDateTime(2).ToString("dd/MM/yyyy"), datosEcheq.GetDateTime(3).ToString("dd/MM/yyyy"), datosEcheq.GetDecimal(4).ToString("0.00"), datosEcheq.GetString(5), datosEcheq.GetString(7), Banco.ObtenerDescripcion(datosEcheq.GetString(9).PadLeft(3, '0')), datosEcheq.GetString(11), datosEcheq.GetString(0));
                        }
                    }
                    else
                    {
                        this.DGVecheqs.Rows.Add(datosEcheq.GetString(1), datosEcheq.GetDateTime(2).ToString("dd/MM/yyyy"), datosEcheq.GetDateTime(3).ToString("dd/MM/yyyy"), datosEcheq.GetDecimal(4).ToString("0.00"), datosEcheq.GetString(5), datosEcheq.GetString(7), Banco.ObtenerDescripcion(datosEcheq.GetString(9).PadLeft(3, '0')), datosEcheq.GetString(11), datosEcheq.GetString(0));

                        /// verifico que el vendedor exista en base a la comparación del Emisor o CDI del echeq contra el NRODOC1 de la CC
                        var vendedor = BasCs.CTACTES.Where(c => (c.NRODOC1 == datosEcheq.GetString(6).Replace("-", "")) | (c.NRODOC1 == datosEcheq.GetString(8).Replace("-", "")) && c.CUEPREFI == 67 & c.NRODOC1.Trim() != "").Select(c => c.CODCTACTE).FirstOrDefault();
                        // Because & and | bind tighter than &&, the query needs a match on either
                        // CUIT together with CUEPREFI 67 and a non-blank NRODOC1. When no such
                        // account exists, the row's index is kept for red highlighting.
                        if (vendedor == null)
                        {
                            indexsParaColorear.Add(index);
                        }
                    }

                    // Counts every row read, including rows the seller filter skips. Indexes are
                    // only recorded in the branch that adds every row, so there they equal grid
                    // row positions.
                    index++;
                }

                // Colors are applied after reading, by the collected row positions.
                for (int i = 0; i < indexsParaColorear.Count; i++)
                {
                    this.DGVecheqs.Rows[indexsParaColorear[i]].DefaultCellStyle.BackColor = Color.Red;
                }
            }
        }

        private List<string> ListaCuitsPorVendedor(string vendedor)
        {
            // Returns the trimmed NRODOC1 of accounts whose CODVENCOM equals the given seller code
            // and whose CUEPREFI is 67.
            return BasCs.CTACTES.Where(c => c.CODVENCOM == vendedor & c.CUEPREFI == 67).Select(c => c.NRODOC1.Trim()).ToList();
        }

        private void FRMadministracionEcheq_Load(object sender, EventArgs e)
        {
            Log.Escribir("Cargando info de vendedores");
            // Each hierarchy child of the current user is looked up as a seller. Children with no
            // seller are skipped. A repeated name is also skipped, which keeps the dictionary Add
            // from throwing on a duplicate key.
            string[] hijos = Jerarquia.HijosJerarquia(Conexion.Actual, Usuario.Actual);
            for (int i = 0; i < hijos.Length; i++)
            {
                Vendedor vendedor = Vendedor.Buscar(hijos[i]);
                if (vendedor != null)
                {
                    if (!this.CMBvendedores.Items.Contains(vendedor.Nombre))
                    {
                        this.CMBvendedores.Items.Add(vendedor.Nombre);
                        this.diccionarioVendedores.Add(vendedor.Nombre, vendedor.Codigo);
                    }
                }
            }
            this.CMBvendedores.SelectedIndex = -1;
            // Opens the BasCs connection that the grid queries need.
            ConectarBasCs();
            Log.Ok();
        }

        private void BTNbuscarCliente_Click(object sender, EventArgs e)
        {
            // Cleared before the dialog opens, so closing it without a choice leaves no client
            // filter.
            cuitCliente = string.Empty;
            FRMbusqueda busqueda = new FRMbusqueda("cliente");
            busqueda.ShowDialog();
            if (busqueda.cliente != null)
            {
                if (busqueda.cliente.Length > 0)
                {
                    // The result is split on '-': the first part is the code used for the lookup
                    // and the second is the name shown. For example, "123-ACME" looks up "123" and
                    // shows "ACME".
                    string[] informacion = busqueda.cliente.Split('-');
                    this.TXTcliente.Text = informacion[1];
                    cuitCliente = Cliente.Buscar(Cliente.BuscarIdi(informacion[0], "")).NumeroIdentificacionImpositiva;
                }
            }
        }

        /// <summary>
        /// Only the filters are reset. The grid keeps its rows until Filtrar is pressed.
        /// </summary>
        private void BTNborrarFiltros_Click(object sender, EventArgs e)
        {
            CMBvendedores.SelectedIndex = -1;
            CMBestados.SelectedIndex = -1;
            TXTcliente.Text = string.Empty;
            cuitCliente = string.Empty;
        }

        private void BTNcambiarEstado_Click(object sender, EventArgs e)
        {
            if (this.CMBnuevoEstado.SelectedIndex > -1 & this.DGVecheqs.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("¿Está seguro que desea cambiar el estado del echeq?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    try
                    {
                        /// busco el echeq por id para actualizar su estado
                        Echeq echeq = Echeq.Buscar(this.DGVecheqs.SelectedRows[0].Cells[8].Value.ToString());
                        /// actualizo el estado del echeq
                        echeq.Estado = this.CMBnuevoEstado.SelectedItem.ToString();
                        // The echeq was found by the value in the ninth cell (CId), which holds
                        // reader column 0. The new state is saved, and the grid is then rebuilt
                        // with the current filters.
                        echeq.Guardar();
                        MessageBox.Show("El estado del echeq fue actualizado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        /// actualizo la grilla
                        ActualizarGrillaCheques();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se produjo un error al actualizar el estado del echeq", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Log.Error(ex);
                    }
                }
            }
        }

        private void ConectarBasCs()
        {
            string ConnectionString = string.Empty;
            // Chooses SQL Server user and password authentication or Windows integrated security,
            // based on the configuration read by FRMprincipal.
            if (FRMprincipal.configuracionLeida.AutenticacionSQLBAS)
            {
                ConnectionString = string.Format(
                "Data Source = {0} ; Initial Catalog = {1} ; User ID = {2}; Password = {3}; Asynchronous Processing = True; Connection Timeout = 60",
                FRMprincipal.configuracionLeida.ServidorBAS,
                FRMprincipal.configuracionLeida.BaseDatosBAS,
                FRMprincipal.configuracionLeida.UsuarioBAS,
                FRMprincipal.configuracionLeida.ContraseñaBAS);
            }
            else
            {
                ConnectionString = string.Format(
                "Data Source = {0}; Initial Catalog = {1}; Integrated Security = SSPI; Asynchronous Processing = True; Connection Timeout = 60",
                FRMprincipal.configuracionLeida.ServidorBAS,
                FRMprincipal.configuracionLeida.BaseDatosBAS);
            }
            // The context is created with the built string, and its connection is opened here once
            // for later queries.
            BasCs = new BasCsDataContext(ConnectionString);
            BasCs.Connection.Open();
        }
    }
}
