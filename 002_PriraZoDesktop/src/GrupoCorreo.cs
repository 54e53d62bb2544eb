namespace PriraZo.Desktop
{
    /// <summary>
    /// A group of mail recipients kept in ConfiguracionDesktop.GruposCorreo; the settings screen
    /// carries the list over as read, and nothing else reads its members.
    /// </summary>
    public class GrupoCorreo
    {
    }
}
