/*
 * Maps rows of the BeneficiosAgrupacionesProductos table, each tying a group, a level and a
 * product to a percentage and a discount. Static helpers run queries on Conexion.Actual: one picks
 * the next id, one loads a row by that id, one reads chosen columns, one loads the rows of one
 * group and level, and two delete by group or by group and level. Rows are read and written
 * through the inherited Persistido members, with Idi as the only key.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GallavoDal;

namespace PriraZo.Negocio
{
	[TableAttributes(TableName = NombreTabla)]
	public class BeneficioAgrupacionProducto : Persistido
	{
		public const string NombreTabla = "BeneficiosAgrupacionesProductos";
		private int _Idi = 0;
		private string _Agrupacion = string.Empty;
		private int _Nivel = 0;
		private double _PorcentajeBM = 0;
		private double _Descuento = 0;
		private string _Producto = string.Empty;

		[FieldAttributes(Key = true, dbType = DbType.Int32)]
		public int Idi { get { return _Idi; } set { _Idi = value; } }
		[FieldAttributes(dbType = DbType.String, Size = 10)]
		public string Agrupacion { get { return _Agrupacion; } set { _Agrupacion = value; } }
		[FieldAttributes(dbType = DbType.Int32)]
		public int Nivel { get { return _Nivel; } set { _Nivel = value; } }
		[FieldAttributes(dbType = DbType.Double)]
		public double PorcentajeBM { get { return _PorcentajeBM; } set { _PorcentajeBM = value; } }
		[FieldAttributes(dbType = DbType.Double)]
		public double Descuento { get { return _Descuento; } set { _Descuento = value; } }
		[FieldAttributes(dbType = DbType.String, Size = 20)]
		public string Producto { get { return _Producto; } set { _Producto = value; } }

		/// <summary>
		/// Returns the largest stored Idi plus one. Any exception from the query or from the
		/// conversion is logged and swallowed, so the result then falls back to 1.
		/// </summary>
		public static int NuevoIdi()
		{
			int resultado = 0;
			try { resultado = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT MAX(COALESCE (Idi, 0)) FROM " + NombreTabla + "")); }
			catch (Exception errores) { Log.Error(errores); }
			return resultado + 1;
		}

		public static BeneficioAgrupacionProducto Buscar(int idi)
		{
			// Only the key is set before Leer fills the rest from the table, and null is returned
			// when no row matches.
			BeneficioAgrupacionProducto resultado = new BeneficioAgrupacionProducto();
			resultado._Idi = idi;
			if (resultado.Leer())
				return resultado;
			else
				return null;
		}

		/// <summary>
		/// The given column names are joined with commas into the select list, so passing "Idi",
		/// "Nivel" reads only those two columns. The caller owns the returned reader and must close
		/// it.
		/// </summary>
		public static IDataReader Tabla(params string[] columnas)
		{
			return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " " +
				"FROM " + NombreTabla);
		}

		public static DataTable TablaPorAgrupacion(string codigoAgrupacion, string nivel)
		{
			// The reader is loaded straight into a DataTable, so the caller gets a detached copy
			// of the rows for the group and level.
			DataTable resultado = new DataTable();
			IDbDataParameter Agrupacion = Conexion.Actual.DataBase.Parameter("Agrupacion", DbType.String, codigoAgrupacion);
			IDbDataParameter NivelPromocion = Conexion.Actual.DataBase.Parameter("Nivel", DbType.String, nivel);
			resultado.Load(Conexion.Actual.EjecutarResultSet("SELECT * FROM " + BeneficioAgrupacionProducto.NombreTabla + " WHERE Agrupacion = @Agrupacion and Nivel = @Nivel", new IDbDataParameter[] {Agrupacion,NivelPromocion }));
			return resultado;
		}
		/// <summary>
		/// Removes every row of the group at all levels; any failure is logged and passed on to the caller.
		/// </summary>
		public static void EliminarTabla(string codigoAgrupacion)
		{
			try
			{
				IDbDataParameter Agrupacion = Conexion.Actual.DataBase.Parameter("Agrupacion", DbType.String, codigoAgrupacion);
				Conexion.Actual.DataBase.NonQuery("DELETE FROM " + BeneficioAgrupacionProducto.NombreTabla + " WHERE Agrupacion = @Agrupacion", new IDbDataParameter[] { Agrupacion });
			}
			catch (Exception e)
			{
				Log.Error(e);
				throw;
			}
		}
		/// <summary>
		/// Deletes only the rows of one level of a group, unlike EliminarTabla. A failure is logged
		/// and rethrown with a bare throw, which keeps the original stack trace.
		/// </summary>
		public static void EliminarPorNivel(string codigoAgrupacion, string nivel)
		{
			try
			{
				IDbDataParameter Agrupacion = Conexion.Actual.DataBase.Parameter("Agrupacion", DbType.String, codigoAgrupacion);
                IDbDataParameter Nivel = Conexion.Actual.DataBase.Parameter("Nivel", DbType.Int32, nivel);
                Conexion.Actual.DataBase.NonQuery("DELETE FROM " + BeneficioAgrupacionProducto.NombreTabla + " WHERE Agrupacion = @Agrupacion and Nivel = @Nivel", new IDbDataParameter[] { Agrupacion ,Nivel});
			}
			catch (Exception e)
			{
				Log.Error(e);
				throw;
			}
		}
	}
}
