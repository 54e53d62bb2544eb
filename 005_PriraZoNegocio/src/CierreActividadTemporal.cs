/*
 * Maps CierresActividadTemp, a temporary copy of the activity closing record that has the same
 * date and seller fields as CierreActividad. Rows can be listed or loaded by id. Convertir then
 * copies one into a new CierreActividad object, which only it can create through the public
 * constructor.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
	[TableAttributes(TableName = NombreTabla)]
	public class CierreActividadTemporal : Modificable
	{
		public const string NombreTabla = "CierresActividadTemp";

		private DateTime _Fecha = DateTime.Now;
		private string _Vendedor = "";

		internal CierreActividadTemporal(int idi) : base(idi)
		{
		}

		[FieldAttributes(dbType=DbType.DateTime)]
		public DateTime Fecha { get { return _Fecha; } set { _Fecha = value; } }

		[FieldAttributes(dbType = DbType.String, Size = 50)]
		public string Vendedor { get { return _Vendedor; } set { _Vendedor = value; } }

		/// <summary>
		/// Returns the chosen columns ordered by Idi, and the caller must close the reader.
		/// </summary>
		public static IDataReader Tabla(params string[] columnas)
		{
			return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " " +
				"FROM " + NombreTabla + " ORDER BY Idi");
		}
		public static CierreActividadTemporal Buscar(int idi)
		{
			// The id passed to the internal constructor is the key, and Leer fills the rest or
			// reports that no row exists.
			CierreActividadTemporal resultado = new CierreActividadTemporal(idi);
			if (resultado.Leer())
				return resultado;
			else
				return null;
		}
		public CierreActividad Convertir()
		{
			// Copies Lote, Observaciones, Idi, Fecha and Vendedor into a new CierreActividad and
			// keeps the id, so the final record matches the temporary one.
			return new CierreActividad() { Lote = this.Lote, Observaciones = this.Observaciones, Idi = this.Idi, Fecha = this.Fecha, Vendedor = this.Vendedor };
		}
	}
}
