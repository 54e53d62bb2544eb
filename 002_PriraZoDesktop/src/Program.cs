/*
 * Reads a one-line license file at startup and either opens the main form or offers the license
 * dialog, where ComprobarLicencia may call itself again.
 */
using System;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
    static class Program
    {
        /// <summary>
        /// Cleared just before the license dialog opens, and a new check runs only if it is true
        /// again once the dialog closes.
        /// </summary>
        public static bool aplicacionRegistrada = true;
        public static string directorioLicencia = @"C:\Windows\System\PcConfiguration\";
        public static string archivoLicencia = @"C:\Windows\System\PcConfiguration\licID.swi";

        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ComprobarLicencia();
        }

        static void ComprobarLicencia()
        {
            string nombreLicencia = "";
            // Any failure to create the folder or read the file is ignored, which leaves
            // nombreLicencia empty and so takes the unregistered path.
            try
            {
                // comprobar la existencia de las carpetas
                if (!System.IO.Directory.Exists(directorioLicencia)) System.IO.Directory.CreateDirectory(directorioLicencia);
                System.IO.StreamReader archivo = new System.IO.StreamReader(archivoLicencia);
                nombreLicencia = archivo.ReadLine() ?? "";
                archivo.Close();
            }
            catch
            {
            }

            // Split only runs once Contains("|") holds, so index 1 always exists; for example
            // "a|b" passes "a" and "b" to ComprobarHash.
            if (!nombreLicencia.Contains("|") || PriraZo.Negocio.Seguridad.ComprobarHash(nombreLicencia.Split('|')[0], nombreLicencia.Split('|')[1]))
            {
                if (MessageBox.Show("El producto no está registrado o se corrompió el archivo de licencia. ¿Desea ver los datos de soporte para contactarse?.", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    aplicacionRegistrada = false;
                    FRMlicencia licFrm = new FRMlicencia();
                    licFrm.ShowDialog();
                    if(aplicacionRegistrada)
                    {
                        ComprobarLicencia();
                    }
                }
                // This path never opens FRMprincipal itself; only the recursive check can.
                return;
            }
            Application.Run(new FRMprincipal());
        }
    }
}
