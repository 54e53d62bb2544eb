namespace PriraZo.Negocio
{
    /// <summary>
    /// A product grouping as the desktop's pricing of groupings reads it: the grouping that
    /// AgrupacionProducto.Buscar finds, with the members that code reads.
    /// </summary>
    public class View_PriraZo_ProductoAgrupacion_Extendida_Mis
    {
        public string Codigo { get; set; }

        /// <summary>The price lists the grouping is priced for, separated by commas.</summary>
        public string ListasAsociadas { get; set; }

        /// <summary>Null for a grouping that was not found.</summary>
        public static implicit operator View_PriraZo_ProductoAgrupacion_Extendida_Mis(AgrupacionProducto agrupacion)
        {
            if (agrupacion == null) return null;
            return new View_PriraZo_ProductoAgrupacion_Extendida_Mis { Codigo = agrupacion.Codigo, ListasAsociadas = agrupacion.ListasAsociadas };
        }
    }
}
