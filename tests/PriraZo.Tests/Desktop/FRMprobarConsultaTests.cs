/*
 * Saves an online query on the query settings screen, then runs it through the web service from
 * the test dialog. The desktop settings give the service URL. A ConfiguracionConsultas file
 * written in the service's run folder points the service back at this test's database. The test
 * dialog's combo items, grid columns and rows are captured inside its own message loop, and are
 * asserted only after every screen has closed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using PriraZo.Desktop;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    public class FRMprobarConsultaTests
    {
        [Fact]
        public void UnaConsultaOnlineSeGuardaYSePruebaContraElServicioWeb()
        {
            var configuracion = FRMcuentasClientesTests.Preparar("t_consultas");
            // The port comes from WS_PORT and defaults to 8090.
            configuracion.UrlServicio = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("WS_PORT") ?? "8090") + "/ServicioPriraZo.asmx";
            ConfiguracionDesktop.Guardar(configuracion);
            // The service runs the queries on the query server its own settings name: here the same database.
            string servicio = Path.Combine(Environment.GetEnvironmentVariable("PRIRAZO_RUN") ?? "/tmp/prirazo-run", "ws");
            Directory.CreateDirectory(servicio);
            using (var archivo = new StreamWriter(Path.Combine(servicio, "ConfiguracionConsultas.cfg")))
                new XmlSerializer(typeof(ConfiguracionConsultas)).Serialize(archivo, new ConfiguracionConsultas { ServidorConsulta = TestDb.Servidor, BaseConsulta = "t_consultas", UsuarioConsulta = TestDb.Usuario, ContraseñaConsulta = TestDb.Contraseña });
            // A client made on a handheld has no ERP code yet and is not offered.
            TestDb.Sql("t_consultas", "INSERT INTO Clientes (Idi, Codigo, Boca, Nombre, Secuencia, DeudaCuentaCorriente) VALUES (1, 'C001', '', 'ALMACEN DON PEDRO', 1, 1250.5), (-7, '', '', 'NUEVO', 2, 0);" +
                "INSERT INTO Vendedores (Codigo, Nombre) VALUES ('V01', 'JUAN PEREZ');");
            // These are filled from inside the dialog handler and read after the using block ends.
            string[] objetos = null, columnas = null, filas = null;
            using (var frm = new FRMconfiguracionConsultas())
            {
                frm.Show();
                Modales.Control<TextBox>(frm, "TXTtitulo").Text = "Saldo";
                Modales.Control<TextBox>(frm, "TXTconsulta").Text = "SELECT Codigo, Nombre, DeudaCuentaCorriente AS Saldo, @Usuario AS Vendedor FROM Clientes WHERE Codigo = @Cliente";
                // The query is accepted into the screen first. It is then tried, and the final
                // save checked at the end keeps it under the title Saldo.
                Modales.Clic(frm, "BTNaceptarConsulta");
                // BeginInvoke queues the work so it runs once the modal test dialog's loop is
                // running. Closing the dialog at the end hands control back to Responder.
                Modales.Responder(() => Modales.Clic(frm, "BTNprobar"), f => f.BeginInvoke((Action)(() =>
                {
                    // Each object is offered as the client's Idi followed by its name in
                    // parentheses. Only client 1 qualifies, since client -7 has an empty code.
                    objetos = Modales.Control<ComboBox>(f, "CMBobjeto").Items.Cast<string>().ToArray();
                    Modales.Clic(f, "BTNprobar");
                    var grilla = Modales.Control<DataGridView>(f, "DGVresultado");
                    columnas = grilla.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
                    // Each row's cell values are joined with '|' so a whole row can be compared as
                    // one string.
                    filas = grilla.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                    f.Close();
                })));
                Modales.Clic(frm, "BTNguardar");
            }
            Assert.Equal(new[] { "1  (ALMACEN DON PEDRO)" }, objetos);
            Assert.Equal(new[] { "Codigo", "Nombre", "Saldo", "Vendedor" }, columnas);
            // With @Usuario in the query, the seller box's first seller is sent.
            Assert.Equal(new[] { "C001|ALMACEN DON PEDRO|1250.5|V01" }, filas);
            Assert.Equal("Saldo", ConfiguracionDesktop.Leer().ConsultasOnline.Single().Titulo);
        }
    }
}
