/*
 * Holds the server, database, user and password for a database connection, and moves them to and
 * from an XML file called ConfiguracionConexionBaseDatos.cfg in the configuration folder of the
 * current local settings. Leer builds a new instance from that file, and Guardar overwrites the
 * file with the current instance. Neither call assigns the static Actual value, which can only be
 * set through the internal field. The file path is built from ConfiguracionLocal.Actual, so local
 * settings must be started before either call.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace PriraZo.Negocio
{
    public class ConfiguracionConexionBaseDatos
    {
        /// <summary>
        /// Backing field for Actual. Only code in this assembly can assign it, and Actual returns
        /// null until then.
        /// </summary>
        internal static ConfiguracionConexionBaseDatos _Actual;

        public static string PathArchivoConfiguracion
        {
            get
            {
                // Plain concatenation with no separator added here, so it relies on
                // PathConfiguraciones ending in a backslash, which its setter adds. It throws
                // NullReferenceException if ConfiguracionLocal.Actual was never set.
                return ConfiguracionLocal.Actual.PathConfiguraciones + @"ConfiguracionConexionBaseDatos.cfg";
            }
        }

        #region Datos
        private string _Servidor = string.Empty;
        public string Servidor
        {
            get { return _Servidor; }
            set { _Servidor = value; }
        }

        private string _BaseDatos = string.Empty;
        public string BaseDatos
        {
            get { return _BaseDatos; }
            set { _BaseDatos = value; }
        }

        private string _Usuario = string.Empty;
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        private string _Contraseña = string.Empty;
        public string Contraseña
        {
            get { return _Contraseña; }
            set { _Contraseña = value; }
        }
        #endregion            

        #region Lectura y Escritura
            /// <summary>
            /// The path is re-evaluated on every call, so it follows whatever ConfiguracionLocal is
            /// current. A missing file raises a plain Exception naming the full path instead of
            /// returning default values.
            /// </summary>
            public static ConfiguracionConexionBaseDatos Leer()
        {
            if (File.Exists(ConfiguracionConexionBaseDatos.PathArchivoConfiguracion))
            {
                StreamReader sr = new StreamReader(ConfiguracionConexionBaseDatos.PathArchivoConfiguracion);

                XmlSerializer s = new XmlSerializer(typeof(ConfiguracionConexionBaseDatos));
                ConfiguracionConexionBaseDatos configuracion = (ConfiguracionConexionBaseDatos)s.Deserialize(sr);

                sr.Close();
                return configuracion;
            }
            else
            {
                throw new Exception("No se encuentra el archivo de configuracion de consultas (" + PathArchivoConfiguracion + ")");
            }
        }

        public void Guardar()
        {
            // Passing false as the append flag truncates and replaces an existing file, or creates
            // it. The folder itself must already exist.
            StreamWriter sw = new StreamWriter(ConfiguracionConexionBaseDatos.PathArchivoConfiguracion, false);
            XmlSerializer Escritura = new XmlSerializer(typeof(ConfiguracionConexionBaseDatos));
            Escritura.Serialize(sw, this);

            sw.Close();
        }

        public static ConfiguracionConexionBaseDatos Actual
        {
            get { return _Actual; }
        }
        #endregion 
    }
}
