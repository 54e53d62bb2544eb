using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Kind of visit (TiposVisita) that the handheld asks for when a visit starts.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class TipoVisita : Enumerado
    {
        public const string NombreTabla = "TiposVisita";
    }
}
