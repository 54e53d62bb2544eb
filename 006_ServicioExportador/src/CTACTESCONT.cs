/*
 * Maps rows of the dbo.CTACTESCONT table to objects for LINQ to SQL, and each setter reports its
 * changes so a DataContext can track them. Every scalar setter does nothing when the value is
 * equal. Otherwise it runs the partial Changing hook, raises PropertyChanging, stores the value,
 * raises PropertyChanged and runs the Changed hook. CUEPREFI and CODCTACTE together form the key
 * and also the foreign key to CTACTES. Once that association is loaded or assigned, the key
 * setters throw, and the key is copied from the parent instead.
 */
#pragma warning disable 1591

namespace ServicioExportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CTACTESCONT")]
	public partial class CTACTESCONT : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One cached instance with an empty property name is shared by every PropertyChanging
		/// event, so listeners learn only that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private char _CUEPREFI;
		
		private string _CODCTACTE;
		
		private string _NOMBRE;
		
		private string _EMAIL;
		
		private string _TELEFONO;
		
		private System.Nullable<byte> _COBPAG;
		
		private System.Nullable<byte> _VTACOM;
		
		private string _OBSERVACION;
		
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private System.Nullable<byte> _CHEQUE;
		
		private System.Nullable<byte> _ENVIOCMP;

		/// <summary>
		/// Holds the parent CTACTES row. Its HasLoadedOrAssignedValue flag is what blocks direct
		/// edits of the two key properties.
		/// </summary>
		private EntityRef<CTACTES> _CTACTES;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCUEPREFIChanging(char value);
    partial void OnCUEPREFIChanged();
    partial void OnCODCTACTEChanging(string value);
    partial void OnCODCTACTEChanged();
    partial void OnNOMBREChanging(string value);
    partial void OnNOMBREChanged();
    partial void OnEMAILChanging(string value);
    partial void OnEMAILChanged();
    partial void OnTELEFONOChanging(string value);
    partial void OnTELEFONOChanged();
    partial void OnCOBPAGChanging(System.Nullable<byte> value);
    partial void OnCOBPAGChanged();
    partial void OnVTACOMChanging(System.Nullable<byte> value);
    partial void OnVTACOMChanged();
    partial void OnOBSERVACIONChanging(string value);
    partial void OnOBSERVACIONChanged();
    partial void OnTIMESTAMPChanging(System.Data.Linq.Binary value);
    partial void OnTIMESTAMPChanged();
    partial void OnCHEQUEChanging(System.Nullable<byte> value);
    partial void OnCHEQUEChanged();
    partial void OnENVIOCMPChanging(System.Nullable<byte> value);
    partial void OnENVIOCMPChanged();
    #endregion

		/// <summary>
		/// The partial OnCreated hook compiles to nothing unless a partial declaration of this
		/// class implements it.
		/// </summary>
		public CTACTESCONT()
        {
			this._CTACTES = default(EntityRef<CTACTES>);
			OnCreated();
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
					// The key columns must match the associated parent. After a parent is loaded
					// or assigned, setting CUEPREFI to a different char throws instead of letting
					// the row point at a different account than its CTACTES reference.
					if (this._CTACTES.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCUEPREFIChanging(value);
					this.SendPropertyChanging();
					this._CUEPREFI = value;
					this.SendPropertyChanged("CUEPREFI");
					this.OnCUEPREFIChanged();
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
				// String inequality here is ordinal. Because the column is Char(8), a value read
				// back padded with trailing spaces differs from the same text unpadded, and
				// assigning the unpadded form counts as a change.
				if ((this._CODCTACTE != value))
				{
					// The same guard as CUEPREFI applies, because both columns make up the foreign
					// key.
					if (this._CTACTES.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCODCTACTEChanging(value);
					this.SendPropertyChanging();
					this._CODCTACTE = value;
					this.SendPropertyChanged("CODCTACTE");
					this.OnCODCTACTEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOMBRE", DbType="Char(60)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnNOMBREChanging(value);
					this.SendPropertyChanging();
					this._NOMBRE = value;
					this.SendPropertyChanged("NOMBRE");
					this.OnNOMBREChanged();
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
					this.OnEMAILChanging(value);
					this.SendPropertyChanging();
					this._EMAIL = value;
					this.SendPropertyChanged("EMAIL");
					this.OnEMAILChanged();
				}
			}
		}
		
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
					this.OnTELEFONOChanging(value);
					this.SendPropertyChanging();
					this._TELEFONO = value;
					this.SendPropertyChanged("TELEFONO");
					this.OnTELEFONOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COBPAG", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> COBPAG
		{
			get
			{
				return this._COBPAG;
			}
			set
			{
				// The lifted comparison treats null and 0 as different, so switching between them
				// raises both events.
				if ((this._COBPAG != value))
				{
					this.OnCOBPAGChanging(value);
					this.SendPropertyChanging();
					this._COBPAG = value;
					this.SendPropertyChanged("COBPAG");
					this.OnCOBPAGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VTACOM", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> VTACOM
		{
			get
			{
				return this._VTACOM;
			}
			set
			{
				if ((this._VTACOM != value))
				{
					this.OnVTACOMChanging(value);
					this.SendPropertyChanging();
					this._VTACOM = value;
					this.SendPropertyChanged("VTACOM");
					this.OnVTACOMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OBSERVACION", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string OBSERVACION
		{
			get
			{
				return this._OBSERVACION;
			}
			set
			{
				if ((this._OBSERVACION != value))
				{
					this.OnOBSERVACIONChanging(value);
					this.SendPropertyChanging();
					this._OBSERVACION = value;
					this.SendPropertyChanged("OBSERVACION");
					this.OnOBSERVACIONChanged();
				}
			}
		}
		
		/// <summary>
		/// The rowversion column is generated by the server and read back after insert
		/// (AutoSync.OnInsert). IsVersion makes LINQ to SQL use it for optimistic concurrency,
		/// which is why every other column is set to UpdateCheck.Never.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMESTAMP", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					this.OnTIMESTAMPChanging(value);
					this.SendPropertyChanging();
					this._TIMESTAMP = value;
					this.SendPropertyChanged("TIMESTAMP");
					this.OnTIMESTAMPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CHEQUE", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> CHEQUE
		{
			get
			{
				return this._CHEQUE;
			}
			set
			{
				if ((this._CHEQUE != value))
				{
					this.OnCHEQUEChanging(value);
					this.SendPropertyChanging();
					this._CHEQUE = value;
					this.SendPropertyChanged("CHEQUE");
					this.OnCHEQUEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ENVIOCMP", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> ENVIOCMP
		{
			get
			{
				return this._ENVIOCMP;
			}
			set
			{
				if ((this._ENVIOCMP != value))
				{
					this.OnENVIOCMPChanging(value);
					this.SendPropertyChanging();
					this._ENVIOCMP = value;
					this.SendPropertyChanged("ENVIOCMP");
					this.OnENVIOCMPChanged();
				}
			}
		}

		/// <summary>
		/// ThisKey and OtherKey pair both key columns in order, so a parent matches only when both
		/// CUEPREFI and CODCTACTE are equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES_CTACTESCONT", Storage="_CTACTES", ThisKey="CUEPREFI,CODCTACTE", OtherKey="CUEPREFI,CODCTACTE", IsForeignKey=true)]
		public CTACTES CTACTES
		{
			get
			{
				return this._CTACTES.Entity;
			}
			set
			{
				CTACTES previousValue = this._CTACTES.Entity;
				// The second condition lets an assignment go through even when the value is equal
				// but the reference was never loaded. For example, on a new object, setting
				// CTACTES = null still runs and resets both key fields.
				if (((previousValue != value) 
							|| (this._CTACTES.HasLoadedOrAssignedValue == false)))
				{
					// PropertyChanging is raised once, before the old parent is detached, so the
					// tracker sees the original key values.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so during that call this object's
						// CTACTES already reads null.
						this._CTACTES.Entity = null;
						previousValue.CTACTESCONT.Remove(this);
					}
					this._CTACTES.Entity = value;
					if ((value != null))
					{
						value.CTACTESCONT.Add(this);
						// The backing fields are written directly. The key setters would throw
						// here, because the reference is now assigned, and only the "CTACTES"
						// change event is raised.
						this._CUEPREFI = value.CUEPREFI;
						this._CODCTACTE = value.CODCTACTE;
					}
					else
					{
						// Detaching clears the key: CUEPREFI becomes '\0' and CODCTACTE becomes
						// null.
						this._CUEPREFI = default(char);
						this._CODCTACTE = default(string);
					}
					this.SendPropertyChanged("CTACTES");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Takes no property name and reuses the shared empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments on each call so the named property reaches PropertyChanged
		/// listeners. Nothing is allocated when there are no subscribers.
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
#pragma warning restore 1591
