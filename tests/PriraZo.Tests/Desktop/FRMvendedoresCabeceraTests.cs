/*
 * Saves a head seller with dependents on the head-seller screen. It then checks the result through
 * VendedorCabecera's queries rather than through the form.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
using PriraZo.Tests.Negocio;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    public class FRMvendedoresCabeceraTests
    {
        /// <summary>A head seller is saved with two sellers under it, which the route generation then finds.</summary>
        [Fact]
        public void LosVendedoresDeUnaCabeceraSeGuardan()
        {
            BaseNegocio.Servidor("t_frmvendcabecera");
            TestDb.Sql("t_frmvendcabecera", "INSERT INTO Vendedores (Codigo, Nombre) VALUES ('V1', 'Ana'), ('V2', 'Beto'), ('V3', 'Caro');");
            using (var frm = new FRMvendedoresCabecera())
            {
                frm.Show();
                Modales.Responder(() => Modales.Clic(frm, "BTNnuevo"), f =>
                {
                    // Index 0 is V1, as the list entry "V1 - Ana" confirms.
                    Modales.Control<ComboBox>(f, "CMBcabecera").SelectedIndex = 0;
                    // Every listed item is checked, yet only V2 and V3 come back as dependents of
                    // V1.
                    foreach (ListViewItem item in Modales.Control<ListView>(f, "LSVdependientes").Items) item.Checked = true;
                    Modales.Control<CheckBox>(f, "CHKenvioLotes").Checked = true;
                    Modales.Clic(f, "BTNguardar");
                });
                Assert.Equal(new object[] { "V1 - Ana" }, Modales.Control<ListBox>(frm, "LSTdescripciones").Items.Cast<object>());
            }
            var dependientes = new DataTable();
            // Dependientes returns a reader, which DataTable.Load copies so its rows can be
            // compared.
            dependientes.Load(VendedorCabecera.Dependientes("V1"));
            // The trailing 1 on each row comes from the checked batch-sending box.
            Assert.Equal(new[] { "V2|Beto|1", "V3|Caro|1" }, dependientes.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
            // TieneCabecera maps a dependent to its head seller's code.
            Assert.Equal("V1", VendedorCabecera.TieneCabecera("V3"));
        }
    }
}
