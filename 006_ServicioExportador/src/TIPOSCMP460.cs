/*
 * Maps one row of the dbo.TIPOSCMP table to a LINQ to SQL entity, with one property per column.
 * Each property setter does nothing when the new value equals the stored one. Otherwise it calls
 * the partial Changing hook with the new value, raises PropertyChanging, stores the value, raises
 * PropertyChanged with the property name and then calls the partial Changed hook. Partial hooks
 * without a body anywhere in the class are dropped by the language, together with their calls.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace ServicioExportador
{
    [Table(Name = "dbo.TIPOSCMP")]
    public partial class TIPOSCMP460 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, read-only-in-practice instance with an empty property name, reused for every
		/// PropertyChanging notification on every entity so that no new object is allocated per
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key column; the Storage attribute on CODCMP names it, so
		/// LINQ to SQL can fill it directly when materializing rows, without going through the
		/// setter and its notifications.
		/// </summary>
		private string _CODCMP;
		
		private string _NOMBRECMP;
		
		private string _ABREVIADO;
		
		/// <summary>
		/// Plain char, so a new instance holds '\0' until a value is assigned or loaded.
		/// </summary>
		private char _ORIGEN;
		
		/// <summary>
		/// Nullable because the SmallInt column allows NULL; the non-nullable columns use plain
		/// value types instead.
		/// </summary>
		private System.Nullable<short> _ESTADISTICAVTA;
		
		private System.Nullable<char> _DATOSEXT;
		
		private byte _EXTENDIDO;
		
		private System.Nullable<System.DateTime> _FECHAREG;
		
		private byte _IMPRIME;
		
		private byte _ELIMINABLE;
		
		private byte _ANULABLE;
		
		private short _ACTSTOCK;
		
		private byte _AUTORIZABLE;

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hook invoked only from the constructor, after field initializers have run.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the incoming value while the field still holds the old one,
        /// so an implementation can compare the two or throw to stop the assignment.
        /// </summary>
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

        #region Constructor

        /// <summary>
        /// Leaves every column field at its default (strings null, numbers 0) until values are set
        /// or loaded.
        /// </summary>
        public TIPOSCMP460()
		{
			OnCreated();
		}

        #endregion

        #region Columns
        /// <summary>
        /// Char(2) NOT NULL and marked as the key, so CanBeNull=false tells the mapper this string
        /// must not be null when written.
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
				// String inequality compares contents, so assigning an equal but distinct string
				// raises no events.
				if ((this._CODCMP != value))
				{
					// Hook first, then PropertyChanging, so listeners still see the old value when
					// notified; the field changes only after both have run.
					this.OnCODCMPChanging(value);
					this.SendPropertyChanging();
					this._CODCMP = value;
					// The name passed must match the property name exactly, because binding code
					// uses it to find which value to re-read.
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
		
		/// <summary>
		/// No CanBeNull is given; the non-nullable char type already rules out null.
		/// </summary>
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
				// Lifted comparison on nullables: null against null counts as equal and skips the
				// update, while null against 5 counts as different and runs it.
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
				// Same lifted rule as for ESTADISTICAVTA: two nulls are equal, and two non-null
				// dates are compared by value.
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
		
		/// <summary>
		/// SmallInt maps to short, so values outside -32768 to 32767 cannot be stored in this
		/// field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACTSTOCK", DbType="SmallInt NOT NULL")]
		public short ACTSTOCK
		{
			get
			{
				return this._ACTSTOCK;
			}
			set
			{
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
		#endregion

		/// <summary>
		/// Raised before a column field changes, always with an empty property name.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a column field changes, carrying the name of that property.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Listeners learn only that some column is about to change, not which one, since the
        /// shared empty args are passed for every property.
        /// </summary>
        protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is null, so the check avoids a NullReferenceException
			// and the call does nothing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Virtual, so a derived class can change how changes are announced; every setter routes
		/// through here.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing notification, a new args object is built on each call so
				// that it can carry the specific property name.
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
