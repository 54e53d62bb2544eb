/*
 * RunInstaller(true) lets install tools find this installer, which registers a Windows service
 * named ServicioSincronizador that starts automatically. Username and Password on the process
 * installer are left null, so no account is fixed here.
 */
using System.Collections.Generic;
using System.Configuration.Install;
using System.ServiceProcess;

namespace ServicioSincronizador
{
    [System.ComponentModel.RunInstaller(true)]
    public class Instalador : System.Configuration.Install.Installer
    {
        private System.ServiceProcess.ServiceInstaller InstaladorDeServicio;
        public System.ServiceProcess.ServiceProcessInstaller ProcesoInstaladorDeServicio;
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

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.ProcesoInstaladorDeServicio = new System.ServiceProcess.ServiceProcessInstaller();
            this.InstaladorDeServicio = new System.ServiceProcess.ServiceInstaller();
            // ProcesoInstaladorDeServicio
            this.ProcesoInstaladorDeServicio.Password = null;
            this.ProcesoInstaladorDeServicio.Username = null;
            // InstaladorDeServicio
            this.InstaladorDeServicio.Description = "Servicio Sincronizador PriraZo";
            this.InstaladorDeServicio.DisplayName = "Servicio Sincronizador PriraZo";
            this.InstaladorDeServicio.ServiceName = "ServicioSincronizador";
            this.InstaladorDeServicio.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.ProcesoInstaladorDeServicio,
            this.InstaladorDeServicio});

        }
    }
}
