/*
 * Stores one level of a product grouping's scale in EscalasAgrupacionesProductos, with a Nivel, a
 * Valor, a Regalo and a Producto, and keeps its own Idi key instead of one from a base class.
 * NuevoIdi works out the next key from the table's current maximum. Buscar loads a single row by
 * that key. TablaPorAgrupacion and EliminarTabla read or delete every level of one grouping
 * through a bound @Agrupacion parameter. Tabla returns chosen columns of the whole table in no set
 * order.
 */
using System;
using System.Data;

using GallavoDal;

namespace PriraZo.Negocio
{
    [TableAttributes(
      TableName = NombreTabla
    )]
    public class EscalaAgrupacionProducto : Persistido {
        #region Constantes estáticas

        public const string NombreTabla = "EscalasAgrupacionesProductos";

        #endregion

        #region Atributos de Objetos de Negocio

        /// <summary>
        /// Marked as the key column; Buscar writes this field directly before Leer so that the read
        /// targets that row.
        /// </summary>
        private int _Idi = 0;

        [FieldAttributes(
            Key = true,
            dbType = DbType.Int32
        )]
        public int Idi {
            get { return _Idi; }
            set {
                _Idi = value;
            }
        }

        private string _Agrupacion = string.Empty;

        [FieldAttributes(
            dbType = DbType.String,
            Size = 10
        )]
        public string Agrupacion {
            get { return _Agrupacion; }
            set {
                _Agrupacion = value;
            }
        }

        private int _Nivel = 0;

        [FieldAttributes(
            dbType = DbType.Int32
        )]
        public int Nivel {
            get { return _Nivel; }
            set {
                _Nivel = value;
            }
        }

        private double _Valor = 0;

        [FieldAttributes(
            dbType = DbType.Double
        )]
        public double Valor {
            get { return _Valor; }
            set {
                _Valor = value;
            }
        }

        private string _Regalo = string.Empty;

        [FieldAttributes(
            dbType = DbType.String,
            Size = 20
        )]
        public string Regalo {
            get { return _Regalo; }
            set {
                _Regalo = value;
            }
        }

        private string _DescripcionRegalo = string.Empty;

        [FieldAttributes(
            dbType = DbType.String,
            Size = 50
        )]
        public string DescripcionRegalo {
            get { return _DescripcionRegalo; }
            set {
                _DescripcionRegalo = value;
            }
        }

        private string _Producto = string.Empty;

        [FieldAttributes(
            dbType = DbType.String,
            Size = 20
        )]
        public string Producto {
            get { return _Producto; }
            set {
                _Producto = value;
            }
        }
        #endregion

        #region Metodos Estáticos

        public static int NuevoIdi() {
            int ret = 0;
            try {
                // COALESCE turns null Idi values into 0 before MAX is taken; if the query or the
                // conversion fails, the error is logged and ret stays 0.
                ret = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT MAX(COALESCE (Idi, 0)) FROM EscalasAgrupacionesProductos"));
            } catch (Exception e) {
                Log.Error(e);
            }
            // Example: a current maximum of 41 returns 42; after a failure the method returns 1.
            return ret + 1;
        }

        public static EscalaAgrupacionProducto Buscar(int idi) {
            // Uses the parameterless constructor and sets the private key field, because this
            // class has no constructor that takes an Idi.
            EscalaAgrupacionProducto retorno = new EscalaAgrupacionProducto();
            retorno._Idi = idi;

            if (retorno.Leer()) {
                return retorno;
            } else {
                return null;
            }
        }

        public static IDataReader Tabla(
            params string[] columnas
        ) {
            // Unlike TablaPorAgrupacion, there is no ORDER BY, so row order is left to the
            // database.
            return Conexion.Actual.EjecutarResultSet(
              "SELECT " + string.Join(", ", columnas) + " FROM EscalasAgrupacionesProductos"
            );
        }

        public static System.Data.DataTable TablaPorAgrupacion(
            string codigoAgrupacion
        ) {
            DataTable ret = new DataTable();

            // The grouping code is sent as a parameter, not spliced into the SQL text.
            IDbDataParameter param = Conexion.Actual.DataBase.Parameter(
		        "Agrupacion", 
		        DbType.String, 
		        codigoAgrupacion
		    );
		    
            // The reader is loaded fully into a DataTable with rows in ascending Nivel order, so
            // callers get one grouping's levels from lowest to highest.
            ret.Load(Conexion.Actual.EjecutarResultSet(
                "SELECT * FROM EscalasAgrupacionesProductos WHERE Agrupacion = @Agrupacion ORDER BY Nivel", new IDbDataParameter[] { param }
            ));
            return ret;
        }

        /// <summary>
        /// Deletes all levels of the group; any failure is logged and passed on to the caller.
        /// </summary>
        public static void EliminarTabla(string codigoAgrupacion) {
            try {
                IDbDataParameter param = Conexion.Actual.DataBase.Parameter(
		                "Agrupacion", 
		                DbType.String, 
		                codigoAgrupacion
		            );
                // Removes every level of the grouping in one statement; a code that matches no
                // rows deletes nothing.
                Conexion.Actual.DataBase.NonQuery("DELETE FROM EscalasAgrupacionesProductos WHERE Agrupacion = @Agrupacion", new IDbDataParameter[] { param });
            } catch (Exception e) {
                Log.Error(e);
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }

        #endregion
    }
}
