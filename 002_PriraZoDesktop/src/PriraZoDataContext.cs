/*
 * Gives LINQ to SQL access to four tables, Jerarquias, ImagenesComprobantes, Vendedores and
 * Calendarios, mapped from attributes on their entity classes. The connection comes from
 * application settings or from the caller. Every constructor that takes no mapping source uses the
 * shared static one.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using ServicioExportador;

namespace PriraZo.Desktop
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="PriraZoInsuNuevo")]
	public class PriraZoDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static, so all contexts built without their own mapping source share one set of
		/// attribute-based mapping metadata.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Reads the connection string from application settings; the other constructors take it
		/// from the caller instead.
		/// </summary>
		public PriraZoDataContext() : 
				base(global::PriraZo.Desktop.Properties.Settings.Default.PriraZoInsuNuevoConnectionString, mappingSource)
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
		
		public PriraZoDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public PriraZoDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// GetTable returns the context's table for the entity type; queries on it run against the
		/// database only when enumerated.
		/// </summary>
		public global::System.Data.Linq.Table<Jerarquias> Jerarquias
		{
			get
			{
				return this.GetTable<Jerarquias>();
			}
		}
		
		public global::System.Data.Linq.Table<ImagenesComprobantes> ImagenesComprobantes
		{
			get
			{
				return this.GetTable<ImagenesComprobantes>();
			}
		}
		
		public global::System.Data.Linq.Table<Vendedores> Vendedores
		{
			get
			{
				return this.GetTable<Vendedores>();
			}
		}
		
		public global::System.Data.Linq.Table<Calendarios> Calendarios
		{
			get
			{
				return this.GetTable<Calendarios>();
			}
		}
	}
}
