using System;
using System.Data;
using System.Windows.Forms;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Finds a client or a product ("Cliente" or "Producto", in any case) by part of its code or
    /// name. On OK the chosen one is in cliente or producto as "code - name"; a product is also
    /// left in FRMalternativos.productoBuscado, which is emptied when a product search opens.
    /// </summary>
    public partial class FRMbusqueda : Form
    {
        public string cliente = string.Empty;
        public string producto = string.Empty;
        private readonly bool buscaClientes;

        public FRMbusqueda(string tipo)
        {
            InitializeComponent();
            buscaClientes = string.Equals(tipo, "Cliente", StringComparison.OrdinalIgnoreCase);
            if (!buscaClientes)
                FRMalternativos.productoBuscado = string.Empty;
            Text = buscaClientes ? "Búsqueda de clientes" : "Búsqueda de productos";
        }

        private void FRMbusqueda_Load(object sender, EventArgs e)
        {
            Conexion.Actual = Conexion.Conexiones[0];
            Buscar();
        }

        /// <summary>
        /// Lists the clients or products whose code or name holds the text typed.
        /// </summary>
        private void Buscar()
        {
            string sql = buscaClientes
                ? "SELECT DISTINCT Codigo, Nombre FROM Clientes WHERE Codigo LIKE @Texto OR Nombre LIKE @Texto ORDER BY Nombre"
                : "SELECT Codigo, Descripcion FROM Productos WHERE Codigo LIKE @Texto OR Descripcion LIKE @Texto ORDER BY Descripcion";
            IDbDataParameter texto = Conexion.Actual.DataBase.Parameter("Texto", DbType.String, "%" + TXTbuscar.Text.Trim() + "%");
            LSTresultados.BeginUpdate();
            LSTresultados.Items.Clear();
            using (IDataReader reader = Conexion.Actual.DataBase.DataReader(sql, texto))
            {
                while (reader.Read())
                {
                    LSTresultados.Items.Add(reader.GetString(0).Trim() + " - " + (reader.IsDBNull(1) ? "" : reader.GetString(1).Trim()));
                }
            }
            LSTresultados.EndUpdate();
            if (LSTresultados.Items.Count > 0)
                LSTresultados.SelectedIndex = 0;
        }

        private void BTNbuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void TXTbuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                Buscar();
            }
        }

        private void BTNaceptar_Click(object sender, EventArgs e)
        {
            if (LSTresultados.SelectedIndex < 0)
                return;
            string elegido = LSTresultados.SelectedItem.ToString();
            if (buscaClientes)
            {
                cliente = elegido;
            }
            else
            {
                producto = elegido;
                FRMalternativos.productoBuscado = elegido;
            }
            DialogResult = DialogResult.OK;
        }

        private void BTNcancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void LSTresultados_DoubleClick(object sender, EventArgs e)
        {
            BTNaceptar_Click(sender, e);
        }
    }
}
