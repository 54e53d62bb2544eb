using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PriraZo.Discv;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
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
        }

        [Fact]
        public void RutasVendedor_YListaClientesRuta()
        {
            var conector = new Conector();
            Assert.True(conector.Iniciar(Erp, "EMP01", "Dvy0008x.grp"));

            Assert.Equal(new[] { "1-Centro", "2-Afueras" }, conector.RutasVendedor("V01"));
            Assert.Equal(new[] { "C001", "C002" }, conector.ListaClientesRuta("V01", "1"));
        }

        static string Linea(int campos, Dictionary<int, string> valores) =>
            string.Join("|", Enumerable.Range(0, campos).Select(i => valores.ContainsKey(i) ? valores[i] : ""));

        [Fact]
        public void ArmarPedidos_EscribeLosPedidosDelLoteParaElErp()
        {
            var conector = new Conector();
            Assert.True(conector.Iniciar(Erp, "EMP01", "Dvy0008x.grp"));
            string lote = Carpeta(), erp = Carpeta(), salida = Carpeta();
            File.WriteAllText(lote + "PriraZoRuta.txt", "<Ruta><Codigo>1</Codigo><LoteActual>7</LoteActual></Ruta>");
            // Each file starts with a header line. Order 16 is cancelled.
            File.WriteAllLines(lote + "Pedidos.txt", new[] { "h",
                Linea(20, new Dictionary<int, string> { [0] = "15", [1] = "20240305 00:00:00", [2] = "CTD", [8] = "False", [16] = "20240305 10:30:00", [18] = "V9", [19] = "101" }),
                Linea(20, new Dictionary<int, string> { [0] = "16", [1] = "20240305 00:00:00", [2] = "CTD", [8] = "True", [16] = "20240305 11:00:00", [18] = "V9", [19] = "102" }) });
            File.WriteAllLines(lote + "LineasPedidos.txt", new[] { "h",
                Linea(12, new Dictionary<int, string> { [0] = "101", [1] = "P001", [2] = "3", [3] = "100", [7] = "1", [10] = "OBS", [11] = "2" }),
                Linea(12, new Dictionary<int, string> { [0] = "101", [1] = "P002", [2] = "24", [3] = "40" }),
                Linea(12, new Dictionary<int, string> { [0] = "102", [1] = "P001", [2] = "1", [3] = "100" }) });
            File.WriteAllLines(lote + "Visitas.txt", new[] { "h", Linea(10, new Dictionary<int, string> { [0] = "8", [9] = "V9" }) });
            File.WriteAllLines(lote + "Clientes.txt", new[] { "h",
                Linea(37, new Dictionary<int, string> { [1] = "C001", [5] = "A", [23] = "7", [36] = "8" }),
                Linea(37, new Dictionary<int, string> { [1] = "C002", [5] = "B", [23] = "1", [36] = "9" }) });
            File.WriteAllLines(lote + "Productos.txt", new[] { "h",
                Linea(19, new Dictionary<int, string> { [0] = "P001", [3] = "0" }),
                Linea(19, new Dictionary<int, string> { [0] = "P002", [3] = "12", [18] = "UnidadMedida2" }) });

            conector.ArmarPedidos("V01", lote, erp, salida, true, "9");

            DateTime hora = new DateTime(2024, 3, 5, 10, 30, 0);
            // Customer, seller, order, taken at, route, date, terms, item; then per item the amounts; then series,
            // point of sale (C001's on route 1), lines 7+11, customer field 23, line 10, the customer's cli_po1.
            string cabecera = "C001    V0100000015" + hora.ToShortDateString().PadRight(10) + hora.ToShortTimeString().PadRight(10)
                + "00000001" + hora.Date.ToShortDateString().PadRight(10) + "CTD";
            Assert.Equal(new[] {
                cabecera + "P001         " + "000000000100" + "0000000003" + "0000000000" + "00A0003" + "00003" + "007" + "OBS       " + "02.00",
                cabecera + "P002         " + "000000000040" + "0000000024" + "0000000002" + "00A0003" + "00000" + "007" + "          " + "02.00" },
                File.ReadAllLines(erp + "PEDIDOSV01.ODB"));
            Assert.Single(Directory.GetFiles(salida, "PEDIDOS*.ODB"));
        }
    }
}
