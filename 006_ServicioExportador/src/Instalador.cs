/*
 * Registers the exporter as a Windows service at install time. The constructor builds a process
 * installer and a service installer and adds both to Installers, where install tools find them
 * through RunInstaller.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace ServicioExportador
{
    [RunInstaller(true)]
    public class Instalador : Installer
    {
        public ServiceInstaller InstaladorDeServicio;
        public ServiceProcessInstaller ProcesoInstaladorDeServicio;
        private IContainer components = null;
        public Instalador()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.ProcesoInstaladorDeServicio = new ServiceProcessInstaller();
            this.InstaladorDeServicio = new ServiceInstaller();
            this.ProcesoInstaladorDeServicio.Password = null;
            this.ProcesoInstaladorDeServicio.Username = null;
            this.InstaladorDeServicio.Description = "Servicio Exportador Bas Cs PriraZo";
            this.InstaladorDeServicio.DisplayName = "Servicio Exportador Bas Cs PriraZo";
            this.InstaladorDeServicio.ServiceName = "ServicioExportador";
            this.Installers.AddRange(new Installer[] {
            this.ProcesoInstaladorDeServicio,
            this.InstaladorDeServicio});
        }
    }
}
