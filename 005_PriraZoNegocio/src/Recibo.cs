using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A receipt for a client's payment taken during a visit, stored in Recibos. Its payment lines
    /// (LineasRecibosPagos) say how it was paid, its imputation lines (LineasRecibosImputaciones)
    /// which account documents it settles. A receipt with Anticipo &gt; 0 is an advance and may
    /// have no imputation lines.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Recibo : Evento
    {
        public const string NombreTabla = "Recibos";

        private int _Numero = 0;
        private int _Impresiones = 0;
        private int _Prefijo = 0;
        private bool _Anulado = false;
        private string _Moneda = "";
        private double _Anticipo = 0;
        private bool _SuperaPPC = false;

        internal Recibo(int idi) : base(idi) { }
        public Recibo(Visita visita) : base(visita, NombreTabla) { }
        public Recibo() : base(NombreTabla) { }

        public override TiposEvento Tipo
        {
            get { return TiposEvento.Recibo; }
        }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Numero { get { return _Numero; } set { _Numero = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Impresiones { get { return _Impresiones; } set { _Impresiones = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Prefijo { get { return _Prefijo; } set { _Prefijo = value; } }

        [FieldAttributes(dbType = DbType.Boolean)]
        public bool Anulado { get { return _Anulado; } set { _Anulado = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Moneda { get { return _Moneda; } set { _Moneda = value; } }

        /// <summary>
        /// Amount paid in advance, not applied to any document.
        /// </summary>
        [FieldAttributes(dbType = DbType.Double)]
        public double Anticipo { get { return _Anticipo; } set { _Anticipo = value; } }

        /// <summary>
        /// Set when the prompt-payment discount taken goes past the allowed one.
        /// </summary>
        [FieldAttributes(dbType = DbType.Boolean)]
        public bool SuperaPPC { get { return _SuperaPPC; } set { _SuperaPPC = value; } }

        private double _PieRecibo = 0;

        /// <summary>
        /// Total of the receipt as printed at its foot.
        /// </summary>
        [FieldAttributes(dbType = DbType.Double)]
        public double PieRecibo { get { return _PieRecibo; } set { _PieRecibo = value; } }

        /// <summary>
        /// Idi of the receipt with this number taken by this seller, 0 when there is none.
        /// </summary>
        public static int ObtenerIdi(string numero, string vendedor)
        {
            return IdiPorNumero(NombreTabla, numero, vendedor);
        }

        /// <summary>
        /// One payment of a receipt: an amount in one means of payment (MedioPago holds its code).
        /// </summary>
        [TableAttributes(TableName = NombreTabla)]
        public class LineaReciboPago : Modificable
        {
            public const string NombreTabla = "LineasRecibosPagos";

            private int _Recibo = 0;
            private string _MedioPago = "";
            private double _Importe = 0;

            internal LineaReciboPago(int idi) : base(idi) { }
            public LineaReciboPago(Recibo recibo) : base(NombreTabla) { Recibo = recibo.Idi; }
            public LineaReciboPago() : base(NombreTabla) { }

            [FieldAttributes(dbType = DbType.Int32)]
            public int Recibo { get { return _Recibo; } set { _Recibo = value; } }

            [FieldAttributes(dbType = DbType.String, Size = 25)]
            public string MedioPago { get { return _MedioPago; } set { _MedioPago = value; } }

            [FieldAttributes(dbType = DbType.Double)]
            public double Importe { get { return _Importe; } set { _Importe = value; } }

            private string _Propiedades = "";

            /// <summary>
            /// The values of the means of payment's properties (cheque number, dates, ...) as
            /// "key=value" pairs joined by ";", the key being the property's number
            /// (MedioPago.NombresPropiedades).
            /// </summary>
            [FieldAttributes(dbType = DbType.String, Size = 255)]
            public string Propiedades { get { return _Propiedades; } set { _Propiedades = value; } }

            /// <summary>The value of one property of this payment ("" while it has none); setting it rewrites Propiedades.</summary>
            public ValorPropiedad Propiedad(MedioPago.NombresPropiedades nombre)
            {
                return new ValorPropiedad(this, ((int)nombre).ToString());
            }

            /// <summary>One property of a payment line, read and written through its Propiedades.</summary>
            public class ValorPropiedad
            {
                private readonly LineaReciboPago linea;
                private readonly string clave;

                internal ValorPropiedad(LineaReciboPago linea, string clave)
                {
                    this.linea = linea;
                    this.clave = clave;
                }

                public string Valor
                {
                    get
                    {
                        foreach (string par in linea.Propiedades.Split(';'))
                            if (par.Split('=')[0] == clave) return par.Substring(par.IndexOf('=') + 1);
                        return "";
                    }
                    set
                    {
                        List<string> pares = linea.Propiedades.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                            .Where(p => p.Split('=')[0] != clave).ToList();
                        pares.Add(clave + "=" + value);
                        linea.Propiedades = string.Join(";", pares.ToArray());
                    }
                }
            }

            /// <summary>
            /// Idi and Propiedades of the payment lines in <paramref name="medioPago"/> of the
            /// receipts numbered <paramref name="numeroRecibo"/>; the caller closes the reader.
            /// </summary>
            public static IDataReader ObtenerLineasCierre(string numeroRecibo, string medioPago)
            {
                IDbDataParameter parametroNumero = Conexion.Actual.DataBase.Parameter("Numero", DbType.String, numeroRecibo);
                IDbDataParameter parametroMedioPago = Conexion.Actual.DataBase.ParameterFromField(typeof(LineaReciboPago), "MedioPago", medioPago);

                return Conexion.Actual.EjecutarResultSet("SELECT L.Idi, L.Propiedades FROM " + NombreTabla + " L JOIN " + PriraZo.Negocio.Recibo.NombreTabla + " R ON R.Idi = L.Recibo " +
                    "WHERE R.Numero = @Numero AND L.MedioPago = @MedioPago ORDER BY L.Idi", parametroNumero, parametroMedioPago);
            }
        }

        /// <summary>
        /// The part of a receipt applied to one account document (Documento holds its Idi).
        /// </summary>
        [TableAttributes(TableName = NombreTabla)]
        public class LineaReciboImputacion : Modificable
        {
            public const string NombreTabla = "LineasRecibosImputaciones";

            private int _Recibo = 0;
            private int _Documento = 0;
            private double _Importe = 0;

            internal LineaReciboImputacion(int idi) : base(idi) { }
            public LineaReciboImputacion(Recibo recibo) : base(NombreTabla) { Recibo = recibo.Idi; }
            public LineaReciboImputacion() : base(NombreTabla) { }

            [FieldAttributes(dbType = DbType.Int32)]
            public int Recibo { get { return _Recibo; } set { _Recibo = value; } }

            [FieldAttributes(dbType = DbType.Int32)]
            public int Documento { get { return _Documento; } set { _Documento = value; } }

            [FieldAttributes(dbType = DbType.Double)]
            public double Importe { get { return _Importe; } set { _Importe = value; } }

            private double _DescuentoProntoPago = 0;

            /// <summary>
            /// Prompt-payment discount taken on the document.
            /// </summary>
            [FieldAttributes(dbType = DbType.Double)]
            public double DescuentoProntoPago { get { return _DescuentoProntoPago; } set { _DescuentoProntoPago = value; } }
        }
    }
}
