/*
 * Maps product groupings and their related tables to database rows through attribute-driven
 * persistence, and supplies static queries over them. The outer class holds the grouping header:
 * validity dates, price, stock limit and enablement flags. Three nested classes hold the
 * grouping's product lines, keyed by a numeric Idi, and its vendor and client links, each keyed by
 * the party plus the grouping code. Lookups build an empty instance, set its key and call Leer,
 * returning null when nothing is read. Every query goes through the shared Conexion.Actual, so a
 * connection must be set before any static member is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using GallavoDal;
using PriraZo.Negocio;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Rows live in AgrupacionesProductos. The Codigo key is inherited from Enumerado; Buscar sets
    /// it, and the SQL joins match line and link rows against it.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class AgrupacionProducto : Enumerado
    {
      
        #region Declaraciones

        public const string NombreTabla = "AgrupacionesProductos";
        /// <summary>
        /// Static, so every caller in the process shares this one slot.
        /// </summary>
        public static AgrupacionProducto Actual;
        /// <summary>
        /// A new instance takes the local time at construction as its default.
        /// </summary>
        private DateTime _Fecha = DateTime.Now;
        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        private string _TipoAgrupacion = string.Empty;
        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string TipoAgrupacion
        {
            get { return _TipoAgrupacion; }
            set { _TipoAgrupacion = value; }
        }
        private bool _Habilitada = false;
        [FieldAttributes(dbType = DbType.Boolean)]
        public bool Habilitada
        {
            get { return _Habilitada; }
            set { _Habilitada = value; }
        }
        private bool _Modificable = false;
        [FieldAttributes(dbType = DbType.Boolean)]
        public bool Modificable
        {
            get { return _Modificable; }
            set { _Modificable = value; }
        }

        private string _Categoria = string.Empty;
        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string Categoria
        {
            get { return _Categoria; }
            set { _Categoria = value; }
        }
        /// <summary>
        /// VigenciaDesde and VigenciaHasta both default to the moment of creation. A new grouping
        /// is therefore current only on its creation day, because the validity queries compare
        /// whole dates with both ends inclusive.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.Now;
        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }
         private DateTime _VigenciaHasta = DateTime.Now;
        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
              
         private double _Precio = 0;
        [FieldAttributes(dbType = DbType.Double)]
        public double Precio
        {
            get { return _Precio; }
            set { _Precio = value; }
        }
        private string _ListasAsociadas = string.Empty;
        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string ListasAsociadas
        {
            get { return _ListasAsociadas; }
            set { _ListasAsociadas = value; }
        }
                private string _TipoBonificacionProducto = "";
        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string TipoBonificacionProducto
        {
            get { return _TipoBonificacionProducto; }
            set { _TipoBonificacionProducto = value; }
        }

        private string _AtributoCliente = "";
        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string AtributoCliente
        {
            get { return _AtributoCliente; }
            set { _AtributoCliente = value; }
        }

        private string _ValoresAtributoCliente = "";
        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string ValoresAtributoCliente
        {
            get { return _ValoresAtributoCliente; }
            set { _ValoresAtributoCliente = value; }
        }

        private string _DiasVigencia = "";
        [FieldAttributes(dbType = DbType.String, Size = 60)]
        public string DiasVigencia
        {
            get { return _DiasVigencia; }
            set { _DiasVigencia = value; }
        }
        private string _Destino = "";
        [FieldAttributes(dbType = DbType.String, Size = 20)]
        public string Destino
        {
            get { return _Destino; }
            set { _Destino = value; }
        }
        /// <summary>
        /// ControlarStockAgrupaciones treats zero as no stock limit. It only disables groupings
        /// whose value here is above zero.
        /// </summary>
        private int _CantidadDisponible = 0;
        [FieldAttributes(dbType = DbType.Int32)]
        public int CantidadDisponible
        {
            get { return _CantidadDisponible; }
            set { _CantidadDisponible = value; }
        }
        private string _TipoObjetivo = "";
        [FieldAttributes(dbType = DbType.String, Size = 20)]
        public string TipoObjetivo
        {
            get { return _TipoObjetivo; }
            set { _TipoObjetivo = value; }
        }
         private string _TipoValor = "";
        [FieldAttributes(dbType = DbType.String, Size = 20)]
        public string TipoValor
        {
            get { return _TipoValor; }
            set { _TipoValor = value; }
        }
        #endregion
        #region LineaAgrupacionProducto

        /// <summary>
        /// One product line of a grouping, stored in its own table with Idi as the only key.
        /// Agrupacion holds the parent's Codigo, which is the column the joins below match on.
        /// </summary>
        [TableAttributes(TableName = LineaAgrupacionProducto.NombreTabla)]
        public class LineaAgrupacionProducto : Persistido
        {
            public const string NombreTabla = "LineasAgrupacionesProductos";
            private int _Idi = 0;
            [FieldAttributes(Key = true, dbType = DbType.Int32)]
            public int Idi
            {
                get { return _Idi; }
                set { _Idi = value; }
            }
            private string _Agrupacion = string.Empty;
            [FieldAttributes(dbType = DbType.String, Size = 10)]
            public string Agrupacion
            {
                get { return _Agrupacion; }
                set { _Agrupacion = value; }
            }
            private string _Producto = string.Empty;
            [FieldAttributes(dbType = DbType.String, Size = 20)]
            public string Producto
            {
                get { return _Producto; }
                set { _Producto = value; }
            }
            private double _Cantidad = 0;
            [FieldAttributes(dbType = DbType.Double)]
            public double Cantidad
            {
                get { return _Cantidad; }
                set { _Cantidad = value; }
            }

            private double _Bonificacion = 0;
            [FieldAttributes(dbType = DbType.Double)]
            public double Bonificacion
            {
                get { return _Bonificacion; }
                set { _Bonificacion = value; }
            }

            private double _Precio = 0;
            [FieldAttributes(dbType = DbType.Double)]
            public double Precio
            {
                get { return _Precio; }
                set { _Precio = value; }
            }
            //DATOS

            public static int NuevoIdi()
            {
                // NuevoIdi returns the highest stored Idi plus one, so a maximum of 7 yields 8.
                int idi = 0;
                try
                {
                    // On an empty table MAX yields NULL. Whether that converts to 0 or throws and
                    // is logged, idi stays 0 and the method returns 1.
                    idi = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT MAX(COALESCE (Idi, 0)) FROM LineasAgrupacionesProductos"));
                }
                catch (Exception ex) { Log.Error(ex); }
                return idi + 1;
            }
            public static LineaAgrupacionProducto Buscar(int idi)
            {
              
                // Only the key is set before Leer. Leer fills the rest, and a failed read makes
                // Buscar return null instead of a blank line.
                LineaAgrupacionProducto ap = new LineaAgrupacionProducto();
                ap._Idi = idi;
                if (ap.Leer()) return ap;
                else return null;
            }
            public static IDataReader Tabla(params string[] columnas)
            {

                // Column names are joined as given, so Tabla("Idi", "Producto") runs "SELECT Idi,
                // Producto FROM LineasAgrupacionesProductos". The open reader goes to the caller,
                // who must dispose it.
                return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) +
                                                         " FROM LineasAgrupacionesProductos",
                                                         new IDbDataParameter[] { });
            }
            public static IDataReader TablaHabilitadas(params string[] columnas)
            {

                // Both joined tables have a Precio column. Ambiguous names like that must be
                // passed qualified, as LA.Precio or A.Precio, or SQL Server rejects the query.
                return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) +
                                                         " FROM LineasAgrupacionesProductos LA JOIN AgrupacionesProductos A ON LA.Agrupacion = A.Codigo WHERE A.Habilitada = 1",
                                                         new IDbDataParameter[] { });
            }
            public static IDataReader TablaHabilitadasVigentes(params string[] columnas)
            {

                // Only lines of enabled groupings whose validity range includes today's date are
                // returned. The vigencia columns exist only on the grouping table, so they need no
                // alias.
                return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) +
                                                         " FROM LineasAgrupacionesProductos LA JOIN AgrupacionesProductos A ON LA.Agrupacion = A.Codigo WHERE A.Habilitada = 1 and convert(date, VigenciaDesde) <= convert(date, getdate()) and convert(date, VigenciaHasta) >= convert(date, getdate())",
                                                         new IDbDataParameter[] { });
            }
        }
        #endregion
        #region VendedorAgrupacionProducto


        /// <summary>
        /// Links a vendor to a grouping. Both columns are keys, so each vendor and grouping pair is
        /// one row.
        /// </summary>
        [TableAttributes(TableName = VendedorAgrupacionProducto.NombreTabla)]
        public class VendedorAgrupacionProducto : Persistido
        {
            public const string NombreTabla = "VendedoresAgrupacionesProductos";
            private string _Vendedor = string.Empty;
            [FieldAttributes(Key = true, dbType = DbType.String, Size = 50)]
            public string Vendedor
            {
                get { return _Vendedor; }
                set { _Vendedor = value; }
            }
            private string _Agrupacion = string.Empty;
            [FieldAttributes(Key = true, dbType = DbType.String, Size = 10)]
            public string Agrupacion
            {
                get { return _Agrupacion; }
                set { _Agrupacion = value; }
            }

            public static List<string> AgrupacionesPorVendedor(string vendedor)
            {
                List<string> resultado = new List<string>();
                // Parameter metadata is taken from the Vendedor entity's Vendedor field, under the
                // name that pairs with @Vendedor in the query.
                IDbDataParameter prmVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof(Vendedor), "Vendedor", vendedor);
                IDataReader reader = Conexion.Actual.EjecutarResultSet("SELECT Agrupacion FROM VendedoresAgrupacionesProductos WHERE Vendedor = @Vendedor", new IDbDataParameter[] { prmVendedor });
                DataTable tabla = new DataTable();
                // The whole result is loaded into a DataTable before the loop. Codes are added
                // untrimmed here, unlike VendedoresPorAgrupacion.
                tabla.Load(reader);
                foreach (DataRow row in tabla.Rows)
                {
                    resultado.Add(row[0].ToString());
                }
                return resultado;
            }
            public static List<string> VendedoresPorAgrupacion(string agrupacion)
            {
                List<string> resultado = new List<string>();
                IDbDataParameter prmAgrupacion = Conexion.Actual.DataBase.ParameterFromField(typeof(AgrupacionProducto), "Agrupacion", agrupacion);
                IDataReader reader = Conexion.Actual.EjecutarResultSet("SELECT Vendedor FROM VendedoresAgrupacionesProductos WHERE Agrupacion = @Agrupacion", new IDbDataParameter[] { prmAgrupacion });
                DataTable tabla = new DataTable();
                tabla.Load(reader);
                foreach (DataRow row in tabla.Rows)
                {
                    // Surrounding spaces are removed, so " V01 " is returned as "V01".
                    resultado.Add(row[0].ToString().Trim());
                }
                return resultado;
            }
            public static void BorrarAsociacion(string agrupacion)
            {

                IDbDataParameter prmAgrupacion = Conexion.Actual.DataBase.ParameterFromField(typeof(AgrupacionProducto), "Agrupacion", agrupacion);
                // Removes every vendor link of the given grouping. If no link exists, nothing is
                // deleted and no error is raised.
                Conexion.Actual.DataBase.NonQuery("DELETE FROM VendedoresAgrupacionesProductos WHERE Agrupacion = @Agrupacion", new IDbDataParameter[] { prmAgrupacion });
            }
            public static List<string> AgrupacionesConSegmentacion()
            {

                List<string> resultado = new List<string>();
                // DISTINCT makes a grouping linked to several vendors appear once. The result is
                // the set of groupings that have any vendor assigned.
                using (IDataReader reader = Conexion.Actual.EjecutarResultSet("SELECT distinct Agrupacion FROM VendedoresAgrupacionesProductos"))
                {
                    while (reader.Read())
                    {

                        resultado.Add(reader.GetString(0));

                    }
                }
                return resultado;
            }

        }
        #endregion
        #region ClientesProducto
        /// <summary>
        /// Same pattern as the vendor links, for clients. The key is the client plus the grouping
        /// code in ClientesAgrupacionesProductos.
        /// </summary>
        [TableAttributes(TableName = ClienteAgrupacionProducto.NombreTabla)]
        public class ClienteAgrupacionProducto : Persistido
        {
            public const string NombreTabla = "ClientesAgrupacionesProductos";
            private string _Cliente = string.Empty;
            [FieldAttributes(Key = true, dbType = DbType.String, Size = 50)]
            public string Cliente
            {
                get { return _Cliente; }
                set { _Cliente = value; }
            }
            private string _Agrupacion = string.Empty;
            [FieldAttributes(Key = true, dbType = DbType.String, Size = 10)]
            public string Agrupacion
            {
                get { return _Agrupacion; }
                set { _Agrupacion = value; }
            }

            public static List<string> AgrupacionesPorCliente(string cliente)
            {
                List<string> resultado = new List<string>();
                // Parameter metadata comes from the Cliente entity's Cliente field, named to match
                // @Cliente.
                IDbDataParameter prmCliente = Conexion.Actual.DataBase.ParameterFromField(typeof(Cliente), "Cliente", cliente);
                IDataReader reader = Conexion.Actual.EjecutarResultSet("SELECT Agrupacion FROM ClientesAgrupacionesProductos WHERE Cliente = @Cliente", new IDbDataParameter[] { prmCliente });
                DataTable tabla = new DataTable();
                tabla.Load(reader);
                foreach (DataRow row in tabla.Rows)
                {
                    resultado.Add(row[0].ToString());
                }
                return resultado;
            }

            public static IDataReader Tabla(params string[] columnas)
            {

                {
                    // Returns the chosen columns of all client links, with no filter. The caller
                    // owns the reader.
                    return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) +
                                                             " FROM ClientesAgrupacionesProductos",
                                                             new IDbDataParameter[] { });
                }
            }
            public static void BorrarAsociacion(string agrupacion) //llamar antes de borrar la AgrupacionProducto
            {

                IDbDataParameter prmAgrupacion = Conexion.Actual.DataBase.ParameterFromField(typeof(AgrupacionProducto), "Agrupacion", agrupacion);
                Conexion.Actual.DataBase.NonQuery("DELETE FROM ClientesAgrupacionesProductos WHERE Agrupacion = @Agrupacion", new IDbDataParameter[] { prmAgrupacion });
            }
            public static void BorrarAsociaciones() 
            {
                // TRUNCATE clears the client links of every grouping at once, not just one
                // grouping's links as BorrarAsociacion does.
                Conexion.Actual.DataBase.NonQuery("TRUNCATE TABLE ClientesAgrupacionesProductos");
            }

        }
        #endregion  
        
        #region static and override
        /// <summary>
        /// Delegates to the Enumerado lookup with this class's table name. ObtenerCodigo below does
        /// the same in the reverse direction.
        /// </summary>
        public static string ObtenerDescripcion(string codigo)
        {
            return ObtenerDescripcion(NombreTabla, codigo);
        }

        public static string ObtenerCodigo(string descripcion)
        {
            return ObtenerCodigo(NombreTabla, descripcion);
        }

        public static IDataReader Tabla(params string[] columnas)
        {

            // The caller owns the returned reader; Lista disposes it with using.
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) +
                                                     " FROM " + NombreTabla,
                                                     new IDbDataParameter[] { });
        }
      
        public static IDataReader Tabla(string[] where, string[] valoresWhere, params string[] columnas)
        {
            string condicion = string.Empty;
            List<IDbDataParameter> parametros = new List<IDbDataParameter>();
            for (int i = 0; i < where.Count(); i++)
            {
                if (i > 0) condicion += " AND ";

                string nombreParametro = "@Valor" + i;
                // Every value is sent as a parameter rather than as SQL text. Only the column
                // names and operators are written into the statement.
                parametros.Add(Conexion.Actual.CrearParametro(typeof(AgrupacionProducto), "Valor" + i, valoresWhere[i]));

                if (where[i] == "Habilitada" || where[i] == "Modificable")
                {
                    condicion += where[i] + " = " + nombreParametro;
                }
                else if (where[i] == "VigenciaDesde")
                {
                    // A VigenciaDesde filter keeps groupings that start on or after the given
                    // value, not ones already current at that time.
                    condicion += where[i] + " >= " + nombreParametro;
                }
                else if (where[i] == "VigenciaHasta")
                {
                    // Likewise, VigenciaHasta keeps groupings that end on or before the given
                    // value.
                    condicion += where[i] + " <= " + nombreParametro;
                }
                else if(where[i] == "Descripcion")
                {
                    // The value is wrapped in wildcards on both sides, so "pack" matches any
                    // description containing it anywhere.
                    condicion += where[i] + " like ('%' + " + nombreParametro + " + '%')";
                }
                else if (where[i] == "Producto")
                {
                    // Producto is not a column of this table. The filter is turned into a subquery
                    // selecting the groupings that have a line for that product.
                    condicion += " Codigo in (select agrupacion from lineasagrupacionesproductos where producto = " + nombreParametro + ")";
                }
                else
                {
                    // Any other column name is compared for equality, the same as Habilitada and
                    // Modificable above.
                    condicion += where[i] + " = " + nombreParametro;
                };
            }
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) +
                                                     " FROM " + NombreTabla + " WHERE " + condicion,
                                                     parametros.ToArray());

        }
        public static IDataReader TablaHabilitadas(params string[] columnas)
        {

            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) +
                                                     " FROM " + NombreTabla + " WHERE Habilitada = 1",
                                                     new IDbDataParameter[] { });

        }
        public static IDataReader TablaVigentes(params string[] columnas)
        {

            // Both sides are cut to whole dates. A grouping ending today at 09:00 is still
            // returned for the rest of today.
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) +
                                                     " FROM " + NombreTabla + " WHERE convert(date, VigenciaDesde) <= convert(date, getdate()) and convert(date, VigenciaHasta) >= convert(date, GETDATE())",
                                                     new IDbDataParameter[] { });

        }
        public static IDataReader TablaNoVigentes(params string[] columnas)
        {

            // The exact complement of TablaVigentes. It returns groupings that start after today
            // or ended before today.
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) +
                                                     " FROM " + NombreTabla + " WHERE convert(date, VigenciaDesde) > convert(date, getdate()) or convert(date, VigenciaHasta) < convert(date, getdate())",
                                                     new IDbDataParameter[] { });

        }
        public static IDataReader TablaHabilitadasVigentes(params string[] columnas)
        {

            // Destino <> 'Web' also drops rows where Destino is NULL, because a NULL comparison is
            // not true in SQL. New instances store "" by default.
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) +
                                                     " FROM " + NombreTabla + " WHERE convert(date, VigenciaDesde) <= convert(date, getdate()) and convert(date, VigenciaHasta) >= convert(date, getdate()) and Habilitada = 1 and Destino <> 'Web'",
                                                     new IDbDataParameter[] { });

        }
       /// <summary>
       /// First collects the line Idis of the grouping, then loads each line with a separate Buscar
       /// call. A grouping with n lines costs n + 1 queries.
       /// </summary>
       public static List<LineaAgrupacionProducto> ComponentesAgrupacion(string codigoAgrupacion)
        {
          
            List<LineaAgrupacionProducto> lineasAgrupacion = new List<LineaAgrupacionProducto>();
            IDbDataParameter prmAgrupacion = Conexion.Actual.CrearParametro(typeof(AgrupacionProducto), "Agrupacion", codigoAgrupacion);
            IDataReader reader = Conexion.Actual.EjecutarResultSet("SELECT Idi FROM LineasAgrupacionesProductos WHERE Agrupacion = @Agrupacion", new IDbDataParameter[] { prmAgrupacion });
            DataTable tabla = new DataTable();
            tabla.Load(reader);
            foreach (DataRow row in tabla.Rows)
            {
               lineasAgrupacion.Add(LineaAgrupacionProducto.Buscar(Convert.ToInt32(row[0])));
            }
            reader.Close();
            return lineasAgrupacion;
        }
        public static bool TieneMovimientos(string codigoAgrupacion)
        {
            bool respuesta = false;
            IDbDataParameter prmAgrupacion = Conexion.Actual.CrearParametro(typeof(AgrupacionProducto), "Agrupacion", codigoAgrupacion);
            // Counts order lines whose Producto equals the grouping code, so cancelled orders
            // count here. CantidadPedida, by contrast, excludes them.
            int resultado = Convert.ToInt32(Conexion.Actual.DataBase.Scalar("SELECT count(*) FROM LineasPedidos WHERE Producto = @Agrupacion", new IDbDataParameter[] { prmAgrupacion }));
            if (resultado > 0) respuesta = true;
            return respuesta;
        }
        public static AgrupacionProducto Buscar(string codigo)
        {
            AgrupacionProducto agrupacion = new AgrupacionProducto();
            agrupacion.Codigo = codigo;
            if (agrupacion.Leer()) return agrupacion;
            else return null;
        }
        /// <summary>
        /// Returns every grouping code in the order the reader yields them. GetString requires the
        /// Codigo column to be a string.
        /// </summary>
        public static List<string> Lista()
        {
            List<string> resultado = new List<string>();
            using (IDataReader reader = Tabla("Codigo"))
            {
                while (reader.Read())
                {

                    resultado.Add(reader.GetString(0));
                }
            }
            return resultado;
        }
        /// <summary>
        /// Checks each enabled, current, non-Web grouping. It disables and saves the ones whose
        /// ordered quantity has reached their stock. With CantidadDisponible 10, ordering 10
        /// disables it and ordering 9 does not. A value of 0 is never disabled.
        /// </summary>
        public static void ControlarStockAgrupaciones()
        { 
        DataTable tabla = new DataTable();
        IDataReader reader = TablaHabilitadasVigentes("Codigo");
        // The code list is read completely before Buscar and Guardar issue their own commands on
        // the shared connection.
        tabla.Load(reader);
        foreach(DataRow row in tabla.Rows)
        {
            AgrupacionProducto agrupacion = AgrupacionProducto.Buscar(row[0].ToString());
            int cantidadPedida = AgrupacionProducto.CantidadPedida(agrupacion.Codigo);
            // The condition reads as: stock is limited and orders are not below it, that is,
            // cantidadPedida >= CantidadDisponible.
            if (agrupacion.CantidadDisponible > 0 && !(agrupacion.CantidadDisponible > cantidadPedida))
            {
                agrupacion.Habilitada = false;
                agrupacion.Guardar();
            }
        }
        }
        public static int CantidadPedida(string agrupacion)
        {
            int cantidadPedida = 0;
            // Adds up the quantities on order lines for this grouping code, but only from orders
            // with Anulado = 0. COALESCE turns "no lines" into 0 rather than NULL.
            string lpTable = "select coalesce(sum(cantidad),0) from lineaspedidos lp join pedidos p on lp.pedido = p.Idi where producto = @Agrupacion and p.Anulado = 0";
            IDbDataParameter lpParameter = Conexion.Actual.CrearParametro(typeof(AgrupacionProducto), "Agrupacion", agrupacion);
            var cantidadPedidaAgrupacion = Conexion.Actual.DataBase.Scalar(lpTable, new IDbDataParameter[] { lpParameter });

            // A null scalar leaves the result at 0.
            if(cantidadPedidaAgrupacion != null)
            {
                cantidadPedida = Convert.ToInt32(cantidadPedidaAgrupacion);
            }
            return cantidadPedida;

        }
        #endregion
    }
}
