namespace StockPartidasProductos.Models
{
    using System;

    /// <summary>A lot in stock as the API answers it.</summary>
    public class Partida
    {
        public string CodigoPartida { get; set; }
        public decimal Stock { get; set; }
        public DateTime Vencimiento { get; set; }
        public int Deposito { get; set; }
        public string CodigoProducto { get; set; }
    }
}
