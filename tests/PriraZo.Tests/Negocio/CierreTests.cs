/*
 * Tests the day-close and report queries on a new handheld database from BaseNegocio.Dispositivo.
 * That database becomes Conexion.Actual, so every Guardar and query here uses it. Helper methods
 * create clients with a route sequence and visits to them. The tests then check which clients and
 * visits Cierre lists, the events of each visit, and the client counts and kilo totals from
 * Informes.
 */
using System.Collections.Generic;
using System.Linq;
using PriraZo.Negocio;
using Xunit;

namespace PriraZo.Tests.Negocio
{
    public class CierreTests
    {
        /// <summary>
        /// Returns the Idi the client has after Guardar.
        /// </summary>
        static int ClienteEnRuta(int secuencia)
        {
            var cliente = new Cliente { Secuencia = secuencia };
            cliente.Guardar();
            return cliente.Idi;
        }

        /// <summary>
        /// An empty observation makes an ordinary visit. A code such as "CERR" makes it a
        /// non-visit, which EventosVisita reports as NoVisita.
        /// </summary>
        static int VisitaA(int cliente, string observacionNoVisita = "")
        {
            var visita = new Visita { Cliente = cliente, ObservacionNoVisita = observacionNoVisita };
            visita.Guardar();
            return visita.Idi;
        }

        [Fact]
        public void ElCierreDelDiaListaLosClientesSinPedidoYLosEventosDeCadaVisita()
        {
            BaseNegocio.Dispositivo("cierre");
            int sinVisita = ClienteEnRuta(1);
            int conVisitaSinPedido = ClienteEnRuta(2);
            int conPedido = ClienteEnRuta(3);
            int visitaSinPedido = VisitaA(conVisitaSinPedido);
            int visitaConPedido = VisitaA(conPedido);
            var pedido = new Pedido { Visita = visitaConPedido };
            pedido.Guardar();
            new Recibo { Visita = visitaConPedido }.Guardar();
            int noVisita = VisitaA(ClienteEnRuta(4), "CERR");

            // Pairs of client and visit for clients without an order, with -1 for a client never
            // visited. The client with an order and the client with a non-visit do not appear.
            List<int[]> cierre = Cierre.ClientesVisitasCierre();

            Assert.Equal(new[] { new[] { sinVisita, -1 }, new[] { conVisitaSinPedido, visitaSinPedido } }, cierre);
            // Events come in the order order first, then receipt.
            Assert.Equal(new[] { Cierre.TipoEvento.Pedido, Cierre.TipoEvento.Recibo }, Cierre.EventosVisita(visitaConPedido).ToArray());
            Assert.Equal(new[] { Cierre.TipoEvento.NoVisita }, Cierre.EventosVisita(noVisita).ToArray());
            // The visit id -1, which means no visit, gives SinEventos. An ordinary visit with
            // nothing recorded gives an empty list instead.
            Assert.Equal(new[] { Cierre.TipoEvento.SinEventos }, Cierre.EventosVisita(-1).ToArray());
            Assert.Empty(Cierre.EventosVisita(visitaSinPedido));
        }
    }

    public class InformesTests
    {
        [Fact]
        public void LosInformesCuentanClientesPorVisitarYSumanKilos()
        {
            BaseNegocio.Dispositivo("informes");
            // P1 has 12 of unit 2 in each unit 1, and 2 of unit 3 in each unit 1.
            new Producto { Codigo = "P1", Unidad2porUnidad1 = 12, Unidad3porUnidad1 = 2 }.Guardar();
            var visitado = new Cliente { Secuencia = 1 };
            visitado.Guardar();
            new Cliente { Secuencia = 2 }.Guardar();
            new Cliente { Secuencia = -1 }.Guardar();
            var visita = new Visita { Cliente = visitado.Idi };
            visita.Guardar();
            var pedido = new Pedido(visita);
            pedido.Guardar();
            // Adds one line of quantity 2 in each of the three units.
            foreach (var unidad in new[] { Producto.UnidadesMedida.UnidadMedida1, Producto.UnidadesMedida.UnidadMedida2, Producto.UnidadesMedida.UnidadMedida3 })
            {
                var linea = pedido.AgregarLinea();
                linea.Producto = "P1";
                linea.Cantidad = 2;
                linea.UnidadMedida = unidad;
                linea.Guardar();
            }

            var devolucion = new Devolucion(visita);
            devolucion.Guardar();
            foreach (var kilos in new[] { 1.5, 2.5 })
                new Devolucion.LineaDevolucion(devolucion) { Producto = "P1", CantidadUnidadMedida1 = 1, CantidadUnidadMedida2 = kilos }.Guardar();

            Assert.Equal(1, Informes.CantidadClientes(Cliente.EstadosRuta.PorVisitar));
            Assert.Equal(3, Informes.CantidadClientes(Cliente.EstadosRuta.Todos));
            // 2 bultos = 24 kg, plus 2 kg, plus 2 of unit 3 = 1 bulto = 12 kg.
            Assert.Equal(38, Informes.TotalEnKilos(2));
            // Both return lines are P1, so there is one row with 2 units, and TotalKilos is 1.5 +
            // 2.5 = 4.
            var devoluciones = Informes.TotalesDevolucionesPorProducto();
            Assert.Equal(4.0, devoluciones.ExtendedProperties[Informes.TotalKilos]);
            Assert.Equal(2.0, Assert.Single(devoluciones.Rows.Cast<System.Data.DataRow>())["UNIDADES"]);
            // The top ten debtors total the column named by the route's currency symbol.
            Ruta.ArchivoRuta ruta = Ruta.Leer();
            ruta.DescripcionMoneda = "soles";
            ruta.SimboloMoneda = "S/";
            // The route file is saved with the currency before TopTen is called with its
            // description.
            Ruta.Guardar(ruta);
            Assert.Single(Informes.TopTen(Informes.TipoConsultaTopTen.Deudores, "soles").Rows);
        }
    }
}
