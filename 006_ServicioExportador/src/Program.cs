/*
 * Entry point that gives a single ServicioExportador instance to the service control manager,
 * which then runs it.
 */
using System.ServiceProcess;

namespace ServicioExportador
{
    static class Program
    {
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new ServicioExportador()
            };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
