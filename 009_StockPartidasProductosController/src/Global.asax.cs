/*
 * Registers the Web API routes through WebApiConfig.Register once, when the ASP.NET application
 * starts.
 */
namespace StockPartidasProductos
{
    using System.Web.Http;

    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
