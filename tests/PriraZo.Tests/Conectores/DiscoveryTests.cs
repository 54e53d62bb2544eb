using System;
using System.IO;
using System.Linq;
using PriraZo.Discv;
using PriraZo.Negocio;
using Xunit;
using ClientesDiscovery = PriraZo.Discovery.Clientes;
using static PriraZo.Tests.Conectores.DiscvTests;

namespace PriraZo.Tests.Conectores
{
    /// <summary>PriraZo.Discovery on the Discovery ERP's sample store (see DiscvTests).</summary>
    [Collection("ERP Discovery")]
    public class DiscoveryTests
    {
        // As the desktop opens the ERP: its work folder and a folder inside the company's.
        static void AbrirDiscovery() => ClientesDiscovery.Conexion(ErpWindows + "\\Trabajo", ErpWindows + "\\EMP01\\Datos");

        [Fact]
        public void ObtenerLista_DaLosClientesDeLasRutasDelVendedor()
        {
            BaseDatos();
            AbrirDiscovery();

            var clientes = ClientesDiscovery.ObtenerLista("V01", "1");

            Assert.Equal(new[] { "C001", "C002", "C003" }, clientes.Select(c => c.Codigo));
            Assert.Equal(new[] { "2", "1", "-1" }, clientes.Select(c => c.Secuencia));
            Assert.Equal(new[] { "8", "7", "9" }, clientes.Select(c => c.Idi));
            var c1 = clientes[0];
            Assert.Equal("Almacen Sur de Avellaneda", c1.Nombre);
            Assert.Equal(Cliente.ResponsabilidadesIva.Inscripto.ToString(), c1.CategoriaIVA);
            Assert.Equal("IVA general", c1.ReferenciaContML);
            Assert.Equal("Contado", c1.CondicionVta);
            Assert.Equal("Av. Mitre 742", c1.Domicilio);
            Assert.Equal("30 dias", clientes[1].CondicionVta);
            Assert.Null(clientes[2].Domicilio);
        }

        [Fact]
        public void Conexion_ConUnaEmpresaQueNoEstaFalla()
        {
            Assert.Contains("EMP02", Assert.Throws<Exception>(() => ClientesDiscovery.Conexion(ErpWindows + "\\Trabajo", ErpWindows + "\\EMP02\\Datos")).Message);
        }

        [Fact]
        public void GenerarArchivos_EscribeProductosYPreciosDeLasListasDeLosClientes()
        {
            // As the desktop does: the customers (and their price lists) through PriraZo.Discovery, then the
            // rest of the route's files through PriraZo.Discv on the library it opened.
            BaseDatos();
            AbrirDiscovery();
            ClientesDiscovery.ObtenerLista("V01", "1");
            string carpeta = Carpeta();

            new Conector().GenerarArchivos("V01", "1", carpeta, false, "", "", false, ClientesDiscovery.listasPrecios.ToList());

            Assert.Equal(new[] { "P001|7790001|Agua 500cc|Bebidas|UN|||0||21||5|50|10.46|UnidadMedida1||B", "P002|7790002|Queso barra|Almacen|Unidades|Kilogramos||2.5||10.5||5|8|4|UnidadMedida2||N" },
                File.ReadAllLines(carpeta + "Productos.txt"));
            // Lists 1 and 3 are the customers'; list 3 derives from list 1 by its factor (1.1, kept as a whole 1).
            Assert.Equal(new[] { "1||P001|100|" + Relleno, "3||P001|100|" + Relleno, "1||P002|40|16" + Relleno, "3||P002|40|16" + Relleno },
                File.ReadAllLines(carpeta + "PreciosProductos.txt"));
            Assert.Equal(new[] { "1|Bebidas", "2|Almacen" }, File.ReadAllLines(carpeta + "RubrosProducto.txt"));
            Assert.Equal(new[] { "CTD|Contado", "30D|30 dias" }, File.ReadAllLines(carpeta + "CondicionesVenta.txt"));
        }
    }
}
