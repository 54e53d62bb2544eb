/*
 * Drives the client-account linking screen against a fresh PriraZo database and a sample ERP
 * database whose name adds "_bas". Preparar builds both databases, saves desktop settings that
 * point at them and publishes those settings where the forms read them, so it must run before any
 * form is made. The test searches clients, picks one, checks that its ERP accounts are split into
 * a first-currency list and a second-currency list, then saves the link. It then reads the saved
 * link back both from GALLAVO_CuentasCliente and from the screen's list view.
 */
using System.Linq;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
using PriraZo.Tests.Negocio;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    /// <summary>
    /// Each test names its own database pair, so several tests can run side by side without sharing
    /// rows.
    /// </summary>
    public class FRMcuentasClientesTests
    {
        /// <summary>The PriraZo database <paramref name="baseDatos"/>, the sample ERP in <paramref name="baseDatos"/>_bas, and the desktop's settings for both.</summary>
        internal static ConfiguracionDesktop Preparar(string baseDatos)
        {
            BaseNegocio.Servidor(baseDatos);
            // The schema script runs before the sample-data script, so the ERP tables exist when
            // the sample rows are inserted.
            TestDb.Create(baseDatos + "_bas", "stubs/SqlServer/sql/BAS.sql", "stubs/SqlServer/sql/BAS-ejemplo.sql");
            var configuracion = new ConfiguracionDesktop
            {
                Servidor = TestDb.Servidor, BaseDatos = baseDatos, Usuario = TestDb.Usuario, Contraseña = TestDb.Contraseña,
                ServidorBAS = TestDb.Servidor, BaseDatosBAS = baseDatos + "_bas", AutenticacionSQLBAS = true, UsuarioBAS = TestDb.Usuario, ContraseñaBAS = TestDb.Contraseña,
                DescripcionMoneda = "pesos", DescripcionSegundaMoneda = "dólares"
            };
            ConfiguracionDesktop.Guardar(configuracion);
            // Besides saving the file, the settings go into FRMprincipal.configuracionLeida, so
            // forms that read that field find them without a main window having loaded them.
            FRMprincipal.configuracionLeida = configuracion;
            return configuracion;
        }

        [Fact]
        public void LasCuentasDeUnClienteEnAmbasMonedasSeAsocian()
        {
            Preparar("t_cuentas");
            // Account 2 is kept in table 2 (dollars): a second-currency account.
            TestDb.Sql("t_cuentas_bas", "INSERT INTO CUENTAS (CODCUE, NOMBRE, SUBCUENTAS, CODIGO, SDOHAB, CODTAB, COTIZACION, COTIZACION2) VALUES" +
                " (1, 'DEUDORES PESOS', 'N', '1.1', 'D', NULL, 'N', 'N'), (2, 'DEUDORES DOLARES', 'N', '1.2', 'D', 2, 'N', 'N');" +
                "INSERT INTO CTACTESCUEN (CUEPREFI, CODCTACTE, CODCUE) VALUES ('C', 'C001', 1), ('C', 'C001', 2), ('C', 'C002', 1);");
            using (var frm = new FRMcuentasClientes())
            {
                frm.Show();
                Modales.Control<TextBox>(frm, "TXTbusqueda").Text = "DON";
                Modales.Clic(frm, "BTNbuscar");
                var clientes = Modales.Control<ListBox>(frm, "LSBclientes");
                // Only C001's name holds "DON", and each entry shows the client's code, " - ",
                // then its name.
                Assert.Equal(new object[] { "C001 - ALMACEN DON PEDRO" }, clientes.Items.Cast<object>());
                clientes.SelectedIndex = 0;
                var moneda = Modales.Control<ListBox>(frm, "LSBmoneda");
                var segunda = Modales.Control<ListBox>(frm, "LSBsegundaMoneda");
                // A CUENTAS row with a NULL CODTAB goes to the first-currency list and one in
                // table 2 goes to the second list; C001 is linked to one of each through
                // CTACTESCUEN.
                Assert.Equal(new object[] { "1 - DEUDORES PESOS" }, moneda.Items.Cast<object>());
                Assert.Equal(new object[] { "2 - DEUDORES DOLARES" }, segunda.Items.Cast<object>());
                moneda.SelectedIndex = 0;
                segunda.SelectedIndex = 0;
                Modales.Clic(frm, "BTNguardar");
                // TestDb.Sql joins columns with tabs and rows with newlines, so "C001\t1\t2" is
                // one row: the client, its first account and its second account.
                Assert.Equal("C001\t1\t2", TestDb.Sql("t_cuentas_bas", "SELECT Cliente, CuentaPrimeraMoneda, CuentaSegundaMoneda FROM GALLAVO_CuentasCliente"));
                var fila = Modales.Control<ListView>(frm, "LSVcuentasClientes").Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { "C001", "1", "2" }, fila.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                // Once a link is saved, the account lists are emptied until another client is
                // chosen.
                Assert.Empty(moneda.Items);
                // A second link for C001 is refused by the database: the user is told, and the next link is saved.
                Modales.Control<TextBox>(frm, "TXTbusqueda").Text = "DON";
                Modales.Clic(frm, "BTNbuscar");
                clientes.SelectedIndex = 0;
                // The search is repeated with C001 still selected, and C001 is chosen again before
                // its account is picked.
                Modales.Clic(frm, "BTNbuscar");
                clientes.SelectedIndex = 0;
                moneda.SelectedIndex = 0;
                // Responder collects the texts of the message boxes raised during the click, and
                // exactly one must appear for the refused save.
                Assert.Single(Modales.Responder(() => Modales.Clic(frm, "BTNguardar")));
                Modales.Control<TextBox>(frm, "TXTbusqueda").Text = "C002";
                Modales.Clic(frm, "BTNbuscar");
                clientes.SelectedIndex = 0;
                moneda.SelectedIndex = 0;
                Modales.Clic(frm, "BTNguardar");
                // C002 has only account 1, so with no second-currency account chosen the row
                // stores -1 in that column.
                Assert.Equal("C001\t1\t2\nC002\t1\t-1", TestDb.Sql("t_cuentas_bas", "SELECT Cliente, CuentaPrimeraMoneda, CuentaSegundaMoneda FROM GALLAVO_CuentasCliente ORDER BY Cliente"));
                // Modificar after another search selects the client chosen, with its own accounts.
                Modales.Control<TextBox>(frm, "TXTbusqueda").Text = "KIOSCO";
                Modales.Clic(frm, "BTNbuscar");
                // Selecting the saved row and pressing Modificar must bring back C001 and its
                // dollar account, even though the last search was for KIOSCO.
                fila.Selected = true;
                Modales.Clic(frm, "BTNmodificar");
                Assert.StartsWith("C001 ", (string)clientes.SelectedItem);
                Assert.Equal(new object[] { "2 - DEUDORES DOLARES" }, segunda.Items.Cast<object>());
            }
        }
    }
}
