/*
 * Abstract base for the events recorded during a visit, each linked to its visit through the
 * Visita field and carrying start and end times that are persisted through field attributes.
 * Building an event from a visit goes through the base table constructor, which assigns a new Idi
 * and the current lot, and then copies the visit's Idi. Building one from an idi only sets the key
 * of an existing record. IdiPorNumero finds an existing event by its number and seller.
 */
using System;
using GallavoDal;
using System.Data;

namespace PriraZo.Negocio
{
    public abstract class Evento : Modificable
    {
        public enum TiposEvento
        {
            Otro = -1,
            Pedido = 0,
            Recibo = 1,
            Devolucion = 2,
            NoVisita = 3,
            Encuesta = 4,
            Remito = 5,
            Cotizacion = 6
        }

        /// <summary>
        /// Each concrete event reports its kind as one of TiposEvento.
        /// </summary>
        public abstract TiposEvento Tipo { get; }

        private DateTime _Inicio = DateTime.Now;
        private DateTime _Fin = DateTime.Now;
        private int _Visita = 0;

        /// <summary>
        /// visita must not be null; its Idi is what Visita stores, not the object itself.
        /// </summary>
        internal Evento(Visita visita, string tabla) : base(tabla) { Visita = visita.Idi; }
        internal Evento(string tabla) : base(tabla) { }
        /// <summary>
        /// Inicio and Fin still hold the construction time until they are set or loaded.
        /// </summary>
        internal Evento(int idi) : base(idi) { }
       
        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime Inicio { get { return _Inicio; } set { _Inicio = value; } }

        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime Fin { get { return _Fin; } set { _Fin = value; } }

        /// <summary>
        /// Idi of the activity of <paramref name="tabla"/> with this number taken by this seller, 0 when there is none.
        /// </summary>
        protected static int IdiPorNumero(string tabla, string numero, string vendedor)
        {
            IDbDataParameter parametroNumero = Conexion.Actual.DataBase.Parameter("Numero", DbType.String, numero);
            IDbDataParameter parametroVendedor = Conexion.Actual.DataBase.ParameterFromField(typeof(Visita), "Vendedor", vendedor);

            // tabla is joined into the text, so it must name a table with Numero and Visita
            // columns; the join limits the match to events on this seller's visits.
            object idi = Conexion.Actual.DataBase.Scalar("SELECT E.Idi FROM " + tabla + " E JOIN Visitas V ON V.Idi = E.Visita " +
                "WHERE V.Vendedor = @Vendedor AND E.Numero = @Numero", parametroNumero, parametroVendedor);

            // A null or DBNull result both become 0, so 0 means no matching event.
            return idi == null || idi == DBNull.Value ? 0 : Convert.ToInt32(idi);
        }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Visita { get { return _Visita; } set { _Visita = value; } }

    }
}
