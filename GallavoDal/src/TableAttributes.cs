using System;

namespace GallavoDal
{
    /// <summary>Names the table that a persisted class maps.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class TableAttributes : Attribute
    {
        public string TableName { get; set; }
    }
}
