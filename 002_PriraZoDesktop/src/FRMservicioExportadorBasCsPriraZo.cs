/*
 * Manages the exporter Windows service from a small window. It writes an embedded MSI into the
 * folder of the running assembly and runs it, starts and stops the service through
 * ServiceController, writes the service's settings into a folder the user picks, and opens
 * FRMgenerarArchivosVendedores in export mode for a manual run. Most handlers end by calling
 * EstadoServicio, which turns the current service status into label text and button states.
 * Settings are read through ConfiguracionDesktop.Leer and copied field by field into
 * ServicioExportador.ConfiguracionServicio. PriraZo.Negocio.Log gets Escribir before an action, Ok
 * after it and Error in each handler's outer catch.
 */
using System;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
    public partial class FRMservicioExportadorBasCsPriraZo : Form
    {
        /// <summary>
        /// Service name given to every ServiceController here. It has to match the name the
        /// installer registers, or every status read throws and the window reports the service as
        /// not installed.
        /// </summary>
        const string servicioExportador = "ServicioExportador";
        public FRMservicioExportadorBasCsPriraZo()
        {
            InitializeComponent();
        }

        private void BTNinstalarServicio_Click(object sender, EventArgs e)
        {
            try
            {
                PriraZo.Negocio.Log.Escribir("Intentando instalar el servicio exportador.");
                MessageBox.Show("Debe copiar el archivo de configuración en la ruta en la  que se instala el servicio.", "ATENCION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // WriteAllBytes overwrites any earlier copy of the installer in that folder. If
                // the folder cannot be written, the exception reaches the outer catch and no
                // installer runs.
                string clave = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\InstaladorServicioExportador.msi";
                System.IO.File.WriteAllBytes(clave, Properties.Resources.InstaladorServicioExportador);
                var p = System.Diagnostics.Process.Start(clave);
                p.WaitForExit();
                // Becomes true only if reading Status succeeds. ServiceController throws when no
                // service of that name exists, and the empty catch turns that into false, so a
                // cancelled or failed install skips the folder prompt.
                bool instalado = false;
                try
                {
                    System.ServiceProcess.ServiceController s = new System.ServiceProcess.ServiceController(servicioExportador);
                    if (s.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                    {
                        
                    }
                    instalado = true;
                }
                catch { }
                if (instalado)
                {
                    CopiarConfiguracion();
                }
                EstadoServicio();
                PriraZo.Negocio.Log.Ok();
            }
            catch (Exception ex)
            {
                PriraZo.Negocio.Log.Error(ex);
            }
        }

        /// <summary>
        /// Writes only when the dialog returns OK with a non-empty path; cancelling does nothing
        /// and shows no message. The success box follows GuardarConfiguracion, so an exception
        /// there skips the box and goes to the caller's catch, where it is logged.
        /// </summary>
        private void CopiarConfiguracion()
        {
            if (FBDconfiguracion.ShowDialog() == DialogResult.OK && FBDconfiguracion.SelectedPath.Length > 0)
            {
                GuardarConfiguracion(FBDconfiguracion.SelectedPath);
                MessageBox.Show("La configuración fue copiada correctamente", "Información");
            }
        }

        /// <summary>
        /// Copies each desktop setting into a new ConfiguracionServicio. Some targets take desktop
        /// fields of another name, such as AutenticacionSQL from AutenticacionSQLBAS and
        /// IntervaloEjecucion from IntervaloEjecucionServicioExportador.
        /// </summary>
        private void GuardarConfiguracion(string path)
        {
            ConfiguracionDesktop configuracionDesktop = ConfiguracionDesktop.Leer();
            ServicioExportador.ConfiguracionServicio configuracion = new ServicioExportador.ConfiguracionServicio();
            configuracion.AutenticacionSQL = configuracionDesktop.AutenticacionSQLBAS;
            configuracion.BaseDatos = configuracionDesktop.BaseDatos;
            configuracion.BaseDatosBAS = configuracionDesktop.BaseDatosBAS;
            configuracion.Contraseña = configuracionDesktop.Contraseña;
            configuracion.ContraseñaBAS = configuracionDesktop.ContraseñaBAS;
            configuracion.DiaGeneracion = configuracionDesktop.DiaGeneracion;
            configuracion.HoraInicio = configuracionDesktop.HoraInicio;
            configuracion.IntervaloEjecucion = configuracionDesktop.IntervaloEjecucionServicioExportador;
            configuracion.Servidor = configuracionDesktop.Servidor;
            configuracion.ServidorBAS = configuracionDesktop.ServidorBAS;
            configuracion.Usuario = configuracionDesktop.Usuario;
            configuracion.UsuarioBAS = configuracionDesktop.UsuarioBAS;
            // Builds an optional thousands part plus "0." padded with one zero per decimal. With
            // the separator on and CantidadDecimales 2 this gives "###,##" + "0.00" =
            // "###,##0.00". With it off and 0 decimals, PadRight(2) leaves "0." unchanged. A
            // CantidadDecimales below -2 makes the width negative, and PadRight throws.
            configuracion.FormatoNumeros = (configuracionDesktop.AgregarSeparadorDeMiles ? "###,##" : string.Empty) + "0.".PadRight(2 + configuracionDesktop.CantidadDecimales, '0');
            configuracion.VersionSuperior431 = configuracionDesktop.VersionSuperior431;
            configuracion.Empresa = (int)configuracionDesktop.EmpresaICR;
            configuracion.DescripcionMoneda = configuracionDesktop.DescripcionMoneda;
            configuracion.DescripcionSegundaMoneda = configuracionDesktop.DescripcionSegundaMoneda;
            configuracion.AtributoCategoriaProducto = configuracionDesktop.AtributoCategoriaProducto;
            configuracion.CategoriaRequiereDatosAdicionales = configuracionDesktop.CategoriaRequiereDatosAdicionales;
            configuracion.TablaBonificacionesMaxima = configuracionDesktop.TablaBonificacionesMaxima;
            configuracion.AplicarBonificacionesAutomaticamente = configuracionDesktop.BonificacionesAutomaticas;
            configuracion.AtributoClasificacionProducto = configuracionDesktop.AtributoClasificacionProductos;
            configuracion.AtributosProducto = configuracionDesktop.AtributosProducto;
            configuracion.VersionSuperior460 = configuracionDesktop.VersionSuperior460;
            configuracion.CodigoTablaMoneda = configuracionDesktop.CodigoTablaMoneda;

            // The target folder goes in through the static PathInicio rather than as an argument
            // to Guardar. It is set first and stays set on the type for the rest of the process.
            ServicioExportador.ConfiguracionServicio.PathInicio = path;
            ServicioExportador.ConfiguracionServicio.Guardar(configuracion);
        }

        /// <summary>
        /// ServiceController.Start asks for the start and returns without waiting, so the label
        /// refreshed right after may still read StartPending. A failed request, for example on a
        /// service already running, skips the message and the refresh and is logged.
        /// </summary>
        private void BTNiniciarServicio_Click(object sender, EventArgs e)
        {
            try
            {
                PriraZo.Negocio.Log.Escribir("Intentando iniciar el servicio exportador.");
                System.ServiceProcess.ServiceController s = new System.ServiceProcess.ServiceController(servicioExportador);
                s.Start();
                MessageBox.Show("El Servicio Exportador Bas Cs PriraZo ha sido iniciado", "Información");
                EstadoServicio();
                PriraZo.Negocio.Log.Ok();
            }
            catch (Exception ex)
            {
                PriraZo.Negocio.Log.Error(ex);
            }

        }

        private void BTNdetenerServicio_Click(object sender, EventArgs e)
        {
            try
            {
                PriraZo.Negocio.Log.Escribir("Intentando detener el servicio exportador.");
                System.ServiceProcess.ServiceController s = new System.ServiceProcess.ServiceController(servicioExportador);
                s.Stop();
                MessageBox.Show("El Servicio Exportador Bas Cs PriraZo ha sido detenido", "Información");
                EstadoServicio();
                PriraZo.Negocio.Log.Ok();
            }
            catch (Exception ex)
            {
                PriraZo.Negocio.Log.Error(ex);
            }
        }

        /// <summary>
        /// Refuses only while the state is Running; Stopped, Paused and pending states all reach
        /// the folder prompt. If the service is missing, reading Status throws and the click ends
        /// in Log.Error.
        /// </summary>
        private void BTNenviarConfiguracion_Click(object sender, EventArgs e)
        {
            try
            {
                PriraZo.Negocio.Log.Escribir("Intentando enviar el archivo de configuración al directorio del servicio exportador.");
                System.ServiceProcess.ServiceController s = new System.ServiceProcess.ServiceController(servicioExportador);
                if (s.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                {
                    MessageBox.Show("Debe detener el servicio antes de efectuar esta operación.", "ATENCION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    CopiarConfiguracion();
                }
                EstadoServicio();
                PriraZo.Negocio.Log.Ok();
            }
            catch (Exception ex)
            {
                PriraZo.Negocio.Log.Error(ex);
            }
        }

        /// <summary>
        /// Uses the same Running check, then shows the export window modally. This handler writes
        /// no Escribir or Ok log lines and does not refresh the status afterwards.
        /// </summary>
        private void BTNejecutarAhora_Click(object sender, EventArgs e)
        {
            try
            {
                System.ServiceProcess.ServiceController s = new System.ServiceProcess.ServiceController(servicioExportador);
                if (s.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                {
                    MessageBox.Show("Debe detener el servicio antes de efectuar esta operación.", "ATENCION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    FRMgenerarArchivosVendedores frm = new FRMgenerarArchivosVendedores(FRMgenerarArchivosVendedores.ExportacionImportacion.Exportacion);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                PriraZo.Negocio.Log.Error(ex);
            }
        }

        private void FRMservicioExportadorBasCsPriraZo_Load(object sender, EventArgs e)
        {
            EstadoServicio();
        }

        /// <summary>
        /// Each of the seven ServiceControllerStatus values has its own case, so the label is set
        /// whenever Status can be read. The four action buttons are enabled in every state, even
        /// Start while Running. The install button is never changed. Any exception, such as the one
        /// for a missing service, shows the not-installed text and disables those four buttons.
        /// </summary>
        private void EstadoServicio()
        {
            try
            {
                System.ServiceProcess.ServiceController s = new System.ServiceProcess.ServiceController(servicioExportador);
                switch (s.Status)
                {
                    case System.ServiceProcess.ServiceControllerStatus.ContinuePending:
                        LBLestadoServicio.Text = "El servicio se encuentra pendiente de continuar";
                        break;
                    case System.ServiceProcess.ServiceControllerStatus.PausePending:
                        LBLestadoServicio.Text = "El servicio se encuentra pendiente de pausa";
                        break;
                    case System.ServiceProcess.ServiceControllerStatus.Paused:
                        LBLestadoServicio.Text = "El servicio se encuentra pausado";
                        break;
                    case System.ServiceProcess.ServiceControllerStatus.Running:
                        LBLestadoServicio.Text = "El servicio se encuentra iniciado";
                        break;
                    case System.ServiceProcess.ServiceControllerStatus.StartPending:
                        LBLestadoServicio.Text = "El servicio se encuentra pendiente de iniciar";
                        break;
                    case System.ServiceProcess.ServiceControllerStatus.StopPending:
                        LBLestadoServicio.Text = "El servicio se encuentra pendiente de detener";
                        break;
                    case System.ServiceProcess.ServiceControllerStatus.Stopped:
                        LBLestadoServicio.Text = "El servicio se encuentra detenido";
                        break;
                }
                BTNiniciarServicio.Enabled = true;
                BTNdetenerServicio.Enabled = true;
                BTNenviarConfiguracion.Enabled = true;
                BTNejecutarAhora.Enabled = true;
            }
            catch
            {
                LBLestadoServicio.Text = "El servicio no ha sido instalado";
                BTNiniciarServicio.Enabled = false;
                BTNdetenerServicio.Enabled = false;
                BTNenviarConfiguracion.Enabled = false;
                BTNejecutarAhora.Enabled = false;
            }
        }
    }
}
