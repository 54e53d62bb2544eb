/*
 * Drives the desktop settings screen three times inside a fresh Escritorio. First it is the modal
 * dialog the main window's menu opens, answered through Modales.Responder to enter the connection
 * and save. Then it is a shown form whose remaining fields are set and saved, and then a new form,
 * to see the saved values reloaded. Fields are reached by their private names, and buttons are
 * clicked through Escritorio's helpers.
 */
using System;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Tests.Common;
using Xunit;
using static PriraZo.Tests.Desktop.Escritorio;

namespace PriraZo.Tests.Desktop
{
    public class ConfiguracionDesktopTests
    {
        /// <summary>
        /// The settings screen, opened from the main window: on first use it saves the machine's licence
        /// seed, and once it has saved the main window is connected; what it saves reads back the same
        /// through ConfiguracionDesktop.Leer, and it shows it again when it opens.
        /// </summary>
        [Fact]
        public void LoGuardadoEnLaPantallaSeLeeIgual()
        {
            // Escritorio supplies its own working folder, the es-AR culture and a freshly created
            // test database, and on disposal disposes every open form.
            using (new Escritorio())
            {
                var principal = new FRMprincipal();
                principal.Show();
                var esperada = Configuracion();
                // The answer runs while the dialog is open, so the seed check inside it shows the
                // screen saved the seed on opening, before Guardar is clicked.
                Modales.Responder(() => PrincipalTests.Item(principal, "TSMIconfiguracionDesktop").PerformClick(), f =>
                {
                    Assert.Equal(PriraZo.Licencia.Licencia.CrearSemilla(), ConfiguracionDesktop.Leer().SemillaLicencia);
                    Campo<TextBox>(f, "TXTservidor").Text = esperada.Servidor;
                    Campo<TextBox>(f, "TXTbaseDatos").Text = esperada.BaseDatos;
                    Campo<TextBox>(f, "TXTusuario").Text = esperada.Usuario;
                    Campo<TextBox>(f, "TXTcontraseña").Text = esperada.Contraseña;
                    Clic(f, "BTNguardar");
                });
                Assert.Equal(esperada.BaseDatos, ConfiguracionDesktop.Leer().BaseDatos);
                // Saving from the dialog the main window opened is what connects the current
                // connection.
                Assert.True(PriraZo.Negocio.Conexion.Actual.ConexionAbierta);

                // Shown without a modal loop, so its fields can be set and its button clicked
                // directly.
                var pantalla = new FRMconfiguracionDesktop();
                pantalla.Show();
                // The surrounding spaces check that the saved name is trimmed.
                Campo<TextBox>(pantalla, "TXTnombreEmpresa").Text = "  Distribuidora Norte  ";
                Campo<CheckBox>(pantalla, "CHKcalcularPPC").Checked = true;
                Campo<ComboBox>(pantalla, "CMBaccionesPPC").SelectedItem = "Prohibir";
                Campo<NumericUpDown>(pantalla, "NUDcotizacion").Value = 1234.5m;
                Campo<RadioButton>(pantalla, "RDBremito").Checked = true;
                Campo<NumericUpDown>(pantalla, "NUDdiasVencimientoCAI").Value = 10;
                // Under es-AR the date is stored as dd/MM/yyyy, and the check below compares only
                // its date part.
                Campo<DateTimePicker>(pantalla, "DTPfechaControlPPC").Value = new DateTime(2026, 3, 5);
                Campo<TextBox>(pantalla, "TXTempresaICR").Text = "12";
                Campo<TextBox>(pantalla, "tbxClientId").Text = "cliente-1";
                Clic(pantalla, "BTNguardar");

                ConfiguracionDesktop leida = ConfiguracionDesktop.Leer();
                Assert.Equal("Distribuidora Norte", leida.NombreEmpresa);
                // Saving also refreshes the configuration the main window keeps in its static
                // field.
                Assert.Equal("Distribuidora Norte", FRMprincipal.configuracionLeida.NombreEmpresa);
                Assert.Equal(esperada.Servidor, leida.Servidor);
                Assert.True(leida.CalcularPPC);
                Assert.Equal(ConfiguracionDesktop.AccionesControles.Prohibir, leida.AccionesPPC);
                Assert.Equal(1234.5, leida.Cotizacion);
                Assert.Equal("Remito", leida.FormatoDevolucion);
                Assert.Equal(10, leida.DiasVencimientoCAI);
                Assert.Equal(new DateTime(2026, 3, 5), leida.FechaControlPPC.Date);
                Assert.Equal((short)12, leida.EmpresaICR);
                Assert.Equal("cliente-1", leida.ClientId);
                // The second save keeps the licence seed the first one wrote.
                Assert.Equal(leida.SemillaLicencia, PriraZo.Licencia.Licencia.CrearSemilla());

                // A new instance shows that the form fills its controls from the saved settings
                // when it opens.
                pantalla = new FRMconfiguracionDesktop();
                pantalla.Show();
                Assert.Equal("Distribuidora Norte", Campo<TextBox>(pantalla, "TXTnombreEmpresa").Text);
                Assert.Equal("Prohibir", Campo<ComboBox>(pantalla, "CMBaccionesPPC").Text);
                Assert.True(Campo<RadioButton>(pantalla, "RDBremito").Checked);
                pantalla.Close();
            }
        }
    }
}
