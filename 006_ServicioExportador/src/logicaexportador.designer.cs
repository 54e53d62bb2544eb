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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DEFLISPRECIOS")]
	public partial class DEFLISPRECIOS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CODLIS;
		
		private string _DESCRIPCION;
		
		private string _CODATR;
		
		private System.Nullable<short> _CODTAB;
		
		private byte _HABILITAVTA;
		
		private short _CODEMP;

		private string _OBSERVACION;
		
		private byte _INCLUYEIMP;
		
		private byte _DINAMICA;
		
		private char _UNIDAD;
		
		private EntityRef<TABLAS> _TABLAS;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCODLISChanging(string value);
    partial void OnCODLISChanged();
    partial void OnDESCRIPCIONChanging(string value);
    partial void OnDESCRIPCIONChanged();
    partial void OnCODATRChanging(string value);
    partial void OnCODATRChanged();
    partial void OnCODTABChanging(System.Nullable<short> value);
    partial void OnCODTABChanged();
    partial void OnHABILITAVTAChanging(byte value);
    partial void OnHABILITAVTAChanged();
    partial void OnCODEMPChanging(short value);
    partial void OnCODEMPChanged();
    partial void OnOBSERVACIONChanging(string value);
    partial void OnOBSERVACIONChanged();
    partial void OnINCLUYEIMPChanging(byte value);
    partial void OnINCLUYEIMPChanged();
    partial void OnDINAMICAChanging(byte value);
    partial void OnDINAMICAChanged();
    partial void OnUNIDADChanging(char value);
    partial void OnUNIDADChanged();
    #endregion

		public DEFLISPRECIOS()
		{
			this._TABLAS = default(EntityRef<TABLAS>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODLIS", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.OnCODLISChanging(value);
					this.SendPropertyChanging();
					this._CODLIS = value;
					this.SendPropertyChanged("CODLIS");
					this.OnCODLISChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPCION", DbType="Char(25) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATR", DbType="Char(3)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTAB", DbType="SmallInt")]
		public System.Nullable<short> CODTAB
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
					this.OnCODTABChanging(value);
					this.SendPropertyChanging();
					this._CODTAB = value;
					this.SendPropertyChanged("CODTAB");
					this.OnCODTABChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HABILITAVTA", DbType="TinyInt NOT NULL")]
		public byte HABILITAVTA
		{
			get
			{
				return this._HABILITAVTA;
			}
			set
			{
				if ((this._HABILITAVTA != value))
				{
					this.OnHABILITAVTAChanging(value);
					this.SendPropertyChanging();
					this._HABILITAVTA = value;
					this.SendPropertyChanged("HABILITAVTA");
					this.OnHABILITAVTAChanged();
				}
			}
		}
		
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
					this.OnCODEMPChanging(value);
					this.SendPropertyChanging();
					this._CODEMP = value;
					this.SendPropertyChanged("CODEMP");
					this.OnCODEMPChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INCLUYEIMP", DbType="TinyInt NOT NULL")]
		public byte INCLUYEIMP
		{
			get
			{
				return this._INCLUYEIMP;
			}
			set
			{
				if ((this._INCLUYEIMP != value))
				{
					this.OnINCLUYEIMPChanging(value);
					this.SendPropertyChanging();
					this._INCLUYEIMP = value;
					this.SendPropertyChanged("INCLUYEIMP");
					this.OnINCLUYEIMPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DINAMICA", DbType="TinyInt NOT NULL")]
		public byte DINAMICA
		{
			get
			{
				return this._DINAMICA;
			}
			set
			{
				if ((this._DINAMICA != value))
				{
					this.OnDINAMICAChanging(value);
					this.SendPropertyChanging();
					this._DINAMICA = value;
					this.SendPropertyChanged("DINAMICA");
					this.OnDINAMICAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UNIDAD", DbType="Char(1) NOT NULL")]
		public char UNIDAD
		{
			get
			{
				return this._UNIDAD;
			}
			set
			{
				if ((this._UNIDAD != value))
				{
					this.OnUNIDADChanging(value);
					this.SendPropertyChanging();
					this._UNIDAD = value;
					this.SendPropertyChanged("UNIDAD");
					this.OnUNIDADChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TABLAS_DEFLISPRECIOS", Storage="_TABLAS", ThisKey="CODTAB", OtherKey="CODTAB", IsForeignKey=true)]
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
						previousValue.DEFLISPRECIOS.Remove(this);
					}
					this._TABLAS.Entity = value;
					if ((value != null))
					{
						value.DEFLISPRECIOS.Add(this);
						this._CODTAB = value.CODTAB;
					}
					else
					{
						this._CODTAB = default(Nullable<short>);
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CTACTESCONDICIONES")]
	public partial class CTACTESCONDICIONES : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private char _CUEPREFI;
		
		private string _CODCTACTE;
		
		private string _CODCONDI;
		
		private System.Nullable<char> _DEFECTO;
		
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private string _CODLIS;
		
		private string _CODLISOFER;

		private string _CODLISMIN;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCUEPREFIChanging(char value);
    partial void OnCUEPREFIChanged();
    partial void OnCODCTACTEChanging(string value);
    partial void OnCODCTACTEChanged();
    partial void OnCODCONDIChanging(string value);
    partial void OnCODCONDIChanged();
    partial void OnDEFECTOChanging(System.Nullable<char> value);
    partial void OnDEFECTOChanged();
    partial void OnTIMESTAMPChanging(System.Data.Linq.Binary value);
    partial void OnTIMESTAMPChanged();
    partial void OnCODLISChanging(string value);
    partial void OnCODLISChanged();
    partial void OnCODLISOFERChanging(string value);
    partial void OnCODLISOFERChanged();
    partial void OnCODLISMINChanging(string value);
    partial void OnCODLISMINChanged();
    #endregion

		public CTACTESCONDICIONES()
		{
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
				if ((this._CODCTACTE != value))
				{
					this.OnCODCTACTEChanging(value);
					this.SendPropertyChanging();
					this._CODCTACTE = value;
					this.SendPropertyChanged("CODCTACTE");
					this.OnCODCTACTEChanged();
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
					this.OnCODCONDIChanging(value);
					this.SendPropertyChanging();
					this._CODCONDI = value;
					this.SendPropertyChanged("CODCONDI");
					this.OnCODCONDIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEFECTO", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> DEFECTO
		{
			get
			{
				return this._DEFECTO;
			}
			set
			{
				if ((this._DEFECTO != value))
				{
					this.OnDEFECTOChanging(value);
					this.SendPropertyChanging();
					this._DEFECTO = value;
					this.SendPropertyChanged("DEFECTO");
					this.OnDEFECTOChanged();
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
					this.OnTIMESTAMPChanging(value);
					this.SendPropertyChanging();
					this._TIMESTAMP = value;
					this.SendPropertyChanged("TIMESTAMP");
					this.OnTIMESTAMPChanged();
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
					this.OnCODLISChanging(value);
					this.SendPropertyChanging();
					this._CODLIS = value;
					this.SendPropertyChanged("CODLIS");
					this.OnCODLISChanged();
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
					this.OnCODLISOFERChanging(value);
					this.SendPropertyChanging();
					this._CODLISOFER = value;
					this.SendPropertyChanged("CODLISOFER");
					this.OnCODLISOFERChanged();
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
					this.OnCODLISMINChanging(value);
					this.SendPropertyChanging();
					this._CODLISMIN = value;
					this.SendPropertyChanged("CODLISMIN");
					this.OnCODLISMINChanged();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TABLAS")]
	public partial class TABLAS : INotifyPropertyChanging, INotifyPropertyChanged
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
		
		private EntitySet<DEFLISPRECIOS> _DEFLISPRECIOS;
		
		private EntitySet<INDICES> _INDICES;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCODTABChanging(short value);
    partial void OnCODTABChanged();
    partial void OnNOMBREChanging(string value);
    partial void OnNOMBREChanged();
    partial void OnTIPOChanging(char value);
    partial void OnTIPOChanged();
    partial void OnACTUCOTChanging(char value);
    partial void OnACTUCOTChanged();
    partial void OnSIMBOLOChanging(string value);
    partial void OnSIMBOLOChanged();
    partial void OnDECIMALESChanging(byte value);
    partial void OnDECIMALESChanged();
    partial void OnFACTORChanging(short value);
    partial void OnFACTORChanged();
    partial void OnFECHAREGChanging(System.Nullable<System.DateTime> value);
    partial void OnFECHAREGChanged();
    partial void OnBASEREDONDEOChanging(decimal value);
    partial void OnBASEREDONDEOChanged();
    #endregion

		public TABLAS()
		{
			this._DEFLISPRECIOS = new EntitySet<DEFLISPRECIOS>(new Action<DEFLISPRECIOS>(this.attach_DEFLISPRECIOS), new Action<DEFLISPRECIOS>(this.detach_DEFLISPRECIOS));
			this._INDICES = new EntitySet<INDICES>(new Action<INDICES>(this.attach_INDICES), new Action<INDICES>(this.detach_INDICES));
			OnCreated();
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
					this.OnCODTABChanging(value);
					this.SendPropertyChanging();
					this._CODTAB = value;
					this.SendPropertyChanged("CODTAB");
					this.OnCODTABChanged();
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
					this.OnNOMBREChanging(value);
					this.SendPropertyChanging();
					this._NOMBRE = value;
					this.SendPropertyChanged("NOMBRE");
					this.OnNOMBREChanged();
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
					this.OnTIPOChanging(value);
					this.SendPropertyChanging();
					this._TIPO = value;
					this.SendPropertyChanged("TIPO");
					this.OnTIPOChanged();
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
					this.OnACTUCOTChanging(value);
					this.SendPropertyChanging();
					this._ACTUCOT = value;
					this.SendPropertyChanged("ACTUCOT");
					this.OnACTUCOTChanged();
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
					this.OnSIMBOLOChanging(value);
					this.SendPropertyChanging();
					this._SIMBOLO = value;
					this.SendPropertyChanged("SIMBOLO");
					this.OnSIMBOLOChanged();
				}
			}
		}
		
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
					this.OnDECIMALESChanging(value);
					this.SendPropertyChanging();
					this._DECIMALES = value;
					this.SendPropertyChanged("DECIMALES");
					this.OnDECIMALESChanged();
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
					this.OnFACTORChanging(value);
					this.SendPropertyChanging();
					this._FACTOR = value;
					this.SendPropertyChanged("FACTOR");
					this.OnFACTORChanged();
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
					this.OnFECHAREGChanging(value);
					this.SendPropertyChanging();
					this._FECHAREG = value;
					this.SendPropertyChanged("FECHAREG");
					this.OnFECHAREGChanged();
				}
			}
		}
		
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
					this.OnBASEREDONDEOChanging(value);
					this.SendPropertyChanging();
					this._BASEREDONDEO = value;
					this.SendPropertyChanged("BASEREDONDEO");
					this.OnBASEREDONDEOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TABLAS_DEFLISPRECIOS", Storage="_DEFLISPRECIOS", ThisKey="CODTAB", OtherKey="CODTAB")]
		public EntitySet<DEFLISPRECIOS> DEFLISPRECIOS
		{
			get
			{
				return this._DEFLISPRECIOS;
			}
			set
			{
				this._DEFLISPRECIOS.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TABLAS_INDICES", Storage="_INDICES", ThisKey="CODTAB", OtherKey="CODTAB")]
		public EntitySet<INDICES> INDICES
		{
			get
			{
				return this._INDICES;
			}
			set
			{
				this._INDICES.Assign(value);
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
		
		private void attach_DEFLISPRECIOS(DEFLISPRECIOS entity)
		{
			this.SendPropertyChanging();
			entity.TABLAS = this;
		}
		
		private void detach_DEFLISPRECIOS(DEFLISPRECIOS entity)
		{
			this.SendPropertyChanging();
			entity.TABLAS = null;
		}
		
		private void attach_INDICES(INDICES entity)
		{
			this.SendPropertyChanging();
			entity.TABLAS = this;
		}
		
		private void detach_INDICES(INDICES entity)
		{
			this.SendPropertyChanging();
			entity.TABLAS = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.INDICES")]
	public partial class INDICES : INotifyPropertyChanging, INotifyPropertyChanged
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
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCODTABChanging(short value);
    partial void OnCODTABChanged();
    partial void OnFECHAChanging(System.DateTime value);
    partial void OnFECHAChanged();
    partial void OnVALORChanging(decimal value);
    partial void OnVALORChanged();
    partial void OnTIMESTAMPChanging(System.Data.Linq.Binary value);
    partial void OnTIMESTAMPChanged();
    partial void OnFECHAREGChanging(System.Nullable<System.DateTime> value);
    partial void OnFECHAREGChanged();
    partial void OnVALOR2Changing(System.Nullable<decimal> value);
    partial void OnVALOR2Changed();
    partial void OnVALOR3Changing(System.Nullable<decimal> value);
    partial void OnVALOR3Changed();
    #endregion

		public INDICES()
		{
			this._TABLAS = default(EntityRef<TABLAS>);
			OnCreated();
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
					this.OnCODTABChanging(value);
					this.SendPropertyChanging();
					this._CODTAB = value;
					this.SendPropertyChanged("CODTAB");
					this.OnCODTABChanged();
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
					this.OnFECHAChanging(value);
					this.SendPropertyChanging();
					this._FECHA = value;
					this.SendPropertyChanged("FECHA");
					this.OnFECHAChanged();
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
					this.OnVALORChanging(value);
					this.SendPropertyChanging();
					this._VALOR = value;
					this.SendPropertyChanged("VALOR");
					this.OnVALORChanged();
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
					this.OnTIMESTAMPChanging(value);
					this.SendPropertyChanging();
					this._TIMESTAMP = value;
					this.SendPropertyChanged("TIMESTAMP");
					this.OnTIMESTAMPChanged();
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
					this.OnFECHAREGChanging(value);
					this.SendPropertyChanging();
					this._FECHAREG = value;
					this.SendPropertyChanged("FECHAREG");
					this.OnFECHAREGChanged();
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
					this.OnVALOR2Changing(value);
					this.SendPropertyChanging();
					this._VALOR2 = value;
					this.SendPropertyChanged("VALOR2");
					this.OnVALOR2Changed();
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
					this.OnVALOR3Changing(value);
					this.SendPropertyChanging();
					this._VALOR3 = value;
					this.SendPropertyChanged("VALOR3");
					this.OnVALOR3Changed();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BONIFDEF")]
	public partial class BONIFDEF : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CODBON;
		
		private string _DESCRIPCION;
		
		private string _CODATRCLI;
		
		private string _CODATRITM;
		
		private short _CODEMP;
		
		private EntitySet<BONIFGEN> _BONIFGENs;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCODBONChanging(string value);
    partial void OnCODBONChanged();
    partial void OnDESCRIPCIONChanging(string value);
    partial void OnDESCRIPCIONChanged();
    partial void OnCODATRCLIChanging(string value);
    partial void OnCODATRCLIChanged();
    partial void OnCODATRITMChanging(string value);
    partial void OnCODATRITMChanged();
    partial void OnCODEMPChanging(short value);
    partial void OnCODEMPChanged();
    #endregion

		public BONIFDEF()
		{
			this._BONIFGENs = new EntitySet<BONIFGEN>(new Action<BONIFGEN>(this.attach_BONIFGENs), new Action<BONIFGEN>(this.detach_BONIFGENs));
			OnCreated();
		}
		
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
					this.OnCODBONChanging(value);
					this.SendPropertyChanging();
					this._CODBON = value;
					this.SendPropertyChanged("CODBON");
					this.OnCODBONChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPCION", DbType="Char(25)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATRCLI", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string CODATRCLI
		{
			get
			{
				return this._CODATRCLI;
			}
			set
			{
				if ((this._CODATRCLI != value))
				{
					this.OnCODATRCLIChanging(value);
					this.SendPropertyChanging();
					this._CODATRCLI = value;
					this.SendPropertyChanged("CODATRCLI");
					this.OnCODATRCLIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODATRITM", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string CODATRITM
		{
			get
			{
				return this._CODATRITM;
			}
			set
			{
				if ((this._CODATRITM != value))
				{
					this.OnCODATRITMChanging(value);
					this.SendPropertyChanging();
					this._CODATRITM = value;
					this.SendPropertyChanged("CODATRITM");
					this.OnCODATRITMChanged();
				}
			}
		}
		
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
					this.OnCODEMPChanging(value);
					this.SendPropertyChanging();
					this._CODEMP = value;
					this.SendPropertyChanged("CODEMP");
					this.OnCODEMPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BONIFDEF_BONIFGEN", Storage="_BONIFGENs", ThisKey="CODEMP,CODBON", OtherKey="CODEMP,CODBON")]
		public EntitySet<BONIFGEN> BONIFGENs
		{
			get
			{
				return this._BONIFGENs;
			}
			set
			{
				this._BONIFGENs.Assign(value);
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
		
		private void attach_BONIFGENs(BONIFGEN entity)
		{
			this.SendPropertyChanging();
			entity.BONIFDEF = this;
		}
		
		private void detach_BONIFGENs(BONIFGEN entity)
		{
			this.SendPropertyChanging();
			entity.BONIFDEF = null;
		}
	}
}
#pragma warning restore 1591
