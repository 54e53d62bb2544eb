/*
 * Persists temporary current-account document rows in DocumentosCtaCteTemp and converts them into
 * DocumentoCtaCte objects. Callers read the table through Tabla or load one row with Buscar, which
 * sets the Idi key before Leer fills the remaining mapped properties. Convertir then copies every
 * mapped property, the key included, so the resulting DocumentoCtaCte points at the same Idi. Each
 * property is a plain get/set over its backing field, with FieldAttributes giving the column type
 * and size.
 */
using System;
using System.Data;

using GallavoDal;

namespace PriraZo.Negocio {
	[TableAttributes(TableName = NombreTabla)]
	public class DocumentoCtaCteTemporal : Persistido {
		public const string NombreTabla = "DocumentosCtaCteTemp";
		public const string SaldoTotal = "SaldoTotal";

		public enum TiposComprobante {
			Creditos,
			Debitos,
			Ambos,
		};

		#region Campos de Documento

		/// <summary>
		/// Idi is the only property marked Key, so it is the value Buscar must set before Leer can
		/// locate the row.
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
		/// Fecha and Vencimiento have no initializer, so a new instance holds DateTime.MinValue
		/// until a value is assigned or read from the table.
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
		/// <summary>
		/// The initializer runs per instance, so an unsaved document takes its construction time as
		/// the prompt-payment discount expiry.
		/// </summary>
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
			// Column names are joined verbatim into the SELECT, and rows come back ordered by
			// Fecha.
			return (Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ",
				columnas) + " FROM " + NombreTabla + " ORDER BY Fecha"));
		}

		/// <summary>
		/// Busca un Documento de Cuenta Corriente por su identificador
		/// </summary>
		/// <param name="idi">Identificador del documento</param>
		/// <returns>Null si no es encontrado</returns>
		public static DocumentoCtaCteTemporal Buscar(int idi) {
			// No constructor takes the key, so the object is built empty and Idi is set before
			// calling Leer.
			DocumentoCtaCteTemporal documento = new DocumentoCtaCteTemporal();
			documento.Idi = idi;
			// Null is returned whenever Leer returns false; otherwise the same instance comes back
			// populated.
			if (documento.Leer()) { return documento; }
			else { return null; }
		}
		/// <summary>
		/// Convierte estos datos a un Documento de Cta Cte
		/// </summary>
		/// <returns>Los datos como <code>DocumentoCtaCte</code></returns>
		public DocumentoCtaCte Convertir() {
			// All fifteen mapped properties are copied one to one, Idi included, so no value is
			// recomputed during the conversion.
			return new DocumentoCtaCte
			{
				Observaciones = Observaciones,
				Idi = Idi,
				Cliente = this.Cliente,
				CondicionVenta = this.CondicionVenta,
				DescripcionComprobante = DescripcionComprobante,
				DescuentoProntoPago = DescuentoProntoPago,
				Fecha = Fecha,
				Importe = Importe,
				Moneda = Moneda,
				Numero = Numero,
				SaldoAdeudado = SaldoAdeudado,
				Sucursal = Sucursal,
				TipoComprobante = this.TipoComprobante,
				Vencimiento = Vencimiento,
				VencimientoDescuentoProntoPago = this.VencimientoDescuentoProntoPago
			};
		}
		#endregion Funciones
	}
}
