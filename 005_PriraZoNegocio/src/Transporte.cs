/*
 * Describes a carrier as an Enumerado row extended with three stored text columns: its address,
 * its VAT standing and its tax identification number.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Carrier (Transportes) that an order can name for its delivery.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Transporte : Enumerado
    {
        public const string NombreTabla = "Transportes";

        /// <summary>
        /// The backing fields start as empty strings, so a carrier that has not been read shows
        /// blanks rather than nulls.
        /// </summary>
        private string _Domicilio = "";
        /// <summary>
        /// Size gives each column's declared length: 100 characters for Domicilio and 25 for each
        /// of the two tax fields.
        /// </summary>
        [FieldAttributes(dbType = DbType.String, Size = 100)]
        public string Domicilio { get { return _Domicilio; } set { _Domicilio = value; } }

        private string _ResponsabilidadIva = "";
        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string ResponsabilidadIva { get { return _ResponsabilidadIva; } set { _ResponsabilidadIva = value; } }

        private string _NumeroIdentificacionImpositiva = "";
        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string NumeroIdentificacionImpositiva { get { return _NumeroIdentificacionImpositiva; } set { _NumeroIdentificacionImpositiva = value; } }
    }
}
