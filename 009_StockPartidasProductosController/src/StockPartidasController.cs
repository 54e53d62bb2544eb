/*
 * Exposes an HTTP API over the PARTIDAS and MVSITEMSDESPPART tables. Each endpoint joins them on
 * PARTIDA, keeps rows for one product and CODDEP whose VENCIMIENTO is later than now, groups them
 * by PARTIDA and VENCIMIENTO, and keeps only groups whose summed STOCKTOTAL is positive. The GET
 * returns up to five such groups as Partida objects, while the POST only reports which products
 * have at least one.
 */
namespace StockPartidasProductos.Controllers
{
    using StockPartidasProductos.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Http;

    [RoutePrefix("api/stockpartidas")]
    public class StockPartidasController : ApiController
    {
        // GET api/StockPartidas
        [HttpGet()]
        public IHttpActionResult Get([FromUri] string producto, [FromUri] int deposito)
        {
            List<Partida> partidas = new List<Partida>();
            using (Entities ctx = new Entities())
            {
                // Movements cancel within a group: rows of 4 and -4 for one partida total 0 and
                // are dropped, while 4 and 1 give Stock 5. Sorting by earliest VENCIMIENTO, then
                // code, comes before Take(5), so the five soonest-expiring partidas are returned.
                partidas = ctx.PARTIDAS
                    .Join(ctx.MVSITEMSDESPPART,
                        p => p.PARTIDA,
                        m => m.PARTIDA,
                        (p, m) => new { p, m })
                    .Where(h => h.p.CODITM == producto
                        && h.m.CODDEP == deposito
                        && h.p.VENCIMIENTO > DateTime.Now)
                    .GroupBy(h => new { h.p.PARTIDA, h.p.VENCIMIENTO }, h => new { h.p, h.m })
                    .Where(partida => partida.Sum(x => x.m.STOCKTOTAL) > (decimal)0)
                    .Select(partida => new Partida
                    {
                        CodigoPartida = partida.Key.PARTIDA,
                        Stock = (decimal)partida.Sum(x => x.m.STOCKTOTAL),
                        Vencimiento = partida.Key.VENCIMIENTO,
                        Deposito = deposito,
                        CodigoProducto = producto
                    })
                    .OrderBy(x => x.Vencimiento)
                    .ThenBy(x => x.CodigoPartida)
                    .Take(5).ToList<Partida>();
            }
            return Ok(partidas);
        }

        // POST api/stockpartidas/pedidos
        [HttpPost()]
        [Route("pedidos")]
        public IHttpActionResult Get([FromBody] List<string> productos, [FromUri] int deposito)
        {
            var idproductos = new List<String>();
            foreach (var producto in productos)
            {
                // A new context is opened and disposed for each product, so one query runs per
                // list entry, and an empty list returns an empty result.
                using (Entities ctx = new Entities())
                {
                    var partida = ctx.PARTIDAS
                    .Join(ctx.MVSITEMSDESPPART,
                        p => p.PARTIDA,
                        m => m.PARTIDA,
                        (p, m) => new { p, m })
                    .Where(h => h.p.CODITM == producto
                        && h.m.CODDEP == deposito
                        && h.p.VENCIMIENTO > DateTime.Now)
                    .GroupBy(h => new { h.p.PARTIDA, h.p.VENCIMIENTO }, h => new { h.p, h.m })
                    .Where(partida => partida.Sum(x => x.m.STOCKTOTAL) > (decimal)0)
                    .Select(partida => partida.Key.PARTIDA)
                    .FirstOrDefault();
                    // A product is added once per occurrence in the body, so duplicates in the
                    // input repeat in the output.
                    if (partida != null) idproductos.Add(producto);
                }
            }
            return Ok(idproductos);
        }
    }
}
