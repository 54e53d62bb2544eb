namespace ServicioImportador.Properties
{
    /// <summary>
    /// The connection strings the data contexts' parameterless constructors read. The service itself builds its
    /// connections from ConfiguracionServicio; these only name each context's own database on this machine.
    /// </summary>
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        static string Cadena(string baseDatos) { return "Data Source=127.0.0.1;Initial Catalog=" + baseDatos + ";Integrated Security=True"; }

        public string icr_overConnectionString { get { return Cadena("icr_over"); } }
        public string ALIANZAConnectionString { get { return Cadena("ALIANZA"); } }
        public string DEMOBASCSConnectionString { get { return Cadena("DEMOBASCS"); } }
        public string OVER_TEST_DB_1ConnectionString1 { get { return Cadena("OVER_TEST_DB_1"); } }
        public string PriraZoConnectionString2 { get { return Cadena("PriraZo"); } }
    }
}
