/*
 * Maps a client's past receipts to three tables: RecibosHistoricos holds the header, and
 * LineasRecibosImputacionesHistorico and LineasRecibosPagosHistorico hold its lines. Each line
 * points back to its header through the int Recibo column, which holds the header's Idi. Unlike
 * Recibo, the header is a plain Modificable rather than an Evento, so it carries its Cliente and
 * Visita as its own columns. Each line class has a single constructor, and it requires the header.
 */
using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A receipt of the client's history (RecibosHistoricos), as the ERP exports it for the
    /// routes, with its imputation and payment lines.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class ReciboHistorico : Modificable
    {
        public const string NombreTabla = "RecibosHistoricos";

        private int _Cliente = 0;
        private int _Visita = 0;
        private int _Numero = 0;
        /// <summary>
        /// Both dates start at the moment the object is built. A header saved without setting them
        /// records that moment, not the time of the receipt.
        /// </summary>
        private DateTime _Inicio = DateTime.Now;
        private DateTime _Fin = DateTime.Now;
        /// <summary>
        /// Anticipo is the advance part of the receipt and PieRecibo the total printed at its foot,
        /// the same pair of fields that Recibo keeps.
        /// </summary>
        private double _Anticipo = 0;
        private double _PieRecibo = 0;
        private bool _Anulado = false;
        private int _Impresiones = 0;

        public ReciboHistorico() : base(NombreTabla) { }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Cliente { get { return _Cliente; } set { _Cliente = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Visita { get { return _Visita; } set { _Visita = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Numero { get { return _Numero; } set { _Numero = value; } }

        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime Inicio { get { return _Inicio; } set { _Inicio = value; } }

        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime Fin { get { return _Fin; } set { _Fin = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double Anticipo { get { return _Anticipo; } set { _Anticipo = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double PieRecibo { get { return _PieRecibo; } set { _PieRecibo = value; } }

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool Anulado { get { return _Anulado; } set { _Anulado = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Impresiones { get { return _Impresiones; } set { _Impresiones = value; } }

        /// <summary>The part of a historic receipt applied to one account document.</summary>
        [TableAttributes(TableName = NombreTabla)]
        public class LineaReciboImputacionHistorico : Modificable
        {
            public const string NombreTabla = "LineasRecibosImputacionesHistorico";

            /// <summary>
            /// Recibo holds the header's Idi and Documento the account document settled. Unlike
            /// Recibo.LineaReciboImputacion, there is no DescuentoProntoPago column here.
            /// </summary>
            private int _Recibo = 0;
            private int _Documento = 0;
            private double _Importe = 0;

            /// <summary>
            /// Copies the header's Idi into Recibo once, at construction. The header must already
            /// have its final Idi, because a later change to it is not carried over.
            /// </summary>
            public LineaReciboImputacionHistorico(ReciboHistorico recibo) : base(NombreTabla) { Recibo = recibo.Idi; }

            [FieldAttributes(dbType = DbType.Int32)]
            public int Recibo { get { return _Recibo; } set { _Recibo = value; } }

            [FieldAttributes(dbType = DbType.Int32)]
            public int Documento { get { return _Documento; } set { _Documento = value; } }

            [FieldAttributes(dbType = DbType.Double)]
            public double Importe { get { return _Importe; } set { _Importe = value; } }
        }

        /// <summary>One payment of a historic receipt, with the values of its means of payment's properties.</summary>
        [TableAttributes(TableName = NombreTabla)]
        public class LineaReciboPagoHistorico : Modificable
        {
            public const string NombreTabla = "LineasRecibosPagosHistorico";

            private int _Recibo = 0;
            private string _MedioPago = "";
            private double _Importe = 0;
            private string _Propiedades = "";

            /// <summary>
            /// Follows the same rule as the imputation line: the header's Idi is read when the line
            /// is built, so build the header first.
            /// </summary>
            public LineaReciboPagoHistorico(ReciboHistorico recibo) : base(NombreTabla) { Recibo = recibo.Idi; }

            [FieldAttributes(dbType = DbType.Int32)]
            public int Recibo { get { return _Recibo; } set { _Recibo = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 25)]
            public string MedioPago { get { return _MedioPago; } set { _MedioPago = value; } }

            [FieldAttributes(dbType = DbType.Double)]
            public double Importe { get { return _Importe; } set { _Importe = value; } }

            /// <summary>
            /// Stores the property values as a single string of up to 255 characters. Unlike
            /// Recibo.LineaReciboPago, this class has no Propiedad accessor, so callers must split
            /// the string themselves.
            /// </summary>
            [FieldAttributes(dbType = DbType.String, Size = 255)]
            public string Propiedades { get { return _Propiedades; } set { _Propiedades = value; } }
        }
    }
}
