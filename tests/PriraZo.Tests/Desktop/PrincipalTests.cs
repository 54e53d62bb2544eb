using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    public class PrincipalTests
    {
        internal static ToolStripItem Item(FRMprincipal principal, string nombre)
        {
            return principal.TSmenues.Items.OfType<ToolStripDropDownItem>().SelectMany(g => g.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Name == nombre);
        }

        static IEnumerable<string> Habilitados(FRMprincipal principal)
        {
            return principal.TSmenues.Items.OfType<ToolStripDropDownItem>().SelectMany(g => g.DropDownItems.Cast<ToolStripItem>().Prepend(g)).Where(i => i.Enabled).Select(i => i.Name);
        }

        /// <summary>
        /// On a saved configuration the main window reads it, connects to the PriraZo database as
        /// Conexion.Conexiones[0]/Actual, opens the Discv store and offers its screens, all while there are
        /// no users; once there are, it asks for a user's code and password, refuses a wrong one, and enables
        /// the items that user's MenuUsuario rows name, with their groups.
        /// </summary>
        [Fact]
        public void AbreConLaConfiguracionGuardadaYSeConecta()
        {
            using (var escritorio = new Escritorio())
            {
                // A file that names no server (the settings screen cancelled on first use) is first use: nothing is tried at
                // start. After a start that could not connect (here a wrong password), Configuración general opens with the
                // saved settings, and a save with the right password connects and keeps them.
                FRMprincipal principal = null;
                ConfiguracionDesktop.Guardar(new ConfiguracionDesktop());
                Assert.Empty(Modales.Responder(() => (principal = new FRMprincipal()).Show()));
                Assert.Null(Conexion.Actual);
                principal.Close();
                ConfiguracionDesktop guardada = Escritorio.Configuracion();
                string semilla = PriraZo.Licencia.Licencia.CrearSemilla();
                ConfiguracionDesktop.Guardar(new ConfiguracionDesktop { Servidor = guardada.Servidor, BaseDatos = guardada.BaseDatos, Usuario = guardada.Usuario, Contraseña = "otra", NombreEmpresa = "Distribuidora Sur", SemillaLicencia = semilla });
                Assert.Single(Modales.Responder(() => (principal = new FRMprincipal()).Show()));
                Modales.Responder(() => Item(principal, "TSMIconfiguracionDesktop").PerformClick(), f =>
                {
                    Assert.Equal("Distribuidora Sur", Modales.Control<TextBox>(f, "TXTnombreEmpresa").Text);
                    Assert.Equal(semilla, Modales.Control<TextBox>(f, "TXTsemillaLicencia").Text);
                    Modales.Control<TextBox>(f, "TXTcontraseña").Text = guardada.Contraseña;
                    Modales.Clic(f, "BTNguardar");
                });
                Assert.Equal(new[] { "Distribuidora Sur", semilla }, new[] { ConfiguracionDesktop.Leer().NombreEmpresa, ConfiguracionDesktop.Leer().SemillaLicencia });
                Assert.True(Conexion.Actual.ConexionAbierta);
                principal.Close();

                // With Discv's routes, on a company folder of its own (route 1 renamed).
                Conectores.DiscvTests.Empresa(escritorio.Carpeta, "Centro", "Puerto");
                var configuracion = Escritorio.Configuracion();
                configuracion.UsaRutasDiscv = true;
                configuracion.PathDiscv = escritorio.Carpeta + "\\";
                configuracion.PathEmpresaDiscv = escritorio.Carpeta + "\\EMP01\\";
                ConfiguracionDesktop.Guardar(configuracion);

                principal = new FRMprincipal();
                principal.Show();
                Application.DoEvents();

                Assert.Equal(Escritorio.Base, FRMprincipal.configuracionLeida.BaseDatos);
                Assert.Same(Conexion.Conexiones[0], Conexion.Actual);
                Assert.True(Conexion.Actual.ConexionAbierta);
                Assert.True(Item(principal, "TSMIconfiguracionDesktop").Enabled);
                Assert.Equal(new[] { "1-Puerto", "2-Afueras" }, SincronizadorDesktop.ConectorDiscv.RutasVendedor("V01"));
                principal.Close();

                TestDb.Sql(Escritorio.Base, "INSERT INTO Usuarios (Codigo, Nombre, Clave, Observaciones) VALUES ('ana', 'Ana', 'secreta', ''), ('beto', 'Beto', 'otra', '');" +
                    "INSERT INTO MenuesUsuarios (Idi, Menu, Usuario) VALUES (0, 'TSMIusuarios', 'ana'), (1, 'TSDtablas', 'beto'), (2, 'TSMIunidades', 'beto');");
                var mensajes = Modales.Responder(() => (principal = new FRMprincipal()).Show(), f =>
                {
                    Modales.Control<TextBox>(f, "TXTcodigo").Text = "ana";
                    Modales.Control<TextBox>(f, "TXTclave").Text = "otra";
                    Modales.Clic(f, "BTNaceptar");
                    Modales.Control<TextBox>(f, "TXTclave").Text = "secreta";
                    Modales.Clic(f, "BTNaceptar");
                });
                Assert.Equal(new[] { "El usuario o la clave no son correctos." }, mensajes);
                Assert.Equal(new[] { "TSDconfiguracion", "TSMIusuarios" }, Habilitados(principal));
                principal.Close();

                // A Discv company folder that is not there is reported, after the user's session and menus.
                configuracion.PathEmpresaDiscv = escritorio.Carpeta + "\\EMP02\\";
                ConfiguracionDesktop.Guardar(configuracion);
                mensajes = Modales.Responder(() => (principal = new FRMprincipal()).Show(), f =>
                {
                    Modales.Control<TextBox>(f, "TXTcodigo").Text = "ana";
                    Modales.Control<TextBox>(f, "TXTclave").Text = "secreta";
                    Modales.Clic(f, "BTNaceptar");
                });
                Assert.Contains("EMP02", Assert.Single(mensajes));
                Assert.Equal(new[] { "TSDconfiguracion", "TSMIusuarios" }, Habilitados(principal));
                principal.Close();
            }
        }
    }
}
