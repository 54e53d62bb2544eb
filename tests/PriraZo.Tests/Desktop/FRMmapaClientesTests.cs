/*
 * Tests the client maps. Preparar adds seller V01 with clients C001 and C002, and a client C004 of
 * seller V02. It also adds BAS route R01 for V01. The first test picks the seller and route on
 * FRMmapaClientes and reads the markers of the map that opens. The second builds FRMmapa straight
 * from a table of visits. Marcadores turns every marker into "name lat lng" for comparison.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GMap.NET.WindowsForms;
using PriraZo.Desktop;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
using Xunit;

namespace PriraZo.Tests.Desktop
{
    public class FRMmapaClientesTests
    {
        /// <summary>
        /// C004 belongs to V02 with Secuencia -1. The route test below still expects it, since its
        /// markers come from BAS's route R01.
        /// </summary>
        static void Preparar()
        {
            FRMcuentasClientesTests.Preparar("t_mapa");
            TestDb.Sql("t_mapa", "INSERT INTO Vendedores (Codigo, Nombre) VALUES ('V01', 'JUAN PEREZ');" +
                "INSERT INTO Clientes (Idi, Codigo, Boca, Nombre, Vendedor, Secuencia, Latitud, Longitud) VALUES (1, 'C001', '', 'ALMACEN DON PEDRO', 'V01', 1, -34.561, -59.101)," +
                " (2, 'C002', '', 'KIOSCO LA ESQUINA', 'V01', 2, -34.572, -59.113), (4, 'C004', '', 'DESPENSA EL SOL', 'V02', -1, -34.583, -59.125);");
            TestDb.Sql("t_mapa_bas", "INSERT INTO GALLAVO_VendedoresRutas (Idi, Descripcion, CodigoRutaBAS, CodigoVendedor, Dias, Activa) VALUES (1, 'LUNES', 'R01', 'V01', 'Lunes', 1);");
        }

        /// <summary>
        /// Marcadores collects the markers of every overlay. For each, it keeps only the first line
        /// of the tooltip (text before '\r') and adds the position. For example, "KIOSCO LA ESQUINA
        /// -34.572 -59.113".
        /// </summary>
        static string[] Marcadores(GMapControl mapa) =>
            mapa.Overlays.SelectMany(o => o.Markers).Select(m => m.ToolTipText.Split('\r')[0] + " " + m.Position.Lat + " " + m.Position.Lng).ToArray();

        [Fact]
        public void LosClientesDeLaRutaDeUnVendedorVanAlMapaConSusCoordenadas()
        {
            Preparar();
            string[] marcadores = null;
            string titulo = null;
            using (var frm = new FRMmapaClientes())
            {
                frm.Show();
                var vendedores = Modales.Control<ComboBox>(frm, "CMBvendedores");
                // The seller is chosen by its displayed text, code and name separated by two
                // spaces. Choosing it fills CMBrutas.
                vendedores.SelectedItem = "V01  (JUAN PEREZ)";
                var rutas = Modales.Control<ComboBox>(frm, "CMBrutas");
                // Only R01 is offered, the one route given to V01 in BAS.
                Assert.Equal(new object[] { "R01 (LUNES)" }, rutas.Items.Cast<object>());
                rutas.SelectedIndex = 0;
                // The map opens as its own form, so its title and markers are read inside the
                // handler before it is closed.
                Modales.Responder(() => Modales.Clic(frm, "BTNverMapa"), f =>
                {
                    titulo = f.Text;
                    marcadores = Marcadores(Modales.Control<GMapControl>(f, "GMCmapa"));
                    f.Close();
                });
            }
            Assert.Equal("Mapa de clientes del vendedor JUAN PEREZ", titulo);
            // BAS's route R01 holds C002 and C004 (a client of another seller).
            Assert.Equal(new[] { "KIOSCO LA ESQUINA -34.572 -59.113", "DESPENSA EL SOL -34.583 -59.125" }, marcadores);
        }

        [Fact]
        public void LasVisitasDeUnVendedorSeMarcanPorTipoYLasPresencialesFormanElRecorrido()
        {
            Preparar();
            // Cliente holds client Idi values (1, 2, 4) matched against the clients in the
            // database. The map itself gets an empty client list, so every marker comes from these
            // visits.
            var visitas = new DataTable();
            visitas.Columns.Add("Cliente"); visitas.Columns.Add("TipoVisita"); visitas.Columns.Add("Fin");
            visitas.Rows.Add(1, "Presencial", "09:10"); visitas.Rows.Add(2, "Telefonica", "10:00"); visitas.Rows.Add(4, "Presencial", "11:30");
            using (var frm = new FRMmapa(new List<Cliente>(), visitas, "Visitas"))
            {
                frm.Show();
                var mapa = Modales.Control<GMapControl>(frm, "GMCmapa");
                // Markers are numbered in visit order, (1) to (3), whatever the visit type.
                Assert.Equal(new[] { "(1) ALMACEN DON PEDRO -34.561 -59.101", "(2) KIOSCO LA ESQUINA -34.572 -59.113", "(3) DESPENSA EL SOL -34.583 -59.125" }, Marcadores(mapa));
                // No route is drawn until CHKverRecorrido is checked.
                Assert.Empty(mapa.Overlays.SelectMany(o => o.Routes));
                Modales.Control<CheckBox>(frm, "CHKverRecorrido").Checked = true;
                // Only the two Presencial visits form the route, Idi 1 and 4, giving latitudes
                // -34.561 and -34.583. The telephone visit to client 2 is left out.
                Assert.Equal(new[] { -34.561, -34.583 }, mapa.Overlays.SelectMany(o => o.Routes).Single().Points.Select(p => p.Lat));
            }
        }
    }
}
