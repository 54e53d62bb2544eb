using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace GallavoDal
{
    /// <summary>
    /// Runs SQL over one ADO.NET connection (SqlConnection for server databases, a SQLite
    /// connection for the handheld file) and maps objects marked with FieldAttributes to rows.
    /// Every command joins the open transaction, if any.
    /// </summary>
    public class DataBase
    {
        /// <summary>Date text used in the handheld's exchange files (route packages, lots) when ANSI dates are asked for.</summary>
        public const string FormatoFechaANSI = "yyyyMMdd HH:mm:ss";
        /// <summary>ANSI date text of the output files the synchronisers write for the ERP (008's ANSI), which Convert.ToDateTime reads back in any culture.</summary>
        public const string FormatoFechaANSISalida = "yyyy-MM-dd HH:mm:ss";
        public const string FormatoFecha = "dd/MM/yyyy HH:mm:ss";

        private static readonly Dictionary<Type, FieldAttributes[]> _Campos = new Dictionary<Type, FieldAttributes[]>();

        public DataBase(IDbConnection connection)
        {
            Connection = connection;
        }

        public IDbConnection Connection { get; set; }
        public IDbTransaction Transaction { get; set; }
        public bool InTransaction { get { return Transaction != null; } }

        public void BeginTransaction()
        {
            Transaction = Connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            if (Transaction == null) return;
            Transaction.Commit();
            Transaction = null;
        }

        public void RollbackTransaction()
        {
            if (Transaction == null) return;
            Transaction.Rollback();
            Transaction = null;
        }

        public IDbCommand Command(string sql, params IDbDataParameter[] parameters)
        {
            IDbCommand command = Connection.CreateCommand();
            command.CommandText = IsSqlite ? TSqlToSqlite(sql) : sql;
            command.CommandTimeout = 0;
            if (Transaction != null) command.Transaction = Transaction;
            if (parameters != null)
                foreach (IDbDataParameter parameter in parameters)
                    if (parameter != null) command.Parameters.Add(parameter);
            return command;
        }

        public int NonQuery(string sql, params IDbDataParameter[] parameters)
        {
            using (IDbCommand command = Command(sql, parameters))
            {
                int result = command.ExecuteNonQuery();
                command.Parameters.Clear();
                return result;
            }
        }

        /// <summary>The caller closes the reader.</summary>
        public IDataReader DataReader(string sql, params IDbDataParameter[] parameters)
        {
            IDbCommand command = Command(sql, parameters);
            IDataReader reader = command.ExecuteReader();
            if (!(command is System.Data.SqlClient.SqlCommand)) return reader;
            // SqlClient has sent the values by now; freeing them lets callers reuse a parameter.
            command.Parameters.Clear();
            // Callers go on running commands on the connection while they read (one result open
            // beside the others, as SQL Server's multiple active result sets allow): a server's
            // rows are read at once and handed over from memory.
            DataTable table = new DataTable();
            using (reader) table.Load(reader);
            return table.CreateDataReader();
        }

        public object Scalar(string sql, params IDbDataParameter[] parameters)
        {
            using (IDbCommand command = Command(sql, parameters))
            {
                object result = command.ExecuteScalar();
                command.Parameters.Clear();
                return result;
            }
        }

        public DataTable DataTable(string sql, params IDbDataParameter[] parameters)
        {
            DataTable table = new DataTable();
            using (IDataReader reader = DataReader(sql, parameters))
                table.Load(reader);
            return table;
        }

        /// <summary>A parameter named "@name" (a name that already starts with @ is kept).</summary>
        public IDbDataParameter Parameter(string name, DbType type, object value)
        {
            IDbDataParameter parameter;
            using (IDbCommand command = Connection.CreateCommand())
                parameter = command.CreateParameter();
            parameter.ParameterName = name.StartsWith("@") ? name : "@" + name;
            parameter.DbType = type;
            parameter.Value = ValorParaBase(value, type);
            return parameter;
        }

        /// <summary>
        /// A parameter named after the column that property <paramref name="field"/> of
        /// <paramref name="type"/> maps, with its type and size; for a field the type does not map,
        /// a plain "@field" typed after the value.
        /// </summary>
        public IDbDataParameter ParameterFromField(Type type, string field, object value)
        {
            FieldAttributes campo = BuscarCampo(type, field);
            if (campo == null) return Parameter(field, DbTypeFromValue(value), value);
            IDbDataParameter parameter = Parameter(campo.ColumnName, campo.dbType, value);
            if (campo.Size > 0 && campo.dbType == DbType.String) parameter.Size = campo.Size;
            return parameter;
        }

        /// <summary>The FieldAttributes of <paramref name="type"/> whose property or column is named <paramref name="field"/>.</summary>
        public static FieldAttributes BuscarCampo(Type type, string field)
        {
            FieldAttributes[] campos = FieldsFromType(type);
            return campos.FirstOrDefault(c => c.Property.Name == field)
                ?? campos.FirstOrDefault(c => string.Equals(c.ColumnName, field, StringComparison.OrdinalIgnoreCase));
        }

        public static DbType DbTypeFromValue(object value)
        {
            if (value is Enum) return DbType.Int32;
            switch (Type.GetTypeCode(value == null ? typeof(string) : value.GetType()))
            {
                case TypeCode.Int32: return DbType.Int32;
                case TypeCode.Int64: return DbType.Int64;
                case TypeCode.Int16: return DbType.Int16;
                case TypeCode.Byte: return DbType.Byte;
                case TypeCode.Boolean: return DbType.Boolean;
                case TypeCode.Double: return DbType.Double;
                case TypeCode.Single: return DbType.Single;
                case TypeCode.Decimal: return DbType.Decimal;
                case TypeCode.DateTime: return DbType.DateTime;
            }
            if (value is byte[]) return DbType.Binary;
            if (value is Guid) return DbType.Guid;
            return DbType.String;
        }

        /// <summary>True when the connection is the handheld's SQLite file.</summary>
        public bool IsSqlite
        {
            get { return Connection != null && Connection.GetType().Name.StartsWith("Sqlite", StringComparison.OrdinalIgnoreCase); }
        }

        private static readonly RegexOptions Opciones = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        /// <summary>
        /// The T-SQL forms that the business classes send, in SQLite's words: DELETE without FROM,
        /// SELECT TOP (n), LEN, ISNULL, GETDATE(), CONVERT(date, x) and CONVERT(nvarchar, x, 111).
        /// </summary>
        public static string TSqlToSqlite(string sql)
        {
            sql = Regex.Replace(sql, @"^(\s*DELETE)\s+(?!FROM\b)([\w\[\]]+)\s+WHERE\b", "$1 FROM $2 WHERE", Opciones);
            Match top = Regex.Match(sql, @"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*\(?\s*(\d+)\s*\)?", Opciones);
            if (top.Success)
                sql = top.Groups[1].Value + sql.Substring(top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[2].Value;
            sql = Regex.Replace(sql, @"\bconvert\s*\(\s*date\s*,\s*getdate\s*\(\s*\)\s*\)", "date('now','localtime')", Opciones);
            sql = Regex.Replace(sql, @"\bconvert\s*\(\s*date\s*,\s*([^(),]+?)\s*\)", "date($1)", Opciones);
            sql = Regex.Replace(sql, @"\bconvert\s*\(\s*n?varchar\s*,\s*([^(),]+?)\s*,\s*111\s*\)", "strftime('%Y/%m/%d', $1)", Opciones);
            sql = Regex.Replace(sql, @"\bgetdate\s*\(\s*\)", "datetime('now','localtime')", Opciones);
            sql = Regex.Replace(sql, @"\bLEN\s*\(", "LENGTH(", Opciones);
            sql = Regex.Replace(sql, @"\bISNULL\s*\(", "IFNULL(", Opciones);
            return sql;
        }

        /// <summary>
        /// The mapped properties of <paramref name="type"/>, base classes first. A property that a
        /// derived class hides with <c>new</c> appears once, as the derived class declares it.
        /// </summary>
        public static FieldAttributes[] FieldsFromType(Type type)
        {
            lock (_Campos)
            {
                FieldAttributes[] result;
                if (_Campos.TryGetValue(type, out result)) return result;

                List<Type> jerarquia = new List<Type>();
                for (Type t = type; t != null && t != typeof(object); t = t.BaseType) jerarquia.Insert(0, t);

                List<FieldAttributes> campos = new List<FieldAttributes>();
                foreach (Type t in jerarquia)
                {
                    foreach (PropertyInfo property in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                                                       .OrderBy(p => p.MetadataToken))
                    {
                        FieldAttributes attribute = (FieldAttributes)Attribute.GetCustomAttribute(property, typeof(FieldAttributes), true);
                        if (attribute == null) continue;
                        // The most derived property of that name (a base one hidden with new is not used).
                        attribute.Property = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                            .Where(p => p.Name == property.Name).OrderByDescending(p => Profundidad(p.DeclaringType)).First();
                        campos.RemoveAll(c => c.Property.Name == property.Name);
                        campos.Add(attribute);
                    }
                }
                result = campos.ToArray();
                _Campos[type] = result;
                return result;
            }
        }

        private static int Profundidad(Type t)
        {
            int n = 0;
            for (; t != null; t = t.BaseType) n++;
            return n;
        }

        /// <summary>The table a class maps: its TableAttributes or, when it has none, those of its nearest base class.</summary>
        public static string TableFromType(Type type)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                TableAttributes table = (TableAttributes)Attribute.GetCustomAttribute(t, typeof(TableAttributes), false);
                if (table != null) return table.TableName;
            }
            throw new ArgumentException("La clase " + type.Name + " no indica su tabla");
        }

        /// <summary>Copies the columns of <paramref name="row"/> that <paramref name="obj"/> maps into its properties.</summary>
        public static void DataRowToObject(DataRow row, object obj)
        {
            foreach (FieldAttributes campo in FieldsFromType(obj.GetType()))
            {
                int indice = row.Table.Columns.IndexOf(campo.ColumnName);
                if (indice < 0 || !campo.Property.CanWrite) continue;
                campo.Property.SetValue(obj, ValorDesdeBase(row[indice], campo.Property.PropertyType), null);
            }
        }

        /// <summary>
        /// Copies the record into every column of <paramref name="row"/> that it maps. Dates go into text columns as ANSI
        /// text (<see cref="FormatoFechaANSISalida"/>: the services' output files, whose dates the fixed-width step reads
        /// back with Convert.ToDateTime) or as day/month/year text.
        /// </summary>
        public static void ObjectToDataRow(object obj, DataRow row, bool utilizarANSIenFechas)
        {
            foreach (FieldAttributes campo in FieldsFromType(obj.GetType()))
            {
                int indice = row.Table.Columns.IndexOf(campo.ColumnName);
                if (indice < 0) continue;
                object valor = campo.Property.GetValue(obj, null);
                Type tipoColumna = row.Table.Columns[indice].DataType;
                if (valor == null)
                    row[indice] = DBNull.Value;
                else if (tipoColumna == typeof(string))
                    row[indice] = valor is DateTime && utilizarANSIenFechas
                        ? ((DateTime)valor).ToString(FormatoFechaANSISalida, CultureInfo.InvariantCulture) : ATexto(valor, utilizarANSIenFechas);
                else if (valor is Enum)
                    row[indice] = Convert.ToInt32(valor);
                else
                    row[indice] = valor;
            }
        }

        /// <summary>The text a value takes in the exchange files.</summary>
        public static string ATexto(object valor, bool utilizarANSIenFechas)
        {
            if (valor == null || valor is DBNull) return "";
            if (valor is DateTime) return ((DateTime)valor).ToString(utilizarANSIenFechas ? FormatoFechaANSI : FormatoFecha, CultureInfo.InvariantCulture);
            if (valor is Enum) return Convert.ToInt32(valor).ToString(CultureInfo.InvariantCulture);
            if (valor is IFormattable) return ((IFormattable)valor).ToString(null, CultureInfo.InvariantCulture);
            return valor.ToString();
        }

        /// <summary>The value a parameter or column takes: null and DateTime.MinValue (no date) become NULL, enums their number.</summary>
        public static object ValorParaBase(object value, DbType type)
        {
            if (value == null) return DBNull.Value;
            if (value is DateTime && (DateTime)value == DateTime.MinValue) return DBNull.Value;
            if (value is Enum) return Convert.ToInt32(value);
            return value;
        }

        /// <summary>Converts a value read from a database or a text file to <paramref name="tipo"/>; NULL gives the type's empty value ("" for text).</summary>
        public static object ValorDesdeBase(object valor, Type tipo)
        {
            Type subyacente = Nullable.GetUnderlyingType(tipo);
            if (valor == null || valor is DBNull)
            {
                if (tipo == typeof(string)) return "";
                return tipo.IsValueType && subyacente == null ? Activator.CreateInstance(tipo) : null;
            }
            if (subyacente != null) tipo = subyacente;
            if (tipo.IsInstanceOfType(valor) && !(valor is string && tipo != typeof(string))) return valor;

            if (tipo == typeof(string))
                return valor is DateTime ? ((DateTime)valor).ToString(FormatoFecha, CultureInfo.InvariantCulture) : Convert.ToString(valor, CultureInfo.InvariantCulture);

            string texto = valor as string;
            if (texto != null)
            {
                texto = texto.Trim();
                if (texto.Length == 0) return Activator.CreateInstance(tipo);
                if (tipo == typeof(DateTime)) return TextoAFecha(texto);
                if (tipo == typeof(bool))
                {
                    if (texto == "1" || texto == "-1") return true;
                    if (texto == "0") return false;
                    return bool.Parse(texto);
                }
                if (tipo.IsEnum)
                {
                    int numero;
                    if (int.TryParse(texto, out numero)) return Enum.ToObject(tipo, numero);
                    return Enum.Parse(tipo, texto, true);
                }
                if (tipo == typeof(Guid)) return new Guid(texto);
                return Convert.ChangeType(TextoANumero(texto), tipo, CultureInfo.InvariantCulture);
            }
            if (tipo.IsEnum) return Enum.ToObject(tipo, Convert.ToInt64(valor));
            if (tipo == typeof(bool) && valor is byte[]) return ((byte[])valor).Length > 0 && ((byte[])valor)[0] != 0;
            return Convert.ChangeType(valor, tipo, CultureInfo.InvariantCulture);
        }

        private static readonly string[] FormatosFecha =
        {
            FormatoFechaANSI, "yyyyMMdd HH:mm:ss.fff", "yyyyMMdd", "yyyyMMddHHmmss", FormatoFecha, "dd/MM/yyyy H:mm:ss", "dd/MM/yyyy",
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-dd"
        };

        private static DateTime TextoAFecha(string texto)
        {
            DateTime fecha;
            if (DateTime.TryParseExact(texto, FormatosFecha, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out fecha)) return fecha;
            if (DateTime.TryParse(texto, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out fecha)) return fecha;
            return DateTime.Parse(texto, CultureInfo.InvariantCulture);
        }

        /// <summary>Numbers in the files may use a comma as decimal separator.</summary>
        private static string TextoANumero(string texto)
        {
            if (texto.IndexOf(',') >= 0 && texto.IndexOf('.') < 0) return texto.Replace(',', '.');
            return texto;
        }
    }
}
