/*
 * Maps four database tables to LINQ to SQL entity classes that keep each column value in a private
 * field behind a property. A setter changes the field only when the new value differs; it raises
 * PropertyChanging before the write and PropertyChanged after it, so the System.Data.Linq change
 * tracker can see edits. Parent classes expose EntitySet collections whose attach and detach
 * callbacks set or clear the child's back-reference. ATRIBUTOSVAL's ATRIBUTOS reference keeps its
 * foreign-key field and the parent's collection consistent in both directions.
 * GALLAVO_AtributosProductosVendedor stands alone, with no associations.
 */
namespace PriraZo.Desktop
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// Maps dbo.RUTAS with the single key CODRUT. Every column has UpdateCheck.Never, so
	/// concurrency conflicts on update are detected only through the TIMESTAMP rowversion column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RUTAS")]
	public class RUTAS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is passed on every PropertyChanging
		/// raise, so handlers cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CODRUT;
		
		private string _DESCRIPCION;
		
		private System.Data.Linq.Binary _TIMESTAMP;

        private EntitySet<RUTASCTACTES> _RUTASCTACTES;

        public RUTAS()
		{
            // The two callbacks make adding an item to the set point that item's RUTAS at this
            // object, and removing it clear the reference, without the caller doing either.
            this._RUTASCTACTES = new EntitySet<RUTASCTACTES>(new Action<RUTASCTACTES>(this.attach_RUTASCTACTES), new Action<RUTASCTACTES>(this.detach_RUTASCTACTES));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODRUT", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck = UpdateCheck.Never)]
		public string CODRUT
		{
			get
			{
				return this._CODRUT;
			}
			set
			{
				// Assigning an equal value raises no events and marks nothing as changed. The !=
				// operator on strings compares contents, not references.
				if ((this._CODRUT != value))
				{
					// The changing event must fire before the field is written, so a listener can
					// still capture the old state.
					this.SendPropertyChanging();
					this._CODRUT = value;
					this.SendPropertyChanged("CODRUT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPCION", DbType="Char(25) NOT NULL", CanBeNull=false, UpdateCheck = UpdateCheck.Never)]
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
		/// IsDbGenerated with AutoSync.Always means the database supplies this value, and it is
		/// read back after each insert and update. IsVersion makes it the row's concurrency token.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMESTAMP", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck = UpdateCheck.Never)]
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
        /// Links this object's CODRUT to CODRUT on RUTASCTACTES rows, giving a one-to-many
        /// collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "RUTAS_RUTASCTACTES", Storage = "_RUTASCTACTES", ThisKey = "CODRUT", OtherKey = "CODRUT")]
        public EntitySet<RUTASCTACTES> RUTASCTACTES
        {
            get
            {
                return this._RUTASCTACTES;
            }
            set
            {
                // Assign replaces the set's contents, and each item added or removed passes
                // through the attach and detach callbacks below.
                this._RUTASCTACTES.Assign(value);
            }
        }
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check avoids invoking an event that has no subscribers. The method is virtual,
		/// so derived classes can change how notification happens.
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
				// A new args object is created on each raise so it carries the actual property
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        #region Attachment handlers
        /// <summary>
        /// The parent raises its own changing event before the child's reference is repointed, so
        /// the tracker sees the parent as modified.
        /// </summary>
        private void attach_RUTASCTACTES(RUTASCTACTES entity)
        {
            this.SendPropertyChanging();
            entity.RUTAS = this;
        }
        private void detach_RUTASCTACTES(RUTASCTACTES entity)
        {
            this.SendPropertyChanging();
            entity.RUTAS = null;
        }
        #endregion
    }

	/// <summary>
	/// Maps dbo.ATRIBUTOS with key CODATR. No column sets UpdateCheck and none is a version member,
	/// so under LINQ to SQL defaults the columns take part in the optimistic concurrency check on
	/// update.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ATRIBUTOS")]
	public class ATRIBUTOS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private char _PREFIATR;
		
		private string _CODATR;
		
		private string _DESCRIPCION;
		
		private System.Nullable<int> _POSICION;
		
		private System.Nullable<int> _LARGO;
		
		private System.Nullable<System.DateTime> _FECHAREG;

        private EntitySet<ATRIBUTOSVAL> _ATRIBUTOSVAL;

        public ATRIBUTOS()
		{
            this._ATRIBUTOSVAL = new EntitySet<ATRIBUTOSVAL>(new Action<ATRIBUTOSVAL>(this.attach_ATRIBUTOSVAL), new Action<ATRIBUTOSVAL>(this.detach_ATRIBUTOSVAL));
		}
		
		/// <summary>
		/// PREFIATR is a non-nullable char, so a freshly constructed object holds '\0' here until
		/// it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PREFIATR", DbType="Char(1) NOT NULL")]
		public char PREFIATR
		{
			get
			{
				return this._PREFIATR;
			}
			set
			{
				if ((this._PREFIATR != value))
				{
					this.SendPropertyChanging();
					this._PREFIATR = value;
					this.SendPropertyChanged("PREFIATR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATR", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPCION", DbType="Char(20) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POSICION", DbType="Int")]
		public System.Nullable<int> POSICION
		{
			get
			{
				return this._POSICION;
			}
			set
			{
				// Nullable comparison treats null and a value as different. For example, null to 5
				// raises both events, while null to null raises neither.
				if ((this._POSICION != value))
				{
					this.SendPropertyChanging();
					this._POSICION = value;
					this.SendPropertyChanged("POSICION");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LARGO", DbType="Int")]
		public System.Nullable<int> LARGO
		{
			get
			{
				return this._LARGO;
			}
			set
			{
				if ((this._LARGO != value))
				{
					this.SendPropertyChanging();
					this._LARGO = value;
					this.SendPropertyChanged("LARGO");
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
        /// One-to-many from this CODATR to the ATRIBUTOSVAL rows that share it. ATRIBUTOSVAL holds
        /// the matching foreign-key side.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "ATRIBUTOS_ATRIBUTOSVAL", Storage = "_ATRIBUTOSVAL", ThisKey = "CODATR", OtherKey = "CODATR")]
        public EntitySet<ATRIBUTOSVAL> ATRIBUTOSVAL
        {
            get
            {
                return this._ATRIBUTOSVAL;
            }
            set
            {
                this._ATRIBUTOSVAL.Assign(value);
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

        #region Attachment handlers
        /// <summary>
        /// Setting entity.ATRIBUTOS runs that setter, which finds this object already set and the
        /// reference already assigned, so it does nothing further.
        /// </summary>
        private void attach_ATRIBUTOSVAL(ATRIBUTOSVAL entity)
        {
            this.SendPropertyChanging();
            entity.ATRIBUTOS = this;
        }
        private void detach_ATRIBUTOSVAL(ATRIBUTOSVAL entity)
        {
            this.SendPropertyChanging();
            entity.ATRIBUTOS = null;
        }
        #endregion
    }
	
	/// <summary>
	/// Maps dbo.ATRIBUTOSVAL with the composite key CODATR plus CODATRVAL. CODATR is also the
	/// foreign key to ATRIBUTOS.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ATRIBUTOSVAL")]
	public class ATRIBUTOSVAL : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CODATR;
		
		private string _CODATRVAL;
		
		private string _DESCRIPCION;
		
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private System.Nullable<byte> _DEFECTO;
		
		private System.Nullable<System.DateTime> _FECHAREG;

        private EntitySet<CTACTESATRIB> _CTACTESATRIB;

        private EntityRef<ATRIBUTOS> _ATRIBUTOS;

        public ATRIBUTOSVAL()
		{
            this._CTACTESATRIB = new EntitySet<CTACTESATRIB>(new Action<CTACTESATRIB>(this.attach_CTACTESATRIB), new Action<CTACTESATRIB>(this.detach_CTACTESATRIB));
            // A default EntityRef has neither a loaded nor an assigned value, so ATRIBUTOS reads
            // as null until it is set or loaded.
            this._ATRIBUTOS = default(EntityRef<ATRIBUTOS>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATR", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck = UpdateCheck.Never)]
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
					// Once the ATRIBUTOS reference holds a loaded or assigned value, CODATR cannot
					// be changed directly and this throws. To move the row, assign the ATRIBUTOS
					// property, which rewrites the key itself.
					if (this._ATRIBUTOS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODATR = value;
					this.SendPropertyChanged("CODATR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATRVAL", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck = UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPCION", DbType="Char(25) NOT NULL", CanBeNull=false, UpdateCheck = UpdateCheck.Never)]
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
		/// Unlike RUTAS.TIMESTAMP this rowversion allows null, but it is still generated by the
		/// database and synced back after insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMESTAMP", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck = UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEFECTO", DbType="TinyInt", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<byte> DEFECTO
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAREG", DbType="DateTime", UpdateCheck = UpdateCheck.Never)]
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
        /// Children match only when both CODATR and CODATRVAL are equal, in the listed order on
        /// each side.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "ATRIBUTOSVAL_CTACTESATRIB", Storage = "_CTACTESATRIB", ThisKey = "CODATR,CODATRVAL", OtherKey = "CODATR,CODATRVAL")]
        public EntitySet<CTACTESATRIB> CTACTESATRIB
        {
            get
            {
                return this._CTACTESATRIB;
            }
            set
            {
                this._CTACTESATRIB.Assign(value);
            }
        }

        /// <summary>
        /// IsForeignKey marks this side as the child: the CODATR value here refers to
        /// ATRIBUTOS.CODATR.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "ATRIBUTOS_ATRIBUTOSVAL", Storage = "_ATRIBUTOS", ThisKey = "CODATR", OtherKey = "CODATR", IsForeignKey = true)]
        public ATRIBUTOS ATRIBUTOS
        {
            get
            {
                return this._ATRIBUTOS.Entity;
            }
            set
            {
                ATRIBUTOS previousValue = this._ATRIBUTOS.Entity;
                // The setter also runs when the reference has never been loaded or assigned. That
                // way, a first assignment of null still marks it as assigned.
                if (((previousValue != value)
                            || (this._ATRIBUTOS.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove because Remove fires
                        // detach_ATRIBUTOSVAL, which sets this property to null again. With Entity
                        // already null and the reference assigned, that nested call meets the
                        // guard above and stops, which prevents endless recursion.
                        this._ATRIBUTOS.Entity = null;
                        previousValue.ATRIBUTOSVAL.Remove(this);
                    }
                    // Entity is set before Add for the same reason: the attach callback reassigns
                    // this property, finds the same value and returns.
                    this._ATRIBUTOS.Entity = value;
                    if ((value != null))
                    {
                        value.ATRIBUTOSVAL.Add(this);
                        // The key is copied into the field directly, bypassing the CODATR setter.
                        // That setter would throw now that the reference is assigned, and no
                        // CODATR change events are raised. For example, assigning a parent whose
                        // CODATR is "ABC" leaves _CODATR equal to "ABC".
                        this._CODATR = value.CODATR;
                    }
                    else
                    {
                        // Detaching from any parent also clears the foreign key to null.
                        this._CODATR = default(string);
                    }
                    this.SendPropertyChanged("ATRIBUTOS");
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

        #region Attachment handlers
        /// <summary>
        /// Child rows added to this set get their ATRIBUTOSVAL reference pointed here after the
        /// parent raises its changing event, and detach clears that reference.
        /// </summary>
        private void attach_CTACTESATRIB(CTACTESATRIB entity)
        {
            this.SendPropertyChanging();
            entity.ATRIBUTOSVAL = this;
        }
        private void detach_CTACTESATRIB(CTACTESATRIB entity)
        {
            this.SendPropertyChanging();
            entity.ATRIBUTOSVAL = null;
        }
        #endregion
    }

	/// <summary>
	/// Maps dbo.GALLAVO_AtributosProductosVendedor, where all three columns together form the
	/// primary key. It has no associations and no version column, so it is read and written without
	/// the relationship bookkeeping used above.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GALLAVO_AtributosProductosVendedor")]
	public class GALLAVO_AtributosProductosVendedor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CodigoVendedor;
		
		private string _CODATR;
		
		private string _CODATRVAL;
		
		public GALLAVO_AtributosProductosVendedor()
		{
		}
		
		/// <summary>
		/// CodigoVendedor is NVarChar(50), unlike the Char(3) code columns that follow. All three
		/// keys are non-nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoVendedor", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CodigoVendedor
		{
			get
			{
				return this._CodigoVendedor;
			}
			set
			{
				if ((this._CodigoVendedor != value))
				{
					this.SendPropertyChanging();
					this._CodigoVendedor = value;
					this.SendPropertyChanged("CodigoVendedor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATR", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATRVAL", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
#pragma warning restore 1591
