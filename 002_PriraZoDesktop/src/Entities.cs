/*
 * Maps three database tables to LINQ to SQL entity classes, one class per table, using column
 * attributes for names, types, keys and update checks. Every property setter does the same steps
 * in the same order: it compares the new value with the stored one, raises PropertyChanging,
 * stores the value, then raises PropertyChanged with the property name. That order lets a change
 * tracker that listens to these events record a row's values before the first edit, and assigning
 * an equal value raises nothing. The classes share no state.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
	/// <summary>
	/// One row per client key, holding two nullable integer account columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GALLAVO_CuentasCliente")]
	public class GALLAVO_CuentasCliente : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance: the changing notification carries no property name, so
		/// listeners only learn that some member of this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Cliente;
		
		/// <summary>
		/// Nullable because the Int column allows NULL; a null here reads and writes as SQL NULL.
		/// </summary>
		private System.Nullable<int> _CuentaPrimeraMoneda;
		
		private System.Nullable<int> _CuentaSegundaMoneda;
		
		/// <summary>
		/// Fields keep their defaults, so Cliente is null until set, and it must be set before
		/// insert because its column is NOT NULL.
		/// </summary>
		public GALLAVO_CuentasCliente()
		{
		}
		
		/// <summary>
		/// This key holds up to 10 characters, while the client column in GALLAVO_ObservacionesCliente
		/// allows 20, so not every client there fits here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cliente", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Cliente
		{
			get
			{
				return this._Cliente;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string raises neither
				// event.
				if ((this._Cliente != value))
				{
					// Raised before the field is overwritten so a listener can still read the old
					// value.
					this.SendPropertyChanging();
					this._Cliente = value;
					this.SendPropertyChanged("Cliente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CuentaPrimeraMoneda", DbType="Int")]
		public System.Nullable<int> CuentaPrimeraMoneda
		{
			get
			{
				return this._CuentaPrimeraMoneda;
			}
			set
			{
				// Nullable comparison: null against 5 counts as a change, while null against null
				// does not.
				if ((this._CuentaPrimeraMoneda != value))
				{
					this.SendPropertyChanging();
					this._CuentaPrimeraMoneda = value;
					this.SendPropertyChanged("CuentaPrimeraMoneda");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CuentaSegundaMoneda", DbType="Int")]
		public System.Nullable<int> CuentaSegundaMoneda
		{
			get
			{
				return this._CuentaSegundaMoneda;
			}
			set
			{
				if ((this._CuentaSegundaMoneda != value))
				{
					this.SendPropertyChanging();
					this._CuentaSegundaMoneda = value;
					this.SendPropertyChanged("CuentaSegundaMoneda");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Skips raising when no handler is subscribed; virtual so a subclass can change or add to
		/// the notification.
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
				// A new argument object is built per call because it carries the property name,
				// unlike the shared changing argument.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// The primary key combines CUEPREFI, CODCTACTE and the rowversion TIMESTAMP, and every column
	/// sets UpdateCheck.Never, so update and delete statements do not compare the old value of any
	/// ordinary column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CTACTESOBS")]
	public class CTACTESOBS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Char(1) columns map to char; a new instance holds '\0' in each until assigned.
		/// </summary>
		private char _CUEPREFI;
		
		private string _CODCTACTE;
		
		private string _USERNAME;
		
		private System.DateTime _FECHA;
		
		private char _ALERTA;
		
		private string _OBSERVACION;
		
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private char _VENTAS;
		
		private char _REMITOS;
		
		private char _PEDIDOS;
		
		private char _RECIBOS;
		
		private char _OPAGO;

        private char _BLOQUEADO;
		
		public CTACTESOBS()
		{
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
					this.SendPropertyChanging();
					this._CUEPREFI = value;
					this.SendPropertyChanged("CUEPREFI");
				}
			}
		}
		
		/// <summary>
		/// A fixed-length Char(8) column: SQL Server pads shorter values with spaces, so values
		/// read back can have trailing spaces and may not equal the unpadded string.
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
					this.SendPropertyChanging();
					this._CODCTACTE = value;
					this.SendPropertyChanged("CODCTACTE");
				}
			}
		}
		
		/// <summary>
		/// Also fixed-length, padded to 32 characters by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERNAME", DbType="Char(32) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string USERNAME
		{
			get
			{
				return this._USERNAME;
			}
			set
			{
				if ((this._USERNAME != value))
				{
					this.SendPropertyChanging();
					this._USERNAME = value;
					this.SendPropertyChanged("USERNAME");
				}
			}
		}
		
		/// <summary>
		/// Not nullable; a new instance holds DateTime.MinValue, which lies before the earliest
		/// value a SQL Server datetime column accepts, so it must be set before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHA", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ALERTA", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char ALERTA
		{
			get
			{
				return this._ALERTA;
			}
			set
			{
				if ((this._ALERTA != value))
				{
					this.SendPropertyChanging();
					this._ALERTA = value;
					this.SendPropertyChanged("ALERTA");
				}
			}
		}
		
		/// <summary>
		/// The legacy Text column maps to an unbounded string; NOT NULL means null must not be
		/// stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OBSERVACION", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._OBSERVACION = value;
					this.SendPropertyChanged("OBSERVACION");
				}
			}
		}
		
		/// <summary>
		/// The database generates this value. AutoSync.OnInsert copies the generated value back
		/// into this property after an insert, and IsVersion makes it the column LINQ to SQL uses
		/// for optimistic concurrency.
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
				// Uses the Binary type's inequality operator rather than a plain reference test on
				// arrays.
				if ((this._TIMESTAMP != value))
				{
					this.SendPropertyChanging();
					this._TIMESTAMP = value;
					this.SendPropertyChanged("TIMESTAMP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VENTAS", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char VENTAS
		{
			get
			{
				return this._VENTAS;
			}
			set
			{
				if ((this._VENTAS != value))
				{
					this.SendPropertyChanging();
					this._VENTAS = value;
					this.SendPropertyChanged("VENTAS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REMITOS", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char REMITOS
		{
			get
			{
				return this._REMITOS;
			}
			set
			{
				if ((this._REMITOS != value))
				{
					this.SendPropertyChanging();
					this._REMITOS = value;
					this.SendPropertyChanged("REMITOS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PEDIDOS", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char PEDIDOS
		{
			get
			{
				return this._PEDIDOS;
			}
			set
			{
				if ((this._PEDIDOS != value))
				{
					this.SendPropertyChanging();
					this._PEDIDOS = value;
					this.SendPropertyChanged("PEDIDOS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECIBOS", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char RECIBOS
		{
			get
			{
				return this._RECIBOS;
			}
			set
			{
				if ((this._RECIBOS != value))
				{
					this.SendPropertyChanging();
					this._RECIBOS = value;
					this.SendPropertyChanged("RECIBOS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OPAGO", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char OPAGO
		{
			get
			{
				return this._OPAGO;
			}
			set
			{
				if ((this._OPAGO != value))
				{
					this.SendPropertyChanging();
					this._OPAGO = value;
					this.SendPropertyChanged("OPAGO");
				}
			}
		}

        /// <summary>
        /// Follows the same Char(1) NOT NULL pattern as the other flag columns, with no update
        /// check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BLOQUEADO", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char BLOQUEADO
		{
			get
			{
				return this._BLOQUEADO;
			}
			set
			{
				if ((this._BLOQUEADO != value))
				{
					this.SendPropertyChanging();
					this._BLOQUEADO = value;
					this.SendPropertyChanged("BLOQUEADO");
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
	/// All three columns form the primary key, so the same client can have several rows that differ
	/// by observation text or by MostrarEn. LINQ to SQL does not allow key members of an attached
	/// entity to change, so editing a row means deleting it and inserting a new one.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GALLAVO_ObservacionesCliente")]
	public class GALLAVO_ObservacionesCliente : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Cliente;
		
		private string _Observacion;
		
		private string _MostrarEn;
		


		public GALLAVO_ObservacionesCliente()
		{
		}
		
		/// <summary>
		/// Twice as wide as the client key in GALLAVO_CuentasCliente.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cliente", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Cliente
		{
			get
			{
				return this._Cliente;
			}
			set
			{
				if ((this._Cliente != value))
				{
					this.SendPropertyChanging();
					this._Cliente = value;
					this.SendPropertyChanged("Cliente");
				}
			}
		}
		
		/// <summary>
		/// As a key column, the whole observation text takes part in row identity; values longer
		/// than 255 characters are rejected by the database on write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observacion", DbType="NVarChar(255) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Observacion
		{
			get
			{
				return this._Observacion;
			}
			set
			{
				if ((this._Observacion != value))
				{
					this.SendPropertyChanging();
					this._Observacion = value;
					this.SendPropertyChanged("Observacion");
				}
			}
		}
		
		/// <summary>
		/// Part of the key too, so one observation can be stored once for each distinct value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MostrarEn", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MostrarEn
		{
			get
			{
				return this._MostrarEn;
			}
			set
			{
				if ((this._MostrarEn != value))
				{
					this.SendPropertyChanging();
					this._MostrarEn = value;
					this.SendPropertyChanged("MostrarEn");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same pattern as the other classes: raised with the shared empty-name argument only when
		/// a handler is subscribed.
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
