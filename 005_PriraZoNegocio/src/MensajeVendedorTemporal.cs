using System;
using System.Data;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// A message the seller sends with a lot (MensajesVendedoresTemp), until Convertir turns it
    /// into a MensajeVendedor.
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class MensajeVendedorTemporal : MensajeVendedor
    {
        public new const string NombreTabla = "MensajesVendedoresTemp";

        /// <summary>Returns null when the lot holds no such message.</summary>
        public static MensajeVendedorTemporal Buscar(int idi, string vendedor, int lote)
        {
            MensajeVendedorTemporal mensaje = new MensajeVendedorTemporal { Idi = idi, Vendedor = vendedor, Lote = lote };
            return mensaje.Leer() ? mensaje : null;
        }

        /// <summary>The messages of the lot. Column names go into the SQL as given.</summary>
        public static IDataReader Tabla(params string[] columnas)
        {
            return Conexion.Actual.EjecutarResultSet("SELECT " + string.Join(", ", columnas) + " FROM " + NombreTabla + " ORDER BY Idi");
        }

        public MensajeVendedor Convertir()
        {
            return CopiaCampos.Copiar(this, new MensajeVendedor());
        }
    }
}
