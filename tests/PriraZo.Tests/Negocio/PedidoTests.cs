/*
 * Exercises orders on a fresh handheld database: saving with lines, reading totals back and
 * deleting. It also checks how taxes depend on the client's VAT category and the route's
 * surcharge. CalculoLineasTests covers Sincronizacion's line total and unit conversion, where the
 * saved route can turn off rounding to whole units.
 */
using PriraZo.Negocio;
using Xunit;
using Unidades = PriraZo.Negocio.Producto.UnidadesMedida;

namespace PriraZo.Tests.Negocio
{
    public class PedidoTests
    {
        [Fact]
        public void UnPedidoSeGuardaSeEncuentraYSeEliminaConSusLineas()
        {
            BaseNegocio.Dispositivo("pedido");
            var pedido = new Pedido { Numero = 7, CondicionVenta = "CC" };
            pedido.Guardar();
            foreach (var total in new[] { 100.0, 50.0 })
            {
                var linea = pedido.AgregarLinea();
                linea.Producto = "P" + total;
                linea.TotalLinea = total;
                linea.Guardar();
            }

            var leido = Pedido.Buscar(pedido.Idi);
            Assert.Equal(7, leido.Numero);
            Assert.Equal("CC", leido.CondicionVenta);
            // ImporteNeto is the sum of the saved lines' totals: 100 + 50 = 150.
            Assert.Equal(150, leido.ImporteNeto);

            leido.Eliminar();
            Assert.Null(Pedido.Buscar(pedido.Idi));
            // Deleting through the read copy also removes the lines, so the original object, which
            // holds the same Idi, finds none.
            Assert.False(pedido.TieneDetalles());
        }

        [Fact]
        public void LaSobretasaDeLaRutaSoloSeCobraAlSujetoNoCategorizado()
        {
            BaseNegocio.Dispositivo("impuestos");
            Ruta.Guardar(new Ruta.ArchivoRuta { SobreTasaIva = 10 });
            new Producto { Codigo = "P1", TasaIva = 21 }.Guardar();
            var cliente = new Cliente { ResponsabilidadIva = Cliente.ResponsabilidadesIva.SujetoNoCategorizado };
            cliente.Guardar();
            var visita = new Visita { Cliente = cliente.Idi };
            visita.Guardar();
            var pedido = new Pedido(visita);
            pedido.Guardar();
            var linea = pedido.AgregarLinea();
            linea.Producto = "P1";
            linea.TotalLinea = 1000;
            linea.Guardar();

            // 1000 + 21% = 1210; 10% of that is 121.
            Assert.Equal(331, pedido.ImporteImpuestos, 6);

            // The 331 checked above is the 210 of VAT plus the 121 surcharge; saving the client as
            // ResponsableInscripto must drop the surcharge.
            cliente.ResponsabilidadIva = Cliente.ResponsabilidadesIva.ResponsableInscripto;
            cliente.Guardar();
            // Only 21% of 1000 remains. The order itself was not saved again, so the tax follows
            // the client as it is stored now.
            Assert.Equal(210, pedido.ImporteImpuestos, 6);
        }
    }

    public class CalculoLineasTests
    {
        [Fact]
        public void ElTotalDeUnaLineaRedondeaABultosYDescuentaAmbasBonificaciones()
        {
            BaseNegocio.Dispositivo("calculo");
            // From the conversion checked below, 12 of the second unit make one of the first.
            new Producto { Codigo = "P1", Unidad2porUnidad1 = 12, Unidad3porUnidad1 = 1 }.Guardar();
            var linea = new Pedido.LineaPedido
            {
                Producto = "P1", Cantidad = 25, UnidadMedida = Unidades.UnidadMedida2,
                PrecioProducto = 10, Bonificacion = 5, BonificacionAutomatica = 5
            };

            // The 25 units of the second measure are cut to whole bundles of 12, which gives 24.
            // The price is 24 × 10 = 240, and the two 5% discounts are added into 10% off, giving
            // 216; applied one after the other they would give 216.6.
            Sincronizacion.CalcularTotalLinea(linea);

            Assert.Equal(24, linea.Cantidad);
            Assert.Equal(216, linea.TotalLinea, 6);
            Assert.Equal(36, Sincronizacion.ConvertirUnidad(3, Unidades.UnidadMedida1, Unidades.UnidadMedida2, "P1"));
            // An unknown product code converts to 0 instead of throwing.
            Assert.Equal(0, Sincronizacion.ConvertirUnidad(3, Unidades.UnidadMedida1, Unidades.UnidadMedida2, "NO-EXISTE"));
        }

        [Fact]
        public void LaRutaPuedePedirQueNoSeRedondeenLasUnidades()
        {
            BaseNegocio.Dispositivo("redondeo");
            // This overload takes the factors directly: 25 of unit 2 at 12 per unit 1 is about
            // 2.08, returned as 2.
            Assert.Equal(2, Sincronizacion.ConvertirUnidad(25, Unidades.UnidadMedida2, Unidades.UnidadMedida1, 12, 1));

            // Once NoRedondearUnidades is saved in the route, the same call returns the exact
            // 25/12, about 2.0833, so the route is consulted on each call.
            Ruta.Guardar(new Ruta.ArchivoRuta { NoRedondearUnidades = true });
            Assert.Equal(25 / 12.0, Sincronizacion.ConvertirUnidad(25, Unidades.UnidadMedida2, Unidades.UnidadMedida1, 12, 1), 6);
        }
    }
}
