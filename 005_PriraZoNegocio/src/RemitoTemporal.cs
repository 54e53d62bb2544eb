using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A delivery note as a lot brings it (RemitosTemp), with its lines, until Convertir turns
    /// each into the Remito or line it stands for.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class RemitoTemporal : Remito
    {
        public new const string NombreTabla = "RemitosTemp";

        internal RemitoTemporal(int idi) : base(idi) { }

        /// <summary>Returns null when no delivery note of the lot has this Idi.</summary>
        public static RemitoTemporal Buscar(int idi)
        {
            RemitoTemporal remito = new RemitoTemporal(idi);
            return remito.Leer() ? remito : null;
        }

        /// <summary>The delivery notes of the lot, in number order. Column names go into the SQL as given.</summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Numero, Idi");
        }

        /// <summary>The delivery note with every field of this one, Idi included.</summary>
        public Remito Convertir()
        {
            return CopiaCampos.Copiar(this, new Remito(Idi));
        }

        /// <summary>A line of a delivery note of the lot (LineasRemitosTemp).</summary>
        [TableAttributes(TableName = NombreTabla)]
        public class LineaRemitoTemporal : LineaRemito
        {
            public new const string NombreTabla = "LineasRemitosTemp";

            internal LineaRemitoTemporal(int idi) : base(idi) { }

            public static LineaRemitoTemporal Buscar(int idi)
            {
                LineaRemitoTemporal linea = new LineaRemitoTemporal(idi);
                return linea.Leer() ? linea : null;
            }

            public static IDataReader Tabla(params string[] columnas)
            {
                return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Idi");
            }

            public LineaRemito Convertir()
            {
                return CopiaCampos.Copiar(this, new LineaRemito(Idi));
            }
        }
    }
}
