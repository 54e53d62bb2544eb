using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using GallavoDal;
using Mono.Data.Sqlite;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A connection to one PriraZo database: a server database (SqlConnection) or the handheld's
    /// database file (a SQLite file here). Conexiones lists the open ones; Actual is the one that
    /// Persistido and the business classes use.
    /// </summary>
    public class Conexion
    {
        /// <summary>SQLCE is the handheld's database file; every other value is a SQL Server database.</summary>
        public enum TiposConexion
        {
            SQLCE,
            SERVIDOR,
            SqlServer,
            SQLServer,
            MSSQL2008
        }

        /// <summary>Password of the batch and route zips.</summary>
        public const string ClaveZip = "<zip-password>";
        private const string PrefijoArchivoSalida = "SalidaPPC";
        private const string ExtensionArchivoSalida = ".sdf";

        public static List<Conexion> Conexiones = new List<Conexion>();

        private static Conexion _Actual;
        /// <summary>The connection in use; the first of Conexiones until one is set.</summary>
        public static Conexion Actual
        {
            get { return _Actual ?? (Conexiones.Count > 0 ? Conexiones[0] : null); }
            set { _Actual = value; }
        }

        private string _PathAplicacion;
        private string _PathBaseDatos;

        public TiposConexion TipoConexion { get; set; }
        public string Servidor { get; set; } = "";
        public string BaseDatos { get; set; } = "PriraZo";
        public string Usuario { get; set; } = "";
        public string Contraseña { get; set; } = "";

        /// <summary>Folder of the application's files, ending with a separator.</summary>
        public string PathAplicacion
        {
            get { return _PathAplicacion ?? AppDomain.CurrentDomain.BaseDirectory; }
            set { _PathAplicacion = value; }
        }

        /// <summary>
        /// The database file: for the handheld its database, for a server database the route or
        /// batch file exchanged with the handheld (PathAplicacion + BaseDatos + ".sdf" unless set).
        /// </summary>
        public string PathBaseDatos
        {
            get { return _PathBaseDatos ?? PathAplicacion + BaseDatos + ".sdf"; }
            set { _PathBaseDatos = value; }
        }

        public string PathBaseDatosBackup
        {
            get { return PathBaseDatos + ".bak"; }
        }

        public DataBase DataBase { get; private set; }

        public bool Inicializada
        {
            get { return DataBase != null; }
        }

        public bool ConexionAbierta
        {
            get { return DataBase != null && DataBase.Connection != null && DataBase.Connection.State == ConnectionState.Open; }
        }

        public bool EsServidor
        {
            get { return TipoConexion != TiposConexion.SQLCE; }
        }

        private string CadenaConexion(string baseDatos, bool pooling = true)
        {
            SqlConnectionStringBuilder cadena = new SqlConnectionStringBuilder();
            cadena.Pooling = pooling;
            cadena.DataSource = Servidor;
            cadena.InitialCatalog = baseDatos;
            if (Usuario.Length > 0)
            {
                cadena.UserID = Usuario;
                cadena.Password = Contraseña;
            }
            else
                cadena.IntegratedSecurity = true;
            return cadena.ConnectionString;
        }

        /// <summary>Makes the connection object (not yet open).</summary>
        public void Inicializar()
        {
            IDbConnection conexion;
            if (EsServidor)
                conexion = new SqlConnection(CadenaConexion(BaseDatos));
            else
                conexion = new SqliteConnection("Data Source=" + PathBaseDatos + ";Version=3;");
            DataBase = new DataBase(conexion);
        }

        public void Conectar()
        {
            if (!Inicializada) Inicializar();
            if (DataBase.Connection.State != ConnectionState.Open) DataBase.Connection.Open();
        }

        /// <summary>Closes the connection; a transaction still open is rolled back.</summary>
        public void Desconectar()
        {
            if (!Inicializada) return;
            if (DataBase.InTransaction && ConexionAbierta)
            {
                try { DataBase.RollbackTransaction(); } catch (InvalidOperationException) { }
            }
            DataBase.Transaction = null;
            DataBase.Connection.Close();
        }

        /// <summary>The caller closes the reader.</summary>
        public IDataReader EjecutarResultSet(string sql, params IDbDataParameter[] parametros)
        {
            return DataBase.DataReader(sql, parametros);
        }

        public IDbDataParameter CrearParametro(Type tipo, string campo, object valor)
        {
            return DataBase.ParameterFromField(tipo, campo, valor);
        }

        /// <summary>The next free Idi of <paramref name="tabla"/> (highest plus one).</summary>
        public int SiguienteIdi(string tabla)
        {
            object maximo = DataBase.Scalar("SELECT MAX(Idi) FROM [" + tabla + "]");
            return maximo == null || maximo is DBNull ? 1 : Convert.ToInt32(maximo) + 1;
        }

        /// <summary>Counts the rows of <paramref name="reader"/>, reading it to the end and closing it.</summary>
        public static int LongitudDataReader(IDataReader reader)
        {
            int cantidad = 0;
            using (reader)
                while (reader.Read()) cantidad++;
            return cantidad;
        }

        #region Estructura

        /// <summary>
        /// Creates the database when it does not exist (for the handheld, its file; with
        /// <paramref name="recrear"/> an existing handheld file is replaced by an empty one) and every
        /// table that the PriraZo.Negocio classes map and the database lacks. The staging tables
        /// (names ending in "Temp") are left to LlenarTablasDesdeZip.
        /// </summary>
        public void CrearBaseDatos(bool recrear)
        {
            bool estabaAbierta = ConexionAbierta;
            if (EsServidor)
            {
                if (!estabaAbierta) CrearBaseDatosServidor();
            }
            else if (recrear)
            {
                Desconectar();
                SqliteConnection.ClearAllPools();
                if (File.Exists(PathBaseDatos)) File.Delete(PathBaseDatos);
                estabaAbierta = false;
            }
            Conectar();
            foreach (KeyValuePair<string, FieldAttributes[]> tabla in TablasMapeadas().Where(t => !EsTablaTemporal(t.Key)))
                if (!ExisteTabla(DataBase, tabla.Key))
                    DataBase.NonQuery(CrearTabla(tabla.Key, tabla.Value, null, EsServidor));
            if (!estabaAbierta) Desconectar();
        }

        private void CrearBaseDatosServidor()
        {
            try
            {
                // Unpooled: a failed login would otherwise block the pool that Conectar uses next.
                using (SqlConnection prueba = new SqlConnection(CadenaConexion(BaseDatos, false))) prueba.Open();
            }
            catch (SqlException)
            {
                using (SqlConnection master = new SqlConnection(CadenaConexion("master", false)))
                using (SqlCommand crear = new SqlCommand("CREATE DATABASE [" + BaseDatos + "]", master))
                {
                    master.Open();
                    crear.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Deletes the rows of every table of this (route) database that the classes map.</summary>
        public void BorrarTablasTemporales()
        {
            foreach (string tabla in TablasMapeadas().Keys.Where(t => !EsTablaTemporal(t)))
                if (ExisteTabla(DataBase, tabla))
                    DataBase.NonQuery("DELETE FROM [" + tabla + "]");
        }

        private static bool EsTablaTemporal(string tabla)
        {
            return tabla.EndsWith("Temp", StringComparison.OrdinalIgnoreCase);
        }

        private static Dictionary<string, FieldAttributes[]> _TablasMapeadas;

        /// <summary>Every table the PriraZo.Negocio classes map, with their columns (of all classes that map it).</summary>
        public static Dictionary<string, FieldAttributes[]> TablasMapeadas()
        {
            if (_TablasMapeadas != null) return _TablasMapeadas;
            Type[] tipos;
            try { tipos = typeof(Conexion).Assembly.GetTypes(); }
            catch (System.Reflection.ReflectionTypeLoadException e) { tipos = e.Types.Where(t => t != null).ToArray(); }

            Dictionary<string, List<FieldAttributes>> tablas = new Dictionary<string, List<FieldAttributes>>(StringComparer.OrdinalIgnoreCase);
            foreach (Type tipo in tipos.Where(t => typeof(Persistido).IsAssignableFrom(t)).OrderBy(t => t.FullName))
            {
                TableAttributes tabla = (TableAttributes)Attribute.GetCustomAttribute(tipo, typeof(TableAttributes), false);
                if (tabla == null || string.IsNullOrEmpty(tabla.TableName)) continue;
                List<FieldAttributes> campos;
                if (!tablas.TryGetValue(tabla.TableName, out campos)) tablas[tabla.TableName] = campos = new List<FieldAttributes>();
                foreach (FieldAttributes campo in DataBase.FieldsFromType(tipo))
                    if (!campos.Any(c => string.Equals(c.ColumnName, campo.ColumnName, StringComparison.OrdinalIgnoreCase)))
                        campos.Add(campo);
            }
            _TablasMapeadas = tablas.ToDictionary(t => t.Key, t => t.Value.ToArray(), StringComparer.OrdinalIgnoreCase);
            return _TablasMapeadas;
        }

        private static bool ExisteTabla(DataBase db, string tabla)
        {
            try
            {
                db.Scalar("SELECT COUNT(*) FROM [" + tabla + "] WHERE 1 = 0");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>The column type of a field: T-SQL for a server database, SQLite's names for the handheld file.</summary>
        private static string TipoColumna(FieldAttributes campo, bool servidor)
        {
            switch (campo.dbType)
            {
                case DbType.Int32: return "INT";
                case DbType.Int16: return "SMALLINT";
                case DbType.Int64: return "BIGINT";
                case DbType.Byte: return "TINYINT";
                case DbType.Boolean: return "BIT";
                case DbType.Double: return "FLOAT(53)";
                case DbType.Single: return "REAL";
                case DbType.Decimal: return "DECIMAL(18,4)";
                case DbType.Currency: return servidor ? "MONEY" : "DECIMAL(19,4)";
                case DbType.Date:
                case DbType.DateTime: return "DATETIME";
                case DbType.Binary: return servidor ? "VARBINARY(MAX)" : "BLOB";
                case DbType.Guid: return "UNIQUEIDENTIFIER";
                default:
                    if (campo.Size > 0 && campo.Size <= 4000) return "NVARCHAR(" + campo.Size + ")";
                    return servidor ? "NVARCHAR(MAX)" : "TEXT";
            }
        }

        private static string TipoColumnaTexto(bool servidor)
        {
            return servidor ? "NVARCHAR(MAX)" : "TEXT";
        }

        /// <summary>CREATE TABLE for the mapped <paramref name="campos"/> plus text columns <paramref name="otras"/>.</summary>
        private static string CrearTabla(string tabla, IEnumerable<FieldAttributes> campos, IEnumerable<string> otras, bool servidor)
        {
            List<string> columnas = new List<string>();
            List<string> claves = new List<string>();
            foreach (FieldAttributes campo in campos)
            {
                columnas.Add("[" + campo.ColumnName + "] " + TipoColumna(campo, servidor) + (campo.Key ? " NOT NULL" : " NULL"));
                if (campo.Key) claves.Add("[" + campo.ColumnName + "]");
            }
            if (otras != null)
                foreach (string otra in otras)
                    columnas.Add("[" + otra + "] " + TipoColumnaTexto(servidor) + " NULL");
            if (claves.Count > 0) columnas.Add("PRIMARY KEY (" + string.Join(", ", claves.ToArray()) + ")");
            return "CREATE TABLE [" + tabla + "] (" + string.Join(", ", columnas.ToArray()) + ")";
        }

        #endregion

        #region Archivos de ruta y de lote

        /// <summary>Name of the batch file that a handheld sends with batch <paramref name="lote"/>.</summary>
        public static string NombreArchivoSalida(int lote)
        {
            return PrefijoArchivoSalida + lote.ToString(CultureInfo.InvariantCulture) + ExtensionArchivoSalida;
        }

        /// <summary>The batch number in a name made by NombreArchivoSalida (a path or URL is allowed); throws for any other name.</summary>
        public static int LoteArchivoSalida(string nombreArchivo)
        {
            string nombre = nombreArchivo.Trim();
            nombre = nombre.Substring(Math.Max(nombre.LastIndexOfAny(new[] { '/', '\\' }) + 1, 0));
            if (!nombre.StartsWith(PrefijoArchivoSalida, StringComparison.OrdinalIgnoreCase) ||
                !nombre.EndsWith(ExtensionArchivoSalida, StringComparison.OrdinalIgnoreCase))
                throw new FormatException("No es un archivo de salida: " + nombreArchivo);
            string numero = nombre.Substring(PrefijoArchivoSalida.Length, nombre.Length - PrefijoArchivoSalida.Length - ExtensionArchivoSalida.Length);
            return int.Parse(numero, NumberStyles.None, CultureInfo.InvariantCulture);
        }

        /// <summary>The transaction that the Conexion owning <paramref name="conexion"/> has open, if any.</summary>
        private static IDbTransaction TransaccionDe(IDbConnection conexion)
        {
            Conexion duena = Conexiones.FirstOrDefault(c => c.DataBase != null && c.DataBase.Connection == conexion);
            return duena == null ? null : duena.DataBase.Transaction;
        }

        /// <summary>Makes the folder if needed and removes the table files a previous route or batch left there.</summary>
        private static void PrepararDirectorio(string directorio)
        {
            Directory.CreateDirectory(directorio);
            foreach (string archivo in Directory.GetFiles(directorio, "*.txt")) File.Delete(archivo);
        }

        /// <summary>
        /// The tables of a route: those of the temporary database beside the connection's one
        /// (&lt;BaseDatos&gt;_Temp, filled for one seller) for a server connection; those of the
        /// file itself for the handheld's database. Staging tables are left out.
        /// </summary>
        private static List<KeyValuePair<string, string>> TablasRuta(IDbConnection conexion)
        {
            string prefijo = conexion is SqlConnection ? "[" + conexion.Database + "_Temp].dbo." : "";
            return TablasMapeadas().Keys.Where(t => !EsTablaTemporal(t)).OrderBy(t => t, StringComparer.OrdinalIgnoreCase)
                .Select(t => new KeyValuePair<string, string>(t, prefijo + "[" + t + "]")).ToList();
        }

        /// <summary>
        /// Writes each route table to &lt;Tabla&gt;.txt in <paramref name="pathTemp"/> (header line,
        /// "|" between fields, dates as ANSI text or day/month/year) and packs them, with the logo
        /// when there is one, into <paramref name="pathZip"/>.
        /// </summary>
        public static void CrearZipDesdeTablas(IDbConnection conexion, string pathZip, string pathTemp, string pathLogo, bool utilizarANSIenFechas, IDbTransaction transaccion)
        {
            PrepararDirectorio(pathTemp);
            DataBase db = new DataBase(conexion) { Transaction = transaccion };
            foreach (KeyValuePair<string, string> tabla in TablasRuta(conexion))
            {
                DataTable datos = db.DataTable("SELECT * FROM " + tabla.Value);
                DataTable texto = new DataTable(tabla.Key);
                foreach (DataColumn columna in datos.Columns) texto.Columns.Add(columna.ColumnName, typeof(string));
                foreach (DataRow fila in datos.Rows)
                    texto.Rows.Add(fila.ItemArray.Select(v => (object)DataBase.ATexto(v, utilizarANSIenFechas)).ToArray());
                TextFile.ExportTxt(Path.Combine(pathTemp, tabla.Key + ".txt"), texto, "|", true);
            }
            CopiarLogo(pathLogo, pathTemp);
            UtilesGallavo.Zip.CrearZip(pathZip, pathTemp, false, "");
        }

        /// <summary>
        /// The route for an Android handheld: the route tables copied into a SQLite database
        /// (PriraZo.db) that is packed, with the logo when there is one, into <paramref name="pathDb"/>.
        /// </summary>
        public static void CrearZipAndroidDesdeTablas(IDbConnection conexion, string pathDb, string pathTemp, string pathLogo, bool utilizarANSIenFechas, string versionAppMovil, IDbTransaction transaccion)
        {
            PrepararDirectorio(pathTemp);
            DataBase origen = new DataBase(conexion) { Transaction = transaccion };
            string archivoSqlite = Path.Combine(pathTemp, "PriraZo.db");
            if (File.Exists(archivoSqlite)) File.Delete(archivoSqlite);
            using (SqliteConnection sqlite = new SqliteConnection("Data Source=" + archivoSqlite + ";Version=3;"))
            {
                sqlite.Open();
                DataBase destino = new DataBase(sqlite);
                destino.BeginTransaction();
                Dictionary<string, FieldAttributes[]> mapeadas = TablasMapeadas();
                foreach (KeyValuePair<string, string> tabla in TablasRuta(conexion))
                {
                    destino.NonQuery(CrearTabla(tabla.Key, mapeadas[tabla.Key], null, false));
                    CopiarFilas(origen.DataTable("SELECT * FROM " + tabla.Value), destino, tabla.Key);
                }
                destino.CommitTransaction();
            }
            SqliteConnection.ClearAllPools();
            CopiarLogo(pathLogo, pathTemp);
            UtilesGallavo.Zip.CrearZip(pathDb, pathTemp, false, "");
        }

        private static void CopiarLogo(string pathLogo, string pathTemp)
        {
            if (!string.IsNullOrEmpty(pathLogo) && File.Exists(pathLogo))
                File.Copy(pathLogo, Path.Combine(pathTemp, Path.GetFileName(pathLogo)), true);
        }

        /// <summary>Inserts the rows of <paramref name="datos"/> into <paramref name="tabla"/>, each value converted to the column's type.</summary>
        private static void CopiarFilas(DataTable datos, DataBase destino, string tabla)
        {
            if (datos.Columns.Count == 0) return;
            DataTable esquema;
            using (IDataReader lector = destino.DataReader("SELECT * FROM [" + tabla + "] WHERE 1 = 0"))
                esquema = lector.GetSchemaTable();
            Dictionary<string, Type> tipos = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow columna in esquema.Rows)
                tipos[columna["ColumnName"].ToString()] = (Type)columna["DataType"];

            List<DataColumn> columnas = datos.Columns.Cast<DataColumn>().Where(c => tipos.ContainsKey(c.ColumnName)).ToList();
            string sql = "INSERT INTO [" + tabla + "] (" + string.Join(", ", columnas.Select(c => "[" + c.ColumnName + "]").ToArray()) +
                         ") VALUES (" + string.Join(", ", columnas.Select((c, i) => "@p" + i).ToArray()) + ")";
            foreach (DataRow fila in datos.Rows)
            {
                IDbDataParameter[] parametros = new IDbDataParameter[columnas.Count];
                for (int i = 0; i < columnas.Count; i++)
                {
                    Type tipo = tipos[columnas[i].ColumnName];
                    object valor = fila[columnas[i]];
                    if (valor is string && ((string)valor).Length == 0 && tipo != typeof(string)) valor = DBNull.Value;
                    else if (!(valor is DBNull)) valor = DataBase.ValorDesdeBase(valor, tipo);
                    parametros[i] = destino.Parameter("p" + i, TipoDb(tipo), valor);
                }
                destino.NonQuery(sql, parametros);
            }
        }

        private static DbType TipoDb(Type tipo)
        {
            if (tipo == typeof(int)) return DbType.Int32;
            if (tipo == typeof(long)) return DbType.Int64;
            if (tipo == typeof(short)) return DbType.Int16;
            if (tipo == typeof(byte)) return DbType.Byte;
            if (tipo == typeof(bool)) return DbType.Boolean;
            if (tipo == typeof(double)) return DbType.Double;
            if (tipo == typeof(float)) return DbType.Single;
            if (tipo == typeof(decimal)) return DbType.Decimal;
            if (tipo == typeof(DateTime)) return DbType.DateTime;
            if (tipo == typeof(byte[])) return DbType.Binary;
            if (tipo == typeof(Guid)) return DbType.Guid;
            return DbType.String;
        }

        /// <summary>
        /// Unpacks <paramref name="pathZip"/> into <paramref name="pathTemp"/> and loads each
        /// &lt;Tabla&gt;.txt (header line, "|" between fields) into the database of
        /// <paramref name="conexion"/>. On a server database the rows go into the staging table
        /// &lt;Tabla&gt;Temp, made anew for the load (typed as the classes map it, other columns as
        /// text), and the staging tables the classes map that the batch lacks are made empty; on
        /// the handheld's file they go into the table itself, made when missing. Returns the tables
        /// made, which the callers drop when done.
        /// </summary>
        public static List<string> LlenarTablasDesdeZip(IDbConnection conexion, string pathZip, string pathTemp, bool usaAndroid)
        {
            PrepararDirectorio(pathTemp);
            UtilesGallavo.Zip.DescomprimirZip(pathZip, pathTemp, "", ClaveZip);

            bool servidor = conexion is SqlConnection;
            DataBase db = new DataBase(conexion) { Transaction = TransaccionDe(conexion) };
            Dictionary<string, FieldAttributes[]> mapeadas = TablasMapeadas();
            List<string> creadas = new List<string>();

            foreach (string archivo in Directory.GetFiles(pathTemp, "*.txt").OrderBy(a => a, StringComparer.OrdinalIgnoreCase))
            {
                DataTable datos = TextFile.ImportTxt(archivo, "|", true);
                string tabla = Path.GetFileNameWithoutExtension(archivo) + (servidor ? "Temp" : "");
                bool existe = ExisteTabla(db, tabla);
                if (servidor && existe)
                {
                    db.NonQuery("DROP TABLE [" + tabla + "]");
                    existe = false;
                }
                if (!existe)
                {
                    FieldAttributes[] campos;
                    if (!mapeadas.TryGetValue(tabla, out campos)) campos = new FieldAttributes[0];
                    campos = campos.Where(c => datos.Columns.Contains(c.ColumnName)).ToArray();
                    IEnumerable<string> otras = datos.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                        .Where(n => !campos.Any(c => string.Equals(c.ColumnName, n, StringComparison.OrdinalIgnoreCase)));
                    db.NonQuery(CrearTabla(tabla, servidor ? campos.Select(c => SinClave(c)) : campos, otras, servidor));
                    creadas.Add(tabla);
                }
                CopiarFilas(datos, db, tabla);
            }

            if (servidor)
                foreach (KeyValuePair<string, FieldAttributes[]> tabla in mapeadas.Where(t => EsTablaTemporal(t.Key)))
                    if (!creadas.Contains(tabla.Key, StringComparer.OrdinalIgnoreCase) && !ExisteTabla(db, tabla.Key))
                    {
                        db.NonQuery(CrearTabla(tabla.Key, tabla.Value.Select(c => SinClave(c)), null, true));
                        creadas.Add(tabla.Key);
                    }
            return creadas;
        }

        /// <summary>Staging tables take the rows as they come, repeated keys included.</summary>
        private static FieldAttributes SinClave(FieldAttributes campo)
        {
            return new FieldAttributes { ColumnName = campo.ColumnName, dbType = campo.dbType, Size = campo.Size, Key = false };
        }

        #endregion
    }
}
