/*
 * Maps the SQL Server tables dbo.CTACTESCONDICIONES, dbo.TABLAS and dbo.CTACTESATRIB for LINQ to
 * SQL. Each class keeps column values in the private fields named by Storage, which the
 * DataContext fills directly when loading. The public setters raise PropertyChanging before a real
 * change and PropertyChanged after it, so the context can snapshot original values and mark the
 * row dirty. CTACTESATRIB460 also links to a CTACTES460 parent through a deferred EntityRef and
 * keeps that link, the parent's collection and its own key columns in step.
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
	/// The primary key spans CUEPREFI, CODCTACTE and CODCONDI. Every column has UpdateCheck.Never,
	/// so optimistic concurrency on update or delete rests on the TIMESTAMP rowversion alone.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CTACTESCONDICIONES")]
	public class CTACTESCONDICIONES460 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single empty-named args object serves every PropertyChanging raise, avoiding one
		/// allocation per change, since the notice only signals that some property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private char _CUEPREFI;
		
		private string _CODCTACTE;
		
		private string _CODCONDI;
		
		private char? _DEFECTO;
		
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private string _CODLIS;

		private string _CODLISOFER;
		
		private string _CODLISMIN;

		public CTACTESCONDICIONES460()
		{
		}
		
		/// <summary>
		/// SQL Server char columns are space-padded, so the string keys below come back at full
		/// width; for example, "AB" stored in Char(8) reads as "AB" followed by six spaces.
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
				// Assigning the current value again raises no events, so the DataContext does not
				// mark the row as changed.
				if ((this._CUEPREFI != value))
				{
					this.SendPropertyChanging();
					this._CUEPREFI = value;
					this.SendPropertyChanged("CUEPREFI");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCONDI", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEFECTO", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public char? DEFECTO
		{
			get
			{
				return this._DEFECTO;
			}
			set
			{
				if ((this._DEFECTO != value))
				{
					this.SendPropertyChanging();
					this._DEFECTO = value;
					this.SendPropertyChanged("DEFECTO");
				}
			}
		}
	
		
		/// <summary>
		/// The server generates this value, and AutoSync.Always makes LINQ to SQL read it back
		/// after every insert and update. IsVersion makes it the row's concurrency token, so a
		/// submit fails with a change conflict if the row changed on the server after it was
		/// loaded.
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

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Keyed by CODTAB alone. No column sets UpdateCheck or IsVersion, so on update or delete LINQ
	/// to SQL compares every mapped column with its loaded value, and any server-side difference
	/// raises a change conflict.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TABLAS")]
	public class TABLAS460 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _CODTAB;
		
		private string _NOMBRE;
		
		private char _TIPO;
		
		private char _ACTUCOT;
		
		private string _SIMBOLO;
		
		private byte _DECIMALES;
		
		private short _FACTOR;
		
		private System.Nullable<System.DateTime> _FECHAREG;
		
		private decimal _BASEREDONDEO;

		public TABLAS460()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTAB", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short CODTAB
		{
			get
			{
				return this._CODTAB;
			}
			set
			{
				if ((this._CODTAB != value))
				{
					this.SendPropertyChanging();
					this._CODTAB = value;
					this.SendPropertyChanged("CODTAB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOMBRE", DbType="Char(25) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPO", DbType="Char(1) NOT NULL")]
		public char TIPO
		{
			get
			{
				return this._TIPO;
			}
			set
			{
				if ((this._TIPO != value))
				{
					this.SendPropertyChanging();
					this._TIPO = value;
					this.SendPropertyChanged("TIPO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACTUCOT", DbType="Char(1) NOT NULL")]
		public char ACTUCOT
		{
			get
			{
				return this._ACTUCOT;
			}
			set
			{
				if ((this._ACTUCOT != value))
				{
					this.SendPropertyChanging();
					this._ACTUCOT = value;
					this.SendPropertyChanged("ACTUCOT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SIMBOLO", DbType="Char(3)")]
		public string SIMBOLO
		{
			get
			{
				return this._SIMBOLO;
			}
			set
			{
				if ((this._SIMBOLO != value))
				{
					this.SendPropertyChanging();
					this._SIMBOLO = value;
					this.SendPropertyChanged("SIMBOLO");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte (0 to 255); the SmallInt columns CODTAB and FACTOR map to short
		/// (-32768 to 32767).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DECIMALES", DbType="TinyInt NOT NULL")]
		public byte DECIMALES
		{
			get
			{
				return this._DECIMALES;
			}
			set
			{
				if ((this._DECIMALES != value))
				{
					this.SendPropertyChanging();
					this._DECIMALES = value;
					this.SendPropertyChanged("DECIMALES");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FACTOR", DbType="SmallInt NOT NULL")]
		public short FACTOR
		{
			get
			{
				return this._FACTOR;
			}
			set
			{
				if ((this._FACTOR != value))
				{
					this.SendPropertyChanging();
					this._FACTOR = value;
					this.SendPropertyChanged("FACTOR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAREG", DbType="DateTime")]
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
		/// Decimal(3,2) holds three digits, two of them after the point, so stored values lie
		/// between -9.99 and 9.99, and a value such as 12.5 does not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BASEREDONDEO", DbType="Decimal(3,2) NOT NULL")]
		public decimal BASEREDONDEO
		{
			get
			{
				return this._BASEREDONDEO;
			}
			set
			{
				if ((this._BASEREDONDEO != value))
				{
					this.SendPropertyChanging();
					this._BASEREDONDEO = value;
					this.SendPropertyChanged("BASEREDONDEO");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// The key spans CUEPREFI, CODCTACTE and CODATR; the first two are also the foreign key to
	/// CTACTES460.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CTACTESATRIB")]
	public class CTACTESATRIB460 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private char _CUEPREFI;
		
		private string _CODCTACTE;

		private string _CODATR;
		
		private string _CODATRVAL;
		
		private System.Data.Linq.Binary _TIMESTAMP;
		
		/// <summary>
		/// Deferred reference to the parent row. HasLoadedOrAssignedValue stays false until the
		/// parent is loaded or assigned.
		/// </summary>
		private EntityRef<CTACTES460> _CTACTES;
		
		public CTACTESATRIB460()
		{
			this._CTACTES = default(EntityRef<CTACTES460>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUEPREFI", DbType="Char(1) NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public char CUEPREFI
		{
			get
			{
				return this._CUEPREFI;
			}
			set
			{
				if ((this._CUEPREFI != value))
				{
					// Once the parent is loaded or assigned, the key fields must match it, so
					// changing them directly throws. To move the row to another parent, assign
					// CTACTES, which rewrites both key fields.
					if (this._CTACTES.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CUEPREFI = value;
					this.SendPropertyChanged("CUEPREFI");
				}
			}
		}
		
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
					if (this._CTACTES.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODCTACTE = value;
					this.SendPropertyChanged("CODCTACTE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATR", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATRVAL", DbType="Char(3) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string CODATRVAL
		{
			get
			{
				return this._CODATRVAL;
			}
			set
			{
				if ((this._CODATRVAL != value))
				{
					this.SendPropertyChanging();
					this._CODATRVAL = value;
					this.SendPropertyChanged("CODATRVAL");
				}
			}
		}
		
		/// <summary>
		/// Unlike the rowversion in CTACTESCONDICIONES460, this mapping has no NOT NULL and no
		/// CanBeNull=false, so the value may be null until the server assigns it on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMESTAMP", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		/// ThisKey and OtherKey pair CUEPREFI with CUEPREFI and CODCTACTE with CODCTACTE, in order;
		/// IsForeignKey marks this side as the child that holds the key values.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES_CTACTESATRIB", Storage="_CTACTES", ThisKey="CUEPREFI,CODCTACTE", OtherKey="CUEPREFI,CODCTACTE", IsForeignKey=true)]
		public CTACTES460 CTACTES
		{
			get
			{
				return this._CTACTES.Entity;
			}
			set
			{
				// The setter proceeds when the parent differs, or when nothing has been loaded or
				// assigned yet, so assigning null to an unloaded reference still runs and records
				// the state.
				CTACTES460 previousValue = this._CTACTES.Entity;
				if (((previousValue != value) 
							|| (this._CTACTES.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before this object leaves the old parent's
					// CTACTESATRIBs, and set before it joins the new parent's collection, so both
					// sides of the link agree once the setter finishes.
					if ((previousValue != null))
					{
						this._CTACTES.Entity = null;
						previousValue.CTACTESATRIBs.Remove(this);
					}
					this._CTACTES.Entity = value;
					if ((value != null))
					{
						value.CTACTESATRIBs.Add(this);
						// Keys are written to the backing fields rather than through the CUEPREFI
						// and CODCTACTE setters, because the reference now has an assigned value
						// and those setters would throw
						// ForeignKeyReferenceAlreadyHasValueException.
						this._CUEPREFI = value.CUEPREFI;
						this._CODCTACTE = value.CODCTACTE;
					}
					else
					{
						// Detaching from a parent resets the foreign key to defaults: the null
						// character for CUEPREFI and null for CODCTACTE, a column declared NOT
						// NULL.
						this._CUEPREFI = default(char);
						this._CODCTACTE = default(string);
					}
					this.SendPropertyChanged("CTACTES");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
