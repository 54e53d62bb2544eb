using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A visit as a lot brings it (VisitasTemp, loaded by Conexion.LlenarTablasDesdeZip), until
    /// Convertir turns it into a Visita.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class VisitaTemporal : Visita
    {
        public new const string NombreTabla = "VisitasTemp";

        internal VisitaTemporal(int idi) : base(idi) { }

        /// <summary>Returns null when no visit of the lot has this Idi.</summary>
        public static new VisitaTemporal Buscar(int idi)
        {
            VisitaTemporal visita = new VisitaTemporal(idi);
            return visita.Leer() ? visita : null;
        }

        /// <summary>The visits of the lot, in Idi order. Column names go into the SQL as given.</summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Idi");
        }

        /// <summary>The visit with every field of this one, Idi included.</summary>
        public Visita Convertir()
        {
            return CopiaCampos.Copiar(this, new Visita(Idi));
        }
    }
}
