using System;
using System.Collections.Generic;
using System.Data;

using GallavoDal;

namespace PriraZo.Negocio {
	/// <summary>
	/// Maneja los domicilios de entrega de un cliente
	/// </summary>
	[TableAttributes(TableName = NombreTabla)]
	public class DomicilioEntrega : Persistido {
		public const string NombreTabla = "DomiciliosEntrega";

		/// <summary>
		/// Idi and Cliente start at -1, the same value ObtenerIdi returns when nothing matches.
		/// </summary>
		private int _Idi = -1;
		[FieldAttributes(Key = true, dbType = DbType.Int32)]
		public int Idi {
			get { return _Idi; }
			set { _Idi = value; }
		}
		private int _Cliente = -1;
		[FieldAttributes(dbType = DbType.Int32)]
		public int Cliente {
			get { return _Cliente; }
			set { _Cliente = value; }
		}
		private string _Domicilio = string.Empty;
		[FieldAttributes(dbType = DbType.String, Size = 100)]
		public string Domicilio {
			get { return _Domicilio; }
			set { _Domicilio = value; }
		}
		private string _Localidad = string.Empty;
		[FieldAttributes(dbType = DbType.String, Size = 100)]
		public string Localidad {
			get { return _Localidad; }
			set { _Localidad = value; }
		}
		private bool _Predeterminado = false;
		[FieldAttributes(dbType = DbType.Boolean)]
		public bool Predeterminado {
			get { return _Predeterminado; }
			set { _Predeterminado = value; }
		}
		private string _Provincia = string.Empty;
		[FieldAttributes(dbType = DbType.String, Size = 100)]
		public string Provincia {
			get { return _Provincia; }
			set { _Provincia = value; }
		}

		/// <summary>
		/// Obtiene una lista de Domicilios de un cliente
		/// </summary>
		/// <param name="cliente">Cliente</param>
		/// <returns>Lista de domicilios de un cliente</returns>
		public static List<string[]> Lista(int cliente) {
			// Each entry holds four strings in this order: Domicilio, Localidad, Predeterminado as
			// "True" or "False", then Provincia. A client with no addresses gives an empty list.
			List<string[]> lista = new List<string[]>();
			IDbDataParameter pCliente = Conexion.Actual.DataBase.ParameterFromField(typeof(DomicilioEntrega), "Cliente", cliente);
			IDataReader reader = Conexion.Actual.DataBase.DataReader(
				"SELECT Domicilio, Localidad, Predeterminado, Provincia"
				+ " FROM DomiciliosEntrega WHERE Cliente = @Cliente",
				pCliente
				);

			while (reader.Read()) {
				lista.Add(new string[] {
					reader.GetString(0),
					reader.GetString(1),
					reader.GetBoolean(2).ToString(),
					reader.GetString(3)
				});
			}
			reader.Close();
			return lista;
		}

		/// <summary>
		/// Obtiene los domicilios predeterminados de un cliente
		/// </summary>
		/// <param name="cliente">Cliente</param>
		/// <returns>Los datos más el predeterminado de un cliente</returns>
		public static string ObtenerPredeterminado(int cliente) {
			// Empty string when the client has no default address. If several rows are marked as
			// default, only the first one read is returned. With no ORDER BY, which one that is
			// depends on the database.
			string ret = string.Empty;
			IDbDataParameter pCliente = Conexion.Actual.DataBase.ParameterFromField(typeof(DomicilioEntrega), "Cliente", cliente);
			IDataReader reader = Conexion.Actual.DataBase.DataReader(
				"SELECT Domicilio"
				+ " FROM DomiciliosEntrega WHERE Cliente = @Cliente AND Predeterminado = 1",
				pCliente
				);

			if (reader.Read()) {
				ret = reader.GetString(0);
				ret = ret.Substring(0);
			}
			reader.Close();
			return ret;
		}

		/// <summary>
		/// Obtiene el identificador/Idi del domicilio del cliente solicitado
		/// </summary>
		/// <param name="cliente"></param>
		/// <param name="domicilio"></param>
		/// <returns></returns>
		public static int ObtenerIdi(int cliente, string domicilio) {
			// Exact match on the address text. Returns -1 when none matches, and the first row
			// read when several do.
			int ret = -1;
			IDbDataParameter pCliente = Conexion.Actual.DataBase.ParameterFromField(typeof(DomicilioEntrega), "Cliente", cliente);
			IDbDataParameter pDomicilio = Conexion.Actual.DataBase.ParameterFromField(typeof(DomicilioEntrega), "Domicilio", domicilio);
			IDataReader reader = Conexion.Actual.DataBase.DataReader(
				"SELECT Idi FROM DomiciliosEntrega WHERE Cliente = @Cliente AND Domicilio = @Domicilio",
				pCliente, pDomicilio
				);

			if (reader.Read()) {
				ret = reader.GetInt32(0);
			}
			reader.Close();
			return ret;
		}

		/// <summary>
		/// Genera un IDataReader de los domicilios de entrega
		/// </summary>
		/// <param name="columnas">Columnas a obtener, sino obtiene *</param>
		/// <returns></returns>
		public new static IDataReader Tabla(params string[] columnas) {
			// No ORDER BY, so row order depends on the database. Column names are joined verbatim.
			return (Conexion.Actual.EjecutarResultSet("SELECT " + String.Join(", ",
				columnas) + " FROM " + NombreTabla));
		}
	}
}
