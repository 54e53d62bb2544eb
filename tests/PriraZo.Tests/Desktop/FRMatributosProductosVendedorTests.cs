using System.Linq;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Tests.Common;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    public class FRMatributosProductosVendedorTests
    {
        /// <summary>
        /// Fila finds a list item by its trimmed text, so padded codes still compare equal. Single
        /// throws if the code is missing or appears twice.
        /// </summary>
        static ListViewItem Fila(Form f, string lista, string codigo) =>
            Modales.Control<ListView>(f, lista).Items.Cast<ListViewItem>().Single(i => i.Text.Trim() == codigo);

        [Fact]
        public void UnValorDeAtributoSeGuardaParaUnVendedor()
        {
            FRMcuentasClientesTests.Preparar("t_atributos");
            // Only sellers with a route in BAS and product attributes (prefix I) with values are offered.
            TestDb.Sql("t_atributos", "INSERT INTO Vendedores (Codigo, Nombre) VALUES ('V01', 'JUAN PEREZ'), ('V02', 'SIN RUTA');");
            // Only V01 gets a route. TCL has prefix C and CAT has prefix I, which are the cases
            // the assertions below separate.
            TestDb.Sql("t_atributos_bas", "INSERT INTO GALLAVO_VendedoresRutas (Idi, Descripcion, CodigoRutaBAS, CodigoVendedor, Dias, Activa) VALUES (1, 'LUNES', 'R01', 'V01', 'Lunes', 1);" +
                "INSERT INTO ATRIBUTOS (PREFIATR, CODATR, DESCRIPCION) VALUES ('I', 'CAT', 'CATEGORIA'), ('C', 'TCL', 'TIPO CLIENTE');" +
                "INSERT INTO ATRIBUTOSVAL (CODATR, CODATRVAL, DESCRIPCION) VALUES ('CAT', 'B', 'CATEGORIA B');");
            using (var frm = new FRMatributosProductosVendedor())
            {
                frm.Show();
                Assert.Equal(new[] { "V01" }, Modales.Control<ListView>(frm, "LSTvendedores").Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { "CAT" }, Modales.Control<ListView>(frm, "LSTatributos").Items.Cast<ListViewItem>().Select(i => i.Text.Trim()));
                // Checking V01, CAT and value B before BTNagregar builds the one combination that
                // BTNguardar writes.
                Fila(frm, "LSTvendedores", "V01").Checked = true;
                Fila(frm, "LSTatributos", "CAT").Checked = true;
                Fila(frm, "LSTvaloresAtributos", "B").Checked = true;
                Modales.Clic(frm, "BTNagregar");
                Modales.Clic(frm, "BTNguardar");
            }
            // The value code is trimmed in the query, so the comparison reads "B" whatever padding
            // the column keeps.
            Assert.Equal("V01\tCAT\tB", TestDb.Sql("t_atributos_bas", "SELECT CodigoVendedor, CODATR, TRIM(CODATRVAL) FROM GALLAVO_AtributosProductosVendedor"));
        }
    }
}
