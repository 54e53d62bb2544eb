using System.IO;
using PriraZo.Negocio;
using Xunit;
using static PriraZo.Tests.Sincronizador.Sincronizador;

namespace PriraZo.Tests.Sincronizador
{
    public class ServicioSincronizadorTests
    {
        [Fact]
        public void UnaPasadaProcesaElLoteDelVendedorEnElFtp()
        {
            Preparar(ftp: true, webService: false);
            File.Copy(Lote(), Ftp + Conexion.NombreArchivoSalida(1));

            Pasada();

            Assert.Equal(1, Filas("Visitas", "Vendedor = 'V1' AND Lote = 1"));
            Assert.Equal(1, Filas("Pedidos", "Numero = 7"));
            Assert.Equal(1, Filas("LineasPedidos", "Producto = 'P1' AND Cantidad = 2"));
            Assert.Equal(1, Filas("Recibos", "Numero = 3"));
            Assert.Equal(1, Filas("LineasRecibosPagos", "MedioPago = 'EF' AND Importe = 150"));
            Assert.Equal(1, Filas("LotesProcesados", "Vendedor = 'V1' AND Lote = 1"));
            Assert.True(File.Exists(Compartido + "Backup/V1/" + Conexion.NombreArchivoSalida(1)));
            Assert.False(File.Exists(Ftp + Conexion.NombreArchivoSalida(1)));
        }
    }
}
