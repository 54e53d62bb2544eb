using System.ServiceProcess;

namespace ServicioImportador
{
    static class Program
    {
        static void Main()
        {
            // Blocks until the service stops; the host (the Service Control Manager, or mono-service here) starts it.
            ServiceBase.Run(new ServiceBase[] { new ServicioImportador() });
        }
    }
}
