using System;
using System.Data;
using System.Reflection;

namespace GallavoDal
{
    /// <summary>
    /// Marks a property as a column of the table of its class. ColumnName defaults to the
    /// property's name; Key marks the columns that identify a row.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class FieldAttributes : Attribute
    {
        private string _ColumnName;

        public bool Key { get; set; }
        public DbType dbType { get; set; } = DbType.String;
        public int Size { get; set; }

        public string ColumnName
        {
            get { return _ColumnName ?? (Property != null ? Property.Name : null); }
            set { _ColumnName = value; }
        }

        /// <summary>The property this attribute marks (set by DataBase.FieldsFromType).</summary>
        public PropertyInfo Property { get; internal set; }
    }
}
