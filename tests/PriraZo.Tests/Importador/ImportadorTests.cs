/*
 * Runs the importer against three databases, PriraZo, BAS and ICR, and then checks what it wrote
 * using raw SQL through TestDb.Sql. In the results that TestDb.Sql returns, rows are split by
 * newlines and columns by tabs. Each test builds a ConfiguracionServicio that points at all three
 * databases, calls Importador.Importar, and reads back the ENTRADA rows in ICR and the talonario
 * counters in BAS. The tests cover a normal run and a second run that takes nothing, numbering
 * from ranges when VersionSuperior460 is set, a failed run that mails the processing address and
 * writes nothing, and the service reading a saved configuration when it starts.
 */
using System;
using System.IO;
using System.Linq;
using PriraZo.Tests.Common;
using ServicioImportador;
using Xunit;

namespace PriraZo.Tests.Importador
{
    /// <summary>The importer service: PriraZo documents into the ERP's intake queue (ENTRADA), numbered from the talonario.</summary>
    public class ImportadorTests
    {
        /// <summary>
        /// The three database names shared by every test in this class. Tests that call CrearDatos
        /// rebuild all three from scripts before running the importer.
        /// </summary>
        const string PriraZo = "t_importador_pz", Bas = "t_importador_bas", Icr = "t_importador_icr";

        // The PriraZo schema, then the tables the importer's own context maps that it lacks.
        static readonly string[] EsquemaPriraZo = { "005_PriraZoNegocio/sql/PriraZo.sql", "007_ServicioImportador/sql/PriraZo.sql" };

        /// <summary>
        /// All three servers use the same test server and credentials. EmpresaICR 1 and SucursalICR
        /// 2 come back as the CODEMP and CODSUC columns of each ENTRADA row checked below. The
        /// failing-import test passes the SmtpSink's port so the processing mail is captured; every
        /// other test uses the default port 25.
        /// </summary>
        static ConfiguracionServicio Configuracion(int puertoSmtp = 25) => new ConfiguracionServicio
        {
            Servidor = TestDb.Servidor, BaseDatos = PriraZo, Usuario = TestDb.Usuario, Contraseña = TestDb.Contraseña,
            ServidorBAS = TestDb.Servidor, BaseDatosBAS = Bas, UsuarioBAS = TestDb.Usuario, ContraseñaBAS = TestDb.Contraseña,
            ServidorICR = TestDb.Servidor, BaseDatosICR = Icr, UsuarioICR = TestDb.Usuario, ContraseñaICR = TestDb.Contraseña,
            EmpresaICR = 1, SucursalICR = 2, HostSMTP = "127.0.0.1", PuertoSMTP = puertoSmtp,
            Remitente = "importador@prirazo.test", ParaProcesamiento = "administracion@prirazo.test"
        };

        /// <summary>The importer's sample: seller V1's lot 5 (two orders, a receipt, a return) and V1's talonarios.</summary>
        static void CrearDatos()
        {
            // PriraZo gets both schema scripts plus the sample lot, and BAS gets its schema plus
            // the sample talonarios. ICR gets only its schema, so ENTRADA starts empty.
            TestDb.Create(PriraZo, EsquemaPriraZo.Concat(new[] { "007_ServicioImportador/ejemplo/PriraZo-ejemplo.sql" }).ToArray());
            TestDb.Create(Bas, "stubs/SqlServer/sql/BAS.sql", "007_ServicioImportador/ejemplo/BAS-ejemplo.sql");
            TestDb.Create(Icr, "stubs/SqlServer/sql/ICR.sql");
        }

        [Fact]
        public void Importar_LlevaPedidosReciboYDevolucionAEntradaConNumerosDelTalonario()
        {
            CrearDatos();

            // Lot 5 holds four documents: two orders, one receipt and one return. Importar returns
            // how many it imported.
            Assert.Equal(4, new ServicioImportador.Importador(Configuracion()).Importar());

            // REPLACE turns each body's CRLF line breaks into '~' so an entry fits on one result
            // line, and ordering by IDENTIDAD gives the order of insertion.
            var entradas = TestDb.Sql(Icr, @"SELECT CODEMP, CODSUC, ETIQUETA, REPLACE(CUERPO, '\r\n', '~') FROM ENTRADA ORDER BY IDENTIDAD").Split('\n');
            // Each body starts with the date, the document type and a 3, then the number taken
            // from the talonario. The orders get 100 and 101, the receipt gets 500 and the return
            // gets 900.
            Assert.Equal(new[]
            {
                "1\t2\tFactura venta\t01/03/2024|PE|3|100|C001||V1|C|CTD|I|200.00|42.00||||242.00||L|~ITEM|P1|2|||||100.00||200.00|200.00|42.00|||||21.00||||||||||||||",
                "1\t2\tFactura venta\t01/03/2024|PE|3|101|C001||V1|C|CTD|I|50.00|5.25||||55.25||L|~ITEM|P2|1|||||50.00||50.00|50.00|5.25|||||10.50||||||||||||||",
                "1\t2\tFactura venta\t01/03/2024|RC|3|500|C001||V1|C|CTD|I|0.00|0.00||||150.00||L|~APL|FA|0001|00001234||150.00|",
                "1\t2\tFactura venta\t01/03/2024|DV|3|900|C001||V1|C|CTD|I|100.00|21.00||||121.00||L|~ITEM|P1|1|||||100.00||100.00|100.00|21.00|||||21.00||||||||||||||~APL|FA|0001|00001234||121.00|",
            }, entradas);
            // Each PROXIMO has moved past the numbers used. Talonario 7 went from 100 to 102 after
            // the two orders, 8 went to 501 and 9 went to 901.
            Assert.Equal("7\t102\n8\t501\n9\t901", TestDb.Sql(Bas, "SELECT TALONARIO, PROXIMO FROM TALONARIOS ORDER BY TALONARIO"));

            // The lot is recorded as processed, so the next run takes nothing again.
            Assert.Equal(0, new ServicioImportador.Importador(Configuracion()).Importar());
            // ENTRADA still holds 4 rows, so the second run wrote nothing.
            Assert.Equal("4", TestDb.Sql(Icr, "SELECT COUNT(*) FROM ENTRADA"));
        }

        [Fact]
        public void Version460_NumeraDesdeElRangoVigenteDelTalonario()
        {
            CrearDatos();
            // Talonario 7 gets three ranges, with DESDEVENC in 2000, 2020 and 2999. Talonarios 8
            // and 9 each get a single range starting at 7 and at 3.
            TestDb.Sql(Bas, @"INSERT INTO TALONARIOSRANGOS (CODEMP, TALONARIO, DESDEVENC, PROXIMO, DESDE, HASTA, SERIE) VALUES
  (1, 7, '2000-01-01', 40, 1, 999, 'A'), (1, 7, '2020-01-01', 1000, 1000, 1999, 'A'), (1, 7, '2999-01-01', 5000, 5000, 5999, 'A'),
  (1, 8, '2020-01-01', 7, 1, 99, 'A'), (1, 9, '2020-01-01', 3, 1, 99, NULL);");
            var configuracion = Configuracion();
            // With this flag set, numbers come from TALONARIOSRANGOS, not from TALONARIOS, whose
            // PROXIMO for talonario 7 is 100.
            configuracion.VersionSuperior460 = true;

            Assert.Equal(4, new ServicioImportador.Importador(configuracion).Importar());

            // SUBSTRING from position 12 skips "01/03/2024|", which is 11 characters, and
            // SUBSTRING_INDEX keeps the next three fields. The orders take 1000 and 1001 from the
            // 2020 range, the receipt takes 7 and the return takes 3.
            Assert.Equal("PE|3|1000\nPE|3|1001\nRC|3|7\nDV|3|3", TestDb.Sql(Icr, "SELECT SUBSTRING_INDEX(SUBSTRING(CUERPO, 12), '|', 3) FROM ENTRADA ORDER BY IDENTIDAD"));
            // Ordered by DESDE, only the 2020 range moved, from 1000 to 1002. The 2000 range stays
            // at 40 and the 2999 range at 5000.
            Assert.Equal("40\n1002\n5000", TestDb.Sql(Bas, "SELECT PROXIMO FROM TALONARIOSRANGOS WHERE TALONARIO = 7 ORDER BY DESDE"));
        }

        [Fact]
        public void ImportacionFallida_EnviaElCorreoDeProcesamientoYNoTocaNada()
        {
            CrearDatos();
            // Removing the DV assignment leaves the return without a talonario, which makes the
            // whole import fail.
            TestDb.Sql(Bas, "DELETE FROM GALLAVO_VendedoresTalonarios WHERE Comprobante = 'DV'");

            using (var smtp = new SmtpSink())
            {
                // A failed import returns 0.
                Assert.Equal(0, new ServicioImportador.Importador(Configuracion(smtp.Puerto)).Importar());

                // Exactly one message arrives, addressed to ParaProcesamiento, and the reason
                // names the document type.
                var correo = Assert.Single(smtp.Mensajes);
                Assert.Contains("administracion@prirazo.test", correo);
                Assert.Contains("no tiene talonario asignado para el comprobante DV", SmtpSink.Texto(correo));
            }
            // Nothing is written in part. ENTRADA has no rows even for the orders and receipt,
            // which did have talonarios, no processed-file record exists, and talonario 7 is still
            // at 100.
            Assert.Equal("0", TestDb.Sql(Icr, "SELECT COUNT(*) FROM ENTRADA"));
            Assert.Equal("0", TestDb.Sql(Bas, "SELECT COUNT(*) FROM GALLAVO_ArchivosProcesados"));
            Assert.Equal("100", TestDb.Sql(Bas, "SELECT PROXIMO FROM TALONARIOS WHERE TALONARIO = 7"));
        }

        [Fact]
        public void Inicio_LeeLaConfiguracionQueGuardaElEscritorio()
        {
            // A unique temp folder for the saved configuration, deleted in the finally block.
            string carpeta = Path.Combine(Path.GetTempPath(), "importador-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            // PathInicio is static, so its earlier value is kept here and put back in finally for
            // the other tests.
            string anterior = ConfiguracionServicio.PathInicio.TrimEnd('\\');
            try
            {
                // What FRMservicioImportadorPriraZoBasCs.GuardarConfiguracion does with the folder the user picks.
                ConfiguracionServicio.PathInicio = carpeta;
                var configuracion = Configuracion();
                configuracion.IntervaloEjecucion = 3;
                // Guardar writes the configuration into the folder now in PathInicio, where
                // Iniciar then reads it.
                ConfiguracionServicio.Guardar(configuracion);

                var servicio = new ServicioImportador.ServicioImportador();
                Assert.True(servicio.Iniciar());
                // IntervaloEjecucion is in hours: 3 × 3,600,000 gives a timer interval of
                // 10,800,000 ms.
                Assert.Equal(3 * 3600000.0, servicio.TIMtemporizador.Interval);
                // configuracionLeida is static and holds what Iniciar read from the folder.
                Assert.Equal(Bas, ServicioImportador.ServicioImportador.configuracionLeida.BaseDatosBAS);
                // Stops the timer so it does not start an import while other tests run.
                servicio.TIMtemporizador.Enabled = false;
            }
            finally
            {
                ConfiguracionServicio.PathInicio = anterior;
                Directory.Delete(carpeta, true);
            }
        }
    }
}
