/*
 * Maps a current-account document to the DocumentosCtaCte table: each property with a
 * FieldAttributes is one column, and Idi is the key. Unlike the event classes, this class declares
 * its own Idi. Buscar therefore builds an empty instance, sets Idi and then calls Leer, and Tabla
 * hides the base listing to order rows by Fecha.
 */
using System;
using System.Data;

using GallavoDal;

namespace PriraZo.Negocio {
	/// <summary>
	/// Document of a client's current account (invoice, credit or debit note) that a receipt can
	/// settle through its imputation lines. DocumentoCtaCteTemporal carries the same fields and
	/// converts into this class.
	/// </summary>
	[TableAttributes(TableName = NombreTabla)]
	public class DocumentoCtaCte : Persistido {
		public const string NombreTabla = "DocumentosCtaCte";
		#region Campos de Documento

		/// <summary>
		/// Key column: Leer locates the row by this value, so Buscar must set it before calling
		/// Leer.
		/// </summary>
		[FieldAttributes(Key = true, dbType = DbType.Int32)]
		public int Idi { get => _Idi; set => _Idi = value; }
		private int _Idi = 0;
		[FieldAttributes(dbType = DbType.String, Size = 50)]
		public string Numero { get => _Numero; set => _Numero = value; }
		private string _Numero = "";
		[FieldAttributes(dbType = DbType.String, Size = 10)]
		public string TipoComprobante {
			get => _TipoComprobante;
			set => _TipoComprobante = value;
		}
		private string _TipoComprobante = "";
		[FieldAttributes(dbType = DbType.String, Size = 50)]
		public string DescripcionComprobante {
			get => _DescripcionComprobante;
			set => _DescripcionComprobante = value;
		}
		private string _DescripcionComprobante = "";
		[FieldAttributes(dbType = DbType.DateTime)]
		public DateTime Fecha {
			get => _Fecha;
			set => _Fecha = value;
		}
		/// <summary>
		/// Has no initializer, so an unread document has DateTime.MinValue here and in Vencimiento,
		/// while VencimientoDescuentoProntoPago starts at the current time.
		/// </summary>
		private DateTime _Fecha;
		[FieldAttributes(dbType = DbType.DateTime)]
		public DateTime Vencimiento {
			get { return _Vencimiento; }
			set { _Vencimiento = value; }
		}
		private DateTime _Vencimiento;
		[FieldAttributes(dbType = DbType.Int32)]
		public int Cliente {
			get => _Cliente;
			set => _Cliente = value;
		}
		private int _Cliente = 0;
		[FieldAttributes(dbType = DbType.String, Size = 10)]
		public string Sucursal {
			get => _Sucursal;
			set => _Sucursal = value;
		}
		private string _Sucursal = "";
		[FieldAttributes(dbType = DbType.Double)]
		public double Importe {
			get => _Importe;
			set => _Importe = value;
		}
		private double _Importe = 0;
		[FieldAttributes(dbType = DbType.Double)]
		public double SaldoAdeudado {
			get => _SaldoAdeudado;
			set => _SaldoAdeudado = value;
		}
		/// <summary>
		/// Stored apart from Importe, and nothing in this class recomputes it from Importe.
		/// </summary>
		private double _SaldoAdeudado = 0;
		[FieldAttributes(dbType = DbType.String, Size = 255)]
		public string Observaciones {
			get => _Observaciones;
			set => _Observaciones = value;
		}
		private string _Observaciones = "";
		[FieldAttributes(dbType = DbType.Double)]
		public double DescuentoProntoPago {
			get { return _DescuentoProntoPago; }
			set { _DescuentoProntoPago = value; }
		}
		private double _DescuentoProntoPago = 0.0;
		[FieldAttributes(dbType = DbType.DateTime)]
		public DateTime VencimientoDescuentoProntoPago {
			get { return _VencimientoDescuentoProntoPago; }
			set { _VencimientoDescuentoProntoPago = value; }
		}
		private DateTime _VencimientoDescuentoProntoPago = DateTime.Now;
		[FieldAttributes(dbType = DbType.String, Size = 25)]
		public string Moneda {
			get { return _Moneda; }
			set { _Moneda = value; }
		}
		private string _Moneda = "";
		[FieldAttributes(dbType = DbType.String, Size = 20)]
		public string CondicionVenta {
			get { return _CondicionVenta; }
			set { _CondicionVenta = value; }
		}
		private string _CondicionVenta = "";

		#endregion Campos de Documento

		#region Funciones
		/// <summary>
		/// Genera un IDataReader de los Documentos de Cuenta Corriente
		/// </summary>
		/// <param name="columnas">Columnas a obtener, sino obtiene *</param>
		/// <returns></returns>
		public new static IDataReader Tabla(params string[] columnas) {
			// The new modifier hides the base Tabla, so this ordering by Fecha applies only to
			// calls made through DocumentoCtaCte. Documents sharing a date come back in no fixed
			// order.
			return (Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ",
				columnas) + " FROM " + NombreTabla + " ORDER BY Fecha"));
		}

		/// <summary>
		/// Busca un Documento de Cuenta Corriente por su identificador
		/// </summary>
		/// <param name="idi">Identificador del documento</param>
		/// <returns>Null si no es encontrado</returns>
		public static DocumentoCtaCte Buscar(int idi) {
			// The parameterless constructor is used here, so the key is assigned on the next line
			// rather than through a constructor.
			DocumentoCtaCte documento = new DocumentoCtaCte();
			documento.Idi = idi;
			// Leer returns false when no row has this Idi, and the unfilled instance is dropped.
			if (documento.Leer()) { return documento; }
			else { return null; }
		}
		#endregion Funciones
	}
}
