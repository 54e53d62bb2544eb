/*
 * Holds one row of the dbo.Vendedores table as a LINQ to SQL entity: connection paths, FTP
 * settings, counters, permission flags and module switches, keyed by Codigo. Each mapped property
 * keeps its data in a private field named in its Storage setting. LINQ to SQL reads and writes
 * that field directly when it loads or saves a row, so loading raises no change events. A value
 * set through a property runs the same sequence each time: the partial Changing hook,
 * SendPropertyChanging, the field write, SendPropertyChanged, then the partial Changed hook. The
 * PropertyChanging event is what lets a DataContext note the old state before the first edit and
 * mark the row for update.
 */
#pragma warning disable 1591

namespace ServicioExportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Vendedores")]
	public partial class Vendedor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging listeners are not
		/// told which property is about to change, and no new args object is made on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each of these private fields is the Storage target of a column property below, so a new
		/// instance starts with null strings, false flags and zero numbers until it is loaded or
		/// set.
		/// </summary>
		private string _PathEntrada;
		
		private string _PathSalida;
		
		private string _UrlWebService;
		
		private string _PathWebService;
		
		private string _PathFTP;
		
		private string _ServidorFTP;
		
		private string _UsuarioFTP;
		
		private string _ClaveFTP;
		
		/// <summary>
		/// Bit NOT NULL columns map to plain bool, so a new Vendedor has every flag and module
		/// switch false until it is set.
		/// </summary>
		private bool _ModoPasivoFTP;
		
		private bool _LogHabilitado;
		
		private bool _AutoBackupHabilitado;
		
		/// <summary>
		/// These three Int NOT NULL columns are plain counters here: nothing in this class
		/// increments them, checks their range or keeps them in step with each other.
		/// </summary>
		private int _LoteActual;
		
		private int _UltimoNumeroPedido;
		
		private int _UltimoNumeroRecibo;
		
		private string _Codigo;
		
		private string _Nombre;
		
		private string _Observaciones;
		
		private bool _PermisoAlterarOrdenRuta;
		
		private bool _PermisoCambiarPrecios;
		
		private bool _PermisoCambiarCondicionVenta;
		
		private bool _PermisoSobrepasarCredito;
		
		private bool _PermisoCrearClientes;
		
		private string _Clave;
		
		private bool _ModuloFacturacion;
		
		private bool _ModuloPedidos;
		
		private bool _ModuloCobranza;
		
		private bool _ModuloGastos;
		
		private bool _ModuloDevoluciones;
		
		/// <summary>
		/// Float in SQL Server maps to a .NET double, so this value is held with binary
		/// floating-point precision and not as an exact decimal.
		/// </summary>
		private double _KgObjetivoVentas;
		
		private bool _DirectoriosEnFTP;
		
		/// <summary>
		/// The only nullable column in the table, so unlike the other flags it has a third state,
		/// null, which is also its starting value on a new instance.
		/// </summary>
		private System.Nullable<bool> _UsaAndroid;
		
		#region Extensibility Method Declarations
		/// <summary>
		/// Partial hooks that another part of this partial class may implement; if none does, the
		/// language drops each call, and the arguments given to it are not evaluated.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook gets the incoming value before the field is written, so an
		/// implementation can inspect it or throw to stop the change; the matching Changed hook
		/// runs after both events.
		/// </summary>
		partial void OnPathEntradaChanging(string value);
		partial void OnPathEntradaChanged();
		partial void OnPathSalidaChanging(string value);
		partial void OnPathSalidaChanged();
		partial void OnUrlWebServiceChanging(string value);
		partial void OnUrlWebServiceChanged();
		partial void OnPathWebServiceChanging(string value);
		partial void OnPathWebServiceChanged();
		partial void OnPathFTPChanging(string value);
		partial void OnPathFTPChanged();
		partial void OnServidorFTPChanging(string value);
		partial void OnServidorFTPChanged();
		partial void OnUsuarioFTPChanging(string value);
		partial void OnUsuarioFTPChanged();
		partial void OnClaveFTPChanging(string value);
		partial void OnClaveFTPChanged();
		partial void OnModoPasivoFTPChanging(bool value);
		partial void OnModoPasivoFTPChanged();
		partial void OnLogHabilitadoChanging(bool value);
		partial void OnLogHabilitadoChanged();
		partial void OnAutoBackupHabilitadoChanging(bool value);
		partial void OnAutoBackupHabilitadoChanged();
		partial void OnLoteActualChanging(int value);
		partial void OnLoteActualChanged();
		partial void OnUltimoNumeroPedidoChanging(int value);
		partial void OnUltimoNumeroPedidoChanged();
		partial void OnUltimoNumeroReciboChanging(int value);
		partial void OnUltimoNumeroReciboChanged();
		partial void OnCodigoChanging(string value);
		partial void OnCodigoChanged();
		partial void OnNombreChanging(string value);
		partial void OnNombreChanged();
		partial void OnObservacionesChanging(string value);
		partial void OnObservacionesChanged();
		partial void OnPermisoAlterarOrdenRutaChanging(bool value);
		partial void OnPermisoAlterarOrdenRutaChanged();
		partial void OnPermisoCambiarPreciosChanging(bool value);
		partial void OnPermisoCambiarPreciosChanged();
		partial void OnPermisoCambiarCondicionVentaChanging(bool value);
		partial void OnPermisoCambiarCondicionVentaChanged();
		partial void OnPermisoSobrepasarCreditoChanging(bool value);
		partial void OnPermisoSobrepasarCreditoChanged();
		partial void OnPermisoCrearClientesChanging(bool value);
		partial void OnPermisoCrearClientesChanged();
		partial void OnClaveChanging(string value);
		partial void OnClaveChanged();
		partial void OnModuloFacturacionChanging(bool value);
		partial void OnModuloFacturacionChanged();
		partial void OnModuloPedidosChanging(bool value);
		partial void OnModuloPedidosChanged();
		partial void OnModuloCobranzaChanging(bool value);
		partial void OnModuloCobranzaChanged();
		partial void OnModuloGastosChanging(bool value);
		partial void OnModuloGastosChanged();
		partial void OnModuloDevolucionesChanging(bool value);
		partial void OnModuloDevolucionesChanged();
		partial void OnKgObjetivoVentasChanging(double value);
		partial void OnKgObjetivoVentasChanged();
		partial void OnDirectoriosEnFTPChanging(bool value);
		partial void OnDirectoriosEnFTPChanged();
		partial void OnUsaAndroidChanging(System.Nullable<bool> value);
		partial void OnUsaAndroidChanged();
		#endregion
		
		/// <summary>
		/// LINQ to SQL also builds loaded rows through this constructor, so OnCreated runs for
		/// materialized entities as well as for new ones, before their column fields are filled.
		/// </summary>
		public Vendedor()
		{
			OnCreated();
		}
		
		/// <summary>
		/// NOT NULL and the 255 length are mapping and database rules only; the setter accepts null
		/// or a longer string, and the database rejects it when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PathEntrada", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string PathEntrada
		{
			get
			{
				return this._PathEntrada;
			}
			set
			{
				// String != compares text by value, so assigning an equal string raises no events,
				// calls no hooks and leaves the entity unmarked for update.
				if ((this._PathEntrada != value))
				{
					// Runs before SendPropertyChanging, so a hook that throws leaves the field
					// unchanged and no event is raised.
					this.OnPathEntradaChanging(value);
					// Must run before the field is overwritten: a change tracker that listens here
					// takes its copy of the old values at this point, and raising it afterwards
					// would record the new value as the original.
					this.SendPropertyChanging();
					this._PathEntrada = value;
					// The name passed here must match the property name exactly, because listeners
					// that bind by name would miss the update if it were misspelled.
					this.SendPropertyChanged("PathEntrada");
					// The Changed hook runs last, so it sees the new value already stored and both
					// events already raised.
					this.OnPathEntradaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PathSalida", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string PathSalida
		{
			get
			{
				return this._PathSalida;
			}
			set
			{
				if ((this._PathSalida != value))
				{
					this.OnPathSalidaChanging(value);
					this.SendPropertyChanging();
					this._PathSalida = value;
					this.SendPropertyChanged("PathSalida");
					this.OnPathSalidaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UrlWebService", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string UrlWebService
		{
			get
			{
				return this._UrlWebService;
			}
			set
			{
				if ((this._UrlWebService != value))
				{
					this.OnUrlWebServiceChanging(value);
					this.SendPropertyChanging();
					this._UrlWebService = value;
					this.SendPropertyChanged("UrlWebService");
					this.OnUrlWebServiceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PathWebService", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string PathWebService
		{
			get
			{
				return this._PathWebService;
			}
			set
			{
				if ((this._PathWebService != value))
				{
					this.OnPathWebServiceChanging(value);
					this.SendPropertyChanging();
					this._PathWebService = value;
					this.SendPropertyChanged("PathWebService");
					this.OnPathWebServiceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PathFTP", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string PathFTP
		{
			get
			{
				return this._PathFTP;
			}
			set
			{
				if ((this._PathFTP != value))
				{
					this.OnPathFTPChanging(value);
					this.SendPropertyChanging();
					this._PathFTP = value;
					this.SendPropertyChanged("PathFTP");
					this.OnPathFTPChanged();
				}
			}
		}
		
		/// <summary>
		/// Server, user and FTP key columns are limited to 50 characters, not the 255 of the path
		/// columns; the setters do not check either limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServidorFTP", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ServidorFTP
		{
			get
			{
				return this._ServidorFTP;
			}
			set
			{
				if ((this._ServidorFTP != value))
				{
					this.OnServidorFTPChanging(value);
					this.SendPropertyChanging();
					this._ServidorFTP = value;
					this.SendPropertyChanged("ServidorFTP");
					this.OnServidorFTPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsuarioFTP", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string UsuarioFTP
		{
			get
			{
				return this._UsuarioFTP;
			}
			set
			{
				if ((this._UsuarioFTP != value))
				{
					this.OnUsuarioFTPChanging(value);
					this.SendPropertyChanging();
					this._UsuarioFTP = value;
					this.SendPropertyChanged("UsuarioFTP");
					this.OnUsuarioFTPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClaveFTP", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ClaveFTP
		{
			get
			{
				return this._ClaveFTP;
			}
			set
			{
				if ((this._ClaveFTP != value))
				{
					this.OnClaveFTPChanging(value);
					this.SendPropertyChanging();
					this._ClaveFTP = value;
					this.SendPropertyChanged("ClaveFTP");
					this.OnClaveFTPChanged();
				}
			}
		}
		
		/// <summary>
		/// For bool properties the != test compares values directly, so setting true on a field
		/// already true does nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModoPasivoFTP", DbType="Bit NOT NULL")]
		public bool ModoPasivoFTP
		{
			get
			{
				return this._ModoPasivoFTP;
			}
			set
			{
				if ((this._ModoPasivoFTP != value))
				{
					this.OnModoPasivoFTPChanging(value);
					this.SendPropertyChanging();
					this._ModoPasivoFTP = value;
					this.SendPropertyChanged("ModoPasivoFTP");
					this.OnModoPasivoFTPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogHabilitado", DbType="Bit NOT NULL")]
		public bool LogHabilitado
		{
			get
			{
				return this._LogHabilitado;
			}
			set
			{
				if ((this._LogHabilitado != value))
				{
					this.OnLogHabilitadoChanging(value);
					this.SendPropertyChanging();
					this._LogHabilitado = value;
					this.SendPropertyChanged("LogHabilitado");
					this.OnLogHabilitadoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoBackupHabilitado", DbType="Bit NOT NULL")]
		public bool AutoBackupHabilitado
		{
			get
			{
				return this._AutoBackupHabilitado;
			}
			set
			{
				if ((this._AutoBackupHabilitado != value))
				{
					this.OnAutoBackupHabilitadoChanging(value);
					this.SendPropertyChanging();
					this._AutoBackupHabilitado = value;
					this.SendPropertyChanged("AutoBackupHabilitado");
					this.OnAutoBackupHabilitadoChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter takes any int, including zero and negative values; the column only demands
		/// that a value be present.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoteActual", DbType="Int NOT NULL")]
		public int LoteActual
		{
			get
			{
				return this._LoteActual;
			}
			set
			{
				if ((this._LoteActual != value))
				{
					this.OnLoteActualChanging(value);
					this.SendPropertyChanging();
					this._LoteActual = value;
					this.SendPropertyChanged("LoteActual");
					this.OnLoteActualChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UltimoNumeroPedido", DbType="Int NOT NULL")]
		public int UltimoNumeroPedido
		{
			get
			{
				return this._UltimoNumeroPedido;
			}
			set
			{
				if ((this._UltimoNumeroPedido != value))
				{
					this.OnUltimoNumeroPedidoChanging(value);
					this.SendPropertyChanging();
					this._UltimoNumeroPedido = value;
					this.SendPropertyChanged("UltimoNumeroPedido");
					this.OnUltimoNumeroPedidoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UltimoNumeroRecibo", DbType="Int NOT NULL")]
		public int UltimoNumeroRecibo
		{
			get
			{
				return this._UltimoNumeroRecibo;
			}
			set
			{
				if ((this._UltimoNumeroRecibo != value))
				{
					this.OnUltimoNumeroReciboChanging(value);
					this.SendPropertyChanging();
					this._UltimoNumeroRecibo = value;
					this.SendPropertyChanged("UltimoNumeroRecibo");
					this.OnUltimoNumeroReciboChanged();
				}
			}
		}
		
		/// <summary>
		/// Codigo is the primary key, so LINQ to SQL uses it as the identity of the row; changing
		/// it on an entity the DataContext already tracks is treated as an error when changes are
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Codigo
		{
			get
			{
				return this._Codigo;
			}
			set
			{
				if ((this._Codigo != value))
				{
					this.OnCodigoChanging(value);
					this.SendPropertyChanging();
					this._Codigo = value;
					this.SendPropertyChanged("Codigo");
					this.OnCodigoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				if ((this._Nombre != value))
				{
					this.OnNombreChanging(value);
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
					this.OnNombreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observaciones", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string Observaciones
		{
			get
			{
				return this._Observaciones;
			}
			set
			{
				if ((this._Observaciones != value))
				{
					this.OnObservacionesChanging(value);
					this.SendPropertyChanging();
					this._Observaciones = value;
					this.SendPropertyChanged("Observaciones");
					this.OnObservacionesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermisoAlterarOrdenRuta", DbType="Bit NOT NULL")]
		public bool PermisoAlterarOrdenRuta
		{
			get
			{
				return this._PermisoAlterarOrdenRuta;
			}
			set
			{
				if ((this._PermisoAlterarOrdenRuta != value))
				{
					this.OnPermisoAlterarOrdenRutaChanging(value);
					this.SendPropertyChanging();
					this._PermisoAlterarOrdenRuta = value;
					this.SendPropertyChanged("PermisoAlterarOrdenRuta");
					this.OnPermisoAlterarOrdenRutaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermisoCambiarPrecios", DbType="Bit NOT NULL")]
		public bool PermisoCambiarPrecios
		{
			get
			{
				return this._PermisoCambiarPrecios;
			}
			set
			{
				if ((this._PermisoCambiarPrecios != value))
				{
					this.OnPermisoCambiarPreciosChanging(value);
					this.SendPropertyChanging();
					this._PermisoCambiarPrecios = value;
					this.SendPropertyChanged("PermisoCambiarPrecios");
					this.OnPermisoCambiarPreciosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermisoCambiarCondicionVenta", DbType="Bit NOT NULL")]
		public bool PermisoCambiarCondicionVenta
		{
			get
			{
				return this._PermisoCambiarCondicionVenta;
			}
			set
			{
				if ((this._PermisoCambiarCondicionVenta != value))
				{
					this.OnPermisoCambiarCondicionVentaChanging(value);
					this.SendPropertyChanging();
					this._PermisoCambiarCondicionVenta = value;
					this.SendPropertyChanged("PermisoCambiarCondicionVenta");
					this.OnPermisoCambiarCondicionVentaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermisoSobrepasarCredito", DbType="Bit NOT NULL")]
		public bool PermisoSobrepasarCredito
		{
			get
			{
				return this._PermisoSobrepasarCredito;
			}
			set
			{
				if ((this._PermisoSobrepasarCredito != value))
				{
					this.OnPermisoSobrepasarCreditoChanging(value);
					this.SendPropertyChanging();
					this._PermisoSobrepasarCredito = value;
					this.SendPropertyChanged("PermisoSobrepasarCredito");
					this.OnPermisoSobrepasarCreditoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermisoCrearClientes", DbType="Bit NOT NULL")]
		public bool PermisoCrearClientes
		{
			get
			{
				return this._PermisoCrearClientes;
			}
			set
			{
				if ((this._PermisoCrearClientes != value))
				{
					this.OnPermisoCrearClientesChanging(value);
					this.SendPropertyChanging();
					this._PermisoCrearClientes = value;
					this.SendPropertyChanged("PermisoCrearClientes");
					this.OnPermisoCrearClientesChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped the same way as the other 50-character text columns, with no check beyond the
		/// equality test in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Clave", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Clave
		{
			get
			{
				return this._Clave;
			}
			set
			{
				if ((this._Clave != value))
				{
					this.OnClaveChanging(value);
					this.SendPropertyChanging();
					this._Clave = value;
					this.SendPropertyChanged("Clave");
					this.OnClaveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuloFacturacion", DbType="Bit NOT NULL")]
		public bool ModuloFacturacion
		{
			get
			{
				return this._ModuloFacturacion;
			}
			set
			{
				if ((this._ModuloFacturacion != value))
				{
					this.OnModuloFacturacionChanging(value);
					this.SendPropertyChanging();
					this._ModuloFacturacion = value;
					this.SendPropertyChanged("ModuloFacturacion");
					this.OnModuloFacturacionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuloPedidos", DbType="Bit NOT NULL")]
		public bool ModuloPedidos
		{
			get
			{
				return this._ModuloPedidos;
			}
			set
			{
				if ((this._ModuloPedidos != value))
				{
					this.OnModuloPedidosChanging(value);
					this.SendPropertyChanging();
					this._ModuloPedidos = value;
					this.SendPropertyChanged("ModuloPedidos");
					this.OnModuloPedidosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuloCobranza", DbType="Bit NOT NULL")]
		public bool ModuloCobranza
		{
			get
			{
				return this._ModuloCobranza;
			}
			set
			{
				if ((this._ModuloCobranza != value))
				{
					this.OnModuloCobranzaChanging(value);
					this.SendPropertyChanging();
					this._ModuloCobranza = value;
					this.SendPropertyChanged("ModuloCobranza");
					this.OnModuloCobranzaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuloGastos", DbType="Bit NOT NULL")]
		public bool ModuloGastos
		{
			get
			{
				return this._ModuloGastos;
			}
			set
			{
				if ((this._ModuloGastos != value))
				{
					this.OnModuloGastosChanging(value);
					this.SendPropertyChanging();
					this._ModuloGastos = value;
					this.SendPropertyChanged("ModuloGastos");
					this.OnModuloGastosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuloDevoluciones", DbType="Bit NOT NULL")]
		public bool ModuloDevoluciones
		{
			get
			{
				return this._ModuloDevoluciones;
			}
			set
			{
				if ((this._ModuloDevoluciones != value))
				{
					this.OnModuloDevolucionesChanging(value);
					this.SendPropertyChanging();
					this._ModuloDevoluciones = value;
					this.SendPropertyChanged("ModuloDevoluciones");
					this.OnModuloDevolucionesChanged();
				}
			}
		}
		
		/// <summary>
		/// Example of the equality test: setting 1500.0 over 1500.0 raises nothing, but any
		/// difference in the stored double, however small, counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KgObjetivoVentas", DbType="Float NOT NULL")]
		public double KgObjetivoVentas
		{
			get
			{
				return this._KgObjetivoVentas;
			}
			set
			{
				// Double != follows IEEE rules, so NaN never equals itself: assigning NaN when the
				// field already holds NaN still runs both hooks and raises both events.
				if ((this._KgObjetivoVentas != value))
				{
					this.OnKgObjetivoVentasChanging(value);
					this.SendPropertyChanging();
					this._KgObjetivoVentas = value;
					this.SendPropertyChanged("KgObjetivoVentas");
					this.OnKgObjetivoVentasChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DirectoriosEnFTP", DbType="Bit NOT NULL")]
		public bool DirectoriosEnFTP
		{
			get
			{
				return this._DirectoriosEnFTP;
			}
			set
			{
				if ((this._DirectoriosEnFTP != value))
				{
					this.OnDirectoriosEnFTPChanging(value);
					this.SendPropertyChanging();
					this._DirectoriosEnFTP = value;
					this.SendPropertyChanged("DirectoriosEnFTP");
					this.OnDirectoriosEnFTPChanged();
				}
			}
		}
		
		/// <summary>
		/// DbType Bit without NOT NULL is why this property is Nullable&lt;bool&gt; while every
		/// other flag is plain bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsaAndroid", DbType="Bit")]
		public System.Nullable<bool> UsaAndroid
		{
			get
			{
				return this._UsaAndroid;
			}
			set
			{
				// Lifted != on Nullable<bool> treats null as distinct from false and from true, so
				// moving from null to false counts as a change and raises both events.
				if ((this._UsaAndroid != value))
				{
					this.OnUsaAndroidChanging(value);
					this.SendPropertyChanging();
					this._UsaAndroid = value;
					this.SendPropertyChanged("UsaAndroid");
					this.OnUsaAndroidChanged();
				}
			}
		}

		/// <summary>
		/// Raised before a property's field changes; the args always come from
		/// emptyChangingEventArgs, so handlers get an empty property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a property's field changes, with that property's name in the args.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived type can replace how the pre-change notice is raised; each setter
		/// calls it only once it knows the value differs.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the call is skipped, so a Vendedor used outside a DataContext
			// and without bindings sets its fields with no event overhead.
			if ((this.PropertyChanging != null))
			{
				// The sender is this entity, which lets one handler serve many Vendedor instances
				// and tell them apart.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Takes the property name from the setter and raises PropertyChanged only when there are
		/// subscribers.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is made for each call because the name differs per property,
				// unlike the shared changing args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
