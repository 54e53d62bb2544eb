using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using PriraZo.Desktop;
using PriraZo.Negocio;

namespace ServicioSincronizador
{
    /// <summary>
    /// The service's settings: the desktop's configuration (ConfiguracionDesktop: the PriraZo and
    /// ERP servers, the company, mail recipients, what routes carry), which both programs keep in
    /// one encrypted file in the shared data folder, plus the part of the automatic lot processor
    /// (PAL) that only the service reads: which sellers it serves, how often it looks and what it
    /// does. The desktop reads the same file and passes over the PAL part.
    /// </summary>
    [XmlRoot("ConfiguracionDesktop")]
    public class ConfiguracionSincronizador : ConfiguracionDesktop
    {
        /// <summary>The automatic lot processor's settings.</summary>
        public ConfiguracionPal _ConfiguracionPalActual = new ConfiguracionPal();

        /// <summary>Reads the configuration; throws when it has not been saved yet.</summary>
        public static new ConfiguracionSincronizador Leer()
        {
            if (!File.Exists(PathArchivoConfiguracionDesktopEncriptado))
                throw new Exception("No existe el archivo de configuración (" + PathArchivoConfiguracionDesktopEncriptado + ").");
            Seguridad.Desencriptar(PathArchivoConfiguracionDesktopEncriptado, PathArchivoConfiguracionDesktop, PathArchivoClavesEncriptacion);
            try
            {
                using (StreamReader lector = new StreamReader(PathArchivoConfiguracionDesktop))
                    return (ConfiguracionSincronizador)new XmlSerializer(typeof(ConfiguracionSincronizador)).Deserialize(lector);
            }
            finally
            {
                File.Delete(PathArchivoConfiguracionDesktop);
            }
        }

        /// <summary>Writes the configuration, encrypted, replacing the one there was.</summary>
        public static void Guardar(ConfiguracionSincronizador configuracion)
        {
            using (StreamWriter escritor = new StreamWriter(PathArchivoConfiguracionDesktop, false))
                new XmlSerializer(typeof(ConfiguracionSincronizador)).Serialize(escritor, configuracion);
            try
            {
                Seguridad.Encriptar(PathArchivoConfiguracionDesktop, PathArchivoConfiguracionDesktopEncriptado, PathArchivoClavesEncriptacion);
            }
            finally
            {
                File.Delete(PathArchivoConfiguracionDesktop);
            }
        }
    }

    /// <summary>What the automatic lot processor (PAL) does on this machine.</summary>
    public class ConfiguracionPal
    {
        /// <summary>Codes of the sellers whose lots and route requests are looked for.</summary>
        public List<string> Vendedores { get; set; } = new List<string>();
        /// <summary>Minutes between two searches (the timer's interval).</summary>
        public int MinutosEntreBusquedas { get; set; } = 5;
        /// <summary>Process the lots the sellers send.</summary>
        public bool ProcesarLotes { get; set; } = true;
        /// <summary>Build the routes the sellers ask for (ruta_nueva.txt).</summary>
        public bool GenerarRutas { get; set; } = true;
        /// <summary>Look for lots and route requests on the sellers' FTP folders.</summary>
        public bool MonitorearFtp { get; set; } = true;
        /// <summary>Look for lots on the PriraZo web service.</summary>
        public bool MonitorearWebService { get; set; } = false;
    }
}
