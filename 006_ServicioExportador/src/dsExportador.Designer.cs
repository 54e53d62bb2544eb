#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace ServicioExportador {
	
	/// <summary>
	///	<para>Representa a la table BONIFDET en el esquema de base de datos.</para>
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BONIFDET")]
	public class BONIFDET : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _CODBON;
		
		private string _VALATRCLI;
		
		private string _VALATRITM;
		
		private System.Nullable<decimal> _PORCEN;
		
		private System.DateTime _VIGENCIA;

		private decimal _CANTIDAD;

		private short _CODEMP;

		private EntityRef<BONIFGEN> _BONIFGEN;

		public BONIFDET()
		{
			this._BONIFGEN = default(EntityRef<BONIFGEN>);
		}
				
		/// <summary>
		///	<para>Representa la columna CODBON en la table de base de datos.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODBON", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CODBON
		{
			get
			{
				return this._CODBON;
			}
			set
			{
				if ((this._CODBON != value))
				{
					if (this._BONIFGEN.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODBON = value;
					this.SendPropertyChanged("CODBON");
				}
			}
		}
		
		/// <summary>
		///	<para>Representa la columna VALATRCLI en la table de base de datos.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VALATRCLI", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string VALATRCLI
		{
			get
			{
				return this._VALATRCLI;
			}
			set
			{
				if ((this._VALATRCLI != value))
				{
					this.SendPropertyChanging();
					this._VALATRCLI = value;
					this.SendPropertyChanged("VALATRCLI");
				}
			}
		}
		
		/// <summary>
		///	<para>Representa la columna VALATRITM en la table de base de datos.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VALATRITM", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string VALATRITM
		{
			get
			{
				return this._VALATRITM;
			}
			set
			{
				if ((this._VALATRITM != value))
				{
					this.SendPropertyChanging();
					this._VALATRITM = value;
					this.SendPropertyChanged("VALATRITM");
				}
			}
		}
		
		/// <summary>
		///	<para>Representa la columna PORCEN en la table de base de datos.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PORCEN", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> PORCEN
		{
			get
			{
				return this._PORCEN;
			}
			set
			{
				if ((this._PORCEN != value))
				{
					this.SendPropertyChanging();
					this._PORCEN = value;
					this.SendPropertyChanged("PORCEN");
				}
			}
		}
		
		/// <summary>
		///	<para>Representa la columna VIGENCIA en la table de base de datos.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VIGENCIA", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
		public System.DateTime VIGENCIA
		{
			get
			{
				return this._VIGENCIA;
			}
			set
			{
				if ((this._VIGENCIA != value))
				{
					if (this._BONIFGEN.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._VIGENCIA = value;
					this.SendPropertyChanged("VIGENCIA");
				}
			}
		}

		/// <summary>
		///	<para>Representa la columna CANTIDAD en la table de base de datos.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CANTIDAD", DbType="Decimal(18,5) NOT NULL", IsPrimaryKey=true)]
		public decimal CANTIDAD
		{
			get
			{
				return this._CANTIDAD;
			}
			set
			{
				if ((this._CANTIDAD != value))
				{
					this.SendPropertyChanging();
					this._CANTIDAD = value;
					this.SendPropertyChanged("CANTIDAD");
				}
			}
		}

		/// <summary>
		///	<para>Representa la columna CODEMP en la table de base de datos.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODEMP", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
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
					if (this._BONIFGEN.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODEMP = value;
					this.SendPropertyChanged("CODEMP");
				}
			}
		}

		/// <summary>
		///	<para>Representa a una llave externa a BONIFGEN identificada por nombre.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BONIFGEN_BONIFDET", Storage="_BONIFGEN", ThisKey="CODEMP,CODBON,VIGENCIA", OtherKey="CODEMP,CODBON,VIGENCIA", IsForeignKey=true)]
		public BONIFGEN BONIFGEN
		{
			get
			{
				return this._BONIFGEN.Entity;
			}
			set
			{
				BONIFGEN previousValue = this._BONIFGEN.Entity;
				if (((previousValue != value) 
							|| (this._BONIFGEN.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BONIFGEN.Entity = null;
						previousValue.BONIFDETs.Remove(this);
					}
					this._BONIFGEN.Entity = value;
					if ((value != null))
					{
						value.BONIFDETs.Add(this);
						this._CODEMP = value.CODEMP;
						this._CODBON = value.CODBON;
						this._VIGENCIA = value.VIGENCIA;
					}
					else
					{
						this._CODEMP = default(short);
						this._CODBON = default(string);
						this._VIGENCIA = default(System.DateTime);
					}
					this.SendPropertyChanged("BONIFGEN");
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
	///	<para>Representa la table BONIFGEN en el esquema de base de datos.</para>
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BONIFGEN")]
	public class BONIFGEN : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CODBON;
		
		private System.DateTime _VIGENCIA;
		
		private System.Nullable<System.DateTime> _EXPIRACION;

		private short _CODEMP;

		private EntitySet<BONIFDET> _BONIFDETs;

		private EntityRef<BONIFDEF> _BONIFDEF;

		public BONIFGEN()
		{
			this._BONIFDETs = new EntitySet<BONIFDET>(new Action<BONIFDET>(this.attach_BONIFDETs), new Action<BONIFDET>(this.detach_BONIFDETs));
			this._BONIFDEF = default(EntityRef<BONIFDEF>);
		}
		
		/// <summary>
		///	<para>Representa la columna CODBON en la table de base de datos.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODBON", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CODBON
		{
			get
			{
				return this._CODBON;
			}
			set
			{
				if ((this._CODBON != value))
				{
					if (this._BONIFDEF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODBON = value;
					this.SendPropertyChanged("CODBON");
				}
			}
		}
		
		/// <summary>
		///	<para>Representa la columna VIGENCIA en la table de base de datos.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VIGENCIA", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
		public System.DateTime VIGENCIA
		{
			get
			{
				return this._VIGENCIA;
			}
			set
			{
				if ((this._VIGENCIA != value))
				{
					this.SendPropertyChanging();
					this._VIGENCIA = value;
					this.SendPropertyChanged("VIGENCIA");
				}
			}
		}
		
		/// <summary>
		///	<para>Representa la columna EXPIRACION en la table de base de datos.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EXPIRACION", DbType="DateTime")]
		public System.Nullable<System.DateTime> EXPIRACION
		{
			get
			{
				return this._EXPIRACION;
			}
			set
			{
				if ((this._EXPIRACION != value))
				{
					this.SendPropertyChanging();
					this._EXPIRACION = value;
					this.SendPropertyChanged("EXPIRACION");
				}
			}
		}

		/// <summary>
		///	<para>Representa la columna CODEMP en la table de base de datos.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODEMP", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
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
					if (this._BONIFDEF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODEMP = value;
					this.SendPropertyChanged("CODEMP");
				}
			}
		}

		/// <summary>
		///	<para>Representa a una llave externa a dbo.BONIFDET identificada por nombre.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BONIFGEN_BONIFDET", Storage="_BONIFDETs", ThisKey="CODEMP,CODBON,VIGENCIA", OtherKey="CODEMP,CODBON,VIGENCIA")]
		public EntitySet<BONIFDET> BONIFDETs
		{
			get
			{
				return this._BONIFDETs;
			}
			set
			{
				this._BONIFDETs.Assign(value);
			}
		}

		/// <summary>
		///	<para>Representa a una llave externa a BONIFDEF identificada por nombre.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BONIFDEF_BONIFGEN", Storage="_BONIFDEF", ThisKey="CODEMP,CODBON", OtherKey="CODEMP,CODBON", IsForeignKey=true)]
		public BONIFDEF BONIFDEF
		{
			get
			{
				return this._BONIFDEF.Entity;
			}
			set
			{
				BONIFDEF previousValue = this._BONIFDEF.Entity;
				if (((previousValue != value) 
							|| (this._BONIFDEF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BONIFDEF.Entity = null;
						previousValue.BONIFGENs.Remove(this);
					}
					this._BONIFDEF.Entity = value;
					if ((value != null))
					{
						value.BONIFGENs.Add(this);
						this._CODEMP = value.CODEMP;
						this._CODBON = value.CODBON;
					}
					else
					{
						this._CODEMP = default(short);
						this._CODBON = default(string);
					}
					this.SendPropertyChanged("BONIFDEF");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_BONIFDETs(BONIFDET entity)
		{
			this.SendPropertyChanging();
			entity.BONIFGEN = this;
		}
		
		private void detach_BONIFDETs(BONIFDET entity)
		{
			this.SendPropertyChanging();
			entity.BONIFGEN = null;
		}
	}

	/// <summary>
	///	<para>Representa la table CTACTESATRIB en el esquema de base de datos.</para>
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CTACTESATRIB")]
	public class CTACTESATRIB : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private char _CUEPREFI;
		
		private string _CODCTACTE;
		
		private string _CODATR;
		
		private string _CODATRVAL;
		
		private System.Data.Linq.Binary _TIMESTAMP;

		private EntityRef<CTACTES> _CTACTES;

		private EntityRef<ATRIBUTOSVAL> _ATRIBUTOSVAL;

		public CTACTESATRIB()
		{
			this._CTACTES = default(EntityRef<CTACTES>);
			this._ATRIBUTOSVAL = default(EntityRef<ATRIBUTOSVAL>);
		}
		
		/// <summary>
		///	<para>Representa la columna CUEPREFI en la table de base de datos.</para>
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
		///	<para>Representa la columna CODCTACTE en la table de base de datos.</para>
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
		///	<para>Representa la columna CODATR en la table de base de datos.</para>
		/// </summary>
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
		
		/// <summary>
		///	<para>Representa la columna CODATRVAL en la table de base de datos.</para>
		/// </summary>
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
		
		/// <summary>
		///	<para>Representa la columna TIMESTAMP en la table de base de datos.</para>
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
		///	<para>Representa a una llave externa a CTACTES identificada por nombre.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES_CTACTESATRIB", Storage="_CTACTES", ThisKey="CUEPREFI,CODCTACTE", OtherKey="CUEPREFI,CODCTACTE", IsForeignKey=true)]
		public CTACTES CTACTES
		{
			get
			{
				return this._CTACTES.Entity;
			}
			set
			{
				CTACTES previousValue = this._CTACTES.Entity;
				if (((previousValue != value) 
							|| (this._CTACTES.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CTACTES.Entity = null;
						previousValue.CTACTESATRIBs.Remove(this);
					}
					this._CTACTES.Entity = value;
					if ((value != null))
					{
						value.CTACTESATRIBs.Add(this);
						this._CUEPREFI = value.CUEPREFI;
						this._CODCTACTE = value.CODCTACTE;
					}
					else
					{
						this._CUEPREFI = default(char);
						this._CODCTACTE = default(string);
					}
					this.SendPropertyChanged("CTACTES");
				}
			}
		}

		/// <summary>
		///	<para>Representa a una llave externa a ATRIBUTOSVAL identificada por nombre.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ATRIBUTOSVAL_CTACTESATRIB", Storage="_ATRIBUTOSVAL", ThisKey="CODATR,CODATRVAL", OtherKey="CODATR,CODATRVAL", IsForeignKey=true)]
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
						previousValue.CTACTESATRIBs.Remove(this);
					}
					this._ATRIBUTOSVAL.Entity = value;
					if ((value != null))
					{
						value.CTACTESATRIBs.Add(this);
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
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	///	<para>Representa la table ATRIBUTOSVAL en el esquema de base de datos.</para>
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

		private EntitySet<ITEMSATRIB> _ITEMSATRIBs;

		private EntitySet<CTACTESATRIB> _CTACTESATRIBs;

		public ATRIBUTOSVAL()
		{
			this._ITEMSATRIBs = new EntitySet<ITEMSATRIB>(new Action<ITEMSATRIB>(this.attach_ITEMSATRIBs), new Action<ITEMSATRIB>(this.detach_ITEMSATRIBs));
			this._CTACTESATRIBs = new EntitySet<CTACTESATRIB>(new Action<CTACTESATRIB>(this.attach_CTACTESATRIBs), new Action<CTACTESATRIB>(this.detach_CTACTESATRIBs));
		}
		
		/// <summary>
		///	<para>Representa la columna CODATR en la table de base de datos.</para>
		/// </summary>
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
		
		/// <summary>
		///	<para>Representa la columna CODATRVAL en la table de base de datos.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATRVAL", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		///	<para>Representa la columna DESCRIPCION en la table de base de datos.</para>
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
		///	<para>Representa la columna TIMESTAMP en la table de base de datos.</para>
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
		///	<para>Representa la columna DEFECTO en la table de base de datos.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEFECTO", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		///	<para>Representa la columna FECHAREG en la table de base de datos.</para>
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
		///	<para>Representa a una llave externa a dbo.ITEMSATRIB identificada por nombre.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ATRIBUTOSVAL_ITEMSATRIB", Storage="_ITEMSATRIBs", ThisKey="CODATR,CODATRVAL", OtherKey="CODATR,CODATRVAL")]
		public EntitySet<ITEMSATRIB> ITEMSATRIBs
		{
			get
			{
				return this._ITEMSATRIBs;
			}
			set
			{
				this._ITEMSATRIBs.Assign(value);
			}
		}

		/// <summary>
		///	<para>Representa a una llave externa a dbo.CTACTESATRIB identificada por nombre.</para>
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ATRIBUTOSVAL_CTACTESATRIB", Storage="_CTACTESATRIBs", ThisKey="CODATR,CODATRVAL", OtherKey="CODATR,CODATRVAL")]
		public EntitySet<CTACTESATRIB> CTACTESATRIBs
		{
			get
			{
				return this._CTACTESATRIBs;
			}
			set
			{
				this._CTACTESATRIBs.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_ITEMSATRIBs(ITEMSATRIB entity)
		{
			this.SendPropertyChanging();
			entity.ATRIBUTOSVAL = this;
		}
		
		private void detach_ITEMSATRIBs(ITEMSATRIB entity)
		{
			this.SendPropertyChanging();
			entity.ATRIBUTOSVAL = null;
		}
		
		private void attach_CTACTESATRIBs(CTACTESATRIB entity)
		{
			this.SendPropertyChanging();
			entity.ATRIBUTOSVAL = this;
		}
		
		private void detach_CTACTESATRIBs(CTACTESATRIB entity)
		{
			this.SendPropertyChanging();
			entity.ATRIBUTOSVAL = null;
		}
	}
}
#pragma warning restore 1591
