/*
 * Exposes a LINQ to SQL context for the database named PriraZo, with one typed table property per
 * entity class. Every constructor passes a connection and a mapping source to the base
 * DataContext, and the table properties fetch their tables from that same context. Queries built
 * on these tables are translated to SQL and run when enumerated.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace ServicioImportador
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="PriraZo")]
	public class PriraZoDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Built once from the mapping attributes on the entity classes and shared by every
		/// constructor that takes no mapping source.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

		/// <summary>
		/// Takes its connection string from the application settings.
		/// </summary>
		public PriraZoDataContext() : 
				base(global::ServicioImportador.Properties.Settings.Default.PriraZoConnectionString2, mappingSource)
		{
		}

		public PriraZoDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public PriraZoDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// The mapping source parameter hides the static field, so the caller's mapping is used
		/// here instead of the shared one.
		/// </summary>
		public PriraZoDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public PriraZoDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		public System.Data.Linq.Table<Clientes> Clientes
		{
			get
			{
				return this.GetTable<Clientes>();
			}
		}
		
		public System.Data.Linq.Table<Productos> Productos
		{
			get
			{
				return this.GetTable<Productos>();
			}
		}
		
		public System.Data.Linq.Table<LineasPedidos> LineasPedidos
		{
			get
			{
				return this.GetTable<LineasPedidos>();
			}
		}
		
		public System.Data.Linq.Table<VendedoresCabecera> VendedoresCabecera
		{
			get
			{
				return this.GetTable<VendedoresCabecera>();
			}
		}
		
		public System.Data.Linq.Table<MediosPago> MediosPago
		{
			get
			{
				return this.GetTable<MediosPago>();
			}
		}
		
		public System.Data.Linq.Table<CondicionesVentaClientes> CondicionesVentaClientes
		{
			get
			{
				return this.GetTable<CondicionesVentaClientes>();
			}
		}
		
		public System.Data.Linq.Table<ListasPrecios> ListasPrecios
		{
			get
			{
				return this.GetTable<ListasPrecios>();
			}
		}
		
		public System.Data.Linq.Table<PreciosProductos> PreciosProductos
		{
			get
			{
				return this.GetTable<PreciosProductos>();
			}
		}
		
		/// <summary>
		/// The property is named in the plural, but its entity type is Vendedor.
		/// </summary>
		public System.Data.Linq.Table<Vendedor> Vendedores
		{
			get
			{
				return this.GetTable<Vendedor>();
			}
		}
	}
}
