/*
 * Exercises the GallavoDal data layer through the business classes on a SQL Server connection.
 * xUnit builds a new instance for each test, so the constructor recreates the database from the
 * schema script and a temp folder, and makes a single connection current. Dispose disconnects
 * every connection, clears the static list and Actual, and deletes the folder. The tests cover
 * saving, reading, updating and deleting; code tables; a rolled-back transaction; and loading a
 * route through a zip into temporary tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using GallavoDal;
using PriraZo.Negocio;
using PriraZo.Tests.Common;
using Xunit;

namespace PriraZo.Tests.Negocio
{
    /// <summary>The data layer (GallavoDal, Conexion, Persistido, Enumerado) through the PriraZo.Negocio classes, on the SQL Server stand-in.</summary>
    public class DatosTests : IDisposable
    {
        const string Base = "t_negocio_datos";
        const string Esquema = "005_PriraZoNegocio/sql/PriraZo.sql";
        readonly Conexion conexion;
        /// <summary>
        /// The folder is unique for each instance, and its trailing separator lets paths be built
        /// by concatenation, as in carpeta + "ruta".
        /// </summary>
        readonly string carpeta = Path.Combine(Path.GetTempPath(), "t_negocio_datos_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public DatosTests()
        {
            TestDb.Create(Base, Esquema);
            Directory.CreateDirectory(carpeta);
            // Conexiones and Actual are static, so they are cleared before this test's connection
            // is added.
            Conexion.Conexiones.Clear();
            conexion = Servidor(Base);
            Conexion.Conexiones.Add(conexion);
            Conexion.Actual = conexion;
            conexion.Conectar();
        }

        public void Dispose()
        {
            foreach (Conexion c in Conexion.Conexiones) c.Desconectar();
            Conexion.Conexiones.Clear();
            Conexion.Actual = null;
            Directory.Delete(carpeta, true);
        }

        /// <summary>
        /// Builds an unconnected connection that uses this test's folder as its application path.
        /// </summary>
        Conexion Servidor(string baseDatos) => new Conexion
        {
            TipoConexion = Conexion.TiposConexion.SqlServer, Servidor = TestDb.Servidor, BaseDatos = baseDatos,
            Usuario = TestDb.Usuario, Contraseña = TestDb.Contraseña, PathAplicacion = carpeta
        };

        [Fact]
        public void PersistidoSeGuardaLeeModificaYElimina()
        {
            var partida = new PartidaProducto { Producto = "P1", Partida = "L-7", Vencimiento = new DateTime(2030, 5, 1) };
            Assert.True(partida.Guardar());
            Assert.True(new PartidaProducto { Producto = "P1", Partida = "L-8" }.Guardar());

            Assert.Equal(new DateTime(2030, 5, 1), PartidaProducto.Buscar("P1", "L-7").Vencimiento);
            // A date left unset reads back as DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, PartidaProducto.Buscar("P1", "L-8").Vencimiento);

            partida.Vencimiento = new DateTime(2031, 1, 2);
            // Saving again with the same key updates the row, so the count stays at 2.
            Assert.True(partida.Guardar());
            Assert.Equal("2", TestDb.Sql(Base, "SELECT COUNT(*) FROM PartidasProductos"));
            Assert.Equal(new DateTime(2031, 1, 2), PartidaProducto.Buscar("P1", "L-7").Vencimiento);

            Assert.True(partida.Eliminar());
            Assert.Null(PartidaProducto.Buscar("P1", "L-7"));
            // Eliminar returns false once the row is already gone.
            Assert.False(partida.Eliminar());

            // A table of column names lists every row; with a product first, that product's rows.
            new PresentacionProducto { Idi = 1, Producto = "P1", Descripcion = "Caja" }.Guardar();
            new PresentacionProducto { Idi = 2, Producto = "P2", Descripcion = "Pack" }.Guardar();
            var todas = new DataTable();
            todas.Load(PresentacionProducto.Tabla("Idi", "Descripcion"));
            Assert.Equal(2, todas.Rows.Count);
            var deP2 = new DataTable();
            deP2.Load(PresentacionProducto.Tabla("P2", new[] { "Descripcion" }));
            Assert.Equal("Pack", Assert.Single(deP2.Rows.Cast<DataRow>())[0]);
        }

        [Fact]
        public void EnumeradoListaYTraduceCodigos()
        {
            new Banco { Codigo = "02", Descripcion = "Nación", CuentaPropia = true }.Guardar();
            new Banco { Codigo = "01", Descripcion = "Ciudad" }.Guardar();

            Assert.Equal(new[] { "Ciudad", "Nación" }, Banco.Lista());
            Assert.Equal("02", Banco.ObtenerCodigo("Nación"));
            Assert.Equal("Ciudad", Banco.ObtenerDescripcion("01"));
            // An unknown code gives an empty string.
            Assert.Equal("", Banco.ObtenerDescripcion("99"));
            var leido = new Banco { Codigo = "02" };
            // Leer fills the other fields from the code, CuentaPropia among them.
            Assert.True(leido.Leer());
            Assert.True(leido.CuentaPropia);
        }

        [Fact]
        public void TransaccionDeshechaNoDejaFilas()
        {
            conexion.DataBase.BeginTransaction();
            new Banco { Codigo = "09", Descripcion = "Provincia" }.Guardar();
            // Inside the transaction the new row is visible through the same connection.
            Assert.Equal(new[] { "Provincia" }, Banco.Lista());
            conexion.DataBase.RollbackTransaction();

            // After rollback the transaction is closed and the row is gone.
            Assert.False(conexion.DataBase.InTransaction);
            Assert.Empty(Banco.Lista());
        }

        [Fact]
        public void RutaEnZipSeCargaEnTablasTemporales()
        {
            // As GenerarRuta does: the seller's tables go to <db>_Temp (made by CrearBaseDatos), the
            // zip is made over the desktop connection and its transaction; the batch loads into <Tabla>Temp.
            TestDb.Sql(null, "DROP DATABASE IF EXISTS `" + Base + "_Temp`");
            Conexion temporal = Servidor(Base + "_Temp");
            Conexion.Conexiones.Add(temporal);
            temporal.Inicializar();
            // Making the temp connection current sends Gasto.Guardar into the temp database.
            Conexion.Actual = temporal;
            temporal.CrearBaseDatos(true);
            temporal.Conectar();
            temporal.BorrarTablasTemporales();
            new Gasto { Vendedor = "V1", Fecha = new DateTime(2024, 3, 1, 10, 30, 0), TipoGasto = "NAF", Importe = 12.5 }.Guardar();

            // Switches back so the zip is built over the desktop connection.
            Conexion.Actual = conexion;
            conexion.DataBase.BeginTransaction();
            // Writes the zip next to PathBaseDatos and passes the open transaction, so the commit
            // follows the zip being made.
            Conexion.CrearZipDesdeTablas(conexion.DataBase.Connection, conexion.PathBaseDatos + ".zip", carpeta + "ruta", null, true, conexion.DataBase.Transaction);
            conexion.DataBase.CommitTransaction();

            // Returns the names of the tables it loaded, each with the Temp suffix.
            List<string> tablas = Conexion.LlenarTablasDesdeZip(conexion.DataBase.Connection, conexion.PathBaseDatos + ".zip", carpeta + "lote", false);

            Assert.Contains("GastosTemp", tablas);
            GastoTemporal gasto = GastoTemporal.Buscar(1);
            // The date, time and amount survive the trip through the zip.
            Assert.Equal(new DateTime(2024, 3, 1, 10, 30, 0), gasto.Fecha);
            Assert.Equal(12.5, gasto.Importe);
            // Convertir gives a Gasto that saves into Gastos with Idi 1.
            Assert.True(gasto.Convertir().Guardar());
            Assert.Equal("1\tV1\tNAF", TestDb.Sql(Base, "SELECT Idi, Vendedor, TipoGasto FROM Gastos"));
        }
    }
}
