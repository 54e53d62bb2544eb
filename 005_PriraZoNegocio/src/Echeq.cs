/*
 * Maps electronic cheques to the Echeqs table, keyed by the string IdCheque rather than a numeric
 * Idi. The static helpers work on that table directly. BorrarTabla empties it. TablaFiltrada and
 * Tabla return readers over a caller-supplied Conexion. ObtenerEstado reads one cheque's Estado
 * through Conexion.Actual. Buscar sets IdCheque and lets Leer load the rest of the row.
 */
using System;
using System.Collections.Generic;
using System.Data;

using GallavoDal;

namespace PriraZo.Negocio {
	[TableAttributes(TableName = NombreTabla)]
	public class Echeq : Persistido {
		public const string NombreTabla = "Echeqs";

		/// <summary>
		/// Auto-properties have no initializers, so string properties are null until assigned or
		/// read.
		/// </summary>
		[FieldAttributes(dbType = DbType.String, Size = 50)]
		public string Numero { get; set; }
		[FieldAttributes(dbType = DbType.DateTime)]
		public DateTime FechaEmision { get; set; }
		[FieldAttributes(dbType = DbType.DateTime)]
		public DateTime FechaVencimiento { get; set; }
		[FieldAttributes(dbType = DbType.Decimal)]
		public decimal Monto { get; set; }
		[FieldAttributes(dbType = DbType.String, Size = 255)]
		public string Emisor { get; set; }
		[FieldAttributes(dbType = DbType.String, Size = 20)]
		public string CuitEmisor { get; set; }
		[FieldAttributes(Key = true, dbType = DbType.String, Size = 50)]
		public string IdCheque { get; set; }
		[FieldAttributes(dbType = DbType.String, Size = 255)]
		public string EndosadoPor { get; set; }
		[FieldAttributes(dbType = DbType.String, Size = 20)]
		public string CuitEndosante { get; set; }
		[FieldAttributes(dbType = DbType.String, Size = 10)]
		public string Banco { get; set; }
		[FieldAttributes(dbType = DbType.String, Size = 10)]
		public string CodigoPostal { get; set; }
		[FieldAttributes(dbType = DbType.String, Size = 50)]
		public string Estado { get; set; }
		[FieldAttributes(dbType = DbType.String, Size = 20)]
		public string Tipo { get; set; }
		[FieldAttributes(dbType = DbType.String, Size = 20)]
		public string Caracter { get; set; }

		/// <summary>
		/// Borra la tabla
		/// </summary>
		public static void BorrarTabla() {
			// Deletes every row with no condition.
			Conexion.Actual.DataBase.NonQuery("delete from " + NombreTabla);
		}

		/// <summary>
		/// Genera un IDataReader de los echeqs filtrados
		/// </summary>
		/// <param name="estado">Estado de los echeqs filtrados</param>
		/// <param name="cuitCliente">Cuit del cliente contra el que se van a filtrar los echeqs</param>
		/// <param name="columnas">Columnas a obtener, sino obtiene *</param>
		/// <returns></returns>
		public static IDataReader TablaFiltrada(Conexion conexion, string estado, string cuitCliente, params string[] columnas) {
			List<IDbDataParameter> parametros = new List<IDbDataParameter>();
			string query = "SELECT " + String.Join(", ", columnas) + " FROM " + Echeq.NombreTabla;
			// Both filters are optional and are skipped when their string is empty. A null
			// argument throws on Length.
			if (cuitCliente.Length > 0) {
				IDbDataParameter pCuit = conexion.DataBase.ParameterFromField(typeof(Echeq), "Cuit", cuitCliente);
				parametros.Add(pCuit);
				// Dashes are stripped from the stored CUITs but not from the parameter, so
				// cuitCliente must arrive without dashes. A row matches when its issuer CUIT
				// equals the client's and it has no endorser, or when the endorser CUIT equals the
				// client's.
				query += " WHERE ((replace(cuitemisor, '-','') = @Cuit and cuitendosante = '') or replace(cuitendosante, '-','') = @Cuit)";
			}
			if (estado.Length > 0) {
				IDbDataParameter pEstado = conexion.DataBase.ParameterFromField(typeof(Echeq), "Estado", estado);
				parametros.Add(pEstado);
				// The Contains test detects whether the CUIT clause already added a WHERE. Estado
				// alone gives " WHERE Estado = @Estado", and with a CUIT it becomes " AND Estado =
				// @Estado".
				query += query.Contains("WHERE") ? " AND Estado = @Estado" : " WHERE Estado = @Estado";
			}
			return conexion.DataBase.DataReader(query, parametros.ToArray());
		}

		/// <summary>
		/// Genera un IDataReader de los echeqs
		/// </summary>
		/// <param name="columnas">Columnas a obtener, sino obtiene *</param>
		/// <returns></returns>
		public static IDataReader Tabla(Conexion conexion, params string[] columnas) {
			return (conexion.DataBase.DataReader("SELECT " + String.Join(", ",
				columnas) + " FROM " + Echeq.NombreTabla));
		}

		public static string ObtenerEstado(string id) {
			List<IDbDataParameter> parametros = new List<IDbDataParameter>();
			string query = "SELECT Estado FROM Echeqs WHERE IdCheque = @Id";
			IDbDataParameter pEstado = Conexion.Actual.DataBase.ParameterFromField(typeof(Echeq), "Id", id);
			parametros.Add(pEstado);
			object estado = Conexion.Actual.DataBase.Scalar(query, parametros.ToArray());
			// A missing row (null) and an empty stored value both yield string.Empty.
			return (estado != null && estado.ToString().Length > 0) ? estado.ToString() : string.Empty;
		}

		/// <summary>
		/// Busca un echeq por su Id
		/// </summary>
		/// <param name="id">Id del cheque</param>
		/// <returns>Null si no es encontrado</returns>
		public static Echeq Buscar(string id) {
			// IdCheque is the Key property, so setting it before Leer selects the row. Null is
			// returned when Leer returns false.
			Echeq pres = new Echeq();
			pres.IdCheque = id;
			if (pres.Leer()) { return pres; } else { return null; }
		}

	}
}
