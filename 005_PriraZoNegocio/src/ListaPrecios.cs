/*
 * Represents an entry of the ListasPrecios table, extending Enumerado with a Moneda and an
 * IncluyeImpuestos flag. Lista, ObtenerDescripcion and ObtenerCodigo pass this table's name to the
 * matching Enumerado helpers. Buscar loads one entry by its Codigo and returns null when Leer
 * finds none.
 */
using System;
using System.Runtime.CompilerServices;

using GallavoDal;

namespace PriraZo.Negocio {

    [TableAttributes(
      TableName = NombreTabla
    )]
    public class ListaPrecios : Enumerado {
        #region Constantes estáticas

        public const string NombreTabla = "ListasPrecios";

        #endregion
        #region Metodos Estáticos
        public static string[] Lista() {
            return Enumerado.Lista(NombreTabla);
        }

        /// <summary>
        /// The parameter is named idi but is a string passed straight to Enumerado with this
        /// table's name.
        /// </summary>
        public static string ObtenerDescripcion(string idi) {
            return Enumerado.ObtenerDescripcion(NombreTabla, idi);
        }

        public static string ObtenerCodigo(string descripcion) {
            return Enumerado.ObtenerCodigo(NombreTabla, descripcion);
        }
        #endregion
        #region Atributos de Objetos de Negocio

		/// <summary>
		/// Column limited to 25 characters; the empty default is stored when no currency is set.
		/// </summary>
		private string _Moneda = "";

		[FieldAttributes(
			dbType = System.Data.DbType.String,
			Size = 25
		)]
		public string Moneda{
		    get{ return _Moneda; }
		    set{
                _Moneda = value;
            }
		}

        /// <summary>
        /// Defaults to false, so a new list is treated as excluding taxes until it is set.
        /// </summary>
        private bool _IncluyeImpuestos = false;

        [FieldAttributes(
            dbType = System.Data.DbType.Boolean
        )]
        public bool IncluyeImpuestos {
            get { return _IncluyeImpuestos; }
            set {
                _IncluyeImpuestos = value;
            }
        }

        #endregion
        #region Metodos Estáticos
        public static ListaPrecios Buscar(string codigo){
			ListaPrecios ret = new ListaPrecios();
			// Codigo is set before Leer, so the read relies on Codigo to pick the row instead of
			// an integer Idi.
			ret.Codigo = codigo;
			
			if(ret.Leer()){
			    return ret;
			}else{
			    return null;
			}
		}
        #endregion
    }
}
