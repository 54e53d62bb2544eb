/*
 * Maps rows of the dbo.CONDICIONES table to CONDICIONES objects for LINQ to SQL. Each column has
 * its own property, and an EntitySet holds the CTACTES rows that share this row's CODCONDI. Every
 * column setter follows the same path: it skips a value equal to the current one, calls a partial
 * Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged with the column
 * name, and then calls a partial Changed hook. A tracking DataContext copies original values when
 * it first sees PropertyChanging, so that event must come before the store. Only the rowversion
 * TIMESTAMP column takes part in concurrency checks, and the attach and detach callbacks wired in
 * the constructor keep each child's back-reference in step with the set.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace ServicioExportador
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CONDICIONES")]
	public partial class CONDICIONES : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args instance is reused by every setter and by the attach and detach callbacks, so
		/// raising PropertyChanging allocates nothing. The instance names no particular property,
		/// so a handler can't learn from it which column is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs the primary key, which is also the value the CTACTES association matches on.
		/// Parent and children line up only when both hold the same stored code.
		/// </summary>
		private string _CODCONDI;
		
		private string _DESCRIPCION;
		
		/// <summary>
		/// The DIABASE, PORCENTAJE, CUOTAS, PRIMERVTO and PERIODO fields come in sets numbered 1 to
		/// 3. No code in this class relates one numbered field to another; each is stored and
		/// tracked on its own.
		/// </summary>
		private System.Nullable<char> _DIABASE1;
		
		private System.Nullable<char> _DIABASE2;
		
		private System.Nullable<char> _DIABASE3;
		
		private System.Nullable<decimal> _PORCENTAJE1;
		
		private System.Nullable<decimal> _PORCENTAJE2;
		
		private System.Nullable<decimal> _PORCENTAJE3;
		
		private System.Nullable<short> _CUOTAS1;
		
		private System.Nullable<short> _CUOTAS2;
		
		private System.Nullable<short> _CUOTAS3;
		
		private System.Nullable<short> _PRIMERVTO1;
		
		private System.Nullable<short> _PRIMERVTO2;
		
		private System.Nullable<short> _PRIMERVTO3;
		
		private System.Nullable<short> _PERIODO1;
		
		private System.Nullable<short> _PERIODO2;
		
		private System.Nullable<short> _PERIODO3;
		
		private System.Nullable<byte> _VENCIMIENTOS;
		
		private System.Nullable<byte> _MODIFVENC;
		
		private System.Nullable<char> _FACTURA;
		
		/// <summary>
		/// Filled by the database rather than by callers. LINQ to SQL refreshes it after inserts
		/// and updates and compares it to detect rows changed elsewhere.
		/// </summary>
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private System.Nullable<decimal> _DESVIODTOMAS;
		
		private System.Nullable<decimal> _DESVIODTOMENOS;
		
		private string _CODITMDTO;
		
		private System.Nullable<decimal> _DESVIORECMAS;
		
		private System.Nullable<decimal> _DESVIORECMENOS;
		
		private string _CODITMREC;
		
		private System.Nullable<decimal> _DTODIARIO;
		
		private System.Nullable<decimal> _TOPEDTODIARIO;
		
		private System.Nullable<short> _DIASDTO1;
		
		private System.Nullable<short> _DIASDTO2;
		
		private System.Nullable<short> _DIASDTO3;
		
		private System.Nullable<decimal> _DTODIAS1;
		
		private System.Nullable<decimal> _DTODIAS2;
		
		private System.Nullable<decimal> _DTODIAS3;
		
		private System.Nullable<decimal> _RECDIARIO;
		
		private System.Nullable<decimal> _TOPERECDIARIO;
		
		private System.Nullable<short> _DIASREC1;
		
		private System.Nullable<short> _DIASREC2;
		
		private System.Nullable<short> _DIASREC3;
		
		private System.Nullable<decimal> _RECDIAS1;
		
		private System.Nullable<decimal> _RECDIAS2;
		
		private System.Nullable<decimal> _RECDIAS3;
		
		private string _BONIFICACION1;
		
		private string _BONIFICACION2;
		
		private string _BONIFMAX1;
		
		private string _BONIFMAX2;
		
		private string _CODITM;
		
		private System.Nullable<char> _TIPODESCUENTO;
		
		private System.Nullable<char> _TIPORECARGO;
		
		private System.Nullable<decimal> _PORVTA;
		
		private System.Nullable<byte> _AGREGARFACTURA;
		
		private System.Nullable<char> _FACTURABONIF1;
		
		private System.Nullable<char> _FACTURABONIF2;
		
		/// <summary>
		/// From here on, several fields are plain byte or char instead of nullable, matching NOT
		/// NULL columns. A new object holds 0 or '\0' in them until a value is set, and an insert
		/// writes those defaults as they are.
		/// </summary>
		private byte _VTOSCTACTE;
		
		private byte _TIPOPORCEN;
		
		private string _CODATR;
		
		private string _VALATR1;
		
		private string _VALATR2;
		
		private byte _PRECIOENCIMAMAX;
		
		private byte _PRECIODEBAJOMIN;
		
		private byte _PRECIOENCIMAMAXF;
		
		private byte _PRECIODEBAJOMINF;
		
		private char _TIPODTOREC;
		
		private char _COMIENZOMORA;
		
		private byte _DIASCOMIENZO;
		
		private System.Nullable<decimal> _RECMES;
		
		private byte _RECMESACUM;
		
		private System.Nullable<System.DateTime> _FECHAREG;
		
		/// <summary>
		/// Created once in the constructor and never replaced, because the public setter copies
		/// rows into this same set instead of swapping the reference.
		/// </summary>
		private EntitySet<CTACTES> _CTACTES;

		public CONDICIONES()
		{
			// These callbacks run whenever a CTACTES is added to or removed from the set,
			// including through Assign. They point the child's CONDICIONES reference at this
			// object, or clear it, so both ends of the link agree.
			this._CTACTES = new EntitySet<CTACTES>(new Action<CTACTES>(this.attach_CTACTES), new Action<CTACTES>(this.detach_CTACTES));
			// Runs last, so an implementation can already use the CTACTES set. LINQ to SQL builds
			// queried objects through this parameterless constructor, so the hook also runs for
			// loaded rows, not only for objects created with new.
			OnCreated();
		}

		/// <summary>
		/// The fixed three-character primary key. SQL Server pads shorter values with spaces, so
		/// "A" reads back as "A  ". Setting "A" on such an object then counts as a change, because
		/// the setter compares strings exactly. LINQ to SQL rejects a submit in which the key of a
		/// tracked object has changed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCONDI", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string CODCONDI
		{
			get
			{
				return this._CODCONDI;
			}
			set
			{
				// String != compares contents. Assigning an equal string therefore raises no
				// events and leaves the object unmodified in the tracker's eyes.
				if ((this._CODCONDI != value))
				{
					// The hook receives the new value while the field still holds the old one. It
					// returns nothing, so it can't substitute a value; throwing here stops the set
					// before any event fires or the field changes.
					this.OnCODCONDIChanging(value);
					// Must fire before the assignment. A tracking DataContext snapshots the
					// object's current values on the first PropertyChanging. If the event fired
					// after the store, the snapshot would already hold the new value and the
					// update would leave this column out.
					this.SendPropertyChanging();
					this._CODCONDI = value;
					// The string must match the property name exactly. Data-binding handlers look
					// the property up by this name, and a mismatch leaves bound views stale.
					this.SendPropertyChanged("CODCONDI");
					// Runs after listeners have been notified, with the new value already in the
					// field.
					this.OnCODCONDIChanged();
				}
			}
		}
		
		/// <summary>
		/// The database requires a value, but this setter accepts null without complaint. A null
		/// description therefore surfaces only when changes are submitted. The value is read back
		/// padded with spaces to sixty characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPCION", DbType="Char(60) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.OnDESCRIPCIONChanging(value);
					this.SendPropertyChanging();
					this._DESCRIPCION = value;
					this.SendPropertyChanged("DESCRIPCION");
					this.OnDESCRIPCIONChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(1) maps to a nullable char. Null stands for a database NULL, and any single
		/// character can be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIABASE1", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> DIABASE1
		{
			get
			{
				return this._DIABASE1;
			}
			set
			{
				// The lifted != on char? treats two nulls as equal and a null against any
				// character as different. Clearing a set value, or setting a cleared one, both
				// count as changes.
				if ((this._DIABASE1 != value))
				{
					this.OnDIABASE1Changing(value);
					this.SendPropertyChanging();
					this._DIABASE1 = value;
					this.SendPropertyChanged("DIABASE1");
					this.OnDIABASE1Changed();
				}
			}
		}
		
		/// <summary>
		/// Same Char(1) mapping and setter path as DIABASE1. Changing it raises PropertyChanged
		/// with its own name only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIABASE2", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> DIABASE2
		{
			get
			{
				return this._DIABASE2;
			}
			set
			{
				if ((this._DIABASE2 != value))
				{
					this.OnDIABASE2Changing(value);
					this.SendPropertyChanging();
					this._DIABASE2 = value;
					this.SendPropertyChanged("DIABASE2");
					this.OnDIABASE2Changed();
				}
			}
		}
		
		/// <summary>
		/// Same Char(1) mapping as the other DIABASE columns. A '\0' here is a real character
		/// value, distinct from null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIABASE3", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> DIABASE3
		{
			get
			{
				return this._DIABASE3;
			}
			set
			{
				if ((this._DIABASE3 != value))
				{
					this.OnDIABASE3Changing(value);
					this.SendPropertyChanging();
					this._DIABASE3 = value;
					this.SendPropertyChanged("DIABASE3");
					this.OnDIABASE3Changed();
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2) allows three digits before the point and two after, so the range is -999.99
		/// to 999.99. The setter accepts larger values, and they fail only when written to the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PORCENTAJE1", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PORCENTAJE1
		{
			get
			{
				return this._PORCENTAJE1;
			}
			set
			{
				// Decimal equality ignores trailing zeros. With 12.5 stored, assigning 12.50
				// compares equal, so no event fires and the field keeps 12.5 with its original
				// scale.
				if ((this._PORCENTAJE1 != value))
				{
					this.OnPORCENTAJE1Changing(value);
					this.SendPropertyChanging();
					this._PORCENTAJE1 = value;
					this.SendPropertyChanged("PORCENTAJE1");
					this.OnPORCENTAJE1Changed();
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(5,2) range as PORCENTAJE1. A third decimal place, such as 1.005, has no
		/// room in the column and is rounded by SQL Server when stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PORCENTAJE2", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PORCENTAJE2
		{
			get
			{
				return this._PORCENTAJE2;
			}
			set
			{
				if ((this._PORCENTAJE2 != value))
				{
					this.OnPORCENTAJE2Changing(value);
					this.SendPropertyChanging();
					this._PORCENTAJE2 = value;
					this.SendPropertyChanged("PORCENTAJE2");
					this.OnPORCENTAJE2Changed();
				}
			}
		}
		
		/// <summary>
		/// Same range and rounding as the other PORCENTAJE columns, so the value read back can
		/// differ from the one assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PORCENTAJE3", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PORCENTAJE3
		{
			get
			{
				return this._PORCENTAJE3;
			}
			set
			{
				if ((this._PORCENTAJE3 != value))
				{
					this.OnPORCENTAJE3Changing(value);
					this.SendPropertyChanging();
					this._PORCENTAJE3 = value;
					this.SendPropertyChanged("PORCENTAJE3");
					this.OnPORCENTAJE3Changed();
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, so the C# type already limits values to -32768 through 32767.
		/// Nothing the property can hold overflows the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUOTAS1", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> CUOTAS1
		{
			get
			{
				return this._CUOTAS1;
			}
			set
			{
				if ((this._CUOTAS1 != value))
				{
					this.OnCUOTAS1Changing(value);
					this.SendPropertyChanging();
					this._CUOTAS1 = value;
					this.SendPropertyChanged("CUOTAS1");
					this.OnCUOTAS1Changed();
				}
			}
		}
		
		/// <summary>
		/// Same SmallInt mapping as CUOTAS1. Null and 0 are distinct: null is written as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUOTAS2", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> CUOTAS2
		{
			get
			{
				return this._CUOTAS2;
			}
			set
			{
				if ((this._CUOTAS2 != value))
				{
					this.OnCUOTAS2Changing(value);
					this.SendPropertyChanging();
					this._CUOTAS2 = value;
					this.SendPropertyChanged("CUOTAS2");
					this.OnCUOTAS2Changed();
				}
			}
		}
		
		/// <summary>
		/// Same mapping as the other CUOTAS columns. A negative short is accepted here, because the
		/// setter does no range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUOTAS3", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> CUOTAS3
		{
			get
			{
				return this._CUOTAS3;
			}
			set
			{
				if ((this._CUOTAS3 != value))
				{
					this.OnCUOTAS3Changing(value);
					this.SendPropertyChanging();
					this._CUOTAS3 = value;
					this.SendPropertyChanged("CUOTAS3");
					this.OnCUOTAS3Changed();
				}
			}
		}
		
		/// <summary>
		/// SmallInt column like the CUOTAS set. Its value is stored as given, with no link enforced
		/// to the CUOTAS or PERIODO column of the same number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRIMERVTO1", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> PRIMERVTO1
		{
			get
			{
				return this._PRIMERVTO1;
			}
			set
			{
				if ((this._PRIMERVTO1 != value))
				{
					this.OnPRIMERVTO1Changing(value);
					this.SendPropertyChanging();
					this._PRIMERVTO1 = value;
					this.SendPropertyChanged("PRIMERVTO1");
					this.OnPRIMERVTO1Changed();
				}
			}
		}
		
		/// <summary>
		/// Same SmallInt mapping and unchecked setter as PRIMERVTO1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRIMERVTO2", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> PRIMERVTO2
		{
			get
			{
				return this._PRIMERVTO2;
			}
			set
			{
				if ((this._PRIMERVTO2 != value))
				{
					this.OnPRIMERVTO2Changing(value);
					this.SendPropertyChanging();
					this._PRIMERVTO2 = value;
					this.SendPropertyChanged("PRIMERVTO2");
					this.OnPRIMERVTO2Changed();
				}
			}
		}
		
		/// <summary>
		/// Same SmallInt mapping and unchecked setter as PRIMERVTO1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRIMERVTO3", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> PRIMERVTO3
		{
			get
			{
				return this._PRIMERVTO3;
			}
			set
			{
				if ((this._PRIMERVTO3 != value))
				{
					this.OnPRIMERVTO3Changing(value);
					this.SendPropertyChanging();
					this._PRIMERVTO3 = value;
					this.SendPropertyChanged("PRIMERVTO3");
					this.OnPRIMERVTO3Changed();
				}
			}
		}
		
		/// <summary>
		/// SmallInt column. Like every column here except TIMESTAMP, it takes no part in the
		/// concurrency check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERIODO1", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> PERIODO1
		{
			get
			{
				return this._PERIODO1;
			}
			set
			{
				if ((this._PERIODO1 != value))
				{
					this.OnPERIODO1Changing(value);
					this.SendPropertyChanging();
					this._PERIODO1 = value;
					this.SendPropertyChanged("PERIODO1");
					this.OnPERIODO1Changed();
				}
			}
		}
		
		/// <summary>
		/// Same SmallInt mapping as PERIODO1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERIODO2", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> PERIODO2
		{
			get
			{
				return this._PERIODO2;
			}
			set
			{
				if ((this._PERIODO2 != value))
				{
					this.OnPERIODO2Changing(value);
					this.SendPropertyChanging();
					this._PERIODO2 = value;
					this.SendPropertyChanged("PERIODO2");
					this.OnPERIODO2Changed();
				}
			}
		}
		
		/// <summary>
		/// Same SmallInt mapping as PERIODO1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERIODO3", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> PERIODO3
		{
			get
			{
				return this._PERIODO3;
			}
			set
			{
				if ((this._PERIODO3 != value))
				{
					this.OnPERIODO3Changing(value);
					this.SendPropertyChanging();
					this._PERIODO3 = value;
					this.SendPropertyChanged("PERIODO3");
					this.OnPERIODO3Changed();
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so values are 0 through 255. Null is written as NULL, not as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VENCIMIENTOS", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> VENCIMIENTOS
		{
			get
			{
				return this._VENCIMIENTOS;
			}
			set
			{
				if ((this._VENCIMIENTOS != value))
				{
					this.OnVENCIMIENTOSChanging(value);
					this.SendPropertyChanging();
					this._VENCIMIENTOS = value;
					this.SendPropertyChanged("VENCIMIENTOS");
					this.OnVENCIMIENTOSChanged();
				}
			}
		}
		
		/// <summary>
		/// Same nullable TinyInt mapping as VENCIMIENTOS, stored independently of it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MODIFVENC", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> MODIFVENC
		{
			get
			{
				return this._MODIFVENC;
			}
			set
			{
				if ((this._MODIFVENC != value))
				{
					this.OnMODIFVENCChanging(value);
					this.SendPropertyChanging();
					this._MODIFVENC = value;
					this.SendPropertyChanged("MODIFVENC");
					this.OnMODIFVENCChanged();
				}
			}
		}
		
		/// <summary>
		/// Single nullable character, compared with lifted equality like the DIABASE columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FACTURA", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> FACTURA
		{
			get
			{
				return this._FACTURA;
			}
			set
			{
				if ((this._FACTURA != value))
				{
					this.OnFACTURAChanging(value);
					this.SendPropertyChanging();
					this._FACTURA = value;
					this.SendPropertyChanged("FACTURA");
					this.OnFACTURAChanged();
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes this rowversion the concurrency token: an update or delete succeeds only
		/// if the row still carries the value that was read, and otherwise SubmitChanges reports a
		/// conflict. IsDbGenerated keeps it out of inserts. AutoSync.Always reloads it after each
		/// insert and update, so the next submit checks against the current value.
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
				// Binary overloads != to compare byte contents, so assigning an equal copy raises
				// no events.
				if ((this._TIMESTAMP != value))
				{
					this.OnTIMESTAMPChanging(value);
					this.SendPropertyChanging();
					this._TIMESTAMP = value;
					this.SendPropertyChanged("TIMESTAMP");
					this.OnTIMESTAMPChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2), -999.99 to 999.99. The setter doesn't check this value against
		/// DESVIODTOMENOS.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESVIODTOMAS", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DESVIODTOMAS
		{
			get
			{
				return this._DESVIODTOMAS;
			}
			set
			{
				if ((this._DESVIODTOMAS != value))
				{
					this.OnDESVIODTOMASChanging(value);
					this.SendPropertyChanging();
					this._DESVIODTOMAS = value;
					this.SendPropertyChanged("DESVIODTOMAS");
					this.OnDESVIODTOMASChanged();
				}
			}
		}
		
		/// <summary>
		/// Same range as DESVIODTOMAS. The sign of either value isn't restricted here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESVIODTOMENOS", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DESVIODTOMENOS
		{
			get
			{
				return this._DESVIODTOMENOS;
			}
			set
			{
				if ((this._DESVIODTOMENOS != value))
				{
					this.OnDESVIODTOMENOSChanging(value);
					this.SendPropertyChanging();
					this._DESVIODTOMENOS = value;
					this.SendPropertyChanged("DESVIODTOMENOS");
					this.OnDESVIODTOMENOSChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(18) pads to eighteen characters in the database. A code read back may carry
		/// trailing spaces, so comparing it with an unpadded literal fails unless one side is
		/// trimmed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODITMDTO", DbType="Char(18)", UpdateCheck=UpdateCheck.Never)]
		public string CODITMDTO
		{
			get
			{
				return this._CODITMDTO;
			}
			set
			{
				if ((this._CODITMDTO != value))
				{
					this.OnCODITMDTOChanging(value);
					this.SendPropertyChanging();
					this._CODITMDTO = value;
					this.SendPropertyChanged("CODITMDTO");
					this.OnCODITMDTOChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2), with no check against DESVIORECMENOS.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESVIORECMAS", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DESVIORECMAS
		{
			get
			{
				return this._DESVIORECMAS;
			}
			set
			{
				if ((this._DESVIORECMAS != value))
				{
					this.OnDESVIORECMASChanging(value);
					this.SendPropertyChanging();
					this._DESVIORECMAS = value;
					this.SendPropertyChanged("DESVIORECMAS");
					this.OnDESVIORECMASChanged();
				}
			}
		}
		
		/// <summary>
		/// Same range as DESVIORECMAS and stored independently of it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESVIORECMENOS", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DESVIORECMENOS
		{
			get
			{
				return this._DESVIORECMENOS;
			}
			set
			{
				if ((this._DESVIORECMENOS != value))
				{
					this.OnDESVIORECMENOSChanging(value);
					this.SendPropertyChanging();
					this._DESVIORECMENOS = value;
					this.SendPropertyChanged("DESVIORECMENOS");
					this.OnDESVIORECMENOSChanged();
				}
			}
		}
		
		/// <summary>
		/// Another Char(18) code, padded when read back. The setter doesn't compare its length
		/// against the column width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODITMREC", DbType="Char(18)", UpdateCheck=UpdateCheck.Never)]
		public string CODITMREC
		{
			get
			{
				return this._CODITMREC;
			}
			set
			{
				if ((this._CODITMREC != value))
				{
					this.OnCODITMRECChanging(value);
					this.SendPropertyChanging();
					this._CODITMREC = value;
					this.SendPropertyChanged("CODITMREC");
					this.OnCODITMRECChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2). Nothing here relates it to TOPEDTODIARIO, so a value above that column's
		/// value is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTODIARIO", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DTODIARIO
		{
			get
			{
				return this._DTODIARIO;
			}
			set
			{
				if ((this._DTODIARIO != value))
				{
					this.OnDTODIARIOChanging(value);
					this.SendPropertyChanging();
					this._DTODIARIO = value;
					this.SendPropertyChanged("DTODIARIO");
					this.OnDTODIARIOChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored on its own. The class doesn't apply it to DTODIARIO or to any other column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOPEDTODIARIO", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TOPEDTODIARIO
		{
			get
			{
				return this._TOPEDTODIARIO;
			}
			set
			{
				if ((this._TOPEDTODIARIO != value))
				{
					this.OnTOPEDTODIARIOChanging(value);
					this.SendPropertyChanging();
					this._TOPEDTODIARIO = value;
					this.SendPropertyChanged("TOPEDTODIARIO");
					this.OnTOPEDTODIARIOChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt. The DIASDTO and DTODIAS columns of the same number are separate properties,
		/// and no code here keeps them in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIASDTO1", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> DIASDTO1
		{
			get
			{
				return this._DIASDTO1;
			}
			set
			{
				if ((this._DIASDTO1 != value))
				{
					this.OnDIASDTO1Changing(value);
					this.SendPropertyChanging();
					this._DIASDTO1 = value;
					this.SendPropertyChanged("DIASDTO1");
					this.OnDIASDTO1Changed();
				}
			}
		}
		
		/// <summary>
		/// Same SmallInt mapping as DIASDTO1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIASDTO2", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> DIASDTO2
		{
			get
			{
				return this._DIASDTO2;
			}
			set
			{
				if ((this._DIASDTO2 != value))
				{
					this.OnDIASDTO2Changing(value);
					this.SendPropertyChanging();
					this._DIASDTO2 = value;
					this.SendPropertyChanged("DIASDTO2");
					this.OnDIASDTO2Changed();
				}
			}
		}
		
		/// <summary>
		/// Same SmallInt mapping as DIASDTO1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIASDTO3", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> DIASDTO3
		{
			get
			{
				return this._DIASDTO3;
			}
			set
			{
				if ((this._DIASDTO3 != value))
				{
					this.OnDIASDTO3Changing(value);
					this.SendPropertyChanging();
					this._DIASDTO3 = value;
					this.SendPropertyChanged("DIASDTO3");
					this.OnDIASDTO3Changed();
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2), -999.99 to 999.99, tracked independently of DIASDTO1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTODIAS1", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DTODIAS1
		{
			get
			{
				return this._DTODIAS1;
			}
			set
			{
				if ((this._DTODIAS1 != value))
				{
					this.OnDTODIAS1Changing(value);
					this.SendPropertyChanging();
					this._DTODIAS1 = value;
					this.SendPropertyChanged("DTODIAS1");
					this.OnDTODIAS1Changed();
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(5,2) range as DTODIAS1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTODIAS2", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DTODIAS2
		{
			get
			{
				return this._DTODIAS2;
			}
			set
			{
				if ((this._DTODIAS2 != value))
				{
					this.OnDTODIAS2Changing(value);
					this.SendPropertyChanging();
					this._DTODIAS2 = value;
					this.SendPropertyChanged("DTODIAS2");
					this.OnDTODIAS2Changed();
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(5,2) range as DTODIAS1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTODIAS3", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DTODIAS3
		{
			get
			{
				return this._DTODIAS3;
			}
			set
			{
				if ((this._DTODIAS3 != value))
				{
					this.OnDTODIAS3Changing(value);
					this.SendPropertyChanging();
					this._DTODIAS3 = value;
					this.SendPropertyChanged("DTODIAS3");
					this.OnDTODIAS3Changed();
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2). It has no constraint tying it to TOPERECDIARIO.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECDIARIO", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RECDIARIO
		{
			get
			{
				return this._RECDIARIO;
			}
			set
			{
				if ((this._RECDIARIO != value))
				{
					this.OnRECDIARIOChanging(value);
					this.SendPropertyChanging();
					this._RECDIARIO = value;
					this.SendPropertyChanged("RECDIARIO");
					this.OnRECDIARIOChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored independently. No code here enforces it against RECDIARIO.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOPERECDIARIO", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TOPERECDIARIO
		{
			get
			{
				return this._TOPERECDIARIO;
			}
			set
			{
				if ((this._TOPERECDIARIO != value))
				{
					this.OnTOPERECDIARIOChanging(value);
					this.SendPropertyChanging();
					this._TOPERECDIARIO = value;
					this.SendPropertyChanged("TOPERECDIARIO");
					this.OnTOPERECDIARIOChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt. As with the DTO set, the DIASREC and RECDIAS columns of the same number are
		/// separate and unlinked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIASREC1", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> DIASREC1
		{
			get
			{
				return this._DIASREC1;
			}
			set
			{
				if ((this._DIASREC1 != value))
				{
					this.OnDIASREC1Changing(value);
					this.SendPropertyChanging();
					this._DIASREC1 = value;
					this.SendPropertyChanged("DIASREC1");
					this.OnDIASREC1Changed();
				}
			}
		}
		
		/// <summary>
		/// Same SmallInt mapping as DIASREC1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIASREC2", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> DIASREC2
		{
			get
			{
				return this._DIASREC2;
			}
			set
			{
				if ((this._DIASREC2 != value))
				{
					this.OnDIASREC2Changing(value);
					this.SendPropertyChanging();
					this._DIASREC2 = value;
					this.SendPropertyChanged("DIASREC2");
					this.OnDIASREC2Changed();
				}
			}
		}
		
		/// <summary>
		/// Same SmallInt mapping as DIASREC1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIASREC3", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> DIASREC3
		{
			get
			{
				return this._DIASREC3;
			}
			set
			{
				if ((this._DIASREC3 != value))
				{
					this.OnDIASREC3Changing(value);
					this.SendPropertyChanging();
					this._DIASREC3 = value;
					this.SendPropertyChanged("DIASREC3");
					this.OnDIASREC3Changed();
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2), -999.99 to 999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECDIAS1", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RECDIAS1
		{
			get
			{
				return this._RECDIAS1;
			}
			set
			{
				if ((this._RECDIAS1 != value))
				{
					this.OnRECDIAS1Changing(value);
					this.SendPropertyChanging();
					this._RECDIAS1 = value;
					this.SendPropertyChanged("RECDIAS1");
					this.OnRECDIAS1Changed();
				}
			}
		}
		
		/// <summary>
		/// Same range as RECDIAS1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECDIAS2", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RECDIAS2
		{
			get
			{
				return this._RECDIAS2;
			}
			set
			{
				if ((this._RECDIAS2 != value))
				{
					this.OnRECDIAS2Changing(value);
					this.SendPropertyChanging();
					this._RECDIAS2 = value;
					this.SendPropertyChanged("RECDIAS2");
					this.OnRECDIAS2Changed();
				}
			}
		}
		
		/// <summary>
		/// Same range as RECDIAS1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECDIAS3", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RECDIAS3
		{
			get
			{
				return this._RECDIAS3;
			}
			set
			{
				if ((this._RECDIAS3 != value))
				{
					this.OnRECDIAS3Changing(value);
					this.SendPropertyChanging();
					this._RECDIAS3 = value;
					this.SendPropertyChanged("RECDIAS3");
					this.OnRECDIAS3Changed();
				}
			}
		}
		
		/// <summary>
		/// Nullable three-character code. As with the other Char(n) strings, the setter doesn't
		/// check length, and shorter values come back space-padded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BONIFICACION1", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string BONIFICACION1
		{
			get
			{
				return this._BONIFICACION1;
			}
			set
			{
				if ((this._BONIFICACION1 != value))
				{
					this.OnBONIFICACION1Changing(value);
					this.SendPropertyChanging();
					this._BONIFICACION1 = value;
					this.SendPropertyChanged("BONIFICACION1");
					this.OnBONIFICACION1Changed();
				}
			}
		}
		
		/// <summary>
		/// Same three-character column shape as BONIFICACION1, stored independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BONIFICACION2", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string BONIFICACION2
		{
			get
			{
				return this._BONIFICACION2;
			}
			set
			{
				if ((this._BONIFICACION2 != value))
				{
					this.OnBONIFICACION2Changing(value);
					this.SendPropertyChanging();
					this._BONIFICACION2 = value;
					this.SendPropertyChanged("BONIFICACION2");
					this.OnBONIFICACION2Changed();
				}
			}
		}
		
		/// <summary>
		/// Three-character code column. No association in this class joins it to another table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BONIFMAX1", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string BONIFMAX1
		{
			get
			{
				return this._BONIFMAX1;
			}
			set
			{
				if ((this._BONIFMAX1 != value))
				{
					this.OnBONIFMAX1Changing(value);
					this.SendPropertyChanging();
					this._BONIFMAX1 = value;
					this.SendPropertyChanged("BONIFMAX1");
					this.OnBONIFMAX1Changed();
				}
			}
		}
		
		/// <summary>
		/// Same shape as BONIFMAX1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BONIFMAX2", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string BONIFMAX2
		{
			get
			{
				return this._BONIFMAX2;
			}
			set
			{
				if ((this._BONIFMAX2 != value))
				{
					this.OnBONIFMAX2Changing(value);
					this.SendPropertyChanging();
					this._BONIFMAX2 = value;
					this.SendPropertyChanged("BONIFMAX2");
					this.OnBONIFMAX2Changed();
				}
			}
		}
		
		/// <summary>
		/// Char(18) code, padded on read like CODITMDTO and CODITMREC.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODITM", DbType="Char(18)", UpdateCheck=UpdateCheck.Never)]
		public string CODITM
		{
			get
			{
				return this._CODITM;
			}
			set
			{
				if ((this._CODITM != value))
				{
					this.OnCODITMChanging(value);
					this.SendPropertyChanging();
					this._CODITM = value;
					this.SendPropertyChanged("CODITM");
					this.OnCODITMChanged();
				}
			}
		}
		
		/// <summary>
		/// Single nullable character. A null value stays distinct from any character value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPODESCUENTO", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> TIPODESCUENTO
		{
			get
			{
				return this._TIPODESCUENTO;
			}
			set
			{
				if ((this._TIPODESCUENTO != value))
				{
					this.OnTIPODESCUENTOChanging(value);
					this.SendPropertyChanging();
					this._TIPODESCUENTO = value;
					this.SendPropertyChanged("TIPODESCUENTO");
					this.OnTIPODESCUENTOChanged();
				}
			}
		}
		
		/// <summary>
		/// Same nullable single-character mapping as TIPODESCUENTO.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPORECARGO", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> TIPORECARGO
		{
			get
			{
				return this._TIPORECARGO;
			}
			set
			{
				if ((this._TIPORECARGO != value))
				{
					this.OnTIPORECARGOChanging(value);
					this.SendPropertyChanging();
					this._TIPORECARGO = value;
					this.SendPropertyChanged("TIPORECARGO");
					this.OnTIPORECARGOChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2). Values beyond ±999.99 are accepted here but fail on write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PORVTA", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PORVTA
		{
			get
			{
				return this._PORVTA;
			}
			set
			{
				if ((this._PORVTA != value))
				{
					this.OnPORVTAChanging(value);
					this.SendPropertyChanging();
					this._PORVTA = value;
					this.SendPropertyChanged("PORVTA");
					this.OnPORVTAChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt, 0 through 255, with null written as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AGREGARFACTURA", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> AGREGARFACTURA
		{
			get
			{
				return this._AGREGARFACTURA;
			}
			set
			{
				if ((this._AGREGARFACTURA != value))
				{
					this.OnAGREGARFACTURAChanging(value);
					this.SendPropertyChanging();
					this._AGREGARFACTURA = value;
					this.SendPropertyChanged("AGREGARFACTURA");
					this.OnAGREGARFACTURAChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable single character, like FACTURA.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FACTURABONIF1", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> FACTURABONIF1
		{
			get
			{
				return this._FACTURABONIF1;
			}
			set
			{
				if ((this._FACTURABONIF1 != value))
				{
					this.OnFACTURABONIF1Changing(value);
					this.SendPropertyChanging();
					this._FACTURABONIF1 = value;
					this.SendPropertyChanged("FACTURABONIF1");
					this.OnFACTURABONIF1Changed();
				}
			}
		}
		
		/// <summary>
		/// Same mapping as FACTURABONIF1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FACTURABONIF2", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> FACTURABONIF2
		{
			get
			{
				return this._FACTURABONIF2;
			}
			set
			{
				if ((this._FACTURABONIF2 != value))
				{
					this.OnFACTURABONIF2Changing(value);
					this.SendPropertyChanging();
					this._FACTURABONIF2 = value;
					this.SendPropertyChanged("FACTURABONIF2");
					this.OnFACTURABONIF2Changed();
				}
			}
		}
		
		/// <summary>
		/// A plain byte for a NOT NULL column, so it can never hold null. A new object starts at 0,
		/// and that value is inserted unless something sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VTOSCTACTE", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte VTOSCTACTE
		{
			get
			{
				return this._VTOSCTACTE;
			}
			set
			{
				if ((this._VTOSCTACTE != value))
				{
					this.OnVTOSCTACTEChanging(value);
					this.SendPropertyChanging();
					this._VTOSCTACTE = value;
					this.SendPropertyChanged("VTOSCTACTE");
					this.OnVTOSCTACTEChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable TinyInt, defaulting to 0 on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPOPORCEN", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte TIPOPORCEN
		{
			get
			{
				return this._TIPOPORCEN;
			}
			set
			{
				if ((this._TIPOPORCEN != value))
				{
					this.OnTIPOPORCENChanging(value);
					this.SendPropertyChanging();
					this._TIPOPORCEN = value;
					this.SendPropertyChanged("TIPOPORCEN");
					this.OnTIPOPORCENChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable three-character code, padded on read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATR", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODATR
		{
			get
			{
				return this._CODATR;
			}
			set
			{
				if ((this._CODATR != value))
				{
					this.OnCODATRChanging(value);
					this.SendPropertyChanging();
					this._CODATR = value;
					this.SendPropertyChanged("CODATR");
					this.OnCODATRChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(100). A stored value reads back padded to a hundred characters, so an equality
		/// check against the raw string a caller assigned fails after a reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VALATR1", DbType="Char(100)", UpdateCheck=UpdateCheck.Never)]
		public string VALATR1
		{
			get
			{
				return this._VALATR1;
			}
			set
			{
				if ((this._VALATR1 != value))
				{
					this.OnVALATR1Changing(value);
					this.SendPropertyChanging();
					this._VALATR1 = value;
					this.SendPropertyChanged("VALATR1");
					this.OnVALATR1Changed();
				}
			}
		}
		
		/// <summary>
		/// Same Char(100) padding behaviour as VALATR1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VALATR2", DbType="Char(100)", UpdateCheck=UpdateCheck.Never)]
		public string VALATR2
		{
			get
			{
				return this._VALATR2;
			}
			set
			{
				if ((this._VALATR2 != value))
				{
					this.OnVALATR2Changing(value);
					this.SendPropertyChanging();
					this._VALATR2 = value;
					this.SendPropertyChanged("VALATR2");
					this.OnVALATR2Changed();
				}
			}
		}
		
		/// <summary>
		/// This and the next three columns are non-nullable TinyInt values that start at 0 on a new
		/// object. Each is tracked on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRECIOENCIMAMAX", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte PRECIOENCIMAMAX
		{
			get
			{
				return this._PRECIOENCIMAMAX;
			}
			set
			{
				if ((this._PRECIOENCIMAMAX != value))
				{
					this.OnPRECIOENCIMAMAXChanging(value);
					this.SendPropertyChanging();
					this._PRECIOENCIMAMAX = value;
					this.SendPropertyChanged("PRECIOENCIMAMAX");
					this.OnPRECIOENCIMAMAXChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable byte, default 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRECIODEBAJOMIN", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte PRECIODEBAJOMIN
		{
			get
			{
				return this._PRECIODEBAJOMIN;
			}
			set
			{
				if ((this._PRECIODEBAJOMIN != value))
				{
					this.OnPRECIODEBAJOMINChanging(value);
					this.SendPropertyChanging();
					this._PRECIODEBAJOMIN = value;
					this.SendPropertyChanged("PRECIODEBAJOMIN");
					this.OnPRECIODEBAJOMINChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable byte, default 0, separate from PRECIOENCIMAMAX.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRECIOENCIMAMAXF", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte PRECIOENCIMAMAXF
		{
			get
			{
				return this._PRECIOENCIMAMAXF;
			}
			set
			{
				if ((this._PRECIOENCIMAMAXF != value))
				{
					this.OnPRECIOENCIMAMAXFChanging(value);
					this.SendPropertyChanging();
					this._PRECIOENCIMAMAXF = value;
					this.SendPropertyChanged("PRECIOENCIMAMAXF");
					this.OnPRECIOENCIMAMAXFChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable byte, default 0, separate from PRECIODEBAJOMIN.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRECIODEBAJOMINF", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte PRECIODEBAJOMINF
		{
			get
			{
				return this._PRECIODEBAJOMINF;
			}
			set
			{
				if ((this._PRECIODEBAJOMINF != value))
				{
					this.OnPRECIODEBAJOMINFChanging(value);
					this.SendPropertyChanging();
					this._PRECIODEBAJOMINF = value;
					this.SendPropertyChanged("PRECIODEBAJOMINF");
					this.OnPRECIODEBAJOMINFChanged();
				}
			}
		}
		
		/// <summary>
		/// A plain char for a NOT NULL Char(1) column. A new object holds '\0', which the insert
		/// writes unless the property is set first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPODTOREC", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char TIPODTOREC
		{
			get
			{
				return this._TIPODTOREC;
			}
			set
			{
				if ((this._TIPODTOREC != value))
				{
					this.OnTIPODTORECChanging(value);
					this.SendPropertyChanging();
					this._TIPODTOREC = value;
					this.SendPropertyChanged("TIPODTOREC");
					this.OnTIPODTORECChanged();
				}
			}
		}
		
		/// <summary>
		/// Same non-nullable char mapping as TIPODTOREC, with the same '\0' starting value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COMIENZOMORA", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char COMIENZOMORA
		{
			get
			{
				return this._COMIENZOMORA;
			}
			set
			{
				if ((this._COMIENZOMORA != value))
				{
					this.OnCOMIENZOMORAChanging(value);
					this.SendPropertyChanging();
					this._COMIENZOMORA = value;
					this.SendPropertyChanged("COMIENZOMORA");
					this.OnCOMIENZOMORAChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable byte, so 0 through 255 with a starting value of 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIASCOMIENZO", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte DIASCOMIENZO
		{
			get
			{
				return this._DIASCOMIENZO;
			}
			set
			{
				if ((this._DIASCOMIENZO != value))
				{
					this.OnDIASCOMIENZOChanging(value);
					this.SendPropertyChanging();
					this._DIASCOMIENZO = value;
					this.SendPropertyChanged("DIASCOMIENZO");
					this.OnDIASCOMIENZOChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(5,2), -999.99 to 999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECMES", DbType="Decimal(5,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RECMES
		{
			get
			{
				return this._RECMES;
			}
			set
			{
				if ((this._RECMES != value))
				{
					this.OnRECMESChanging(value);
					this.SendPropertyChanging();
					this._RECMES = value;
					this.SendPropertyChanged("RECMES");
					this.OnRECMESChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable byte, default 0. It is stored separately from RECMES.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECMESACUM", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte RECMESACUM
		{
			get
			{
				return this._RECMESACUM;
			}
			set
			{
				if ((this._RECMESACUM != value))
				{
					this.OnRECMESACUMChanging(value);
					this.SendPropertyChanging();
					this._RECMESACUM = value;
					this.SendPropertyChanged("RECMESACUM");
					this.OnRECMESACUMChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL Server datetime can't hold DateTime.MinValue, so use null to store no date. The
		/// column keeps time to about 3.33 ms, so a value read back can differ from the one
		/// assigned in its last milliseconds.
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
				// Nullable DateTime equality compares ticks. After a reload, reassigning the
				// original unrounded value therefore counts as a change.
				if ((this._FECHAREG != value))
				{
					this.OnFECHAREGChanging(value);
					this.SendPropertyChanging();
					this._FECHAREG = value;
					this.SendPropertyChanged("FECHAREG");
					this.OnFECHAREGChanged();
				}
			}
		}
		
		/// <summary>
		/// Links each CTACTES whose CODCONDI equals this row's CODCONDI. When loaded through a
		/// DataContext with deferred loading, the set is filled from the database on first
		/// enumeration.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CONDICIONES_CTACTES", Storage="_CTACTES", ThisKey="CODCONDI", OtherKey="CODCONDI")]
		public EntitySet<CTACTES> CTACTES
		{
			get
			{
				// Always returns the set created in the constructor, so the result is never null.
				return this._CTACTES;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the reference. The
				// attach and detach callbacks fire for each row removed or added, and a set a
				// caller already holds sees the new contents.
				this._CTACTES.Assign(value);
			}
		}

		/// <summary>
		/// A tracking DataContext subscribes here to learn, before any field changes, that the
		/// object is about to be modified.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each stored change with the column name, which is what data-binding
		/// listeners use.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// An override that doesn't raise the event hides edits from a tracking DataContext,
		/// because the tracker would never snapshot the original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, for example on an object no DataContext tracks, the call does
			// nothing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates new args carrying the specific column
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is added. Raising PropertyChanging first lets a
		/// tracker record this parent before the child's reference is set to it.
		/// </summary>
		private void attach_CTACTES(CTACTES entity)
		{
			this.SendPropertyChanging();
			entity.CONDICIONES = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is removed. It clears the child's parent reference
		/// so the child no longer points at this object.
		/// </summary>
		private void detach_CTACTES(CTACTES entity)
		{
			this.SendPropertyChanging();
			entity.CONDICIONES = null;
		}

		/// <summary>
		/// A partial method with no implementing declaration is dropped together with its calls, so
		/// this hook and those below cost nothing unless some part of the class implements them.
		/// </summary>
		partial void OnCreated();

		/// <summary>
		/// Each Changing hook takes the proposed value in the property's own type and returns
		/// nothing. It can observe or throw, but it can't change the value being stored.
		/// </summary>
		partial void OnCODCONDIChanging(string value);
		partial void OnCODCONDIChanged();

		/// <summary>
		/// Receives a string that may be null, since the setter passes the value through unchecked.
		/// </summary>
		partial void OnDESCRIPCIONChanging(string value);
		partial void OnDESCRIPCIONChanged();

		partial void OnDIABASE1Changing(char? value);
		partial void OnDIABASE1Changed();

		partial void OnDIABASE2Changing(char? value);
		partial void OnDIABASE2Changed();

		partial void OnDIABASE3Changing(char? value);
		partial void OnDIABASE3Changed();

		/// <summary>
		/// Decimal hooks receive the value exactly as assigned, before any rounding the database
		/// applies.
		/// </summary>
		partial void OnPORCENTAJE1Changing(decimal? value);
		partial void OnPORCENTAJE1Changed();

		partial void OnPORCENTAJE2Changing(decimal? value);
		partial void OnPORCENTAJE2Changed();

		partial void OnPORCENTAJE3Changing(decimal? value);
		partial void OnPORCENTAJE3Changed();

		partial void OnCUOTAS1Changing(short? value);
		partial void OnCUOTAS1Changed();

		partial void OnCUOTAS2Changing(short? value);
		partial void OnCUOTAS2Changed();

		partial void OnCUOTAS3Changing(short? value);
		partial void OnCUOTAS3Changed();

		partial void OnPRIMERVTO1Changing(short? value);
		partial void OnPRIMERVTO1Changed();

		partial void OnPRIMERVTO2Changing(short? value);
		partial void OnPRIMERVTO2Changed();

		partial void OnPRIMERVTO3Changing(short? value);
		partial void OnPRIMERVTO3Changed();

		partial void OnPERIODO1Changing(short? value);
		partial void OnPERIODO1Changed();

		partial void OnPERIODO2Changing(short? value);
		partial void OnPERIODO2Changed();

		partial void OnPERIODO3Changing(short? value);
		partial void OnPERIODO3Changed();

		partial void OnVENCIMIENTOSChanging(byte? value);
		partial void OnVENCIMIENTOSChanged();

		partial void OnMODIFVENCChanging(byte? value);
		partial void OnMODIFVENCChanged();

		partial void OnFACTURAChanging(char? value);
		partial void OnFACTURAChanged();

		/// <summary>
		/// Receives the new Binary, including when AutoSync refreshes the version after a submit.
		/// </summary>
		partial void OnTIMESTAMPChanging(global::System.Data.Linq.Binary value);
		partial void OnTIMESTAMPChanged();

		partial void OnDESVIODTOMASChanging(decimal? value);
		partial void OnDESVIODTOMASChanged();

		partial void OnDESVIODTOMENOSChanging(decimal? value);
		partial void OnDESVIODTOMENOSChanged();

		partial void OnCODITMDTOChanging(string value);
		partial void OnCODITMDTOChanged();

		partial void OnDESVIORECMASChanging(decimal? value);
		partial void OnDESVIORECMASChanged();

		partial void OnDESVIORECMENOSChanging(decimal? value);
		partial void OnDESVIORECMENOSChanged();

		partial void OnCODITMRECChanging(string value);
		partial void OnCODITMRECChanged();

		partial void OnDTODIARIOChanging(decimal? value);
		partial void OnDTODIARIOChanged();

		partial void OnTOPEDTODIARIOChanging(decimal? value);
		partial void OnTOPEDTODIARIOChanged();

		partial void OnDIASDTO1Changing(short? value);
		partial void OnDIASDTO1Changed();

		partial void OnDIASDTO2Changing(short? value);
		partial void OnDIASDTO2Changed();

		partial void OnDIASDTO3Changing(short? value);
		partial void OnDIASDTO3Changed();

		partial void OnDTODIAS1Changing(decimal? value);
		partial void OnDTODIAS1Changed();

		partial void OnDTODIAS2Changing(decimal? value);
		partial void OnDTODIAS2Changed();

		partial void OnDTODIAS3Changing(decimal? value);
		partial void OnDTODIAS3Changed();

		partial void OnRECDIARIOChanging(decimal? value);
		partial void OnRECDIARIOChanged();

		partial void OnTOPERECDIARIOChanging(decimal? value);
		partial void OnTOPERECDIARIOChanged();

		partial void OnDIASREC1Changing(short? value);
		partial void OnDIASREC1Changed();

		partial void OnDIASREC2Changing(short? value);
		partial void OnDIASREC2Changed();

		partial void OnDIASREC3Changing(short? value);
		partial void OnDIASREC3Changed();

		partial void OnRECDIAS1Changing(decimal? value);
		partial void OnRECDIAS1Changed();

		partial void OnRECDIAS2Changing(decimal? value);
		partial void OnRECDIAS2Changed();

		partial void OnRECDIAS3Changing(decimal? value);
		partial void OnRECDIAS3Changed();

		partial void OnBONIFICACION1Changing(string value);
		partial void OnBONIFICACION1Changed();

		partial void OnBONIFICACION2Changing(string value);
		partial void OnBONIFICACION2Changed();

		partial void OnBONIFMAX1Changing(string value);
		partial void OnBONIFMAX1Changed();

		partial void OnBONIFMAX2Changing(string value);
		partial void OnBONIFMAX2Changed();

		partial void OnCODITMChanging(string value);
		partial void OnCODITMChanged();

		partial void OnTIPODESCUENTOChanging(char? value);
		partial void OnTIPODESCUENTOChanged();

		partial void OnTIPORECARGOChanging(char? value);
		partial void OnTIPORECARGOChanged();

		partial void OnPORVTAChanging(decimal? value);
		partial void OnPORVTAChanged();

		partial void OnAGREGARFACTURAChanging(byte? value);
		partial void OnAGREGARFACTURAChanged();

		partial void OnFACTURABONIF1Changing(char? value);
		partial void OnFACTURABONIF1Changed();

		partial void OnFACTURABONIF2Changing(char? value);
		partial void OnFACTURABONIF2Changed();

		/// <summary>
		/// The hooks from here on take non-nullable byte or char parameters, matching the NOT NULL
		/// columns they guard.
		/// </summary>
		partial void OnVTOSCTACTEChanging(byte value);
		partial void OnVTOSCTACTEChanged();

		partial void OnTIPOPORCENChanging(byte value);
		partial void OnTIPOPORCENChanged();

		partial void OnCODATRChanging(string value);
		partial void OnCODATRChanged();

		partial void OnVALATR1Changing(string value);
		partial void OnVALATR1Changed();

		partial void OnVALATR2Changing(string value);
		partial void OnVALATR2Changed();

		partial void OnPRECIOENCIMAMAXChanging(byte value);
		partial void OnPRECIOENCIMAMAXChanged();

		partial void OnPRECIODEBAJOMINChanging(byte value);
		partial void OnPRECIODEBAJOMINChanged();

		partial void OnPRECIOENCIMAMAXFChanging(byte value);
		partial void OnPRECIOENCIMAMAXFChanged();

		partial void OnPRECIODEBAJOMINFChanging(byte value);
		partial void OnPRECIODEBAJOMINFChanged();

		partial void OnTIPODTORECChanging(char value);
		partial void OnTIPODTORECChanged();

		partial void OnCOMIENZOMORAChanging(char value);
		partial void OnCOMIENZOMORAChanged();

		partial void OnDIASCOMIENZOChanging(byte value);
		partial void OnDIASCOMIENZOChanged();

		partial void OnRECMESChanging(decimal? value);
		partial void OnRECMESChanged();

		partial void OnRECMESACUMChanging(byte value);
		partial void OnRECMESACUMChanged();

		/// <summary>
		/// Receives the proposed DateTime, or null when the date is being cleared.
		/// </summary>
		partial void OnFECHAREGChanging(System.Nullable<System.DateTime> value);
		partial void OnFECHAREGChanged();
	}
}
