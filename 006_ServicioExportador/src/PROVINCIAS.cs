/*
 * Maps rows of the dbo.PROVINCIAS table onto objects for LINQ to SQL. Each column attribute names
 * a private backing field through Storage, so the runtime fills the fields directly when it loads
 * a row, and no change events fire then. After loading, every public setter compares the incoming
 * value with the stored one. Only when they differ does it raise PropertyChanging, assign the
 * field and raise PropertyChanged with the column's name. A DataContext listens to these events to
 * find changed entities. CODPRV and CODEMP form a composite key, and the rowversion TIMESTAMP is
 * the only column that takes part in update conflict checks.
 */
namespace ServicioExportador
{
#pragma warning disable 1591

	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Instances are plain objects until a DataContext attaches or materializes them. The class is
	/// not sealed and its two notification helpers are virtual, so a subclass can change how events
	/// are raised without touching the setters.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PROVINCIAS")]
	public class PROVINCIAS : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// One shared, immutable argument object with an empty property name is reused for every
		/// PropertyChanging raise on every instance. This avoids an allocation per setter call, but
		/// a PropertyChanging listener cannot tell which property is about to change. Only
		/// PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// First half of the composite key, Char(3) NOT NULL. It starts as null until a row is
		/// loaded or the setter runs.
		/// </summary>
		private string _CODPRV;
		
		private string _DESCRIPCION;
		
		/// <summary>
		/// Nullable char is used because the Char(1) column allows NULL. The non-null Char(1)
		/// columns further down use plain char instead.
		/// </summary>
		private System.Nullable<char> _INGBRU;
		
		private System.Nullable<int> _NRORETIBR;
		
		private string _FMTRETIBR;
		
		/// <summary>
		/// Holds the rowversion value the database generates. It stays null on a new object until
		/// the row is inserted and synced back.
		/// </summary>
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private System.Nullable<byte> _IMPRIMEIBR;
		
		private System.Nullable<byte> _AVISAIBR;
		
		private string _IMPRESORAIBR;
		
		/// <summary>
		/// Second half of the composite key. Being a short, it defaults to 0 rather than null on a
		/// new object.
		/// </summary>
		private short _CODEMP;
		
		private byte _IMPUESTOS;
		
		private decimal _COPARTICIPACION;
		
		private System.Nullable<short> _COPIAS;
		
		private System.Nullable<char> _TIPOCOPIA;
		
		private System.Nullable<byte> _NUMERAANUAL;
		
		private byte _INCIVAMONOR;
		
		private byte _INCIVAMONOP;
		
		private byte _USAPORCENIB_COM;
		
		private byte _USAPORCENIB_VEN;
		
		private byte _USAPORCENIB_OP;
		
		private byte _USAPORCENIB_RC;
		
		private System.Nullable<System.DateTime> _FECHAREG;
		
		private decimal _PORCENPERDEF;
		
		private decimal _PORCENRETDEF;
		
		private byte _PERDIRVEN;
		
		private byte _PERDIRCOM;
		
		private byte _RETDIRRC;
		
		private byte _RETDIROP;
		
		private System.Nullable<System.DateTime> _DESDEPERDIR;
		
		private System.Nullable<System.DateTime> _DESDERETDIR;
		
		private string _CODATRPERDIR;
		
		private string _CODATRVALPERDIR;
		
		private string _CODATRRETDIR;
		
		private string _CODATRVALRETDIR;
		
		private string _CODATRRETDIRC;
		
		private string _CODATRVALRETDIRC;
		
		private System.Nullable<short> _CODTABPERDIR;
		
		private System.Nullable<short> _CODTABRETDIR;
		
		private byte _PERSOLONCD;
		
		private string _CODPADRON;
		
		private char _PERINEXISTENTES;
		
		private char _RETINEXISTENTES;
		
		private string _REGIMENPERIBP;
		
		private string _REGIMENPERIBD;
		
		private string _REGIMENRETIBP;
		
		private string _REGIMENRETIBD;
		
		private byte _INCIVAP;
		
		private byte _INCIVAR;
		
		private char _TIPOBASERET;
		
		private byte _USATOTCMPENMIN;

		/// <summary>
		/// All fields keep their CLR defaults: null for strings, Binary and Nullable fields, 0 for
		/// numbers and '\0' for the plain char columns. A new object therefore has every NOT NULL
		/// string column, including the key CODPRV, still null until the caller sets it.
		/// </summary>
		public PROVINCIAS()
		{
		}
		
		/// <summary>
		/// Marked as a primary key together with CODEMP, so the pair identifies the row in the
		/// DataContext identity cache. LINQ to SQL does not allow identity members of a tracked
		/// entity to be changed, so this setter is meant for new objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODPRV", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string CODPRV
		{
			get
			{
				return this._CODPRV;
			}
			set
			{
				// String != compares contents ordinally. Assigning the same text raises no events,
				// but fixed-length Char(3) values read back from SQL Server come padded. For
				// example, "BA" against a loaded "BA " counts as a change and fires both events.
				if ((this._CODPRV != value))
				{
					// Must run before the assignment. The tracker uses PropertyChanging to capture
					// the entity's original state before the first modification. Reversing these
					// steps would let it record the new value as the original.
					this.SendPropertyChanging();
					this._CODPRV = value;
					// Raised only after the field holds the new value, so handlers that read
					// CODPRV see the updated text.
					this.SendPropertyChanged("CODPRV");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL description column with a fixed width of 25. Like every mapped column here, it
		/// is excluded from the conflict check by UpdateCheck.Never.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPCION", DbType="Char(25) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DESCRIPCION
		{
			get
			{
				return this._DESCRIPCION;
			}
			set
			{
				if ((this._DESCRIPCION != value))
				{
					this.SendPropertyChanging();
					this._DESCRIPCION = value;
					this.SendPropertyChanged("DESCRIPCION");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INGBRU", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> INGBRU
		{
			get
			{
				return this._INGBRU;
			}
			set
			{
				// The lifted != on Nullable<char> treats two nulls as equal and null against any
				// character as different. Setting null over 'S' fires events, but null over null
				// does not.
				if ((this._INGBRU != value))
				{
					this.SendPropertyChanging();
					this._INGBRU = value;
					this.SendPropertyChanged("INGBRU");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column. Assigning null clears it and, through the lifted comparison, raises
		/// events only if a number was stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NRORETIBR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NRORETIBR
		{
			get
			{
				return this._NRORETIBR;
			}
			set
			{
				if ((this._NRORETIBR != value))
				{
					this.SendPropertyChanging();
					this._NRORETIBR = value;
					this.SendPropertyChanged("NRORETIBR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FMTRETIBR", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string FMTRETIBR
		{
			get
			{
				return this._FMTRETIBR;
			}
			set
			{
				if ((this._FMTRETIBR != value))
				{
					this.SendPropertyChanging();
					this._FMTRETIBR = value;
					this.SendPropertyChanged("FMTRETIBR");
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes this rowversion the optimistic-concurrency token: updates and deletes
		/// include its loaded value in their WHERE clause. Because every other column uses
		/// UpdateCheck.Never, it is the only value compared. IsDbGenerated with AutoSync.Always has
		/// the runtime read the new value back after each insert and update.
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
				// Compared with Binary's own != operator. The runtime syncs this member back after
				// each insert and update, so callers normally do not assign it.
				if ((this._TIMESTAMP != value))
				{
					this.SendPropertyChanging();
					this._TIMESTAMP = value;
					this.SendPropertyChanged("TIMESTAMP");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt exposed as a nullable byte, so values are limited to 0 through 255 on
		/// both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IMPRIMEIBR", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> IMPRIMEIBR
		{
			get
			{
				return this._IMPRIMEIBR;
			}
			set
			{
				if ((this._IMPRIMEIBR != value))
				{
					this.SendPropertyChanging();
					this._IMPRIMEIBR = value;
					this.SendPropertyChanged("IMPRIMEIBR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AVISAIBR", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> AVISAIBR
		{
			get
			{
				return this._AVISAIBR;
			}
			set
			{
				if ((this._AVISAIBR != value))
				{
					this.SendPropertyChanging();
					this._AVISAIBR = value;
					this.SendPropertyChanged("AVISAIBR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IMPRESORAIBR", DbType="Char(40)", UpdateCheck=UpdateCheck.Never)]
		public string IMPRESORAIBR
		{
			get
			{
				return this._IMPRESORAIBR;
			}
			set
			{
				if ((this._IMPRESORAIBR != value))
				{
					this.SendPropertyChanging();
					this._IMPRESORAIBR = value;
					this.SendPropertyChanged("IMPRESORAIBR");
				}
			}
		}
		
		/// <summary>
		/// Second key column. Together with CODPRV it lets the same three-character code exist once
		/// per CODEMP value, for example rows ("BA", 1) and ("BA", 2).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODEMP", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public short CODEMP
		{
			get
			{
				return this._CODEMP;
			}
			set
			{
				if ((this._CODEMP != value))
				{
					this.SendPropertyChanging();
					this._CODEMP = value;
					this.SendPropertyChanged("CODEMP");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable TinyInt mapped to byte. A new object starts at 0, and that 0 is what an
		/// insert writes if the caller never sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IMPUESTOS", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte IMPUESTOS
		{
			get
			{
				return this._IMPUESTOS;
			}
			set
			{
				if ((this._IMPUESTOS != value))
				{
					this.SendPropertyChanging();
					this._IMPUESTOS = value;
					this.SendPropertyChanged("IMPUESTOS");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2) holds at most three integer digits and two decimals. The C# decimal !=
		/// compares numeric value and ignores scale, so assigning 12.5m over a loaded 12.50m raises
		/// no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COPARTICIPACION", DbType="Decimal(5,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal COPARTICIPACION
		{
			get
			{
				return this._COPARTICIPACION;
			}
			set
			{
				if ((this._COPARTICIPACION != value))
				{
					this.SendPropertyChanging();
					this._COPARTICIPACION = value;
					this.SendPropertyChanged("COPARTICIPACION");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt, so null and 0 are distinct states, and moving between them fires the
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COPIAS", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> COPIAS
		{
			get
			{
				return this._COPIAS;
			}
			set
			{
				if ((this._COPIAS != value))
				{
					this.SendPropertyChanging();
					this._COPIAS = value;
					this.SendPropertyChanged("COPIAS");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(1), handled like INGBRU, with null-to-null treated as no change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPOCOPIA", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> TIPOCOPIA
		{
			get
			{
				return this._TIPOCOPIA;
			}
			set
			{
				if ((this._TIPOCOPIA != value))
				{
					this.SendPropertyChanging();
					this._TIPOCOPIA = value;
					this.SendPropertyChanged("TIPOCOPIA");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt. Unlike the non-null byte columns that follow, a new object leaves it
		/// null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUMERAANUAL", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> NUMERAANUAL
		{
			get
			{
				return this._NUMERAANUAL;
			}
			set
			{
				if ((this._NUMERAANUAL != value))
				{
					this.SendPropertyChanging();
					this._NUMERAANUAL = value;
					this.SendPropertyChanged("NUMERAANUAL");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL TinyInt. It shares the same pattern as the other byte columns: default 0, with
		/// events only when a different byte value arrives.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INCIVAMONOR", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte INCIVAMONOR
		{
			get
			{
				return this._INCIVAMONOR;
			}
			set
			{
				if ((this._INCIVAMONOR != value))
				{
					this.SendPropertyChanging();
					this._INCIVAMONOR = value;
					this.SendPropertyChanged("INCIVAMONOR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INCIVAMONOP", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte INCIVAMONOP
		{
			get
			{
				return this._INCIVAMONOP;
			}
			set
			{
				if ((this._INCIVAMONOP != value))
				{
					this.SendPropertyChanging();
					this._INCIVAMONOP = value;
					this.SendPropertyChanged("INCIVAMONOP");
				}
			}
		}
		
		/// <summary>
		/// First of four NOT NULL TinyInt columns with the same prefix. Each has its own backing
		/// field and raises its own name in PropertyChanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USAPORCENIB_COM", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte USAPORCENIB_COM
		{
			get
			{
				return this._USAPORCENIB_COM;
			}
			set
			{
				if ((this._USAPORCENIB_COM != value))
				{
					this.SendPropertyChanging();
					this._USAPORCENIB_COM = value;
					this.SendPropertyChanged("USAPORCENIB_COM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USAPORCENIB_VEN", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte USAPORCENIB_VEN
		{
			get
			{
				return this._USAPORCENIB_VEN;
			}
			set
			{
				if ((this._USAPORCENIB_VEN != value))
				{
					this.SendPropertyChanging();
					this._USAPORCENIB_VEN = value;
					this.SendPropertyChanged("USAPORCENIB_VEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USAPORCENIB_OP", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte USAPORCENIB_OP
		{
			get
			{
				return this._USAPORCENIB_OP;
			}
			set
			{
				if ((this._USAPORCENIB_OP != value))
				{
					this.SendPropertyChanging();
					this._USAPORCENIB_OP = value;
					this.SendPropertyChanged("USAPORCENIB_OP");
				}
			}
		}
		
		/// <summary>
		/// Last of the four same-prefix byte columns. Its setter follows the identical compare,
		/// notify and assign order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USAPORCENIB_RC", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte USAPORCENIB_RC
		{
			get
			{
				return this._USAPORCENIB_RC;
			}
			set
			{
				if ((this._USAPORCENIB_RC != value))
				{
					this.SendPropertyChanging();
					this._USAPORCENIB_RC = value;
					this.SendPropertyChanged("USAPORCENIB_RC");
				}
			}
		}

		/// <summary>
		/// Nullable DateTime column. DateTime comparison under the lifted != looks at ticks only,
		/// so two values with the same ticks and different Kind count as equal and fire nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAREG", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> FECHAREG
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
		
		/// <summary>
		/// Another Decimal(5,2) NOT NULL column with default 0 on a new object. The comparison in
		/// its setter ignores scale, as with COPARTICIPACION.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PORCENPERDEF", DbType="Decimal(5,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal PORCENPERDEF
		{
			get
			{
				return this._PORCENPERDEF;
			}
			set
			{
				if ((this._PORCENPERDEF != value))
				{
					this.SendPropertyChanging();
					this._PORCENPERDEF = value;
					this.SendPropertyChanged("PORCENPERDEF");
				}
			}
		}
		
		/// <summary>
		/// Same precision and scale as PORCENPERDEF, within three integer digits and two decimals.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PORCENRETDEF", DbType="Decimal(5,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal PORCENRETDEF
		{
			get
			{
				return this._PORCENRETDEF;
			}
			set
			{
				if ((this._PORCENRETDEF != value))
				{
					this.SendPropertyChanging();
					this._PORCENRETDEF = value;
					this.SendPropertyChanged("PORCENRETDEF");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL TinyInt. It heads a group of four byte columns that are each independently
		/// tracked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERDIRVEN", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte PERDIRVEN
		{
			get
			{
				return this._PERDIRVEN;
			}
			set
			{
				if ((this._PERDIRVEN != value))
				{
					this.SendPropertyChanging();
					this._PERDIRVEN = value;
					this.SendPropertyChanged("PERDIRVEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERDIRCOM", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte PERDIRCOM
		{
			get
			{
				return this._PERDIRCOM;
			}
			set
			{
				if ((this._PERDIRCOM != value))
				{
					this.SendPropertyChanging();
					this._PERDIRCOM = value;
					this.SendPropertyChanged("PERDIRCOM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RETDIRRC", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte RETDIRRC
		{
			get
			{
				return this._RETDIRRC;
			}
			set
			{
				if ((this._RETDIRRC != value))
				{
					this.SendPropertyChanging();
					this._RETDIRRC = value;
					this.SendPropertyChanged("RETDIRRC");
				}
			}
		}
		
		/// <summary>
		/// Last byte column of that group, with the same change-detection rule as the rest.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RETDIROP", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte RETDIROP
		{
			get
			{
				return this._RETDIROP;
			}
			set
			{
				if ((this._RETDIROP != value))
				{
					this.SendPropertyChanging();
					this._RETDIROP = value;
					this.SendPropertyChanged("RETDIROP");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime. Assigning null to a stored value counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESDEPERDIR", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DESDEPERDIR
		{
			get
			{
				return this._DESDEPERDIR;
			}
			set
			{
				if ((this._DESDEPERDIR != value))
				{
					this.SendPropertyChanging();
					this._DESDEPERDIR = value;
					this.SendPropertyChanged("DESDEPERDIR");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime paired in name with DESDEPERDIR. The setters do not check the two
		/// values against each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESDERETDIR", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DESDERETDIR
		{
			get
			{
				return this._DESDERETDIR;
			}
			set
			{
				if ((this._DESDERETDIR != value))
				{
					this.SendPropertyChanging();
					this._DESDERETDIR = value;
					this.SendPropertyChanged("DESDERETDIR");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(3) string. Null and an empty string compare as different, so switching
		/// between them raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATRPERDIR", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODATRPERDIR
		{
			get
			{
				return this._CODATRPERDIR;
			}
			set
			{
				if ((this._CODATRPERDIR != value))
				{
					this.SendPropertyChanging();
					this._CODATRPERDIR = value;
					this.SendPropertyChanged("CODATRPERDIR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATRVALPERDIR", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODATRVALPERDIR
		{
			get
			{
				return this._CODATRVALPERDIR;
			}
			set
			{
				if ((this._CODATRVALPERDIR != value))
				{
					this.SendPropertyChanging();
					this._CODATRVALPERDIR = value;
					this.SendPropertyChanged("CODATRVALPERDIR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATRRETDIR", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODATRRETDIR
		{
			get
			{
				return this._CODATRRETDIR;
			}
			set
			{
				if ((this._CODATRRETDIR != value))
				{
					this.SendPropertyChanging();
					this._CODATRRETDIR = value;
					this.SendPropertyChanged("CODATRRETDIR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATRVALRETDIR", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODATRVALRETDIR
		{
			get
			{
				return this._CODATRVALRETDIR;
			}
			set
			{
				if ((this._CODATRVALRETDIR != value))
				{
					this.SendPropertyChanging();
					this._CODATRVALRETDIR = value;
					this.SendPropertyChanged("CODATRVALRETDIR");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(3). Loaded values may carry trailing padding, which the ordinal comparison
		/// counts as part of the text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATRRETDIRC", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODATRRETDIRC
		{
			get
			{
				return this._CODATRRETDIRC;
			}
			set
			{
				if ((this._CODATRRETDIRC != value))
				{
					this.SendPropertyChanging();
					this._CODATRRETDIRC = value;
					this.SendPropertyChanged("CODATRRETDIRC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATRVALRETDIRC", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODATRVALRETDIRC
		{
			get
			{
				return this._CODATRVALRETDIRC;
			}
			set
			{
				if ((this._CODATRVALRETDIRC != value))
				{
					this.SendPropertyChanging();
					this._CODATRVALRETDIRC = value;
					this.SendPropertyChanged("CODATRVALRETDIRC");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt with the same null-versus-0 distinction as COPIAS.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTABPERDIR", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> CODTABPERDIR
		{
			get
			{
				return this._CODTABPERDIR;
			}
			set
			{
				if ((this._CODTABPERDIR != value))
				{
					this.SendPropertyChanging();
					this._CODTABPERDIR = value;
					this.SendPropertyChanged("CODTABPERDIR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTABRETDIR", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> CODTABRETDIR
		{
			get
			{
				return this._CODTABRETDIR;
			}
			set
			{
				if ((this._CODTABRETDIR != value))
				{
					this.SendPropertyChanging();
					this._CODTABRETDIR = value;
					this.SendPropertyChanged("CODTABRETDIR");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL TinyInt, starting at 0 on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERSOLONCD", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte PERSOLONCD
		{
			get
			{
				return this._PERSOLONCD;
			}
			set
			{
				if ((this._PERSOLONCD != value))
				{
					this.SendPropertyChanging();
					this._PERSOLONCD = value;
					this.SendPropertyChanged("PERSOLONCD");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(3) string, handled exactly like the other three-character codes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODPADRON", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODPADRON
		{
			get
			{
				return this._CODPADRON;
			}
			set
			{
				if ((this._CODPADRON != value))
				{
					this.SendPropertyChanging();
					this._CODPADRON = value;
					this.SendPropertyChanged("CODPADRON");
				}
			}
		}
		
		/// <summary>
		/// Plain char for a Char(1) NOT NULL column. A new object holds '\0' here until a value is
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERINEXISTENTES", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char PERINEXISTENTES
		{
			get
			{
				return this._PERINEXISTENTES;
			}
			set
			{
				if ((this._PERINEXISTENTES != value))
				{
					this.SendPropertyChanging();
					this._PERINEXISTENTES = value;
					this.SendPropertyChanged("PERINEXISTENTES");
				}
			}
		}
		
		/// <summary>
		/// Same mapping as PERINEXISTENTES: a non-null single character with '\0' as the unset
		/// default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RETINEXISTENTES", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char RETINEXISTENTES
		{
			get
			{
				return this._RETINEXISTENTES;
			}
			set
			{
				if ((this._RETINEXISTENTES != value))
				{
					this.SendPropertyChanging();
					this._RETINEXISTENTES = value;
					this.SendPropertyChanged("RETINEXISTENTES");
				}
			}
		}
		
		/// <summary>
		/// First of four nullable Char(3) strings with matching prefixes. Each raises its own name
		/// when changed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REGIMENPERIBP", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string REGIMENPERIBP
		{
			get
			{
				return this._REGIMENPERIBP;
			}
			set
			{
				if ((this._REGIMENPERIBP != value))
				{
					this.SendPropertyChanging();
					this._REGIMENPERIBP = value;
					this.SendPropertyChanged("REGIMENPERIBP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REGIMENPERIBD", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string REGIMENPERIBD
		{
			get
			{
				return this._REGIMENPERIBD;
			}
			set
			{
				if ((this._REGIMENPERIBD != value))
				{
					this.SendPropertyChanging();
					this._REGIMENPERIBD = value;
					this.SendPropertyChanged("REGIMENPERIBD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REGIMENRETIBP", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string REGIMENRETIBP
		{
			get
			{
				return this._REGIMENRETIBP;
			}
			set
			{
				if ((this._REGIMENRETIBP != value))
				{
					this.SendPropertyChanging();
					this._REGIMENRETIBP = value;
					this.SendPropertyChanged("REGIMENRETIBP");
				}
			}
		}
		
		/// <summary>
		/// Last of the four nullable Char(3) strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REGIMENRETIBD", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string REGIMENRETIBD
		{
			get
			{
				return this._REGIMENRETIBD;
			}
			set
			{
				if ((this._REGIMENRETIBD != value))
				{
					this.SendPropertyChanging();
					this._REGIMENRETIBD = value;
					this.SendPropertyChanged("REGIMENRETIBD");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL TinyInt. Values outside 0 through 255 cannot reach it, because the property
		/// type is byte.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INCIVAP", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte INCIVAP
		{
			get
			{
				return this._INCIVAP;
			}
			set
			{
				if ((this._INCIVAP != value))
				{
					this.SendPropertyChanging();
					this._INCIVAP = value;
					this.SendPropertyChanged("INCIVAP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INCIVAR", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte INCIVAR
		{
			get
			{
				return this._INCIVAR;
			}
			set
			{
				if ((this._INCIVAR != value))
				{
					this.SendPropertyChanging();
					this._INCIVAR = value;
					this.SendPropertyChanged("INCIVAR");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL Char(1) held as a plain char, so it can never be null on the C# side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPOBASERET", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char TIPOBASERET
		{
			get
			{
				return this._TIPOBASERET;
			}
			set
			{
				if ((this._TIPOBASERET != value))
				{
					this.SendPropertyChanging();
					this._TIPOBASERET = value;
					this.SendPropertyChanged("TIPOBASERET");
				}
			}
		}
		
		/// <summary>
		/// Final mapped column, a NOT NULL TinyInt that follows the same setter pattern as every
		/// other column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USATOTCMPENMIN", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte USATOTCMPENMIN
		{
			get
			{
				return this._USATOTCMPENMIN;
			}
			set
			{
				if ((this._USATOTCMPENMIN != value))
				{
					this.SendPropertyChanging();
					this._USATOTCMPENMIN = value;
					this.SendPropertyChanged("USATOTCMPENMIN");
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-name arguments before any field changes. Listeners learn
		/// only that this object is about to change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a field changes, carrying the property name that the setter passes as a
		/// literal string. Renaming a property without updating that string would report the old
		/// name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter just before it assigns, and only when the value differs. It does
		/// nothing when no handler is attached, which is the case for objects not tracked by a
		/// DataContext and without other subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the static empty-name argument object rather than building one per call.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter after the assignment. Unlike PropertyChanging, it allocates a new
		/// argument object on each call so the name reaches handlers.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
#pragma warning restore 1591
}
