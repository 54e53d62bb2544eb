using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Product, stored in Productos under its Codigo. A product is sold in up to three units:
    /// Unidad2porUnidad1 and Unidad3porUnidad1 say how many of units 2 and 3 make one of unit 1
    /// (Sincronizacion.ConvertirUnidad converts between them).
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Producto : Enumerado
    {
        public const string NombreTabla = "Productos";

        /// <summary>
        /// Lines store the member name (UnidadMedida column) and parse it back.
        /// </summary>
        public enum UnidadesMedida
        {
            Desconocida,
            UnidadMedida1,
            UnidadMedida2,
            UnidadMedida3
        }

        private string _CodigoAlternativo = "";
        private string _UnidadMedida1 = "";
        private string _UnidadMedida2 = "";
        private string _UnidadMedida3 = "";
        private double _Unidad2porUnidad1 = 1;
        private double _Unidad3porUnidad1 = 1;
        private string _UnidadMedidaVenta = "";
        private double _ImpuestoInterno = 0;
        private double _TasaIva = 0;
        private string _Observaciones = "";
        private double _BonificacionMaxima = 0;
        private double _Bonificacion = 0;
        private string _DescripcionRubroProducto = "";
        private double _Stock = 0;
        private string _Alternativos = "";

        [FieldAttributes(dbType = DbType.String, Size = 20)]
        public string CodigoAlternativo { get { return _CodigoAlternativo; } set { _CodigoAlternativo = value; } }

        /// <summary>
        /// Names of the three units, e.g. "BUL", "KG", "UN".
        /// </summary>
        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string UnidadMedida1 { get { return _UnidadMedida1; } set { _UnidadMedida1 = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string UnidadMedida2 { get { return _UnidadMedida2; } set { _UnidadMedida2 = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string UnidadMedida3 { get { return _UnidadMedida3; } set { _UnidadMedida3 = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double Unidad2porUnidad1 { get { return _Unidad2porUnidad1; } set { _Unidad2porUnidad1 = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double Unidad3porUnidad1 { get { return _Unidad3porUnidad1; } set { _Unidad3porUnidad1 = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string UnidadMedidaVenta { get { return _UnidadMedidaVenta; } set { _UnidadMedidaVenta = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double ImpuestoInterno { get { return _ImpuestoInterno; } set { _ImpuestoInterno = value; } }

        /// <summary>
        /// VAT rate as a percentage, e.g. 21.
        /// </summary>
        [FieldAttributes(dbType = DbType.Double)]
        public double TasaIva { get { return _TasaIva; } set { _TasaIva = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double BonificacionMaxima { get { return _BonificacionMaxima; } set { _BonificacionMaxima = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double Bonificacion { get { return _Bonificacion; } set { _Bonificacion = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string DescripcionRubroProducto { get { return _DescripcionRubroProducto; } set { _DescripcionRubroProducto = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double Stock { get { return _Stock; } set { _Stock = value; } }

        /// <summary>
        /// Codes of the products that can replace this one.
        /// </summary>
        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Alternativos { get { return _Alternativos; } set { _Alternativos = value; } }

        /// <summary>
        /// Returns null when no product has this code.
        /// </summary>
        public static Producto Buscar(string codigo)
        {
            Producto producto = new Producto();
            producto.Codigo = codigo;

            if (producto.Leer())
                return producto;

            return null;
        }

        /// <summary>
        /// The codes of the product's alternatives (Alternativos holds them separated by ';'); an
        /// empty list when it has none or there is no such product.
        /// </summary>
        public static List<string> BuscarAlternativos(string codigo)
        {
            Producto producto = Buscar(codigo);
            if (producto == null)
                return new List<string>();
            return producto.Alternativos.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).ToList();
        }

        public static new IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Codigo");
        }
    }
}
