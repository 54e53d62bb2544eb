using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Reason why a client was not served in a visit (ObservacionesNoVisita); TipoMotivo groups the reasons.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class ObservacionNoVisita : Enumerado
    {
        public const string NombreTabla = "ObservacionesNoVisita";

        private string _TipoMotivo = "";
        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string TipoMotivo { get { return _TipoMotivo; } set { _TipoMotivo = value; } }
    }
}
