/*
 * Maps an expense record (seller, date, type code and amount) onto the Gastos table through
 * attribute-declared fields, and adds static queries over that table through the current
 * connection. Buscar loads one expense by its Idi through the base class, ObtenerIdi finds the Idi
 * for a seller and date, and the Tabla overloads return data readers over the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using GallavoDal;
using System.Web.Services;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = Gasto.NombreTabla)]
    public class Gasto : Modificable
    {

        /// <summary>
        /// Builds an instance for an existing row by its Idi; Buscar uses it before reading the
        /// row.
        /// </summary>
        internal Gasto(int idi) : base(idi) { }

        /// <summary>
        /// Passes the table name rather than an Idi to the base, for a record not yet stored.
        /// </summary>
        public Gasto() : base(NombreTabla) { }

        public const string NombreTabla = "Gastos";

        private string _Vendedor = "";
        /// <summary>
        /// A new expense is dated at the moment the object is created unless Fecha is set.
        /// </summary>
        private DateTime _Fecha = DateTime.Now;
        private string _TipoGasto = "";
        private double _Importe = 0;

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Vendedor
        {
            get
            {
                return _Vendedor;
            }
            set
            {
                this._Vendedor = value;
            }
        }

        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                _Fecha = value;
            }
        }

        /// <summary>
        /// Holds a code that Tabla() matches against TiposGasto.Codigo to get its description.
        /// </summary>
        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string TipoGasto
        {
            get
            {
                return _TipoGasto;
            }
            set
            {
                _TipoGasto = value;
            }
        }

        [FieldAttributes(dbType = DbType.Double)]
        public double Importe
        {
            get
            {
                return _Importe;
            }
            set
            {
                _Importe = value;
            }
        }

        /// <summary>
        /// Recupera un gasto por su Idi
        /// </summary>
        public static new Gasto Buscar(int idi)
        {            
            Gasto c = new Gasto(idi);
            // When Leer reports false, Buscar returns null, so callers must check for null.
            if (c.Leer())
            {
                return c;
            }
            else
            {
                return null;
            }
        }

        public static int ObtenerIdi(string fecha, string vendedor)
        {
            IDbDataParameter parametroFecha, parametroVendedor;
            // Both values, the date included, are bound as string parameters.
            parametroFecha = Conexion.Actual.DataBase.ParameterFromField(typeof(string), "Fecha", fecha);
            parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof(string), "Vendedor", vendedor);

            object r = Conexion.Actual.DataBase.Scalar("SELECT G.IDI FROM Gastos G " +
                                                        "WHERE G.VENDEDOR = @Vendedor AND G.FECHA = @Fecha", parametroFecha, parametroVendedor);
            // Returns 0 when no row matches; a result of 42 is turned into its text and parsed
            // back to 42.
            return r == null ? 0 : int.Parse(r.ToString());
        }


        public static IDataReader Tabla(params string[] columnas)
        {
            // For ("Idi", "Importe") this runs "SELECT Idi, Importe FROM Gastos ORDER BY Idi".
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM Gastos ORDER BY Idi");
        }

        public static IDataReader Tabla()
        {
            // The inner join leaves out expenses whose type code has no row in TiposGasto.
            return Conexion.Actual.EjecutarResultSet("SELECT G.Idi AS IDI, T.Descripcion AS DESCRIPCION, G.Importe AS IMPORTE, G.Fecha AS FECHA " +
                                                     "FROM Gastos G INNER JOIN TiposGasto T ON G.TipoGasto = T.Codigo ORDER BY G.Fecha");
        }

        public static List<string[]> TablaGastos()
        {
            List<string[]> tabla = new List<string[]>();
            Ruta.ArchivoRuta ruta = Ruta.Leer();
            tabla = tabla.Select(r => new string[] { r[0], r[1], Convert.ToDouble(r[2]).ToString(ruta.FormatoNumeros), r[3] }).ToList();
            return tabla;
        }
    }
}
