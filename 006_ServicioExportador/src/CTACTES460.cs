/*
 * Maps rows of the dbo.CTACTES table to CTACTES460 objects for LINQ to SQL, keyed by the pair
 * CUEPREFI and CODCTACTE. Each column setter stores a value only when it differs from the current
 * one, raising PropertyChanging before and PropertyChanged after, so a DataContext can track
 * edits. Three column pairs (CUEPREFI1/CODVENCOM, CUEPREFI2/CODCOBRADOR,
 * CUEPREFI3/CODTRANSPORTISTA) each point to another CTACTES row, exposed as CTACTES1, CTACTES3 and
 * CTACTES5, with inverse sets CTACTES2, CTACTES4 and CTACTES6, and CODCONDI points to a
 * CONDICIONES460 row. Reference setters and set callbacks keep both sides and the key columns in
 * step, and once a reference holds a value its key columns can no longer be set directly.
 */
namespace ServicioExportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Binds the class to dbo.CTACTES. Every column below is marked UpdateCheck.Never, so when a
	/// change is submitted the only concurrency check left is the TIMESTAMP version column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CTACTES")]
	public class CTACTES460 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared argument object with an empty property name, reused for every
		/// PropertyChanging event. Listeners learn that this entity is about to change but not
		/// which property, and no new object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// First half of the two-column primary key. A new instance holds the char default until a
		/// value is assigned.
		/// </summary>
		private char _CUEPREFI;
		
		/// <summary>
		/// Second half of the primary key. Together with _CUEPREFI it identifies one row, and the
		/// reference setters copy both into the key pairs of rows that point at this one.
		/// </summary>
		private string _CODCTACTE;
		
		private string _NOMBRE;
		
		private string _CODCLIPPAL;
		
		private string _FANTASIA;
		
		private string _DOMICILIO;
		
		private string _LOCALIDAD;
		
		private string _CODPOS;
		
		private string _CODPRV;
		
		private string _CODPAIS;
		
		private string _TELEFONO;
		
		private string _FAX;
		
		private string _EMAIL;
		
		private string _CODTRAT;
		
		private string _CODDOC;
		
		private string _NRODOC1;
		
		private string _NRODOC2;
		
		private string _CODCONDI;
		
		private string _CODCLIEMP;
		
		/// <summary>
		/// Nullable fields hold null when the database column is NULL. Their setters use lifted
		/// comparisons, so assigning null over null raises no events.
		/// </summary>
		private System.Nullable<System.DateTime> _FECHAALTA;
		
		private System.Nullable<byte> _PRIORIDAD;
		
		private string _CODSELECCION;
		
		/// <summary>
		/// _CUEPREFI1 and _CODVENCOM together form the foreign key behind CTACTES1. The CTACTES1
		/// setter writes them directly, bypassing their guarded properties.
		/// </summary>
		private System.Nullable<char> _CUEPREFI1;
		
		private string _CODVENCOM;
		
		/// <summary>
		/// _CUEPREFI2 and _CODCOBRADOR together form the foreign key behind CTACTES3. The CTACTES3
		/// setter writes them directly.
		/// </summary>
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
		
		private string _ENTREGA;
		
		/// <summary>
		/// Row version bytes produced by the database. See the TIMESTAMP property for how they are
		/// refreshed and used.
		/// </summary>
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private System.Nullable<byte> _OCASIONAL;
		
		private string _DOMICILIO2;
		
		private System.Nullable<short> _codempalta;
		
		private System.Nullable<byte> _CONDUCTOR;
		
		/// <summary>
		/// Several columns from here on are plain value types mapped to NOT NULL columns. A new
		/// instance carries the type default, 0 for byte and int, into an insert unless the field
		/// is assigned first.
		/// </summary>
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
		
		private string _CODTRANSPORTISTA;
		
		/// <summary>
		/// _CUEPREFI3 and _CODTRANSPORTISTA together form the foreign key behind CTACTES5. The
		/// CTACTES5 setter writes them directly.
		/// </summary>
		private System.Nullable<char> _CUEPREFI3;
		
		private byte _EXIGECAI;
		
		private byte _CONVENIOIB;
		
		private byte _PERMITECOND;
		
		private System.Nullable<System.DateTime> _CONTROLTAL;
		
		private System.Nullable<System.DateTime> _FECHAHAB;
		
		/// <summary>
		/// Not nullable. A new instance starts at DateTime.MinValue, which the SQL Server DateTime
		/// type cannot store, so it must be assigned before the row is inserted.
		/// </summary>
		private System.DateTime _FECHAREG;
		
		private string _CODTRATPROV;
		
		/// <summary>
		/// Child rows in VENCIMIENTOSREG460 whose CUEPREFI and CODCTACTE equal this row's key.
		/// </summary>
		private EntitySet<VENCIMIENTOSREG460> _VENCIMIENTOSREG;
		
		/// <summary>
		/// _CTACTES2, _CTACTES4 and _CTACTES6 hold the other CTACTES rows that point at this one
		/// through each of the three self-referencing key pairs. They are the inverse sides of
		/// _CTACTES1, _CTACTES3 and _CTACTES5 respectively.
		/// </summary>
		private EntitySet<CTACTES460> _CTACTES2;

		private EntitySet<CTACTES460> _CTACTES4;

		private EntitySet<CTACTES460> _CTACTES6;

		/// <summary>
		/// Child rows in CTACTESATRIB460 matched on this row's key.
		/// </summary>
		private EntitySet<CTACTESATRIB460> _CTACTESATRIBs;
		
		/// <summary>
		/// Single-valued references. Each EntityRef records whether it has been loaded or assigned,
		/// and the guarded key-column setters test that flag.
		/// </summary>
		private EntityRef<CONDICIONES460> _CONDICIONES;

		private EntityRef<CTACTES460> _CTACTES1;

		private EntityRef<CTACTES460> _CTACTES3;

		private EntityRef<CTACTES460> _CTACTES5;
		/// <summary>
		/// Wires each collection to callbacks on this row and leaves every reference empty. This
		/// wiring is what lets a collection update the other side of a link when items are added or
		/// removed.
		/// </summary>
		public CTACTES460()
		{
			// The set calls attach_VENCIMIENTOSREG when an item is added and
			// detach_VENCIMIENTOSREG when one is removed, so each child's back-reference follows
			// set membership.
			this._VENCIMIENTOSREG = new EntitySet<VENCIMIENTOSREG460>(new Action<VENCIMIENTOSREG460>(this.attach_VENCIMIENTOSREG), new Action<VENCIMIENTOSREG460>(this.detach_VENCIMIENTOSREG));
			// The three self-referencing sets use the same wiring. Each callback sets the matching
			// reference (CTACTES1, CTACTES3 or CTACTES5) on the other row, which in turn fills or
			// clears that row's key pair.
			this._CTACTES2 = new EntitySet<CTACTES460>(new Action<CTACTES460>(this.attach_CTACTES2), new Action<CTACTES460>(this.detach_CTACTES2));
			this._CTACTES4 = new EntitySet<CTACTES460>(new Action<CTACTES460>(this.attach_CTACTES4), new Action<CTACTES460>(this.detach_CTACTES4));
			this._CTACTES6 = new EntitySet<CTACTES460>(new Action<CTACTES460>(this.attach_CTACTES6), new Action<CTACTES460>(this.detach_CTACTES6));
			this._CTACTESATRIBs = new EntitySet<CTACTESATRIB460>(new Action<CTACTESATRIB460>(this.attach_CTACTESATRIBs), new Action<CTACTESATRIB460>(this.detach_CTACTESATRIBs));
			// A default EntityRef has no entity and reports HasLoadedOrAssignedValue as false. The
			// key-column setters therefore stay usable until the reference is loaded or assigned.
			this._CONDICIONES = default(EntityRef<CONDICIONES460>);
			this._CTACTES1 = default(EntityRef<CTACTES460>);
			this._CTACTES3 = default(EntityRef<CTACTES460>);
			this._CTACTES5 = default(EntityRef<CTACTES460>);
		}
		
		/// <summary>
		/// Part of the primary key. Changing it only rewrites this field, not CUEPREFI1, CUEPREFI2
		/// or CUEPREFI3 on rows already linked to this one.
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
				// Every setter in this class starts with this comparison. Assigning 'A' when 'A'
				// is already stored raises no events and leaves the entity unmarked.
				if ((this._CUEPREFI != value))
				{
					// Raised before the field changes so that a listener, such as a change
					// tracker, can still capture the original value.
					this.SendPropertyChanging();
					this._CUEPREFI = value;
					// Raised after the store, carrying the property's own name.
					this.SendPropertyChanged("CUEPREFI");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL. String != compares contents, so assigning an equal string from
		/// another instance raises no events.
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
				if ((this._CODCTACTE != value))
				{
					this.SendPropertyChanging();
					this._CODCTACTE = value;
					this.SendPropertyChanged("CODCTACTE");
				}
			}
		}
		
		/// <summary>
		/// A Char(60) column is padded with spaces by SQL Server. A value read back can carry
		/// trailing spaces that an unpadded assignment lacks, and the != check then treats the two
		/// as different and marks a change.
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
		/// Same pattern as the columns above: nullable Char(8), no association guard, and no event
		/// when the value is unchanged.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOMICILIO", DbType="Char(40)", UpdateCheck=UpdateCheck.Never)]
		public string DOMICILIO
		{
			get
			{
				return this._DOMICILIO;
			}
			set
			{
				if ((this._DOMICILIO != value))
				{
					this.SendPropertyChanging();
					this._DOMICILIO = value;
					this.SendPropertyChanged("DOMICILIO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOCALIDAD", DbType="Char(40)", UpdateCheck=UpdateCheck.Never)]
		public string LOCALIDAD
		{
			get
			{
				return this._LOCALIDAD;
			}
			set
			{
				if ((this._LOCALIDAD != value))
				{
					this.SendPropertyChanging();
					this._LOCALIDAD = value;
					this.SendPropertyChanged("LOCALIDAD");
				}
			}
		}
		
		/// <summary>
		/// Char(8), so the padding note on NOMBRE applies to values read back from the table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODPOS", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string CODPOS
		{
			get
			{
				return this._CODPOS;
			}
			set
			{
				if ((this._CODPOS != value))
				{
					this.SendPropertyChanging();
					this._CODPOS = value;
					this.SendPropertyChanged("CODPOS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODPRV", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODPRV
		{
			get
			{
				return this._CODPRV;
			}
			set
			{
				if ((this._CODPRV != value))
				{
					this.SendPropertyChanging();
					this._CODPRV = value;
					this.SendPropertyChanged("CODPRV");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODPAIS", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODPAIS
		{
			get
			{
				return this._CODPAIS;
			}
			set
			{
				if ((this._CODPAIS != value))
				{
					this.SendPropertyChanging();
					this._CODPAIS = value;
					this.SendPropertyChanged("CODPAIS");
				}
			}
		}
		
		/// <summary>
		/// TELEFONO and FAX are Char(30) columns with no link to any other row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TELEFONO", DbType="Char(30)", UpdateCheck=UpdateCheck.Never)]
		public string TELEFONO
		{
			get
			{
				return this._TELEFONO;
			}
			set
			{
				if ((this._TELEFONO != value))
				{
					this.SendPropertyChanging();
					this._TELEFONO = value;
					this.SendPropertyChanged("TELEFONO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FAX", DbType="Char(30)", UpdateCheck=UpdateCheck.Never)]
		public string FAX
		{
			get
			{
				return this._FAX;
			}
			set
			{
				if ((this._FAX != value))
				{
					this.SendPropertyChanging();
					this._FAX = value;
					this.SendPropertyChanged("FAX");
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
		
		/// <summary>
		/// Foreign key to CONDICIONES460. Once the CONDICIONES reference has been loaded or
		/// assigned, this setter throws. In that case change the link through CONDICIONES, whose
		/// setter writes _CODCONDI itself.
		/// </summary>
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
					// Tested only after the value is known to differ, so reassigning the current
					// code never throws.
					if (this._CONDICIONES.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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
		
		/// <summary>
		/// On a Nullable DateTime the != is lifted. Null against null counts as equal and raises
		/// nothing, while null against any date counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAALTA", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> FECHAALTA
		{
			get
			{
				return this._FECHAALTA;
			}
			set
			{
				if ((this._FECHAALTA != value))
				{
					this.SendPropertyChanging();
					this._FECHAALTA = value;
					this.SendPropertyChanged("FECHAALTA");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so the range is 0 to 255. The value may also be null.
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
		/// One half of the foreign key behind CTACTES1; CODVENCOM is the other half. Both setters
		/// test the same _CTACTES1 flag, so once CTACTES1 is loaded or assigned neither half can be
		/// changed on its own.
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
					if (this._CTACTES1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CUEPREFI1 = value;
					this.SendPropertyChanged("CUEPREFI1");
				}
			}
		}
		
		/// <summary>
		/// Second half of the CTACTES1 key. Either set both halves before CTACTES1 is touched, or
		/// assign CTACTES1 and let its setter copy the referenced row's key.
		/// </summary>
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
					if (this._CTACTES1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODVENCOM = value;
					this.SendPropertyChanged("CODVENCOM");
				}
			}
		}
		
		/// <summary>
		/// One half of the foreign key behind CTACTES3, paired with CODCOBRADOR. It is guarded by
		/// _CTACTES3 the same way CUEPREFI1 is guarded by _CTACTES1.
		/// </summary>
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
					if (this._CTACTES3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CUEPREFI2 = value;
					this.SendPropertyChanged("CUEPREFI2");
				}
			}
		}
		
		/// <summary>
		/// Second half of the CTACTES3 key. It throws once CTACTES3 is loaded or assigned.
		/// </summary>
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
					if (this._CTACTES3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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
		
		/// <summary>
		/// VENDEDOR, COMPRADOR, COBRADOR and FONDOFIJO are plain nullable TinyInt values. Unlike
		/// CODVENCOM or CODCOBRADOR, none of them is tied to a reference.
		/// </summary>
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
		
		/// <summary>
		/// Fixed-length Char(128) column holding whatever string is assigned. It follows the same
		/// change-notification pattern as the other columns.
		/// </summary>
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
		/// Decimal(18,5) allows up to 13 digits before the point and 5 after. A value such as
		/// 1234.567891 therefore does not keep its sixth decimal when stored.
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
		
		/// <summary>
		/// Same Decimal(18,5) range as CREDITO. No code here relates this value to the other credit
		/// columns.
		/// </summary>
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
		
		/// <summary>
		/// CODLIS, CODLISOFER and CODLISMIN are Char(3) codes with no association declared in this
		/// class.
		/// </summary>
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
		/// A Text column has no declared length, and the whole string is compared on each
		/// assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ENTREGA", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string ENTREGA
		{
			get
			{
				return this._ENTREGA;
			}
			set
			{
				if ((this._ENTREGA != value))
				{
					this.SendPropertyChanging();
					this._ENTREGA = value;
					this.SendPropertyChanged("ENTREGA");
				}
			}
		}
		
		/// <summary>
		/// The database generates this rowversion. AutoSync.Always reloads it after each insert or
		/// update, and IsVersion makes it the value checked for conflicts on update and delete. A
		/// value assigned here is therefore replaced by the database's value once changes are
		/// submitted.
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
				// Binary overloads != to compare contents, so an equal byte sequence in a new
				// Binary raises no events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOMICILIO2", DbType="Char(40)", UpdateCheck=UpdateCheck.Never)]
		public string DOMICILIO2
		{
			get
			{
				return this._DOMICILIO2;
			}
			set
			{
				if ((this._DOMICILIO2 != value))
				{
					this.SendPropertyChanging();
					this._DOMICILIO2 = value;
					this.SendPropertyChanged("DOMICILIO2");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, so the range is -32768 to 32767, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codempalta", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> codempalta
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
		/// NOT NULL byte. A new instance sends 0 unless this is assigned.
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
		/// Nullable SmallInt with the same short range as codempalta.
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
		/// Int NOT NULL. It defaults to 0 on a new instance.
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
		/// Same Decimal(18,5) precision as the credit columns.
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
		/// Char(1) maps to a nullable char, as with CUEPREFI1 to CUEPREFI3, but no reference guards
		/// it.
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
		/// VarChar(250) is not padded, unlike the Char columns, so values read back keep their
		/// assigned length.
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
		
		/// <summary>
		/// One half of the foreign key behind CTACTES5, paired with CUEPREFI3. It throws once
		/// CTACTES5 is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTRANSPORTISTA", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string CODTRANSPORTISTA
		{
			get
			{
				return this._CODTRANSPORTISTA;
			}
			set
			{
				if ((this._CODTRANSPORTISTA != value))
				{
					if (this._CTACTES5.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODTRANSPORTISTA = value;
					this.SendPropertyChanged("CODTRANSPORTISTA");
				}
			}
		}
		
		/// <summary>
		/// Other half of the CTACTES5 key, guarded by the same _CTACTES5 flag as CODTRANSPORTISTA.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUEPREFI3", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> CUEPREFI3
		{
			get
			{
				return this._CUEPREFI3;
			}
			set
			{
				if ((this._CUEPREFI3 != value))
				{
					if (this._CTACTES5.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CUEPREFI3 = value;
					this.SendPropertyChanged("CUEPREFI3");
				}
			}
		}
		
		/// <summary>
		/// EXIGECAI, CONVENIOIB and PERMITECOND are NOT NULL bytes that default to 0 on a new
		/// instance.
		/// </summary>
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
		/// This must be set before inserting a new row; the note on the _FECHAREG field explains
		/// why.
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
		
		/// <summary>
		/// Rows in VENCIMIENTOSREG460 whose CUEPREFI and CODCTACTE match this row's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES_VENCIMIENTOSREG", Storage="_VENCIMIENTOSREG", ThisKey="CUEPREFI,CODCTACTE", OtherKey="CUEPREFI,CODCTACTE")]
		public EntitySet<VENCIMIENTOSREG460> VENCIMIENTOSREG
		{
			get
			{
				return this._VENCIMIENTOSREG;
			}
			set
			{
				// Assign replaces the set's contents. Items dropped from the set go through
				// detach_VENCIMIENTOSREG and items added go through attach_VENCIMIENTOSREG.
				this._VENCIMIENTOSREG.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows whose CUEPREFI1 and CODVENCOM equal this row's key. The shared association name
		/// CTACTES_CTACTES pairs this set with CTACTES1 on the referencing row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES_CTACTES", Storage="_CTACTES2", ThisKey="CUEPREFI,CODCTACTE", OtherKey="CUEPREFI1,CODVENCOM")]
		public EntitySet<CTACTES460> CTACTES2
		{
			get
			{
				return this._CTACTES2;
			}
			set
			{
				// Assigning a new collection routes every removal and addition through
				// detach_CTACTES2 and attach_CTACTES2, which rewrite the other rows' CTACTES1.
				this._CTACTES2.Assign(value);
			}
		}

		/// <summary>
		/// Rows whose CUEPREFI2 and CODCOBRADOR equal this row's key. The name CTACTES_CTACTES1
		/// pairs this set with CTACTES3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES_CTACTES1", Storage="_CTACTES4", ThisKey="CUEPREFI,CODCTACTE", OtherKey="CUEPREFI2,CODCOBRADOR")]
		public EntitySet<CTACTES460> CTACTES4
		{
			get
			{
				return this._CTACTES4;
			}
			set
			{
				this._CTACTES4.Assign(value);
			}
		}

		/// <summary>
		/// Rows whose CUEPREFI3 and CODTRANSPORTISTA equal this row's key. The name
		/// CTACTES_CTACTES2 pairs this set with CTACTES5.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES_CTACTES2", Storage="_CTACTES6", ThisKey="CUEPREFI,CODCTACTE", OtherKey="CUEPREFI3,CODTRANSPORTISTA")]
		public EntitySet<CTACTES460> CTACTES6
		{
			get
			{
				return this._CTACTES6;
			}
			set
			{
				this._CTACTES6.Assign(value);
			}
		}

		/// <summary>
		/// Attribute rows keyed by this row's CUEPREFI and CODCTACTE. Membership changes go through
		/// attach_CTACTESATRIBs and detach_CTACTESATRIBs.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES_CTACTESATRIB", Storage="_CTACTESATRIBs", ThisKey="CUEPREFI,CODCTACTE", OtherKey="CUEPREFI,CODCTACTE")]
		public EntitySet<CTACTESATRIB460> CTACTESATRIBs
		{
			get
			{
				return this._CTACTESATRIBs;
			}
			set
			{
				this._CTACTESATRIBs.Assign(value);
			}
		}
		
		/// <summary>
		/// The CONDICIONES460 row selected by CODCONDI. Setting it unlinks this row from the old
		/// condition's CTACTES set, links it into the new one, and copies the new condition's
		/// CODCONDI, or null, into _CODCONDI.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CONDICIONES_CTACTES", Storage="_CONDICIONES", ThisKey="CODCONDI", OtherKey="CODCONDI", IsForeignKey=true)]
		public CONDICIONES460 CONDICIONES
		{
			get
			{
				return this._CONDICIONES.Entity;
			}
			set
			{
				CONDICIONES460 previousValue = this._CONDICIONES.Entity;
				// The setter proceeds when the entity differs or the reference was never loaded or
				// assigned. Assigning null to an untouched reference therefore still runs, clears
				// _CODCONDI and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._CONDICIONES.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old side's Remove. If that removal
						// calls back into this setter with null, the guard sees no change and
						// returns instead of recursing.
						this._CONDICIONES.Entity = null;
						previousValue.CTACTES.Remove(this);
					}
					this._CONDICIONES.Entity = value;
					if ((value != null))
					{
						// If adding to the set calls back with this same value, the guard again
						// finds nothing to change.
						value.CTACTES.Add(this);
						// Written to the field, not the CODCONDI property, because that property
						// would throw now that the reference is assigned. No separate CODCONDI
						// event is raised.
						this._CODCONDI = value.CODCONDI;
					}
					else
					{
						this._CODCONDI = default(string);
					}
					// Only the reference's own name is reported, even though _CODCONDI also
					// changed.
					this.SendPropertyChanged("CONDICIONES");
				}
			}
		}
		
		/// <summary>
		/// Another CTACTES row that this row points to through CUEPREFI1 and CODVENCOM. For
		/// example, setting A.CTACTES1 = B, where B's key is ('P', "B1"), adds A to B.CTACTES2 and
		/// sets A.CUEPREFI1 to 'P' and A.CODVENCOM to "B1".
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES_CTACTES", Storage="_CTACTES1", ThisKey="CUEPREFI1,CODVENCOM", OtherKey="CUEPREFI,CODCTACTE", IsForeignKey=true)]
		public CTACTES460 CTACTES1
		{
			get
			{
				return this._CTACTES1.Entity;
			}
			set
			{
				CTACTES460 previousValue = this._CTACTES1.Entity;
				// The setter proceeds when the entity differs or the reference is still untouched.
				// Assigning the current entity again does nothing.
				if (((previousValue != value) 
							|| (this._CTACTES1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This must happen before the Remove call. Removal runs the old parent's
						// detach_CTACTES2, which sets this.CTACTES1 = null. Because the reference
						// is already null and marked assigned, that nested call returns at the
						// guard.
						this._CTACTES1.Entity = null;
						previousValue.CTACTES2.Remove(this);
					}
					this._CTACTES1.Entity = value;
					if ((value != null))
					{
						// This runs value's attach_CTACTES2, which sets this.CTACTES1 = value
						// again. The reference already holds value, so the nested call returns at
						// the guard and the recursion ends.
						value.CTACTES2.Add(this);
						// Both halves of the key are written to fields because the CUEPREFI1 and
						// CODVENCOM setters would throw once _CTACTES1 is assigned.
						this._CUEPREFI1 = value.CUEPREFI;
						this._CODVENCOM = value.CODCTACTE;
					}
					else
					{
						// Clearing the reference leaves both key halves null, so the row no longer
						// points at any other row.
						this._CUEPREFI1 = default(Nullable<char>);
						this._CODVENCOM = default(string);
					}
					this.SendPropertyChanged("CTACTES1");
				}
			}
		}
		
		/// <summary>
		/// Same mechanics as CTACTES1, but through CUEPREFI2 and CODCOBRADOR, with CTACTES4 as the
		/// inverse set on the referenced row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES_CTACTES1", Storage="_CTACTES3", ThisKey="CUEPREFI2,CODCOBRADOR", OtherKey="CUEPREFI,CODCTACTE", IsForeignKey=true)]
		public CTACTES460 CTACTES3
		{
			get
			{
				return this._CTACTES3.Entity;
			}
			set
			{
				CTACTES460 previousValue = this._CTACTES3.Entity;
				if (((previousValue != value) 
							|| (this._CTACTES3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CTACTES3.Entity = null;
						// The reference was cleared just before, so the callback from
						// detach_CTACTES4 finds nothing to change.
						previousValue.CTACTES4.Remove(this);
					}
					this._CTACTES3.Entity = value;
					if ((value != null))
					{
						// Adding triggers attach_CTACTES4 on value, which assigns this same
						// reference again and stops at the guard.
						value.CTACTES4.Add(this);
						this._CUEPREFI2 = value.CUEPREFI;
						this._CODCOBRADOR = value.CODCTACTE;
					}
					else
					{
						this._CUEPREFI2 = default(Nullable<char>);
						this._CODCOBRADOR = default(string);
					}
					this.SendPropertyChanged("CTACTES3");
				}
			}
		}

		/// <summary>
		/// Same mechanics as CTACTES1, but through CUEPREFI3 and CODTRANSPORTISTA, with CTACTES6 as
		/// the inverse set on the referenced row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES_CTACTES2", Storage="_CTACTES5", ThisKey="CUEPREFI3,CODTRANSPORTISTA", OtherKey="CUEPREFI,CODCTACTE", IsForeignKey=true)]
		public CTACTES460 CTACTES5
		{
			get
			{
				return this._CTACTES5.Entity;
			}
			set
			{
				CTACTES460 previousValue = this._CTACTES5.Entity;
				if (((previousValue != value) 
							|| (this._CTACTES5.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CTACTES5.Entity = null;
						previousValue.CTACTES6.Remove(this);
					}
					this._CTACTES5.Entity = value;
					if ((value != null))
					{
						// Adding triggers attach_CTACTES6 on value, which assigns this same
						// reference again and stops at the guard.
						value.CTACTES6.Add(this);
						this._CUEPREFI3 = value.CUEPREFI;
						this._CODTRANSPORTISTA = value.CODCTACTE;
					}
					else
					{
						this._CUEPREFI3 = default(Nullable<char>);
						this._CODTRANSPORTISTA = default(string);
					}
					this.SendPropertyChanged("CTACTES5");
				}
			}
		}
		
		/// <summary>
		/// Raised before any column or reference change, always with the empty property name from
		/// emptyChangingEventArgs.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change with the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by the VENCIMIENTOSREG set when an item is added. It raises PropertyChanging on
		/// this row, although none of its columns change, and then points the child's CTACTES
		/// reference here.
		/// </summary>
		private void attach_VENCIMIENTOSREG(VENCIMIENTOSREG460 entity)
		{
			this.SendPropertyChanging();
			entity.CTACTES = this;
		}
		
		/// <summary>
		/// Called when an item leaves the set. It nulls the child's back-reference so that the
		/// child no longer refers to this row.
		/// </summary>
		private void detach_VENCIMIENTOSREG(VENCIMIENTOSREG460 entity)
		{
			this.SendPropertyChanging();
			entity.CTACTES = null;
		}
		
		/// <summary>
		/// Called when a row is added to CTACTES2. Setting entity.CTACTES1 runs that row's setter,
		/// which removes it from any previous parent's CTACTES2 and copies this row's CUEPREFI and
		/// CODCTACTE into its CUEPREFI1 and CODVENCOM.
		/// </summary>
		private void attach_CTACTES2(CTACTES460 entity)
		{
			this.SendPropertyChanging();
			entity.CTACTES1 = this;
		}
		
		/// <summary>
		/// Called when a row leaves CTACTES2. Clearing its CTACTES1 also sets its CUEPREFI1 and
		/// CODVENCOM to null.
		/// </summary>
		private void detach_CTACTES2(CTACTES460 entity)
		{
			this.SendPropertyChanging();
			entity.CTACTES1 = null;
		}

		/// <summary>
		/// Called when a row is added to CTACTES4. It sets that row's CTACTES3, which copies this
		/// row's key into its CUEPREFI2 and CODCOBRADOR.
		/// </summary>
		private void attach_CTACTES4(CTACTES460 entity)
		{
			this.SendPropertyChanging();
			entity.CTACTES3 = this;
		}

		/// <summary>
		/// Called when a row leaves CTACTES4. It clears that row's CTACTES3 and therefore its
		/// CUEPREFI2 and CODCOBRADOR.
		/// </summary>
		private void detach_CTACTES4(CTACTES460 entity)
		{
			this.SendPropertyChanging();
			entity.CTACTES3 = null;
		}

		/// <summary>
		/// Called when a row is added to CTACTES6. It sets that row's CTACTES5, which copies this
		/// row's key into its CUEPREFI3 and CODTRANSPORTISTA.
		/// </summary>
		private void attach_CTACTES6(CTACTES460 entity)
		{
			this.SendPropertyChanging();
			entity.CTACTES5 = this;
		}

		/// <summary>
		/// Called when a row leaves CTACTES6. It clears that row's CTACTES5 and therefore its
		/// CUEPREFI3 and CODTRANSPORTISTA.
		/// </summary>
		private void detach_CTACTES6(CTACTES460 entity)
		{
			this.SendPropertyChanging();
			entity.CTACTES5 = null;
		}

		/// <summary>
		/// Called when an attribute row is added. It raises PropertyChanging here and then points
		/// the child's CTACTES reference at this row.
		/// </summary>
		private void attach_CTACTESATRIBs(CTACTESATRIB460 entity)
		{
			this.SendPropertyChanging();
			entity.CTACTES = this;
		}
		
		/// <summary>
		/// Called when an attribute row is removed. It nulls the child's back-reference.
		/// </summary>
		private void detach_CTACTESATRIBs(CTACTESATRIB460 entity)
		{
			this.SendPropertyChanging();
			entity.CTACTES = null;
		}

		/// <summary>
		/// Raises PropertyChanging only when a handler is attached, always with the shared
		/// empty-name arguments. Subclasses may override it to change or extend the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new arguments on every call carrying the given name, which is a column name or,
		/// from the reference setters, the reference's name. Nothing is raised when no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
