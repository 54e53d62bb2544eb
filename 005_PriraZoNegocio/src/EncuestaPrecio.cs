#region Usings
using System;
using System.Data;

using GallavoDal;
#endregion Using

namespace PriraZo.Negocio {
	/// <summary>
	/// Administra los datos de las encuestas de precios de un vendedor.
	/// </summary>
	[TableAttributes(TableName = NombreTabla)]
	public class EncuestaPrecio : Modificable {
		/// <summary>
		/// Competitor price surveys. Visita holds the Idi of a visit, and Fecha defaults to the
		/// construction time.
		/// </summary>
		public const string NombreTabla = "EncuestasPrecios";

		#region Variables y miembros privados de la clase
		/// <summary>
		/// Identificador del producto
		/// </summary>
		private string _Producto = string.Empty;
		/// <summary>
		/// Descripción del producto
		/// </summary>
		private string _DescripcionProducto = string.Empty;
		/// <summary>
		/// Competencia a la cual pertenece el precio.
		/// </summary>
		private string _Competencia = string.Empty;
		/// <summary>
		/// El precio del producto.
		/// </summary>
		private double _Precio = 0.0;
		/// <summary>
		/// Visita pertinente a esta encuesta de precio
		/// </summary>
		private int _Visita = 0;
		/// <summary>
		/// Fecha de la encuesta de precio
		/// </summary>
		private DateTime _Fecha = DateTime.Now;
		#endregion Miembros privados de la clase

		#region Constructores

		/// <summary>
		/// Constructor utilizado para forzar el uso de la función estática.
		/// </summary>
		/// <param name="idi">Valor a cargar en el campo Idi</param>
		internal EncuestaPrecio(int idi) : base(idi) { }

		/// <summary>
		/// Constructor por defecto
		/// </summary>
		public EncuestaPrecio() : base(NombreTabla) { }

		#endregion Constructores

		#region Miembros públicos de la clase
		/// <summary>
		/// Identificador del producto
		/// </summary>
		[FieldAttributes(dbType = DbType.String, Size = 10)]
		public string Producto { get => _Producto; set => _Producto = value; }
		/// <summary>
		/// Descripción del producto
		/// </summary>
		[FieldAttributes(dbType = DbType.String, Size = 50)]
		public string DescripcionProducto { get => _DescripcionProducto; set => _DescripcionProducto = value; }
		/// <summary>
		/// Competencia a la cual pertenece el precio.
		/// </summary>
		[FieldAttributes(dbType = DbType.String, Size = 10)]
		public string Competencia { get => _Competencia; set => _Competencia = value; }
		/// <summary>
		/// El precio del producto.
		/// </summary>
		[FieldAttributes(dbType = DbType.Double)]
		public double Precio { get => _Precio; set => _Precio = value; }
		/// <summary>
		/// Visita pertinente a esta encuesta de precio
		/// </summary>
		[FieldAttributes(dbType = DbType.Int32)]
		public int Visita { get => _Visita; set => _Visita = value; }
		/// <summary>
		/// Fecha de la encuesta de precio
		/// </summary>
		[FieldAttributes(dbType = DbType.DateTime)]
		public DateTime Fecha { get => _Fecha; set => _Fecha = value; }
		#endregion Miembros públicos de la clase

		#region Funciones
		/// <summary>
		/// Genera un IDataReader de las encuestas de precios
		/// </summary>
		/// <param name="columnas">Columnas a obtener, sino obtiene *</param>
		/// <returns></returns>
		public new static IDataReader Tabla(params string[] columnas) {
			// Hides the inherited Tabla. Rows come in Idi order, and column names are joined
			// verbatim.
			return (Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ",
				columnas) + " FROM " + NombreTabla + " ORDER BY Idi"));
		}

		/// <summary>
		/// Genera un IDataReader de las encuestas de precios
		/// </summary>
		/// <param name="columnas">Columnas a obtener, sino obtiene *</param>
		/// <returns></returns>
		public static IDataReader Tabla(int cliente, string producto, params string[] columnas) {
			// Both conditions must hold: Cliente and Producto are each matched for equality. With
			// no ORDER BY, row order depends on the database.
			IDbDataParameter pCliente = Conexion.Actual.DataBase.ParameterFromField(typeof(EncuestaPrecio),
				"Cliente", cliente
			);
			IDbDataParameter pProducto = Conexion.Actual.DataBase.ParameterFromField(typeof(EncuestaPrecio),
				"Producto", producto
			);
			return (Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ",
				columnas) + " FROM " + EncuestaPrecio.NombreTabla +
				" WHERE Cliente = @Cliente" +
				" AND Producto = @Producto",
				pCliente, pProducto
				)
			);
		}

		/// <summary>
		/// Busca un encuesta de precio por su identificador
		/// </summary>
		/// <param name="idi">Identificador de la encuesta de precio</param>
		/// <returns>Null si no es encontrado</returns>
		public static EncuestaPrecio Buscar(int idi) {
			// Null when Leer finds no survey with this identifier.
			EncuestaPrecio nueva = new EncuestaPrecio(idi);
			if (nueva.Leer()) { return nueva; }
			else { return null; }
		}
		#endregion Funciones
	}
}
