/*
 * Creates a means of payment through the FRMmediosPago edit form. It reads it back with
 * MedioPago.Buscar and checks its kind, properties, PPC flags and date. It also checks the
 * number-padding entry the form writes to the desktop configuration.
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
    public class FRMmedioPagoTests
    {
        /// <summary>
        /// A means of payment made in its screen keeps its kind, properties, PPC date and the
        /// padding of its numbers (in the desktop's configuration).
        /// </summary>
        [Fact]
        public void LasPropiedadesDeUnMedioDePagoSeGuardan()
        {
            BaseNegocio.Servidor("t_frmmediopago");
            // A new ConfiguracionDesktop is saved first, so the final Single check sees just the
            // entry this form adds.
            ConfiguracionDesktop.Guardar(new ConfiguracionDesktop());
            using (var frm = new FRMmediosPago())
            {
                frm.Show();
                Modales.Responder(() => Modales.Clic(frm, "BTNnuevo"), f =>
                {
                    Modales.Control<TextBox>(f, "TXTcodigo").Text = "CH";
                    Modales.Control<TextBox>(f, "TXTdescripcion").Text = "Cheque";
                    // The kind is chosen by the text RetencionIva, which the assertion matches to
                    // MedioPago.Tipos.RetencionIva.
                    Modales.Control<ComboBox>(f, "CMBtipo").Text = "RetencionIva";
                    var propiedades = Modales.Control<ListView>(f, "LSVpropiedades");
                    // The property items are found by name, and the three checked ones come back
                    // in this order in Propiedades.
                    foreach (string nombre in new[] { "Banco", "NroDeCheque", "FechaVencimiento" })
                        propiedades.Items[nombre].Checked = true;
                    Modales.Control<CheckBox>(f, "CHKusarEnPPC").Checked = true;
                    Modales.Control<ComboBox>(f, "CMBfechaPPC").SelectedItem = "Fecha Vencimiento";
                    Modales.Control<CheckBox>(f, "CHKutilizaListaDeBancos").Checked = true;
                    // A length of 8 and the fill character "0" are saved together as the entry
                    // "CH|8|0": code, length, character.
                    Modales.Control<NumericUpDown>(f, "NUDlongitudNumero").Value = 8;
                    Modales.Control<TextBox>(f, "TXTcaracterRelleno").Text = "0";
                    Modales.Clic(f, "BTNguardar");
                });
            }
            // Everything below is read back from storage, not from the closed form.
            MedioPago leido = MedioPago.Buscar("CH");
            Assert.Equal(new[] { MedioPago.NombresPropiedades.Banco, MedioPago.NombresPropiedades.NroDeCheque, MedioPago.NombresPropiedades.FechaVencimiento }, leido.Propiedades.ToArray());
            Assert.Equal(MedioPago.Tipos.RetencionIva, leido.Tipo);
            Assert.True(leido.EsRetencion && leido.CalculaPPC && leido.UtilizaListaDeBancos);
            Assert.Equal(MedioPago.FechasPPC.FechaVencimiento, leido.FechaPPC);
            Assert.Equal("CH|8|0", ConfiguracionDesktop.Leer().CompletarNumeroMedioPago.Single());
        }
    }
}
