/*
 * Provides a LINQ to SQL DataContext for the database named in its Database attribute. It exposes
 * four typed tables through properties, each of which calls GetTable for one entity type. Queries
 * and submitted changes go through the DataContext base class.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace PriraZo.Desktop 
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ALIANZA")]
	public partial class BasCs460DataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Every instance built with the first three constructors shares this one source, so the
		/// attribute mapping is read once for all of them rather than once per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Reads the connection string from application settings each time a context is created.
		/// </summary>
		public BasCs460DataContext() : 
				base(global::PriraZo.Desktop.Properties.Settings.Default.ALIANZAConnectionString, mappingSource)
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
		
		public System.Data.Linq.Table<TALONARIOS460> TALONARIOS
		{
			get
			{
				return this.GetTable<TALONARIOS460>();
			}
		}
		
		public System.Data.Linq.Table<CMPTALON460> CMPTALON
		{
			get
			{
				return this.GetTable<CMPTALON460>();
			}
		}
		
		public System.Data.Linq.Table<GALLAVO_VendedoresTalonarios460> GALLAVO_VendedoresTalonarios
		{
			get
			{
				return this.GetTable<GALLAVO_VendedoresTalonarios460>();
			}
		}
		
		public System.Data.Linq.Table<GALLAVO_SucursalesTalonario460> GALLAVO_SucursalesTalonarios
		{
			get
			{
				return this.GetTable<GALLAVO_SucursalesTalonario460>();
			}
		}
	}
}
