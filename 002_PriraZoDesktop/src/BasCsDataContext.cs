/*
 * A LINQ to SQL data context for one database, whose table mapping is read from attributes on the
 * entity classes. Every constructor hands a connection or connection string and a mapping source
 * to the base class, then calls the OnCreated hook. Only the single-string constructor first
 * passes its string through SinProcesamientoAsincronico. Each table property returns the typed
 * table for one entity class, ready for LINQ queries.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Linq.Expressions;

namespace PriraZo.Desktop
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="OVER_TEST_DB_1")]
	public partial class BasCsDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context built without its own mapping source shares this one
		/// attribute-based model instead of rebuilding it per instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
    	
    	#region Extensibility Method Declarations
    	/// <summary>
    	/// A partial method: if no other part of the class implements it, the compiler drops the
    	/// calls to it. Each constructor calls it after the base constructor has run.
    	/// </summary>
    	partial void OnCreated();
    	#endregion
    	
    	/// <summary>
    	/// Reads the connection string from application settings and passes it on unchanged,
    	/// without removing the keyword.
    	/// </summary>
    	public BasCsDataContext() : 
    			base(global::PriraZo.Desktop.Properties.Settings.Default.OVER_TEST_DB_1ConnectionString, mappingSource)
{
    		OnCreated();
    	}
    	
    	/// <summary>
    	/// Only this overload filters the string. For example, "Data Source=s;Asynchronous
    	/// Processing=true" reaches the base class with only its Data Source entry.
    	/// </summary>
    	public BasCsDataContext(string connection) : 
    			base(SinProcesamientoAsincronico(connection), mappingSource)
{
    		OnCreated();
    	}
    	
    	public BasCsDataContext(System.Data.IDbConnection connection) : 
    			base(connection, mappingSource)
{
    		OnCreated();
    	}
    	
    	/// <summary>
    	/// With an explicit mapping source, the string is passed on as given, keyword included.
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
		/// GetTable is called on every access; the query composed on the returned table runs only
		/// when enumerated.
		/// </summary>
		public System.Data.Linq.Table<RUTAS> RUTAS
{
			get
			{
				return this.GetTable<RUTAS>();
			}
		}
		
		public System.Data.Linq.Table<ATRIBUTOS> ATRIBUTOS
{
			get
			{
				return this.GetTable<ATRIBUTOS>();
			}
		}
		
		public System.Data.Linq.Table<ATRIBUTOSVAL> ATRIBUTOSVAL
{
			get
			{
				return this.GetTable<ATRIBUTOSVAL>();
			}
		}
		
		public System.Data.Linq.Table<GALLAVO_AtributosProductosVendedor> GALLAVO_AtributosProductosVendedor
{
			get
			{
				return this.GetTable<GALLAVO_AtributosProductosVendedor>();
			}
		}
		
		public System.Data.Linq.Table<TALONARIOS> TALONARIOS
{
			get
			{
				return this.GetTable<TALONARIOS>();
			}
		}
		
		public System.Data.Linq.Table<CMPTALON> CMPTALON
{
			get
			{
				return this.GetTable<CMPTALON>();
			}
		}
		
		public System.Data.Linq.Table<INDICES> INDICES
{
			get
			{
				return this.GetTable<INDICES>();
			}
		}
		
		public System.Data.Linq.Table<TABLAS> TABLAS
{
			get
			{
				return this.GetTable<TABLAS>();
			}
		}
		
		public System.Data.Linq.Table<CTACTES> CTACTES
{
			get
			{
				return this.GetTable<CTACTES>();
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
		
		public System.Data.Linq.Table<GALLAVO_CuentasCliente> GALLAVO_CuentasCliente
{
			get
			{
				return this.GetTable<GALLAVO_CuentasCliente>();
			}
		}
		
		public System.Data.Linq.Table<CTACTESOBS> CTACTESOBS
{
			get
			{
				return this.GetTable<CTACTESOBS>();
			}
		}
		
		public System.Data.Linq.Table<GALLAVO_ObservacionesCliente> GALLAVO_ObservacionesCliente
{
			get
			{
				return this.GetTable<GALLAVO_ObservacionesCliente>();
			}
		}
		
		public System.Data.Linq.Table<SUCURSALE> SUCURSALEs
{
			get
			{
				return this.GetTable<SUCURSALE>();
			}
		}
		
		public System.Data.Linq.Table<GALLAVO_SucursalesTalonario> GALLAVO_SucursalesTalonarios
{
			get
			{
				return this.GetTable<GALLAVO_SucursalesTalonario>();
			}
		}
		
		public System.Data.Linq.Table<RUTASCTACTES> RUTASCTACTES
{
			get
			{
				return this.GetTable<RUTASCTACTES>();
			}
		}
		
		public System.Data.Linq.Table<GALLAVO_VendedoresRutas> GALLAVO_VendedoresRutas
{
			get
			{
				return this.GetTable<GALLAVO_VendedoresRutas>();
			}
		}
		
		public System.Data.Linq.Table<CTACTESATRIB> CTACTESATRIB
{
			get
			{
				return this.GetTable<CTACTESATRIB>();
			}
		}
		
		public System.Data.Linq.Table<GALLAVO_VendedoresTalonarios> GALLAVO_VendedoresTalonarios
{
			get
			{
				return this.GetTable<GALLAVO_VendedoresTalonarios>();
			}
		}
		
		public System.Data.Linq.Table<GALLAVO_ClientesDepositos> GALLAVO_ClientesDepositos
{
			get
			{
				return this.GetTable<GALLAVO_ClientesDepositos>();
			}
		}

		/// <summary>
		/// The screens' connection strings ask for "Asynchronous Processing", a keyword Mono's SqlClient
		/// refuses (the context runs no asynchronous commands); it is left out.
		/// </summary>
		private static string SinProcesamientoAsincronico(string connection)
		{
			System.Data.Common.DbConnectionStringBuilder cadena = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = connection };
			// Keyword matching is case-insensitive, so a lower-case spelling is removed too. An
			// absent keyword leaves the string unchanged, and the base builder knows no synonyms,
			// so a shorter alias would stay.
			cadena.Remove("Asynchronous Processing");
			// The string is rebuilt from the remaining entries.
			return cadena.ConnectionString;
		}
	}
}
#pragma warning restore 1591
