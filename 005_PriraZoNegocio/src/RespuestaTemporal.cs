using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A survey answer as a lot brings it (RespuestasTemp), until Convertir turns it into a
    /// Respuesta.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class RespuestaTemporal : Respuesta
    {
        public new const string NombreTabla = "RespuestasTemp";

        internal RespuestaTemporal(int idi) : base(idi) { }

        /// <summary>Returns null when no answer of the lot has this Idi.</summary>
        public static RespuestaTemporal Buscar(int idi)
        {
            RespuestaTemporal respuesta = new RespuestaTemporal(idi);
            return respuesta.Leer() ? respuesta : null;
        }

        /// <summary>The answers of the lot, by visit and Idi. Column names go into the SQL as given.</summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Visita, Idi");
        }

        /// <summary>The answer with every field of this one, Idi included.</summary>
        public Respuesta Convertir()
        {
            return CopiaCampos.Copiar(this, new Respuesta(Idi));
        }
    }
}
