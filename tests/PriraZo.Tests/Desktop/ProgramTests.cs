using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PriraZo.Desktop;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    /// <summary>Program's licence check, with its licence paths pointed at a test folder.</summary>
    public class ProgramTests
    {
        static readonly Type Program = typeof(FRMprincipal).Assembly.GetType("PriraZo.Desktop.Program");

        static void Fijar(string campo, object valor)
        {
            Program.GetField(campo, BindingFlags.Static | BindingFlags.Public).SetValue(null, valor);
        }

        /// <summary>
        /// A missing file, a line without '|' and a made-up line are all refused: the "no registrado"
        /// message shows, "Sí" opens the support data (which registers nothing) and the main window is
        /// never made.
        /// </summary>
        [Theory]
        [InlineData(null, DialogResult.No)]
        [InlineData("licencia sin separador", DialogResult.No)]
        [InlineData("0673-7406-B51A-85F0|3fa9c1d2e7b84f60", DialogResult.Yes)]
        public void LicenciaNoValidaNoLlegaAlPrincipal(string linea, DialogResult respuesta)
        {
            using (var escritorio = new Escritorio(conBase: false))
            {
                string carpeta = Path.Combine(escritorio.Carpeta, "PcConfiguration") + Path.DirectorySeparatorChar;
                Fijar("directorioLicencia", carpeta);
                Fijar("archivoLicencia", carpeta + "licID.swi");
                Fijar("aplicacionRegistrada", true);
                if (linea != null)
                {
                    Directory.CreateDirectory(carpeta);
                    File.WriteAllText(carpeta + "licID.swi", linea + Environment.NewLine);
                }

                var vistas = Escritorio.Atender(
                    () => Program.GetMethod("ComprobarLicencia", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null),
                    form => { if (form is FRMlicencia || form is FRMprincipal) form.Close(); else Escritorio.Responder(form, respuesta); });

                Assert.Equal("Atención", vistas[0].Text);
                Assert.Equal(respuesta == DialogResult.Yes ? 2 : 1, vistas.Count);
                Assert.DoesNotContain(vistas, f => f is FRMprincipal);
                if (respuesta == DialogResult.Yes)
                {
                    Assert.IsType<FRMlicencia>(vistas[1]);
                    Assert.False((bool)Program.GetField("aplicacionRegistrada").GetValue(null));
                }
            }
        }
    }
}
