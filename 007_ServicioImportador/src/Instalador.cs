/*
 * Installs the importer as a service: the install tool finds this class through RunInstaller, and
 * ServiceName reuses ServicioImportador.Nombre, which the service also sets as its own
 * ServiceName.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace ServicioImportador
{
    /// <summary>
    /// Registers the service under the name the desktop's FRMservicioImportadorPriraZoBasCs looks it up by.
    /// </summary>
    [RunInstaller(true)]
    public class Instalador : Installer
    {
        public Instalador()
        {
            // One installer covers the process account and the other the service entry; the
            // display name and description here are what service lists show.
            Installers.AddRange(new Installer[]
            {
                new ServiceProcessInstaller { Password = null, Username = null },
                new ServiceInstaller
                {
                    Description = "Servicio Importador PriraZo Bas Cs",
                    DisplayName = "Servicio Importador PriraZo Bas Cs",
                    ServiceName = ServicioImportador.Nombre
                }
            });
        }
    }
}
