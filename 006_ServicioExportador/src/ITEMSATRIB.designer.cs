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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ITEMSATRIB")]
	public class ITEMSATRIB : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CODITM;
		
		private string _CODATR;
		
		private string _CODATRVAL;
		
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private System.Nullable<System.DateTime> _FECHAREG;
		
		private EntityRef<ITEMS> _ITEMS;
		
		private EntityRef<ATRIBUTOSVAL> _ATRIBUTOSVAL;

		public ITEMSATRIB()
		{
			this._ITEMS = default(EntityRef<ITEMS>);
			this._ATRIBUTOSVAL = default(EntityRef<ATRIBUTOSVAL>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODITM", DbType="Char(18) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					if (this._ITEMS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODITM = value;
					this.SendPropertyChanged("CODITM");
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
					if (this._ATRIBUTOSVAL.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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
					if (this._ATRIBUTOSVAL.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODATRVAL = value;
					this.SendPropertyChanged("CODATRVAL");
				}
			}
		}
		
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ITEMS_ITEMSATRIB", Storage="_ITEMS", ThisKey="CODITM", OtherKey="CODITM", IsForeignKey=true)]
		public ITEMS ITEMS
		{
			get
			{
				return this._ITEMS.Entity;
			}
			set
			{
				ITEMS previousValue = this._ITEMS.Entity;
				if (((previousValue != value) 
							|| (this._ITEMS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ITEMS.Entity = null;
						previousValue.ITEMSATRIB.Remove(this);
					}
					this._ITEMS.Entity = value;
					if ((value != null))
					{
						value.ITEMSATRIB.Add(this);
						this._CODITM = value.CODITM;
					}
					else
					{
						this._CODITM = default(string);
					}
					this.SendPropertyChanged("ITEMS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ATRIBUTOSVAL_ITEMSATRIB", Storage="_ATRIBUTOSVAL", ThisKey="CODATR,CODATRVAL", OtherKey="CODATR,CODATRVAL", IsForeignKey=true)]
		public ATRIBUTOSVAL ATRIBUTOSVAL
		{
			get
			{
				return this._ATRIBUTOSVAL.Entity;
			}
			set
			{
				ATRIBUTOSVAL previousValue = this._ATRIBUTOSVAL.Entity;
				if (((previousValue != value) 
							|| (this._ATRIBUTOSVAL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ATRIBUTOSVAL.Entity = null;
						previousValue.ITEMSATRIBs.Remove(this);
					}
					this._ATRIBUTOSVAL.Entity = value;
					if ((value != null))
					{
						value.ITEMSATRIBs.Add(this);
						this._CODATR = value.CODATR;
						this._CODATRVAL = value.CODATRVAL;
					}
					else
					{
						this._CODATR = default(string);
						this._CODATRVAL = default(string);
					}
					this.SendPropertyChanged("ATRIBUTOSVAL");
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
