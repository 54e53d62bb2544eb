/*
 * Base for persisted records keyed by an integer Idi, which also carry a lot number and free-text
 * notes. The tabla constructor makes a new record: it reads the current lot from the route and
 * takes the next Idi for that table. The idi constructor only sets the key of an existing record.
 */
using System;
using GallavoDal;
using System.Data;

namespace PriraZo.Negocio
{
    public abstract class Modificable : Persistido
    {
        private int _Idi = 0;
        private int _Lote = 0;
        private string _Observaciones = "";

        internal Modificable(string tabla)
        {
            Lote = Ruta.Leer().LoteActual;
            Idi = Conexion.Actual.SiguienteIdi(tabla);
        }

        internal Modificable(int idi)
        {
            Idi = idi;
        }

        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Idi { get { return _Idi; } set { _Idi = value; } }

        [FieldAttributes(dbType = DbType.Int32)]
        public int Lote { get { return _Lote; } set { _Lote = value; } }

        [FieldAttributes(dbType = DbType.String, Size = 255)]
        public string Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }

    }
}
