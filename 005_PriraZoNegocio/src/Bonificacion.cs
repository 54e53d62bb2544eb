/*
 * Maps the Bonificaciones table, where each row holds the percentage granted from a given quantity
 * onward for a product type and client type pair. The key has four columns: both types, the
 * quantity and a table code. Tabla returns the full scale for a pair, and Buscar returns the
 * percentage that applies to one quantity. A null type is turned into an empty string before it is
 * bound, so those calls never send DBNull for a type.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
	[TableAttributes(TableName = NombreTabla)]
	public class Bonificacion : Persistido
	{
		public const string NombreTabla = "Bonificaciones";

		private string _TipoBonificacionProducto = "";
		private string _TipoBonificacionCliente = "";
		private int _Cantidad = 0;
		private string _CodigoTabla = "";
		private double _PorcentajeBonificado = 0;

		[FieldAttributes(Key = true, dbType = System.Data.DbType.String, Size = 10)]
		public string TipoBonificacionProducto { get { return _TipoBonificacionProducto; } set { _TipoBonificacionProducto = value; } }

		[FieldAttributes(Key = true, dbType = System.Data.DbType.String, Size = 10)]
		public string TipoBonificacionCliente { get { return _TipoBonificacionCliente; } set { _TipoBonificacionCliente = value; } }

		[FieldAttributes(Key = true, dbType = System.Data.DbType.Int32)]
		public int Cantidad { get { return _Cantidad; } set { _Cantidad = value; } }

		[FieldAttributes(Key = true, dbType = System.Data.DbType.String, Size = 10)]
		public string CodigoTabla { get { return _CodigoTabla; } set { _CodigoTabla = value; } }

		[FieldAttributes(Key = false, dbType = System.Data.DbType.Double)]
		public double PorcentajeBonificado { get { return _PorcentajeBonificado; } set { _PorcentajeBonificado = value; } }

		/// <summary>
		/// Returns the Cantidad and PorcentajeBonificado columns in ascending quantity order, so a
		/// caller can walk the scale from its lowest step.
		/// </summary>
		public static IDataReader Tabla(string tipoProducto, string tipoCliente)
		{
			IDbDataParameter TipoCliente = Conexion.Actual.DataBase.Parameter("TipoBonificacionCliente", DbType.String, tipoCliente ?? string.Empty);
			IDbDataParameter TipoProducto = Conexion.Actual.DataBase.Parameter("TipoBonificacionProducto", DbType.String, tipoProducto ?? string.Empty);
			return Conexion.Actual.EjecutarResultSet("SELECT Cantidad, PorcentajeBonificado FROM " + NombreTabla + " WHERE TipoBonificacionCliente = @TipoBonificacionCliente AND TipoBonificacionProducto = @TipoBonificacionProducto ORDER BY Cantidad", new IDbDataParameter[] { TipoCliente, TipoProducto });
		}

		/// <summary>
		/// Takes the highest percentage among rows whose Cantidad is at or below the given
		/// quantity. With rows (10, 5) and (20, 8), a quantity of 15 gives 5, 25 gives 8, and 5
		/// gives 0.
		/// </summary>
		public static double Buscar(string tipoProducto, string tipoCliente, int cantidad)
		{
			double resultado = 0;
			IDbDataParameter TipoCliente = Conexion.Actual.DataBase.Parameter("TipoBonificacionCliente", DbType.String, tipoCliente ?? string.Empty);
			IDbDataParameter TipoProducto = Conexion.Actual.DataBase.Parameter("TipoBonificacionProducto", DbType.String, tipoProducto ?? string.Empty);
			// The quantity is an int and is written into the SQL text as its decimal string, while
			// both types go in as bound parameters.
			IDataReader lector = Conexion.Actual.EjecutarResultSet("SELECT MAX(PorcentajeBonificado) FROM " + NombreTabla + " WHERE TipoBonificacionCliente = @TipoBonificacionCliente AND TipoBonificacionProducto = @TipoBonificacionProducto AND Cantidad <= " + cantidad.ToString(), new IDbDataParameter[] { TipoCliente, TipoProducto });
			using (lector)
			{
				if (lector.Read())
					resultado = lector.IsDBNull(0) ? 0 : lector.GetDouble(0);
			}
			return resultado;
		}
	}
}
