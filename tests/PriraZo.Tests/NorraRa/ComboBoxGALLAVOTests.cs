/*
 * Tests ComboBoxGALLAVO as a drop-down of three two-column items. Picking an item sets the text,
 * the index and the change count, and closes the list. With check boxes, only one item stays
 * checked unless MultiplesItemsChequeados is set.
 */
using System.Windows.Forms;
using NorraRa;
using Xunit;

namespace PriraZo.Tests.NorraRa
{
    public class ComboBoxGALLAVOTests
    {
        static ComboBoxGALLAVO Lista(bool casillas)
        {
            var lista = new ComboBoxGALLAVO { UsarCheckBoxes = casillas, Left = 10, Top = 10 };
            lista.Columnas = new[] { new ColumnHeader(), new ColumnHeader() };
            lista.AgregarItems("1", "Norte");
            lista.AgregarItems("2", "Sur");
            lista.AgregarItems("3", "Centro");
            return lista;
        }

        [Fact]
        public void Elegir_un_item_muestra_sus_columnas_y_cierra_la_lista()
        {
            var lista = Lista(false);
            int cambios = 0;
            lista.SeleccionCambiada += (s, e) => cambios++;
            using (Ui.Mostrar(lista))
            {
                lista.Flecha_Click(lista, null);             // open
                // mostrarOpciones is false while the list is open; after the choice it is true
                // again.
                Assert.False(lista.mostrarOpciones);
                lista.Items[1].Selected = true;
                // The text joins the item's column values with a space.
                Assert.Equal("2 Sur", lista.Text);
                Assert.Equal(1, lista.IndiceSeleccionado);
                // One selection raises SeleccionCambiada exactly once.
                Assert.Equal(1, cambios);
                Assert.True(lista.mostrarOpciones);          // closed again
            }
        }

        [Fact]
        public void Con_un_solo_chequeado_marcar_otro_desmarca_el_anterior()
        {
            var lista = Lista(true);
            lista.Items[0].Checked = true;
            lista.Items[2].Checked = true;
            // Checking item 2 cleared item 0, leaving only index 2.
            Assert.Equal(new[] { 2 }, lista.IndicesItemsCheckeados);
            lista.MultiplesItemsChequeados = true;
            lista.Items[1].Checked = true;
            // Item 1 was checked after item 2, yet the indexes come back in ascending order.
            Assert.Equal(new[] { 1, 2 }, lista.IndicesItemsCheckeados);
            lista.EliminarItem("2");
            // EliminarItem matches the text "2", not index 2, so "Centro" moves up to index 1.
            Assert.Equal(new[] { "1", "3" }, new[] { lista.Items[0].Text, lista.Items[1].Text });
        }
    }
}
