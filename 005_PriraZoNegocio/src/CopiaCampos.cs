using System;
using System.Linq;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// Copies a record into another class's record column by column: what the temporary classes'
    /// Convertir do with the rows a lot brings.
    /// </summary>
    internal static class CopiaCampos
    {
        /// <summary>Copies into <paramref name="destino"/> every column it maps that <paramref name="origen"/> maps too.</summary>
        internal static T Copiar<T>(object origen, T destino)
        {
            FieldAttributes[] camposOrigen = DataBase.FieldsFromType(origen.GetType());
            foreach (FieldAttributes campo in DataBase.FieldsFromType(destino.GetType()))
            {
                FieldAttributes fuente = camposOrigen.FirstOrDefault(c => string.Equals(c.ColumnName, campo.ColumnName, StringComparison.OrdinalIgnoreCase));
                if (fuente == null || !campo.Property.CanWrite) continue;
                object valor = fuente.Property.GetValue(origen, null);
                campo.Property.SetValue(destino, DataBase.ValorDesdeBase(valor, campo.Property.PropertyType), null);
            }
            return destino;
        }
    }
}
