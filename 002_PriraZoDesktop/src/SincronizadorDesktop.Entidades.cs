/*
 * Holds part of the desktop synchronizer. DatosRuta is a plain settings object for a route. One
 * method deletes an exported batch file from a Pocket PC reached over OpenNETCF RAPI. Another
 * opens the LINQ to SQL context for the BAS database. CalcularPreciosCombos fills the shared
 * diccionarioPreciosAgrupaciones with each grouping's total price per price list. A helper
 * rewrites a text file with its NUL characters replaced by spaces. The device method has a set
 * order: detect the device, connect, copy the path file to the desktop, read the base folder from
 * it, wait for the app to close, then delete.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PriraZo.Discovery;
using System.Data.Sql;
using Microsoft.VisualBasic.Devices;
using System.Data.SqlClient;
using PriraZo.Negocio;
using System.Windows.Forms;
using ServicioSincronizador;
using PriraZo.Discv;
using System.Data.Linq;
using System.Data;

namespace PriraZo.Desktop
{
    public partial class SincronizadorDesktop
    {
        #region Entidades

        /// <summary>
        /// Property bag with no validation and no links between values. Numbers start at zero, text
        /// at an empty string, flags at false, and both dates at the moment of construction.
        /// </summary>
        public class DatosRuta
        {
            private double _AnticipoGastos = 0;
            public double AnticipoGastos
            {
                get { return _AnticipoGastos; }
                set { _AnticipoGastos = value; }
            }

            private string _Codigo = "";
            public string Codigo
            {
                get { return _Codigo; }
                set { _Codigo = value; }
            }

            /// <summary>
            /// DateTime.Now includes the time of day, so an unset date carries whatever time the
            /// object was created.
            /// </summary>
            private DateTime _FechaEntregaPedidos = DateTime.Now;
            public DateTime FechaEntregaPedidos
            {
                get { return _FechaEntregaPedidos; }
                set { _FechaEntregaPedidos = value; }
            }

            private DateTime _FechaRuta = DateTime.Now;
            public DateTime FechaRuta
            {
                get { return _FechaRuta; }
                set { _FechaRuta = value; }
            }

            private double _KgObjetivoVentas = 0;
            public double KgObjetivoVentas
            {
                get { return _KgObjetivoVentas; }
                set { _KgObjetivoVentas = value; }
            }

            private string _Observaciones = "";
            public string Observaciones
            {
                get { return _Observaciones; }
                set { _Observaciones = value; }
            }

            private bool _PermisoAlterarOrdenRuta = false;
            public bool PermisoAlterarOrdenRuta
            {
                get { return _PermisoAlterarOrdenRuta; }
                set { _PermisoAlterarOrdenRuta = value; }
            }

            private bool _PermisoCambiarCondicionVenta = false;
            public bool PermisoCambiarCondicionVenta
            {
                get { return _PermisoCambiarCondicionVenta; }
                set { _PermisoCambiarCondicionVenta = value; }
            }

            private bool _PermisoCambiarPrecios = false;
            public bool PermisoCambiarPrecios
            {
                get { return _PermisoCambiarPrecios; }
                set { _PermisoCambiarPrecios = value; }
            }

            private bool _PermisoCrearClientes = false;
            public bool PermisoCrearClientes
            {
                get { return _PermisoCrearClientes; }
                set { _PermisoCrearClientes = value; }
            }

            private bool _PermisoSobrepasarCredito = false;
            public bool PermisoSobrepasarCredito
            {
                get { return _PermisoSobrepasarCredito; }
                set { _PermisoSobrepasarCredito = value; }
            }

            private bool _PermisoCambiarCotizacion = false;
            public bool PermisoCambiarCotizacion
            {
                get { return _PermisoCambiarCotizacion; }
                set { _PermisoCambiarCotizacion = value; }
            }

            private bool _PermisoAnularRecibosImpresos = false;
            public bool PermisoAnularRecibosImpresos
            {
                get { return _PermisoAnularRecibosImpresos; }
                set { _PermisoAnularRecibosImpresos = value; }
            }

            private bool _PermisoEnviarMensajesLabs = false;
            public bool PermisoEnviarMensajesLabs
            {
                get { return _PermisoEnviarMensajesLabs; }
                set { _PermisoEnviarMensajesLabs = value; }
            }

            /// <summary>
            /// Starts as an empty string, not null, so callers can concatenate or compare it
            /// without a null check.
            /// </summary>
            private string _NumeroHabilitadoLabs = "";
            public string NumeroHabilitadoLabs
            {
                get { return _NumeroHabilitadoLabs; }
                set { _NumeroHabilitadoLabs = value; }
            }

            private bool _AvisoDeVisita = false;
            public bool AvisoDeVisita
            {
                get { return _AvisoDeVisita; }
                set { _AvisoDeVisita = value; }
            }

            private bool _EstadoDeCuenta = false;
            public bool EstadoDeCuenta
            {
                get { return _EstadoDeCuenta; }
                set { _EstadoDeCuenta = value; }
            }

            private bool _EnvioDeOfertas = false;
            public bool EnvioDeOfertas
            {
                get { return _EnvioDeOfertas; }
                set { _EnvioDeOfertas = value; }
            }

            private bool _ModuloCobranza = false;
            public bool ModuloCobranza
            {
                get { return _ModuloCobranza; }
                set { _ModuloCobranza = value; }
            }

            private bool _ModuloDevoluciones = false;
            public bool ModuloDevoluciones
            {
                get { return _ModuloDevoluciones; }
                set { _ModuloDevoluciones = value; }
            }

            private bool _ModuloFacturacion = false;
            public bool ModuloFacturacion
            {
                get { return _ModuloFacturacion; }
                set { _ModuloFacturacion = value; }
            }

            private bool _ModuloGastos = false;
            public bool ModuloGastos
            {
                get { return _ModuloGastos; }
                set { _ModuloGastos = value; }
            }

            private bool _ModuloPedidos = false;
            public bool ModuloPedidos
            {
                get { return _ModuloPedidos; }
                set { _ModuloPedidos = value; }
            }

            private bool _ModuloRemitos = false;
            public bool ModuloRemitos
            {
                get { return _ModuloRemitos; }
                set { _ModuloRemitos = value; }
            }

            /// <summary>
            /// Stored like every other flag; nothing in this class makes it change how the other
            /// permission values are read.
            /// </summary>
            private bool _PermisosPorRuta = false;
            public bool PermisosPorRuta
            {
                get { return _PermisosPorRuta; }
                set { _PermisosPorRuta = value; }
            }
        }

        #endregion Entidades

        #region Métodos Sincronización

        #region Eliminar lote ActiveSync
        /// <summary>
        /// Returns true only after the batch file is deleted on the device. Cancelling either
        /// prompt, missing route info on the device, or a failed delete all end at the final return
        /// false.
        /// </summary>
        public bool EliminarLoteActiveSync(Vendedor vendedor, int lote)
        {
            OpenNETCF.Desktop.Communication.RAPI rapiDesktop = new OpenNETCF.Desktop.Communication.RAPI();
            bool ok = true;

            // Retry just loops back to check DevicePresent again. Only Cancel leaves the loop, by
            // clearing ok, so an absent device keeps the dialog coming back.
            while (!rapiDesktop.DevicePresent && ok)
            {
                if (MessageBox.Show("No ha conectado la pocket pc a la base de transmisión. Por favor, conecte la pocket pc y haga click en Reintentar para continuar (o haga click en Cancelar para detener el proceso).", "Eliminar Lote", MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop) == DialogResult.Cancel)
                {
                    ok = false;
                    Mensaje("Cancelado por el usuario");
                }
            }

            if (ok)
            {
                rapiDesktop.Connect();

                // PathArchivoPocket on the device is the file the route's base folder is read
                // from. Without it, nothing below can build device paths.
                if (rapiDesktop.DeviceFileExists(PathDatosAplicacion.PathArchivoPocket))
                {
                    // Any old desktop copy is removed first, so the folder read next comes from
                    // the device's current file.
                    if (System.IO.File.Exists(PathDatosAplicacion.PathArchivoPocketEnDesktop))
                        System.IO.File.Delete(PathDatosAplicacion.PathArchivoPocketEnDesktop);

                    rapiDesktop.CopyFileFromDevice(PathDatosAplicacion.PathArchivoPocketEnDesktop, PathDatosAplicacion.PathArchivoPocket);

                    // Comprobar que en la Pocket PC no esté abierto PriraZo
                    while (rapiDesktop.DeviceFileExists(PathDatosAplicacion.Leer(PathDatosAplicacion.PathArchivoPocketEnDesktop) + "AplicacionAbierta.cfg") && ok)
                    {
                        if (MessageBox.Show("No es posible eliminar el Lote de la pocket pc mientras el sistema PriraZo Pocket Pc este en funcionamiento. Por favor, cierre la aplicación en la pocket pc y haga click en Reintentar para continuar (o haga click en Cancelar para detener el procesamiento).", "Eliminar Lote", MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop) == DialogResult.Cancel)
                            ok = false;
                    }

                    if (ok)
                    {
                        Mensaje("Eliminando el lote de la pocket pc...");

                        try
                        {
                            // For vendor code "V01" the path is the base folder + "V01\Salida\" +
                            // the name Conexion.NombreArchivoSalida gives for this lote.
                            rapiDesktop.DeleteDeviceFile(PathDatosAplicacion.Leer(PathDatosAplicacion.PathArchivoPocketEnDesktop) + vendedor.Codigo + @"\Salida\" + Conexion.NombreArchivoSalida(lote));
                            Mensaje("Lote eliminado!");
                            // The temporary desktop copy is deleted on success and also in the
                            // catch block, so no copy is left after a delete attempt.
                            System.IO.File.Delete(PathDatosAplicacion.PathArchivoPocketEnDesktop);
                            return true;
                        }
                        catch (Exception ex)
                        {
                            Mensaje("Error al eliminar el lote");
                            Log.Error(ex);
                            // After logging, control falls out of the if blocks to the final
                            // return false.
                            System.IO.File.Delete(PathDatosAplicacion.PathArchivoPocketEnDesktop);
                        }
                    }
                }
                else
                {
                    Mensaje("Falta información en la pocket pc");
                    MessageBox.Show("No se encuentra la información de la ruta de trabajo de la pocket pc. Para definir dicha información, inicie el sistema PriraZo Pocket Pc por primera vez en su pocket pc.\r\n\r\nEl lote no ha sido eliminado.", "Eliminar Lote", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            return false;
        }
        #endregion
        #endregion


        #region Conexion bas cs

        /// <summary>
        /// Nothing is returned and exceptions are only logged. A caller cannot tell from this call
        /// whether BasCs was replaced and opened.
        /// </summary>
        public void ConexionBasCs(ConfiguracionDesktop configuracionLeida)
        {
            try
            {
                Log.Escribir("Iniciando la conexion a la base de datos de Bas Cs");
                string connectionString = String.Empty;

                // True means SQL Server login with the stored user and password. Otherwise Windows
                // integrated security (SSPI) is used. Both strings set a 120-second connection
                // timeout.
                if (configuracionLeida.AutenticacionSQLBAS)
                {
                    connectionString = string.Format("Data Source = {0} ; Initial Catalog = {1} ; User ID = {2}; Password = {3}; Asynchronous Processing = True; Connection Timeout = 120"
                        , configuracionLeida.ServidorBAS
                        , configuracionLeida.BaseDatosBAS
                        , configuracionLeida.UsuarioBAS
                        , configuracionLeida.ContraseñaBAS);
                }
                else
                {
                    connectionString = string.Format("Data Source = {0}; Initial Catalog = {1}; Integrated Security = SSPI; Asynchronous Processing = True; Connection Timeout = 120"
                        , configuracionLeida.ServidorBAS
                        , configuracionLeida.BaseDatosBAS);
                }

                BasCs = new BasCsDataContext(connectionString);
                // CommandTimeout limits each query to 120 seconds. It is separate from the
                // Connection Timeout in the string, which only covers opening.
                BasCs.CommandTimeout = 120;
                // Opening here means a bad server, database or credentials fail now and are caught
                // below, not at the first query.
                BasCs.Connection.Open();

                Log.Ok();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #region Calcular precios agrupaciones
        /// <summary>
        /// Replaces the shared dictionary on every call, so prices from an earlier run never
        /// linger. Keys are "list|grouping code" and values are the summed component prices for
        /// that list.
        /// </summary>
        public void CalcularPreciosCombos()
        {
            diccionarioPreciosAgrupaciones = new Dictionary<string, double>();
            bool mangueado;
            double preciocombo;
            string codigoagrupacion;
            double seriein;

            // Only the Codigo column is requested, which is why each row is read by index 0.
            System.Data.IDataReader agrupdr = AgrupacionProducto.TablaHabilitadasVigentes(
                new string[] { "Codigo" });

            System.Data.DataTable dtagrup = new System.Data.DataTable();
            // The reader is loaded into a DataTable first, so the grouping codes are all in memory
            // before the per-grouping lookups below.
            dtagrup.Load(agrupdr);

            foreach (System.Data.DataRow drlinea in dtagrup.Rows)
            {
                codigoagrupacion = drlinea[0].ToString();

                View_PriraZo_ProductoAgrupacion_Extendida_Mis agrupacion = AgrupacionProducto.Buscar(codigoagrupacion);

                // Splitting on ',' keeps spaces, hence the Trim on each list. If the same list
                // name appears twice after trimming, Dictionary.Add throws ArgumentException.
                List<String> listaseriesaplica = agrupacion.ListasAsociadas.Split(',').ToList();

                List<AgrupacionProducto.LineaAgrupacionProducto> listageneral
                    = AgrupacionProducto.ComponentesAgrupacion(codigoagrupacion);

                foreach (string seriea in listaseriesaplica)
                {
                    preciocombo = 0;
                    // mangueado resets for each list. A list only gets a dictionary entry if every
                    // component needing a list price found one.
                    mangueado = true;

                    foreach (AgrupacionProducto.LineaAgrupacionProducto linea in listageneral)
                    {
                        // A zero Precio means the price comes from the list. A nonzero Precio is a
                        // fixed unit price, multiplied by Cantidad with no discount.
                        if (linea.Precio == 0)
                        {
                            // A Bonificacion of 100 or more adds nothing and needs no list price.
                            if (linea.Bonificacion < 100)
                            {
                                PrecioProducto precio = PrecioProducto.Buscar(linea.Producto, seriea.Trim(), String.Empty);

                                if (precio != null)
                                {
                                    seriein = precio.PrecioLista1;

                                    // Example: list price 10, Bonificacion 25, Cantidad 2 gives
                                    // (10 - 2.5) * 2 = 15. A fixed-price line with Precio 4 and
                                    // Cantidad 3 adds 12, so the combo totals 27.
                                    preciocombo += (linea.Bonificacion == 0) ?
                                        seriein * linea.Cantidad : ((seriein - (seriein * linea.Bonificacion / 100)) * linea.Cantidad);
                                }
                                else
                                {
                                    // One missing price drops the whole list for this grouping.
                                    // The break skips the rest of its components, and no key is
                                    // added.
                                    mangueado = false;
                                    break;
                                }
                            }
                        }
                        else
                            preciocombo += linea.Precio * linea.Cantidad;
                    }

                    if (mangueado)
                    {
                        diccionarioPreciosAgrupaciones.Add(seriea.Trim() + "|" + codigoagrupacion, preciocombo);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Callback signature for status text.
        /// </summary>
        public delegate void OnMensaje(string mensaje);
        /// <summary>
        /// Progress callback carrying the current step and the total.
        /// </summary>
        public delegate void OnProgreso(string mensaje, int progreso, int total);

        #region Quitar Caracteres Nulos
        /// <summary>
        /// If the file does not exist, nothing happens.
        /// </summary>
        void QuitarCaracteresNulos(string archivo)
        {
            if (System.IO.File.Exists(archivo))
            {
                // Reads with Encoding.Default, the system ANSI code page. WriteAllText without an
                // encoding writes UTF-8, so bytes above ASCII may be stored differently after the
                // rewrite.
                string texto = System.IO.File.ReadAllText(archivo, System.Text.Encoding.Default);
                // Each NUL becomes one space, so the text keeps its character length and
                // positions.
                texto = texto.Replace("\0", " ");
                System.IO.File.WriteAllText(archivo, texto);
            }
        }
        #endregion

        #endregion
        #region OLD CODE

        #region Crear DiscvConnector
        /// <summary>
        /// Static field, created once when the class is first used and shared by every
        /// SincronizadorDesktop instance.
        /// </summary>
        private static PriraZo.Discv.Conector _ConectorDiscv = new PriraZo.Discv.Conector();
        #endregion
        #endregion
    }
}
