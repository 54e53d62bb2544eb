/*
 * Local application settings: licence seed, several working folders, a service URL, a proxy
 * domain, a local password and a flag. They live as XML in ConfiguracionLocal.cfg, next to the
 * assembly that contains this class. Leer loads an instance from that file. IniciarAplicacion then
 * makes it the current instance exposed by Actual and tries to create the working folders. Other
 * configuration classes build their file paths from Actual.PathConfiguraciones, so
 * IniciarAplicacion must run before they read or save. Every folder setter appends a trailing
 * backslash, so callers can join file names to the folder paths directly.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;

namespace PriraZo.Negocio
{
    public class ConfiguracionLocal
    {
        /// <summary>
        /// Set only by IniciarAplicacion in the code shown. It stays null before that, and Actual
        /// returns it unchanged.
        /// </summary>
        internal static ConfiguracionLocal _Actual;

        #region Datos
        private string _SemillaLicencia = string.Empty;

        private string _PathCatalogo = string.Empty;
        private string _PathInformes = string.Empty;

        private string _PathConfiguraciones = string.Empty;
        private string _PathLogs = string.Empty;
        private string _PathActualizaciones = string.Empty;
        private string _PathImagenesPublicas = string.Empty;
        
        private string _UrlServicio = string.Empty;
        private string _DominioProxy = string.Empty;
        private string _ContraseñaLocal = string.Empty;

        private bool _DireccionesLocales = false;
        #endregion

        /// <summary>
        /// Publishes the instance before checking folders, so Actual is usable even when some
        /// folders cannot be created; VerificarPaths never throws for those.
        /// </summary>
        public static void IniciarAplicacion(ConfiguracionLocal configuracion)
        {
            _Actual = configuracion;
            configuracion.VerificarPaths();
        }       

        #region Propiedades
        public string SemillaLicencia
        {
            get { return _SemillaLicencia; }
            set
            {
                _SemillaLicencia = value;                
            }
        }

        public string PathCatalogo
        {
            get { return _PathCatalogo; }
            set
            {
                // Normalises to a trailing backslash, for example C:\Datos becomes C:\Datos\ while
                // C:\Datos\ stays as is. A null value throws NullReferenceException. XmlSerializer
                // also goes through these setters when it reads the file.
                if (!value.EndsWith(@"\"))
                {
                    value = value + @"\";
                }
                _PathCatalogo = value;
            }
        }

        public string PathInformes
        {
            get { return _PathInformes; }
            set
            {
                if (!value.EndsWith(@"\"))
                {
                    value = value + @"\";
                }
                _PathInformes = value;
            }
        }        

        public string PathConfiguraciones
        {
            get { return _PathConfiguraciones; }
            set
            {
                if (!value.EndsWith(@"\"))
                {
                    value = value + @"\";
                }
                _PathConfiguraciones = value;
            }
        }

        public string PathLogs
        {
            get { return _PathLogs; }
            set
            {
                if (!value.EndsWith(@"\"))
                {
                    value = value + @"\";
                }
                _PathLogs = value;
            }
        }

        public string PathActualizaciones
        {
            get { return _PathActualizaciones; }
            set
            {
                if (!value.EndsWith(@"\"))
                {
                    value = value + @"\";
                }
                _PathActualizaciones = value;
            }
        }

        public string PathImagenesPublicas
        {
            get { return _PathImagenesPublicas; }
            set
            {
                if (!value.EndsWith(@"\"))
                {
                    value = value + @"\";
                }
                _PathImagenesPublicas = value;
            }
        }
        
        public string UrlServicio
        {
            get { return _UrlServicio; }
            set { _UrlServicio = value; }
        }

        public string DominioProxy
        {
            get { return _DominioProxy; }
            set { _DominioProxy = value; }
        }

        public string ContraseñaLocal
        {
            get { return _ContraseñaLocal; }
            set { _ContraseñaLocal = value; }
        }

        public bool DireccionesLocales
        {
            get { return _DireccionesLocales; }
            set { _DireccionesLocales = value; }
        }
        #endregion

        /// <summary>
        /// Creates each of five folders (catalogue, configuration, reports, logs and updates) when
        /// it does not exist. Any error is swallowed, including the one for an empty path. A bad
        /// folder therefore only shows up later, when something tries to use it.
        /// PathImagenesPublicas is not among the folders checked.
        /// </summary>
        public void VerificarPaths()
        {
            if (!Directory.Exists(PathCatalogo))
            {
                try { Directory.CreateDirectory(PathCatalogo); }
                catch { }
            }

            if (!Directory.Exists(PathConfiguraciones))
            {
                try { Directory.CreateDirectory(PathConfiguraciones); }
                catch { }
            }

            if (!Directory.Exists(PathInformes))
            {
                try { Directory.CreateDirectory(PathInformes); }
                catch { }
            }

            if (!Directory.Exists(PathLogs))
            {
                try { Directory.CreateDirectory(PathLogs); }
                catch { }
            }

            if (!Directory.Exists(PathActualizaciones))
            {
                try { Directory.CreateDirectory(PathActualizaciones); }
                catch { }
            }
        }

        #region Lectura y Escritura
        public static string PathArchivoConfiguracionLocal
        {
            get
            {
                string ubicacion = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
                
                ubicacion = ubicacion.Replace("file:\\", string.Empty).Replace("file:", string.Empty).Replace("/", @"\");
                
                string archivo = ubicacion + @"\ConfiguracionLocal.cfg";
                return archivo;
            }
        }

        /// <summary>
        /// Returns a new instance and does not make it current. Pass it to IniciarAplicacion for
        /// that. A missing file raises an exception naming the expected path.
        /// </summary>
        public static ConfiguracionLocal Leer()
        {
            if (File.Exists(ConfiguracionLocal.PathArchivoConfiguracionLocal))
            {
                StreamReader sr = new StreamReader(ConfiguracionLocal.PathArchivoConfiguracionLocal);

                XmlSerializer s = new XmlSerializer(typeof(ConfiguracionLocal));
                ConfiguracionLocal configuracionLocal = (ConfiguracionLocal)s.Deserialize(sr);

                sr.Close();
                return configuracionLocal;
            }            
            else
            {
                throw new Exception("No se encuentra el archivo de configuracion local (" + PathArchivoConfiguracionLocal + ")");
            }
        }

        public void Guardar()
        {
            // Writes to the assembly folder, replacing the whole file. If Actual is a different
            // instance, it keeps its old values in memory.
            StreamWriter sw = new StreamWriter(ConfiguracionLocal.PathArchivoConfiguracionLocal, false);
            XmlSerializer Escritura = new XmlSerializer(typeof(ConfiguracionLocal));
            Escritura.Serialize(sw, this);

            sw.Close();
        }

        public static ConfiguracionLocal Actual
        {
            get { return _Actual; }
        }
        #endregion
    }       
}
