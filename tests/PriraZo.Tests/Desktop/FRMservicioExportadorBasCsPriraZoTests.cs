using System.Reflection;
using PriraZo.Desktop;
using ServicioExportador;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    public class FRMservicioExportadorBasCsPriraZoTests
    {
        /// <summary>
        /// The settings the exporter's screen writes into the service's folder (from the desktop's)
        /// are what the service reads. Under Mono the service manager is not there, so the screen
        /// never reaches the copy through its buttons: the copy itself is called.
        /// </summary>
        [Fact]
        public void LaConfiguracionQueGuardaLaPantallaLaLeeElServicio()
        {
            using (Escritorio escritorio = new Escritorio(false))
            {
                ConfiguracionDesktop desktop = Escritorio.Configuracion();
                desktop.ServidorBAS = "127.0.0.1";
                desktop.BaseDatosBAS = "BAS";
                desktop.AgregarSeparadorDeMiles = true;
                desktop.CantidadDecimales = 2;
                desktop.EmpresaICR = 3;
                desktop.IntervaloEjecucionServicioExportador = 6;
                ConfiguracionDesktop.Guardar(desktop);

                typeof(FRMservicioExportadorBasCsPriraZo).GetMethod("GuardarConfiguracion", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(new FRMservicioExportadorBasCsPriraZo(), new object[] { escritorio.Carpeta });

                ConfiguracionServicio.PathInicio = escritorio.Carpeta;
                ConfiguracionServicio leida = ConfiguracionServicio.Leer();
                Assert.Equal(new object[] { Escritorio.Base, "BAS", "127.0.0.1", "###,##0.00", 3, 6 },
                    new object[] { leida.BaseDatos, leida.BaseDatosBAS, leida.ServidorBAS, leida.FormatoNumeros, leida.Empresa, leida.IntervaloEjecucion });
            }
        }
    }
}
