#pragma warning disable 1591

namespace ServicioImportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ALIANZA")]
	public class BasCs460DataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public BasCs460DataContext() : 
				base(global::ServicioImportador.Properties.Settings.Default.ALIANZAConnectionString, mappingSource)
		{
		}
		
		public BasCs460DataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public BasCs460DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public BasCs460DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public BasCs460DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<GALLAVO_VendedoresTalonarios460> GALLAVO_VendedoresTalonarios
		{
			get
			{
				return this.GetTable<GALLAVO_VendedoresTalonarios460>();
			}
		}
		
		public System.Data.Linq.Table<DEPOSITO460> DEPOSITOs
		{
			get
			{
				return this.GetTable<DEPOSITO460>();
			}
		}
		
		public System.Data.Linq.Table<GALLAVO_SucursalesTalonario460> GALLAVO_SucursalesTalonarios
		{
			get
			{
				return this.GetTable<GALLAVO_SucursalesTalonario460>();
			}
		}
		
		public System.Data.Linq.Table<TALONARIO460> TALONARIOs
		{
			get
			{
				return this.GetTable<TALONARIO460>();
			}
		}
		
		public System.Data.Linq.Table<TALONARIORANGO460> TALONARIOsRANGOS
		{
			get
			{
				return this.GetTable<TALONARIORANGO460>();
			}
		}
		
		public System.Data.Linq.Table<TRATIMP460> TRATIMP
		{
			get
			{
				return this.GetTable<TRATIMP460>();
			}
		}
	}
}
#pragma warning restore 1591
