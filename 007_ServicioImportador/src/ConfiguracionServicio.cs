/*
 * Holds the import service's settings and keeps them on disk only as an encrypted file. Leer has
 * Seguridad.Desencriptar write a plain .iwpc copy from the .sec file, reads it back with
 * XmlSerializer and then deletes that copy. Guardar runs the other way: it serializes to .iwpc,
 * encrypts that into .sec with the keys file, and deletes the .iwpc. All three file paths come
 * from the static PathInicio, which starts as the folder of the running assembly. Each instance
 * property is a plain get/set over a private field, and XmlSerializer reads and writes those
 * properties.
 */
namespace ServicioImportador
{
    using System.Data.SqlClient;
    using System;
    using System.Xml.Serialization;
    using PriraZo.Negocio;

    /// <summary>
    /// XmlSerializer builds instances through the implicit parameterless constructor and then sets
    /// only the properties it finds in the XML. Any element missing from the file therefore keeps
    /// the field initializer value declared below, which is how older files stay readable.
    /// </summary>
    public class ConfiguracionServicio
    {
        /// <summary>
        /// Connection settings without a suffix. The BAS and ICR groups below repeat the same four
        /// values and each adds a SQL authentication flag, which starts as true unless the file
        /// says otherwise.
        /// </summary>
        string _Servidor = "";
        string _BaseDatos = "";
        string _Usuario = "";
        string _Contraseña = "";

        string _ServidorBAS = "";
        string _BaseDatosBAS = "";
        string _UsuarioBAS = "";
        string _ContraseñaBAS = "";
        bool _AutenticacionSQLBAS = true;

        string _ServidorICR = "";
        string _BaseDatosICR = "";
        string _UsuarioICR = "";
        string _ContraseñaICR = "";
        bool _AutenticacionSQLICR = true;

        bool _UtilizaANSI = true;
        int _IntervaloEjecucion = 1;

        /// <summary>
        /// Company and branch start at 1, and the retention table ids start at 0, when the XML has
        /// no value for them.
        /// </summary>
        short _EmpresaICR = 1;
        short _SucursalICR = 1;
        int _TablaRetIva = 0;
        Double _Cotizacion = 0;
        /// <summary>
        /// This default description is kept whenever the saved XML lacks the DescripcionMoneda
        /// element, while the second currency description stays empty.
        /// </summary>
        string _DescripcionMoneda = "pesos argentinos";
        string _DescripcionSegundaMoneda = "";

        int _TablaRetSuss = 0;
        int _TablaRetGanancias = 0;
        int _TablaRetIibb = 0;
        string _CuentaBancaria = "";
        bool _TomarVendedorDesdeComentario = false;
        bool _OrdenCompraDesdeComentario = false;
        string _CodigoItemTexto = string.Empty;
        bool _VersionSuperior431 = false;
        bool _VersionSuperior460 = false;
        bool _OrdenarPedidosPorRecurso = false;
        bool _ObservacionEnAgrupacionesProductos = false;

        string _CodigoItemCotizaciones = string.Empty;
        string _CodigoTablaMoneda = string.Empty;
        string _ListaValorizaciones = string.Empty;
        string _ConceptoDefectoDevoluciones = string.Empty;

        /// <summary>
        /// Mail settings start empty except the port, which defaults to 25, and SSL, which defaults
        /// to off.
        /// </summary>
        string _HostSMTP = string.Empty;
        string _UsuarioCorreoSMTP = string.Empty;
        string _ContraseñaCorreoSMTP = string.Empty;
        string _Remitente = string.Empty;
        string _NombreMostrar = string.Empty;
        int _PuertoSMTP = 25;
        bool _HabilitaSSL = false;
        string _ParaProcesamiento = string.Empty;
        string _CCProcesamiento = string.Empty;

        /// <summary>
        /// Static, so it is set once when the type is first used and is never written to or read
        /// from the XML. Location is the path of the assembly containing this code, and
        /// GetDirectoryName strips the file name.
        /// </summary>
        private static string _PathInicio = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

        public string Servidor
        {
            get { return _Servidor; }
            set { _Servidor = value; }
        }

        public string BaseDatos
        {
            get { return _BaseDatos; }
            set { _BaseDatos = value; }
        }

        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        public string Contraseña
        {
            get { return _Contraseña; }
            set { _Contraseña = value; }
        }

        public string ServidorBAS
        {
            get { return _ServidorBAS; }
            set { _ServidorBAS = value; }
        }

        public string BaseDatosBAS
        {
            get { return _BaseDatosBAS; }
            set { _BaseDatosBAS = value; }
        }

        public string UsuarioBAS
        {
            get { return _UsuarioBAS; }
            set { _UsuarioBAS = value; }
        }

        public string ContraseñaBAS
        {
            get { return _ContraseñaBAS; }
            set { _ContraseñaBAS = value; }
        }

        public bool AutenticacionSQLBAS
        {
            get { return _AutenticacionSQLBAS; }
            set { _AutenticacionSQLBAS = value; }
        }

        public string ServidorICR
        {
            get { return _ServidorICR; }
            set { _ServidorICR = value; }
        }

        public string BaseDatosICR
        {
            get { return _BaseDatosICR; }
            set { _BaseDatosICR = value; }
        }

        public string UsuarioICR
        {
            get { return _UsuarioICR; }
            set { _UsuarioICR = value; }
        }

        public string ContraseñaICR
        {
            get { return _ContraseñaICR; }
            set { _ContraseñaICR = value; }
        }

        public bool AutenticacionSQLICR
        {
            get { return _AutenticacionSQLICR; }
            set { _AutenticacionSQLICR = value; }
        }

        public bool UtilizaANSI
        {
            get { return _UtilizaANSI; }
            set { _UtilizaANSI = value; }
        }

        public int IntervaloEjecucion
        {
            get { return _IntervaloEjecucion; }
            set { _IntervaloEjecucion = value; }
        }

        public short EmpresaICR
        {
            get { return _EmpresaICR; }
            set { _EmpresaICR = value; }
        }

        public short SucursalICR
        {
            get { return _SucursalICR; }
            set { _SucursalICR = value; }
        }

        public int TablaRetIva
        {
            get { return _TablaRetIva; }
            set { _TablaRetIva = value; }
        }

        public Double Cotizacion
        {
            get { return _Cotizacion; }
            set { _Cotizacion = value; }
        }
        public string DescripcionMoneda
        {
            get { return _DescripcionMoneda; }
            set { _DescripcionMoneda = value; }
        }
        public string DescripcionSegundaMoneda
        {
            get { return _DescripcionSegundaMoneda; }
            set { _DescripcionSegundaMoneda = value; }
        }

        public int TablaRetSuss
        {
            get { return _TablaRetSuss; }
            set { _TablaRetSuss = value; }
        }

        public int TablaRetGanancias
        {
            get { return _TablaRetGanancias; }
            set { _TablaRetGanancias = value; }
        }

        public int TablaRetIibb
        {
            get { return _TablaRetIibb; }
            set { _TablaRetIibb = value; }
        }

        public string CuentaBancaria
        {
            get { return _CuentaBancaria; }
            set { _CuentaBancaria = value; }
        }

        public bool TomarVendedorDesdeComentario
        {
            get { return _TomarVendedorDesdeComentario; }
            set { _TomarVendedorDesdeComentario = value; }
        }

        public bool OrdenCompraDesdeComentario
        {
            get { return _OrdenCompraDesdeComentario; }
            set { _OrdenCompraDesdeComentario = value; }
        }

        public string CodigoItemTexto
        {
            get { return _CodigoItemTexto; }
            set { _CodigoItemTexto = value; }
        }

        public bool VersionSuperior431
        {
            get { return _VersionSuperior431; }
            set { _VersionSuperior431 = value; }
        }

        public bool VersionSuperior460
        {
            get { return _VersionSuperior460; }
            set { _VersionSuperior460 = value; }
        }

        public bool OrdenarPedidosPorRecurso
        {
            get { return _OrdenarPedidosPorRecurso; }
            set { _OrdenarPedidosPorRecurso = value; }
        }

        public bool ObservacionEnAgrupacionesProductos
        {
            get { return _ObservacionEnAgrupacionesProductos; }
            set { _ObservacionEnAgrupacionesProductos = value; }
        }

        public string CodigoItemCotizaciones
        {
            get { return _CodigoItemCotizaciones; }
            set { _CodigoItemCotizaciones = value; }
        }

        public string CodigoTablaMoneda
        {
            get { return _CodigoTablaMoneda; }
            set { _CodigoTablaMoneda = value; }
        }

        public string ListaValorizaciones
        {
            get { return _ListaValorizaciones; }
            set { _ListaValorizaciones = value; }
        }

        public string ConceptoDefectoDevoluciones
        {
            get { return _ConceptoDefectoDevoluciones; }
            set { _ConceptoDefectoDevoluciones = value; }
        }

        public string HostSMTP
        {
            get { return _HostSMTP; }
            set { _HostSMTP = value; }
        }
        public string UsuarioCorreoSMTP
        {
            get { return _UsuarioCorreoSMTP; }
            set { _UsuarioCorreoSMTP = value; }
        }
        public string ContraseñaCorreoSMTP
        {
            get { return _ContraseñaCorreoSMTP; }
            set { _ContraseñaCorreoSMTP = value; }
        }
        public string Remitente
        {
            get { return _Remitente; }
            set { _Remitente = value; }
        }
        public string NombreMostrar
        {
            get { return _NombreMostrar; }
            set { _NombreMostrar = value; }
        }
        public int PuertoSMTP
        {
            get { return _PuertoSMTP; }
            set { _PuertoSMTP = value; }
        }
        public bool HabilitaSSL
        {
            get { return _HabilitaSSL; }
            set { _HabilitaSSL = value; }
        }
        public string ParaProcesamiento
        {
            get { return _ParaProcesamiento; }
            set { _ParaProcesamiento = value; }
        }
        public string CCProcesamiento
        {
            get { return _CCProcesamiento; }
            set { _CCProcesamiento = value; }
        }

        /// <summary>
        /// The getter always appends a backslash to the stored folder, so the file paths below are
        /// formed by plain concatenation. For example, a stored C:\svc yields
        /// C:\svc\ConfiguracionServicio.iwpc.
        /// </summary>
        public static string PathInicio
        {
            get { return _PathInicio + @"\"; }
            set { _PathInicio = value; }
        }
        /// <summary>
        /// Plain XML file. It exists only for a short time, while Leer or Guardar is running.
        /// </summary>
        public static string PathArchivoConfiguracionServicio
        {
            get
            {
                return PathInicio + "ConfiguracionServicio.iwpc";
            }
        }

        /// <summary>
        /// Encrypted file. Leer needs it to exist, and Guardar produces it.
        /// </summary>
        public static string PathArchivoConfiguracionServicioEncriptado
        {
            get
            {
                return PathInicio + "ConfiguracionServicio.sec";
            }
        }

        /// <summary>
        /// Keys file passed to both Encriptar and Desencriptar, so both directions use the same
        /// keys.
        /// </summary>
        public static string PathArchivoClavesEncriptacion
        {
            get
            {
                return PathInicio + "PriraZoDesktop.sec";
            }
        }

        /// <summary>
        /// Returns a new instance built from the encrypted file. Every call decrypts and parses
        /// again, so changes on disk are seen on the next call.
        /// </summary>
        public static ConfiguracionServicio Leer()
        {
            // There is no fallback to a leftover .iwpc file. Without the .sec file, the method
            // throws a plain Exception with this message.
            if (System.IO.File.Exists(PathArchivoConfiguracionServicioEncriptado))
            {
                //Desencriptar el archivo de configuración, y enviarlo al deserializer con PathArchivoConfiguracionServicio
                Seguridad.Desencriptar(PathArchivoConfiguracionServicioEncriptado, PathArchivoConfiguracionServicio, PathArchivoClavesEncriptacion);
                // Opened only after Desencriptar has returned, because the reader needs the
                // decrypted file to exist.
                System.IO.StreamReader stream = new System.IO.StreamReader(PathArchivoConfiguracionServicio);
                System.Xml.Serialization.XmlSerializer deserializer = new
                    System.Xml.Serialization.XmlSerializer(typeof(ConfiguracionServicio));
                ConfiguracionServicio configuracionServicio;
                try
                {
                    // Malformed or mismatched XML makes Deserialize throw. The finally block below
                    // still runs, so the decrypted copy is removed even on failure.
                    configuracionServicio = (ConfiguracionServicio)deserializer.Deserialize(stream);
                }
                finally
                {
                    // The reader is closed before the delete, because an open handle on the file
                    // would block File.Delete on Windows.
                    stream.Close();
                    //Al finalizar, borrar el archivo de configuración desencriptado
                    System.IO.File.Delete(PathArchivoConfiguracionServicio);
                }
                return configuracionServicio;
            }
            else
            {
                throw new Exception("No existe el archivo xml de datos generales.");
            }
        }

        /// <summary>
        /// Writes the given settings over any existing .iwpc, since append is false, at the same
        /// path Leer decrypts to. Afterwards only the encrypted .sec file remains.
        /// </summary>
        public static void Guardar(ConfiguracionServicio configuracionServicio)
        {
            System.IO.StreamWriter stream = new System.IO.StreamWriter(PathArchivoConfiguracionServicio, false);
            System.Xml.Serialization.XmlSerializer serializer = new
                System.Xml.Serialization.XmlSerializer(typeof(ConfiguracionServicio));
            // Every public read/write instance property is written, including the passwords, as
            // readable XML. That is why the .iwpc must not outlive the encryption step below.
            serializer.Serialize(stream, configuracionServicio);
            // Closing flushes the writer, so Encriptar reads the whole XML and not a partly
            // written file.
            stream.Close();

            // Leer only reads the .sec file, so changes are seen only after this encryption step
            // has run. The plain .iwpc file written above is deleted once it has been encrypted.
            Seguridad.Encriptar(PathArchivoConfiguracionServicio, PathArchivoConfiguracionServicioEncriptado, PathArchivoClavesEncriptacion);
            System.IO.File.Delete(PathArchivoConfiguracionServicio);
        }
    }
}
