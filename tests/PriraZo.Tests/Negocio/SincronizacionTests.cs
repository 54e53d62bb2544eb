/*
 * Tests the lot exchange between handheld databases. Generar packs one lot into a zip, and
 * Procesar loads that zip on another device. A missing file makes Procesar throw without changing
 * the orders already saved. PedidoConLinea saves an order and one line in a given lot so lots can
 * be told apart.
 */
using System;
using System.IO;
using PriraZo.Negocio;
using Xunit;

namespace PriraZo.Tests.Negocio
{
    public class SincronizacionTests
    {
        static SincronizacionTests()
        {
            // Empty handlers are attached once for the whole class, so the progress and message
            // events always have subscribers that do nothing.
            Sincronizacion.Progreso += p => { };
            Sincronizacion.Mensaje += m => { };
        }

        static Pedido PedidoConLinea(int lote, int numero)
        {
            var pedido = new Pedido { Lote = lote, Numero = numero };
            pedido.Guardar();
            var linea = pedido.AgregarLinea();
            linea.Lote = lote;
            linea.Producto = "P" + numero;
            linea.Guardar();
            return pedido;
        }

        [Fact]
        public void UnLoteGeneradoSeProcesaEnOtroDispositivoConSoloSusEventos()
        {
            var origen = BaseNegocio.Dispositivo("generar");
            Ruta.Guardar(new Ruta.ArchivoRuta { LoteActual = 3, UltimoNumeroPedido = 10 });
            // This lot 2 order must stay behind; only lot 3's order 11 should be packed.
            PedidoConLinea(2, 9);
            PedidoConLinea(3, 11);
            string lote = origen.PathAplicacion + "lote3.zip";

            Sincronizacion.Generar(3, lote);

            // The handheld keeps all its data and moves on to the next lot.
            Assert.Equal(2, Informes.CantidadPedidos(true));
            // LoteActual moves from 3 to 4.
            Assert.Equal(4, Ruta.Leer().LoteActual);
            // UltimoNumeroPedido goes from the seeded 10 to 11, the number of the lot's order.
            Assert.Equal(11, Ruta.Leer().UltimoNumeroPedido);

            // On a second, fresh device, Procesar brings in only lot 3's order, and the route
            // takes LoteActual 3 from the lot.
            BaseNegocio.Dispositivo("procesar");
            Sincronizacion.Procesar(lote, false);

            Assert.Equal(1, Informes.CantidadPedidos(true));
            Assert.Equal(3, Ruta.Leer().LoteActual);
        }

        [Fact]
        public void ProcesarUnArchivoQueNoExisteFallaSinTocarLaBase()
        {
            var conexion = BaseNegocio.Dispositivo("sin-archivo");
            PedidoConLinea(1, 1);

            var error = Assert.Throws<Exception>(() => Sincronizacion.Procesar(conexion.PathAplicacion + "no-existe.zip", false));

            Assert.Equal("Error al intentar procesar la Ruta.", error.Message);
            // The order saved before the failed call is still the only one.
            Assert.Equal(1, Informes.CantidadPedidos(true));
        }
    }
}
