namespace PriraZo.Desktop
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CMPTALON")]
	public class CMPTALON : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _TALONARIO;
		
		private string _CODCMP;
		
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private short _CODEMP;
		
		private System.Nullable<System.DateTime> _FECHAREG;
		
		private EntityRef<TALONARIOS> _TALONARIOS;
		
		public CMPTALON()
		{
			this._TALONARIOS = default(EntityRef<TALONARIOS>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TALONARIO", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public short TALONARIO
		{
			get
			{
				return this._TALONARIO;
			}
			set
			{
				if ((this._TALONARIO != value))
				{
					if (this._TALONARIOS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TALONARIO = value;
					this.SendPropertyChanged("TALONARIO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCMP", DbType="Char(2) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string CODCMP
		{
			get
			{
				return this._CODCMP;
			}
			set
			{
				if ((this._CODCMP != value))
				{
					this.SendPropertyChanging();
					this._CODCMP = value;
					this.SendPropertyChanged("CODCMP");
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
					if (this._TALONARIOS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODEMP = value;
					this.SendPropertyChanged("CODEMP");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TALONARIOS_CMPTALON", Storage="_TALONARIOS", ThisKey="CODEMP,TALONARIO", OtherKey="CODEMP,TALONARIO", IsForeignKey=true)]
		public TALONARIOS TALONARIOS
		{
			get
			{
				return this._TALONARIOS.Entity;
			}
			set
			{
				TALONARIOS previousValue = this._TALONARIOS.Entity;
				if (((previousValue != value) 
							|| (this._TALONARIOS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TALONARIOS.Entity = null;
						previousValue.CMPTALON.Remove(this);
					}
					this._TALONARIOS.Entity = value;
					if ((value != null))
					{
						value.CMPTALON.Add(this);
						this._CODEMP = value.CODEMP;
						this._TALONARIO = value.TALONARIO;
					}
					else
					{
						this._CODEMP = default(short);
						this._TALONARIO = default(short);
					}
					this.SendPropertyChanged("TALONARIOS");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.INDICES")]
	public class INDICES : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _CODTAB;
		
		private System.DateTime _FECHA;
		
		private decimal _VALOR;
		
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private System.Nullable<System.DateTime> _FECHAREG;
		
		private System.Nullable<decimal> _VALOR2;
		
		private System.Nullable<decimal> _VALOR3;
		
		private EntityRef<TABLAS> _TABLAS;
		
		public INDICES()
		{
			this._TABLAS = default(EntityRef<TABLAS>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTAB", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					if (this._TABLAS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODTAB = value;
					this.SendPropertyChanged("CODTAB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHA", DbType="DateTime NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.DateTime FECHA
		{
			get
			{
				return this._FECHA;
			}
			set
			{
				if ((this._FECHA != value))
				{
					this.SendPropertyChanging();
					this._FECHA = value;
					this.SendPropertyChanged("FECHA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VALOR", DbType="Decimal(18,5) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal VALOR
		{
			get
			{
				return this._VALOR;
			}
			set
			{
				if ((this._VALOR != value))
				{
					this.SendPropertyChanging();
					this._VALOR = value;
					this.SendPropertyChanged("VALOR");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VALOR2", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> VALOR2
		{
			get
			{
				return this._VALOR2;
			}
			set
			{
				if ((this._VALOR2 != value))
				{
					this.SendPropertyChanging();
					this._VALOR2 = value;
					this.SendPropertyChanged("VALOR2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VALOR3", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> VALOR3
		{
			get
			{
				return this._VALOR3;
			}
			set
			{
				if ((this._VALOR3 != value))
				{
					this.SendPropertyChanging();
					this._VALOR3 = value;
					this.SendPropertyChanged("VALOR3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TABLAS_INDICES", Storage="_TABLAS", ThisKey="CODTAB", OtherKey="CODTAB", IsForeignKey=true)]
		public TABLAS TABLAS
		{
			get
			{
				return this._TABLAS.Entity;
			}
			set
			{
				TABLAS previousValue = this._TABLAS.Entity;
				if (((previousValue != value) 
							|| (this._TABLAS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TABLAS.Entity = null;
						previousValue.INDICES.Remove(this);
					}
					this._TABLAS.Entity = value;
					if ((value != null))
					{
						value.INDICES.Add(this);
						this._CODTAB = value.CODTAB;
					}
					else
					{
						this._CODTAB = default(short);
					}
					this.SendPropertyChanged("TABLAS");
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
