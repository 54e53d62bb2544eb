/*
 * Controls the importer Windows service from a window with the same buttons as the exporter form.
 * It installs the service from an embedded MSI, starts and stops it, writes its settings file into
 * a chosen folder, and opens FRMgenerarArchivosVendedores in import mode for a manual run. The
 * settings it writes are wider: connections for three database servers, several table codes and a
 * block of SMTP mail settings, all read from ConfiguracionDesktop. Logging goes through
 * ServicioImportador.Log rather than the desktop log. EstadoServicio keeps the label and buttons
 * in step after most actions and on load.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
    public partial class FRMservicioImportadorPriraZoBasCs : Form
    {
        /// <summary>
        /// Name given to each ServiceController in this form. A mismatch with the installed service
        /// makes every status read fail, which EstadoServicio shows as not installed.
        /// </summary>
        const string servicioImportador = "ServicioImportador";

        /// <summary>
        /// InitializeComponent builds the controls and attaches the Click and Load handlers below,
        /// so they cannot fire before it runs.
        /// </summary>
        public FRMservicioImportadorPriraZoBasCs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs entirely on the UI thread: the warning, the MSI write and the wait for the
        /// installer all block the window until they finish.
        /// </summary>
        private void BTNinstalarServicio_Click(object sender, EventArgs e)
        {
            try
            {
                ServicioImportador.Log.Escribir("Intentando instalar el servicio importador.");
                MessageBox.Show("Debe copiar el archivo de configuración en la ruta en la  que se instala el servicio.", "ATENCION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                string clave = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\InstaladorServicioImportador.msi";
                File.WriteAllBytes(clave, Properties.Resources.InstaladorServicioImportador);
                var p = System.Diagnostics.Process.Start(clave);
                // Waiting for the installer process to exit lets the status probe below see the
                // result of the install.
                p.WaitForExit();
                bool instalado = false;
                try
                {
                    System.ServiceProcess.ServiceController s = new System.ServiceProcess.ServiceController(servicioImportador);
                    if (s.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                    {
                        
                    }
                    // Reached only when reading Status did not throw, that is when a service with
                    // this name exists. The state value is not used, so a stopped or running
                    // service both lead to the folder prompt.
                    instalado = true;
                }
                catch { }
                if (instalado)
                {
                    CopiarConfiguracion();
                }
                EstadoServicio();
                ServicioImportador.Log.Ok();
            }
            catch (Exception ex)
            {
                ServicioImportador.Log.Error(ex);
            }
        }

        /// <summary>
        /// Nothing is written and no message appears unless the dialog returns OK with a non-empty
        /// path. An exception in GuardarConfiguracion skips the success box and reaches the calling
        /// handler's catch.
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
        /// Reads the desktop settings through Leer on each call and fills a new
        /// ConfiguracionServicio. The assignments have no order dependency among themselves; only
        /// PathInicio has to come before Guardar. Unlike the exporter form, EmpresaICR is assigned
        /// here without an int cast.
        /// </summary>
        private void GuardarConfiguracion(string path)
        {
            ConfiguracionDesktop configuracionDesktop = ConfiguracionDesktop.Leer();
            ServicioImportador.ConfiguracionServicio configuracion = new ServicioImportador.ConfiguracionServicio();
            //General
            configuracion.AutenticacionSQLBAS = configuracionDesktop.AutenticacionSQLBAS;
            // Each database connection is copied as a full set of server, database, user, password
            // and, where present, authentication flag: the plain one, the BAS one and the ICR one.
            configuracion.AutenticacionSQLICR = configuracionDesktop.AutenticacionSQLICR;
            configuracion.BaseDatos = configuracionDesktop.BaseDatos;
            configuracion.BaseDatosBAS = configuracionDesktop.BaseDatosBAS;
            configuracion.BaseDatosICR = configuracionDesktop.BaseDatosICR;
            configuracion.Contraseña = configuracionDesktop.Contraseña;
            configuracion.ContraseñaBAS = configuracionDesktop.ContraseñaBAS;
            configuracion.ContraseñaICR = configuracionDesktop.ContraseñaICR;
            configuracion.EmpresaICR = configuracionDesktop.EmpresaICR;
            configuracion.SucursalICR = configuracionDesktop.SucursalICR;
            configuracion.TablaRetGanancias = configuracionDesktop.TablaRetGanancias;
            configuracion.TablaRetIva = configuracionDesktop.TablaRetIva;
            configuracion.TablaRetIibb = configuracionDesktop.TablaRetIibb;
            configuracion.TablaRetSuss = configuracionDesktop.TablaRetSuss;
            configuracion.CuentaBancaria = configuracionDesktop.CuentaBancaria;
            // The interval comes from the importer-specific desktop field, so the two services can
            // run on different intervals.
            configuracion.IntervaloEjecucion = configuracionDesktop.IntervaloEjecucionServicioImportador;
            configuracion.Servidor = configuracionDesktop.Servidor;
            configuracion.ServidorBAS = configuracionDesktop.ServidorBAS;
            configuracion.ServidorICR = configuracionDesktop.ServidorICR;
            configuracion.Usuario = configuracionDesktop.Usuario;
            configuracion.UsuarioBAS = configuracionDesktop.UsuarioBAS;
            configuracion.UsuarioICR = configuracionDesktop.UsuarioICR;
            // Target and source names differ here: UtilizaANSI takes UtilizarANSIenFechas.
            configuracion.UtilizaANSI = configuracionDesktop.UtilizarANSIenFechas;
            configuracion.Cotizacion = configuracionDesktop.Cotizacion;
            configuracion.DescripcionMoneda = configuracionDesktop.DescripcionMoneda;
            configuracion.DescripcionSegundaMoneda = configuracionDesktop.DescripcionSegundaMoneda;
            configuracion.VersionSuperior431 = configuracionDesktop.VersionSuperior431;
            configuracion.VersionSuperior460 = configuracionDesktop.VersionSuperior460;
            configuracion.TomarVendedorDesdeComentario = configuracionDesktop.TomarVendedorDesdeComentario;
            configuracion.CodigoItemTexto = configuracionDesktop.CodigoItemTexto;
            configuracion.OrdenarPedidosPorRecurso = configuracionDesktop.OrdenarPedidosPorRecurso;
            configuracion.ObservacionEnAgrupacionesProductos = configuracionDesktop.ObservacionEnAgrupacionesProductos;
            configuracion.CodigoItemCotizaciones = configuracionDesktop.CodigoItemCotizaciones;
            configuracion.CodigoTablaMoneda = configuracionDesktop.CodigoTablaMoneda;
            configuracion.OrdenCompraDesdeComentario = configuracionDesktop.OrdenCompraDesdeComentario;
            configuracion.ListaValorizaciones = configuracionDesktop.ListaValorizaciones;
            configuracion.ConceptoDefectoDevoluciones = configuracionDesktop.ConceptoDefectoDevoluciones;

            //Correos
            configuracion.HostSMTP = configuracionDesktop.HostSMTP;
            // Mail settings are copied as they stand, including the SMTP password and port, with
            // no check that they are filled in.
            configuracion.UsuarioCorreoSMTP = configuracionDesktop.UsuarioCorreoSMTP;
            configuracion.ContraseñaCorreoSMTP = configuracionDesktop.ContraseñaCorreoSMTP;
            configuracion.PuertoSMTP = configuracionDesktop.PuertoSMTP;
            configuracion.Remitente = configuracionDesktop.Remitente;
            configuracion.NombreMostrar = configuracionDesktop.NombreMostrar;
            configuracion.HabilitaSSL = configuracionDesktop.HabilitaSSL;
            configuracion.ParaProcesamiento = configuracionDesktop.ParaProcesamiento;
            configuracion.CCProcesamiento = configuracionDesktop.CCProcesamiento;
            

            // The folder is passed through the static PathInicio and not as an argument to
            // Guardar. It is set first and stays set on ServicioImportador.ConfiguracionServicio
            // afterwards.
            ServicioImportador.ConfiguracionServicio.PathInicio = path;
            ServicioImportador.ConfiguracionServicio.Guardar(configuracion);
        }
        
        /// <summary>
        /// Start returns once the request is sent, so the refreshed label can read StartPending. If
        /// the request throws, the message and the refresh are skipped and only the error is
        /// logged.
        /// </summary>
        private void BTNiniciarServicio_Click(object sender, EventArgs e)
        {
            try
            {
                ServicioImportador.Log.Escribir("Intentando iniciar el servicio importador.");
                System.ServiceProcess.ServiceController s = new System.ServiceProcess.ServiceController(servicioImportador);
                s.Start();
                MessageBox.Show("El Servicio Importador PriraZo Bas Cs ha sido iniciado", "Información");
                EstadoServicio();
                ServicioImportador.Log.Ok();
            }
            catch (Exception ex)
            {
                ServicioImportador.Log.Error(ex);
            }
        }

        /// <summary>
        /// Stop also returns without waiting for the Stopped state. A failed request leaves the
        /// label as it was before the click.
        /// </summary>
        private void BTNdetenerServicio_Click(object sender, EventArgs e)
        {
            try
            {
                ServicioImportador.Log.Escribir("Intentando detener el servicio importador.");
                System.ServiceProcess.ServiceController s = new System.ServiceProcess.ServiceController(servicioImportador);
                s.Stop();
                MessageBox.Show("El Servicio Importador PriraZo Bas Cs ha sido detenido", "Información");
                EstadoServicio();
                ServicioImportador.Log.Ok();
            }
            catch (Exception ex)
            {
                ServicioImportador.Log.Error(ex);
            }
        }

        /// <summary>
        /// Blocks only the Running state; every other readable state allows the folder prompt. The
        /// status is refreshed in both branches.
        /// </summary>
        private void BTNenviarConfiguracion_Click(object sender, EventArgs e)
        {
            try
            {
                ServicioImportador.Log.Escribir("Intentando enviar el archivo de configuración al directorio del servicio importador.");
                System.ServiceProcess.ServiceController s = new System.ServiceProcess.ServiceController(servicioImportador);
                if (s.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                {
                    MessageBox.Show("Debe detener el servicio antes de efectuar esta operación.", "ATENCION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    CopiarConfiguracion();
                }
                EstadoServicio();
                ServicioImportador.Log.Ok();
            }
            catch (Exception ex)
            {
                ServicioImportador.Log.Error(ex);
            }
        }

        /// <summary>
        /// Shows the import window modally after the same Running check. It logs only on error and
        /// leaves the label untouched.
        /// </summary>
        private void BTNejecutarAhora_Click(object sender, EventArgs e)
        {
            try
            {
                System.ServiceProcess.ServiceController s = new System.ServiceProcess.ServiceController(servicioImportador);
                if (s.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                {
                    MessageBox.Show("Debe detener el servicio antes de efectuar esta operación.", "ATENCION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    FRMgenerarArchivosVendedores frm = new FRMgenerarArchivosVendedores(FRMgenerarArchivosVendedores.ExportacionImportacion.Importacion);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ServicioImportador.Log.Error(ex);
            }
        }

        /// <summary>
        /// Seven cases cover every ServiceControllerStatus value, so a readable status always sets
        /// the label. The four action buttons are enabled whatever the state, and the install
        /// button is never disabled. Any exception while reading the status is treated as a missing
        /// service.
        /// </summary>
        private void EstadoServicio()
        {
            try
            {
                System.ServiceProcess.ServiceController s = new System.ServiceProcess.ServiceController(servicioImportador);
                switch(s.Status)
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

        /// <summary>
        /// The initial label and button states come from this single call. After that they change
        /// only when a handler refreshes them.
        /// </summary>
        private void FRMservicioImportadorPriraZoBasCs_Load(object sender, EventArgs e)
        {
            EstadoServicio();
        }
    }
}
