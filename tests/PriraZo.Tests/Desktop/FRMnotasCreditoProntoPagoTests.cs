/*
 * Checks the prompt-payment credit-note screen from start to end. It seeds the ERP database with
 * three invoices, their receipts and a two-step discount condition, and points the ICR settings at
 * a second database. It then searches by date, generates notes for every grid row and reads back
 * the ENTRADA rows and the recorded applications. The order of steps matters: Buscar fills the
 * grid, generating empties it, and a later search must not offer invoices that were already
 * recorded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    public class FRMnotasCreditoProntoPagoTests
    {
        /// <summary>
        /// Buscar sets both date pickers, clicks search and returns the messages shown while it
        /// runs. An empty list means rows were found and nothing was reported.
        /// </summary>
        static System.Collections.Generic.List<string> Buscar(Form frm, DateTime desde, DateTime hasta)
        {
            Modales.Control<DateTimePicker>(frm, "DTPfechaDesde").Value = desde;
            Modales.Control<DateTimePicker>(frm, "DTPfechaHasta").Value = hasta;
            return Modales.Responder(() => Modales.Clic(frm, "BTNbuscar"));
        }

        [Fact]
        public void LasNotasDeCreditoDeUnPeriodoVanAEntradaYQuedanRegistradas()
        {
            var configuracion = FRMcuentasClientesTests.Preparar("t_notascredito");
            // The ICR settings send the generated notes to a separate database, which is created
            // just below with the ICR schema.
            configuracion.ServidorICR = TestDb.Servidor; configuracion.BaseDatosICR = "t_notascredito_icr";
            configuracion.UsuarioICR = TestDb.Usuario; configuracion.ContraseñaICR = TestDb.Contraseña;
            configuracion.EmpresaICR = 1; configuracion.SucursalICR = 2;
            PriraZo.Desktop.ConfiguracionDesktop.Guardar(configuracion);
            TestDb.Create("t_notascredito_icr", "stubs/SqlServer/sql/ICR.sql");
            // Invoices paid 5 and 18 days after (5% up to 10 days, 2% up to 20) and one paid late.
            TestDb.Sql("t_notascredito_bas", "UPDATE CONDICIONES SET DIASDTO1 = 10, DTODIAS1 = 5, DIASDTO2 = 20, DTODIAS2 = 2 WHERE CODCONDI = '30D';" +
                "INSERT INTO TRANSAC (NROTRANS, FECHA, CODCMP, PREFIJO, NUMERO, CODCONDI, TOTAL) VALUES (2001, '2024-04-01', 'FA', 3, 101, '30D', 1000)," +
                " (2002, '2024-04-02', 'FB', 3, 102, '30D', 500), (2003, '2024-04-03', 'FA', 3, 103, '30D', 800), (3001, '2024-04-06', 'RC', 1, 1, NULL, 1000)," +
                " (3002, '2024-04-20', 'RC', 1, 2, NULL, 500), (3003, '2024-05-30', 'RC', 1, 3, NULL, 800);" +
                "INSERT INTO VENCIMIENTOS (NROTRANS, SECUENCIA, NROTRANSING, NROTRANSEGR, FECHAVTO, REFVTO) VALUES (2001, 1, 2001, 3001, '2024-05-01', 1)," +
                " (2002, 1, 2002, 3002, '2024-05-02', 1), (2003, 1, 2003, 3003, '2024-05-03', 1);" +
                "INSERT INTO VENCIMIENTOSREG (NROTRANS, REFVTO, CUEPREFI, CODCTACTE, CODCUEACTA) VALUES (2001, 1, 'C', 'C001', 0), (2002, 1, 'C', 'C002', 0), (2003, 1, 'C', 'C001', 0);");
            using (var frm = new FRMnotasCreditoProntoPago())
            {
                frm.Show();
                // No invoices fall in March, so the search only reports that nothing was found.
                Assert.Equal(new[] { "No se encontraron datos de acuerdo a la fecha ingresada" }, Buscar(frm, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31)));
                // In April, invoice 2001 was paid 5 days later (5% tier) and 2002 was paid 18 days
                // later (2% tier). Invoice 2003 was paid 57 days later, past the 20-day limit, so
                // only the first two are listed.
                Assert.Empty(Buscar(frm, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30)));
                var grilla = Modales.Control<DataGridView>(frm, "DGVdatosPP");
                // Column 3 holds the voucher as type-prefix-number. The grid's new-row placeholder
                // is skipped because its cell has no value.
                Func<string[]> comprobantes = () => grilla.Rows.Cast<DataGridViewRow>().Where(f => !f.IsNewRow).Select(f => f.Cells[3].Value.ToString()).ToArray();
                Assert.Equal(new[] { "FA-3-101", "FB-3-102" }, comprobantes());
                // Prefix 0005 shows up in each note's header, and P001 becomes the item code of
                // its ITEM line.
                Modales.Control<TextBox>(frm, "TXTprefijo").Text = "0005";
                Modales.Control<TextBox>(frm, "TXTservicio").Text = "P001";
                Modales.Clic(frm, "BTNseleccionarTodo");
                Assert.Equal(new[] { "Las notas de crédito se generaron correctamente" }, Modales.Responder(() => Modales.Clic(frm, "BTNgenerar")));
                // The rows sent leave the grid, so a second click sends nothing again.
                Assert.Equal(new[] { "No se ha seleccionado ninguna fila" }, Modales.Responder(() => Modales.Clic(frm, "BTNgenerar")));
                // A recorded invoice is not offered again.
                Buscar(frm, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30));
                // Both invoices are still inside the April range, yet none is listed, because they
                // now appear in the applications table checked at the end.
                Assert.Empty(comprobantes());
                // Closing gives the program its own database back.
                frm.Close();
                Assert.Same(Conexion.Conexiones[0], Conexion.Actual);
            }
            // REPLACE turns the separator between body lines into '#', so each note comes back as
            // one row of the tab and newline result.
            string[] notas = TestDb.Sql("t_notascredito_icr", "SELECT CODEMP, CODSUC, ETIQUETA, REPLACE(CUERPO, '\\r\\n', '#') FROM ENTRADA ORDER BY IDENTIDAD").Split('\n');
            // There are two notes, one per invoice that qualified.
            Assert.Equal(2, notas.Length);
            // 5% of 1000 with 21% VAT (service P001) for a registered client (category I): net item price.
            Assert.Equal("1\t2\tFactura venta\t" + DateTime.Now.ToString("dd/MM/yyyy") + "|CA|0005||C001||V01|C|30D|I|41.32|8.68||||50.00||L|" +
                "#ITEM|P001|1|||||41.32||41.32|41.32|8.68|||||21.00||||||||||||||#APL|FA|3|101||50.00|", notas[0]);
            // The second note is worked the same way: 2% of 500 is 10.00, split into 8.26 net and
            // 1.74 VAT at 21%. Client C002 is category F and gets type CB, and its item carries
            // the gross 10.00 where the first note's item carried the net 41.32.
            Assert.Contains("|CB|0005||C002||V01|C|30D|F|8.26|1.74||||10.00||L|#ITEM|P001|1|||||10.00||10.00|8.26|1.74|", notas[1]);
            // Both invoices are recorded in the ERP database by type, prefix and number. This is
            // what keeps them out of the second April search.
            Assert.Equal("FA\t3\t101\nFB\t3\t102", TestDb.Sql("t_notascredito_bas", "SELECT TipoComprobante, Prefijo, Numero FROM GALLAVO_Aplicaciones_NotasCredito ORDER BY Numero"));
        }
    }
}
