using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = "UltimasCompras")]
    public class UltimaCompra : Negocio.Persistido
    {
        public const string NombreTabla = "UltimasCompras";

        /// <summary>
        /// Producto and Cliente together form the key, so one row holds the latest purchase of each
        /// product by each customer.
        /// </summary>
        [FieldAttributes(Key = true, dbType = DbType.String, Size = 20)]
        public string Producto { get => _Producto; set => _Producto = value; }
        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Cliente { get => _Cliente; set => _Cliente = value; }
        // A partir de este dato se determina qu precio y cantidad se debe sugerir para un producto al
        // aAbajo se conservan los dos ltimos precios para poder averiguar si un cliente est sensible
        // al aumento de precios o si siempre compra la misma cantidad
        [FieldAttributes(Key = false, dbType = DbType.DateTime)]
        public DateTime Inicio { get => _Fecha; set => _Fecha = value; }
        [FieldAttributes(dbType = DbType.Double)]
        public double Precio1 { get => _Precio1; set => _Precio1 = value; }
        [FieldAttributes(dbType = DbType.Double)]
        public double Precio2 { get => _Precio2; set => _Precio2 = value; }
        [FieldAttributes(dbType = DbType.Double)]
        public double Cantidad1 { get => _Cantidad1; set => _Cantidad1 = value; }
        [FieldAttributes(dbType = DbType.Double)]
        public double Cantidad2 { get => _Cantidad2; set => _Cantidad2 = value; }

        public UltimaCompra()
        {
        }

        private string _Producto = "";
        private int _Cliente = 0;
        private DateTime _Fecha;
        private double _Precio1 = 0.0;
        private double _Precio2 = 0.0;
        private double _Cantidad1 = 0.0;
        private double _Cantidad2 = 0.0;

        /// <summary>
        /// Column names go into the query text exactly as passed. Rows come sorted by product, then
        /// date.
        /// </summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion
            	.Actual
            	.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM UltimasCompras ORDER BY Producto, Inicio");
        }

        /// <summary>
        /// Sets only the two key fields and lets Leer load the rest. Returns null when no row
        /// exists for that pair.
        /// </summary>
        public static UltimaCompra Buscar(string producto, int cliente)
        {
            var p = new UltimaCompra();
            p._Producto = producto;
            p._Cliente = cliente;
            return p.Leer() ? p : null;
        }
    }
}
