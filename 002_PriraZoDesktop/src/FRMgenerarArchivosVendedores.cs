using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// Runs a service's job now, from the desktop, with the settings the service reads: the export
    /// of the ERP's data into the input files of the sellers chosen (006's GeneradorRutas), or the
    /// import of the sellers' documents into the ERP (007's Importador, which takes every lot not
    /// yet imported). Each service's settings are read from the folder its installer runs it from, beside
    /// the program, where its Servicios screen saves them.
    /// </summary>
    public partial class FRMgenerarArchivosVendedores : Form
    {
        public enum ExportacionImportacion
        {
            Exportacion,
            Importacion
        }

        readonly ExportacionImportacion Modo;
        readonly List<string> vendedores = new List<string>();

        public FRMgenerarArchivosVendedores(ExportacionImportacion modo)
        {
            InitializeComponent();
            Modo = modo;
        }

        private void FRMgenerarArchivosVendedores_Load(object sender, EventArgs e)
        {
            if (Modo == ExportacionImportacion.Exportacion)
            {
                this.Text = "Generar archivos de entrada de los vendedores (Servicio Exportador)";
                foreach (string codigo in Jerarquia.HijosJerarquia(Conexion.Actual, Usuario.Actual))
                {
                    Vendedor vendedor = Vendedor.Buscar(codigo);
                    if (vendedor != null && !vendedores.Contains(vendedor.Codigo))
                    {
                        vendedores.Add(vendedor.Codigo);
                        CLBvendedores.Items.Add(vendedor.Codigo + "  (" + vendedor.Nombre + ")");
                    }
                }
            }
            else
            {
                this.Text = "Importar los comprobantes de los vendedores (Servicio Importador)";
                CLBvendedores.Enabled = false;
                CHKtodos.Enabled = false;
                LBLvendedores.Text = "Se importan los lotes de todos los vendedores aún no importados";
            }
        }

        private void CHKtodos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < CLBvendedores.Items.Count; i++)
                CLBvendedores.SetItemChecked(i, CHKtodos.Checked);
        }

        private void BTNgenerar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string carpeta = Path.Combine(Path.GetDirectoryName(typeof(FRMgenerarArchivosVendedores).Assembly.Location), Modo == ExportacionImportacion.Exportacion ? "ServicioExportador" : "ServicioImportador");
            try
            {
                if (Modo == ExportacionImportacion.Exportacion)
                {
                    List<string> elegidos = CLBvendedores.CheckedIndices.Cast<int>().Select(i => vendedores[i]).ToList();
                    if (elegidos.Count == 0)
                    {
                        MessageBox.Show("Debe elegir al menos un vendedor.", "ATENCION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Log.Escribir("Generando los archivos de los vendedores: " + string.Join(", ", elegidos));
                    // The service forgets the sellers of a run once it ends; so does a run from here.
                    ServicioExportador.GeneradorRutas.rutasGeneradas.Clear();
                    ServicioExportador.ConfiguracionServicio.PathInicio = carpeta;
                    new ServicioExportador.GeneradorRutas().GenerarArchivos(elegidos);
                    LBLresultado.Text = "Archivos generados: " + string.Join(", ", ServicioExportador.GeneradorRutas.rutasGeneradas);
                    ServicioExportador.GeneradorRutas.rutasGeneradas.Clear();
                }
                else
                {
                    Log.Escribir("Importando los comprobantes de los vendedores");
                    ServicioImportador.ConfiguracionServicio.PathInicio = carpeta;
                    int documentos = new ServicioImportador.Importador(ServicioImportador.ConfiguracionServicio.Leer()).Importar();
                    LBLresultado.Text = "Comprobantes importados: " + documentos;
                }
                Log.Ok();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                LBLresultado.Text = "Error: " + ex.Message;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void BTNcerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
