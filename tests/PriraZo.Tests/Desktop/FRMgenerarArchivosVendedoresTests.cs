/*
 * Runs the sellers' file export from the desktop screen using settings saved the way the exporter
 * saves them. It creates a temp output folder and two databases, BAS and PriraZo. It points each
 * seller's input path at a subfolder named by its code. It saves the exporter settings, then
 * resets the start path and the stored configuration, so the screen must read them back. A global
 * connection is opened for the form and removed in finally.
 */
using System.IO;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
using ServicioExportador;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    public class FRMgenerarArchivosVendedoresTests
    {
        /// <summary>Run from the desktop with the exporter's saved settings, the export writes the input files of the seller chosen only.</summary>
        [Fact]
        public void ExportaLosArchivosDelVendedorElegido()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "t_generar_archivos");
            // Earlier output is removed, so the later check that no V02 folder exists proves
            // something about this run.
            if (Directory.Exists(carpeta)) Directory.Delete(carpeta, true);
            Directory.CreateDirectory(carpeta);
            TestDb.Create("t_generar_bas", "stubs/SqlServer/sql/BAS.sql", "stubs/SqlServer/sql/BAS-ejemplo.sql");
            TestDb.Create("t_generar_prz", "005_PriraZoNegocio/sql/PriraZo.sql", "006_ServicioExportador/sql/PriraZo.sql", "006_ServicioExportador/sql/PriraZo-ejemplo.sql");
            // Each seller's PathEntrada becomes <carpeta>/<code>/, e.g.
            // .../t_generar_archivos/V01/, which is where Clients.txt is looked for below.
            TestDb.Sql("t_generar_prz", "UPDATE Vendedores SET PathEntrada = CONCAT('" + carpeta + "/', Codigo, '/')");
            // Saved in the exporter's folder beside the program, where its installer runs it and its screen saves.
            string programa = Path.GetDirectoryName(typeof(FRMprincipal).Assembly.Location);
            // PathInicio is set to the exporter folder before Guardar, so the settings file is
            // written there.
            ConfiguracionServicio.PathInicio = Directory.CreateDirectory(Path.Combine(programa, "ServicioExportador")).FullName;
            ConfiguracionServicio.Guardar(new ConfiguracionServicio
            {
                Servidor = TestDb.Servidor, BaseDatos = "t_generar_prz", Usuario = TestDb.Usuario, Contraseña = TestDb.Contraseña,
                ServidorBAS = TestDb.Servidor, BaseDatosBAS = "t_generar_bas", UsuarioBAS = TestDb.Usuario, ContraseñaBAS = TestDb.Contraseña,
                DescripcionMoneda = "PESOS", DescripcionSegundaMoneda = "DOLARES"
            });
            ConfiguracionServicio.PathInicio = programa; // as a new desktop process starts
            // Clearing configuracionLeida keeps the export from reusing a configuration set
            // earlier in this test process.
            global::ServicioExportador.ServicioExportador.configuracionLeida = null;
            Conexion conexion = new Conexion { TipoConexion = Conexion.TiposConexion.SqlServer, Servidor = TestDb.Servidor, BaseDatos = "t_generar_prz", Usuario = TestDb.Usuario, Contraseña = TestDb.Contraseña };
            Conexion.Conexiones.Add(conexion);
            // The desktop form works through Conexion.Actual, so the connection is registered and
            // opened before the screen is built.
            Conexion.Actual = conexion;
            conexion.Conectar();
            try
            {
                using (var pantalla = new FRMgenerarArchivosVendedores(FRMgenerarArchivosVendedores.ExportacionImportacion.Exportacion))
                {
                    pantalla.Show();
                    // Pending messages are processed, so the screen's load work has filled
                    // CLBvendedores before it is read.
                    Application.DoEvents();
                    CheckedListBox vendedores = Escritorio.Campo<CheckedListBox>(pantalla, "CLBvendedores");
                    // FindString gives the index of the item starting with V01. Only that seller
                    // is checked.
                    vendedores.SetItemChecked(vendedores.FindString("V01"), true);

                    Escritorio.Clic(pantalla, "BTNgenerar");

                    Assert.Equal("Archivos generados: V01", Escritorio.Campo<Label>(pantalla, "LBLresultado").Text);
                }
                // V01's input folder holds Clientes.txt. No V02 folder was made, so only the
                // checked seller was exported.
                Assert.True(File.Exists(Path.Combine(carpeta, "V01", "Clientes.txt")));
                Assert.False(Directory.Exists(Path.Combine(carpeta, "V02")));
            }
            finally
            {
                // Disconnecting and clearing the global connection list keeps later tests from
                // finding this connection.
                conexion.Desconectar();
                Conexion.Conexiones.Clear();
                Conexion.Actual = null;
            }
        }
    }
}
