namespace PriraZo.Negocio
{
    /// <summary>
    /// Marks the classes that hold a product's price (PrecioProducto). No caller reads a price
    /// through this interface, so it declares no members.
    /// </summary>
    public interface IPrecio
    {
    }
}
