/*
 * Holds one row of InterdepositosTemp, carrying Vendedor, Fecha, Banco, Numero and Importe, and
 * turns it into an Interdeposito. Buscar loads a row by Idi and returns null when Leer finds
 * nothing. Tabla reads chosen columns of every row in Idi order. Convertir copies the fields and
 * Lote and Observaciones into a new Interdeposito whose key comes from SiguienteIdi for the
 * Interdepositos table, so the temporary Idi is not carried over.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

using GallavoDal;

namespace PriraZo.Negocio {
    [TableAttributes(
      TableName = NombreTabla
    )]
    public class InterdepositoTemporal : Modificable {
        #region Constantes estáticas

        public const string NombreTabla = "InterdepositosTemp";

        #endregion

        #region Constructores

        /// <summary>
        /// Used by Buscar to set the key of the row to read; the public constructor passes the
        /// table name instead.
        /// </summary>
        internal InterdepositoTemporal(int idi)
            : base(idi) {
        }

        public InterdepositoTemporal()
            : base(NombreTabla) {
        }

        #endregion

        #region Atributos de Objetos de Negocio

        private string _Vendedor = "";

        [FieldAttributes(
            dbType = DbType.String,
            Size = 50
        )]
        public string Vendedor {
            get { return _Vendedor; }
            set {
                _Vendedor = value;
            }
        }

        /// <summary>
        /// Defaults to the moment the object is built, so a row that never gets a date carries its
        /// creation time.
        /// </summary>
        private DateTime _Fecha = DateTime.Now;

        [FieldAttributes(
            dbType = DbType.DateTime
        )]
        public DateTime Fecha {
            get { return _Fecha; }
            set {
                _Fecha = value;
            }
        }

        private string _Banco = "";

        [FieldAttributes(
            dbType = DbType.String,
            Size = 50
        )]
        public string Banco {
            get { return _Banco; }
            set {
                _Banco = value;
            }
        }

        /// <summary>
        /// Kept as a string of up to 50 characters, so leading zeros or letters in the number are
        /// preserved.
        /// </summary>
        private string _Numero = "";

        [FieldAttributes(
            dbType = DbType.String,
            Size = 50
        )]
        public string Numero {
            get { return _Numero; }
            set {
                _Numero = value;
            }
        }

        private double _Importe = 0;

        [FieldAttributes(
            dbType = DbType.Double
        )]
        public double Importe {
            get { return _Importe; }
            set {
                _Importe = value;
            }
        }
        
        #endregion

        #region Metodos Estáticos
        /// <summary>
        /// Returns null when Leer reports false, so callers must check the result.
        /// </summary>
        public static InterdepositoTemporal Buscar(int idi){
			InterdepositoTemporal ret = new InterdepositoTemporal(idi);
			
			if(ret.Leer()){
			    return ret;
			}else{
			    return null;
			}
		}
        
        /*---------------------------------------------------------------------
		Nombre:Tabla
		Descripción:Obtiene el resultado de una consulta
		---------------------------------------------------------------------*/
		public static IDataReader Tabla(
			params string[] columnas
		){
			// The column names are joined with commas into the SQL text as given, and rows come
			// back sorted by Idi.
			return Conexion.Actual.EjecutarResultSet(
			  "SELECT " + string.Join(", ", columnas) + " FROM InterdepositosTemp ORDER BY Idi"
			);
		}

        #endregion

        #region Metodos de Negocio
        public Interdeposito Convertir(){
            // Each converted object receives its key from
            // Conexion.Actual.SiguienteIdi("Interdepositos") rather than from this row, so the
            // permanent record and the temporary row carry different keys.
            return new Interdeposito(){
                Lote = this.Lote,
                Vendedor = this.Vendedor,
                Fecha = this.Fecha,
                Importe = this.Importe,
                Observaciones = this.Observaciones,
                Idi = Conexion.Actual.SiguienteIdi("Interdepositos"),
                Banco = this.Banco,
                Numero = this.Numero
            };
        }
        #endregion
    }
}
