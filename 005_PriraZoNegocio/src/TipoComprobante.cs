using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Kind of account document (TiposComprobantes), as the ERP names it.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class TipoComprobante : Enumerado
    {
        public const string NombreTabla = "TiposComprobantes";
    }
}
