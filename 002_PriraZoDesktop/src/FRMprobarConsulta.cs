/*
 * Runs an online query on the remote service for one chosen client, product or document and shows
 * the returned rows. On load, ActualizarCombo fills the object selector from local data and keeps
 * each item's key in idis at the same index. A seller selector appears when the query text
 * contains @Usuario. The test button reads the selected key through ObtenerIdi, looks up the extra
 * codes the service needs, calls the matching service method, and turns the pipe-separated
 * response into grid columns and rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    public partial class FRMprobarConsulta : Form
    {
        /// <summary>
        /// Keys parallel to CMBobjeto.Items: entry i belongs to item i, so both lists are cleared
        /// and filled together.
        /// </summary>
        private List<string> idis = new List<string>();
        private ConsultaOnline consultaActual;
        /// <summary>
        /// Seller code sent with each query. It starts as the current user's code, or null when
        /// there is no current user, and the seller selector can replace it.
        /// </summary>
        private string vendedorActual = Usuario.Actual?.Codigo;

        public FRMprobarConsulta(ConsultaOnline consulta)
        {
            consultaActual = consulta;
            InitializeComponent();
        }

        /// <summary>
        /// Builds texts and keys in one pass over the reader chosen by parameter type, then adds
        /// all items at once and selects the first. Clients show "idi  (name)", products "code
        /// (description)", and documents "type  (branch followed by number)". Clients and documents
        /// keep the integer Idi as key, and products keep their code.
        /// </summary>
        private void ActualizarCombo()
        {
            this.Cursor = Cursors.WaitCursor;
            CMBobjeto.Items.Clear();
            idis.Clear();
            List<string> elementos = new List<string>();
            IDataReader tabla = null;
            switch(consultaActual.TipoParametros){
                case ConsultaOnline.TiposParametros.Cliente:
                    tabla = Cliente.Tabla(Cliente.EstadosRuta.Interc, "Idi", "Nombre");
                    break;
                case ConsultaOnline.TiposParametros.Producto:
                    tabla = Producto.Tabla("Codigo", "Descripcion");
                    break;
                case ConsultaOnline.TiposParametros.Comprobante:
                    tabla = DocumentoCtaCte.Tabla("Idi","TipoComprobante","Sucursal","Numero");
                    break;
            }
            while (tabla.Read())
            {
                if (consultaActual.TipoParametros == ConsultaOnline.TiposParametros.Cliente){
                    elementos.Add(tabla.GetInt32(0).ToString() + "  (" + tabla.GetString(1) + ")");
                    idis.Add(tabla.GetInt32(0).ToString());
                }else if (consultaActual.TipoParametros == ConsultaOnline.TiposParametros.Producto){
                    elementos.Add(tabla.GetString(0).ToString() + "  (" + tabla.GetString(1) + ")");
                    idis.Add(tabla.GetString(0));
                }else{
                    elementos.Add(tabla.GetString(1).ToString() + "  (" + tabla.GetString(2)+tabla.GetString(3) + ")");
                    idis.Add(tabla.GetInt32(0).ToString());
                }
            }
            tabla.Close();
            CMBobjeto.Items.AddRange(elementos.ToArray());
            if (CMBobjeto.Items.Count > 0)
            {
                CMBobjeto.SelectedIndex = 0;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Requires a selection, because with SelectedIndex -1 the list index is out of range.
        /// </summary>
        public string ObtenerIdi()
        {
                return idis[CMBobjeto.SelectedIndex];
        }

        private void FRMprobarConsulta_Load(object sender, EventArgs e)
        {
            ActualizarCombo();
            switch (consultaActual.TipoParametros)
            {
                case ConsultaOnline.TiposParametros.Cliente:
                    LBLtipoObjeto.Text ="Cliente:";
                    break;
                case ConsultaOnline.TiposParametros.Producto:
                    LBLtipoObjeto.Text ="Producto:";
                    break;
            }
            // The selector is shown for queries that reference @Usuario. DisplayMember and
            // ValueMember are set before DataSource, so SelectedValue yields the seller code.
            if (consultaActual.Consulta.Contains("@Usuario"))
            {
                LBLvendedor.Visible = true;
                CMBvendedor.Visible = true;
                DataTable tabla=new DataTable();
                tabla.Load(Vendedor.Tabla("Codigo", "Nombre"));
                CMBvendedor.DisplayMember = "Nombre";
                CMBvendedor.ValueMember = "Codigo";
                CMBvendedor.DataSource = tabla;
            }
        }

        /// <summary>
        /// Nothing is sent when no object is selected. The service URL comes from
        /// FRMconfiguracionConsultas.configuracionLeida, which must already be read. Failures in
        /// the lookups, the call or parsing are logged and shown, and the cursor is restored
        /// afterwards.
        /// </summary>
        private void BTNprobar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string[] respuesta=new string[0];
            DGVresultado.DataSource = null;
            ServicioPriraZo servicio = new ServicioPriraZo(FRMconfiguracionConsultas.configuracionLeida.UrlServicio);
            DGVresultado.Columns.Clear();
            DGVresultado.Rows.Clear();
            try
            {
                if (CMBobjeto.SelectedIndex > -1)
                {
                    string[] columnas;
                    switch (consultaActual.TipoParametros)
                    {
                        case ConsultaOnline.TiposParametros.Cliente:
                            // Clients are looked up by their integer Idi so their Codigo can be
                            // sent too. Products send their alternative code, and documents send
                            // branch, number and type.
                            respuesta = servicio.ConsultaOnlineCliente(consultaActual.Titulo,consultaActual.Consulta,ObtenerIdi(), Cliente.Buscar(Convert.ToInt32(ObtenerIdi())).Codigo,vendedorActual);
                            break;
                        case ConsultaOnline.TiposParametros.Producto:
                            respuesta = servicio.ConsultaOnlineProducto(consultaActual.Titulo, consultaActual.Consulta, ObtenerIdi(), Producto.Buscar(ObtenerIdi()).CodigoAlternativo, vendedorActual);
                            break;
                        case ConsultaOnline.TiposParametros.Comprobante:
                            DocumentoCtaCte comp = DocumentoCtaCte.Buscar(Convert.ToInt32(ObtenerIdi()));
                            respuesta = servicio.ConsultaOnlineComprobante(consultaActual.Titulo, consultaActual.Consulta, comp.Sucursal, comp.Numero, comp.TipoComprobante, vendedorActual);
                            break;
                    }

                    // Element 0 holds the column names and each later element one row, all split
                    // on '|'. For example, ["Fecha|Total", "x|y"] gives two columns and one row.
                    columnas = respuesta[0].Split('|');
                    for (int i = 0; i < columnas.Length; i++)
                    {
                        DGVresultado.Columns.Add(columnas[i], columnas[i]);
                    }

                    for (int i = 1; i < respuesta.Length; i++)
                    {
                        DGVresultado.Rows.Add(respuesta[i].Split('|'));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                MessageBox.Show("Ocurrió el siguiente error al intentar ejecutar la consulta:\r\n\r\n" + ex.Message, "Probar consulta", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Keeps vendedorActual in step with the chosen seller for the next test.
        /// </summary>
        private void CMBvendedor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CMBvendedor.SelectedIndex > -1)
            {
                vendedorActual = CMBvendedor.SelectedValue.ToString();
            }
        }

    }
}
