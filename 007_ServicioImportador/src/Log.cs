namespace ServicioImportador
{
    /// <summary>The service's log, as the desktop calls it (ServicioImportador.Log): PriraZo.Negocio's plain text log.</summary>
    public class Log : PriraZo.Negocio.Log
    {
    }
}
