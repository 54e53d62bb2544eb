namespace PriraZo.Desktop
{
    /// <summary>
    /// Edits a survey section: its text (the section title the handheld shows).
    /// </summary>
    public class FRMseccion : FRMtextoEncuesta
    {
        public FRMseccion(PriraZo.Negocio.Seccion elemento)
            : base("Sección", "Texto:", "TXTtexto", "Debe ingresar el texto de la sección", elemento.Texto, texto => elemento.Texto = texto)
        {
        }
    }
}
