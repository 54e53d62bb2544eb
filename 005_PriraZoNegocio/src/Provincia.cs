using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Province (Provincias) of the clients' and delivery addresses.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Provincia : Enumerado
    {
        public const string NombreTabla = "Provincias";
    }
}
