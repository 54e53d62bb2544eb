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
        static ToolStripItem Item(FRMprincipal principal, string nombre)
        {
            return principal.TSmenues.Items.OfType<ToolStripDropDownItem>().SelectMany(g => g.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Name == nombre);
        }

        /// <summary>
        /// On a saved configuration the main window reads it, connects to the PriraZo database as
        /// Conexion.Conexiones[0]/Actual and offers its screens; a current user gets only the items
        /// his MenuUsuario rows name.
        /// </summary>
        [Fact]
        public void AbreConLaConfiguracionGuardadaYSeConecta()
        {
            using (new Escritorio())
            {
                ConfiguracionDesktop.Guardar(Escritorio.Configuracion());
                TestDb.Sql(Escritorio.Base, "INSERT INTO MenuesUsuarios (Idi, Menu, Usuario) VALUES (0, 'TSDconfiguracion', 'ana'), (1, 'TSMIpathDatos', 'ana');");

                var principal = new FRMprincipal();
                principal.Show();
                Application.DoEvents();

                Assert.Equal(Escritorio.Base, FRMprincipal.configuracionLeida.BaseDatos);
                Assert.Same(Conexion.Conexiones[0], Conexion.Actual);
                Assert.True(Conexion.Actual.ConexionAbierta);
                Assert.Equal(2, System.Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT COUNT(*) FROM MenuesUsuarios")));
                Assert.True(Item(principal, "TSMIconfiguracionDesktop").Enabled);

                Usuario.Actual = new Usuario { Codigo = "ana" };
                principal.Close();
                principal = new FRMprincipal();
                principal.Show();
                Application.DoEvents();

                Assert.True(Item(principal, "TSMIpathDatos").Enabled);
                Assert.False(Item(principal, "TSMIconfiguracionDesktop").Enabled);
                principal.Close();
            }
        }
    }
}
