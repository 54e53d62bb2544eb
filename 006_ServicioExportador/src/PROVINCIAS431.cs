/*
 * Maps one row of the dbo.PROVINCIAS table to a LINQ to SQL entity, with one private field and one
 * public property per column, plus the two change-notification events that LINQ to SQL's change
 * tracking listens to. Every property setter follows the same path: compare the new value with the
 * stored one, raise PropertyChanging, store the value, then raise PropertyChanged with the
 * property's name. Rows are identified by the pair CODPRV and CODEMP. Optimistic concurrency rests
 * on the TIMESTAMP rowversion column alone, because every other column is marked
 * UpdateCheck.Never.
 */
namespace ServicioExportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The class is bound to dbo.PROVINCIAS through this attribute. Both CODPRV and CODEMP carry
	/// IsPrimaryKey, so the key is composite. The same CODPRV value may therefore appear in several
	/// rows as long as CODEMP differs.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PROVINCIAS")]
	public class PROVINCIAS431 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance is reused for every PropertyChanging call, so no new object is
		/// allocated per change. Because its property name is String.Empty, a PropertyChanging
		/// listener cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each ColumnAttribute below names one of these fields as its Storage. When LINQ to SQL
		/// loads a row, it writes these fields directly, so loading raises neither PropertyChanging
		/// nor PropertyChanged.
		/// </summary>
		private string _CODPRV;
		
		private string _DESCRIPCION;
		
		/// <summary>
		/// Nullable&lt;char&gt; mirrors a nullable Char(1) column. Null here means the column holds
		/// SQL NULL, which is different from a blank character.
		/// </summary>
		private System.Nullable<char> _INGBRU;
		
		private System.Nullable<int> _NRORETIBR;
		
		private string _FMTRETIBR;
		
		/// <summary>
		/// Holds the rowversion bytes read from the database. Nothing in this class produces the
		/// value.
		/// </summary>
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private System.Nullable<byte> _IMPRIMEIBR;
		
		private System.Nullable<byte> _AVISAIBR;
		
		private string _IMPRESORAIBR;
		
		/// <summary>
		/// A non-nullable short, so a freshly constructed instance starts with CODEMP equal to 0
		/// until it is set.
		/// </summary>
		private short _CODEMP;
		
		private byte _IMPUESTOS;
		
		/// <summary>
		/// Decimal(5,2) in the database, held as a .NET decimal, which can carry far more digits
		/// than the column accepts.
		/// </summary>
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
		
		private byte _APLICAPRVACT;
		
		/// <summary>
		/// All fields keep their language defaults: strings and nullables start as null, numbers as
		/// 0, and plain chars as '\0'. A new instance carries those values for every column not set
		/// before it is inserted, including the NOT NULL string columns CODPRV and DESCRIPCION.
		/// </summary>
		public PROVINCIAS431()
		{
		}
		
		/// <summary>
		/// First half of the composite key. Char(3) is fixed-width in SQL Server, so values read
		/// back are padded with spaces to three characters.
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
				// String != compares contents, not references. Assigning "AB" to a property that
				// currently holds "AB " counts as a change, and both events fire.
				if ((this._CODPRV != value))
				{
					// PropertyChanging is raised before the field changes, so a listener still
					// sees the old value on the object.
					this.SendPropertyChanging();
					this._CODPRV = value;
					// The name is a literal string. If the property is renamed, this string must
					// be renamed with it, or listeners will receive a name that matches no
					// property.
					this.SendPropertyChanged("CODPRV");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL and fixed-width Char(25): a stored description comes back padded with trailing
		/// spaces up to 25 characters. Comparisons against unpadded text therefore differ.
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
		
		/// <summary>
		/// A nullable single-character column. The setter compares with lifted operators on
		/// Nullable&lt;char&gt;.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INGBRU", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> INGBRU
		{
			get
			{
				return this._INGBRU;
			}
			set
			{
				// Lifted != on nullables: null to null gives false, so no events fire. Null to
				// 'S', or 'S' to null, gives true, so both events fire.
				if ((this._INGBRU != value))
				{
					this.SendPropertyChanging();
					this._INGBRU = value;
					this.SendPropertyChanged("INGBRU");
				}
			}
		}
		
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
		/// rowversion column marked IsVersion and IsDbGenerated. LINQ to SQL uses it in the WHERE
		/// clause of updates and deletes to detect concurrent edits. With AutoSync.Always, it reads
		/// the new value back after each insert and update.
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
				// Any value assigned through this setter is overwritten by the database-generated
				// value once the row is submitted, because of AutoSync.Always.
				if ((this._TIMESTAMP != value))
				{
					this.SendPropertyChanging();
					this._TIMESTAMP = value;
					this.SendPropertyChanged("TIMESTAMP");
				}
			}
		}
		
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
		/// Second half of the composite key. As a value type it can never be null; an unset value
		/// is 0.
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
		/// TinyInt maps to byte, so the range is 0 to 255 on both sides, and no out-of-range value
		/// can be assigned here.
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
		/// Decimal(5,2) holds at most three integer digits and two decimals, up to 999.99. A larger
		/// decimal can be assigned here but does not fit the column when the row is submitted.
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
		/// Nullable SmallInt maps to Nullable&lt;short&gt;, range -32768 to 32767 or null.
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
		/// Another nullable TinyInt. Null and 0 are distinct values here and compare as different
		/// in the setter.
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
		/// NOT NULL TinyInt, so this property uses plain byte with no null state; a new instance
		/// starts at 0.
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
		/// A nullable SQL datetime. That type covers a narrower range than System.DateTime, so
		/// default(DateTime) cannot be stored; null is the way to leave the column empty.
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
		/// Same Decimal(5,2) limits as COPARTICIPACION: values up to 999.99 with two decimal places
		/// fit the column.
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
		/// Nullable DateTime under the same SQL datetime range limits as FECHAREG.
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
		/// Nullable Char(3): null means SQL NULL, and non-null values read back are space-padded to
		/// three characters.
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
		/// Nullable SmallInt. Lifted comparison in the setter treats null as distinct from 0.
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
		/// NOT NULL TinyInt held as a plain byte defaulting to 0.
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
		/// NOT NULL Char(1) held as a plain char. A new instance starts with '\0' unless it is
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
		/// Same shape as PERINEXISTENTES: a non-nullable char that defaults to '\0' on a new
		/// instance.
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
		/// Nullable Char(3) strings. Padding applies to read-back values, as with the other
		/// fixed-width columns.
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
		/// NOT NULL Char(1). Like the other plain char columns, it is '\0' until assigned.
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
		/// The last mapped column, a NOT NULL TinyInt. Its setter follows the same changing,
		/// assign, changed order as every other property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_APLICAPRVACT", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte APLICAPRVACT
		{
			get
			{
				return this._APLICAPRVACT;
			}
			set
			{
				if ((this._APLICAPRVACT != value))
				{
					this.SendPropertyChanging();
					this._APLICAPRVACT = value;
					this.SendPropertyChanged("APLICAPRVACT");
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL subscribes to this event to learn that an entity is about to be modified,
		/// before the value changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a value is stored. It carries the property's name, unlike PropertyChanging.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can override what happens before any column changes. Every
		/// setter above calls it before assigning.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the delegate is null, and the method does nothing. Setters then
			// only store the value.
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name arguments rather than the property name.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Virtual like SendPropertyChanging. Every setter calls it after assigning, with the
		/// property's name as a literal.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// With no subscribers the call is a no-op, so unattached instances behave as plain
			// value holders.
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is created per call, because the property name
				// differs from call to call.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
