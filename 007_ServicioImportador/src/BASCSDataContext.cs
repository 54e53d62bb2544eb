#pragma warning disable 1591

namespace ServicioImportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="OVER_TEST_DB_1")]
	public partial class BasCsDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Shared by every instance that is not given its own mapping source, so the attribute
		/// metadata on the entity classes is read into one object rather than one per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Constructores de extensibilidad
    /// <summary>
    /// With no implementation in another part of this partial class, calls to this hook do nothing;
    /// an implementation runs at the end of every constructor.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Takes the connection string from the application settings, so changing that setting
		/// redirects every context built this way.
		/// </summary>
		public BasCsDataContext() : 
				base(global::ServicioImportador.Properties.Settings.Default.OVER_TEST_DB_1ConnectionString1, mappingSource)
		{
			OnCreated();
		}
		
		public BasCsDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BasCsDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// A caller-supplied mapping source replaces the shared static one for this instance only.
		/// </summary>
		public BasCsDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BasCsDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// GetTable returns a queryable table; the database is hit only when a query over it is
		/// enumerated.
		/// </summary>
		public System.Data.Linq.Table<CTACTES> CTACTES
		{
			get
			{
				return this.GetTable<CTACTES>();
			}
		}
		
		public System.Data.Linq.Table<GALLAVO_ArchivosProcesados> GALLAVO_ArchivosProcesados
		{
			get
			{
				return this.GetTable<GALLAVO_ArchivosProcesados>();
			}
		}
		
		public System.Data.Linq.Table<TRATIMP> TRATIMP
		{
			get
			{
				return this.GetTable<TRATIMP>();
			}
		}
		
		public System.Data.Linq.Table<CTACTESCUEN> CTACTESCUEN
		{
			get
			{
				return this.GetTable<CTACTESCUEN>();
			}
		}
		
		public System.Data.Linq.Table<CUENTAS> CUENTAS
		{
			get
			{
				return this.GetTable<CUENTAS>();
			}
		}
		
		public System.Data.Linq.Table<TABLAS> TABLAS
		{
			get
			{
				return this.GetTable<TABLAS>();
			}
		}
		
		public System.Data.Linq.Table<GALLAVO_CuentasCliente> GALLAVO_CuentasCliente
		{
			get
			{
				return this.GetTable<GALLAVO_CuentasCliente>();
			}
		}
		
		/// <summary>
		/// Property names such as ITEMs and DEPOSITOs differ from their entity type names by a
		/// trailing s.
		/// </summary>
		public System.Data.Linq.Table<ITEM> ITEMs
		{
			get
			{
				return this.GetTable<ITEM>();
			}
		}
		
		public System.Data.Linq.Table<DEPOSITO> DEPOSITOs
		{
			get
			{
				return this.GetTable<DEPOSITO>();
			}
		}
		
		public System.Data.Linq.Table<GALLAVO_SucursalesTalonario> GALLAVO_SucursalesTalonarios
		{
			get
			{
				return this.GetTable<GALLAVO_SucursalesTalonario>();
			}
		}
		
		public System.Data.Linq.Table<TALONARIO> TALONARIOs
		{
			get
			{
				return this.GetTable<TALONARIO>();
			}
		}
		
		public System.Data.Linq.Table<GALLAVO_ClientesDepositos> GALLAVO_ClientesDepositos
		{
			get
			{
				return this.GetTable<GALLAVO_ClientesDepositos>();
			}
		}

		public System.Data.Linq.Table<GALLAVO_VendedoresTalonarios> GALLAVO_VendedoresTalonarios
		{
			get
			{
				return this.GetTable<GALLAVO_VendedoresTalonarios>();
			}
		}
	}
}
#pragma warning restore 1591
