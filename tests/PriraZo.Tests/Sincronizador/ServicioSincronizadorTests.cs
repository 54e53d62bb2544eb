using System.IO;
using System.Linq;
using Ionic.Zip;
using PriraZo.Tests.Common;
using PriraZo.Negocio;
using Xunit;
using static PriraZo.Tests.Sincronizador.Sincronizador;

namespace PriraZo.Tests.Sincronizador
{
    public class ServicioSincronizadorTests : System.IDisposable
    {
        // Preparar works in a folder that the next test deletes; later tests get their working folder back.
        readonly string carpetaAnterior = System.Environment.CurrentDirectory;
        public void Dispose() => System.Environment.CurrentDirectory = carpetaAnterior;

        [Fact]
        public void UnaPasadaProcesaElLoteDelVendedorEnElFtp()
        {
            var configuracion = Preparar(ftp: true, webService: false);
            File.Copy(Lote(), Ftp + Conexion.NombreArchivoSalida(1));
            // A pass while the database refuses the login finds nothing; the next one connects again.
            string contraseña = configuracion.Contraseña;
            configuracion.Contraseña = "otra";
            Guardar(configuracion);
            Pasada(cerrar: false);
            Assert.Equal(0, Filas("Pedidos"));
            configuracion.Contraseña = contraseña;
            Guardar(configuracion);

            Pasada(cerrar: false);
            Cerrar();

            Assert.Equal(1, Filas("Visitas", "Vendedor = 'V1' AND Lote = 1"));
            Assert.Equal(1, Filas("Pedidos", "Numero = 7"));
            Assert.Equal(1, Filas("LineasPedidos", "Producto = 'P1' AND Cantidad = 2"));
            Assert.Equal(1, Filas("Recibos", "Numero = 3"));
            Assert.Equal(1, Filas("LineasRecibosPagos", "MedioPago = 'EF' AND Importe = 150"));
            Assert.Equal(1, Filas("LotesProcesados", "Vendedor = 'V1' AND Lote = 1"));
            Assert.True(File.Exists(Compartido + "Backup/V1/" + Conexion.NombreArchivoSalida(1)));
            Assert.False(File.Exists(Ftp + Conexion.NombreArchivoSalida(1)));
            // What the lot brought, in the files for the ERP in the seller's output folder (no header; Numero is the 4th field).
            Assert.Equal("7", File.ReadAllLines(Ftp + "salida/Pedidos.txt").Single().Split('|')[3]);
        }
    
        [Fact]
        public void UnaPasadaProcesaElLoteDelVendedorEnElServicioWeb()
        {
            Preparar(ftp: false, webService: true);
            var servicio = new ServicioPriraZo(UrlWebService);
            servicio.SubirArchivo(Conexion.NombreArchivoSalida(1), File.ReadAllBytes(Lote()), "t_sinc\\");

            Pasada();

            Assert.Equal(1, Filas("Pedidos", "Numero = 7"));
            Assert.Equal(1, Filas("LineasRecibosPagos", "MedioPago = 'EF' AND Importe = 150"));
            Assert.True(File.Exists(Compartido + "Backup/V1/" + Conexion.NombreArchivoSalida(1)));
            Assert.Empty(servicio.ListarArchivos("t_sinc\\", "*.sdf"));
        }

        [Fact]
        public void UnaPasadaArmaLaRutaPedidaConLosClientesYProductosDelVendedorYLaDejaEnSuFtp()
        {
            using (var smtp = new SmtpSink())
            {
                var configuracion = Preparar(ftp: true, webService: false, puertoSmtp: smtp.Puerto);
                configuracion.ParaVencimientoCAI = "administracion@prirazo.test";
                configuracion.DiasVencimientoCAI = 10;
                // The exchange rate comes from the ERP: the newest value of the second currency's index.
                configuracion.ServidorBAS = TestDb.Servidor;
                configuracion.BaseDatosBAS = "t_sincronizador_bas";
                configuracion.AutenticacionSQLBAS = true;
                configuracion.UsuarioBAS = TestDb.Usuario;
                configuracion.ContraseñaBAS = TestDb.Contraseña;
                configuracion.DescripcionSegundaMoneda = "DOLAR";
                Guardar(configuracion);
                TestDb.Create("t_sincronizador_bas", "stubs/SqlServer/sql/BAS.sql");
                TestDb.Sql("t_sincronizador_bas", "INSERT INTO TABLAS (CODTAB, NOMBRE, TIPO, ACTUCOT, DECIMALES, FACTOR, BASEREDONDEO) VALUES (5, 'DOLAR', 'M', 'S', 2, 1, 0);" +
                    "INSERT INTO INDICES (CODTAB, FECHA, VALOR) VALUES (5, '2025-01-01', 800), (5, '2026-01-01', 950.5);");
                CambiarVendedor(v => { v.CAI = "12345678901234"; v.VencimientoCAI = System.DateTime.Today.AddDays(3); });
                File.WriteAllText(Ftp + "entrada/Clientes.txt",
                    "101|0|C1|0|Almacen Uno|1|ResponsableInscripto|CUIT|20-1|CTD|L1||0||1|1000|0|0|Calle 1|Ciudad|1000|BA|||D1||V1||||||||||||0|0\r\n" +
                    "102|0|C2|0|Kiosco Dos|2|ConsumidorFinal|DNI|30|CTD|L1||0||1|500|0|0|Calle 2|Ciudad|1000|BA|||D1||V1||||||||||||0|0\r\n");
                File.WriteAllText(Ftp + "entrada/Productos.txt", "P1||Yerba 1kg|Almacen|UNIDAD|||1|1|21|0|0|0|100|UnidadMedida1|||||0|\r\n");
                File.WriteAllText(Ftp + "entrada/ruta_nueva.txt", "");

                Pasada();

                string ruta = Ftp + "EntradaPPC.sdf";
                Assert.True(File.Exists(ruta));
                Assert.False(File.Exists(Ftp + "entrada/ruta_nueva.txt"));
                using (ZipFile paquete = ZipFile.Read(ruta))
                {
                    Assert.Equal(new[] { "C1", "C2" }, Tabla(paquete, "Clientes.txt", "Codigo"));
                    Assert.Equal(new[] { "Yerba 1kg" }, Tabla(paquete, "Productos.txt", "Descripcion"));
                    // The database's payment methods (no MediosPago.txt in the seller's input) go with the route.
                    Assert.Equal(new[] { "EF" }, Tabla(paquete, "MediosPago.txt", "Codigo"));
                    using (var rutas = new StreamReader(paquete["Rutas.txt"].OpenReader()))
                        Assert.Contains("<Cotizacion>950.5</Cotizacion>", rutas.ReadToEnd());
                }
                // The seller's C.A.I. expires within the warning days: a notice goes out.
                Assert.Contains("Faltan 3 d", SmtpSink.Texto(Assert.Single(smtp.Mensajes)));
            }
        }

        [Fact]
        public void ConRutasDiscvLaRutaPedidaEsLaPrimeraDelVendedorConLosClientesYProductosDelErpQueAbreAlIniciar()
        {
            var configuracion = Preparar(ftp: true, webService: false);
            // The ERP on a company folder of its own (V01's routes and clients are V1's), which the service opens when it starts.
            PriraZo.Tests.Conectores.DiscvTests.Empresa(Carpeta + "erp", "V01", "V1");
            configuracion.UsaRutasDiscv = true;
            configuracion.PathDiscv = Carpeta + "erp\\";
            configuracion.PathEmpresaDiscv = Carpeta + "erp\\EMP01\\";
            Guardar(configuracion);
            var servicio = Iniciar(out System.Timers.Timer temporizador);
            string[] precios = null;
            for (int pedido = 0; pedido < 2; pedido++)
            {
                File.WriteAllText(Ftp + "entrada/ruta_nueva.txt", "");
                Pasada();
                using (ZipFile paquete = ZipFile.Read(Ftp + "EntradaPPC.sdf"))
                {
                    // Route 1 (the seller's first) in its order, C003 from the seller's other route; route 1's products in the clients' price lists.
                    Assert.Equal(new[] { "C001", "C002", "C003" }, Tabla(paquete, "Clientes.txt", "Codigo"));
                    Assert.Equal(new[] { "2", "1", "-1" }, Tabla(paquete, "Clientes.txt", "Secuencia"));
                    Assert.Equal(new[] { "P001", "P002" }, Tabla(paquete, "Productos.txt", "Codigo"));
                    // List 3 derives from list 1 from the first request on, and a second request in the same run gives the same prices.
                    string[] lineas = Tabla(paquete, "PreciosProductos.txt", "Lista").Zip(Tabla(paquete, "PreciosProductos.txt", "Producto"), (l, p) => l + "|" + p).ToArray();
                    Assert.Equal(new[] { "1|P001", "1|P002", "3|P001", "3|P002" }, lineas);
                    Assert.Equal(precios ?? (precios = Tabla(paquete, "PreciosProductos.txt", "PrecioLista1")), Tabla(paquete, "PreciosProductos.txt", "PrecioLista1"));
                }
            }
            Detener(servicio);
        }

        [Fact]
        public void UnLoteQueFallaQuedaEnErroresYSeAvisaPorCorreo()
        {
            using (var smtp = new SmtpSink())
            {
                Preparar(ftp: true, webService: false, puertoSmtp: smtp.Puerto);
                File.WriteAllText(Ftp + Conexion.NombreArchivoSalida(2), "no es un lote");

                Pasada();

                Assert.True(File.Exists(Compartido + "Errores/V1/" + Conexion.NombreArchivoSalida(2)));
                Assert.False(File.Exists(Ftp + Conexion.NombreArchivoSalida(2)));
                Assert.Equal(0, Filas("LotesProcesados"));
                string correo = Assert.Single(smtp.Mensajes);
                Assert.Contains("central@prirazo.test", correo);
                Assert.Contains("Error al procesar el lote para el vendedor: V1", SmtpSink.Texto(correo));
            }
        }

        [Fact]
        public void UnLoteDeUnaVersionAnteriorRecibeLosCamposQueLeFaltan()
        {
            Preparar(ftp: true, webService: false);
            CambiarVendedor(v => v.VersionAppMovil = "2.1");
            string lote = Lote(conDevolucion: true);
            QuitarColumnas(lote, "LineasDevoluciones.txt", "IdiUnidad", "Unidad");
            File.Copy(lote, Ftp + Conexion.NombreArchivoSalida(1));

            Pasada();

            // A return line of a 2.1 handheld has no unit of its own (IdiUnidad -1).
            Assert.Equal(1, Filas("LineasDevoluciones", "Producto = 'P2' AND IdiUnidad = -1"));
        }

        [Fact]
        public void AlIniciarTomaElArchivoDeBloqueoYProgramaLasBusquedasYAlDetenerseLoLibera()
        {
            Preparar(ftp: true, webService: false);
            string bloqueo = Compartido + "ProcesandoDatos.iwpc";

            var servicio = Iniciar(out System.Timers.Timer temporizador);
            Assert.True(File.Exists(bloqueo));
            Assert.True(temporizador.Enabled);
            Assert.Equal(5 * 60000, temporizador.Interval);

            // Another start while the lock is taken (the desktop is generating routes) does not schedule.
            Iniciar(out System.Timers.Timer otro);
            Assert.False(otro.Enabled);

            Detener(servicio);
            Assert.False(File.Exists(bloqueo));
        }

        [Fact]
        public void ConSalidaComprimidaLosArchivosDelLoteVanEnUnZip()
        {
            var configuracion = Preparar(ftp: true, webService: false);
            configuracion.ArchivosSalidaZip = true;
            Guardar(configuracion);
            File.Copy(Lote(), Ftp + Conexion.NombreArchivoSalida(1));

            Pasada();

            string zip = Assert.Single(Directory.GetFiles(Ftp + "salida"));
            Assert.EndsWith("_1.zip", zip);
            using (ZipFile salida = ZipFile.Read(zip))
            using (var pedidos = new StreamReader(salida["Pedidos.txt"].OpenReader()))
                Assert.Equal("7", pedidos.ReadLine().Split('|')[3]);
        }

        [Fact]
        public void ConSalidaDeLongitudFijaCadaCampoOcupaSuAnchoEnLosArchivosDelLote()
        {
            var configuracion = Preparar(ftp: true, webService: false);
            configuracion.ArchivosSalidaLogitudFija = true;
            Guardar(configuracion);
            File.Copy(Lote(ruta: () =>
            {
                // A document is sent when a receipt pays it.
                new DocumentoCtaCte { Idi = 1, Cliente = 10 }.Guardar();
                new Recibo.LineaReciboImputacion(new Recibo()) { Documento = 1 }.Guardar();
                new Cierre { Idi = 1, Cliente = 10, Visita = 1, Lote = 1 }.Guardar();
            }), Ftp + Conexion.NombreArchivoSalida(1));

            Pasada();

            // Numbers take 15 characters, dates 14 (yyyyMMddHHmmss), text the size its class maps, in the header's order.
            string pedido = File.ReadAllLines(Ftp + "salida/Pedidos.txt").Single(); // Idi|Lote|Visita|Numero|Inicio
            Assert.Equal("0000000007.0000", pedido.Substring(45, 15));
            Assert.Equal(TestDb.Sql(Base, "SELECT DATE_FORMAT(Inicio, '%Y%m%d%H%i%s') FROM Pedidos"), pedido.Substring(60, 14));
            // Idi|Lote|Pedido|Producto (20)|DescripcionProducto (50)|PrecioProducto|Bonificacion|Cantidad
            string linea = File.ReadAllLines(Ftp + "salida/LineasPedidos.txt").Single();
            Assert.Equal("P1".PadRight(20), linea.Substring(45, 20));
            Assert.Equal("0000000002.0000", linea.Substring(145, 15));
            // The account documents and closures each by their own class's columns.
            foreach (string archivo in new[] { "DocumentosCtaCte.txt", "Cierres.txt" })
                Assert.DoesNotContain("|", File.ReadAllLines(Ftp + "salida/" + archivo).Single());
        }

        /// <summary>The values of one column of a table file of a route package (header line, "|" between fields).</summary>
        internal static string[] Tabla(ZipFile paquete, string archivo, string columna)
        {
            using (var lector = new StreamReader(paquete[archivo].OpenReader()))
            {
                int indice = System.Array.IndexOf(lector.ReadLine().Split('|'), columna);
                return lector.ReadToEnd().Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split('|')[indice]).ToArray();
            }
        }
    
        /// <summary>Drops columns from a table file of a lot, as a handheld of an earlier version writes it.</summary>
        static void QuitarColumnas(string lote, string archivo, params string[] columnas)
        {
            using (ZipFile paquete = ZipFile.Read(lote))
            {
                string[] lineas;
                using (var lector = new StreamReader(paquete[archivo].OpenReader()))
                    lineas = lector.ReadToEnd().Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);
                int[] quedan = Enumerable.Range(0, lineas[0].Split('|').Length).Where(i => !columnas.Contains(lineas[0].Split('|')[i])).ToArray();
                string texto = string.Join("\r\n", lineas.Select(l => string.Join("|", quedan.Select(i => l.Split('|')[i])))) + "\r\n";
                paquete.UpdateEntry(archivo, texto);
                paquete.Save();
            }
        }
    }
}
