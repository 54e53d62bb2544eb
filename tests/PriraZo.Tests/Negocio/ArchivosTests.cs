using System;
using System.Data;
using System.IO;
using GallavoDal;
using PriraZo.Negocio;
using Xunit;

namespace PriraZo.Tests.Negocio
{
    /// <summary>The sellers' exchange files: text tables and batch file names.</summary>
    public class ArchivosTests
    {
        [Fact]
        public void ArchivoDeTextoIdaYVuelta()
        {
            // As 008 exports new records (no header) and reads the sellers' files back (header added).
            var tabla = new DataTable();
            foreach (string columna in "Producto|Partida|Vencimiento".Split('|')) tabla.Columns.Add(columna);
            DataRow fila = tabla.NewRow();
            DataBase.ObjectToDataRow(new PartidaProducto { Producto = "P2", Partida = "A\r\nB", Vencimiento = new DateTime(2030, 12, 31, 8, 5, 0) }, fila, true);
            tabla.Rows.Add(fila);
            string archivo = Path.GetTempFileName();
            TextFile.ExportTxt(archivo, tabla, "|", false);
            Assert.Equal("P2|A B|2030-12-31 08:05:00\r\n", File.ReadAllText(archivo));

            File.WriteAllText(archivo + "2", "Producto|Partida|Vencimiento\r\n" + File.ReadAllText(archivo) + "\r\n");
            DataTable leida = TextFile.ImportTxt(archivo + "2", "|");
            var partida = new PartidaProducto();
            DataBase.DataRowToObject(leida.Rows[0], partida);
            Assert.Single(leida.Rows);
            Assert.Equal(new DateTime(2030, 12, 31, 8, 5, 0), partida.Vencimiento);
            Assert.Equal("A B", partida.Partida);
            File.Delete(archivo);
            File.Delete(archivo + "2");
        }

        [Fact]
        public void NombreDeLoteIdaYVueltaYOtrosArchivosRechazados()
        {
            // 008 lists the seller's folder by the extension of lot 1's name and skips the names
            // LoteArchivoSalida rejects, such as the route it sent (EntradaPPC.sdf).
            Assert.Equal(37, Conexion.LoteArchivoSalida("ftp://127.0.0.1/v1/" + Conexion.NombreArchivoSalida(37)));
            Assert.Throws<FormatException>(() => Conexion.LoteArchivoSalida("EntradaPPC" + Path.GetExtension(Conexion.NombreArchivoSalida(1))));
        }
    }
}
