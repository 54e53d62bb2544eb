/*
 * Maps one row of the dbo.CONDICIONES table to a LINQ to SQL entity, and links it to the
 * CTACTES460 rows that share its CODCONDI key. Each column has a private backing field and a
 * public property. On a real change, the property's setter raises PropertyChanging before the
 * write and PropertyChanged after it, which is the notification pattern a DataContext uses to
 * record original values and mark the object as modified. Every column except TIMESTAMP is mapped
 * with UpdateCheck.Never, so the rowversion is the only column used for concurrency checks. The
 * constructor wires the CTACTES child collection to attach and detach callbacks, so adding or
 * removing a child also sets or clears that child's CONDICIONES reference.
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
	/// The table name in this attribute is what LINQ to SQL uses in the SELECT, INSERT, UPDATE and
	/// DELETE statements it generates. The two interfaces let a DataContext learn of changes
	/// through events instead of keeping a full copy of each loaded object to compare at submit
	/// time.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CONDICIONES")]
	public class CONDICIONES460 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every setter. The changing event carries an empty property
		/// name, so a subscriber learns only that this object is about to change, not which column.
		/// Reusing one instance avoids an allocation on each write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key. The Storage value in each column mapping names its
		/// field, so LINQ to SQL writes loaded values straight into the fields; loading does not go
		/// through the setters and raises no notifications.
		/// </summary>
		private string _CODCONDI;
		
		private string _DESCRIPCION;
		
		/// <summary>
		/// The three DIABASE fields hold Char(1) columns as nullable char, so a database NULL reads
		/// back as null rather than as a space or '\0'.
		/// </summary>
		private System.Nullable<char> _DIABASE1;
		
		private System.Nullable<char> _DIABASE2;
		
		private System.Nullable<char> _DIABASE3;
		
		/// <summary>
		/// Decimal(5,2) columns such as this one allow three digits before the point and two after,
		/// so the largest storable magnitude is 999.99. This class makes no range check; a value is
		/// sent to the column exactly as it was assigned.
		/// </summary>
		private System.Nullable<decimal> _PORCENTAJE1;
		
		private System.Nullable<decimal> _PORCENTAJE2;
		
		private System.Nullable<decimal> _PORCENTAJE3;
		
		/// <summary>
		/// SmallInt columns map to nullable short, whose range is -32768 to 32767; a null field is
		/// written as database NULL.
		/// </summary>
		private System.Nullable<short> _CUOTAS1;
		
		private System.Nullable<short> _CUOTAS2;
		
		private System.Nullable<short> _CUOTAS3;
		
		private System.Nullable<short> _PRIMERVTO1;
		
		private System.Nullable<short> _PRIMERVTO2;
		
		private System.Nullable<short> _PRIMERVTO3;
		
		private System.Nullable<short> _PERIODO1;
		
		private System.Nullable<short> _PERIODO2;
		
		private System.Nullable<short> _PERIODO3;
		
		/// <summary>
		/// TinyInt columns map to byte, so only 0 to 255 fit. The nullable ones, like this one,
		/// accept NULL, while the NOT NULL ones further down use plain byte.
		/// </summary>
		private System.Nullable<byte> _VENCIMIENTOS;
		
		private System.Nullable<byte> _MODIFVENC;
		
		private System.Nullable<char> _FACTURA;
		
		/// <summary>
		/// Holds the SQL Server rowversion, which the database generates. The mapping below leaves
		/// it out of INSERT statements and reads it back after each insert and update, so a value
		/// assigned to a new object is replaced by the database value.
		/// </summary>
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private System.Nullable<decimal> _DESVIODTOMAS;
		
		private System.Nullable<decimal> _DESVIODTOMENOS;
		
		/// <summary>
		/// CODITMDTO, CODITMREC and CODITM are all Char(18) strings; a fixed-width char column
		/// comes back padded with trailing spaces to its declared length.
		/// </summary>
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
		
		/// <summary>
		/// The BONIFICACION and BONIFMAX fields hold Char(3) values as strings, so a two-letter
		/// value reads back with one trailing space.
		/// </summary>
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
		/// From here on, several columns are NOT NULL and use non-nullable byte or char. On a new
		/// instance these start at 0 or '\0', and that value is what an insert sends unless a
		/// setter is called first.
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
		
		/// <summary>
		/// Nullable, so a NULL column stays null. The SQL Server datetime type cannot store dates
		/// before the year 1753, so DateTime.MinValue is rejected when it is sent.
		/// </summary>
		private System.Nullable<System.DateTime> _FECHAREG;
		
		/// <summary>
		/// Holds the child rows whose CODCONDI matches this object's key. It is created once in the
		/// constructor and is never replaced, because the CTACTES property setter copies into it.
		/// </summary>
		private EntitySet<CTACTES460> _CTACTES;
		
		public CONDICIONES460()
		{
			// Each instance gets its own EntitySet. The two delegates are invoked by the set when
			// an entity is added to it or removed from it, which keeps each child's back-reference
			// in step with the collection.
			this._CTACTES = new EntitySet<CTACTES460>(new Action<CTACTES460>(this.attach_CTACTES), new Action<CTACTES460>(this.detach_CTACTES));
		}
		
		/// <summary>
		/// CODCONDI is the primary key. IsPrimaryKey makes it the identity the DataContext uses to
		/// keep one object per row, and it is the value the CTACTES association matches on.
		/// CanBeNull=false together with the NOT NULL DbType means null is not a valid stored
		/// value.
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
				// String inequality is ordinal and case-sensitive. Assigning an equal string
				// raises no events, but a value that differs only in case or trailing spaces
				// counts as a change; for example, "AB" replaced by "AB " fires both events.
				if ((this._CODCONDI != value))
				{
					// PropertyChanging must fire before the field is overwritten, so a listener
					// can still read the old value. With the order reversed, listeners would see
					// only the new value and the original could not be captured.
					this.SendPropertyChanging();
					this._CODCONDI = value;
					// The name passed must match the property name exactly, because listeners that
					// filter PropertyChanged by name ignore a string that names nothing.
					this.SendPropertyChanged("CODCONDI");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._DESCRIPCION = value;
					this.SendPropertyChanged("DESCRIPCION");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the WHERE clause of updates and deletes;
		/// conflicts are detected only through TIMESTAMP.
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
				// Comparing nullable chars uses the lifted operator. Null against null counts as
				// equal and raises nothing, while null against any value, including '\0', counts
				// as a change.
				if ((this._DIABASE1 != value))
				{
					this.SendPropertyChanging();
					this._DIABASE1 = value;
					this.SendPropertyChanged("DIABASE1");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._DIABASE2 = value;
					this.SendPropertyChanged("DIABASE2");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._DIABASE3 = value;
					this.SendPropertyChanged("DIABASE3");
				}
			}
		}
		
		/// <summary>
		/// The three PORCENTAJE columns share the Decimal(5,2) precision, so each holds values up
		/// to 999.99 in steps of 0.01.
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
				// Decimal equality compares value, not scale, so 5.0m and 5.00m are equal.
				// Replacing one with the other raises no events, and the object is not marked as
				// changed.
				if ((this._PORCENTAJE1 != value))
				{
					this.SendPropertyChanging();
					this._PORCENTAJE1 = value;
					this.SendPropertyChanged("PORCENTAJE1");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PORCENTAJE2 = value;
					this.SendPropertyChanged("PORCENTAJE2");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PORCENTAJE3 = value;
					this.SendPropertyChanged("PORCENTAJE3");
				}
			}
		}
		
		/// <summary>
		/// The 1, 2 and 3 suffixes repeat the same column layout three times. Nothing in this class
		/// ties the three sets together; each column is read and written on its own.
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
					this.SendPropertyChanging();
					this._CUOTAS1 = value;
					this.SendPropertyChanged("CUOTAS1");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._CUOTAS2 = value;
					this.SendPropertyChanged("CUOTAS2");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._CUOTAS3 = value;
					this.SendPropertyChanged("CUOTAS3");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PRIMERVTO1 = value;
					this.SendPropertyChanged("PRIMERVTO1");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PRIMERVTO2 = value;
					this.SendPropertyChanged("PRIMERVTO2");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PRIMERVTO3 = value;
					this.SendPropertyChanged("PRIMERVTO3");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PERIODO1 = value;
					this.SendPropertyChanged("PERIODO1");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PERIODO2 = value;
					this.SendPropertyChanged("PERIODO2");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PERIODO3 = value;
					this.SendPropertyChanged("PERIODO3");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt. Assigning null to a field that holds 0 is a change, since the lifted
		/// comparison treats null and 0 as different.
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
					this.SendPropertyChanging();
					this._VENCIMIENTOS = value;
					this.SendPropertyChanged("VENCIMIENTOS");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._MODIFVENC = value;
					this.SendPropertyChanged("MODIFVENC");
				}
			}
		}
		
		/// <summary>
		/// Char(1) nullable like the DIABASE fields; a blank column value reads back as a space,
		/// not as null.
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
					this.SendPropertyChanging();
					this._FACTURA = value;
					this.SendPropertyChanged("FACTURA");
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes this column the concurrency token. An update or delete puts the loaded
		/// rowversion in its WHERE clause, and if no row matches because another writer changed the
		/// row, SubmitChanges reports a change conflict. AutoSync.Always reloads the value after
		/// insert and update, and IsDbGenerated keeps it out of the INSERT column list.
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
				if ((this._TIMESTAMP != value))
				{
					this.SendPropertyChanging();
					this._TIMESTAMP = value;
					this.SendPropertyChanged("TIMESTAMP");
				}
			}
		}
		
		/// <summary>
		/// DESVIODTOMAS and DESVIODTOMENOS are both Decimal(5,2), so each ranges from -999.99 to
		/// 999.99 and nothing here relates one to the other.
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
					this.SendPropertyChanging();
					this._DESVIODTOMAS = value;
					this.SendPropertyChanged("DESVIODTOMAS");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._DESVIODTOMENOS = value;
					this.SendPropertyChanged("DESVIODTOMENOS");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._CODITMDTO = value;
					this.SendPropertyChanged("CODITMDTO");
				}
			}
		}
		
		/// <summary>
		/// DESVIORECMAS and DESVIORECMENOS follow the same Decimal(5,2) layout as the DESVIODTO
		/// pair above.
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
					this.SendPropertyChanging();
					this._DESVIORECMAS = value;
					this.SendPropertyChanged("DESVIORECMAS");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._DESVIORECMENOS = value;
					this.SendPropertyChanged("DESVIORECMENOS");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._CODITMREC = value;
					this.SendPropertyChanged("CODITMREC");
				}
			}
		}
		
		/// <summary>
		/// DTODIARIO and TOPEDTODIARIO are separate nullable Decimal(5,2) columns; this class does
		/// not compare one with the other.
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
					this.SendPropertyChanging();
					this._DTODIARIO = value;
					this.SendPropertyChanged("DTODIARIO");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._TOPEDTODIARIO = value;
					this.SendPropertyChanged("TOPEDTODIARIO");
				}
			}
		}
		
		/// <summary>
		/// DIASDTO1 to DIASDTO3 are SmallInt, and DTODIAS1 to DTODIAS3 are Decimal(5,2); the
		/// matching suffixes pair them by name only.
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
					this.SendPropertyChanging();
					this._DIASDTO1 = value;
					this.SendPropertyChanged("DIASDTO1");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._DIASDTO2 = value;
					this.SendPropertyChanged("DIASDTO2");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._DIASDTO3 = value;
					this.SendPropertyChanged("DIASDTO3");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._DTODIAS1 = value;
					this.SendPropertyChanged("DTODIAS1");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._DTODIAS2 = value;
					this.SendPropertyChanged("DTODIAS2");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._DTODIAS3 = value;
					this.SendPropertyChanged("DTODIAS3");
				}
			}
		}
		
		/// <summary>
		/// RECDIARIO and TOPERECDIARIO use the same layout as the DTODIARIO pair.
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
					this.SendPropertyChanging();
					this._RECDIARIO = value;
					this.SendPropertyChanged("RECDIARIO");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._TOPERECDIARIO = value;
					this.SendPropertyChanged("TOPERECDIARIO");
				}
			}
		}
		
		/// <summary>
		/// DIASREC1 to DIASREC3 and RECDIAS1 to RECDIAS3 mirror the DIASDTO and DTODIAS groups,
		/// with the same types.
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
					this.SendPropertyChanging();
					this._DIASREC1 = value;
					this.SendPropertyChanged("DIASREC1");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._DIASREC2 = value;
					this.SendPropertyChanged("DIASREC2");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._DIASREC3 = value;
					this.SendPropertyChanged("DIASREC3");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._RECDIAS1 = value;
					this.SendPropertyChanged("RECDIAS1");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._RECDIAS2 = value;
					this.SendPropertyChanged("RECDIAS2");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._RECDIAS3 = value;
					this.SendPropertyChanged("RECDIAS3");
				}
			}
		}
		
		/// <summary>
		/// Char(3), so a value longer than three characters does not fit the column; nothing in
		/// this class shortens it.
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
					this.SendPropertyChanging();
					this._BONIFICACION1 = value;
					this.SendPropertyChanged("BONIFICACION1");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._BONIFICACION2 = value;
					this.SendPropertyChanged("BONIFICACION2");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._BONIFMAX1 = value;
					this.SendPropertyChanged("BONIFMAX1");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._BONIFMAX2 = value;
					this.SendPropertyChanged("BONIFMAX2");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._CODITM = value;
					this.SendPropertyChanged("CODITM");
				}
			}
		}
		
		/// <summary>
		/// TIPODESCUENTO and TIPORECARGO are single nullable characters; char comparison is by code
		/// unit, so 'a' and 'A' are different values.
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
					this.SendPropertyChanging();
					this._TIPODESCUENTO = value;
					this.SendPropertyChanged("TIPODESCUENTO");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._TIPORECARGO = value;
					this.SendPropertyChanged("TIPORECARGO");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2), so the largest storable value is 999.99.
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
					this.SendPropertyChanging();
					this._PORVTA = value;
					this.SendPropertyChanged("PORVTA");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt; null and 0 are distinct values here, and moving between them raises
		/// both events.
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
					this.SendPropertyChanging();
					this._AGREGARFACTURA = value;
					this.SendPropertyChanged("AGREGARFACTURA");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._FACTURABONIF1 = value;
					this.SendPropertyChanged("FACTURABONIF1");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._FACTURABONIF2 = value;
					this.SendPropertyChanged("FACTURABONIF2");
				}
			}
		}
		
		/// <summary>
		/// VTOSCTACTE and TIPOPORCEN are plain byte fields because their columns are NOT NULL. A
		/// new instance holds 0 in each until a setter runs.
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
					this.SendPropertyChanging();
					this._VTOSCTACTE = value;
					this.SendPropertyChanged("VTOSCTACTE");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._TIPOPORCEN = value;
					this.SendPropertyChanged("TIPOPORCEN");
				}
			}
		}
		
		/// <summary>
		/// CODATR is Char(3), the same width as the primary key and the BONIFICACION columns.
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
					this.SendPropertyChanging();
					this._CODATR = value;
					this.SendPropertyChanged("CODATR");
				}
			}
		}
		
		/// <summary>
		/// Char(100) is fixed width, so a short value comes back padded. For example, "ABC" reads
		/// back as those three letters followed by 97 spaces, and writing that padded string back
		/// after trimming counts as a change.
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
					this.SendPropertyChanging();
					this._VALATR1 = value;
					this.SendPropertyChanged("VALATR1");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._VALATR2 = value;
					this.SendPropertyChanged("VALATR2");
				}
			}
		}
		
		/// <summary>
		/// The four PRECIO columns are TinyInt NOT NULL, mapped to plain byte, so each holds 0 to
		/// 255 and can never be null in this object.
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
					this.SendPropertyChanging();
					this._PRECIOENCIMAMAX = value;
					this.SendPropertyChanged("PRECIOENCIMAMAX");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PRECIODEBAJOMIN = value;
					this.SendPropertyChanged("PRECIODEBAJOMIN");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PRECIOENCIMAMAXF = value;
					this.SendPropertyChanged("PRECIOENCIMAMAXF");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PRECIODEBAJOMINF = value;
					this.SendPropertyChanged("PRECIODEBAJOMINF");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable char mapped to a NOT NULL Char(1) column. A new instance holds '\0' until
		/// assigned, and an insert sends that value as is.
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
					this.SendPropertyChanging();
					this._TIPODTOREC = value;
					this.SendPropertyChanged("TIPODTOREC");
				}
			}
		}
		
		/// <summary>
		/// Same layout as TIPODTOREC: a non-nullable char starting at '\0' on a new instance.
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
					this.SendPropertyChanging();
					this._COMIENZOMORA = value;
					this.SendPropertyChanged("COMIENZOMORA");
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL, so the value must fit in 0 to 255; the byte type enforces this at
		/// compile time or on conversion.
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
					this.SendPropertyChanging();
					this._DIASCOMIENZO = value;
					this.SendPropertyChanged("DIASCOMIENZO");
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(5,2), while RECMESACUM just below is a NOT NULL TinyInt held as plain
		/// byte.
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
					this.SendPropertyChanging();
					this._RECMES = value;
					this.SendPropertyChanged("RECMES");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._RECMESACUM = value;
					this.SendPropertyChanged("RECMESACUM");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime setter; null against null counts as equal, so clearing an already
		/// empty date raises nothing.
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
		/// ThisKey and OtherKey both name CODCONDI, so the set holds the CTACTES460 rows whose
		/// CODCONDI equals this object's key. IsForeignKey is not set, which places this class on
		/// the parent side of the association.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CONDICIONES_CTACTES", Storage="_CTACTES", ThisKey="CODCONDI", OtherKey="CODCONDI")]
		public EntitySet<CTACTES460> CTACTES
		{
			get
			{
				return this._CTACTES;
			}
			set
			{
				// Assign copies the given entities into the existing set rather than replacing the
				// reference. The callbacks registered in the constructor therefore stay in effect
				// for the whole life of the object.
				this._CTACTES.Assign(value);
			}
		}
		
		/// <summary>
		/// A DataContext subscribes here when it begins tracking the object, so the first change
		/// notification lets it capture the original values.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each real change with the property's name, so a listener can react to one
		/// column at a time.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can override it. It passes the shared empty-name arguments, which
		/// is enough for change tracking because a tracker needs to know only that this object is
		/// about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments on each call because every setter passes its own property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Invoked by the EntitySet when an entity is added. Raising PropertyChanging on this
		/// parent first reports that it is changing, then the child's CONDICIONES reference is
		/// pointed back here so both sides of the association agree.
		/// </summary>
		private void attach_CTACTES(CTACTES460 entity)
		{
			this.SendPropertyChanging();
			entity.CONDICIONES = this;
		}
		
		/// <summary>
		/// Mirror of attach, invoked when an entity leaves the set. It reports the change on this
		/// parent and then clears the child's back-reference. What that does to the child's own
		/// CODCONDI column is decided by the CTACTES460 CONDICIONES setter.
		/// </summary>
		private void detach_CTACTES(CTACTES460 entity)
		{
			this.SendPropertyChanging();
			entity.CONDICIONES = null;
		}
	}
}
