/*
 * Holds one row of the EncuestasPreciosTemp table as a Modificable object whose attribute-tagged
 * properties describe its columns, and turns that row into an EncuestaPrecio. Buscar builds an
 * instance around an Idi and returns it only when Leer finds the row. Tabla returns chosen columns
 * of every row, sorted by Idi. Convertir copies all fields, including the Idi, into a new
 * EncuestaPrecio, so the permanent record keeps the temporary row's key.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

using GallavoDal;

namespace PriraZo.Negocio {
    /// <summary>
    /// The table name here is the same constant that the public constructor passes to the base
    /// class, so both refer to one table.
    /// </summary>
    [TableAttributes(
      TableName = NombreTabla
    )]
    public class EncuestaPrecioTemporal : Modificable {
        #region Constantes estáticas

        public const string NombreTabla = "EncuestasPreciosTemp";

        #endregion

        #region Constructores

        /// <summary>
        /// Used by Buscar to set the key of the row to read; the public constructor passes the
        /// table name instead.
        /// </summary>
        internal EncuestaPrecioTemporal(int idi)
            : base(idi) {
        }

        public EncuestaPrecioTemporal()
            : base(NombreTabla) {
        }

        #endregion

        #region Atributos de Objetos de Negocio

        /// <summary>
        /// Column limited to 10 characters; the empty default means an unassigned product is stored
        /// as an empty string, not null.
        /// </summary>
        private string _Producto = string.Empty;

        [FieldAttributes(
            dbType = DbType.String,
            Size = 10
        )]
        public string Producto {
            get { return _Producto; }
            set {
                _Producto = value;
            }
        }

        private string _DescripcionProducto = string.Empty;

        [FieldAttributes(
            dbType = DbType.String,
            Size = 50
        )]
        public string DescripcionProducto {
            get { return _DescripcionProducto; }
            set {
                _DescripcionProducto = value;
            }
        }

        private string _Competencia = string.Empty;

        [FieldAttributes(
            dbType = DbType.String,
            Size = 10
        )]
        public string Competencia {
            get { return _Competencia; }
            set {
                _Competencia = value;
            }
        }

        private double _Precio = 0;

        [FieldAttributes(
            dbType = DbType.Double
        )]
        public double Precio {
            get { return _Precio; }
            set {
                _Precio = value;
            }
        }

        private int _Visita = 0;

        [FieldAttributes(
            dbType = DbType.Int32
        )]
        public int Visita {
            get { return _Visita; }
            set {
                _Visita = value;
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
        
        #endregion

        #region Metodos Estáticos

        /*---------------------------------------------------------------------
		Nombre:Tabla
		Descripción:Obtiene el resultado de una consulta
		---------------------------------------------------------------------*/
		public static IDataReader Tabla(
			params string[] columnas
		){
			// The column names are joined with commas and placed into the SQL text as given;
			// columnas {"Producto", "Precio"} gives SELECT Producto, Precio FROM
			// EncuestasPreciosTemp ORDER BY Idi.
			return Conexion.Actual.EjecutarResultSet(
			  "SELECT " + string.Join(", ", columnas) + " FROM EncuestasPreciosTemp ORDER BY Idi"
			);
		}
		
		/// <summary>
		/// Returns null when Leer reports false, so callers must check the result before using it.
		/// </summary>
		public static EncuestaPrecioTemporal Buscar(int idi){
			EncuestaPrecioTemporal ret = new EncuestaPrecioTemporal(idi);
			
			if(ret.Leer()){
			    return ret;
			}else{
			    return null;
			}
		}
	
        #endregion

        #region Metodos de Negocio
        public EncuestaPrecio Convertir(){
            // Idi is copied unchanged, whereas GastoTemporal and InterdepositoTemporal request a
            // fresh key; Lote and Observaciones come from the base class.
            return new EncuestaPrecio(){
                Lote = this.Lote,
                Observaciones = this.Observaciones,
                Idi = this.Idi,
                DescripcionProducto = this.DescripcionProducto,
                Producto = this.Producto,
                Competencia = this.Competencia,
                Fecha = this.Fecha,
                Precio = this.Precio,
                Visita = this.Visita
            };
        }
        #endregion

    }
}
