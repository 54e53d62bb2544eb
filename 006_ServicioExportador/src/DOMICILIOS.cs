/*
 * Maps rows of the dbo.DOMICILIOS table for LINQ to SQL. IDDOMICILIO is an identity key filled in
 * by the database, and the remaining columns hold descriptive text and codes. Each setter raises
 * changing and changed notifications around the store. Two child collections, CTACTESDOMICILIOS
 * and DEPOSITOSDOMICILIOs, are built with attach and detach callbacks. Adding a child through a
 * collection makes that child point back at this address, and removing one makes it point at
 * nothing. For CTACTESDOMICILIOS children, that reference setter also copies or clears
 * IDDOMICILIO.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Diagnostics;

namespace ServicioExportador
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DOMICILIOS")]
	public partial class DOMICILIOS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name is sent for every changing notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDDOMICILIO;
		
		private string _DESCDOMICILIO;
		
		private string _DOMICILIO;
		
		private string _DOMICILIO2;
		
		private string _LOCALIDAD;
		
		private string _CODPRV;
		
		/// <summary>
		/// Null means the SmallInt column holds NULL.
		/// </summary>
		private System.Nullable<short> _CODEMPDOM;
		
		private string _CODPAIS;
		
		private string _CODPOS;
		
		private string _GLN;
		
		private string _TELEFONO;
		
		private string _FAX;
		
		private string _ENTREGA;
		
		/// <summary>
		/// Rows of CTACTESDOMICILIOS whose IDDOMICILIO equals this row's key.
		/// </summary>
		private EntitySet<CTACTESDOMICILIOS> _CTACTESDOMICILIOS;
		
		/// <summary>
		/// Rows of DEPOSITOSDOMICILIO that match this row's IDDOMICILIO.
		/// </summary>
		private EntitySet<DEPOSITOSDOMICILIO> _DEPOSITOSDOMICILIOs;
		
		#pragma warning disable 1591
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDDOMICILIOChanging(int value);
		partial void OnIDDOMICILIOChanged();
		partial void OnDESCDOMICILIOChanging(string value);
		partial void OnDESCDOMICILIOChanged();
		partial void OnDOMICILIOChanging(string value);
		partial void OnDOMICILIOChanged();
		partial void OnDOMICILIO2Changing(string value);
		partial void OnDOMICILIO2Changed();
		partial void OnLOCALIDADChanging(string value);
		partial void OnLOCALIDADChanged();
		partial void OnCODPRVChanging(string value);
		partial void OnCODPRVChanged();
		partial void OnCODEMPDOMChanging(System.Nullable<short> value);
		partial void OnCODEMPDOMChanged();
		partial void OnCODPAISChanging(string value);
		partial void OnCODPAISChanged();
		partial void OnCODPOSChanging(string value);
		partial void OnCODPOSChanged();
		partial void OnGLNChanging(string value);
		partial void OnGLNChanged();
		partial void OnTELEFONOChanging(string value);
		partial void OnTELEFONOChanged();
		partial void OnFAXChanging(string value);
		partial void OnFAXChanged();
		partial void OnENTREGAChanging(string value);
		partial void OnENTREGAChanged();
		#endregion
		
		/// <summary>
		/// Each EntitySet gets the callbacks it runs when an item is added or removed. This is how
		/// collection edits reach the children's own references.
		/// </summary>
		public DOMICILIOS()
		{
			this._CTACTESDOMICILIOS = new EntitySet<CTACTESDOMICILIOS>(new Action<CTACTESDOMICILIOS>(this.attach_CTACTESDOMICILIOS), new Action<CTACTESDOMICILIOS>(this.detach_CTACTESDOMICILIOS));
			this._DEPOSITOSDOMICILIOs = new EntitySet<DEPOSITOSDOMICILIO>(new Action<DEPOSITOSDOMICILIO>(this.attach_DEPOSITOSDOMICILIOs), new Action<DEPOSITOSDOMICILIO>(this.detach_DEPOSITOSDOMICILIOs));
			OnCreated();
		}
		
		/// <summary>
		/// The database generates the value, and AutoSync.OnInsert reads it back after an insert.
		/// The setter has no reference guard because this table is the referenced side of its
		/// associations.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDOMICILIO", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDDOMICILIO
		{
			get
			{
				return this._IDDOMICILIO;
			}
			set
			{
				// Skips notifications when the value is unchanged.
				if ((this._IDDOMICILIO != value))
				{
					this.OnIDDOMICILIOChanging(value);
					this.SendPropertyChanging();
					this._IDDOMICILIO = value;
					this.SendPropertyChanged("IDDOMICILIO");
					this.OnIDDOMICILIOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCDOMICILIO", DbType="VarChar(40)")]
		public string DESCDOMICILIO
		{
			get
			{
				return this._DESCDOMICILIO;
			}
			set
			{
				if ((this._DESCDOMICILIO != value))
				{
					this.OnDESCDOMICILIOChanging(value);
					this.SendPropertyChanging();
					this._DESCDOMICILIO = value;
					this.SendPropertyChanged("DESCDOMICILIO");
					this.OnDESCDOMICILIOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOMICILIO", DbType="VarChar(40)")]
		public string DOMICILIO
		{
			get
			{
				return this._DOMICILIO;
			}
			set
			{
				if ((this._DOMICILIO != value))
				{
					this.OnDOMICILIOChanging(value);
					this.SendPropertyChanging();
					this._DOMICILIO = value;
					this.SendPropertyChanged("DOMICILIO");
					this.OnDOMICILIOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOMICILIO2", DbType="VarChar(40)")]
		public string DOMICILIO2
		{
			get
			{
				return this._DOMICILIO2;
			}
			set
			{
				if ((this._DOMICILIO2 != value))
				{
					this.OnDOMICILIO2Changing(value);
					this.SendPropertyChanging();
					this._DOMICILIO2 = value;
					this.SendPropertyChanged("DOMICILIO2");
					this.OnDOMICILIO2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOCALIDAD", DbType="VarChar(40)")]
		public string LOCALIDAD
		{
			get
			{
				return this._LOCALIDAD;
			}
			set
			{
				if ((this._LOCALIDAD != value))
				{
					this.OnLOCALIDADChanging(value);
					this.SendPropertyChanging();
					this._LOCALIDAD = value;
					this.SendPropertyChanged("LOCALIDAD");
					this.OnLOCALIDADChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODPRV", DbType="Char(3)")]
		public string CODPRV
		{
			get
			{
				return this._CODPRV;
			}
			set
			{
				if ((this._CODPRV != value))
				{
					this.OnCODPRVChanging(value);
					this.SendPropertyChanging();
					this._CODPRV = value;
					this.SendPropertyChanged("CODPRV");
					this.OnCODPRVChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODEMPDOM", DbType="SmallInt")]
		public System.Nullable<short> CODEMPDOM
		{
			get
			{
				return this._CODEMPDOM;
			}
			set
			{
				// Lifted != on Nullable<short>: null against null is no change, while null against
				// 0 is a change.
				if ((this._CODEMPDOM != value))
				{
					this.OnCODEMPDOMChanging(value);
					this.SendPropertyChanging();
					this._CODEMPDOM = value;
					this.SendPropertyChanged("CODEMPDOM");
					this.OnCODEMPDOMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODPAIS", DbType="Char(3)")]
		public string CODPAIS
		{
			get
			{
				return this._CODPAIS;
			}
			set
			{
				if ((this._CODPAIS != value))
				{
					this.OnCODPAISChanging(value);
					this.SendPropertyChanging();
					this._CODPAIS = value;
					this.SendPropertyChanged("CODPAIS");
					this.OnCODPAISChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODPOS", DbType="VarChar(8)")]
		public string CODPOS
		{
			get
			{
				return this._CODPOS;
			}
			set
			{
				if ((this._CODPOS != value))
				{
					this.OnCODPOSChanging(value);
					this.SendPropertyChanging();
					this._CODPOS = value;
					this.SendPropertyChanged("CODPOS");
					this.OnCODPOSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GLN", DbType="VarChar(13)")]
		public string GLN
		{
			get
			{
				return this._GLN;
			}
			set
			{
				if ((this._GLN != value))
				{
					this.OnGLNChanging(value);
					this.SendPropertyChanging();
					this._GLN = value;
					this.SendPropertyChanged("GLN");
					this.OnGLNChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TELEFONO", DbType="VarChar(30)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FAX", DbType="VarChar(30)")]
		public string FAX
		{
			get
			{
				return this._FAX;
			}
			set
			{
				if ((this._FAX != value))
				{
					this.OnFAXChanging(value);
					this.SendPropertyChanging();
					this._FAX = value;
					this.SendPropertyChanged("FAX");
					this.OnFAXChanged();
				}
			}
		}
		
		/// <summary>
		/// The Text column is left out of conflict checks on update because of UpdateCheck.Never.
		/// An edit here is written without comparing the stored text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ENTREGA", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string ENTREGA
		{
			get
			{
				return this._ENTREGA;
			}
			set
			{
				if ((this._ENTREGA != value))
				{
					this.OnENTREGAChanging(value);
					this.SendPropertyChanging();
					this._ENTREGA = value;
					this.SendPropertyChanged("ENTREGA");
					this.OnENTREGAChanged();
				}
			}
		}
		
		/// <summary>
		/// Declared without IsForeignKey, so this side holds the collection, and CTACTESDOMICILIOS
		/// holds the foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DOMICILIOS_CTACTESDOMICILIOS", Storage="_CTACTESDOMICILIOS", ThisKey="IDDOMICILIO", OtherKey="IDDOMICILIO")]
		public EntitySet<CTACTESDOMICILIOS> CTACTESDOMICILIOS
		{
			get
			{
				return this._CTACTESDOMICILIOS;
			}
			set
			{
				// Assign replaces the collection's contents, so dropped items pass through the
				// detach callback and new ones through the attach callback.
				this._CTACTESDOMICILIOS.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DOMICILIOS_DEPOSITOSDOMICILIO", Storage="_DEPOSITOSDOMICILIOs", ThisKey="IDDOMICILIO", OtherKey="IDDOMICILIO")]
		public EntitySet<DEPOSITOSDOMICILIO> DEPOSITOSDOMICILIOs
		{
			get
			{
				return this._DEPOSITOSDOMICILIOs;
			}
			set
			{
				// Same replacement as CTACTESDOMICILIOS, using the DEPOSITOSDOMICILIO callbacks.
				this._DEPOSITOSDOMICILIOs.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers nothing is raised.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Announces a change on this row first, then points the child at this address. For a
		/// CTACTESDOMICILIOS child, that setter copies IDDOMICILIO into the child's key.
		/// </summary>
		private void attach_CTACTESDOMICILIOS(CTACTESDOMICILIOS entity)
		{
			this.SendPropertyChanging();
			entity.DOMICILIOS = this;
		}
		
		/// <summary>
		/// The child's DOMICILIOS setter clears its IDDOMICILIO to 0.
		/// </summary>
		private void detach_CTACTESDOMICILIOS(CTACTESDOMICILIOS entity)
		{
			this.SendPropertyChanging();
			entity.DOMICILIOS = null;
		}
		
		/// <summary>
		/// Points the DEPOSITOSDOMICILIO child at this address after announcing a change here.
		/// </summary>
		private void attach_DEPOSITOSDOMICILIOs(DEPOSITOSDOMICILIO entity)
		{
			this.SendPropertyChanging();
			entity.DOMICILIOS = this;
		}
		
		/// <summary>
		/// Sets the child's reference to null after announcing a change on this row.
		/// </summary>
		private void detach_DEPOSITOSDOMICILIOs(DEPOSITOSDOMICILIO entity)
		{
			this.SendPropertyChanging();
			entity.DOMICILIOS = null;
		}
		#pragma warning restore 1591
	}
}
