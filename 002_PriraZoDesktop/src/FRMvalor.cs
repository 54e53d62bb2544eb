namespace PriraZo.Desktop
{
    /// <summary>
    /// Edits a value offered by a field of a survey question.
    /// </summary>
    public class FRMvalor : FRMtextoEncuesta
    {
        public FRMvalor(PriraZo.Negocio.ValorCampo elemento)
            : base("Valor", "Valor:", "TXTvalor", "Debe ingresar el valor", elemento.Valor, valor => elemento.Valor = valor)
        {
        }
    }
}
