/*
 * Holds one row of the CierresTemp table, whose attributes map each property to a column and mark
 * Idi, Cliente and Visita as the composite key. The list of event types is stored in one text
 * column, converted in both directions by TiposEvento_INTERNA. Buscar fills the three key values
 * and then calls Leer to load a record. Tabla reads chosen columns from every row, and Convertir
 * copies a record into a Cierre.
 */
using System;

using System.Collections.Generic;

using System.Data;
using System.Linq;
using GallavoDal;

namespace PriraZo.Negocio
{
    [TableAttributes(TableName = NombreTabla)]
    public class CierreTemporal : Persistido
    {
        public const string NombreTabla = "CierresTemp";


        private int _Idi = 0;
        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Idi { get { return _Idi; } set { _Idi = value; } }

        private int _Cliente = 0;
        [FieldAttributes(Key = true, dbType = System.Data.DbType.Int32)]
        public int Cliente { get { return _Cliente; } set { _Cliente = value; } }

        private int _Visita = 0;
        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Visita { get { return _Visita; } set { _Visita = value; } }

        private DateTime _Fecha;
        [FieldAttributes(dbType = DbType.DateTime)]
        public DateTime Fecha { get { return _Fecha; } set { _Fecha = value; } }

        private List<TipoEvento> _TiposEvento = new List<TipoEvento>();
        public List<TipoEvento> TiposEvento { get { return _TiposEvento; } set { _TiposEvento = value; } }
        /// <summary>
        /// Maps the TiposEvento column to this string, not to the list, so the list is only
        /// persisted through this property.
        /// </summary>
        [FieldAttributes(ColumnName = "TiposEvento", dbType = DbType.String, Size = 4000)]

        public string TiposEvento_INTERNA
        {
            get
            {
                // Writes each event as its integer value, so Pedido and Encuesta give "1;4".
                List<string> x = new List<string>();
                foreach (TipoEvento item in TiposEvento)
                {
                    x.Add(((int)item).ToString());
                }
                return string.Join(";", x.ToArray());
            }
            set
            {
                // Clears the existing list in place, so any other holder of the same list instance
                // sees it emptied and refilled.
                TiposEvento.Clear();
                // Empty pieces are skipped, so "1;;4;" still gives two events.
                foreach (string s in value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Only the text before any '=' is converted, so "4=x" gives Encuesta.
                    TiposEvento.Add((TipoEvento)Convert.ToInt32(s.Split('=')[0].ToString()));
                }
            }
        }

        private string _ObservacionNoVisita = "";
        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string ObservacionNoVisita { get { return _ObservacionNoVisita; } set { _ObservacionNoVisita = value; } }
        
        private string _TipoVisita = string.Empty;
        [FieldAttributes(dbType = DbType.String, Size = 10)]
        public string TipoVisita { get { return _TipoVisita; } set { _TipoVisita = value; } }

        private int _Lote = -1;
        [FieldAttributes(dbType = DbType.Int32)]
        public int Lote { get { return _Lote; } set { _Lote = value; } }

        /// <summary>
        /// Returns null when Leer returns false; otherwise the same instance, with its key values
        /// as given.
        /// </summary>
        public static CierreTemporal Buscar(int idi, int cliente, int visita)
        {
            CierreTemporal c = new CierreTemporal();
            c.Idi = idi;
            c.Cliente = cliente;
            c.Visita = visita;

            if (c.Leer())
                return c;
            else
                return null;
        }

        private string _Vendedor = "";
        [FieldAttributes(dbType = DbType.String, Size = 50)]
        public string Vendedor { get { return _Vendedor; } set { _Vendedor = value; } }


        /// <summary>
        /// The column names are joined into the SQL text exactly as passed, and the rows come back
        /// ordered by Idi.
        /// </summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM CierresTemp ORDER BY Idi");
        }

        /// <summary>
        /// These integer values are the ones written to the TiposEvento column, so renumbering them
        /// changes how stored rows are read back.
        /// </summary>
        public enum TipoEvento
        {
            Pedido = 1,
            Recibo = 2,
            Devolucion = 3,
            Encuesta = 4,
            NoVisita = 5,
            SinEventos = 6
        }


        public Cierre Convertir()
        {
            return new Cierre
            {
                Idi = this.Idi,
                Cliente = this.Cliente,
                Fecha = this.Fecha,
                Lote = this.Lote,
                ObservacionNoVisita = this.ObservacionNoVisita,
                TiposEvento = this.TiposEvento.Select(x => (Cierre.TipoEvento)Enum.Parse(typeof(Cierre.TipoEvento), x.ToString())).ToList(),
                TiposEvento_INTERNA = this.TiposEvento_INTERNA,
                TipoVisita = this.TipoVisita,
                Vendedor = this.Vendedor,
                Visita = this.Visita


            };
        }


    }
}
