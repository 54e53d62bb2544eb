/*
 * Holds one row of GastosTemp, carrying Vendedor, Fecha, TipoGasto and Importe, and turns it into
 * a Gasto. Buscar loads a row by Idi and returns null when Leer finds nothing. Tabla reads chosen
 * columns of every row in Idi order. Convertir builds the Gasto with a key obtained from
 * SiguienteIdi for the Gastos table, not with the temporary row's own Idi.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

using GallavoDal;

namespace PriraZo.Negocio {
    [TableAttributes(
      TableName = NombreTabla
    )]
    public class GastoTemporal : Modificable {
        #region Constantes estáticas

        public const string NombreTabla = "GastosTemp";

        #endregion

        #region Constructores

        /// <summary>
        /// Used by Buscar to fix the key of the row to read; the public constructor gives the table
        /// name instead.
        /// </summary>
        internal GastoTemporal(int idi)
            : base(idi) {
        }

        public GastoTemporal()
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
        /// Defaults to the moment the object is built, so an unassigned date is its creation time.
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

        private string _TipoGasto = "";

        [FieldAttributes(
            dbType = DbType.String,
            Size = 10
        )]
        public string TipoGasto {
            get { return _TipoGasto; }
            set {
                _TipoGasto = value;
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
        /// Returns null when the row is absent, so callers must check before use.
        /// </summary>
        public static GastoTemporal Buscar(int idi){
			GastoTemporal ret = new GastoTemporal(idi);
			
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
			// Column names go into the SQL text joined by commas, exactly as passed.
			return Conexion.Actual.EjecutarResultSet(
			  "SELECT " + string.Join(", ", columnas) + " FROM GastosTemp ORDER BY Idi"
			);
		}

        #endregion

        #region Metodos de Negocio
        public Gasto Convertir(){
            // The key comes from Conexion.Actual.SiguienteIdi("Gastos") rather than this row's
            // Idi, so the permanent record and the temporary row do not share a key.
            return new Gasto(){
                Lote = this.Lote,
                Vendedor = this.Vendedor,
                Fecha = this.Fecha,
                Importe = this.Importe,
                Observaciones = this.Observaciones,
                TipoGasto = this.TipoGasto,
                Idi = Conexion.Actual.SiguienteIdi("Gastos")
            };
        }
        #endregion
    }
}
