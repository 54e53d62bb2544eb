/*
 * Stores the server, database, user and password for the query connection and persists them as XML
 * in ConfiguracionConsultas.cfg, inside the configuration folder given by
 * ConfiguracionLocal.Actual. Leer returns a freshly deserialized instance and Guardar writes the
 * current one back. The static Actual only exposes whatever other code in the assembly puts in the
 * internal field, so loading a file does not make it current. Local settings must be in place
 * first, because the file path depends on them.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace PriraZo.Negocio
{
    public class ConfiguracionConsultas
    {
        /// <summary>
        /// Only assignable from inside this assembly. Actual returns null until something sets it.
        /// </summary>
        internal static ConfiguracionConsultas _Actual;

        public static string PathArchivoConfiguracionConsultas
        {
            get
            {
                // Depends on the trailing backslash that the PathConfiguraciones setter appends.
                // It throws if ConfiguracionLocal.Actual is null.
                return ConfiguracionLocal.Actual.PathConfiguraciones + @"ConfiguracionConsultas.cfg";
            }
        }

        #region Datos
        private string _ServidorConsulta = string.Empty;
        public string ServidorConsulta
        {
            get { return _ServidorConsulta; }
            set { _ServidorConsulta = value; }
        }

        private string _BaseConsulta = string.Empty;
        public string BaseConsulta
        {
            get { return _BaseConsulta; }
            set { _BaseConsulta = value; }
        }

        private string _UsuarioConsulta = string.Empty;
        public string UsuarioConsulta
        {
            get { return _UsuarioConsulta; }
            set { _UsuarioConsulta = value; }
        }

        private string _ContraseñaConsulta = string.Empty;
        public string ContraseñaConsulta
        {
            get { return _ContraseñaConsulta; }
            set { _ContraseñaConsulta = value; }
        }
        #endregion            

        #region Lectura y Escritura
        public static ConfiguracionConsultas Leer()
        {
            // A missing file is reported as an exception that includes the path, so callers must
            // catch it or create the file first with Guardar.
            if (File.Exists(ConfiguracionConsultas.PathArchivoConfiguracionConsultas))
            {
                StreamReader sr = new StreamReader(ConfiguracionConsultas.PathArchivoConfiguracionConsultas);

                XmlSerializer s = new XmlSerializer(typeof(ConfiguracionConsultas));
                ConfiguracionConsultas configuracionConsultas = (ConfiguracionConsultas)s.Deserialize(sr);

                sr.Close();
                return configuracionConsultas;
            }
            else
            {
                throw new Exception("No se encuentra el archivo de configuracion de consultas (" + PathArchivoConfiguracionConsultas + ")");
            }
        }

        public void Guardar()
        {
            // The false flag overwrites the file completely instead of appending a second XML
            // document to it.
            StreamWriter sw = new StreamWriter(ConfiguracionConsultas.PathArchivoConfiguracionConsultas, false);
            XmlSerializer Escritura = new XmlSerializer(typeof(ConfiguracionConsultas));
            Escritura.Serialize(sw, this);

            sw.Close();
        }

        public static ConfiguracionConsultas Actual
        {
            get { return _Actual; }
        }
        #endregion
    }    
}
