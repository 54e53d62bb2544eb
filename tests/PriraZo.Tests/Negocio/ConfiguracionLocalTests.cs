/*
 * Saves a local configuration and checks that its file lands beside the assembly. It then starts
 * the application from the file read back, and saves and lists report information, with
 * PathInformes pointing at a unique temporary folder. The finally block deletes both the
 * configuration file and that folder, so later runs start without them.
 */
using System;
using System.IO;
using PriraZo.Negocio;
using Xunit;

namespace PriraZo.Tests.Negocio
{
    public class ConfiguracionLocalTests
    {
        [Fact]
        public void LaConfiguracionLocalSeGuardaJuntoAlProgramaYUbicaLaInformacionDeLosInformes()
        {
            // The GUID keeps each run's folder apart; the folder is not created here.
            string carpeta = Path.Combine(Path.GetTempPath(), "prirazo-negocio", "informes-" + Guid.NewGuid().ToString("N"));
            try
            {
                new ConfiguracionLocal { PathInformes = carpeta, UrlServicio = "http://127.0.0.1/" }.Guardar();
                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(ConfiguracionLocal).Assembly.Location), "ConfiguracionLocal.cfg")));
                // Starting the application from what Leer returns sets ConfiguracionLocal.Actual,
                // which the next assertion compares with the saved URL.
                ConfiguracionLocal.IniciarAplicacion(ConfiguracionLocal.Leer());
                Assert.Equal("http://127.0.0.1/", ConfiguracionLocal.Actual.UrlServicio);

                new InformacionInforme { NombreArchivo = "ventas", FechaActualizacion = new DateTime(2024, 3, 1) }.GuardarInformacion();

                // Assert.Single fails on zero or several records, so the empty filter must yield
                // exactly the one record saved above.
                InformacionInforme informe = Assert.Single(InformacionInforme.LeerTodosInformacion(""));
                Assert.Equal("ventas", informe.NombreArchivo);
                Assert.Equal(new DateTime(2024, 3, 1), informe.FechaActualizacion);
            }
            finally
            {
                File.Delete(ConfiguracionLocal.PathArchivoConfiguracionLocal);
                if (Directory.Exists(carpeta)) Directory.Delete(carpeta, true);
            }
        }
    }
}
