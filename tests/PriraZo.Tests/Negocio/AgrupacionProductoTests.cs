/*
 * Checks that links saved between sellers and groupings, and between clients and groupings, can be
 * read back from either side. The database is a fresh server one from BaseNegocio.Servidor.
 */
using PriraZo.Negocio;
using Xunit;

namespace PriraZo.Tests.Negocio
{
    public class AgrupacionProductoTests
    {
        [Fact]
        public void LasPromocionesSeAsignanAVendedoresYAClientes()
        {
            BaseNegocio.Servidor("t_negocio_agrupacion");
            new AgrupacionProducto.VendedorAgrupacionProducto { Vendedor = "V1", Agrupacion = "A1" }.Guardar();
            new AgrupacionProducto.VendedorAgrupacionProducto { Vendedor = "V2", Agrupacion = "A2" }.Guardar();
            new AgrupacionProducto.ClienteAgrupacionProducto { Cliente = "C1", Agrupacion = "A2" }.Guardar();

            Assert.Equal(new[] { "A1" }, AgrupacionProducto.VendedorAgrupacionProducto.AgrupacionesPorVendedor("V1"));
            // Only V2 is returned for A2: V1 is linked to A1, and the client's link to A2 is not
            // counted among sellers.
            Assert.Equal(new[] { "V2" }, AgrupacionProducto.VendedorAgrupacionProducto.VendedoresPorAgrupacion("A2"));
            Assert.Equal(new[] { "A2" }, AgrupacionProducto.ClienteAgrupacionProducto.AgrupacionesPorCliente("C1"));
            // A client with no saved link gives an empty collection, not null, since Assert.Empty
            // would fail on null.
            Assert.Empty(AgrupacionProducto.ClienteAgrupacionProducto.AgrupacionesPorCliente("C2"));
        }
    }
}
