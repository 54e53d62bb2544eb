/*
 * Maps one row of a LINQ to SQL table that links a CTACTES row, through the key pair CUEPREFI and
 * CODCTACTE, to a CUENTAS row, through CODCUE. The key columns can be set directly only while
 * their association is unset; otherwise the association properties set them. Those properties also
 * keep the parents' CTACTESCUEN collections in step. Every setter raises the changing event before
 * it writes a field and the changed event after.
 */
namespace PriraZo.Desktop
{
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System;
	using System.ComponentModel;
	using System.Data.Linq.SqlClient;
	using System.Xml.Serialization;
	
	
	/// <summary>
	/// The primary key is the three columns CUEPREFI, CODCTACTE and CODCUE together, so a given
	/// pair of parents can be linked only once.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CTACTESCUEN")]
	public class CTACTESCUEN : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification, so
		/// listeners learn that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private char _CUEPREFI;
		private string _CODCTACTE;
		private int _CODCUE;
		private char? _CODCUEDEF;
		private System.Data.Linq.Binary _TIMESTAMP;

		private EntityRef<CTACTES> _CTACTES;

		private EntityRef<CUENTAS> _CUENTAS;

		public CTACTESCUEN()
		{
			this._CTACTES = default(EntityRef<CTACTES>);
			this._CUENTAS = default(EntityRef<CUENTAS>);
		}
		
		/// <summary>
		/// Once the CTACTES association has been loaded or assigned, changing this value throws
		/// ForeignKeyReferenceAlreadyHasValueException, so change the CTACTES property instead.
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
				if ((this._CUEPREFI != value))
				{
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
		
		/// <summary>
		/// Guarded by the CTACTES association, in the same way as CUEPREFI.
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
		
		/// <summary>
		/// Guarded by the CUENTAS association, in the same way the CTACTES key columns are guarded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUE", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int CODCUE
		{
			get
			{
				return this._CODCUE;
			}
			set
			{
				if ((this._CODCUE != value))
				{
					if (this._CUENTAS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODCUE = value;
					this.SendPropertyChanged("CODCUE");
				}
			}
		}
		
		/// <summary>
		/// The only nullable column, and not part of any key, so no association guard applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUEDEF", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public char? CODCUEDEF
		{
			get
			{
				return this._CODCUEDEF;
			}
			set
			{
				if ((this._CODCUEDEF != value))
				{
					this.SendPropertyChanging();
					this._CODCUEDEF = value;
					this.SendPropertyChanged("CODCUEDEF");
				}
			}
		}

		/// <summary>
		/// The database generates this rowversion. Since every other column uses UpdateCheck.Never,
		/// update conflicts are found by this value alone, and AutoSync.Always reads it back after
		/// each insert or update.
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES_CTACTESCUEN", Storage="_CTACTES", ThisKey="CUEPREFI,CODCTACTE", OtherKey="CUEPREFI,CODCTACTE", IsForeignKey=true)]
		public CTACTES CTACTES
		{
			get
			{
				return this._CTACTES.Entity;
			}
			set
			{
				CTACTES previousValue = this._CTACTES.Entity;
				// The second test lets the first assignment through even when the value equals the
				// current null entity, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._CTACTES.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old parent's
						// collection.
						this._CTACTES.Entity = null;
						previousValue.CTACTESCUEN.Remove(this);
					}
					this._CTACTES.Entity = value;
					if ((value != null))
					{
						value.CTACTESCUEN.Add(this);
						// The key fields are written directly, with no notification of their own;
						// a parent with CUEPREFI 'A' and CODCTACTE "00000001" copies exactly those
						// two values here.
						this._CUEPREFI = value.CUEPREFI;
						this._CODCTACTE = value.CODCTACTE;
					}
					else
					{
						// Assigning null resets the key to '\0' and null.
						this._CUEPREFI = default(char);
						this._CODCTACTE = default(string);
					}
					this.SendPropertyChanged("CTACTES");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_CTACTESCUEN", Storage="_CUENTAS", ThisKey="CODCUE", OtherKey="CODCUE", IsForeignKey=true)]
		public CUENTAS CUENTAS
		{
			get
			{
				return this._CUENTAS.Entity;
			}
			set
			{
				CUENTAS previousValue = this._CUENTAS.Entity;
				if (((previousValue != value) 
							|| (this._CUENTAS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CUENTAS.Entity = null;
						previousValue.CTACTESCUEN.Remove(this);
					}
					this._CUENTAS.Entity = value;
					if ((value != null))
					{
						value.CTACTESCUEN.Add(this);
						// CODCUE follows the new parent, and assigning null below resets it to 0.
						this._CODCUE = value.CODCUE;
					}
					else
					{
						this._CODCUE = default(int);
					}
					this.SendPropertyChanged("CUENTAS");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before any field is written, so a listener can still read the old value.
		/// </summary>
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
