/*
 * Describes a saved report by its update time, owning user and file name, and keeps that
 * description as XML in a companion file named after the report with the .Inm extension added.
 * Paths start at ConfiguracionLocal.Actual.PathInformes, followed by a user subfolder when a
 * current user is set, then the file name. GuardarInformacion makes sure the folders exist before
 * serializing. LeerInformacion deserializes one companion file, and LeerTodosInformacion scans a
 * folder for .Inm files and reads each of them. The string constructor parses a pipe-separated
 * form instead.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using PriraZo.Negocio;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace PriraZo.Negocio
{
    public class InformacionInforme
    {
        private DateTime _FechaActualizacion = DateTime.Now;
		
		public DateTime FechaActualizacion {
			get { return _FechaActualizacion; }
			set { _FechaActualizacion = value; }
		}

        private string _Usuario = "";

        public string Usuario {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        private string _NombreArchivo;

        public const string Extension = ".Inm";

		public string NombreArchivo {
			get { return _NombreArchivo; }
			set { _NombreArchivo = value; }
		}

        public string PathInforme {
            // No separator is put between PathInformes and Usuario, so PathInformes has to end in
            // one; with an empty Usuario the result is PathInformes, a backslash, then the file
            // name.
            get { return ConfiguracionLocal.Actual.PathInformes + this.Usuario + @"\" + NombreArchivo; }
        }

        public string PathInformacion {
            // Example: NombreArchivo "ventas" gives a path ending in ventas.Inm, the companion
            // file holding this object's XML.
            get { return PathInforme + Extension; }
        }

        public void EliminarInformacion() {
            // File.Delete does not throw when the file is absent, but it does throw when its
            // folder does not exist.
            File.Delete(PathInformacion);
        }

        public void EliminarInforme() {
            File.Delete(PathInforme);
        }

        public InformacionInforme()
        {
        }

        public InformacionInforme(
            string datos
        )
        {
            // Expects at least three fields split by '|': the date in yyyy-MM-dd HH:mm:ss, the
            // file name, then the user. Fewer fields throw IndexOutOfRangeException, a date in
            // another format throws FormatException, and extra fields are ignored.
            string[] partes = datos.Split('|');
    
            this.FechaActualizacion = DateTime.ParseExact(partes[0], "yyyy-MM-dd HH:mm:ss",
                                      CultureInfo.InvariantCulture,
                                      DateTimeStyles.None);

            this.NombreArchivo = partes[1];

            this.Usuario = partes[2];
        }

        public static InformacionInforme LeerInformacion(string usuario, string nombreArchivo) {
            InformacionInforme info = new InformacionInforme();
            // With no current user the user part is left empty and the usuario argument is
            // ignored, so the lookup happens directly under PathInformes.
            info.Usuario = PriraZo.Negocio.Usuario.Actual == null ? string.Empty : usuario;
            info.NombreArchivo = nombreArchivo;

            if (System.IO.File.Exists(info.PathInformacion))
            {
                StreamReader reader = new System.IO.StreamReader(info.PathInformacion);
                XmlSerializer serializer = new XmlSerializer(typeof(InformacionInforme));

                // The returned object is built from the XML content, so its Usuario and
                // NombreArchivo are whatever was stored, which need not equal the arguments.
                InformacionInforme actual = (InformacionInforme)serializer.Deserialize(reader);

                reader.Close();
                return actual;
            }
            else
            {
                // A missing companion file raises a generic Exception that names the report.
                throw new Exception("No se encuentra el archivo de informacion del informe " + nombreArchivo);
            }
        }

        public static InformacionInforme[] LeerTodosInformacion(string usuario) {
            VerificarPath(usuario);
            List<InformacionInforme> informes = new List<InformacionInforme>();
            // Scans the same folder LeerInformacion reads from; the two must agree on where files
            // live.
            foreach (string filename in Directory.GetFiles(ConfiguracionLocal.Actual.PathInformes + (PriraZo.Negocio.Usuario.Actual == null ? string.Empty : usuario)))
            {
                // EndsWith is case sensitive, so files ending in .INM or other casings are
                // skipped.
                if (filename.EndsWith(Extension))
                {
                    // Strips the .Inm suffix and the folder part to recover the report name that
                    // LeerInformacion expects; one unreadable file stops the whole scan with its
                    // exception.
                    InformacionInforme informe = LeerInformacion(usuario, Path.GetFileName(filename.Substring(0, filename.Length - Extension.Length)));
                    informes.Add(informe);
                }
            }

            return informes.ToArray();

        }

        public static void VerificarPath(
            string usuario
        ) {
            Log.Escribir("Verificar paths de informes");
            if(!System.IO.Directory.Exists(ConfiguracionLocal.Actual.PathInformes)){
                Log.Escribir("No existía la carpeta de informes, la crea");
                System.IO.Directory.CreateDirectory(ConfiguracionLocal.Actual.PathInformes);
                Log.Ok();
            }

            // The user subfolder is created only when a current user exists, which matches the
            // paths that drop the user part when no one is logged in.
            if (PriraZo.Negocio.Usuario.Actual != null && !System.IO.Directory.Exists(ConfiguracionLocal.Actual.PathInformes + usuario)) {
                Log.Escribir("No existía la carpeta del usuario dentro de la carpeta de informes, la crea");
                System.IO.Directory.CreateDirectory(ConfiguracionLocal.Actual.PathInformes + usuario);
                Log.Ok();
            }

            Log.Escribir("Todas las carpetas necesarias presentes o creadas");
        }

        public void GuardarInformacion() {
            VerificarPath(this.Usuario);
            // Passing false overwrites any existing companion file instead of appending to it.
            StreamWriter writer = new StreamWriter(PathInformacion, false);
            XmlSerializer serializer = new XmlSerializer(typeof(InformacionInforme));
            serializer.Serialize(writer, this);
            writer.Close();
        }
    }
}
