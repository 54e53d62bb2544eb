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
