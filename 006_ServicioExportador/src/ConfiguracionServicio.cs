/*
 * Holds the export service's settings as public read/write properties with field defaults, and
 * keeps them on disk only as an encrypted XML file. Guardar serializes an instance to a plain file
 * next to the executable, passes that file to Seguridad.Encriptar with the key-file path, and then
 * deletes the plain file. Leer does the reverse: it has Seguridad.Desencriptar recreate the plain
 * file, deserializes it, and deletes it again. Both methods use the same three static paths, all
 * built from PathInicio, so changing PathInicio before either call moves every file they touch.
 */
using System.Data.SqlClient;
using System.Xml.Serialization;
using System;
using System.IO;
using System.Reflection;
using System.Data.Linq;
using PriraZo.Negocio;

namespace ServicioExportador
{
	/// <summary>
	/// XmlSerializer builds instances through the implicit parameterless constructor and then sets
	/// only the elements it finds, so a property missing from the stored XML keeps the field
	/// default declared below.
	/// </summary>
	public class ConfiguracionServicio
	{
		#region Campos
		private string _Servidor = "";
		private string _BaseDatos = "";
		private string _Usuario = "";
		private string _Contraseña = "";
		private string _ServidorBAS = "";
		private string _BaseDatosBAS = "";
		private string _UsuarioBAS = "";
		private string _ContraseñaBAS = "";
		private bool _AutenticacionSQL = true;
		/// <summary>
		/// Evaluated once per instance at construction, so if the stored XML lacks HoraInicio, the
		/// object that Leer returns carries the moment of the read rather than a saved time.
		/// </summary>
		private DateTime _HoraInicio = System.DateTime.Now;
		private int _IntervaloEjecucion = 1;
		private string _DiaGeneracion = "Hoy";
		private bool _VersionSuperior431 = false;
		private bool _VersionSuperior460 = false;
		private int _Empresa = 1;
		private string _FormatoNumeros = string.Empty;
		private string _DescripcionMoneda = "";
		private string _DescripcionSegundaMoneda = "";
		private string _TablaBonificacionesMaxima = "";
		private bool _AplicarBonificacionesAutomaticamente = false;
		private string _AtributoCategoriaProducto = "";
		private string _CategoriaRequiereDatosAdicionales = "";
		private string _AtributoClasificacionProducto = "";
		private string _AtributosProducto = string.Empty;
		/// <summary>
		/// Static, so it is shared by all instances and XmlSerializer does not write it. It starts
		/// as the directory of the running assembly, with no trailing separator.
		/// </summary>
		private static string _PathInicio = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		private string _CodigoTablaMoneda = string.Empty;
		#endregion

		#region Propiedades
		//Todos los atributos deben ser
		//Publicos y contar con gets y setts 
		//publicos.

		public string Servidor
		{
			get
			{
				return _Servidor;
			}
			set
			{
				_Servidor = value;
			}
		}

		public string BaseDatos
		{
			get
			{
				return _BaseDatos;
			}
			set
			{
				_BaseDatos = value;
			}
		}

		public string Usuario
		{
			get
			{
				return _Usuario;
			}
			set
			{
				_Usuario = value;
			}
		}

		public string Contraseña
		{
			get
			{
				return _Contraseña;
			}
			set
			{
				_Contraseña = value;
			}
		}

		public string ServidorBAS
		{
			get
			{
				return _ServidorBAS;
			}
			set
			{
				_ServidorBAS = value;
			}
		}
		public string BaseDatosBAS
		{
			get
			{
				return _BaseDatosBAS;
			}
			set
			{
				_BaseDatosBAS = value;
			}
		}
		public string UsuarioBAS
		{
			get
			{
				return _UsuarioBAS;
			}
			set
			{
				_UsuarioBAS = value;
			}
		}
		public string ContraseñaBAS
		{
			get
			{
				return _ContraseñaBAS;
			}
			set
			{
				_ContraseñaBAS = value;
			}
		}
		public bool AutenticacionSQL
		{
			get
			{
				return _AutenticacionSQL;
			}
			set
			{
				_AutenticacionSQL = value;
			}
		}

		public DateTime HoraInicio
		{
			get
			{
				return _HoraInicio;
			}
			set
			{
				_HoraInicio = value;
			}
		}

		public int IntervaloEjecucion
		{
			get
			{
				return _IntervaloEjecucion;
			}
			set
			{
				_IntervaloEjecucion = value;
			}
		}

		public string DiaGeneracion
		{
			get
			{
				return _DiaGeneracion;
			}
			set
			{
				_DiaGeneracion = value;
			}
		}

		public bool VersionSuperior431
		{
			get
			{
				return _VersionSuperior431;
			}
			set
			{
				_VersionSuperior431 = value;
			}
		}

		public bool VersionSuperior460
		{
			get
			{
				return _VersionSuperior460;
			}
			set
			{
				_VersionSuperior460 = value;
			}
		}

		public Int32 Empresa
		{
			get
			{
				return _Empresa;
			}

			set
			{
				_Empresa = value;
			}
		}

		public string FormatoNumeros
		{
			get
			{
				return _FormatoNumeros;
			}
			set
			{
				_FormatoNumeros = value;
			}
		}
		
		/// <summary>
		/// The getter appends a backslash but the setter stores the value as given, so a value
		/// assigned with its own trailing backslash comes back with two. Example: with start
		/// directory D, PathArchivoConfiguracionServicio becomes D\ConfiguracionServicio.iwpc.
		/// </summary>
		public static string PathInicio
		{
			get
			{
				return _PathInicio + "\\";
			}
			set
			{
				_PathInicio = value;
			}
		}

		/// <summary>
		/// Plain XML copy that Leer and Guardar create only for the moment and delete once
		/// decryption or encryption has used it.
		/// </summary>
		public static string PathArchivoConfiguracionServicio
		{
			get
			{
				return PathInicio + "ConfiguracionServicio.iwpc";
			}

		}
		public static string PathArchivoConfiguracionServicioEncriptado
		{
			get
			{
				return PathInicio + "ConfiguracionServicio.sec";
			}

		}

		/// <summary>
		/// Passed as the third argument to both Seguridad calls, so reading and saving need this
		/// file in the same start directory.
		/// </summary>
		public static string PathArchivoClavesEncriptacion
		{
			get
			{
				return PathInicio + "PriraZoDesktop.sec";
			}

		}

		public string DescripcionMoneda
		{
			get
			{
				return _DescripcionMoneda;
			}
			set
			{
				 _DescripcionMoneda = value;
			}
		}

		public string DescripcionSegundaMoneda
		{
			get
			{
				return _DescripcionSegundaMoneda;
			}
			set
			{
				_DescripcionSegundaMoneda = value;
			}
		}

		public string TablaBonificacionesMaxima
		{
			get
			{
				return _TablaBonificacionesMaxima;
			}
			set
			{
				_TablaBonificacionesMaxima = value;
			}
		}

		public bool AplicarBonificacionesAutomaticamente
		{
			get
			{
				return _AplicarBonificacionesAutomaticamente;
			}
			set
			{
				_AplicarBonificacionesAutomaticamente = value;
			}
		}

		public string AtributoCategoriaProducto
		{
			get
			{
				return _AtributoCategoriaProducto;
			}
			set
			{
				_AtributoCategoriaProducto = value;
			}
		}

		public string CategoriaRequiereDatosAdicionales
		{
			get
			{
				return _CategoriaRequiereDatosAdicionales;
			}
			set
			{
				_CategoriaRequiereDatosAdicionales = value;
			}
		}

		public string AtributoClasificacionProducto
		{
			get
			{
				return _AtributoClasificacionProducto;
			}
			set
			{
				_AtributoClasificacionProducto = value;
			}
		}

		public string AtributosProducto
		{
			get
			{
				return _AtributosProducto;
			}
			set
			{
				_AtributosProducto = value;
			}
		}

		public string CodigoTablaMoneda
		{
			get
			{
				return _CodigoTablaMoneda;
			}
			set
			{
				_CodigoTablaMoneda = value;
			}
		}
        
        #endregion

        /// <summary>
		/// Lee los datos de configuración generales
		/// se encuentran en el archivo xml.
		/// </summary>
		public static ConfiguracionServicio Leer()
		{
			//Veo si existe
			if (File.Exists(ConfiguracionServicio.PathArchivoConfiguracionServicioEncriptado))
			{
				// The plain file has to be produced here before the StreamReader below opens it;
				// the File.Exists check above covers only the encrypted file.
				Seguridad.Desencriptar(ConfiguracionServicio.PathArchivoConfiguracionServicioEncriptado, PathArchivoConfiguracionServicio, ConfiguracionServicio.PathArchivoClavesEncriptacion);
				StreamReader stream = new StreamReader(PathArchivoConfiguracionServicio);
				XmlSerializer xs = new XmlSerializer(typeof(ConfiguracionServicio));
				ConfiguracionServicio ts;

				// The finally block closes the reader before deleting the file, because the open
				// stream holds it. It runs even when Deserialize throws on malformed or mismatched
				// XML, so the plain copy is removed and the exception still reaches the caller.
				try
				{
					ts = (ConfiguracionServicio)xs.Deserialize(stream);
				}
				finally
				{
					stream.Close();
					File.Delete(PathArchivoConfiguracionServicio);
				}
				return ts;
			}
			else
			{			
				//Si el archivo no existe retorno una excepción
				throw new Exception("No existe el archivo xml de datos generales.");
			}
		}

		public static void Guardar(ConfiguracionServicio configuracionServicio) 
		{
			//Crear el archivo.
			StreamWriter writer = new StreamWriter(PathArchivoConfiguracionServicio, false);
			XmlSerializer xs = new XmlSerializer(typeof(ConfiguracionServicio));
			xs.Serialize(writer, configuracionServicio);
			// Closing flushes the serialized XML to disk; Encriptar needs the complete plain file
			// to exist before it runs.
			writer.Close();
			Seguridad.Encriptar(PathArchivoConfiguracionServicio, PathArchivoConfiguracionServicioEncriptado, PathArchivoClavesEncriptacion);
			// Removing the plain copy leaves only the .sec file, which is the file Leer checks
			// for.
			File.Delete(PathArchivoConfiguracionServicio);
		}

		}
}
