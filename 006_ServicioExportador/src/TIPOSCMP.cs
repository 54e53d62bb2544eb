#pragma warning disable 1591

namespace ServicioExportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TIPOSCMP")]
	public partial class TIPOSCMP : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by all objects and properties, so no allocation happens per
		/// change, but PropertyChanging handlers cannot learn which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs the primary key, a fixed two-character column.
		/// </summary>
		private string _CODCMP;
		
		private string _NOMBRECMP;
		
		private string _ABREVIADO;
		
		/// <summary>
		/// A non-nullable char, so a new object holds '\0' until ORIGEN is assigned.
		/// </summary>
		private char _ORIGEN;
		
		/// <summary>
		/// Nullable fields match the columns declared without NOT NULL; the others must be set
		/// before a row is stored.
		/// </summary>
		private System.Nullable<short> _ESTADISTICAVTA;
		
		private System.Nullable<char> _DATOSEXT;
		
		/// <summary>
		/// Byte fields map to TinyInt NOT NULL columns and start at 0 on a new object.
		/// </summary>
		private byte _EXTENDIDO;
		
		private System.Nullable<System.DateTime> _FECHAREG;
		
		private byte _IMPRIME;
		
		private byte _ELIMINABLE;
		
		private byte _ANULABLE;
		
		private short _ACTSTOCK;
		
		private byte _AUTORIZABLE;
		
    #region Definiciones de extensibilidad
    /// <summary>
    /// If no other part of this partial class implements these hooks, their calls do nothing;
    /// Changing hooks receive the proposed value while the field still holds the old one.
    /// </summary>
    partial void OnCreated();
    partial void OnCODCMPChanging(string value);
    partial void OnCODCMPChanged();
    partial void OnNOMBRECMPChanging(string value);
    partial void OnNOMBRECMPChanged();
    partial void OnABREVIADOChanging(string value);
    partial void OnABREVIADOChanged();
    partial void OnORIGENChanging(char value);
    partial void OnORIGENChanged();
    partial void OnESTADISTICAVTAChanging(System.Nullable<short> value);
    partial void OnESTADISTICAVTAChanged();
    partial void OnDATOSEXTChanging(System.Nullable<char> value);
    partial void OnDATOSEXTChanged();
    partial void OnEXTENDIDOChanging(byte value);
    partial void OnEXTENDIDOChanged();
    partial void OnFECHAREGChanging(System.Nullable<System.DateTime> value);
    partial void OnFECHAREGChanged();
    partial void OnIMPRIMEChanging(byte value);
    partial void OnIMPRIMEChanged();
    partial void OnELIMINABLEChanging(byte value);
    partial void OnELIMINABLEChanged();
    partial void OnANULABLEChanging(byte value);
    partial void OnANULABLEChanged();
    partial void OnACTSTOCKChanging(short value);
    partial void OnACTSTOCKChanged();
    partial void OnAUTORIZABLEChanging(byte value);
    partial void OnAUTORIZABLEChanged();
    #endregion
		
		/// <summary>
		/// Fields keep their defaults here (null strings, zero numbers); OnCreated is the only
		/// place another part of the partial class can initialise a new object.
		/// </summary>
		public TIPOSCMP()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsPrimaryKey marks CODCMP as the identity of the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCMP", DbType="Char(2) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CODCMP
		{
			get
			{
				return this._CODCMP;
			}
			set
			{
				// String inequality compares by content, so assigning equal text raises no events
				// and calls no hooks.
				if ((this._CODCMP != value))
				{
					this.OnCODCMPChanging(value);
					this.SendPropertyChanging();
					this._CODCMP = value;
					this.SendPropertyChanged("CODCMP");
					this.OnCODCMPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOMBRECMP", DbType="Char(30) NOT NULL", CanBeNull=false)]
		public string NOMBRECMP
		{
			get
			{
				return this._NOMBRECMP;
			}
			set
			{
				// Char(30) is fixed length, so a name such as "AB" and "AB" followed by trailing
				// spaces count as different values and a change is raised.
				if ((this._NOMBRECMP != value))
				{
					this.OnNOMBRECMPChanging(value);
					this.SendPropertyChanging();
					this._NOMBRECMP = value;
					this.SendPropertyChanged("NOMBRECMP");
					this.OnNOMBRECMPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABREVIADO", DbType="Char(5) NOT NULL", CanBeNull=false)]
		public string ABREVIADO
		{
			get
			{
				return this._ABREVIADO;
			}
			set
			{
				if ((this._ABREVIADO != value))
				{
					this.OnABREVIADOChanging(value);
					this.SendPropertyChanging();
					this._ABREVIADO = value;
					this.SendPropertyChanged("ABREVIADO");
					this.OnABREVIADOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ORIGEN", DbType="Char(1) NOT NULL")]
		public char ORIGEN
		{
			get
			{
				return this._ORIGEN;
			}
			set
			{
				if ((this._ORIGEN != value))
				{
					this.OnORIGENChanging(value);
					this.SendPropertyChanging();
					this._ORIGEN = value;
					this.SendPropertyChanged("ORIGEN");
					this.OnORIGENChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ESTADISTICAVTA", DbType="SmallInt")]
		public System.Nullable<short> ESTADISTICAVTA
		{
			get
			{
				return this._ESTADISTICAVTA;
			}
			set
			{
				// Comparing nullables treats null and 0 as different, while null against null
				// counts as equal, so no events fire.
				if ((this._ESTADISTICAVTA != value))
				{
					this.OnESTADISTICAVTAChanging(value);
					this.SendPropertyChanging();
					this._ESTADISTICAVTA = value;
					this.SendPropertyChanged("ESTADISTICAVTA");
					this.OnESTADISTICAVTAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATOSEXT", DbType="Char(1)")]
		public System.Nullable<char> DATOSEXT
		{
			get
			{
				return this._DATOSEXT;
			}
			set
			{
				// As with the other nullable properties, switching from null to a character or
				// back raises both events.
				if ((this._DATOSEXT != value))
				{
					this.OnDATOSEXTChanging(value);
					this.SendPropertyChanging();
					this._DATOSEXT = value;
					this.SendPropertyChanged("DATOSEXT");
					this.OnDATOSEXTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EXTENDIDO", DbType="TinyInt NOT NULL")]
		public byte EXTENDIDO
		{
			get
			{
				return this._EXTENDIDO;
			}
			set
			{
				if ((this._EXTENDIDO != value))
				{
					this.OnEXTENDIDOChanging(value);
					this.SendPropertyChanging();
					this._EXTENDIDO = value;
					this.SendPropertyChanged("EXTENDIDO");
					this.OnEXTENDIDOChanged();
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
				// DateTime comparison uses the full tick value, so two times that differ only in
				// fractions of a second still count as a change.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IMPRIME", DbType="TinyInt NOT NULL")]
		public byte IMPRIME
		{
			get
			{
				return this._IMPRIME;
			}
			set
			{
				if ((this._IMPRIME != value))
				{
					this.OnIMPRIMEChanging(value);
					this.SendPropertyChanging();
					this._IMPRIME = value;
					this.SendPropertyChanged("IMPRIME");
					this.OnIMPRIMEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ELIMINABLE", DbType="TinyInt NOT NULL")]
		public byte ELIMINABLE
		{
			get
			{
				return this._ELIMINABLE;
			}
			set
			{
				if ((this._ELIMINABLE != value))
				{
					this.OnELIMINABLEChanging(value);
					this.SendPropertyChanging();
					this._ELIMINABLE = value;
					this.SendPropertyChanged("ELIMINABLE");
					this.OnELIMINABLEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ANULABLE", DbType="TinyInt NOT NULL")]
		public byte ANULABLE
		{
			get
			{
				return this._ANULABLE;
			}
			set
			{
				if ((this._ANULABLE != value))
				{
					this.OnANULABLEChanging(value);
					this.SendPropertyChanging();
					this._ANULABLE = value;
					this.SendPropertyChanged("ANULABLE");
					this.OnANULABLEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACTSTOCK", DbType="SmallInt NOT NULL")]
		public short ACTSTOCK
		{
			get
			{
				return this._ACTSTOCK;
			}
			set
			{
				// ACTSTOCK is a short mapped to SmallInt NOT NULL, so it holds values from -32768
				// to 32767.
				if ((this._ACTSTOCK != value))
				{
					this.OnACTSTOCKChanging(value);
					this.SendPropertyChanging();
					this._ACTSTOCK = value;
					this.SendPropertyChanged("ACTSTOCK");
					this.OnACTSTOCKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AUTORIZABLE", DbType="TinyInt NOT NULL")]
		public byte AUTORIZABLE
		{
			get
			{
				return this._AUTORIZABLE;
			}
			set
			{
				if ((this._AUTORIZABLE != value))
				{
					this.OnAUTORIZABLEChanging(value);
					this.SendPropertyChanging();
					this._AUTORIZABLE = value;
					this.SendPropertyChanged("AUTORIZABLE");
					this.OnAUTORIZABLEChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised before a field changes, through SendPropertyChanging.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a field changes, carrying the property name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached; being virtual, a subclass can replace how the
		/// notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new event arguments on each call so that each notice carries the name of the
		/// property that changed.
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
