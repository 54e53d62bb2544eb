/*
 * Maps the CierresActividad table, a dated record of a seller closing activity. It builds on
 * Modificable, which supplies the id and the members copied in from
 * CierreActividadTemporal.Convertir.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
	[TableAttributes(TableName=NombreTabla)]
	public class CierreActividad : Modificable
	{
		public const string NombreTabla = "CierresActividad";

		private DateTime _Fecha = DateTime.Now;
		private string _Vendedor = "";

		internal CierreActividad(int idi) : base(idi)
		{
		}
		/// <summary>
		/// The public constructor passes the table name to Modificable, while the internal one
		/// takes an existing id.
		/// </summary>
		public CierreActividad() : base(NombreTabla)
		{
		}
		
		[FieldAttributes(dbType=DbType.DateTime)]
		public DateTime Fecha { get { return _Fecha; } set { _Fecha = value; } }

		[FieldAttributes(dbType = DbType.String, Size = 50)]
		public string Vendedor { get { return _Vendedor; } set { _Vendedor = value; } }

	}
}
