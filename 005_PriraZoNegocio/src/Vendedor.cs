using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A seller, stored in Vendedores under its Codigo; visits, clients and expenses name their
    /// seller by this code.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Vendedor : Persistido
    {
        public const string NombreTabla = "Vendedores";

        private string _Codigo = "";
        private string _Nombre = "";

        [FieldAttributes(Key = true, dbType = DbType.String, Size = 50)]
        public string Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
    }
}
