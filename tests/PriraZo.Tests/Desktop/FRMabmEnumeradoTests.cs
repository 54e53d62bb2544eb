/*
 * Tests drive the category and expense-type list screens through their buttons and check both the
 * on-screen list and the rows in each test's own database. BaseNegocio.Servidor points the
 * business layer at that database before the screen is built. Elemento fills the edit form that
 * BTNnuevo or BTNmodificar opens. The steps must run in order: add, then modify, then delete.
 * Modify and delete act on the item at index 0, which is the single row saved earlier.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Tests.Common;
using PriraZo.Tests.Negocio;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    /// <summary>The code tables' lists: product categories and expense types.</summary>
    public class FRMabmEnumeradoTests
    {
        /// <summary>
        /// Elemento returns a handler for an opened edit form. It writes the code unless codigo is
        /// null, writes the description, and clicks BTNguardar. Null is passed when modifying,
        /// because there the code box is read-only and the code must stay as saved.
        /// </summary>
        static Action<Form> Elemento(string codigo, string descripcion) => f =>
        {
            if (codigo != null) Modales.Control<TextBox>(f, "TXTcodigo").Text = codigo;
            Modales.Control<TextBox>(f, "TXTdescripcion").Text = descripcion;
            Modales.Clic(f, "BTNguardar");
        };

        /// <summary>
        /// A category is added, renamed and deleted; a second one with a code or a description
        /// already used is not saved.
        /// </summary>
        [Fact]
        public void RubrosSeAgreganRenombranYEliminanSinRepetirCodigoNiDescripcion()
        {
            // This must run before the screen is created, so that FRMrubrosProductos loads from
            // t_frmrubros.
            BaseNegocio.Servidor("t_frmrubros");
            using (var frm = new FRMrubrosProductos())
            {
                frm.Show();
                var lista = Modales.Control<ListBox>(frm, "LSTdescripciones");
                Modales.Responder(() => Modales.Clic(frm, "BTNnuevo"), Elemento("R1", "Bebidas"));
                // Both retries clash with the saved R1/Bebidas, one on code and one on
                // description. Each returned message list must hold exactly one entry (Single),
                // the duplicate warning checked below.
                var codigoRepetido = Modales.Responder(() => Modales.Clic(frm, "BTNnuevo"), Elemento("R1", "Otra"));
                var descripcionRepetida = Modales.Responder(() => Modales.Clic(frm, "BTNnuevo"), Elemento("R2", "Bebidas"));
                Assert.StartsWith("Ya existe un elemento con código R1", codigoRepetido.Single());
                Assert.StartsWith("Ya existe un elemento con la descripción 'Bebidas'", descripcionRepetida.Single());
                // Only the first attempt reached the table. TestDb.Sql joins a row's columns with
                // a tab, so one row reads "R1\tBebidas".
                Assert.Equal("R1\tBebidas", TestDb.Sql("t_frmrubros", "SELECT Codigo, Descripcion FROM RubrosProducto"));

                bool codigoFijo = false;
                // Bebidas is the only item, so index 0 is what BTNmodificar edits.
                lista.SelectedIndex = 0;
                Modales.Responder(() => Modales.Clic(frm, "BTNmodificar"), f =>
                {
                    // The edit form is only reachable inside the handler, so its read-only state
                    // is captured here and asserted after Responder returns.
                    codigoFijo = Modales.Control<TextBox>(f, "TXTcodigo").ReadOnly;
                    Elemento(null, "Bebidas frías")(f);
                });
                Assert.True(codigoFijo);
                Assert.Equal(new object[] { "Bebidas frías" }, lista.Items.Cast<object>());

                // Modales.Si answers the delete confirmation. Without it nothing is removed and
                // both checks below fail.
                Modales.Responder(() => Modales.Clic(frm, "BTNeliminar"), Modales.Si);
                Assert.Empty(lista.Items);
                Assert.Equal("0", TestDb.Sql("t_frmrubros", "SELECT COUNT(*) FROM RubrosProducto"));
            }
        }

        /// <summary>An expense type is added, renamed and deleted; one without description is refused.</summary>
        [Fact]
        public void TiposDeGastoSeAgreganRenombranYEliminan()
        {
            // This gives the same isolation as the category test, on its own database.
            BaseNegocio.Servidor("t_frmtiposgasto");
            using (var frm = new FRMtiposGasto())
            {
                frm.Show();
                bool rechazado = false;
                // A description of "" must be refused.
                Modales.Responder(() => Modales.Clic(frm, "BTNnuevo"), f =>
                {
                    Elemento("G1", "")(f);
                    // DialogResult still None after BTNguardar means the form did not accept the
                    // data. BTNcancelar is clicked afterwards so that nothing is saved.
                    rechazado = f.DialogResult == DialogResult.None;
                    Modales.Clic(f, "BTNcancelar");
                });
                Assert.True(rechazado);
                Modales.Responder(() => Modales.Clic(frm, "BTNnuevo"), Elemento("G1", "Nafta"));
                Modales.Control<ListBox>(frm, "LSTdescripciones").SelectedIndex = 0;
                // With a null code only the description changes. The query below shows G1 kept
                // with the new text.
                Modales.Responder(() => Modales.Clic(frm, "BTNmodificar"), Elemento(null, "Combustible"));
                Assert.Equal("G1\tCombustible", TestDb.Sql("t_frmtiposgasto", "SELECT Codigo, Descripcion FROM TiposGasto"));
                Modales.Responder(() => Modales.Clic(frm, "BTNeliminar"), Modales.Si);
                Assert.Equal("0", TestDb.Sql("t_frmtiposgasto", "SELECT COUNT(*) FROM TiposGasto"));
            }
        }
    }
}
