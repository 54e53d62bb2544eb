/*
 * Drives the product grouping screens end to end. The BTNnuevo wizard enters a code and
 * description, picks products through searches, sets a quantity scale with a joint benefit, and
 * assigns sellers. The objectives screen sets one target per product. The segmentation screen
 * picks sellers and a client attribute value read from a BAS database. Each test calls Preparar
 * first, and the screens share their grouping through the static AgrupacionProducto.Actual.
 * Dialogs are driven through Modales, with handlers listed in the order the test expects the
 * windows to appear, and results are checked on the forms and with direct SQL.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
using PriraZo.Tests.Negocio;
using Xunit;
using static PriraZo.Negocio.AgrupacionProducto;

namespace PriraZo.Tests.Desktop
{
    public class FRMagrupacionesProductosTests
    {
        /// <summary>
        /// Base holds the PriraZo tables. Bas holds the ERP's attribute tables, built from the BAS
        /// stub script.
        /// </summary>
        const string Base = "t_agrupaciones", Bas = "t_agrupaciones_bas";

        /// <summary>Two products, two sellers, a client attribute in BAS, and the desktop's settings for both databases.</summary>
        internal static void Preparar()
        {
            BaseNegocio.Servidor(Base);
            // Clears the static current grouping so one set by an earlier test (the second and
            // third tests assign it) does not reach the screens.
            AgrupacionProducto.Actual = null;
            TestDb.Sql(Base, "INSERT INTO Productos (Codigo, Descripcion) VALUES ('A1', 'Agua'), ('G1', 'Gaseosa');" +
                             "INSERT INTO Vendedores (Codigo, Nombre) VALUES ('V1', 'Ana'), ('V2', 'Beto');");
            TestDb.Create(Bas, "stubs/SqlServer/sql/BAS.sql");
            // Zona (ZON) is a client attribute with values N and S. Client account '1' has N, so
            // the segmentation screen has one attribute to offer besides "(Ninguno)".
            TestDb.Sql(Bas, "INSERT INTO ATRIBUTOS (PREFIATR, CODATR, DESCRIPCION) VALUES ('C', 'ZON', 'Zona');" +
                            "INSERT INTO ATRIBUTOSVAL (CODATR, CODATRVAL, DESCRIPCION) VALUES ('ZON', 'N', 'Norte'), ('ZON', 'S', 'Sur');" +
                            "INSERT INTO CTACTESATRIB (CUEPREFI, CODCTACTE, CODATR, CODATRVAL) VALUES ('C', '1', 'ZON', 'N');");
            // The settings name both databases, BAS with SQL authentication, so the screens that
            // read sellers or attributes reach the right one.
            ConfiguracionDesktop.Guardar(new ConfiguracionDesktop
            {
                Servidor = TestDb.Servidor, BaseDatos = Base, Usuario = TestDb.Usuario, Contraseña = TestDb.Contraseña,
                ServidorBAS = TestDb.Servidor, BaseDatosBAS = Bas, AutenticacionSQLBAS = true, UsuarioBAS = TestDb.Usuario, ContraseñaBAS = TestDb.Contraseña
            });
        }

        /// <summary>
        /// Answers a message box with OK, which closes it. Refusals in these tests are expected as
        /// exactly one such box.
        /// </summary>
        internal static readonly Action<Form> Aceptar = m => m.DialogResult = DialogResult.OK;

        static Action<Form> Elegir(string producto) => f =>
        {
            var lista = Modales.Control<ListBox>(f, "LSTresultados");
            // Matching on the code plus a space picks "A1 ..." and not a longer code that starts
            // with A1. If nothing matches, FindIndex gives -1, which leaves the list with no
            // selection.
            lista.SelectedIndex = lista.Items.Cast<string>().ToList().FindIndex(i => i.StartsWith(producto + " "));
            Modales.Clic(f, "BTNaceptar");
        };

        [Fact]
        public void UnaAgrupacionConDosProductosEscalaYBeneficioVaASusVendedores()
        {
            Preparar();
            using (var frm = new FRMagrupacionesProductos())
            {
                frm.Show();
                var mensajes = Modales.Responder(() => Modales.Clic(frm, "BTNnuevo"),
                    f =>
                    {
                        // The refusal's message box is what the Aceptar handler just after this
                        // one answers, and it is the only text expected at the end.
                        Modales.Clic(f, "BTNsiguiente"); // no code: refused
                        Modales.Control<TextBox>(f, "TXTcodigo").Text = "P1";
                        Modales.Control<TextBox>(f, "TXTdescripcion").Text = "Promo verano";
                        Modales.Control<ComboBox>(f, "CMBdestino").SelectedIndex = 0;
                        Modales.Clic(f, "BTNsiguiente");
                    },
                    Aceptar,
                    f =>
                    {
                        // Each click opens a product search. They are answered in turn by the two
                        // Elegir handlers below, A1 first and then G1.
                        Modales.Clic(f, "BTNbuscar");
                        Modales.Clic(f, "BTNbuscar");
                        Modales.Clic(f, "BTNsiguiente");
                    },
                    Elegir("A1"), Elegir("G1"),
                    f =>
                    {
                        var escalas = Modales.Control<DataGridView>(f, "DGVescalas");
                        // A joint objective measured by quantity: the pair stored at the end as
                        // TipoObjetivo "Conjunto" and TipoValor "Cantidad".
                        Modales.Control<RadioButton>(f, "RDBobjetivoConjunto").Checked = true;
                        Modales.Control<RadioButton>(f, "RDBcantidad").Checked = true;
                        Modales.Clic(f, "BTNagregarNivel");
                        // Column 2 of the new level's row holds its threshold, saved as Valor 10
                        // for level 1.
                        escalas.Rows[0].Cells[2].Value = "10";
                        // The benefits button works on the selected level, so the row is selected
                        // before it is clicked.
                        escalas.Rows[0].Selected = true;
                        Modales.Clic(f, "BTNbeneficios");
                        Modales.Control<RadioButton>(f, "RDBbeneficioConjunto").Checked = true;
                        Modales.Control<DataGridView>(f, "DGVbeneficios").Rows[0].Cells[1].Value = "5";
                        Modales.Clic(f, "BTNguardar");
                        // Loaded again and given its kind again, the level's benefit is changed, not added.
                        Modales.Clic(f, "BTNbeneficios");
                        Modales.Control<RadioButton>(f, "RDBbeneficioConjunto").Checked = true;
                        Modales.Control<DataGridView>(f, "DGVbeneficios").Rows[0].Cells[1].Value = "7";
                        Modales.Clic(f, "BTNguardar");
                        Modales.Clic(f, "BTNsiguiente");
                    },
                    f =>
                    {
                        // Only V1 is checked, so only V1 receives the grouping.
                        Modales.Control<ListView>(f, "LSVvendedores").Items.Cast<ListViewItem>().Single(i => i.Text.StartsWith("V1 ")).Checked = true;
                        Modales.Clic(f, "BTNguardar");
                    });
                Assert.Equal(new[] { "Faltan ingresar datos de la agrupación, revise los datos cargados" }, mensajes);

                // The list shows a grouping as its code, two spaces and its description in
                // parentheses.
                Assert.Equal(new object[] { "P1  (Promo verano)" }, Modales.Control<ListBox>(frm, "LSTdescripciones").Items.Cast<object>());
                Assert.Equal(new[] { "A1", "G1" }, ComponentesAgrupacion("P1").Select(l => l.Producto).OrderBy(p => p));
                // TestDb.Sql returns the client's tab-separated output, so "1\t10" is level 1 with
                // value 10. A second row would show up as another line.
                Assert.Equal("1\t10", TestDb.Sql(Base, "SELECT Nivel, Valor FROM EscalasAgrupacionesProductos WHERE Agrupacion = 'P1'"));
                Assert.Equal("1\t7", TestDb.Sql(Base, "SELECT Nivel, PorcentajeBM FROM BeneficiosAgrupacionesProductos WHERE Agrupacion = 'P1'"));
                // V1 gets P1 and V2 gets nothing, because only V1 was checked on the last page.
                Assert.Equal(new[] { "P1" }, VendedorAgrupacionProducto.AgrupacionesPorVendedor("V1").Select(a => a.Trim()));
                Assert.Empty(VendedorAgrupacionProducto.AgrupacionesPorVendedor("V2"));

                // Read back by the screen that edits it; cancelling keeps everything.
                string descripcion = null;
                // The edit screen opens on the grouping selected here.
                Modales.Control<ListBox>(frm, "LSTdescripciones").SelectedIndex = 0;
                Modales.Responder(() => Modales.Clic(frm, "BTNmodificar"), f =>
                {
                    descripcion = Modales.Control<TextBox>(f, "TXTdescripcion").Text;
                    Modales.Clic(f, "BTNcancelar");
                });
                Assert.Equal("Promo verano", descripcion);
                // Cancelling the edit leaves both products, and the stored objective kind and
                // value kind, as they were.
                Assert.Equal(2, ComponentesAgrupacion("P1").Count);
                Assert.Equal("Conjunto\tCantidad", TestDb.Sql(Base, "SELECT TipoObjetivo, TipoValor FROM AgrupacionesProductos"));
            }
        }

        [Fact]
        public void LosObjetivosIndividualesDeUnaPromocionSeGuardanPorProducto()
        {
            Preparar();
            // A saved grouping of A1 and G1 whose objective and value kinds are still empty, for
            // the objectives screen to fill in.
            TestDb.Sql(Base, "INSERT INTO AgrupacionesProductos (Codigo, Descripcion, TipoObjetivo, TipoValor) VALUES ('P2', 'Combo', '', '');" +
                             "INSERT INTO LineasAgrupacionesProductos (Idi, Agrupacion, Producto) VALUES (1, 'P2', 'A1'), (2, 'P2', 'G1');");
            AgrupacionProducto.Actual = AgrupacionProducto.Buscar("P2");
            using (var frm = new FRMobjetivosPromociones(true))
            {
                frm.Show();
                // With an individual objective the grid has one row per product, so rows 0 and 1
                // are A1 and G1 and a single added level covers both.
                Modales.Control<RadioButton>(frm, "RDBobjetivoIndividual").Checked = true;
                Modales.Control<RadioButton>(frm, "RDBmonto").Checked = true;
                Modales.Clic(frm, "BTNagregarNivel");
                var escalas = Modales.Control<DataGridView>(frm, "DGVescalas");
                escalas.Rows[0].Cells[2].Value = "100";
                // The letter O in "5O" makes the value not a number.
                escalas.Rows[1].Cells[2].Value = "5O";
                // A value that is not a number is refused and nothing is saved.
                Assert.Single(Modales.Responder(() => Modales.Clic(frm, "BTNsiguiente"), Aceptar));
                // Nothing is written for either product, even though A1's value is valid.
                Assert.Equal("0", TestDb.Sql(Base, "SELECT COUNT(*) FROM EscalasAgrupacionesProductos"));

                escalas.Rows[1].Cells[2].Value = "50";
                Modales.Clic(frm, "BTNsiguiente");
            }
            // One level 1 row per product, ordered by product, with rows separated by a newline in
            // the client's output.
            Assert.Equal("1\t100\tA1\n1\t50\tG1", TestDb.Sql(Base, "SELECT Nivel, Valor, Producto FROM EscalasAgrupacionesProductos ORDER BY Producto"));
            Assert.Equal("Individual", AgrupacionProducto.Actual.TipoObjetivo);
            // RDBmonto is stored as "Importe".
            Assert.Equal("Importe", AgrupacionProducto.Actual.TipoValor);
            using (var frm = new FRMobjetivosPromociones(true))
            {
                frm.Show();
                // Reopened, the grid is filled back from the saved levels. Column 1 shows each
                // product's description, and the grid's empty new row is skipped.
                Assert.Equal(new[] { "Agua", "Gaseosa" }, Modales.Control<DataGridView>(frm, "DGVescalas").Rows.Cast<DataGridViewRow>()
                    .Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value.ToString()));
            }
        }

        [Fact]
        public void UnaSegmentacionEligeVendedoresYClientesPorAtributo()
        {
            Preparar();
            // A grouping that exists only in memory, never saved to Base.
            AgrupacionProducto.Actual = new AgrupacionProducto { Codigo = "P3", Descripcion = "Norte" };
            using (var frm = new FRMsegmentacionAgrupaciones(true))
            {
                frm.Show();
                var atributo = Modales.Control<ComboBox>(frm, "CMBatributo");
                // The attribute list comes from Bas: a "(Ninguno)" entry and then each client
                // attribute by description.
                Assert.Equal(new object[] { "(Ninguno)", "Zona" }, atributo.Items.Cast<object>());
                atributo.SelectedIndex = 1;
                // An attribute without any of its values checked is refused.
                Assert.Single(Modales.Responder(() => Modales.Clic(frm, "BTNguardar"), Aceptar));
                // A refused save stores no sellers either.
                Assert.Empty(VendedorAgrupacionProducto.VendedoresPorAgrupacion("P3"));

                // The first value listed is N (Norte), the one client account 1 has.
                Modales.Control<CheckedListBox>(frm, "CLBvalores").SetItemChecked(0, true);
                // The second seller in the list is V2, the only one expected to be saved.
                Modales.Control<ListView>(frm, "LSVvendedores").Items[1].Checked = true;
                Modales.Clic(frm, "BTNguardar");
            }
            // The chosen attribute and value are written to the in-memory grouping by their codes,
            // not their descriptions.
            Assert.Equal("ZON", AgrupacionProducto.Actual.AtributoCliente);
            Assert.Equal("N", AgrupacionProducto.Actual.ValoresAtributoCliente);
            Assert.Equal(new[] { "V2" }, VendedorAgrupacionProducto.VendedoresPorAgrupacion("P3"));
            // Opened from an existing grouping, the grouping itself is saved by its own window.
            Assert.Null(AgrupacionProducto.Buscar("P3"));
        }
    }
}
