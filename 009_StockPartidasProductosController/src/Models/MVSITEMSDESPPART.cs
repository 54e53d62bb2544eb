namespace StockPartidasProductos.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>A stock movement of a lot in a depot (ERP table MVSITEMSDESPPART); a lot's stock is the sum of its rows.</summary>
    [Table("MVSITEMSDESPPART")]
    public class MVSITEMSDESPPART
    {
        [Key, Column(Order = 0)]
        public string PARTIDA { get; set; }
        [Key, Column(Order = 1)]
        public int CODDEP { get; set; }
        public decimal? STOCKTOTAL { get; set; }
    }
}
