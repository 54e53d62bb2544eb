#pragma warning disable 1591

namespace ServicioExportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ALIANZA")]
	public class BasCs460DataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

    #region Constructors
    public BasCs460DataContext() : 
    base(global::ServicioExportador.Properties.Settings.Default.ALIANZAConnectionString, mappingSource)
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
    #endregion

    public System.Data.Linq.Table<TRANSAC460> TRANSAC
    {
      get
      {
        return this.GetTable<TRANSAC460>();
      }
    }

    public System.Data.Linq.Table<TIPOSCMP460> TIPOSCMP
    {
      get
      {
        return this.GetTable<TIPOSCMP460>();
      }
    }

    public System.Data.Linq.Table<PROVINCIAS460> PROVINCIAS
    {
      get
      {
        return this.GetTable<PROVINCIAS460>();
      }
    }

    public System.Data.Linq.Table<VENCIMIENTOS460> VENCIMIENTOS
    {
      get
      {
        return this.GetTable<VENCIMIENTOS460>();
      }
    }

    public System.Data.Linq.Table<VENCIMIENTOSREG460> VENCIMIENTOSREG
    {
      get
      {
        return this.GetTable<VENCIMIENTOSREG460>();
      }
    }

    public System.Data.Linq.Table<CONDICIONES460> CONDICIONES
    {
      get
      {
        return this.GetTable<CONDICIONES460>();
      }
    }

    public System.Data.Linq.Table<CTACTES460> CTACTES
    {
      get
      {
        return this.GetTable<CTACTES460>();
      }
    }

    public System.Data.Linq.Table<CTACTESCONDICIONES460> CTACTESCONDICIONES
    {
      get
      {
        return this.GetTable<CTACTESCONDICIONES460>();
      }
    }

    public System.Data.Linq.Table<TABLAS460> TABLAS
    {
      get
      {
        return this.GetTable<TABLAS460>();
      }
    }

    public System.Data.Linq.Table<CTACTESATRIB460> CTACTESATRIBs
    {
      get
      {
        return this.GetTable<CTACTESATRIB460>();
      }
    }
  }
}
#pragma warning restore 1591
