/*
 * Maps each row of dbo.CTACTES to a LINQ to SQL entity that reports its own changes, and links it
 * to two sets of CTACTESDOMICILIOS rows. Every column property keeps its value in a private field.
 * A setter that receives a different value raises PropertyChanging before the write and
 * PropertyChanged after it, so a DataContext can track which entities were modified. When rows are
 * loaded, LINQ to SQL writes straight into the fields named by Storage, so loading raises no
 * events. All columns are UpdateCheck.Never, so concurrency rests on the TIMESTAMP version column.
 * The constructor builds the two EntitySets, whose attach and detach callbacks keep each child's
 * reference to its parent in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace ServicioExportador {
	/// <summary>
	/// The class name differs from the table name, so the mapping depends on this attribute and its
	/// schema-qualified name. Both change interfaces are implemented so that listeners are told
	/// before and after each column write.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CTACTES")]
	public class CTACTES431 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args instance is passed on every PropertyChanging raise, so no object is
		/// allocated per change. Because its property name is empty, listeners learn that the
		/// entity is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// These backing fields are what LINQ to SQL reads and writes through Storage; only the
		/// setters raise notifications. Nullable value types mirror columns that allow NULL. Plain
		/// char, byte, short, int and DateTime fields mirror NOT NULL columns and keep their
		/// default value ('\0', 0, DateTime.MinValue) on a new entity until it is assigned or
		/// loaded.
		/// </summary>
		private char _CUEPREFI;
		
		private string _CODCTACTE;
		
		private string _NOMBRE;
		
		private string _CODCLIPPAL;
		
		private string _FANTASIA;
		
		private string _XXXDOMICILIO;
		
		private string _XXXLOCALIDAD;
		
		private string _XXXCODPOS;
		
		private string _XXXCODPRV;
		
		private string _XXXCODPAIS;
		
		private string _XXXTELEFONO;
		
		private string _XXXFAX;
		
		private string _EMAIL;
		
		private string _CODTRAT;
		
		private string _CODDOC;
		
		private string _NRODOC1;
		
		private string _NRODOC2;
		
		private string _CODCONDI;
		
		private string _CODCLIEMP;
		
		private System.Nullable<System.DateTime> _FECHAALTA;
		
		private System.Nullable<byte> _PRIORIDAD;
		
		private string _CODSELECCION;
		
		private System.Nullable<char> _CUEPREFI1;
		
		private string _CODVENCOM;
		
		private System.Nullable<char> _CUEPREFI2;
		
		private string _CODCOBRADOR;
		
		private System.Nullable<byte> _xxxsolicitante;
		
		private System.Nullable<byte> _VENDEDOR;
		
		private System.Nullable<byte> _COMPRADOR;
		
		private System.Nullable<byte> _COBRADOR;
		
		private System.Nullable<byte> _FONDOFIJO;
		
		private string _PASSWORD;
		
		private System.Nullable<decimal> _CREDITO;
		
		private System.Nullable<decimal> _CREDNODOC;
		
		private System.Nullable<decimal> _CREDDOCPROP;
		
		private System.Nullable<decimal> _CREDDOCTERC;
		
		private System.Nullable<decimal> _CREDGLOBAL;
		
		private System.Nullable<byte> _FACTUCRED;
		
		private System.Nullable<byte> _DESTINO;
		
		private System.Nullable<byte> _TRANSPORTISTA;
		
		private string _CODLIS;
		
		private string _CODLISOFER;
		
		private string _CODLISMIN;
		
		private string _XXXENTREGA;
		
		/// <summary>
		/// Holds the server-assigned rowversion bytes. It stays null on a new entity until the
		/// insert syncs the generated value back.
		/// </summary>
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private System.Nullable<byte> _OCASIONAL;
		
		private string _XXXDOMICILIO2;
		
		private short _codempalta;
		
		private System.Nullable<byte> _CONDUCTOR;
		
		private byte _PRECIOS;
		
		private byte _CONDVTA;
		
		private byte _CREDMAX;
		
		private byte _RUTA;
		
		private System.Nullable<short> _TALPEDIDO;
		
		private string _PWCOLECTORA;
		
		private byte _PREVENTISTA;
		
		private int _ULTRECORRIDO;
		
		private byte _SUSPENDIDOS;
		
		private string _NROLEGAJO;
		
		private System.Nullable<System.DateTime> _FECHAING;
		
		private System.Nullable<System.DateTime> _FECHAEGR;
		
		private string _ZONA;
		
		private System.Nullable<decimal> _SUELDO;
		
		private string _VIATICOS;
		
		private string _OBSERVACIONES;
		
		private string _CODDEPTO;
		
		private System.Nullable<char> _TIPOTASA;
		
		private string _PAGINAWEB;
		
		private string _XXXCODTRANSPORTISTA;
		
		private System.Nullable<char> _XXXCUEPREFI3;
		
		private byte _EXIGECAI;
		
		private byte _CONVENIOIB;
		
		private byte _PERMITECOND;
		
		private System.Nullable<System.DateTime> _CONTROLTAL;
		
		private System.Nullable<System.DateTime> _FECHAHAB;
		
		/// <summary>
		/// This is the only non-nullable DateTime field, so a new entity starts at
		/// DateTime.MinValue. That value lies below the earliest value the SQL datetime type
		/// accepts.
		/// </summary>
		private System.DateTime _FECHAREG;
		
		private string _CODTRATPROV;
		
		private System.Nullable<byte> _DESPACHANTE;
		
		private byte _REQCARPETA;
		
		private string _XXXGLN;
		
		/// <summary>
		/// Children whose CUEPREFI and CODCTACTE equal this row's key.
		/// </summary>
		private EntitySet<CTACTESDOMICILIOS> _CTACTESDOMICILIOS;
		
		/// <summary>
		/// Children whose CUEPREFI3 and CODTRANSPORTISTA point at this row's key, which is a
		/// separate link from the one above.
		/// </summary>
		private EntitySet<CTACTESDOMICILIOS> _CTACTESDOMICILIOS1;

		/// <summary>
		/// Both sets are created up front, so the association getters never return null. EntitySet
		/// calls the first callback when a child is added and the second when one is removed.
		/// Without these callbacks, adding a child here would leave that child's own reference to
		/// this entity unset.
		/// </summary>
		public CTACTES431()
		{
			this._CTACTESDOMICILIOS = new EntitySet<CTACTESDOMICILIOS>(new Action<CTACTESDOMICILIOS>(this.attach_CTACTESDOMICILIOS), new Action<CTACTESDOMICILIOS>(this.detach_CTACTESDOMICILIOS));
			this._CTACTESDOMICILIOS1 = new EntitySet<CTACTESDOMICILIOS>(new Action<CTACTESDOMICILIOS>(this.attach_CTACTESDOMICILIOS1), new Action<CTACTESDOMICILIOS>(this.detach_CTACTESDOMICILIOS1));
		}

		/// <summary>
		/// CUEPREFI is the first half of the composite primary key with CODCTACTE. This pair is the
		/// entity's identity, and both associations below join on it. It is a non-nullable char, so
		/// CanBeNull is not needed, and a new entity holds '\0' until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUEPREFI", DbType="Char(1) NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public char CUEPREFI
		{
			get
			{
				return this._CUEPREFI;
			}
			set
			{
				// Assigning an equal value returns without any event, so the tracker does not
				// record a change that did not happen. For char the comparison is by character
				// code.
				if ((this._CUEPREFI != value))
				{
					// The order matters. PropertyChanging must fire while the field still holds
					// the old value, because a tracking DataContext copies the entity's original
					// state at this point. Raising it after the write would record the new value
					// as the original.
					this.SendPropertyChanging();
					this._CUEPREFI = value;
					// This literal must match the property name exactly. Renaming the property
					// without updating the string would send listeners the old name.
					this.SendPropertyChanged("CUEPREFI");
				}
			}
		}
		
		/// <summary>
		/// CODCTACTE is the second key part and maps to a fixed-width Char(8). SQL Server pads char
		/// values with trailing spaces to full width, so a code stored as "AB" is read back as "AB"
		/// followed by six spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCTACTE", DbType="Char(8) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string CODCTACTE
		{
			get
			{
				return this._CODCTACTE;
			}
			set
			{
				// String inequality compares contents ordinally, including trailing spaces.
				// Assigning "AB" to an entity loaded with the padded "AB      " therefore counts
				// as a change and raises both events.
				if ((this._CODCTACTE != value))
				{
					this.SendPropertyChanging();
					this._CODCTACTE = value;
					this.SendPropertyChanged("CODCTACTE");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and mapped with CanBeNull=false, so a new entity needs a non-null
		/// name before it is inserted. Text longer than 60 characters does not fit the column, and
		/// the server rejects it on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOMBRE", DbType="Char(60) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NOMBRE
		{
			get
			{
				return this._NOMBRE;
			}
			set
			{
				if ((this._NOMBRE != value))
				{
					this.SendPropertyChanging();
					this._NOMBRE = value;
					this.SendPropertyChanged("NOMBRE");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char columns map to string, with null standing for SQL NULL. That is distinct
		/// from a blank value, which comes back as spaces padded to the column width (here eight).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCLIPPAL", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string CODCLIPPAL
		{
			get
			{
				return this._CODCLIPPAL;
			}
			set
			{
				if ((this._CODCLIPPAL != value))
				{
					this.SendPropertyChanging();
					this._CODCLIPPAL = value;
					this.SendPropertyChanged("CODCLIPPAL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FANTASIA", DbType="Char(40)", UpdateCheck=UpdateCheck.Never)]
		public string FANTASIA
		{
			get
			{
				return this._FANTASIA;
			}
			set
			{
				if ((this._FANTASIA != value))
				{
					this.SendPropertyChanging();
					this._FANTASIA = value;
					this.SendPropertyChanged("FANTASIA");
				}
			}
		}
		
		/// <summary>
		/// The address-like Char(40) columns that follow share the padding rule: a short value is
		/// returned padded with spaces to 40 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXDOMICILIO", DbType="Char(40)", UpdateCheck=UpdateCheck.Never)]
		public string XXXDOMICILIO
		{
			get
			{
				return this._XXXDOMICILIO;
			}
			set
			{
				if ((this._XXXDOMICILIO != value))
				{
					this.SendPropertyChanging();
					this._XXXDOMICILIO = value;
					this.SendPropertyChanged("XXXDOMICILIO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXLOCALIDAD", DbType="Char(40)", UpdateCheck=UpdateCheck.Never)]
		public string XXXLOCALIDAD
		{
			get
			{
				return this._XXXLOCALIDAD;
			}
			set
			{
				if ((this._XXXLOCALIDAD != value))
				{
					this.SendPropertyChanging();
					this._XXXLOCALIDAD = value;
					this.SendPropertyChanged("XXXLOCALIDAD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCODPOS", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string XXXCODPOS
		{
			get
			{
				return this._XXXCODPOS;
			}
			set
			{
				if ((this._XXXCODPOS != value))
				{
					this.SendPropertyChanging();
					this._XXXCODPOS = value;
					this.SendPropertyChanged("XXXCODPOS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCODPRV", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string XXXCODPRV
		{
			get
			{
				return this._XXXCODPRV;
			}
			set
			{
				if ((this._XXXCODPRV != value))
				{
					this.SendPropertyChanging();
					this._XXXCODPRV = value;
					this.SendPropertyChanged("XXXCODPRV");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCODPAIS", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string XXXCODPAIS
		{
			get
			{
				return this._XXXCODPAIS;
			}
			set
			{
				if ((this._XXXCODPAIS != value))
				{
					this.SendPropertyChanging();
					this._XXXCODPAIS = value;
					this.SendPropertyChanged("XXXCODPAIS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXTELEFONO", DbType="Char(30)", UpdateCheck=UpdateCheck.Never)]
		public string XXXTELEFONO
		{
			get
			{
				return this._XXXTELEFONO;
			}
			set
			{
				if ((this._XXXTELEFONO != value))
				{
					this.SendPropertyChanging();
					this._XXXTELEFONO = value;
					this.SendPropertyChanged("XXXTELEFONO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXFAX", DbType="Char(30)", UpdateCheck=UpdateCheck.Never)]
		public string XXXFAX
		{
			get
			{
				return this._XXXFAX;
			}
			set
			{
				if ((this._XXXFAX != value))
				{
					this.SendPropertyChanging();
					this._XXXFAX = value;
					this.SendPropertyChanged("XXXFAX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMAIL", DbType="Char(50)", UpdateCheck=UpdateCheck.Never)]
		public string EMAIL
		{
			get
			{
				return this._EMAIL;
			}
			set
			{
				if ((this._EMAIL != value))
				{
					this.SendPropertyChanging();
					this._EMAIL = value;
					this.SendPropertyChanged("EMAIL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTRAT", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODTRAT
		{
			get
			{
				return this._CODTRAT;
			}
			set
			{
				if ((this._CODTRAT != value))
				{
					this.SendPropertyChanging();
					this._CODTRAT = value;
					this.SendPropertyChanged("CODTRAT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODDOC", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODDOC
		{
			get
			{
				return this._CODDOC;
			}
			set
			{
				if ((this._CODDOC != value))
				{
					this.SendPropertyChanging();
					this._CODDOC = value;
					this.SendPropertyChanged("CODDOC");
				}
			}
		}
		
		/// <summary>
		/// Document numbers are kept as Char(15) text, not as numbers, so leading zeros and
		/// separators are stored as given and then padded to 15 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NRODOC1", DbType="Char(15)", UpdateCheck=UpdateCheck.Never)]
		public string NRODOC1
		{
			get
			{
				return this._NRODOC1;
			}
			set
			{
				if ((this._NRODOC1 != value))
				{
					this.SendPropertyChanging();
					this._NRODOC1 = value;
					this.SendPropertyChanged("NRODOC1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NRODOC2", DbType="Char(15)", UpdateCheck=UpdateCheck.Never)]
		public string NRODOC2
		{
			get
			{
				return this._NRODOC2;
			}
			set
			{
				if ((this._NRODOC2 != value))
				{
					this.SendPropertyChanging();
					this._NRODOC2 = value;
					this.SendPropertyChanged("NRODOC2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCONDI", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODCONDI
		{
			get
			{
				return this._CODCONDI;
			}
			set
			{
				if ((this._CODCONDI != value))
				{
					this.SendPropertyChanging();
					this._CODCONDI = value;
					this.SendPropertyChanged("CODCONDI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCLIEMP", DbType="Char(10)", UpdateCheck=UpdateCheck.Never)]
		public string CODCLIEMP
		{
			get
			{
				return this._CODCLIEMP;
			}
			set
			{
				if ((this._CODCLIEMP != value))
				{
					this.SendPropertyChanging();
					this._CODCLIEMP = value;
					this.SendPropertyChanged("CODCLIEMP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAALTA", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> FECHAALTA
		{
			get
			{
				return this._FECHAALTA;
			}
			set
			{
				// The lifted inequality on Nullable<DateTime> treats two nulls as equal and null
				// against a date as different. Clearing an already null date raises nothing, while
				// setting the first date raises both events.
				if ((this._FECHAALTA != value))
				{
					this.SendPropertyChanging();
					this._FECHAALTA = value;
					this.SendPropertyChanged("FECHAALTA");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, with a range of 0 to 255. An int must be cast to assign it, and an
		/// unchecked cast wraps, so (byte)256 stores 0 and (byte)300 stores 44.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRIORIDAD", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> PRIORIDAD
		{
			get
			{
				return this._PRIORIDAD;
			}
			set
			{
				if ((this._PRIORIDAD != value))
				{
					this.SendPropertyChanging();
					this._PRIORIDAD = value;
					this.SendPropertyChanged("PRIORIDAD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODSELECCION", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string CODSELECCION
		{
			get
			{
				return this._CODSELECCION;
			}
			set
			{
				if ((this._CODSELECCION != value))
				{
					this.SendPropertyChanging();
					this._CODSELECCION = value;
					this.SendPropertyChanged("CODSELECCION");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable single character, the same width as the key part CUEPREFI. Here null
		/// is a valid state, whereas the key column can never be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUEPREFI1", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> CUEPREFI1
		{
			get
			{
				return this._CUEPREFI1;
			}
			set
			{
				if ((this._CUEPREFI1 != value))
				{
					this.SendPropertyChanging();
					this._CUEPREFI1 = value;
					this.SendPropertyChanged("CUEPREFI1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODVENCOM", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string CODVENCOM
		{
			get
			{
				return this._CODVENCOM;
			}
			set
			{
				if ((this._CODVENCOM != value))
				{
					this.SendPropertyChanging();
					this._CODVENCOM = value;
					this.SendPropertyChanged("CODVENCOM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUEPREFI2", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> CUEPREFI2
		{
			get
			{
				return this._CUEPREFI2;
			}
			set
			{
				if ((this._CUEPREFI2 != value))
				{
					this.SendPropertyChanging();
					this._CUEPREFI2 = value;
					this.SendPropertyChanged("CUEPREFI2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCOBRADOR", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string CODCOBRADOR
		{
			get
			{
				return this._CODCOBRADOR;
			}
			set
			{
				if ((this._CODCOBRADOR != value))
				{
					this.SendPropertyChanging();
					this._CODCOBRADOR = value;
					this.SendPropertyChanged("CODCOBRADOR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xxxsolicitante", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> xxxsolicitante
		{
			get
			{
				return this._xxxsolicitante;
			}
			set
			{
				if ((this._xxxsolicitante != value))
				{
					this.SendPropertyChanging();
					this._xxxsolicitante = value;
					this.SendPropertyChanged("xxxsolicitante");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VENDEDOR", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> VENDEDOR
		{
			get
			{
				return this._VENDEDOR;
			}
			set
			{
				if ((this._VENDEDOR != value))
				{
					this.SendPropertyChanging();
					this._VENDEDOR = value;
					this.SendPropertyChanged("VENDEDOR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COMPRADOR", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> COMPRADOR
		{
			get
			{
				return this._COMPRADOR;
			}
			set
			{
				if ((this._COMPRADOR != value))
				{
					this.SendPropertyChanging();
					this._COMPRADOR = value;
					this.SendPropertyChanged("COMPRADOR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COBRADOR", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> COBRADOR
		{
			get
			{
				return this._COBRADOR;
			}
			set
			{
				if ((this._COBRADOR != value))
				{
					this.SendPropertyChanging();
					this._COBRADOR = value;
					this.SendPropertyChanged("COBRADOR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FONDOFIJO", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> FONDOFIJO
		{
			get
			{
				return this._FONDOFIJO;
			}
			set
			{
				if ((this._FONDOFIJO != value))
				{
					this.SendPropertyChanging();
					this._FONDOFIJO = value;
					this.SendPropertyChanged("FONDOFIJO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PASSWORD", DbType="Char(128)", UpdateCheck=UpdateCheck.Never)]
		public string PASSWORD
		{
			get
			{
				return this._PASSWORD;
			}
			set
			{
				if ((this._PASSWORD != value))
				{
					this.SendPropertyChanging();
					this._PASSWORD = value;
					this.SendPropertyChanged("PASSWORD");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,5) allows 13 digits before the point and 5 after. The server rounds extra
		/// fraction digits, so 10.123456 is stored as 10.12346, and a value with more than 13
		/// integer digits fails on submit. The other Decimal(18,5) columns below follow the same
		/// rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CREDITO", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CREDITO
		{
			get
			{
				return this._CREDITO;
			}
			set
			{
				// Decimal equality ignores scale, so 1.0 and 1.00000 compare equal. Reassigning a
				// loaded amount with different trailing zeros raises no event.
				if ((this._CREDITO != value))
				{
					this.SendPropertyChanging();
					this._CREDITO = value;
					this.SendPropertyChanged("CREDITO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CREDNODOC", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CREDNODOC
		{
			get
			{
				return this._CREDNODOC;
			}
			set
			{
				if ((this._CREDNODOC != value))
				{
					this.SendPropertyChanging();
					this._CREDNODOC = value;
					this.SendPropertyChanged("CREDNODOC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CREDDOCPROP", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CREDDOCPROP
		{
			get
			{
				return this._CREDDOCPROP;
			}
			set
			{
				if ((this._CREDDOCPROP != value))
				{
					this.SendPropertyChanging();
					this._CREDDOCPROP = value;
					this.SendPropertyChanged("CREDDOCPROP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CREDDOCTERC", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CREDDOCTERC
		{
			get
			{
				return this._CREDDOCTERC;
			}
			set
			{
				if ((this._CREDDOCTERC != value))
				{
					this.SendPropertyChanging();
					this._CREDDOCTERC = value;
					this.SendPropertyChanged("CREDDOCTERC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CREDGLOBAL", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CREDGLOBAL
		{
			get
			{
				return this._CREDGLOBAL;
			}
			set
			{
				if ((this._CREDGLOBAL != value))
				{
					this.SendPropertyChanging();
					this._CREDGLOBAL = value;
					this.SendPropertyChanged("CREDGLOBAL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FACTUCRED", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> FACTUCRED
		{
			get
			{
				return this._FACTUCRED;
			}
			set
			{
				if ((this._FACTUCRED != value))
				{
					this.SendPropertyChanging();
					this._FACTUCRED = value;
					this.SendPropertyChanged("FACTUCRED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESTINO", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> DESTINO
		{
			get
			{
				return this._DESTINO;
			}
			set
			{
				if ((this._DESTINO != value))
				{
					this.SendPropertyChanging();
					this._DESTINO = value;
					this.SendPropertyChanged("DESTINO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TRANSPORTISTA", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> TRANSPORTISTA
		{
			get
			{
				return this._TRANSPORTISTA;
			}
			set
			{
				if ((this._TRANSPORTISTA != value))
				{
					this.SendPropertyChanging();
					this._TRANSPORTISTA = value;
					this.SendPropertyChanged("TRANSPORTISTA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODLIS", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODLIS
		{
			get
			{
				return this._CODLIS;
			}
			set
			{
				if ((this._CODLIS != value))
				{
					this.SendPropertyChanging();
					this._CODLIS = value;
					this.SendPropertyChanged("CODLIS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODLISOFER", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODLISOFER
		{
			get
			{
				return this._CODLISOFER;
			}
			set
			{
				if ((this._CODLISOFER != value))
				{
					this.SendPropertyChanging();
					this._CODLISOFER = value;
					this.SendPropertyChanged("CODLISOFER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODLISMIN", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODLISMIN
		{
			get
			{
				return this._CODLISMIN;
			}
			set
			{
				if ((this._CODLISMIN != value))
				{
					this.SendPropertyChanging();
					this._CODLISMIN = value;
					this.SendPropertyChanged("CODLISMIN");
				}
			}
		}
		
		/// <summary>
		/// Maps to the large Text column as an unbounded string. Unlike the Char columns, its value
		/// is not padded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXENTREGA", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string XXXENTREGA
		{
			get
			{
				return this._XXXENTREGA;
			}
			set
			{
				if ((this._XXXENTREGA != value))
				{
					this.SendPropertyChanging();
					this._XXXENTREGA = value;
					this.SendPropertyChanged("XXXENTREGA");
				}
			}
		}
		
		/// <summary>
		/// TIMESTAMP is the row's version. IsDbGenerated leaves it out of inserts because the
		/// server assigns it. AutoSync.Always reads it back after every insert and update, so the
		/// entity holds the current version. IsVersion puts it in the WHERE clause of updates and
		/// deletes. If the row changed on the server since it was loaded, submit raises a
		/// ChangeConflictException instead of overwriting the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMESTAMP", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TIMESTAMP
		{
			get
			{
				return this._TIMESTAMP;
			}
			set
			{
				// A value assigned here by hand still raises both events, but AutoSync replaces it
				// with the server's value after the next insert or update.
				if ((this._TIMESTAMP != value))
				{
					this.SendPropertyChanging();
					this._TIMESTAMP = value;
					this.SendPropertyChanged("TIMESTAMP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OCASIONAL", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> OCASIONAL
		{
			get
			{
				return this._OCASIONAL;
			}
			set
			{
				if ((this._OCASIONAL != value))
				{
					this.SendPropertyChanging();
					this._OCASIONAL = value;
					this.SendPropertyChanged("OCASIONAL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXDOMICILIO2", DbType="Char(40)", UpdateCheck=UpdateCheck.Never)]
		public string XXXDOMICILIO2
		{
			get
			{
				return this._XXXDOMICILIO2;
			}
			set
			{
				if ((this._XXXDOMICILIO2 != value))
				{
					this.SendPropertyChanging();
					this._XXXDOMICILIO2 = value;
					this.SendPropertyChanged("XXXDOMICILIO2");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL maps to a plain short, with a range of -32768 to 32767. A new entity
		/// that never sets it inserts 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codempalta", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short codempalta
		{
			get
			{
				return this._codempalta;
			}
			set
			{
				if ((this._codempalta != value))
				{
					this.SendPropertyChanging();
					this._codempalta = value;
					this.SendPropertyChanged("codempalta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONDUCTOR", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> CONDUCTOR
		{
			get
			{
				return this._CONDUCTOR;
			}
			set
			{
				if ((this._CONDUCTOR != value))
				{
					this.SendPropertyChanging();
					this._CONDUCTOR = value;
					this.SendPropertyChanged("CONDUCTOR");
				}
			}
		}
		
		/// <summary>
		/// This NOT NULL TinyInt maps to a plain byte with no null state, like the other
		/// non-nullable byte properties below. A new entity inserts 0 unless a value is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRECIOS", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte PRECIOS
		{
			get
			{
				return this._PRECIOS;
			}
			set
			{
				if ((this._PRECIOS != value))
				{
					this.SendPropertyChanging();
					this._PRECIOS = value;
					this.SendPropertyChanged("PRECIOS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONDVTA", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte CONDVTA
		{
			get
			{
				return this._CONDVTA;
			}
			set
			{
				if ((this._CONDVTA != value))
				{
					this.SendPropertyChanging();
					this._CONDVTA = value;
					this.SendPropertyChanged("CONDVTA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CREDMAX", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte CREDMAX
		{
			get
			{
				return this._CREDMAX;
			}
			set
			{
				if ((this._CREDMAX != value))
				{
					this.SendPropertyChanging();
					this._CREDMAX = value;
					this.SendPropertyChanged("CREDMAX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RUTA", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte RUTA
		{
			get
			{
				return this._RUTA;
			}
			set
			{
				if ((this._RUTA != value))
				{
					this.SendPropertyChanging();
					this._RUTA = value;
					this.SendPropertyChanged("RUTA");
				}
			}
		}
		
		/// <summary>
		/// This nullable SmallInt lets null stand for an absent value, separate from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TALPEDIDO", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TALPEDIDO
		{
			get
			{
				return this._TALPEDIDO;
			}
			set
			{
				if ((this._TALPEDIDO != value))
				{
					this.SendPropertyChanging();
					this._TALPEDIDO = value;
					this.SendPropertyChanged("TALPEDIDO");
				}
			}
		}
		
		/// <summary>
		/// This Char(128) column is padded like the other Char columns, so a stored value is read
		/// back at full 128-character width. Any comparison against it must allow for the trailing
		/// spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PWCOLECTORA", DbType="Char(128)", UpdateCheck=UpdateCheck.Never)]
		public string PWCOLECTORA
		{
			get
			{
				return this._PWCOLECTORA;
			}
			set
			{
				if ((this._PWCOLECTORA != value))
				{
					this.SendPropertyChanging();
					this._PWCOLECTORA = value;
					this.SendPropertyChanged("PWCOLECTORA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PREVENTISTA", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte PREVENTISTA
		{
			get
			{
				return this._PREVENTISTA;
			}
			set
			{
				if ((this._PREVENTISTA != value))
				{
					this.SendPropertyChanging();
					this._PREVENTISTA = value;
					this.SendPropertyChanged("PREVENTISTA");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL maps to a plain int, which defaults to 0 on a new entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ULTRECORRIDO", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ULTRECORRIDO
		{
			get
			{
				return this._ULTRECORRIDO;
			}
			set
			{
				if ((this._ULTRECORRIDO != value))
				{
					this.SendPropertyChanging();
					this._ULTRECORRIDO = value;
					this.SendPropertyChanged("ULTRECORRIDO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUSPENDIDOS", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte SUSPENDIDOS
		{
			get
			{
				return this._SUSPENDIDOS;
			}
			set
			{
				if ((this._SUSPENDIDOS != value))
				{
					this.SendPropertyChanging();
					this._SUSPENDIDOS = value;
					this.SendPropertyChanged("SUSPENDIDOS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROLEGAJO", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string NROLEGAJO
		{
			get
			{
				return this._NROLEGAJO;
			}
			set
			{
				if ((this._NROLEGAJO != value))
				{
					this.SendPropertyChanging();
					this._NROLEGAJO = value;
					this.SendPropertyChanged("NROLEGAJO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAING", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> FECHAING
		{
			get
			{
				return this._FECHAING;
			}
			set
			{
				if ((this._FECHAING != value))
				{
					this.SendPropertyChanging();
					this._FECHAING = value;
					this.SendPropertyChanged("FECHAING");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAEGR", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> FECHAEGR
		{
			get
			{
				return this._FECHAEGR;
			}
			set
			{
				if ((this._FECHAEGR != value))
				{
					this.SendPropertyChanging();
					this._FECHAEGR = value;
					this.SendPropertyChanged("FECHAEGR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZONA", DbType="Char(30)", UpdateCheck=UpdateCheck.Never)]
		public string ZONA
		{
			get
			{
				return this._ZONA;
			}
			set
			{
				if ((this._ZONA != value))
				{
					this.SendPropertyChanging();
					this._ZONA = value;
					this.SendPropertyChanged("ZONA");
				}
			}
		}
		
		/// <summary>
		/// This decimal uses the same Decimal(18,5) limits and rounding as the credit amounts
		/// above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUELDO", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> SUELDO
		{
			get
			{
				return this._SUELDO;
			}
			set
			{
				if ((this._SUELDO != value))
				{
					this.SendPropertyChanging();
					this._SUELDO = value;
					this.SendPropertyChanged("SUELDO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VIATICOS", DbType="Char(30)", UpdateCheck=UpdateCheck.Never)]
		public string VIATICOS
		{
			get
			{
				return this._VIATICOS;
			}
			set
			{
				if ((this._VIATICOS != value))
				{
					this.SendPropertyChanging();
					this._VIATICOS = value;
					this.SendPropertyChanged("VIATICOS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OBSERVACIONES", DbType="Char(100)", UpdateCheck=UpdateCheck.Never)]
		public string OBSERVACIONES
		{
			get
			{
				return this._OBSERVACIONES;
			}
			set
			{
				if ((this._OBSERVACIONES != value))
				{
					this.SendPropertyChanging();
					this._OBSERVACIONES = value;
					this.SendPropertyChanged("OBSERVACIONES");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODDEPTO", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODDEPTO
		{
			get
			{
				return this._CODDEPTO;
			}
			set
			{
				if ((this._CODDEPTO != value))
				{
					this.SendPropertyChanging();
					this._CODDEPTO = value;
					this.SendPropertyChanged("CODDEPTO");
				}
			}
		}
		
		/// <summary>
		/// A nullable char compares with lifted inequality, so changing null to any character, or a
		/// character back to null, raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPOTASA", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> TIPOTASA
		{
			get
			{
				return this._TIPOTASA;
			}
			set
			{
				if ((this._TIPOTASA != value))
				{
					this.SendPropertyChanging();
					this._TIPOTASA = value;
					this.SendPropertyChanged("TIPOTASA");
				}
			}
		}
		
		/// <summary>
		/// VarChar is not padded, so the value read back equals the value stored. Values longer
		/// than 250 characters are rejected by the server on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAGINAWEB", DbType="VarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string PAGINAWEB
		{
			get
			{
				return this._PAGINAWEB;
			}
			set
			{
				if ((this._PAGINAWEB != value))
				{
					this.SendPropertyChanging();
					this._PAGINAWEB = value;
					this.SendPropertyChanged("PAGINAWEB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCODTRANSPORTISTA", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string XXXCODTRANSPORTISTA
		{
			get
			{
				return this._XXXCODTRANSPORTISTA;
			}
			set
			{
				if ((this._XXXCODTRANSPORTISTA != value))
				{
					this.SendPropertyChanging();
					this._XXXCODTRANSPORTISTA = value;
					this.SendPropertyChanged("XXXCODTRANSPORTISTA");
				}
			}
		}
		
		/// <summary>
		/// This nullable Char(1) column behaves like CUEPREFI1 and CUEPREFI2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCUEPREFI3", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> XXXCUEPREFI3
		{
			get
			{
				return this._XXXCUEPREFI3;
			}
			set
			{
				if ((this._XXXCUEPREFI3 != value))
				{
					this.SendPropertyChanging();
					this._XXXCUEPREFI3 = value;
					this.SendPropertyChanged("XXXCUEPREFI3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EXIGECAI", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte EXIGECAI
		{
			get
			{
				return this._EXIGECAI;
			}
			set
			{
				if ((this._EXIGECAI != value))
				{
					this.SendPropertyChanging();
					this._EXIGECAI = value;
					this.SendPropertyChanged("EXIGECAI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONVENIOIB", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte CONVENIOIB
		{
			get
			{
				return this._CONVENIOIB;
			}
			set
			{
				if ((this._CONVENIOIB != value))
				{
					this.SendPropertyChanging();
					this._CONVENIOIB = value;
					this.SendPropertyChanged("CONVENIOIB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERMITECOND", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte PERMITECOND
		{
			get
			{
				return this._PERMITECOND;
			}
			set
			{
				if ((this._PERMITECOND != value))
				{
					this.SendPropertyChanging();
					this._PERMITECOND = value;
					this.SendPropertyChanged("PERMITECOND");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONTROLTAL", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CONTROLTAL
		{
			get
			{
				return this._CONTROLTAL;
			}
			set
			{
				if ((this._CONTROLTAL != value))
				{
					this.SendPropertyChanging();
					this._CONTROLTAL = value;
					this.SendPropertyChanged("CONTROLTAL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAHAB", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> FECHAHAB
		{
			get
			{
				return this._FECHAHAB;
			}
			set
			{
				if ((this._FECHAHAB != value))
				{
					this.SendPropertyChanging();
					this._FECHAHAB = value;
					this.SendPropertyChanged("FECHAHAB");
				}
			}
		}
		
		/// <summary>
		/// FECHAREG is the only non-nullable date in the class, so an insert must supply it. A new
		/// entity that leaves it at DateTime.MinValue falls outside the SQL datetime range, and the
		/// submit fails.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAREG", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime FECHAREG
		{
			get
			{
				return this._FECHAREG;
			}
			set
			{
				if ((this._FECHAREG != value))
				{
					this.SendPropertyChanging();
					this._FECHAREG = value;
					this.SendPropertyChanged("FECHAREG");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTRATPROV", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODTRATPROV
		{
			get
			{
				return this._CODTRATPROV;
			}
			set
			{
				if ((this._CODTRATPROV != value))
				{
					this.SendPropertyChanging();
					this._CODTRATPROV = value;
					this.SendPropertyChanged("CODTRATPROV");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESPACHANTE", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> DESPACHANTE
		{
			get
			{
				return this._DESPACHANTE;
			}
			set
			{
				if ((this._DESPACHANTE != value))
				{
					this.SendPropertyChanging();
					this._DESPACHANTE = value;
					this.SendPropertyChanged("DESPACHANTE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REQCARPETA", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte REQCARPETA
		{
			get
			{
				return this._REQCARPETA;
			}
			set
			{
				if ((this._REQCARPETA != value))
				{
					this.SendPropertyChanging();
					this._REQCARPETA = value;
					this.SendPropertyChanged("REQCARPETA");
				}
			}
		}
		
		/// <summary>
		/// This is a VarChar(13) holding at most 13 characters, stored without padding.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXGLN", DbType="VarChar(13)", UpdateCheck=UpdateCheck.Never)]
		public string XXXGLN
		{
			get
			{
				return this._XXXGLN;
			}
			set
			{
				if ((this._XXXGLN != value))
				{
					this.SendPropertyChanging();
					this._XXXGLN = value;
					this.SendPropertyChanged("XXXGLN");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey pair their columns by position: this CUEPREFI with the child's
		/// CUEPREFI, and this CODCTACTE with the child's CODCTACTE. With deferred loading, the
		/// children are fetched on the first enumeration of the set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES431_CTACTESDOMICILIOS", Storage="_CTACTESDOMICILIOS", ThisKey="CUEPREFI,CODCTACTE", OtherKey="CUEPREFI,CODCTACTE")]
		public EntitySet<CTACTESDOMICILIOS> CTACTESDOMICILIOS
		{
			get
			{
				return this._CTACTESDOMICILIOS;
			}
			set
			{
				// Assign replaces the set's contents with the given children. Removed children go
				// through the detach callback and new ones through the attach callback. The
				// EntitySet instance stays the same, so a reference taken earlier from the getter
				// keeps showing the live contents.
				this._CTACTESDOMICILIOS.Assign(value);
			}
		}
		
		/// <summary>
		/// These columns also pair by position: this CUEPREFI with the child's CUEPREFI3, and this
		/// CODCTACTE with the child's CODTRANSPORTISTA. One CTACTESDOMICILIOS row can therefore
		/// belong to one account through its own key and also appear in another account's second
		/// set through these columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES431_CTACTESDOMICILIOS1", Storage="_CTACTESDOMICILIOS1", ThisKey="CUEPREFI,CODCTACTE", OtherKey="CUEPREFI3,CODTRANSPORTISTA")]
		public EntitySet<CTACTESDOMICILIOS> CTACTESDOMICILIOS1
		{
			get
			{
				return this._CTACTESDOMICILIOS1;
			}
			set
			{
				// This works the same way as the first association's setter, but routes through
				// the callbacks that maintain the child's CTACTES4311 reference.
				this._CTACTESDOMICILIOS1.Assign(value);
			}
		}

		/// <summary>
		/// A tracking DataContext subscribes here to copy original values before the first change.
		/// With no subscriber, a setter just writes the field.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The method raises the event only when someone is subscribed, always with the shared
		/// empty-name args. It is virtual, so a derived entity can extend the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, this allocates new args on each raise so the property name
		/// reaches listeners.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The callback raises PropertyChanging on this parent first, so the parent is marked as
		/// changing before the link changes. It then points the child's CTACTES431 reference at
		/// this entity, keeping both ends of the association consistent.
		/// </summary>
		private void attach_CTACTESDOMICILIOS(CTACTESDOMICILIOS entity)
		{
			this.SendPropertyChanging();
			entity.CTACTES431 = this;
		}

		/// <summary>
		/// This runs when a child leaves the first set. It clears the child's CTACTES431 reference
		/// so the child no longer points back at this entity.
		/// </summary>
		private void detach_CTACTESDOMICILIOS(CTACTESDOMICILIOS entity)
		{
			this.SendPropertyChanging();
			entity.CTACTES431 = null;
		}

		/// <summary>
		/// This mirrors the first attach callback for the second association, setting the child's
		/// CTACTES4311 reference rather than CTACTES431.
		/// </summary>
		private void attach_CTACTESDOMICILIOS1(CTACTESDOMICILIOS entity)
		{
			this.SendPropertyChanging();
			entity.CTACTES4311 = this;
		}

		/// <summary>
		/// This runs when a child leaves the second set and clears only the child's CTACTES4311
		/// reference. Its CTACTES431 link through the first association is left untouched.
		/// </summary>
		private void detach_CTACTESDOMICILIOS1(CTACTESDOMICILIOS entity)
		{
			this.SendPropertyChanging();
			entity.CTACTES4311 = null;
		}
    }
}
