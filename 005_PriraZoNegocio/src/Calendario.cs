/*
 * Maps the Calendarios table, where each row assigns a seller and a route to a period from Inicio
 * to Fin. Both constructors hand off to Modificable, one with a table name and one with an id.
 * TablaUsuarioPeriodo lists one seller's calendars whose period overlaps a given date range,
 * ordered by start.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
	[TableAttributes(TableName = NombreTabla)]
	public class Calendario : Modificable
	{
		public const string NombreTabla = "Calendarios";

		private string _Vendedor = "";
		private string _Ruta = "";
		private DateTime _Inicio = DateTime.Now;
		private DateTime _Fin = DateTime.Now;

		public Calendario(string tabla) : base(tabla)
		{
		}
		public Calendario(int idi) : base(idi)
		{
		}

		[FieldAttributes(dbType = DbType.String, Size = 25)]
		public string Vendedor { get { return _Vendedor; } set { _Vendedor = value; } }
		[FieldAttributes(dbType = DbType.String, Size = 3)]
		public string Ruta { get { return _Ruta; } set { _Ruta = value; } }

		[FieldAttributes(dbType = DbType.DateTime)]
		public DateTime Inicio { get { return _Inicio; } set { _Inicio = value; } }
		[FieldAttributes(dbType = DbType.DateTime)]
		public DateTime Fin { get { return _Fin; } set { _Fin = value; } }

		/// <summary>
		/// Runs on the first entry of Conexion.Conexiones, not on Conexion.Actual. A calendar from
		/// the 1st to the 31st with a range from the 10th to the 15th is still returned, because
		/// the third condition catches a range that lies fully inside the period.
		/// </summary>
		public static IDataReader TablaUsuarioPeriodo(string vendedor, DateTime fechaDesde, DateTime fechaHasta, params string[] columnas)
		{
			IDbDataParameter Vendedor = Conexion.Conexiones[0].CrearParametro(typeof(Calendario), "Vendedor", vendedor);
			// Both date parameters are built from the metadata of the Inicio field and then
			// renamed. This gives them the column's type, and the two distinct names let one field
			// yield two parameters.
			IDbDataParameter FechaDesde = Conexion.Conexiones[0].CrearParametro(typeof(Calendario), "Inicio", fechaDesde);
			FechaDesde.ParameterName = "@FechaDesde";
			IDbDataParameter FechaHasta = Conexion.Conexiones[0].CrearParametro(typeof(Calendario), "Inicio", fechaHasta);
			FechaHasta.ParameterName = "@FechaHasta";
			return Conexion.Conexiones[0].EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " " +
				"FROM " + NombreTabla + " WHERE Vendedor = @Vendedor AND ((Inicio BETWEEN @FechaDesde AND @FechaHasta) OR (Fin BETWEEN @FechaDesde AND @FechaHasta) OR (@FechaDesde BETWEEN Inicio AND Fin)) ORDER BY Inicio", Vendedor, FechaDesde, FechaHasta);
		}
	}
}
