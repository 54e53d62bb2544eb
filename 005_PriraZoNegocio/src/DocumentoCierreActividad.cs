using System;
using System.Data;

using GallavoDal;

namespace PriraZo.Negocio {
	/// <summary>
	/// Encapsula los datos de un documento pertinenete a un cierre de actividad
	/// </summary>
	[TableAttributes(TableName = NombreTabla)]
	public class DocumentoCierreActividad : Modificable {
		/// <summary>
		/// Final counterpart of DocumentoCierreActividadTemporal. Its Convertir fills instances of
		/// this class with Idi included, so a record keeps the same identifier in both tables.
		/// CierreActividad and Documento hold identifiers of other records rather than objects, and
		/// are 0 when unset.
		/// </summary>
		public const string NombreTabla = "DocumentosCierresActividad";

		#region Miembros privados de la clase
		/// <summary>
		/// Puntero a un registro de cierre de actividad
		/// </summary>
		private int _CierreActividad = 0;
		/// <summary>
		/// Tipo de comprobante del documento
		/// </summary>
		private string _TipoComprobante = "";
		/// <summary>
		/// Puntero al documento del que es pertinente
		/// </summary>
		private int _Documento = 0;
		/// <summary>
		/// Vendedor que se lleva completada la devolución, pedido o venta
		/// </summary>
		private string _Vendedor = "";
		/// <summary>
		/// Identificación de la venta
		/// </summary>
		private string _IdentificacionComprobante = "";
		#endregion Miembros privados de la clase

		#region Constructores

		/// <summary>
		/// Constructor para forzar el uso de la función estática
		/// </summary>
		/// <param name="idi">Identificador del registro</param>
		internal DocumentoCierreActividad(int idi) : base(idi) { }

		/// <summary>
		/// Constructor de documento
		/// </summary>
		public DocumentoCierreActividad() : base(NombreTabla) { }

		#endregion Constructores

		#region Campos
		/// <summary>
		/// Puntero a un registro de cierre de actividad
		/// </summary>
		[FieldAttributes(dbType = DbType.Int32)]
		public int CierreActividad { get => _CierreActividad; set => _CierreActividad = value; }
		/// <summary>
		/// Tipo de comprobante del documento
		/// </summary>
		[FieldAttributes(dbType = DbType.String, Size = 10)]
		public string TipoComprobante { get => _TipoComprobante; set => _TipoComprobante = value; }
		/// <summary>
		/// Puntero al documento del que es pertinente
		/// </summary>
		[FieldAttributes(dbType = DbType.Int32)]
		public int Documento { get => _Documento; set => _Documento = value; }
		/// <summary>
		/// Vendedor que se lleva completada la devolución, pedido o venta
		/// </summary>
		[FieldAttributes(dbType = DbType.String, Size = 50)]
		public string Vendedor { get => _Vendedor; set => _Vendedor = value; }
		/// <summary>
		/// Identificación de la venta
		/// </summary>
		[FieldAttributes(dbType = DbType.String, Size = 20)]
		public string IdentificacionComprobante { get => _IdentificacionComprobante; set => _IdentificacionComprobante = value; }
		#endregion Campos
	}
}
