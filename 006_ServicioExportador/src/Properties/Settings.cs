namespace ServicioExportador.Properties
{
	using System.Configuration;

	/// <summary>
	/// Application settings; BasCs460DataContext() takes the ERP's connection string from here.
	/// The service itself builds its connection strings from ConfiguracionServicio.
	/// </summary>
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		[ApplicationScopedSetting]
		[SpecialSetting(SpecialSetting.ConnectionString)]
		[DefaultSettingValue("Data Source=127.0.0.1;Initial Catalog=ALIANZA;Integrated Security=True")]
		public string ALIANZAConnectionString
		{
			get { return (string)this["ALIANZAConnectionString"]; }
		}
	}
}
