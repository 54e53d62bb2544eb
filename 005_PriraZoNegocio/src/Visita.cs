using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A seller's visit to a client, stored in Visitas. The events of the visit (orders, receipts,
    /// returns, answers) point at its Idi. A visit with an ObservacionNoVisita code is a visit in
    /// which the client was not served.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Visita : Modificable
    {
        public const string NombreTabla = "Visitas";

        private int _Cliente = 0;
        private string _Vendedor = "";
        private DateTime _Inicio = DateTime.Now;
        private DateTime _Fin = DateTime.Now;
        private string _ObservacionNoVisita = "";

        internal Visita(int idi) : base(idi) { }
        public Visita() : base(NombreTabla) { }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Cliente { get { return _Cliente; } set { _Cliente = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 25)]
        public string Vendedor { get { return _Vendedor; } set { _Vendedor = value; } }

        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime Inicio { get { return _Inicio; } set { _Inicio = value; } }

        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime Fin { get { return _Fin; } set { _Fin = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string ObservacionNoVisita { get { return _ObservacionNoVisita; } set { _ObservacionNoVisita = value; } }

        private string _TextoAgenda = "";
        private string _TipoVisita = "";
        private double _Latitud = 0;
        private double _Longitud = 0;

        /// <summary>
        /// Note the seller leaves for the client's next visit.
        /// </summary>
        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string TextoAgenda { get { return _TextoAgenda; } set { _TextoAgenda = value; } }

        /// <summary>
        /// Code of the kind of visit (TiposVisita).
        /// </summary>
        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string TipoVisita { get { return _TipoVisita; } set { _TipoVisita = value; } }

        /// <summary>
        /// Where the handheld was when the visit ended (0 when it had no position).
        /// </summary>
        [FieldAttributes(dbType = DbType.Double)]
        public double Latitud { get { return _Latitud; } set { _Latitud = value; } }

        [FieldAttributes(dbType = DbType.Double)]
        public double Longitud { get { return _Longitud; } set { _Longitud = value; } }

        /// <summary>
        /// Returns null when no visit has this Idi.
        /// </summary>
        public static Visita Buscar(int idi)
        {
            Visita visita = new Visita(idi);

            if (visita.Leer())
                return visita;

            return null;
        }
    }
}
