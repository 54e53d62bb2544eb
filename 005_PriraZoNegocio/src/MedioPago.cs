using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Means of payment of the receipts' payment lines (LineasRecibosPagos.MedioPago holds its
    /// Codigo). Tipo groups them for the receipt reports: cash, cheques and withholdings.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class MedioPago : Enumerado
    {
        public const string NombreTabla = "MediosPago";

        /// <summary>
        /// Stored as its number in the Tipo column.
        /// </summary>
        public enum Tipos
        {
            Efectivo,
            Cheque,
            ChequeDiferido,
            RetencionIva,
            RetencionIibb,
            RetencionGanancias,
            RetencionSuss
        }

        private Tipos _Tipo = Tipos.Efectivo;
        private string _Moneda = "";

        [FieldAttributes(dbType = DbType.Int32)]
        public Tipos Tipo { get { return _Tipo; } set { _Tipo = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string Moneda { get { return _Moneda; } set { _Moneda = value; } }

        /// <summary>
        /// Returns null when no means of payment has this code.
        /// </summary>
        public static MedioPago Buscar(string codigo)
        {
            MedioPago medioPago = new MedioPago();
            medioPago.Codigo = codigo;

            if (medioPago.Leer())
                return medioPago;

            return null;
        }
    }
}
