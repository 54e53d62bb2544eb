using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PriraZo.Desktop;
using PriraZo.Negocio;
using PriraZo.Tests.Common;

namespace PriraZo.Tests.Desktop
{
    /// <summary>
    /// The desktop's surroundings for a test: a folder of its own as the working folder (where
    /// PathDatos.cfg lives) that is also the shared data folder (the configuration file and its key),
    /// the PriraZo database "t_escritorio" on the SQL Server stand-in, and the culture of the
    /// program's users (es-AR: the settings keep dates as dd/MM/yyyy and read them back with it).
    /// </summary>
    sealed class Escritorio : IDisposable
    {
        public const string Base = "t_escritorio";
        public readonly string Carpeta = Path.Combine(Path.GetTempPath(), "t_escritorio_" + Guid.NewGuid().ToString("N"));
        readonly string anterior = Environment.CurrentDirectory;
        readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;

        public Escritorio(bool conBase = true)
        {
            // As the program starts: without the connections or user that an earlier test may have left.
            Soltar();
            Directory.CreateDirectory(Carpeta);
            Environment.CurrentDirectory = Carpeta;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-AR");
            new PathDatosAplicacion { PathDatosCompartido = Carpeta }.Guardar(PathDatosAplicacion.PathArchivoDesktop);
            if (conBase) TestDb.Create(Base, "005_PriraZoNegocio/sql/PriraZo.sql", "002_PriraZoDesktop/sql/MercadoPago.sql");
        }

        static void Soltar()
        {
            foreach (Conexion c in Conexion.Conexiones) c.Desconectar();
            Conexion.Conexiones.Clear();
            Conexion.Actual = null;
            Usuario.Actual = null;
            FRMprincipal.configuracionLeida = null;
        }

        /// <summary>A configuration pointing at the test database.</summary>
        public static ConfiguracionDesktop Configuracion()
        {
            return new ConfiguracionDesktop { Servidor = TestDb.Servidor, BaseDatos = Base, Usuario = TestDb.Usuario, Contraseña = TestDb.Contraseña };
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            Soltar();
            Environment.CurrentDirectory = anterior;
            Thread.CurrentThread.CurrentCulture = cultura;
            Directory.Delete(Carpeta, true);
        }

        /// <summary>
        /// Runs <paramref name="accion"/>; each form that opens meanwhile (message boxes too) is handed
        /// to <paramref name="responder"/>, which answers it, and is returned in the order seen.
        /// </summary>
        public static List<Form> Atender(Action accion, Action<Form> responder)
        {
            List<Form> vistas = new List<Form>();
            HashSet<Form> antes = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var reloj = new System.Windows.Forms.Timer { Interval = 100 })
            {
                reloj.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        if (!antes.Contains(form) && !vistas.Contains(form) && form.Visible)
                        {
                            vistas.Add(form);
                            responder(form);
                        }
                };
                reloj.Start();
                accion();
            }
            // Closed dialogs are not disposed by ShowDialog (see Modales.Responder).
            foreach (Form vista in vistas) vista.Dispose();
            return vistas;
        }

        /// <summary>
        /// Application.Exit outside a message loop leaves, under Mono, its quit message pending, and the
        /// next dialog would end at once on it; a short dialog takes it (or closes itself).
        /// </summary>
        public static void TomarSalidaPendiente()
        {
            using (var form = new Form())
            using (var reloj = new System.Windows.Forms.Timer { Interval = 200 })
            {
                reloj.Tick += (s, e) => form.Close();
                reloj.Start();
                form.ShowDialog();
            }
        }

        /// <summary>Answers a dialog (a message box too) with <paramref name="resultado"/>, which closes it.</summary>
        public static void Responder(Form form, DialogResult resultado)
        {
            form.DialogResult = resultado;
        }

        public static IEnumerable<T> Controles<T>(Control padre) where T : Control
        {
            foreach (Control hijo in padre.Controls)
            {
                if (hijo is T) yield return (T)hijo;
                foreach (T nieto in Controles<T>(hijo)) yield return nieto;
            }
        }

        /// <summary>A control (or other field) the form keeps private.</summary>
        public static T Campo<T>(object form, string nombre)
        {
            return (T)form.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Raises the click of a form's button as the message loop would.</summary>
        public static void Clic(Form form, string boton)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Campo<Button>(form, boton), new object[] { EventArgs.Empty });
        }
    }
}
