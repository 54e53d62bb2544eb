namespace ServicioImportador {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="icr_over")]
	public class ICRDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
	
	public ICRDataContext() : 
    		base(global::ServicioImportador.Properties.Settings.Default.icr_overConnectionString, mappingSource)
    {}
	
	public ICRDataContext(string connection) : 
    		base(connection, mappingSource)
    {}
	
	public ICRDataContext(System.Data.IDbConnection connection) : 
    		base(connection, mappingSource)
    {}
	
	public ICRDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {}
    
	public ICRDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {}
    
		public System.Data.Linq.Table<ENTRADA> ENTRADA
		{
			get
			{
				return this.GetTable<ENTRADA>();
			}
		}
	}
}
#pragma warning restore 1591
