using System;
using System.Collections.Generic;
using System.IO;
using PriraZo.Discv;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
using Servicio = PriraZo.Tests.Sincronizador.Sincronizador;
using Xunit;

namespace PriraZo.Tests.Conectores
{
    /// <summary>
    /// The connectors to the Discovery ERP (PriraZo.Discv here, PriraZo.Discovery in DiscoveryTests) on its
    /// sample store, stubs/EasySoft/datos/EMP01, read through the stand-in of its native library, and a
    /// PriraZo database on the SQL Server stand-in. Seller V01 has route 1 (C002, C001) and route 2 (C003);
    /// C004 is on V02's route, C005 on none. The library is one per process: the tests run one at a time.
    /// </summary>
    [Collection("ERP Discovery")]
    public class DiscvTests
    {
        internal const string Db = "t_conectores";
        internal static readonly string Erp = Path.Combine(TestDb.RepoRoot, "stubs", "EasySoft", "datos");
        internal static readonly string ErpWindows = Erp.Replace('/', '\\');
        internal static readonly string Relleno = new string('|', 10);

        internal static string Carpeta()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "conectores-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(carpeta);
            return carpeta;
        }

        /// <summary>A company folder EMP01 of its own in <paramref name="carpeta"/>: the sample store with <paramref name="de"/> turned into <paramref name="a"/>.</summary>
        internal static void Empresa(string carpeta, string de, string a)
        {
            Directory.CreateDirectory(Path.Combine(carpeta, "EMP01"));
            foreach (string tabla in Directory.GetFiles(Path.Combine(Erp, "EMP01")))
                File.WriteAllText(Path.Combine(carpeta, "EMP01", Path.GetFileName(tabla)), File.ReadAllText(tabla).Replace(de, a));
        }

        internal static void BaseDatos()
        {
            TestDb.Create(Db, "005_PriraZoNegocio/sql/PriraZo.sql");
            Conexion.Actual = new Conexion { TipoConexion = Conexion.TiposConexion.SERVIDOR, Servidor = TestDb.Servidor, BaseDatos = Db, Usuario = TestDb.Usuario, Contraseña = TestDb.Contraseña };
            TestDb.Sql(Db, "INSERT INTO Clientes (Idi, Codigo) VALUES (7, 'C002')");
        }

        [Fact]
        public void GenerarArchivos371_SeleccionaProductosYPreciaDesdeLasListasDelErp()
        {
            BaseDatos();
            var conector = new Conector();
            Assert.True(conector.Iniciar(Erp, "EMP01", "Dvy0008x.grp"));
            string carpeta = Carpeta();

            conector.GenerarArchivos("V01", "1", carpeta, true, "SEL", "Bultos", true, new List<string> { "1", "3" });

            Assert.Equal(new[] { "P002|7790002|Queso barra|Almacen|Bultos|KG||2.5||10.5||5|8|4|UnidadMedida1||N" }, File.ReadAllLines(carpeta + "Productos.txt"));
            // List 3 is list 1 times 1.1, except for policy A items: list 2 plus 21% VAT.
            Assert.Equal(new[] { "1||P001|100|" + Relleno, "1||P002|40|16" + Relleno, "3||P001|114.95|" + Relleno, "3||P002|44|17.6" + Relleno },
                File.ReadAllLines(carpeta + "PreciosProductos.txt"));

            // Made policy A, with a VAT code in no table, P002 takes list 2 without the VAT of P001 before it.
            string erp = Carpeta();
            Empresa(erp, "|0|0||R10|", "|0|0|A|R99|");
            File.AppendAllText(erp + "EMP01/pre.txt", "2|P002|50\n");
            Assert.True(conector.Iniciar(erp, "EMP01", "Dvy0008x.grp"));
            conector.GenerarArchivos("V01", "1", carpeta, true, "SEL", "Bultos", true, new List<string> { "1", "3" });
            Assert.Contains("3||P002|50|20" + Relleno, File.ReadAllLines(carpeta + "PreciosProductos.txt"));
        }

        [Fact]
        public void RutasVendedor_YListaClientesRuta()
        {
            var conector = new Conector();
            Assert.True(conector.Iniciar(Erp, "EMP01", "Dvy0008x.grp"));

            Assert.Equal(new[] { "1-Centro", "2-Afueras" }, conector.RutasVendedor("V01"));
            Assert.Equal(new[] { "C001", "C002" }, conector.ListaClientesRuta("V01", "1"));
        }

        [Fact]
        public void ConRutasDiscvLosPedidosDeUnLoteProcesadoLleganAlErp()
        {
            string carpetaAnterior = Environment.CurrentDirectory;
            try
            {
                var configuracion = Servicio.Preparar(ftp: true, webService: false);
                // A copy of the sample store, into which the orders for the ERP are written.
                Empresa(Servicio.Carpeta + "erp", "|", "|");
                configuracion.UsaRutasDiscv = true;
                configuracion.PathDiscv = Servicio.Carpeta + "erp\\";
                configuracion.PathEmpresaDiscv = Servicio.Carpeta + "erp\\EMP01\\";
                configuracion.PuntoVentaDefecto = "9";
                Servicio.Guardar(configuracion);
                // The handheld's order (7: 2 of P1 at the visit of client 10) on route 1, which brought client 10 (C001) and P1 (sold by the box of 12).
                string lote = Servicio.Lote(ruta: () =>
                {
                    Ruta.Guardar(new Ruta.ArchivoRuta { LoteActual = 1, Vendedor = Servicio.Vendedor, Codigo = "1", UtilizarANSIenFechas = true });
                    new Cliente { Idi = 10, Lote = 0, Codigo = "C001", Deposito = "4", ListaPrecios = "1" }.Guardar();
                    new Producto { Codigo = "P1", Unidad2porUnidad1 = 12, UnidadMedidaVenta = "UnidadMedida1" }.Guardar();
                });
                File.Copy(lote, Servicio.Ftp + Conexion.NombreArchivoSalida(1));

                var servicio = Servicio.Iniciar(out _);
                Servicio.Pasada();
                Servicio.Detener(servicio);

                Assert.Equal(1, Servicio.Filas("LotesProcesados", "Vendedor = 'V1' AND Lote = 1"));
                Assert.True(File.Exists(Servicio.Compartido + "Backup/V1/" + Conexion.NombreArchivoSalida(1)));
                string pedido = Assert.Single(File.ReadAllLines(Servicio.Carpeta + "erp/PEDIDOSV1.ODB"));
                // Client, seller, order; (taken at); route; (delivery date); terms, product, price, units (2 boxes of 12), quantity,
                // series (the client's warehouse), point of sale (C001's on route 1), bonus, price list, line remark, cli_po1.
                Assert.Equal("C001    V1 00000007", pedido.Substring(0, 19));
                Assert.Equal("00000001", pedido.Substring(39, 8));
                Assert.Equal("   " + "P1           " + "000000000000" + "0000000024" + "0000000002" + "004" + "0003" + "00000" + "001" + "          " + "02.00",
                    pedido.Substring(57));
                // The seller's folders are on FTP: the timestamped copy is in his FTP output folder.
                Assert.Single(Directory.GetFiles(Servicio.Ftp + "salida", "PEDIDOS*.ODB"));
            }
            finally
            {
                Environment.CurrentDirectory = carpetaAnterior;
            }
        }
    }
}
