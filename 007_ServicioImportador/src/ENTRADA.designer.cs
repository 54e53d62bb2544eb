namespace ServicioImportador {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ENTRADA")]
	public partial class ENTRADA : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _CODEMP;
		
		private short _CODSUC;
		
		private string _ETIQUETA;
		
		private System.DateTime _FECHAENVIO;
		
		private string _CUERPO;
		
		private string _FUENTE;
		
		private short _PRIORIDAD;
		
		private int _IDENTIDAD;
		
		private System.Nullable<int> _ID;
		
		private string _TIPO;
		
		partial void OnCODEMPChanging(short value);
		partial void OnCODEMPChanged();
		partial void OnCODSUCChanging(short value);
		partial void OnCODSUCChanged();
		partial void OnETIQUETAChanging(string value);
		partial void OnETIQUETAChanged();
		partial void OnFECHAENVIOChanging(System.DateTime value);
		partial void OnFECHAENVIOChanged();
		partial void OnCUERPOChanging(string value);
		partial void OnCUERPOChanged();
		partial void OnFUENTEChanging(string value);
		partial void OnFUENTEChanged();
		partial void OnPRIORIDADChanging(short value);
		partial void OnPRIORIDADChanged();
		partial void OnIDENTIDADChanging(int value);
		partial void OnIDENTIDADChanged();
		partial void OnIDChanging(System.Nullable<int> value);
		partial void OnIDChanged();
		partial void OnTIPOChanging(string value);
		partial void OnTIPOChanged();
		
		public ENTRADA()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODEMP", DbType="SmallInt NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODSUC", DbType="SmallInt NOT NULL")]
		public short CODSUC
		{
			get
			{
				return this._CODSUC;
			}
			set
			{
				if ((this._CODSUC != value))
				{
					this.OnCODSUCChanging(value);
					this.SendPropertyChanging();
					this._CODSUC = value;
					this.SendPropertyChanged("CODSUC");
					this.OnCODSUCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETIQUETA", DbType="VarChar(250)")]
		public string ETIQUETA
		{
			get
			{
				return this._ETIQUETA;
			}
			set
			{
				if ((this._ETIQUETA != value))
				{
					this.OnETIQUETAChanging(value);
					this.SendPropertyChanging();
					this._ETIQUETA = value;
					this.SendPropertyChanged("ETIQUETA");
					this.OnETIQUETAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAENVIO", DbType="DateTime NOT NULL")]
		public System.DateTime FECHAENVIO
		{
			get
			{
				return this._FECHAENVIO;
			}
			set
			{
				if ((this._FECHAENVIO != value))
				{
					this.OnFECHAENVIOChanging(value);
					this.SendPropertyChanging();
					this._FECHAENVIO = value;
					this.SendPropertyChanged("FECHAENVIO");
					this.OnFECHAENVIOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUERPO", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string CUERPO
		{
			get
			{
				return this._CUERPO;
			}
			set
			{
				if ((this._CUERPO != value))
				{
					this.OnCUERPOChanging(value);
					this.SendPropertyChanging();
					this._CUERPO = value;
					this.SendPropertyChanged("CUERPO");
					this.OnCUERPOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FUENTE", DbType="Char(5)")]
		public string FUENTE
		{
			get
			{
				return this._FUENTE;
			}
			set
			{
				if ((this._FUENTE != value))
				{
					this.OnFUENTEChanging(value);
					this.SendPropertyChanging();
					this._FUENTE = value;
					this.SendPropertyChanged("FUENTE");
					this.OnFUENTEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRIORIDAD", DbType="SmallInt NOT NULL")]
		public short PRIORIDAD
		{
			get
			{
				return this._PRIORIDAD;
			}
			set
			{
				if ((this._PRIORIDAD != value))
				{
					this.OnPRIORIDADChanging(value);
					this.SendPropertyChanging();
					this._PRIORIDAD = value;
					this.SendPropertyChanged("PRIORIDAD");
					this.OnPRIORIDADChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDENTIDAD", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDENTIDAD
		{
			get
			{
				return this._IDENTIDAD;
			}
			set
			{
				if ((this._IDENTIDAD != value))
				{
					this.OnIDENTIDADChanging(value);
					this.SendPropertyChanging();
					this._IDENTIDAD = value;
					this.SendPropertyChanged("IDENTIDAD");
					this.OnIDENTIDADChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int")]
		public int? ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPO", DbType="Char(3)")]
		public string TIPO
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
