/*
 * Checks that each Windows service reads back whole the settings its desktop screen writes. The
 * desktop settings are saved first. The private GuardarConfiguracion of each screen is then called
 * through reflection, with a folder beside the test program. Each service's
 * ConfiguracionServicio.PathInicio is pointed at its folder before Leer, and the values read are
 * compared with the saved ones.
 */
using System.IO;
using System.Reflection;
using PriraZo.Desktop;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    public class FRMservicioExportadorBasCsPriraZoTests
    {
        /// <summary>
        /// GuardarConfiguracion is a non-public instance method, so it is reached through
        /// reflection. It gets the folder's full path, and CreateDirectory makes the folder if it
        /// is not there.
        /// </summary>
        static void Guardar(object pantalla, string carpeta)
        {
            pantalla.GetType().GetMethod("GuardarConfiguracion", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { Directory.CreateDirectory(carpeta).FullName });
        }

        /// <summary>
        /// Each service's screen writes its settings into the folder the service's installer runs it
        /// from, beside the program, and each service reads its own back whole. Under Mono the service
        /// manager is not there, so the screens never reach the copy through their buttons: the copy
        /// itself is called.
        /// </summary>
        [Fact]
        public void CadaServicioLeeLaConfiguracionQueGuardaSuPantallaEnSuCarpeta()
        {
            using (Escritorio escritorio = new Escritorio(false))
            {
                ConfiguracionDesktop desktop = Escritorio.Configuracion();
                desktop.ServidorBAS = "127.0.0.1";
                desktop.BaseDatosBAS = "BAS";
                desktop.ServidorICR = "SERVIDORICR";
                // The thousands separator with two decimals is what reaches the exporter as the
                // format "###,##0.00".
                desktop.AgregarSeparadorDeMiles = true;
                desktop.CantidadDecimales = 2;
                desktop.EmpresaICR = 3;
                desktop.TablaBonificacionesMaxima = "B01";
                desktop.IntervaloEjecucionServicioExportador = 6;
                desktop.IntervaloEjecucionServicioImportador = 2;
                // The settings are saved before the screens are made, because the values the
                // services read back are compared against these.
                ConfiguracionDesktop.Guardar(desktop);
                string programa = Path.GetDirectoryName(typeof(FRMprincipal).Assembly.Location);
                Guardar(new FRMservicioExportadorBasCsPriraZo(), Path.Combine(programa, "ServicioExportador"));
                Guardar(new FRMservicioImportadorPriraZoBasCs(), Path.Combine(programa, "ServicioImportador"));

                // PathInicio must be set before Leer, because it is the folder the settings are
                // read from.
                ServicioExportador.ConfiguracionServicio.PathInicio = Path.Combine(programa, "ServicioExportador");
                var exportador = ServicioExportador.ConfiguracionServicio.Leer();
                Assert.Equal(new object[] { Escritorio.Base, "BAS", "127.0.0.1", "###,##0.00", 3, "B01", 6 },
                    new object[] { exportador.BaseDatos, exportador.BaseDatosBAS, exportador.ServidorBAS, exportador.FormatoNumeros, exportador.Empresa, exportador.TablaBonificacionesMaxima, exportador.IntervaloEjecucion });
                ServicioImportador.ConfiguracionServicio.PathInicio = Path.Combine(programa, "ServicioImportador");
                var importador = ServicioImportador.ConfiguracionServicio.Leer();
                // The importer reads back only the database, the ICR server and its own interval,
                // 2, and not the exporter's 6.
                Assert.Equal(new object[] { Escritorio.Base, "SERVIDORICR", 2 }, new object[] { importador.BaseDatos, importador.ServidorICR, importador.IntervaloEjecucion });
            }
        }
    }
}
