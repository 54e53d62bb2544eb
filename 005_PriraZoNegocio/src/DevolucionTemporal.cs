#region Using
using System;
using System.Data;

using GallavoDal;
#endregion Using

namespace PriraZo.Negocio {
	/// <summary>
	/// Clase para manejar las devoluciones temporales
	/// </summary>
	[TableAttributes(TableName = NombreTabla)]
	public class DevolucionTemporal : Evento {
		/// <summary>
		/// Header rows of returns not yet confirmed. The nested line class declares a constant with
		/// the same name, which hides this one inside that class.
		/// </summary>
		public const string NombreTabla = "DevolucionesTemp";

		#region Miembros privados de la clase
		private int _Numero = 0;
		private int _Impresiones = 0;
		private string _IdentificadorPrecinto = string.Empty;
		private bool _Anulada = false;
		private int _Prefijo = 0;
		private string _CAI = string.Empty;
		/// <summary>
		/// Defaults to the moment the object is built rather than to a fixed marker, so a return
		/// whose CAI expiry is never set keeps its creation time.
		/// </summary>
		private DateTime _VencimientoCAI = DateTime.Now;
		private string _DestinoMercaderia = "";
		private int _NumeroRemito = 0;
		#endregion Miembros privados de la clase

		#region Constructores

		/// <summary>
		/// Constructor para forzar el uso de la función estática
		/// </summary>
		/// <param name="idi">Identificador de la devolucion</param>
		internal DevolucionTemporal(int idi) : base(idi) { }

		/// <summary>
		/// Constructor de la clase con parámetros
		/// </summary>
		/// <param name="visita">Visita a la cual pertence la devolucion</param>
		public DevolucionTemporal(Visita visita) : base(visita, NombreTabla) { }

		/// <summary>
		/// Constructor por defecto
		/// </summary>
		public DevolucionTemporal() : base(NombreTabla) { }

		#endregion Constructores

		#region Campos
		/// <summary>
		/// Numeración asignada a la devolucion
		/// </summary>
		[FieldAttributes(dbType = DbType.Int32)]
		public int Numero { get => _Numero; set => _Numero = value; }
		/// <summary>
		/// Cantidad de impresiones realizadas de esta devolucion
		/// </summary>
		[FieldAttributes(dbType = DbType.Int32)]
		public int Impresiones { get => _Impresiones; set => _Impresiones = value; }
		/// <summary>
		/// Identificador del precinto usado por esta remito
		/// </summary>
		[FieldAttributes(dbType = DbType.String, Size = 25)]
		public string IdentificadorPrecinto { get => _IdentificadorPrecinto; set => _IdentificadorPrecinto = value; }
		/// <summary>
		/// Indica si la devolucion fue anulada
		/// </summary>
		[FieldAttributes(dbType = DbType.Boolean)]
		public bool Anulada { get => _Anulada; set => _Anulada = value; }
		/// <summary>
		/// Prefijo de impresión de las devoluciones
		/// </summary>
		[FieldAttributes(dbType = DbType.Int32)]
		public int Prefijo { get => _Prefijo; set => _Prefijo = value; }
		/// <summary>
		/// Código de Impresión (para la AFIP) de la devolucion
		/// </summary>
		[FieldAttributes(dbType = DbType.String, Size = 14)]
		public string CAI { get => _CAI; set => _CAI = value; }
		/// <summary>
		/// Fecha de vencimiento del CAI, solo se envía si es distinto a 'Desconocida'
		/// </summary>
		[FieldAttributes(dbType = DbType.DateTime)]
		public DateTime VencimientoCAI { get => _VencimientoCAI; set => _VencimientoCAI = value; }
		/// <summary>
		/// Destino de Mercadería - Define si la mercadería va para producción o no
		/// </summary>
		[FieldAttributes(dbType = DbType.String, Size = 10)]
		public string DestinoMercaderia { get => _DestinoMercaderia; set => _DestinoMercaderia = value; }
		/// <summary>
		/// Número de comprobante del remito original
		/// </summary>
		[FieldAttributes(dbType = DbType.Int32)]
		public int NumeroRemito { get => _NumeroRemito; set => _NumeroRemito = value; }
		/// <summary>
		/// Tipo del evento (<code>Evento.TiposEvento</code>)
		/// </summary>
		public override TiposEvento Tipo {
			// Fixed for this type and has no setter, which is why Convertir does not copy it.
			get { return TiposEvento.Devolucion; }
		}
		#endregion Campos


		#region Funciones
		/// <summary>
		/// Genera un IDataReader de las devoluciones temporales
		/// </summary>
		/// <param name="columnas">Columnas a obtener, sino obtiene *</param>
		/// <returns></returns>
		public static IDataReader Tabla(params string[] columnas) {
			// Column names are joined verbatim into the SELECT. With an empty list all columns
			// are selected. Rows come in Numero
			// order.
			return (Conexion.Actual.EjecutarResultSet("SELECT " + (columnas.Length == 0 ? "*" : String.Join(", ",
			 columnas)) + " FROM " + NombreTabla + " ORDER BY Numero"));
		}

		/// <summary>
		/// Busca una devolucion temporal por su identificador
		/// </summary>
		/// <param name="idi">Identificador de la devolucion</param>
		/// <returns>Null si no es encontrado</returns>
		public static DevolucionTemporal Buscar(int idi) {
			// The internal constructor only sets the identifier. Leer fills the fields, and null
			// is returned when it reports no row for that Idi.
			DevolucionTemporal nueva = new DevolucionTemporal(idi);
			if (nueva.Leer()) { return nueva; }
			else { return null; }
		}

		/// <summary>
		/// Convierte estos datos a una devolucion
		/// </summary>
		/// <returns>Los datos como <code>Devolucion</code></returns>
		public Devolucion Convertir() {
			// Copies every stored field, including Idi, Lote and Observaciones, so the final
			// return keeps the identifier its lines point to through Devolucion. A field added to
			// this class must also be added here, or it is lost on conversion.
			return new Devolucion
			{
				Lote = this.Lote,
				Observaciones = this.Observaciones,
				Idi = this.Idi,
				Fin = this.Fin,
				Inicio = this.Inicio,
				Impresiones = this.Impresiones,
				Numero = this.Numero,
				Prefijo = this.Prefijo,
				Visita = this.Visita,
				Anulada = this.Anulada,
				CAI = this.CAI,
				DestinoMercaderia = this.DestinoMercaderia,
				IdentificadorPrecinto = this.IdentificadorPrecinto,
				NumeroRemito = this.NumeroRemito,
				VencimientoCAI = this.VencimientoCAI
			};
		}
		#endregion Funciones

		/// <summary>
		/// Representa una línea de una devolucion temporal
		/// </summary>
		[TableAttributes(TableName = NombreTabla)]
		public class LineaDevolucionTemporal : Modificable {
			/// <summary>
			/// Hides the outer NombreTabla, so inside this class both the table attribute and Tabla
			/// use the lines table.
			/// </summary>
			public const string NombreTabla = "LineasDevolucionesTemp";

			#region Miembros privados de la clase
			/// <summary>
			/// Idi of the parent return, 0 until set.
			/// </summary>
			private int _Devolucion = 0;
			private string _Producto = string.Empty;
			private double _CantidadUnidadMedida1 = 0;
			private double _CantidadUnidadMedida2 = 0;
			private string _DescripcionProducto = string.Empty;
			/// <summary>
			/// Desconocida is also what UnidadMedida_INTERNA falls back to when the stored text
			/// does not parse.
			/// </summary>
			private Producto.UnidadesMedida _UnidadMedida = PriraZo.Negocio.Producto.UnidadesMedida.Desconocida;
			private string _DescripcionUnidadMedida = string.Empty;
			private bool _Retorno = false;
			private string _ObservacionDevolucion = string.Empty;
			private string _Destino = string.Empty;
			/// <summary>
			/// Defaults to the construction time, as VencimientoCAI does on the header.
			/// </summary>
			private DateTime _FechaVencimiento = DateTime.Now;
			private double _PorcentajeDescuento = 0;
			private string _Partida = string.Empty;
			private int _IdiUnidad = 0;
			private string _Unidad = string.Empty;
			private string _ComprobanteOriginal = string.Empty;
			#endregion Miembros privados de la clase

			#region Constructores
			/// <summary>
			/// Used by Buscar to create a line holding only its identifier before Leer.
			/// </summary>
			internal LineaDevolucionTemporal(int idi) : base(idi) { }

			/// <summary>
			/// Constructor de la línea de la devolución
			/// </summary>
			/// <param name="devolucion"> Devolucion a la cual pertenece </param>
			public LineaDevolucionTemporal(Devolucion devolucion) : base(NombreTabla) {
				// Keeps only the parent's Idi, so the parent needs its final identifier before its
				// lines are built. A null argument throws NullReferenceException.
				Devolucion = devolucion.Idi;
			}

			/// <summary>
			/// Constructor por defecto de la línea de la devolución
			/// </summary>
			public LineaDevolucionTemporal() : base(NombreTabla) { }
			#endregion Constructores


			#region Campos
			/// <summary>
			/// Identificador de la devolucion a la cual pertenece esta linea
			/// </summary>
			[FieldAttributes(dbType = DbType.Int32)]
			public int Devolucion { get => _Devolucion; set => _Devolucion = value; }
			/// <summary>
			/// Identificador del producto devuelto en renglón
			/// </summary>
			[FieldAttributes(dbType = DbType.String, Size = 20)]
			public string Producto { get => _Producto; set => _Producto = value; }
			/// <summary>
			/// Cantidad del producto devuelta en renglón
			/// </summary>
			[FieldAttributes(dbType = DbType.Double)]
			public double CantidadUnidadMedida1 { get => _CantidadUnidadMedida1; set => _CantidadUnidadMedida1 = value; }
			/// <summary>
			/// Cantidad devuelta en la segunda unidad (si existe), en caso contrario la primera unidad del Producto.
			/// </summary>
			[FieldAttributes(dbType = DbType.Double)]
			public double CantidadUnidadMedida2 { get => _CantidadUnidadMedida2; set => _CantidadUnidadMedida2 = value; }
			/// <summary>
			/// Descripción completa del producto devuelta en renglón
			/// </summary>
			[FieldAttributes(dbType = DbType.String, Size = 50)]
			public string DescripcionProducto { get => _DescripcionProducto; set => _DescripcionProducto = value; }
			/// <summary>
			/// Unidad de medida de la cantidad del producto devuelta en renglón
			/// </summary>
			public Producto.UnidadesMedida UnidadMedida {
				get { return _UnidadMedida; }
				set {
					_UnidadMedida = value;
				}
			}

			/// <summary>
			///	La unidad de medida como cadena de texto
			/// </summary>
			[FieldAttributes(dbType = DbType.String, Size = 25, ColumnName = "UnidadMedida")]
			public string UnidadMedida_INTERNA {
				// UnidadMedida carries no field attribute. The unit is persisted through this
				// property as the enum member name in the UnidadMedida column and parsed back on
				// read.
				get { return UnidadMedida.ToString(); }
				set {
					// Parsing ignores case, so stored text that differs only in case maps to the
					// same member. Null, empty or unknown text makes Enum.Parse throw, and the
					// unit becomes Desconocida instead.
					try { _UnidadMedida = (Producto.UnidadesMedida)(Enum.Parse(typeof(Producto.UnidadesMedida), value, true)); }
					catch { _UnidadMedida = PriraZo.Negocio.Producto.UnidadesMedida.Desconocida; }
				}
			}
			/// <summary>
			/// Abreviatura de la unidad de medida de la cantidad del producto devuelta en renglón
			/// </summary>
			[FieldAttributes(dbType = DbType.String, Size = 10)]
			public string DescripcionUnidadMedida { get => _DescripcionUnidadMedida; set => _DescripcionUnidadMedida = value; }
			/// <summary>
			/// Indica si este producto se retorna a la salida del lote
			/// </summary>
			[FieldAttributes(dbType = DbType.Boolean)]
			public bool Retorno { get => _Retorno; set => _Retorno = value; }
			/// <summary>
			/// Observaciones para la devolucion del producto
			/// </summary>
			[FieldAttributes(dbType = DbType.String, Size = 10)]
			public string ObservacionDevolucion { get => _ObservacionDevolucion; set => _ObservacionDevolucion = value; }
			/// <summary>
			/// Destino del producto devuelto por renglón.
			/// El destino es quien identifica la causa de la devolución.
			/// </summary>
			[FieldAttributes(dbType = DbType.String, Size = 25)]
			public string Destino { get => _Destino; set => _Destino = value; }
			/// <summary>
			/// Fecha de vencimiento del producto, sólo se envía en caso que se conozca
			/// </summary>
			[FieldAttributes(dbType = DbType.DateTime)]
			public DateTime FechaVencimiento { get => _FechaVencimiento; set => _FechaVencimiento = value; }
			/// <summary>
			/// Porcentaje de descuento (dado por el cliente) del producto
			/// </summary>
			[FieldAttributes(dbType = DbType.Double)]
			public double PorcentajeDescuento { get => _PorcentajeDescuento; set => _PorcentajeDescuento = value; }
			/// <summary>
			/// Número de partida o lote del producto de la devolución
			/// </summary>
			[FieldAttributes(dbType = DbType.String, Size = 25)]
			public string Partida { get => _Partida; set => _Partida = value; }
			/// <summary>
			/// Identificador de la unidad. De 0 a N. "Desconocido" si no se envía.
			/// </summary>
			[FieldAttributes(dbType = DbType.Int32)]
			public int IdiUnidad { get => _IdiUnidad; set => _IdiUnidad = value; }
			/// <summary>
			/// Abreviatura de la unidad. En caso contrario la unidad de venta. No se envia en caso que no sea necesario.
			/// </summary>
			[FieldAttributes(dbType = DbType.String, Size = 50)]
			public string Unidad { get => _Unidad; set => _Unidad = value; }
			/// <summary>
			/// Número del comprobante de venta original.
			/// </summary>
			[FieldAttributes(dbType = DbType.String, Size = 20)]
			public string ComprobanteOriginal { get => _ComprobanteOriginal; set => _ComprobanteOriginal = value; }
			#endregion Campos

			#region Funciones
			/// <summary>
			/// Genera un IDataReader de las líneas de una devolucion
			/// </summary>
			/// <param name="columnas">Columnas a obtener, sino obtiene *</param>
			/// <returns></returns>
			public new static IDataReader Tabla(params string[] columnas) {
				// Hides the inherited Tabla. Column names are joined verbatim. Rows come in Idi
				// order, with the lines of all returns mixed together.
				return (Conexion.Actual.EjecutarResultSet("SELECT " + (columnas.Length == 0 ? "*" : String.Join(", ",
				 columnas)) + " FROM " + NombreTabla + " ORDER BY Idi"));
			}

			/// <summary>
			/// Busca una línea por su identificador
			/// </summary>
			/// <param name="idi">Identificador de la línea</param>
			/// <returns>Null si no es encontrado</returns>
			public static LineaDevolucionTemporal Buscar(int idi) {
				// Returns null when no line with this Idi is found.
				LineaDevolucionTemporal nueva = new LineaDevolucionTemporal(idi);
				if (nueva.Leer()) { return nueva; }
				else { return null; }
			}

			/// <summary>
			/// Convierte estos datos a una línea de devolucion
			/// </summary>
			/// <returns>Los datos como <code>Devolucion.LineaDevolucion</code></returns>
			public Devolucion.LineaDevolucion Convertir() {
				// Devolucion is copied unchanged, so the line still points to the parent's Idi.
				// That link holds because DevolucionTemporal.Convertir also keeps Idi. Both unit
				// properties receive the same value.
				return new Devolucion.LineaDevolucion
				{
					Lote = this.Lote,
					Observaciones = this.Observaciones,
					Idi = this.Idi,
					DescripcionProducto = this.DescripcionProducto,
					DescripcionUnidadMedida = this.DescripcionUnidadMedida,
					ObservacionDevolucion = this.ObservacionDevolucion,
					Producto = this.Producto,
					UnidadMedida = this.UnidadMedida,
					UnidadMedida_INTERNA = this.UnidadMedida_INTERNA,
					CantidadUnidadMedida1 = this.CantidadUnidadMedida1,
					CantidadUnidadMedida2 = this.CantidadUnidadMedida2,
					ComprobanteOriginal = this.ComprobanteOriginal,
					Destino = this.Destino,
					Devolucion = this.Devolucion,
					FechaVencimiento = this.FechaVencimiento,
					IdiUnidad = this.IdiUnidad,
					Partida = this.Partida,
					PorcentajeDescuento = this.PorcentajeDescuento,
					Retorno = this.Retorno,
					Unidad = this.Unidad
				};
			}
			#endregion Funciones
		}
	}
}
