using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
            RetencionSuss,
            Retencion
        }

        /// <summary>
        /// What a payment line of this means of payment asks for on the handheld.
        /// </summary>
        public enum NombresPropiedades
        {
            Banco,
            NroDeCheque,
            NroMedioDePago,
            NroRetencion,
            FechaDePago,
            FechaVencimiento,
            FechaDeDeposito,
            FechaDeposito,
            FechaVencimientoCheque,
            NumeroOperacionCheque,
            NumeroCuponTarjetasCredito,
            NumeroOperacionDeposito,
            VencimientoCupon,
            Numero,
            Nro,
            Instrumento,
            Deposito,
            Emision,
            Vencimiento
        }

        /// <summary>
        /// The date the prompt-payment discount (PPC) counts from.
        /// </summary>
        public enum FechasPPC
        {
            Movimiento,
            FechaDePago,
            FechaVencimiento,
            FechaDeDeposito
        }

        private bool _EsRetencion = false;
        private List<NombresPropiedades> _Propiedades = new List<NombresPropiedades>();
        private bool _AceptaNegativos = false;
        private bool _CalculaPPC = false;
        private FechasPPC _FechaPPC = FechasPPC.Movimiento;
        private bool _UtilizaListaDeBancos = false;
        private bool _ControlaLimiteDeCredito = false;

        private Tipos _Tipo = Tipos.Efectivo;
        private string _Moneda = "";

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool EsRetencion { get { return _EsRetencion; } set { _EsRetencion = value; } }

        /// <summary>
        /// Propiedades as stored in its column: the names separated by ';'.
        /// </summary>
        [FieldAttributes(ColumnName = "Propiedades", dbType = DbType.String, Size = 255)]
        public string NombresDePropiedades
        {
            get { return string.Join(";", _Propiedades.Select(p => p.ToString()).ToArray()); }
            set
            {
                _Propiedades = new List<NombresPropiedades>();
                foreach (string nombre in (value ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    _Propiedades.Add((NombresPropiedades)Enum.Parse(typeof(NombresPropiedades), nombre.Trim(), true));
            }
        }

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool AceptaNegativos { get { return _AceptaNegativos; } set { _AceptaNegativos = value; } }

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool CalculaPPC { get { return _CalculaPPC; } set { _CalculaPPC = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public FechasPPC FechaPPC { get { return _FechaPPC; } set { _FechaPPC = value; } }

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool UtilizaListaDeBancos { get { return _UtilizaListaDeBancos; } set { _UtilizaListaDeBancos = value; } }

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool ControlaLimiteDeCredito { get { return _ControlaLimiteDeCredito; } set { _ControlaLimiteDeCredito = value; } }

        public List<NombresPropiedades> Propiedades { get { return _Propiedades; } }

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
