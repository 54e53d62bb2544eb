using System.ServiceProcess;

namespace ServicioSincronizador
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;

            ServicesToRun = new ServiceBase[] { new ServicioSincronizador() };

            // Blocks until the service control manager stops the service, so this only works when
            // the program is started as a Windows service.
            ServiceBase.Run(ServicesToRun);
            
        }
    }
}
