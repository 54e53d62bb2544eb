/*
 * LINQ to SQL data context for the DEMOBASCS database, exposing five entity classes as queryable
 * tables mapped through attributes. Each constructor hands its connection to the base DataContext,
 * then calls OnCreated so another partial part can hook setup.
 */
namespace ServicioImportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DEMOBASCS")]
	public partial class BasCs431DataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so all contexts built without their own mapping source share one attribute-based
		/// mapping.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new global::System.Data.Linq.Mapping.AttributeMappingSource();
		
		/// <summary>
		/// Takes its connection string from the DEMOBASCSConnectionString application setting.
		/// </summary>
		public BasCs431DataContext() : 
				base(global::ServicioImportador.Properties.Settings.Default.DEMOBASCSConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Has no body here; if no other partial part implements it, the compiler drops every call
		/// to it.
		/// </summary>
		partial void OnCreated();
		#endregion
		
		public BasCs431DataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BasCs431DataContext(global::System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BasCs431DataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BasCs431DataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Exposes entity type CTACTES11 under the name CTACTES; queries on it run against the
		/// database only when enumerated.
		/// </summary>
		public global::System.Data.Linq.Table<CTACTES11> CTACTES
		{
			get
			{
				return this.GetTable<CTACTES11>();
			}
		}
		
		public global::System.Data.Linq.Table<CTACTESDOMICILIOS> CTACTESDOMICILIOS
		{
			get
			{
				return this.GetTable<CTACTESDOMICILIOS>();
			}
		}
		
		public global::System.Data.Linq.Table<DOMICILIOS> DOMICILIOS
		{
			get
			{
				return this.GetTable<DOMICILIOS>();
			}
		}
		
		public global::System.Data.Linq.Table<PROVINCIAS> PROVINCIAS
		{
			get
			{
				return this.GetTable<PROVINCIAS>();
			}
		}
		
		public global::System.Data.Linq.Table<GALLAVO_ObservacionesCliente> GALLAVO_ObservacionesCliente
		{
			get
			{
				return this.GetTable<GALLAVO_ObservacionesCliente>();
			}
		}
	}
}
#pragma warning restore 1591
