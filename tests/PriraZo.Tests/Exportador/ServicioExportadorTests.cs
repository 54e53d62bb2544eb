/*
 * Tests the exporter service. Preparar rebuilds the ERP and PriraZo databases with sample data and
 * gives each seller an input folder under Carpeta. Exportar runs the route generator once with
 * given settings, and Leer and Fila read the pipe-separated files back the way the synchroniser
 * does. The tests cover each seller's file contents, the 460 and 431 variants, the start-time
 * timer and the logging of a failed start. They share static state (the service's
 * configuracionLeida, rutasGeneradas, Log.PathLog, ConfiguracionServicio.PathInicio and Carpeta),
 * which each test sets again through Preparar and Exportar.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using GallavoDal;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
using ServicioExportador;
using Xunit;

namespace PriraZo.Tests.Exportador
{
    /// <summary>The exporter service: its files read back as the synchroniser's GenerarRuta reads them, and its start.</summary>
    public class ServicioExportadorTests
    {
        /// <summary>
        /// The exported files have no header line, so these column lists are passed to Leer. The
        /// names must follow the field order in the files.
        /// </summary>
        const string Clientes = "Idi|Lote|Codigo|Boca|Nombre|Secuencia|ResponsabilidadIva|IdentificacionImpositiva|NumeroIdentificacionImpositiva|CondicionVenta|ListaPrecios|SubListaPrecios|Bonificacion|UltimoPlazoPago|CuentaActiva|CreditoAsignado|CarteraValores|DeudaCuentaCorriente|Domicilio|Localidad|CodigoPostal|Provincia|Telefono|Fax|Deposito|AlertaCliente|Vendedor|Observaciones|TipoCliente|Canal|SubCanal|DiasPromedioPago|Email|TipoBonificacionCliente|DeudaCuentaCorrienteSegundaMoneda|TelefonoWhatsapp|Transporte|Latitud|Longitud";
        const string Productos = "Codigo|CodigoAlternativo|Descripcion|DescripcionRubroProducto|UnidadMedida1|UnidadMedida2|UnidadMedida3|Unidad2porUnidad1|Unidad3porUnidad1|TasaIva|Bonificacion|BonificacionMaxima|ImpuestoInterno|Stock|UnidadMedidaVenta|Observaciones|TipoBonificacionProducto|Alternativos|Categoria|RequiereDatosAdicionales|ClasificacionAdicional";
        const string Precios = "Lista|SubLista|Producto|PrecioLista1|PrecioLista2|PrecioLista3|PrecioOferta1|PrecioOferta2|PrecioOferta3|EnOferta|DescripcionOferta|PrecioPiso1|PrecioPiso2|PrecioPiso3|Observaciones";
        const string Documentos = "Idi|Numero|TipoComprobante|DescripcionComprobante|Fecha|Vencimiento|Cliente|Sucursal|Importe|SaldoAdeudado|DescuentoProntoPago|VencimientoDescuentoProntoPago|Moneda|CondicionVenta|Observaciones";
        /// <summary>
        /// All tests here share this one temporary folder, which Preparar deletes and recreates.
        /// </summary>
        static readonly string Carpeta = Path.Combine(Path.GetTempPath(), "t_exportador");

        /// <summary>Fresh ERP and PriraZo databases with the sample data, the sellers' folders under Carpeta, and settings for them.</summary>
        static ConfiguracionServicio Preparar(bool version460, bool version431, params string[] scripts)
        {
            // Clearing the folder first keeps an earlier run's files from satisfying the existence
            // checks.
            if (Directory.Exists(Carpeta)) Directory.Delete(Carpeta, true);
            Directory.CreateDirectory(Carpeta);
            // The extra scripts run before the sample data, so a variant script such as BAS-460 is
            // applied before the data is loaded.
            TestDb.Create("t_exportador_bas", scripts.Concat(new[] { "stubs/SqlServer/sql/BAS-ejemplo.sql" }).ToArray());
            TestDb.Create("t_exportador_prz", "005_PriraZoNegocio/sql/PriraZo.sql", "006_ServicioExportador/sql/PriraZo.sql", "006_ServicioExportador/sql/PriraZo-ejemplo.sql");
            // Each seller's input folder becomes Carpeta/<code>/, so V01's files land in
            // Carpeta/V01.
            TestDb.Sql("t_exportador_prz", "UPDATE Vendedores SET PathEntrada = CONCAT('" + Carpeta + "/', Codigo, '/')");
            // The log and the settings file both go to Carpeta, which is where the start tests
            // write and read them.
            Log.PathLog = Carpeta;
            ConfiguracionServicio.PathInicio = Carpeta;
            return new ConfiguracionServicio
            {
                Servidor = TestDb.Servidor, BaseDatos = "t_exportador_prz", Usuario = TestDb.Usuario, Contraseña = TestDb.Contraseña,
                ServidorBAS = TestDb.Servidor, BaseDatosBAS = "t_exportador_bas", UsuarioBAS = TestDb.Usuario, ContraseñaBAS = TestDb.Contraseña,
                VersionSuperior460 = version460, VersionSuperior431 = version431, TablaBonificacionesMaxima = "B01", AtributoCategoriaProducto = "CAT",
                CategoriaRequiereDatosAdicionales = "A", AtributoClasificacionProducto = "CLA", DescripcionMoneda = "PESOS", DescripcionSegundaMoneda = "DOLARES",
            };
        }

        static void Exportar(ConfiguracionServicio configuracion)
        {
            // The generator reads its settings from the service's static field, so the field must
            // be set before generating.
            global::ServicioExportador.ServicioExportador.configuracionLeida = configuracion;
            new GeneradorRutas().GenerarArchivos(null);
            // The generated-routes list is cleared so that a later Exportar in the same test
            // starts with it empty.
            GeneradorRutas.rutasGeneradas.Clear();
        }

        /// <summary>Reads an input file as GenerarRuta does: the column names line put first, then TextFile.ImportTxt.</summary>
        static DataRow[] Leer(string vendedor, string archivo, string cabecera)
        {
            string ruta = Path.Combine(Carpeta, vendedor, archivo), temporal = ruta + "2";
            // The header line is put first and each data line is trimmed, written to a side file
            // whose name ends in "2".
            File.WriteAllLines(temporal, new[] { cabecera }.Concat(File.ReadAllLines(ruta).Select(l => l.Trim())));
            // ImportTxt splits on '|'. The asserts compare the values as strings.
            DataRow[] filas = TextFile.ImportTxt(temporal, "|").Rows.Cast<DataRow>().ToArray();
            File.Delete(temporal);
            return filas;
        }

        /// <summary>
        /// Fila throws unless exactly one row has the value in that column.
        /// </summary>
        static DataRow Fila(DataRow[] filas, string columna, string valor) { return filas.Single(f => (string)f[columna] == valor); }

        [Fact]
        public void Exporta_a_cada_vendedor_sus_clientes_productos_precios_y_condiciones()
        {
            Exportar(Preparar(false, false, "stubs/SqlServer/sql/BAS.sql"));

            DataRow[] clientes = Leer("V01", "Clientes.txt", Clientes);
            // V01 receives C001, C002 and C004. V02 receives C003 and C004, so C004 goes to both.
            // V09 gets no folder at all.
            Assert.Equal(new[] { "C001", "C002", "C004" }, clientes.Select(c => (string)c["Codigo"]));
            DataRow c1 = Fila(clientes, "Codigo", "C001"), c2 = Fila(clientes, "Codigo", "C002");
            // The Idi, the Secuencia of -1, the tax and account fields and the seller are compared
            // in one array for C001.
            Assert.Equal(new object[] { "7", "-1", "ResponsableInscripto", "CUIT", "SAN MARTIN 123", "BUENOS AIRES", "50000", "True", "MAY", "V01" },
                new[] { c1["Idi"], c1["Secuencia"], c1["ResponsabilidadIva"], c1["IdentificacionImpositiva"], c1["Domicilio"], c1["Provincia"], c1["CreditoAsignado"], c1["CuentaActiva"], c1["TipoBonificacionCliente"], c1["Vendedor"] });
            Assert.Equal(new object[] { "8", "1", "ConsumidorFinal", "False", "300" }, new[] { c2["Idi"], c2["Secuencia"], c2["ResponsabilidadIva"], c2["CuentaActiva"], c2["DeudaCuentaCorriente"] });
            Assert.Equal("2", Fila(clientes, "Codigo", "C004")["Secuencia"]);
            Assert.Equal(new[] { "C003", "C004" }, Leer("V02", "Clientes.txt", Clientes).Select(c => (string)c["Codigo"]));
            Assert.False(Directory.Exists(Path.Combine(Carpeta, "V09")));

            DataRow[] productos = Leer("V01", "Productos.txt", Productos);
            Assert.Equal(new[] { "P001", "P002" }, productos.Select(p => (string)p["Codigo"]));
            DataRow p1 = productos[0];
            Assert.Equal(new object[] { "BEBIDAS", "UNIDAD", "CAJA X 6", "6", "21", "120", "BEB", "A", "True", "GASEOSAS" },
                new[] { p1["DescripcionRubroProducto"], p1["UnidadMedida1"], p1["UnidadMedida2"], p1["Unidad2porUnidad1"], p1["TasaIva"], p1["Stock"], p1["TipoBonificacionProducto"], p1["Categoria"], p1["RequiereDatosAdicionales"], p1["ClasificacionAdicional"] });
            Assert.Equal("150", Leer("V02", "Productos.txt", Productos)[0]["Stock"]);

            DataRow[] precios = Leer("V01", "PreciosProductos.txt", Precios);
            // PrecioLista2 is PrecioLista1 divided by Unidad2porUnidad1. For P001, with 6 per box,
            // that gives 120 / 6 = 20 on list L1 and 110 / 6 = 18.3333333333333 on list L2.
            Assert.Equal(new[] { "L1 P001 120 20", "L1 P002 50 0", "L2 P001 110 18.3333333333333" }, precios.Select(p => string.Join(" ", p["Lista"], p["Producto"], p["PrecioLista1"], p["PrecioLista2"])));
            Assert.Equal(new[] { "L1 PESOS", "L2 PESOS" }, Leer("V01", "ListasPrecios.txt", "Codigo|Descripcion|Moneda|IncluyeImpuestos").Select(l => l["Codigo"] + " " + l["Moneda"]));

            DataRow condicion = Fila(Leer("V01", "CondicionesVenta.txt", "Codigo|Descripcion|TablaBonificacion|TablaBonificacion2|AtributoCliente1|AtributoProducto1|AtributoCliente2|AtributoProducto2"), "Codigo", "30D");
            Assert.Equal(new object[] { "B01", "TCL", "TPR" }, new[] { condicion["TablaBonificacion"], condicion["AtributoCliente1"], condicion["AtributoProducto1"] });
            // C001 has no floor price list, so its line ends in an empty value after the space.
            Assert.Equal(new[] { "C001 CTD L1 ", "C002 30D L1 L2" }, Leer("V01", "CondicionesVentaClientes.txt", "Cliente|CondicionVenta|ListaPrecios|ListaPreciosPiso|ListaPreciosOferta").Select(c => string.Join(" ", c["Cliente"], c["CondicionVenta"], c["ListaPrecios"], c["ListaPreciosPiso"])));
            Assert.Equal(new[] { "MAY BEB 10 5 B01", "MAY BEB 50 8 B01" }, Leer("V01", "Bonificaciones.txt", "TipoBonificacionProducto|TipoBonificacionCliente|Cantidad|PorcentajeBonificado|CodigoTabla").Select(b => string.Join(" ", b["TipoBonificacionCliente"], b["TipoBonificacionProducto"], b["Cantidad"], b["PorcentajeBonificado"], b["CodigoTabla"])));
            DataRow contacto = Leer("V01", "Contactos.txt", "Idi|Lote|Cliente|Nombre|Observaciones|Email|Telefono").Single();
            Assert.Equal(new object[] { "7", "MARIA GOMEZ", "maria@ejemplo.com" }, new[] { contacto["Cliente"], contacto["Nombre"], contacto["Email"] });

            DataRow[] documentos = Leer("V01", "DocumentosCtaCte.txt", Documentos);
            // Numero is the prefix padded to 4 digits and the number padded to 8, as in
            // 0001-00000045. The credit note's amount and balance are negative.
            Assert.Equal(new[] { "0001-00000045 FC FACTURA 8 1000 400 PESOS 30D", "0001-00000007 NC NOTA DE CREDITO 8 -100 -100 PESOS 30D" },
                documentos.Select(d => string.Join(" ", d["Numero"], d["TipoComprobante"], d["DescripcionComprobante"], d["Cliente"], d["Importe"], d["SaldoAdeudado"], d["Moneda"], d["CondicionVenta"])));
            // Vencimiento comes back as text and ValorDesdeBase turns it into a DateTime.
            Assert.Equal(new DateTime(2024, 3, 31), DataBase.ValorDesdeBase(documentos[0]["Vencimiento"], typeof(DateTime)));
        }

        [Fact]
        public void Version_460_lee_el_prefijo_de_texto_y_431_los_domicilios_aparte()
        {
            var configuracion = Preparar(true, false, "stubs/SqlServer/sql/BAS.sql", "stubs/SqlServer/sql/BAS-460.sql");
            // This test gives transaction 1001 a text prefix, which works with the version 460
            // script's schema.
            TestDb.Sql("t_exportador_bas", "UPDATE TRANSAC SET PREFIJO = 'A0003' WHERE NROTRANS = 1001");
            Exportar(configuracion);
            // With 460 on, the text prefix is used as is, in both Numero and Sucursal. The numeric
            // prefix 1 is still padded to 0001.
            Assert.Equal(new[] { "A0003-00000045 A0003", "0001-00000007 1" }, Leer("V01", "DocumentosCtaCte.txt", Documentos).Select(d => d["Numero"] + " " + d["Sucursal"]));

            configuracion = Preparar(false, true, "stubs/SqlServer/sql/BAS.sql");
            // With the CTACTES address cleared, version 431 still fills C001's Domicilio and
            // writes its delivery addresses to DomiciliosEntrega.txt.
            TestDb.Sql("t_exportador_bas", "UPDATE CTACTES SET DOMICILIO = NULL");
            Exportar(configuracion);
            Assert.Equal("SAN MARTIN 123", Fila(Leer("V01", "Clientes.txt", Clientes), "Codigo", "C001")["Domicilio"]);
            Assert.Equal(new[] { "7 SAN MARTIN 123 True", "7 RUTA 5 KM 3 False" }, Leer("V01", "DomiciliosEntrega.txt", "Idi|Cliente|Domicilio|Localidad|Predeterminado|Provincia").Select(d => string.Join(" ", d["Cliente"], d["Domicilio"], d["Predeterminado"])));
        }

        /// <summary>
        /// OnStart and OnStop are protected on ServiceBase, so they are called by reflection. An
        /// exception they throw comes back wrapped in TargetInvocationException.
        /// </summary>
        static void Llamar(ServiceBase servicio, string metodo, params object[] argumentos)
        {
            typeof(ServiceBase).GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(servicio, argumentos);
        }

        [Fact]
        public void Exporta_cuando_llega_la_hora_de_inicio_que_lee_a_cada_segundo()
        {
            var configuracion = Preparar(false, false, "stubs/SqlServer/sql/BAS.sql");
            while (DateTime.Now.Second > 50) Thread.Sleep(1000);
            // A start time one hour ahead keeps anything from being exported during the first
            // check.
            configuracion.HoraInicio = DateTime.Now.AddHours(1);
            ConfiguracionServicio.Guardar(configuracion);
            var servicio = new global::ServicioExportador.ServicioExportador();
            // The cast makes the empty array a single argument instead of the params array itself.
            Llamar(servicio, "OnStart", (object)new string[0]);
            try
            {
                string archivo = Path.Combine(Carpeta, "V01", "Clientes.txt");
                Thread.Sleep(2500);
                Assert.False(File.Exists(archivo));
                // The new start time is saved to the file while the service is running. The export
                // must then follow from the service reading the file again.
                configuracion.HoraInicio = DateTime.Now;
                ConfiguracionServicio.Guardar(configuracion);
                // This polls for up to 100 × 200 ms, that is 20 s.
                for (int i = 0; i < 100 && !File.Exists(archivo); i++) Thread.Sleep(200);
                Assert.True(File.Exists(archivo));
            }
            finally
            {
                // OnStop runs even when an assert fails, so the service's timer does not outlive
                // the test.
                Llamar(servicio, "OnStop");
            }
        }

        [Fact]
        public void Sin_configuracion_o_ilegible_registra_el_error_y_el_servicio_no_arranca()
        {
            // Preparar saves no settings file, so the first start finds none.
            Preparar(false, false, "stubs/SqlServer/sql/BAS.sql");
            // ThrowsAny is used because the reflection call wraps the service's exception.
            Assert.ThrowsAny<Exception>(() => Llamar(new global::ServicioExportador.ServicioExportador(), "OnStart", (object)new string[0]));
            // A file that is not encrypted settings makes the second start fail while reading it.
            File.WriteAllText(ConfiguracionServicio.PathArchivoConfiguracionServicioEncriptado, "no es un archivo cifrado");
            Assert.ThrowsAny<Exception>(() => Llamar(new global::ServicioExportador.ServicioExportador(), "OnStart", (object)new string[0]));
            string log = File.ReadAllText(Log.ArchivoLog);
            Assert.Contains("No existe el archivo xml de datos generales.", log);
            // Splitting on "ERROR:" gives one more piece than there are entries. Two entries mean
            // one per failed start.
            Assert.Equal(2, log.Split(new[] { "ERROR:" }, StringSplitOptions.None).Length - 1);
        }
    }
}
