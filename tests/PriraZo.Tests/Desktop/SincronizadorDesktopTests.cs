/*
 * Tests the desktop's synchroniser against a local FTP folder. Preparar builds a connected
 * desktop: it saves data paths and settings, shows the main window, saves seller V15 with FTP
 * settings, and leaves client and product input files on the FTP folder. It can also set up Discv
 * routes. The tests then send routes out: one queued in FRMgeneradorAutomatico, one made at once
 * from FRMgenerarRutaVendedor, and one copied to a local folder standing for a handheld through
 * PRIRAZO_POCKETPC. Lote builds a handheld lot on a SQL CE database, and the generator brings it
 * back in. All the tests share the static Conexion.Actual and the Ftp folder, so each restores the
 * connection it changes.
 */
extern alias sincronizador;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using PriraZo.Desktop;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
using Xunit;
using ModosTransmision = sincronizador::ServicioSincronizador.ServicioSincronizador.ModosTransmision;

namespace PriraZo.Tests.Desktop
{
    /// <summary>The desktop's own synchroniser, run from FRMgeneradorAutomatico: routes out to a seller and lots in from the seller.</summary>
    public class SincronizadorDesktopTests
    {
        /// <summary>
        /// The seller's code is also the name of its folders, as in Backup/V15 and V15/Fotos.
        /// </summary>
        public const string Vendedor = "V15";
        /// <summary>
        /// The run folder comes from PRIRAZO_RUN, or /tmp/prirazo-run when that is unset. The
        /// trailing slash lets callers add file names directly.
        /// </summary>
        public static string Ftp => Path.Combine(Environment.GetEnvironmentVariable("PRIRAZO_RUN") ?? "/tmp/prirazo-run", "ftp", "t_desk") + "/";

        /// <summary>
        /// The desktop behind its main window (settings saved, connected to its database, data in
        /// escritorio/datos, shared in escritorio) and seller V15 whose folders are on the FTP server; with
        /// <paramref name="discv"/>, Discv's routes on a company folder of its own where V01's routes and clients are V15's.
        /// </summary>
        internal static Escritorio Preparar(bool discv = false)
        {
            Escritorio escritorio = new Escritorio();
            // The folder is wiped first, so lots, packages or inputs left by an earlier test
            // cannot be read.
            if (Directory.Exists(Ftp)) Directory.Delete(Ftp, true);
            Directory.CreateDirectory(Ftp + "entrada");
            Directory.CreateDirectory(Ftp + "salida");
            // Every user gets full rights on the folders, and the wait ensures the rights are in
            // place before any file is written.
            Process.Start("chmod", "-R 777 " + Ftp).WaitForExit();
            new PathDatosAplicacion { PathDatos = escritorio.Carpeta + "/datos/", PathDatosCompartido = escritorio.Carpeta + "/" }.Guardar(PathDatosAplicacion.PathArchivoDesktop);
            Log.PathLog = escritorio.Carpeta + "/";
            // The synchroniser's tables and ImagenesComprobantes are added to the desktop database
            // from the repository's own scripts.
            foreach (string script in new[] { "008_ServicioSincronizador/sql/PriraZo.sql", "002_PriraZoDesktop/sql/ImagenesComprobantes.sql" })
                TestDb.Sql(Escritorio.Base, File.ReadAllText(Path.Combine(TestDb.RepoRoot, script)));
            ConfiguracionDesktop configuracion = Escritorio.Configuracion();
            if (discv)
            {
                // In the company folder, Discv seller V01's routes and clients become V15's.
                Conectores.DiscvTests.Empresa(escritorio.Carpeta, "V01", Vendedor);
                configuracion.UsaRutasDiscv = true;
                configuracion.PathDiscv = escritorio.Carpeta + "\\";
                configuracion.UtilizarANSIenFechas = true;
                configuracion.PathEmpresaDiscv = escritorio.Carpeta + "\\EMP01\\";
            }
            // The settings are saved before the main window is shown, because the window reads
            // them when it opens and connects. DoEvents lets its loading run before the seller is
            // saved.
            ConfiguracionDesktop.Guardar(configuracion);
            new FRMprincipal().Show();
            Application.DoEvents();
            new PriraZo.Negocio.Vendedor
            {
                // The FTP port comes from FTP_PORT, or 2121 when that is unset; the paths are
                // relative to the FTP server.
                Codigo = Vendedor, Nombre = "Vendedor quince", ServidorFTP = "127.0.0.1:" + (Environment.GetEnvironmentVariable("FTP_PORT") ?? "2121"),
                UsuarioFTP = "anonymous", ClaveFTP = "x", ModoPasivoFTP = true, DirectoriosEnFTP = true,
                PathFTP = "t_desk/", PathEntrada = "t_desk/entrada/", PathSalida = "t_desk/salida/"
            }.Guardar();
            // The fields are pipe-separated and the lines end in CRLF; both clients belong to V15,
            // which is why the route tests expect C1 and C2.
            File.WriteAllText(Ftp + "entrada/Clientes.txt",
                "101|0|C1|0|Almacen Uno|1|ResponsableInscripto|CUIT|20-1|CTD|L1||0||1|1000|0|0|Calle 1|Ciudad|1000|BA|||D1||V15||||||||||||0|0\r\n" +
                "102|0|C2|0|Kiosco Dos|2|ConsumidorFinal|DNI|30|CTD|L1||0||1|500|0|0|Calle 2|Ciudad|1000|BA|||D1||V15||||||||||||0|0\r\n");
            // The "|21|" field here is the VAT rate that the first test replaces with a word to
            // make a route fail.
            File.WriteAllText(Ftp + "entrada/Productos.txt", "P1||Yerba 1kg|Almacen|UNIDAD|||1|1|21|0|0|0|100|UnidadMedida1|||||0|\r\n");
            return escritorio;
        }

        /// <summary>The codes of a table (the clients') in a route package (a zip of table files, each with its header line).</summary>
        public static string[] Codigos(string paquete, string tabla = "Clientes")
        {
            // The zip is disposed of once the table's codes are read.
            using (ZipFile zip = ZipFile.Read(paquete))
                return Sincronizador.ServicioSincronizadorTests.Tabla(zip, tabla + ".txt", "Codigo");
        }

        static void Generar(FRMgeneradorAutomatico generador)
        {
            generador.Generar(new List<string> { Vendedor });
            // Any status line starting with "Error" fails the test, so a failed route cannot pass
            // unnoticed.
            Assert.DoesNotContain(Escritorio.Campo<ListBox>(generador, "LSTestado").Items.Cast<string>(), m => m.StartsWith("Error"));
        }

        [Fact]
        public void UnaRutaEnColaSeArmaConLosDatosDelVendedorYLlegaASuFtp()
        {
            using (Preparar())
            {
                new MedioPago { Codigo = "EF", Descripcion = "Efectivo" }.Guardar();
                var generador = new FRMgeneradorAutomatico();
                // The route is queued directly in the private RutasGenerar list: route "1", for
                // V15, by FTP.
                Escritorio.Campo<List<FRMgeneradorAutomatico.RutaPendiente>>(generador, "RutasGenerar")
                    .Add(new FRMgeneradorAutomatico.RutaPendiente(new SincronizadorDesktop.DatosRuta { Codigo = "1" }, Vendedor, ModosTransmision.ServidorFtp));
                // A route that fails (a VAT rate that is no number) leaves the desktop connected for the next one.
                string productos = File.ReadAllText(Ftp + "entrada/Productos.txt");
                File.WriteAllText(Ftp + "entrada/Productos.txt", productos.Replace("|21|", "|veintiuno|"));
                generador.Generar(new List<string> { Vendedor });
                ListBox estado = Escritorio.Campo<ListBox>(generador, "LSTestado");
                Assert.Contains(estado.Items.Cast<string>(), m => m.StartsWith("Error"));
                // After the failure, exactly one connection is left and it is still the current
                // one, so the next route can use it.
                Assert.Same(Conexion.Conexiones.Single(), Conexion.Actual);
                File.WriteAllText(Ftp + "entrada/Productos.txt", productos);
                // One payment-history line on the FTP input must end up in the database as receipt
                // 5, EF, 150.
                File.WriteAllText(Ftp + "entrada/LineasRecibosPagosHistorico.txt", "2|0|5|EF|150||\r\n");
                // The status is cleared so that Generar's error check sees only the second run.
                estado.Items.Clear();

                Generar(generador);

                // EntradaPPC.sdf is a zip package of table files, read here as one.
                Assert.Equal(new[] { "C1", "C2" }, Codigos(Ftp + "EntradaPPC.sdf"));
                Assert.Equal(new[] { "EF" }, Codigos(Ftp + "EntradaPPC.sdf", "MediosPago"));
                Assert.Equal("5\tEF\t150", TestDb.Sql(Escritorio.Base, "SELECT Recibo, MedioPago, Importe FROM LineasRecibosPagosHistorico"));
            }
        }

        [Fact]
        public void GenerarRutaAhoraPorFtpTerminaConSuMensajeYLaVentanaSigueRespondiendo()
        {
            using (Preparar())
            using (var ventana = new FRMgenerarRutaVendedor(Vendedor, new List<FRMgeneradorAutomatico.RutaPendiente>()))
            {
                // The result box comes from the window's thread (one from the worker can hang Mono's X11 driver while the
                // window scrolls its list); the window then closes through its own messages.
                List<string> mensajes = Modales.Responder(() => ventana.ShowDialog(),
                    f => { Escritorio.Campo<RadioButton>(f, "RBTftp").Checked = true; Escritorio.Clic(f, "BTNgenerarRutaAhora"); },
                    f => { Assert.False(ventana.InvokeRequired); f.DialogResult = DialogResult.OK; ventana.BeginInvoke((Action)ventana.Close); });

                // The window must close through its own messages after showing exactly this
                // result.
                Assert.Equal(new[] { "Ruta enviada con exito!" }, mensajes);
            }
        }

        [Fact]
        public void ConRutasDiscvLaRutaQueOfreceLaPantallaLlevaLosClientesYProductosDelErp()
        {
            using (Preparar(discv: true))
            using (var ventana = new FRMgenerarRutaVendedor(Vendedor, new List<FRMgeneradorAutomatico.RutaPendiente>()))
            {
                // The screen offers the seller's Discv routes with the first (1-Centro) chosen.
                List<string> mensajes = Modales.Responder(() => ventana.ShowDialog(),
                    f => { Escritorio.Campo<RadioButton>(f, "RBTftp").Checked = true; Escritorio.Clic(f, "BTNgenerarRutaAhora"); },
                    f => { f.DialogResult = DialogResult.OK; ventana.BeginInvoke((Action)ventana.Close); });

                Assert.Equal(new[] { "Ruta enviada con exito!" }, mensajes);
                using (ZipFile paquete = ZipFile.Read(Ftp + "EntradaPPC.sdf"))
                {
                    // The seller's clients (C003 is on its other route), active as cli_des S says, with cli_bon's bonus type; the route's products.
                    Assert.Equal(new[] { "C001", "C002", "C003" }, Sincronizador.ServicioSincronizadorTests.Tabla(paquete, "Clientes.txt", "Codigo"));
                    // Given the sample data, C003 comes out inactive, while C001 and C002 are
                    // active.
                    Assert.Equal(new[] { "True", "True", "False" }, Sincronizador.ServicioSincronizadorTests.Tabla(paquete, "Clientes.txt", "CuentaActiva"));
                    Assert.Equal(new[] { "S", "N", "N" }, Sincronizador.ServicioSincronizadorTests.Tabla(paquete, "Clientes.txt", "TipoBonificacionCliente"));
                    Assert.Equal(new[] { "P001", "P002" }, Sincronizador.ServicioSincronizadorTests.Tabla(paquete, "Productos.txt", "Codigo"));
                }
            }
        }

        [Fact]
        public void ElLoteDelVendedorEnElFtpSeProcesaEnLaBaseDePriraZo()
        {
            using (Escritorio escritorio = Preparar(discv: true))
            {
                // G1 is a dynamic group of the PriraZo database; C001 (10) buys at list 1.
                TestDb.Sql(Escritorio.Base, "INSERT INTO TiposAgrupacionesProductos (Codigo, Dinamica) VALUES ('T1', 1);" +
                    "INSERT INTO AgrupacionesProductos (Codigo, TipoAgrupacion, Precio) VALUES ('G1', 'T1', 0);" +
                    "INSERT INTO Clientes (Idi, Codigo, ListaPrecios) VALUES (10, 'C001', '1');" +
                    "INSERT INTO Productos (Codigo, Descripcion) VALUES ('P1', 'Yerba');" +
                    "INSERT INTO PreciosProductos (Lista, SubLista, Producto, PrecioLista1) VALUES ('1', '', 'P1', 100);");
                // The lot is placed in the FTP root under the output file name for lot 1, where
                // the generator picks it up.
                File.Copy(Lote(escritorio.Carpeta + "/dispositivo/"), Ftp + Conexion.NombreArchivoSalida(1));

                Generar(new FRMgeneradorAutomatico());

                // Each count must be exactly 1: the visit, the P1 line of 2, the processed-lot
                // mark, the transmission tally and the answer.
                Assert.Equal("1", TestDb.Sql(Escritorio.Base, "SELECT COUNT(*) FROM Visitas WHERE Vendedor = 'V15' AND Lote = 1").Trim());
                Assert.Equal("1", TestDb.Sql(Escritorio.Base, "SELECT COUNT(*) FROM LineasPedidos WHERE Producto = 'P1' AND Cantidad = 2").Trim());
                Assert.Equal("1", TestDb.Sql(Escritorio.Base, "SELECT COUNT(*) FROM LotesProcesados WHERE Vendedor = 'V15' AND Lote = 1").Trim());
                Assert.Equal("1\t1", TestDb.Sql(Escritorio.Base, "SELECT Pedidos, Visitas FROM Transmisiones WHERE Vendedor = 'V15' AND Lote = 1"));
                Assert.Equal("1", TestDb.Sql(Escritorio.Base, "SELECT COUNT(*) FROM Respuestas WHERE Lote = 1").Trim());
                // The group's part is exported at list price with the discount its total takes: 10% then 20%, 28%.
                Assert.Contains("1001|1|1|P1|Yerba|100,00|28,00|3,00|UnidadMedida1|UNIDAD|216,00|||||0,00", File.ReadAllLines(Ftp + "salida/LineasPedidos.txt"));
                // A processed lot is moved: a copy goes under Backup/V15 and the file leaves the
                // FTP root.
                Assert.True(File.Exists(escritorio.Carpeta + "/Backup/V15/" + Conexion.NombreArchivoSalida(1)));
                Assert.False(File.Exists(Ftp + Conexion.NombreArchivoSalida(1)));
                // With Discv's routes the orders reach the ERP, and their copy the seller's FTP output folder.
                Assert.Single(Directory.GetFiles(Ftp + "salida", "PEDIDOS*.ODB"));
            }
        }

        [Fact]
        public void LaRutaLlegaALaPocketPcPorActiveSync()
        {
            using (Escritorio escritorio = Preparar())
            {
                // The folder stands for the handheld. Its PathDatos.cfg points data at \Datos\,
                // and the route is expected under Datos/V15/Entrada.
                string pocket = escritorio.Carpeta + "/pocket/";
                Directory.CreateDirectory(pocket + "Program Files/PriraZo");
                Directory.CreateDirectory(pocket + "Datos/V15/Entrada");
                new PathDatosAplicacion { PathDatos = @"\Datos\" }.Guardar(pocket + "Program Files/PriraZo/PathDatos.cfg");
                Environment.SetEnvironmentVariable("PRIRAZO_POCKETPC", pocket);
                try
                {
                    Assert.True(new SincronizadorDesktop().GenerarRutaActiveSync(PriraZo.Negocio.Vendedor.Buscar(Vendedor), new SincronizadorDesktop.DatosRuta { Codigo = "1" }, false));
                }
                finally
                {
                    // The variable is cleared even when the call throws, so later tests do not
                    // write to this folder.
                    Environment.SetEnvironmentVariable("PRIRAZO_POCKETPC", null);
                }
                Assert.Equal(new[] { "C1", "C2" }, Codigos(pocket + "Datos/V15/Entrada/EntradaPPC.sdf"));
            }
        }

        /// <summary>Lot 1 of seller V15's handheld: one visit with an order of one line, packed as the handheld sends it.</summary>
        static string Lote(string carpeta)
        {
            // The desktop connection is kept here and restored at the end, because business
            // objects save through Conexion.Actual.
            Conexion escritorio = Conexion.Actual;
            Conexion dispositivo = new Conexion { TipoConexion = Conexion.TiposConexion.SQLCE, PathAplicacion = carpeta, BaseDatos = "EntradaPPC" };
            Directory.CreateDirectory(carpeta);
            // The device connection is made current before the database is created and connected,
            // so every Guardar below writes to the handheld database.
            Conexion.Actual = dispositivo;
            dispositivo.CrearBaseDatos(true);
            dispositivo.Conectar();
            Ruta.Guardar(new Ruta.ArchivoRuta { LoteActual = 1, Vendedor = Vendedor, Codigo = "1", UtilizarANSIenFechas = true });
            // Idi 10 matches both the visit's Cliente and the desktop's Clientes row for C001.
            new Cliente { Idi = 10, Lote = 0, Codigo = "C001", Deposito = "4", ListaPrecios = "1" }.Guardar();
            new Producto { Codigo = "P1", Unidad2porUnidad1 = 12, UnidadMedidaVenta = "UnidadMedida1" }.Guardar();
            var visita = new Visita { Cliente = 10, Vendedor = Vendedor };
            visita.Guardar();
            var pedido = new Pedido(visita) { Numero = 7 };
            pedido.Guardar();
            // This line of P1 with quantity 2 is the one the processing test counts in
            // LineasPedidos.
            var linea = pedido.AgregarLinea();
            linea.Producto = "P1";
            linea.Cantidad = 2;
            linea.Guardar();
            // A dynamic group's line with a line and an automatic discount, and the part chosen on the handheld.
            var grupo = pedido.AgregarLinea();
            grupo.Producto = "G1";
            grupo.Cantidad = 1;
            // The two discounts compound: 1 − 0.9 × 0.8 = 0.28, so the chosen part of 3 × P1 at
            // 100 is exported with 28% off, 3 × 100 × 0.72 = 216.
            grupo.Bonificacion = 10;
            grupo.BonificacionAutomatica = 20;
            grupo.Guardar();
            new DetalleLineaPedidoAgrupacion { LineaPedido = grupo.Idi, Producto = "P1", Cantidad = 3 }.Guardar();
            // One answer per lot is what the Respuestas count checks.
            new Respuesta(visita) { Pregunta = 1 }.Guardar();
            string lote = carpeta + Conexion.NombreArchivoSalida(1);
            // No-op handlers are attached to the progress and message events, whose output the
            // test ignores.
            Sincronizacion.Progreso += p => { };
            Sincronizacion.Mensaje += m => { };
            Sincronizacion.Generar(1, lote);
            // The handheld is disconnected and the desktop connection put back before the lot's
            // path is returned.
            dispositivo.Desconectar();
            Conexion.Actual = escritorio;
            return lote;
        }
    }
}
