/*
 * Maps the BonificacionesAgrupacionesProductos table, where each row gives a percentage that
 * applies from a quantity (CantidadDesde) onward within a product group. Static helpers on
 * Conexion.Actual pick the next id, load a row by id, read chosen columns, list one group's steps
 * and delete a whole group. Rows are persisted through Persistido, with Idi as the only key.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GallavoDal;

namespace PriraZo.Negocio
{
	[TableAttributes(TableName = NombreTabla)]
	public class BonificacionAgrupacionProducto : Persistido
	{
		public const string NombreTabla = "BonificacionesAgrupacionesProductos";
		private int _Idi = 0;
		private string _Agrupacion = string.Empty;
		private double _CantidadDesde = 0;
		private double _Porcentaje = 0;

		[FieldAttributes(Key = true, dbType = DbType.Int32)]
		public int Idi { get { return _Idi; } set { _Idi = value; } }
		[FieldAttributes(dbType = DbType.String, Size = 10)]
		public string Agrupacion { get { return _Agrupacion; } set { _Agrupacion = value; } }
		[FieldAttributes(dbType = DbType.Double)]
		public double CantidadDesde { get { return _CantidadDesde; } set { _CantidadDesde = value; } }
		[FieldAttributes(dbType = DbType.Double)]
		public double Porcentaje { get { return _Porcentaje; } set { _Porcentaje = value; } }

		/// <summary>
		/// Returns the largest stored Idi plus one. Any exception is logged and swallowed, so the
		/// result then falls back to 1.
		/// </summary>
		public static int NuevoIdi()
		{
			int resultado = 0;
			try { resultado = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT MAX(COALESCE (Idi, 0)) FROM " + NombreTabla + "")); }
			catch (Exception errores) { Log.Error(errores); }
			return resultado + 1;
		}

		/// <summary>
		/// Only Idi is set before Leer fills the other fields, and null means no row has that id.
		/// </summary>
		public static BonificacionAgrupacionProducto Buscar(int idi)
		{
			BonificacionAgrupacionProducto resultado = new BonificacionAgrupacionProducto();
			resultado._Idi = idi;
			if (resultado.Leer())
				return resultado;
			else
				return null;
		}

		/// <summary>
		/// The column names are joined into the select list as given, and the caller must close the
		/// reader.
		/// </summary>
		public static IDataReader Tabla(params string[] columnas)
		{
			return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " " +
				"FROM " + NombreTabla);
		}

		public static DataTable TablaPorAgrupacion(string codigoAgrupacion)
		{
			DataTable resultado = new DataTable();
			IDbDataParameter Agrupacion = Conexion.Actual.DataBase.Parameter("Agrupacion", DbType.String, codigoAgrupacion);
			// Rows are sorted by CantidadDesde ascending, so the group's steps come back from the
			// lowest threshold up.
			resultado.Load(Conexion.Actual.EjecutarResultSet("SELECT * FROM " + BonificacionAgrupacionProducto.NombreTabla + " WHERE Agrupacion = @Agrupacion ORDER BY CantidadDesde", new IDbDataParameter[] { Agrupacion }));
			return resultado;
		}
		/// <summary>
		/// Any failure while deleting is logged and passed on to the caller.
		/// </summary>
		public static void EliminarTabla(string codigoAgrupacion)
		{
			try
			{
				IDbDataParameter Agrupacion = Conexion.Actual.DataBase.Parameter("Agrupacion", DbType.String, codigoAgrupacion);
				Conexion.Actual.DataBase.NonQuery("DELETE FROM " + BonificacionAgrupacionProducto.NombreTabla + " WHERE Agrupacion = @Agrupacion", new IDbDataParameter[] { Agrupacion });
			}
			catch (Exception e)
			{
				Log.Error(e);
				throw;
			}
		}
	}
}
