using System;
using System.Data;

using GallavoDal;

namespace PriraZo.Negocio {
	/// <summary>
	/// Encapsula los datos de un documento pertinenete a un cierre de actividad
	/// </summary>
	[TableAttributes(TableName = NombreTabla)]
	public class DocumentoCierreActividadTemporal : Modificable {
		/// <summary>
		/// Closing-day documents not yet confirmed. The only constructor is internal, so outside
		/// this assembly instances are obtained through Buscar.
		/// </summary>
		public const string NombreTabla = "DocumentosCierresActividadTemp";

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
		internal DocumentoCierreActividadTemporal(int idi) : base(idi) { }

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

		#region Funciones
		/// <summary>
		/// Genera un IDataReader de los documentos de cierre de actividad
		/// </summary>
		/// <param name="columnas">Columnas a obtener, sino obtiene *</param>
		/// <returns></returns>
		public new static IDataReader Tabla(params string[] columnas) {
			// Hides the inherited Tabla. Column names are joined verbatim; with none, all
			// columns are selected. Rows come in Idi order.
			return (Conexion.Actual.EjecutarResultSet("SELECT " + (columnas.Length == 0 ? "*" : String.Join(", ",
				columnas)) + " FROM " + NombreTabla + " ORDER BY Idi"));
		}

		/// <summary>
		/// Busca un documento por su identificador
		/// </summary>
		/// <param name="idi">Identificador del documento</param>
		/// <returns>Null si no es encontrado</returns>
		public static DocumentoCierreActividadTemporal Buscar(int idi) {
			// Null when Leer finds no row with this identifier.
			DocumentoCierreActividadTemporal nueva = new DocumentoCierreActividadTemporal(idi);
			if (nueva.Leer()) { return nueva; }
			else { return null; }
		}

		/// <summary>
		/// Convierte esto a un DocumentoCierreActividad
		/// </summary>
		/// <returns>Convierte los datos a un DocumentoCierreActividad</returns>
		public DocumentoCierreActividad Convertir() {
			// Copies all fields, including Idi, Lote and Observaciones. A field added to this
			// class must also be added to this initializer, or the final record loses it.
			return new DocumentoCierreActividad
			{
				Lote = this.Lote,
				Observaciones = this.Observaciones,
				Idi = this.Idi,
				Vendedor = this.Vendedor,
				CierreActividad = this.CierreActividad,
				Documento = this.Documento,
				TipoComprobante = this.TipoComprobante,
				IdentificacionComprobante = this.IdentificacionComprobante
			};
		}
		#endregion Funciones
	}
}
