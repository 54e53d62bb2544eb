namespace StockPartidasProductos.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>A lot of a product, with its expiry (ERP table PARTIDAS).</summary>
    [Table("PARTIDAS")]
    public class PARTIDAS
    {
        [Key, Column(Order = 0)]
        public string PARTIDA { get; set; }
        [Key, Column(Order = 1)]
        public string CODITM { get; set; }
        public DateTime VENCIMIENTO { get; set; }
    }
}
