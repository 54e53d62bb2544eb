/*
 * Reads app.config through one shared Settings object: three read-only database connection strings
 * and the base address of the MercadoPago API, each falling back to its DefaultSettingValue when
 * the config file gives none.
 */
namespace PriraZo.Desktop.Properties
{
    using System.Configuration;

    /// <summary>
    /// Application settings (app.config): the connection strings the LINQ to SQL DataContexts take
    /// when made without one, and the address of the payment service's API.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the new instance so that every thread reading through Default goes
        /// through this one locked object.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// ApplicationScopedSetting makes the value read-only at run time, so it changes only by
        /// editing the config file and the property has no setter.
        /// </summary>
        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("Data Source=127.0.0.1;Initial Catalog=OVER_TEST_DB_1;User ID=sa;Password=PriraZo.123")]
        public string OVER_TEST_DB_1ConnectionString
        {
            // The indexer returns object, so this cast expects the stored value to be a string.
            get { return (string)this["OVER_TEST_DB_1ConnectionString"]; }
        }

        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("Data Source=127.0.0.1;Initial Catalog=ALIANZA;User ID=sa;Password=PriraZo.123")]
        public string ALIANZAConnectionString
        {
            get { return (string)this["ALIANZAConnectionString"]; }
        }

        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("Data Source=127.0.0.1;Initial Catalog=PriraZoInsuNuevo;User ID=sa;Password=PriraZo.123")]
        public string PriraZoInsuNuevoConnectionString
        {
            get { return (string)this["PriraZoInsuNuevoConnectionString"]; }
        }

        /// <summary>Base address of the payment service's API (MercadoPago).</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:8091/")]
        public string UrlApiMercadoPago
        {
            // MercadoPago.UrlApi adds a trailing slash when this value lacks one, so the address
            // works with or without it.
            get { return (string)this["UrlApiMercadoPago"]; }
        }
    }
}
