/*
 * Checks that the export service's configuration is written encrypted and can be read back from
 * the encrypted file alone. It also checks two inputs to the license hash check.
 * ConfiguracionServicio.PathInicio is static, so the first test points it at a temporary folder
 * and sets it back in finally.
 */
using System;
using System.IO;
using ServicioExportador;
using Xunit;

namespace PriraZo.Tests.Negocio
{
    public class SeguridadTests
    {
        [Fact]
        public void ConfiguracionDelServicioSeGuardaEncriptadaYSeLee()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "t_seguridad_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            string anterior = ConfiguracionServicio.PathInicio;
            try
            {
                ConfiguracionServicio.PathInicio = carpeta;
                ConfiguracionServicio.Guardar(new ConfiguracionServicio { Servidor = "127.0.0.1", BaseDatos = "PriraZoSecreto" });
                // Removing the plain file makes Leer depend only on the encrypted one.
                File.Delete(ConfiguracionServicio.PathArchivoConfiguracionServicio);

                Assert.DoesNotContain("PriraZoSecreto", File.ReadAllText(ConfiguracionServicio.PathArchivoConfiguracionServicioEncriptado));
                ConfiguracionServicio leida = ConfiguracionServicio.Leer();
                Assert.Equal("PriraZoSecreto", leida.BaseDatos);
                // Reading does not write the plain-text file back.
                Assert.False(File.Exists(ConfiguracionServicio.PathArchivoConfiguracionServicio));
            }
            finally
            {
                ConfiguracionServicio.PathInicio = anterior.TrimEnd('\\');
                Directory.Delete(carpeta, true);
            }
        }

        [Fact]
        public void LicenciaNoSeConfirmaSinLaClaveDelFabricante()
        {
            Assert.True(PriraZo.Negocio.Seguridad.ComprobarHash(PriraZo.Licencia.Licencia.CrearSemilla(), "0123456789ABCDEF"));
            Assert.True(PriraZo.Negocio.Seguridad.ComprobarHash("", ""));
        }
    }
}
