using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using PriraZo.Tests.Common;
using StockPartidasProductos;
using StockPartidasProductos.Models;
using Xunit;

namespace PriraZo.Tests.StockPartidas
{
    /// <summary>The controller as the host routes to it (WebApiConfig), on database t_partidas (connection string Entities in App.config).</summary>
    public class StockPartidasControllerTests
    {
        readonly HttpClient cliente;

        public StockPartidasControllerTests()
        {
            TestDb.Create("t_partidas", "stubs/SqlServer/sql/BAS.sql");
            // A1, depot 1: P2 (+5 days) before P1 and P3 (+10 days, tie by code), then P4, P5, P6; P0 is expired,
            // PZ sums to zero, PD is in depot 2. B1 has a lot in depot 1; C1 only an expired one.
            TestDb.Sql("t_partidas", @"INSERT INTO PARTIDAS VALUES
              ('P0','A1',CURRENT_DATE - INTERVAL 1 DAY), ('P1','A1',CURRENT_DATE + INTERVAL 10 DAY),
              ('P2','A1',CURRENT_DATE + INTERVAL 5 DAY), ('P3','A1',CURRENT_DATE + INTERVAL 10 DAY),
              ('P4','A1',CURRENT_DATE + INTERVAL 20 DAY), ('P5','A1',CURRENT_DATE + INTERVAL 30 DAY),
              ('P6','A1',CURRENT_DATE + INTERVAL 40 DAY), ('PZ','A1',CURRENT_DATE + INTERVAL 3 DAY),
              ('PD','A1',CURRENT_DATE + INTERVAL 1 DAY), ('B1-1','B1',CURRENT_DATE + INTERVAL 9 DAY),
              ('C1-1','C1',CURRENT_DATE - INTERVAL 2 DAY);
            INSERT INTO MVSITEMSDESPPART VALUES ('P0',1,5), ('P1',1,10), ('P1',1,-4), ('P2',1,3), ('P3',1,1),
              ('P4',1,2), ('P5',1,2), ('P6',1,2), ('PZ',1,4), ('PZ',1,-4), ('PD',2,7), ('B1-1',1,1), ('C1-1',1,9);");
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            cliente = new HttpClient(new HttpServer(config)) { BaseAddress = new Uri("http://localhost/") };
        }

        [Fact]
        public void Get_DevuelveHastaCincoPartidasConStockPorVencimientoYCodigo()
        {
            var partidas = cliente.GetAsync("api/stockpartidas?producto=A1&deposito=1").Result
                .EnsureSuccessStatusCode().Content.ReadAsAsync<List<Partida>>().Result;

            Assert.Equal(new[] { "P2", "P1", "P3", "P4", "P5" }, partidas.Select(p => p.CodigoPartida));
            Assert.Equal(6m, partidas[1].Stock);
            Assert.Equal(DateTime.Today.AddDays(10), partidas[1].Vencimiento);
            Assert.All(partidas, p => Assert.True(p.Deposito == 1 && p.CodigoProducto == "A1"));
        }

        [Fact]
        public void Post_DevuelveEnOrdenLosProductosConAlgunaPartida()
        {
            List<string> Pedir(params string[] productos) =>
                cliente.PostAsJsonAsync("api/stockpartidas/pedidos?deposito=1", productos).Result
                    .EnsureSuccessStatusCode().Content.ReadAsAsync<List<string>>().Result;

            Assert.Equal(new[] { "B1", "A1" }, Pedir("C1", "B1", "X9", "A1"));
            Assert.Empty(Pedir());
        }
    }
}
