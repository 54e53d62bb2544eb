/*
 * Maps one row of the dbo.Vendedores table to an object that LINQ to SQL can load, track and write
 * back. Each column is backed by a private field named in its property's Storage setting, so when
 * a row is read the fields are filled directly and no setter runs and no event fires. Every public
 * setter compares the incoming value with the stored one and, only when they differ, raises
 * PropertyChanging, assigns the field and then raises PropertyChanged with the property's name.
 * That changing-then-changed order lets a DataContext capture the original value before it is
 * overwritten, and lets data bindings or other listeners refresh afterwards. Beyond this
 * notification plumbing the class holds no logic: it validates nothing, computes nothing and never
 * calls other code.
 */
namespace ServicioExportador
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq.Mapping;
    using PriraZo.Negocio;

    /// <summary>
    /// The Name binds the class to dbo.Vendedores, and LINQ to SQL builds its SELECT, INSERT and
    /// UPDATE statements for that table from the ColumnAttribute members below. Implementing
    /// INotifyPropertyChanging lets a DataContext put off copying an entity's original values until
    /// a setter first announces a change, instead of keeping a snapshot of every row it loads.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Vendedores")]
    public class Vendedores : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One instance shared by every Vendedores object and every property, so raising
        /// PropertyChanging allocates nothing. The cost is that its PropertyName is the same for
        /// all properties, so a PropertyChanging handler cannot learn from the arguments which
        /// property is about to change; only PropertyChanged carries a name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #region Atributos
        /// <summary>
        /// The fields below hold the column values. LINQ to SQL reads and writes them through the
        /// Storage strings on the properties, so renaming a field without editing its Storage
        /// string still compiles but makes the mapping fail at run time.
        /// </summary>
        private string _PathEntrada;
        
        private string _PathSalida;
        
        private string _UrlWebService;

        private string _PathWebService;

        private string _PathFTP;

        private string _ServidorFTP;

        private string _UsuarioFTP;

        private string _ClaveFTP;

        private bool _ModoPasivoFTP;

        private bool _LogHabilitado;

        private bool _AutoBackupHabilitado;

        /// <summary>
        /// Held as a plain 32-bit int, the same range as the SQL Int column it maps to, from
        /// -2,147,483,648 to 2,147,483,647.
        /// </summary>
        private int _LoteActual;

        private int _UltimoNumeroPedido;

        private int _UltimoNumeroRecibo;

        private int _UltimoNumeroDevolucion;

        private int _UltimoNumeroRemitoDevolucion;

        private int _UltimoNumeroCotizacion;

        private int _UltimoNumeroRemito;

        private int _PrefijoRecibo;

        private int _PrefijoPedido;

        private int _PrefijoRemito;

        private string _Codigo;

        private string _Nombre;

        private string _Observaciones;

        private bool _UsaAndroid;

        private string _VersionAppMovil;

        private bool _PermisoAlterarOrdenRuta;

        private bool _PermisoCambiarPrecios;

        private bool _PermisoCambiarCondicionVenta;

        private bool _PermisoSobrepasarCredito;

        private bool _PermisoCrearClientes;

        private bool _PermisoEfectuarCierreDelDia;

        private bool _PermisoCambiarCotizacion;

        private bool _PermisoEnviarMensajesLabs;

        private bool _PermisoAnularRecibosImpresos;

        private string _NumeroHabilitadoLabs;

        private string _Clave;

        private bool _ModuloFacturacion;

        private bool _ModuloPedidos;

        private bool _ModuloCobranza;

        private bool _ModuloGastos;

        private bool _ModuloDevoluciones;

        /// <summary>
        /// A double, which matches SQL Server's Float column exactly, so values round-trip without
        /// rounding.
        /// </summary>
        private double _KgObjetivoVentas;

        private string _DestinoMercaderia;

        private string _DestinoMercaderiaMonedaPrincipal;

        private string _DestinoMercaderiaSegundaMoneda;
        
        private bool _PermisoCambiarDeposito;

        private string _DepositoStock;

        private string _CAI;

        /// <summary>
        /// A new instance starts at DateTime.MinValue, which SQL Server's datetime type cannot
        /// hold, so a row inserted without setting VencimientoCAI fails when changes are submitted.
        /// </summary>
        private System.DateTime _VencimientoCAI;

        private int _DiasDeVencimiento;

        private string _Caja;

        private string _CajaSegundaMoneda;

        private bool _DirectoriosEnFTP;

        private bool _TransmitirEventosPendientes;

        private bool _VerListaDePrecios;

        private bool _EnviarLoteAlFinalizarLaVisita;

        private bool _AvisoDeVisita;

        private bool _EstadoDeCuenta;

        private bool _EnvioDeOfertas;

        private string _DepositosHabilitados;

        private string _CondicionesVentaHabilitadas;

        private bool _Activo;

        private string _SucursalAsignada;

        private string _PuntoVentaAsignado;

        private bool _PermisoEfectuarCierreDeActividades;

        private bool _ModuloRemitos;

        #endregion
        
        /// <summary>
        /// Leaves every field at its CLR default: strings null, numbers 0, flags false,
        /// VencimientoCAI at DateTime.MinValue. Since every string column is NOT NULL, code
        /// creating a new vendor row must assign each string property before the insert is
        /// submitted. When LINQ to SQL loads a row it uses this constructor and then fills the
        /// fields directly, so loading raises no change events.
        /// </summary>
        public Vendedores()
        {
        }
        
        /// <summary>
        /// NVarChar(255) NOT NULL means up to 255 characters. The setter neither trims nor checks
        /// length, so a 300-character path is accepted here and only fails at SubmitChanges.
        /// CanBeNull=false declares the column non-nullable, yet this setter still lets null
        /// through.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PathEntrada", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string PathEntrada
        {
            get
            {
                return this._PathEntrada;
            }
            // The setter pattern every property repeats: compare, announce, assign, announce.
            // Because the comparison comes first, writing the value already held, such as setting
            // PathEntrada to its current path, raises nothing and leaves the entity unmodified for
            // SubmitChanges.
            set
            {
                // For strings, != compares contents ordinally, not references: a separate string
                // with the same text counts as equal, while "Entrada" versus "entrada" counts as a
                // change.
                if ((this._PathEntrada != value))
                {
                    // Must come before the assignment: on PropertyChanging the DataContext's
                    // tracker copies the entity's current values as the originals for the UPDATE.
                    // Raising it after the field is written would record the new value as the
                    // original, and the edit could go unsaved.
                    this.SendPropertyChanging();
                    this._PathEntrada = value;
                    // The literal must match the property name exactly; listeners such as data
                    // bindings match on it, and a misspelling compiles but quietly stops their
                    // refresh.
                    this.SendPropertyChanged("PathEntrada");
                }
            }
        }
        
        /// <summary>
        /// Same 255-character limit as PathEntrada; the two are independent columns, and nothing
        /// here checks that they differ or point anywhere real.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._PathSalida = value;
                    this.SendPropertyChanged("PathSalida");
                }
            }
        }
        
        /// <summary>
        /// Kept as plain text up to 255 characters; no URI parsing happens here, so a malformed
        /// address is stored as given.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._UrlWebService = value;
                    this.SendPropertyChanged("UrlWebService");
                }
            }
        }

        /// <summary>
        /// Another 255-character text column, set and compared exactly like the paths above.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._PathWebService = value;
                    this.SendPropertyChanged("PathWebService");
                }
            }
        }
        
        /// <summary>
        /// Same 255-character width as the local paths; this class attaches no separator or format
        /// rules to it.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._PathFTP = value;
                    this.SendPropertyChanged("PathFTP");
                }
            }
        }
        
        /// <summary>
        /// Narrower than the path columns at 50 characters, so for example a 60-character host name
        /// passes the setter but fails on submit.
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
                    this.SendPropertyChanging();
                    this._ServidorFTP = value;
                    this.SendPropertyChanged("ServidorFTP");
                }
            }
        }
        
        /// <summary>
        /// 50-character NOT NULL column; like the others it must be given a value before a new row
        /// is inserted.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._UsuarioFTP = value;
                    this.SendPropertyChanged("UsuarioFTP");
                }
            }
        }
        
        /// <summary>
        /// Stored as given in a 50-character column; the setter does no transformation.
        /// PropertyChanged for it carries only the name, never the value.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._ClaveFTP = value;
                    this.SendPropertyChanged("ClaveFTP");
                }
            }
        }
        
        /// <summary>
        /// bool maps to Bit NOT NULL, so the database cannot hold a third, unknown state; a new
        /// instance starts at false.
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
                // For flags, the guard means assigning true when the field is already true raises
                // nothing; only an actual flip marks the row modified.
                if ((this._ModoPasivoFTP != value))
                {
                    this.SendPropertyChanging();
                    this._ModoPasivoFTP = value;
                    this.SendPropertyChanged("ModoPasivoFTP");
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
                    this.SendPropertyChanging();
                    this._LogHabilitado = value;
                    this.SendPropertyChanged("LogHabilitado");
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
                    this.SendPropertyChanging();
                    this._AutoBackupHabilitado = value;
                    this.SendPropertyChanged("AutoBackupHabilitado");
                }
            }
        }
        
        /// <summary>
        /// Only storage: nothing in this class increments it or ties it to any other counter.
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
                    this.SendPropertyChanging();
                    this._LoteActual = value;
                    this.SendPropertyChanged("LoteActual");
                }
            }
        }
        
        /// <summary>
        /// Holds the number only; nothing here increments it or checks that a new value exceeds the
        /// old one, so a lower number is accepted and saved as is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UltimoNumeroPedido", DbType="Int NOT NULL")]
        public int UltimoNumeroPedido
        {
            get
            {
                return this._UltimoNumeroPedido;
            }
            set
            {
                // Setting 42 when the field holds 42 raises nothing; 42 to 43 raises changing,
                // assigns, then raises changed with "UltimoNumeroPedido".
                if ((this._UltimoNumeroPedido != value))
                {
                    this.SendPropertyChanging();
                    this._UltimoNumeroPedido = value;
                    this.SendPropertyChanged("UltimoNumeroPedido");
                }
            }
        }
        
        /// <summary>
        /// Same int storage and guard as UltimoNumeroPedido; each counter column changes
        /// independently of the others.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._UltimoNumeroRecibo = value;
                    this.SendPropertyChanged("UltimoNumeroRecibo");
                }
            }
        }
        
        /// <summary>
        /// Separate counter column; updating it has no effect on UltimoNumeroRemitoDevolucion or
        /// any other number.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UltimoNumeroDevolucion", DbType="Int NOT NULL")]
        public int UltimoNumeroDevolucion
        {
            get
            {
                return this._UltimoNumeroDevolucion;
            }
            set
            {
                if ((this._UltimoNumeroDevolucion != value))
                {
                    this.SendPropertyChanging();
                    this._UltimoNumeroDevolucion = value;
                    this.SendPropertyChanged("UltimoNumeroDevolucion");
                }
            }
        }
        
        /// <summary>
        /// Its own Int NOT NULL column, distinct from both UltimoNumeroDevolucion and
        /// UltimoNumeroRemito.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UltimoNumeroRemitoDevolucion", DbType="Int NOT NULL")]
        public int UltimoNumeroRemitoDevolucion
        {
            get
            {
                return this._UltimoNumeroRemitoDevolucion;
            }
            set
            {
                if ((this._UltimoNumeroRemitoDevolucion != value))
                {
                    this.SendPropertyChanging();
                    this._UltimoNumeroRemitoDevolucion = value;
                    this.SendPropertyChanged("UltimoNumeroRemitoDevolucion");
                }
            }
        }
        
        /// <summary>
        /// Same pattern; a new instance starts at 0 until a value is loaded or assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UltimoNumeroCotizacion", DbType="Int NOT NULL")]
        public int UltimoNumeroCotizacion
        {
            get
            {
                return this._UltimoNumeroCotizacion;
            }
            set
            {
                if ((this._UltimoNumeroCotizacion != value))
                {
                    this.SendPropertyChanging();
                    this._UltimoNumeroCotizacion = value;
                    this.SendPropertyChanged("UltimoNumeroCotizacion");
                }
            }
        }
        
        /// <summary>
        /// Independent of UltimoNumeroRemitoDevolucion; the two are never synchronised here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UltimoNumeroRemito", DbType="Int NOT NULL")]
        public int UltimoNumeroRemito
        {
            get
            {
                return this._UltimoNumeroRemito;
            }
            set
            {
                if ((this._UltimoNumeroRemito != value))
                {
                    this.SendPropertyChanging();
                    this._UltimoNumeroRemito = value;
                    this.SendPropertyChanged("UltimoNumeroRemito");
                }
            }
        }
        
        /// <summary>
        /// Stored as an int, so leading zeros cannot survive: a prefix entered as 0003 is kept as
        /// 3, and any zero-padding has to be applied when it is formatted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrefijoRecibo", DbType="Int NOT NULL")]
        public int PrefijoRecibo
        {
            get
            {
                return this._PrefijoRecibo;
            }
            set
            {
                if ((this._PrefijoRecibo != value))
                {
                    this.SendPropertyChanging();
                    this._PrefijoRecibo = value;
                    this.SendPropertyChanged("PrefijoRecibo");
                }
            }
        }
        
        /// <summary>
        /// Same int storage as PrefijoRecibo, with the same loss of leading zeros.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrefijoPedido", DbType="Int NOT NULL")]
        public int PrefijoPedido
        {
            get
            {
                return this._PrefijoPedido;
            }
            set
            {
                if ((this._PrefijoPedido != value))
                {
                    this.SendPropertyChanging();
                    this._PrefijoPedido = value;
                    this.SendPropertyChanged("PrefijoPedido");
                }
            }
        }
        
        /// <summary>
        /// Third prefix column, independent of the other two; no check keeps the prefixes distinct.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrefijoRemito", DbType="Int NOT NULL")]
        public int PrefijoRemito
        {
            get
            {
                return this._PrefijoRemito;
            }
            set
            {
                if ((this._PrefijoRemito != value))
                {
                    this.SendPropertyChanging();
                    this._PrefijoRemito = value;
                    this.SendPropertyChanged("PrefijoRemito");
                }
            }
        }

        /// <summary>
        /// IsPrimaryKey makes Codigo the row's identity: a DataContext caches entities by it, so
        /// querying the same Codigo twice in one context yields the same object, and UPDATE and
        /// DELETE statements find the row by this value. LINQ to SQL refuses a change to the key of
        /// an entity it is already tracking.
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
                // This comparison is case-sensitive, but whether the database treats "V01" and
                // "v01" as the same key depends on the column's collation.
                if ((this._Codigo != value))
                {
                    this.SendPropertyChanging();
                    this._Codigo = value;
                    this.SendPropertyChanged("Codigo");
                }
            }
        }
        
        /// <summary>
        /// 50-character NOT NULL text; unlike Codigo it is not part of the key and can change
        /// freely.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._Nombre = value;
                    this.SendPropertyChanged("Nombre");
                }
            }
        }
        
        /// <summary>
        /// Free text, yet NOT NULL: a vendor with no remarks still needs a non-null string before
        /// an insert is submitted.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._Observaciones = value;
                    this.SendPropertyChanged("Observaciones");
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL flag, false on a new instance until loaded or assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsaAndroid", DbType="Bit NOT NULL")]
        public bool UsaAndroid
        {
            get
            {
                return this._UsaAndroid;
            }
            set
            {
                if ((this._UsaAndroid != value))
                {
                    this.SendPropertyChanging();
                    this._UsaAndroid = value;
                    this.SendPropertyChanged("UsaAndroid");
                }
            }
        }
        
        /// <summary>
        /// Only five characters wide: "1.2.3" fits exactly, while "1.10.2" has six and fails at
        /// SubmitChanges even though the setter accepts it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VersionAppMovil", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
        public string VersionAppMovil
        {
            get
            {
                return this._VersionAppMovil;
            }
            set
            {
                if ((this._VersionAppMovil != value))
                {
                    this.SendPropertyChanging();
                    this._VersionAppMovil = value;
                    this.SendPropertyChanged("VersionAppMovil");
                }
            }
        }
        
        /// <summary>
        /// Each Permiso property is a separate Bit column; nothing in this class links one flag to
        /// another, so any combination can be stored.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._PermisoAlterarOrdenRuta = value;
                    this.SendPropertyChanged("PermisoAlterarOrdenRuta");
                }
            }
        }
        
        /// <summary>
        /// Independent flag, with the same compare-then-notify guard as every other property.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._PermisoCambiarPrecios = value;
                    this.SendPropertyChanged("PermisoCambiarPrecios");
                }
            }
        }
        
        /// <summary>
        /// Independent flag; changing it raises its own pair of events and marks only this column
        /// as changed.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._PermisoCambiarCondicionVenta = value;
                    this.SendPropertyChanged("PermisoCambiarCondicionVenta");
                }
            }
        }
        
        /// <summary>
        /// Stored as a bare flag; this class holds no credit amount to compare it against.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._PermisoSobrepasarCredito = value;
                    this.SendPropertyChanged("PermisoSobrepasarCredito");
                }
            }
        }
        
        /// <summary>
        /// Independent Bit column, false by default on a new instance.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._PermisoCrearClientes = value;
                    this.SendPropertyChanged("PermisoCrearClientes");
                }
            }
        }
        
        /// <summary>
        /// Separate from PermisoEfectuarCierreDeActividades further down; the two flags are
        /// unrelated columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermisoEfectuarCierreDelDia", DbType="Bit NOT NULL")]
        public bool PermisoEfectuarCierreDelDia
        {
            get
            {
                return this._PermisoEfectuarCierreDelDia;
            }
            set
            {
                if ((this._PermisoEfectuarCierreDelDia != value))
                {
                    this.SendPropertyChanging();
                    this._PermisoEfectuarCierreDelDia = value;
                    this.SendPropertyChanged("PermisoEfectuarCierreDelDia");
                }
            }
        }
        
        /// <summary>
        /// Independent flag; nothing ties it to UltimoNumeroCotizacion.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermisoCambiarCotizacion", DbType="Bit NOT NULL")]
        public bool PermisoCambiarCotizacion
        {
            get
            {
                return this._PermisoCambiarCotizacion;
            }
            set
            {
                if ((this._PermisoCambiarCotizacion != value))
                {
                    this.SendPropertyChanging();
                    this._PermisoCambiarCotizacion = value;
                    this.SendPropertyChanged("PermisoCambiarCotizacion");
                }
            }
        }
        
        /// <summary>
        /// Flag only; the related number is held separately in NumeroHabilitadoLabs, and no code
        /// here checks that one is set when the other is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermisoEnviarMensajesLabs", DbType="Bit NOT NULL")]
        public bool PermisoEnviarMensajesLabs
        {
            get
            {
                return this._PermisoEnviarMensajesLabs;
            }
            set
            {
                if ((this._PermisoEnviarMensajesLabs != value))
                {
                    this.SendPropertyChanging();
                    this._PermisoEnviarMensajesLabs = value;
                    this.SendPropertyChanged("PermisoEnviarMensajesLabs");
                }
            }
        }
        
        /// <summary>
        /// Independent Bit column with the usual guard.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermisoAnularRecibosImpresos", DbType="Bit NOT NULL")]
        public bool PermisoAnularRecibosImpresos
        {
            get
            {
                return this._PermisoAnularRecibosImpresos;
            }
            set
            {
                if ((this._PermisoAnularRecibosImpresos != value))
                {
                    this.SendPropertyChanging();
                    this._PermisoAnularRecibosImpresos = value;
                    this.SendPropertyChanged("PermisoAnularRecibosImpresos");
                }
            }
        }

        /// <summary>
        /// A text column rather than a number, so leading zeros and symbols such as '+' are kept as
        /// typed, up to 20 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroHabilitadoLabs", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
        public string NumeroHabilitadoLabs
        {
            get
            {
                return this._NumeroHabilitadoLabs;
            }
            set
            {
                if ((this._NumeroHabilitadoLabs != value))
                {
                    this.SendPropertyChanging();
                    this._NumeroHabilitadoLabs = value;
                    this.SendPropertyChanged("NumeroHabilitadoLabs");
                }
            }
        }
        
        /// <summary>
        /// Stored and compared exactly as given in a 50-character column; the setter performs no
        /// hashing or other transformation.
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
                    this.SendPropertyChanging();
                    this._Clave = value;
                    this.SendPropertyChanged("Clave");
                }
            }
        }
        
        /// <summary>
        /// The Modulo properties are independent Bit columns like the Permiso ones; any mix of
        /// enabled modules can be stored.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._ModuloFacturacion = value;
                    this.SendPropertyChanged("ModuloFacturacion");
                }
            }
        }
        
        /// <summary>
        /// Independent module flag, false on a new instance.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._ModuloPedidos = value;
                    this.SendPropertyChanged("ModuloPedidos");
                }
            }
        }
        
        /// <summary>
        /// Independent module flag with the same guard.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._ModuloCobranza = value;
                    this.SendPropertyChanged("ModuloCobranza");
                }
            }
        }
        
        /// <summary>
        /// Independent module flag; nothing here depends on its value.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._ModuloGastos = value;
                    this.SendPropertyChanged("ModuloGastos");
                }
            }
        }
        
        /// <summary>
        /// Independent module flag, unrelated in this class to UltimoNumeroDevolucion.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._ModuloDevoluciones = value;
                    this.SendPropertyChanged("ModuloDevoluciones");
                }
            }
        }
        
        /// <summary>
        /// Mapped to SQL Float. The != guard uses floating-point equality: 100.0 against 100.0 is
        /// equal and raises nothing, but NaN never equals itself, so assigning NaN when the field
        /// already holds NaN still raises both events.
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
                if ((this._KgObjetivoVentas != value))
                {
                    this.SendPropertyChanging();
                    this._KgObjetivoVentas = value;
                    this.SendPropertyChanged("KgObjetivoVentas");
                }
            }
        }
        
        /// <summary>
        /// 10-character NOT NULL text; the three DestinoMercaderia columns share this width and are
        /// set independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DestinoMercaderia", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string DestinoMercaderia
        {
            get
            {
                return this._DestinoMercaderia;
            }
            set
            {
                if ((this._DestinoMercaderia != value))
                {
                    this.SendPropertyChanging();
                    this._DestinoMercaderia = value;
                    this.SendPropertyChanged("DestinoMercaderia");
                }
            }
        }
        
        /// <summary>
        /// Same 10-character width as DestinoMercaderia; no code here keeps the three values
        /// consistent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DestinoMercaderiaMonedaPrincipal", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string DestinoMercaderiaMonedaPrincipal
        {
            get
            {
                return this._DestinoMercaderiaMonedaPrincipal;
            }
            set
            {
                if ((this._DestinoMercaderiaMonedaPrincipal != value))
                {
                    this.SendPropertyChanging();
                    this._DestinoMercaderiaMonedaPrincipal = value;
                    this.SendPropertyChanged("DestinoMercaderiaMonedaPrincipal");
                }
            }
        }
        
        /// <summary>
        /// Third column of the group, also 10 characters and NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DestinoMercaderiaSegundaMoneda", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string DestinoMercaderiaSegundaMoneda
        {
            get
            {
                return this._DestinoMercaderiaSegundaMoneda;
            }
            set
            {
                if ((this._DestinoMercaderiaSegundaMoneda != value))
                {
                    this.SendPropertyChanging();
                    this._DestinoMercaderiaSegundaMoneda = value;
                    this.SendPropertyChanged("DestinoMercaderiaSegundaMoneda");
                }
            }
        }
        
        /// <summary>
        /// Flag only; the deposit values live in the DepositoStock and DepositosHabilitados string
        /// columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermisoCambiarDeposito", DbType="Bit NOT NULL")]
        public bool PermisoCambiarDeposito
        {
            get
            {
                return this._PermisoCambiarDeposito;
            }
            set
            {
                if ((this._PermisoCambiarDeposito != value))
                {
                    this.SendPropertyChanging();
                    this._PermisoCambiarDeposito = value;
                    this.SendPropertyChanged("PermisoCambiarDeposito");
                }
            }
        }
        
        /// <summary>
        /// 10-character NOT NULL text, so a longer code passes the setter but fails at submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepositoStock", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string DepositoStock
        {
            get
            {
                return this._DepositoStock;
            }
            set
            {
                if ((this._DepositoStock != value))
                {
                    this.SendPropertyChanging();
                    this._DepositoStock = value;
                    this.SendPropertyChanged("DepositoStock");
                }
            }
        }
        
        /// <summary>
        /// Text rather than a number, so leading zeros are preserved; a 14-character value fits and
        /// a 15-character one fails at SubmitChanges.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAI", DbType="NVarChar(14) NOT NULL", CanBeNull=false)]
        public string CAI
        {
            get
            {
                return this._CAI;
            }
            set
            {
                if ((this._CAI != value))
                {
                    this.SendPropertyChanging();
                    this._CAI = value;
                    this.SendPropertyChanged("CAI");
                }
            }
        }
        
        /// <summary>
        /// DateTime's != compares ticks only, so a value that differs only in DateTimeKind counts
        /// as equal and raises no event.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VencimientoCAI", DbType="DateTime NOT NULL")]
        public System.DateTime VencimientoCAI
        {
            get
            {
                return this._VencimientoCAI;
            }
            set
            {
                if ((this._VencimientoCAI != value))
                {
                    this.SendPropertyChanging();
                    this._VencimientoCAI = value;
                    this.SendPropertyChanged("VencimientoCAI");
                }
            }
        }
        
        /// <summary>
        /// Int with no range check; zero or a negative count is accepted and saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiasDeVencimiento", DbType="Int NOT NULL")]
        public int DiasDeVencimiento
        {
            get
            {
                return this._DiasDeVencimiento;
            }
            set
            {
                if ((this._DiasDeVencimiento != value))
                {
                    this.SendPropertyChanging();
                    this._DiasDeVencimiento = value;
                    this.SendPropertyChanged("DiasDeVencimiento");
                }
            }
        }
        
        /// <summary>
        /// Only four characters wide, the narrowest string column here; a five-character code is
        /// accepted by the setter but refused on submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Caja", DbType="NVarChar(4) NOT NULL", CanBeNull=false)]
        public string Caja
        {
            get
            {
                return this._Caja;
            }
            set
            {
                if ((this._Caja != value))
                {
                    this.SendPropertyChanging();
                    this._Caja = value;
                    this.SendPropertyChanged("Caja");
                }
            }
        }
        
        /// <summary>
        /// Same four-character limit as Caja, set independently of it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CajaSegundaMoneda", DbType="NVarChar(4) NOT NULL", CanBeNull=false)]
        public string CajaSegundaMoneda
        {
            get
            {
                return this._CajaSegundaMoneda;
            }
            set
            {
                if ((this._CajaSegundaMoneda != value))
                {
                    this.SendPropertyChanging();
                    this._CajaSegundaMoneda = value;
                    this.SendPropertyChanged("CajaSegundaMoneda");
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL flag, independent of PathFTP and ServidorFTP.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._DirectoriosEnFTP = value;
                    this.SendPropertyChanged("DirectoriosEnFTP");
                }
            }
        }
        
        /// <summary>
        /// Independent flag with the usual guard.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransmitirEventosPendientes", DbType="Bit NOT NULL")]
        public bool TransmitirEventosPendientes
        {
            get
            {
                return this._TransmitirEventosPendientes;
            }
            set
            {
                if ((this._TransmitirEventosPendientes != value))
                {
                    this.SendPropertyChanging();
                    this._TransmitirEventosPendientes = value;
                    this.SendPropertyChanged("TransmitirEventosPendientes");
                }
            }
        }
        
        /// <summary>
        /// Independent Bit column, false on a new instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerListaDePrecios", DbType="Bit NOT NULL")]
        public bool VerListaDePrecios
        {
            get
            {
                return this._VerListaDePrecios;
            }
            set
            {
                if ((this._VerListaDePrecios != value))
                {
                    this.SendPropertyChanging();
                    this._VerListaDePrecios = value;
                    this.SendPropertyChanged("VerListaDePrecios");
                }
            }
        }
        
        /// <summary>
        /// Independent flag; this class holds no link between it and LoteActual.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnviarLoteAlFinalizarLaVisita", DbType="Bit NOT NULL")]
        public bool EnviarLoteAlFinalizarLaVisita
        {
            get
            {
                return this._EnviarLoteAlFinalizarLaVisita;
            }
            set
            {
                if ((this._EnviarLoteAlFinalizarLaVisita != value))
                {
                    this.SendPropertyChanging();
                    this._EnviarLoteAlFinalizarLaVisita = value;
                    this.SendPropertyChanged("EnviarLoteAlFinalizarLaVisita");
                }
            }
        }
        
        /// <summary>
        /// Independent flag, false by default.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvisoDeVisita", DbType="Bit NOT NULL")]
        public bool AvisoDeVisita
        {
            get
            {
                return this._AvisoDeVisita;
            }
            set
            {
                if ((this._AvisoDeVisita != value))
                {
                    this.SendPropertyChanging();
                    this._AvisoDeVisita = value;
                    this.SendPropertyChanged("AvisoDeVisita");
                }
            }
        }
        
        /// <summary>
        /// Independent flag with the usual compare-then-notify guard.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstadoDeCuenta", DbType="Bit NOT NULL")]
        public bool EstadoDeCuenta
        {
            get
            {
                return this._EstadoDeCuenta;
            }
            set
            {
                if ((this._EstadoDeCuenta != value))
                {
                    this.SendPropertyChanging();
                    this._EstadoDeCuenta = value;
                    this.SendPropertyChanged("EstadoDeCuenta");
                }
            }
        }
        
        /// <summary>
        /// Independent Bit column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnvioDeOfertas", DbType="Bit NOT NULL")]
        public bool EnvioDeOfertas
        {
            get
            {
                return this._EnvioDeOfertas;
            }
            set
            {
                if ((this._EnvioDeOfertas != value))
                {
                    this.SendPropertyChanging();
                    this._EnvioDeOfertas = value;
                    this.SendPropertyChanged("EnvioDeOfertas");
                }
            }
        }
        
        /// <summary>
        /// A single 50-character string; the class neither splits nor validates it, so any
        /// structure inside it belongs to the code that reads it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepositosHabilitados", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string DepositosHabilitados
        {
            get
            {
                return this._DepositosHabilitados;
            }
            set
            {
                if ((this._DepositosHabilitados != value))
                {
                    this.SendPropertyChanging();
                    this._DepositosHabilitados = value;
                    this.SendPropertyChanged("DepositosHabilitados");
                }
            }
        }
        
        /// <summary>
        /// Also a single string, 100 characters wide, with no parsing or validation here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CondicionesVentaHabilitadas", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        public string CondicionesVentaHabilitadas
        {
            get
            {
                return this._CondicionesVentaHabilitadas;
            }
            set
            {
                if ((this._CondicionesVentaHabilitadas != value))
                {
                    this.SendPropertyChanging();
                    this._CondicionesVentaHabilitadas = value;
                    this.SendPropertyChanged("CondicionesVentaHabilitadas");
                }
            }
        }
        
        /// <summary>
        /// Just a flag: setting it to false issues an ordinary column update and never deletes the
        /// row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Activo", DbType="Bit NOT NULL")]
        public bool Activo
        {
            get
            {
                return this._Activo;
            }
            set
            {
                if ((this._Activo != value))
                {
                    this.SendPropertyChanging();
                    this._Activo = value;
                    this.SendPropertyChanged("Activo");
                }
            }
        }
        
        /// <summary>
        /// 50-character NOT NULL text, stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SucursalAsignada", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string SucursalAsignada
        {
            get
            {
                return this._SucursalAsignada;
            }
            set
            {
                if ((this._SucursalAsignada != value))
                {
                    this.SendPropertyChanging();
                    this._SucursalAsignada = value;
                    this.SendPropertyChanged("SucursalAsignada");
                }
            }
        }
        
        /// <summary>
        /// 20-character NOT NULL text; as with the other strings, over-length input fails only at
        /// submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PuntoVentaAsignado", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
        public string PuntoVentaAsignado
        {
            get
            {
                return this._PuntoVentaAsignado;
            }
            set
            {
                if ((this._PuntoVentaAsignado != value))
                {
                    this.SendPropertyChanging();
                    this._PuntoVentaAsignado = value;
                    this.SendPropertyChanged("PuntoVentaAsignado");
                }
            }
        }
        
        /// <summary>
        /// Independent of PermisoEfectuarCierreDelDia; the two flags are separate columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermisoEfectuarCierreDeActividades", DbType="Bit NOT NULL")]
        public bool PermisoEfectuarCierreDeActividades
        {
            get
            {
                return this._PermisoEfectuarCierreDeActividades;
            }
            set
            {
                if ((this._PermisoEfectuarCierreDeActividades != value))
                {
                    this.SendPropertyChanging();
                    this._PermisoEfectuarCierreDeActividades = value;
                    this.SendPropertyChanged("PermisoEfectuarCierreDeActividades");
                }
            }
        }
        
        /// <summary>
        /// Last module flag, independent of UltimoNumeroRemito and PrefijoRemito.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuloRemitos", DbType="Bit NOT NULL")]
        public bool ModuloRemitos
        {
            get
            {
                return this._ModuloRemitos;
            }
            set
            {
                if ((this._ModuloRemitos != value))
                {
                    this.SendPropertyChanging();
                    this._ModuloRemitos = value;
                    this.SendPropertyChanged("ModuloRemitos");
                }
            }
        }

        /// <summary>
        /// Raised before any field is written; a DataContext tracking this entity subscribes here
        /// to learn which objects to inspect on SubmitChanges.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a field is written; data bindings and other listeners read the changed
        /// property's name from the arguments.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected and virtual, so a subclass can add behaviour; an override that skips this body
        /// means the DataContext never hears of edits, and they can go undetected and unsaved.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscriber, such as an entity created with new and not yet attached, nothing
            // is raised and the assignment goes ahead unannounced.
            if ((this.PropertyChanging != null))
            {
                // Passes the shared static arguments, so every changing notification from any
                // instance carries the same object.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called by each setter only after the field holds the new value, so handlers reading the
        /// property see the updated value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            // Without subscribers this is a no-op and no argument object is created.
            if ((this.PropertyChanged != null))
            {
                // A new PropertyChangedEventArgs per call, since each carries the name of the
                // property that changed, unlike the shared changing arguments.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
