#pragma warning disable 1591

namespace ServicioExportador {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DEPOSITOS")]
	public partial class DEPOSITO : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name is reused by SendPropertyChanging, so
		/// PropertyChanging never says which property is about to change; listeners only learn that
		/// this entity is about to be modified.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		#region Declaraciones de funciones de extensibilidad
		/// <summary>
		/// Partial hooks: if no other part of this partial class implements one, calls to it and
		/// the evaluation of their arguments are dropped. OnLoaded and OnValidate are invoked by
		/// LINQ to SQL after materialization and during SubmitChanges respectively.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook gets the new value before the field is written, so an exception
		/// thrown there leaves the field and both events untouched; the Changed hook runs after
		/// PropertyChanged.
		/// </summary>
		partial void OnCODDEPChanging(short value);
		partial void OnCODDEPChanged();
		partial void OnDESCRIPCIONChanging(string value);
		partial void OnDESCRIPCIONChanged();
		partial void OnCODINVChanging(System.Nullable<int> value);
		partial void OnCODINVChanged();
		partial void OnENINVENTARIOChanging(System.Nullable<byte> value);
		partial void OnENINVENTARIOChanged();
		partial void OnTIMESTAMPChanging(System.Data.Linq.Binary value);
		partial void OnTIMESTAMPChanged();
		partial void OnCODEMPChanging(short value);
		partial void OnCODEMPChanged();
		partial void OnCODSUCChanging(short value);
		partial void OnCODSUCChanged();
		partial void OnLOTEChanging(System.Nullable<int> value);
		partial void OnLOTEChanged();
		partial void OnSTOCKNEGATIVOChanging(System.Nullable<byte> value);
		partial void OnSTOCKNEGATIVOChanged();
		partial void OnCONSIDERASIGChanging(byte value);
		partial void OnCONSIDERASIGChanged();
		partial void OnXXXDOMICILIOChanging(string value);
		partial void OnXXXDOMICILIOChanged();
		partial void OnXXXDOMICILIO2Changing(string value);
		partial void OnXXXDOMICILIO2Changed();
		partial void OnXXXLOCALIDADChanging(string value);
		partial void OnXXXLOCALIDADChanged();
		partial void OnXXXCODPOSChanging(string value);
		partial void OnXXXCODPOSChanged();
		partial void OnXXXCODPRVChanging(string value);
		partial void OnXXXCODPRVChanged();
		partial void OnXXXCODPAISChanging(string value);
		partial void OnXXXCODPAISChanged();
		partial void OnXXXTELEFONOChanging(string value);
		partial void OnXXXTELEFONOChanged();
		partial void OnXXXFAXChanging(string value);
		partial void OnXXXFAXChanged();
		partial void OnCONTACT1Changing(string value);
		partial void OnCONTACT1Changed();
		partial void OnCONTACT2Changing(string value);
		partial void OnCONTACT2Changed();
		partial void OnMULTIPLESUBICChanging(byte value);
		partial void OnMULTIPLESUBICChanged();
		partial void OnFECHAREGChanging(System.Nullable<System.DateTime> value);
		partial void OnFECHAREGChanged();
		partial void OnTIPOChanging(char value);
		partial void OnTIPOChanged();
		partial void OnCODTALDEVChanging(System.Nullable<short> value);
		partial void OnCODTALDEVChanged();
		partial void OnCODTALENVChanging(System.Nullable<short> value);
		partial void OnCODTALENVChanged();
		partial void OnNOAVISASTOCKINSUFChanging(byte value);
		partial void OnNOAVISASTOCKINSUFChanged();
		partial void OnUSURESPONSABLEChanging(string value);
		partial void OnUSURESPONSABLEChanged();
		partial void OnCODTALMIChanging(System.Nullable<short> value);
		partial void OnCODTALMIChanged();
		partial void OnINFORMAUBICEEFVChanging(System.Nullable<byte> value);
		partial void OnINFORMAUBICEEFVChanged();
		partial void OnCONTROLSTOCKChanging(byte value);
		partial void OnCONTROLSTOCKChanged();
		partial void OnXXXGLNChanging(string value);
		partial void OnXXXGLNChanged();
		#endregion
		
		/// <summary>
		/// First half of the composite primary key; with _CODEMP it also forms the key that
		/// DEPOSITOSDOMICILIO rows refer to.
		/// </summary>
		private short _CODDEP;
		
		private string _DESCRIPCION;
		
		private System.Nullable<int> _CODINV;

		private System.Nullable<byte> _ENINVENTARIO;

		/// <summary>
		/// Row version produced by the database; it is never meant to be set by callers, only
		/// filled in by LINQ to SQL.
		/// </summary>
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private short _CODEMP;

		private short _CODSUC;

		private System.Nullable<int> _LOTE;

		private System.Nullable<byte> _STOCKNEGATIVO;

		private byte _CONSIDERASIG;

		private string _XXXDOMICILIO;

		private string _XXXDOMICILIO2;

		private string _XXXLOCALIDAD;

		private string _XXXCODPOS;

		private string _XXXCODPRV;

		private string _XXXCODPAIS;

		private string _XXXTELEFONO;

		private string _XXXFAX;

		private string _CONTACT1;

		private string _CONTACT2;

		private byte _MULTIPLESUBIC;

		private System.Nullable<System.DateTime> _FECHAREG;

		private char _TIPO;

		private System.Nullable<short> _CODTALDEV;

		private System.Nullable<short> _CODTALENV;

		private byte _NOAVISASTOCKINSUF;

		private string _USURESPONSABLE;

		private System.Nullable<short> _CODTALMI;

		private System.Nullable<byte> _INFORMAUBICEEFV;

		private byte _CONTROLSTOCK;

		private string _XXXGLN;

		
		/// <summary>
		/// Child link rows, created in the constructor and never replaced; the setter of
		/// DEPOSITOSDOMICILIOs only changes its contents.
		/// </summary>
		private EntitySet<DEPOSITOSDOMICILIO> _DEPOSITOSDOMICILIOs;
		
		public DEPOSITO() {
			// The set is built with the attach and detach callbacks before OnCreated runs, so a
			// hook implementation already sees a usable collection. Adding or removing an item
			// then updates that item's DEPOSITO reference.
			this._DEPOSITOSDOMICILIOs = new EntitySet<DEPOSITOSDOMICILIO>(new Action<DEPOSITOSDOMICILIO>(this.attach_DEPOSITOSDOMICILIOs), new Action<DEPOSITOSDOMICILIO>(this.detach_DEPOSITOSDOMICILIOs));
			OnCreated();
		}
		
		/// <summary>
		/// UpdateCheck.Never here and on every other column of this class keeps them out of
		/// conflict checks, leaving TIMESTAMP (IsVersion) as the column compared when an update or
		/// delete is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODDEP", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck = UpdateCheck.Never)]
		public short CODDEP
		{
			get
			{
				return this._CODDEP;
			}
			set
			{
				// Assigning an equal value raises no events, so the change tracker does not see
				// the entity as modified.
				if ((this._CODDEP != value))
				{
					this.OnCODDEPChanging(value);
					// PropertyChanging must fire before the field is written, so the change
					// tracker can capture the original values while they are still intact.
					this.SendPropertyChanging();
					this._CODDEP = value;
					this.SendPropertyChanged("CODDEP");
					this.OnCODDEPChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(25) is fixed length in SQL Server, so values read back are padded with trailing
		/// spaces up to 25 characters, and a padded and an unpadded string count as different in
		/// this setter's comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPCION", DbType="Char(25) NOT NULL", CanBeNull=false, UpdateCheck = UpdateCheck.Never)]
		public string DESCRIPCION
		{
			get
			{
				return this._DESCRIPCION;
			}
			set
			{
				// The string != operator compares contents, not references, so assigning an equal
				// string built elsewhere raises no events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODINV", DbType="Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> CODINV
		{
			get
			{
				return this._CODINV;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal and raises
				// nothing, while null against 5, or 5 against 6, counts as a change.
				if ((this._CODINV != value))
				{
					this.OnCODINVChanging(value);
					this.SendPropertyChanging();
					this._CODINV = value;
					this.SendPropertyChanged("CODINV");
					this.OnCODINVChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ENINVENTARIO", DbType="TinyInt", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<byte> ENINVENTARIO
		{
			get
			{
				return this._ENINVENTARIO;
			}
			set
			{
				if ((this._ENINVENTARIO != value))
				{
					this.OnENINVENTARIOChanging(value);
					this.SendPropertyChanging();
					this._ENINVENTARIO = value;
					this.SendPropertyChanged("ENINVENTARIO");
					this.OnENINVENTARIOChanged();
				}
			}
		}
		
		/// <summary>
		/// AutoSync.Always with IsDbGenerated makes LINQ to SQL read this column back after each
		/// insert and update. IsVersion makes it the concurrency token, so a submit whose stored
		/// version no longer matches the row fails with a change conflict.
		/// </summary>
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
		
		/// <summary>
		/// Second half of the composite key; a change here with no matching change to the link rows
		/// leaves them pointing at the old pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODEMP", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck = UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODSUC", DbType="SmallInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOTE", DbType="Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> LOTE
		{
			get
			{
				return this._LOTE;
			}
			set
			{
				if ((this._LOTE != value))
				{
					this.OnLOTEChanging(value);
					this.SendPropertyChanging();
					this._LOTE = value;
					this.SendPropertyChanged("LOTE");
					this.OnLOTEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STOCKNEGATIVO", DbType="TinyInt", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<byte> STOCKNEGATIVO
		{
			get
			{
				return this._STOCKNEGATIVO;
			}
			set
			{
				if ((this._STOCKNEGATIVO != value))
				{
					this.OnSTOCKNEGATIVOChanging(value);
					this.SendPropertyChanging();
					this._STOCKNEGATIVO = value;
					this.SendPropertyChanged("STOCKNEGATIVO");
					this.OnSTOCKNEGATIVOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONSIDERASIG", DbType="TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public byte CONSIDERASIG
		{
			get
			{
				return this._CONSIDERASIG;
			}
			set
			{
				if ((this._CONSIDERASIG != value))
				{
					this.OnCONSIDERASIGChanging(value);
					this.SendPropertyChanging();
					this._CONSIDERASIG = value;
					this.SendPropertyChanged("CONSIDERASIG");
					this.OnCONSIDERASIGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXDOMICILIO", DbType="Char(40)", UpdateCheck = UpdateCheck.Never)]
		public string XXXDOMICILIO
		{
			get
			{
				return this._XXXDOMICILIO;
			}
			set
			{
				if ((this._XXXDOMICILIO != value))
				{
					this.OnXXXDOMICILIOChanging(value);
					this.SendPropertyChanging();
					this._XXXDOMICILIO = value;
					this.SendPropertyChanged("XXXDOMICILIO");
					this.OnXXXDOMICILIOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXDOMICILIO2", DbType="Char(40)", UpdateCheck = UpdateCheck.Never)]
		public string XXXDOMICILIO2
		{
			get
			{
				return this._XXXDOMICILIO2;
			}
			set
			{
				if ((this._XXXDOMICILIO2 != value))
				{
					this.OnXXXDOMICILIO2Changing(value);
					this.SendPropertyChanging();
					this._XXXDOMICILIO2 = value;
					this.SendPropertyChanged("XXXDOMICILIO2");
					this.OnXXXDOMICILIO2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXLOCALIDAD", DbType="Char(40)", UpdateCheck = UpdateCheck.Never)]
		public string XXXLOCALIDAD
		{
			get
			{
				return this._XXXLOCALIDAD;
			}
			set
			{
				if ((this._XXXLOCALIDAD != value))
				{
					this.OnXXXLOCALIDADChanging(value);
					this.SendPropertyChanging();
					this._XXXLOCALIDAD = value;
					this.SendPropertyChanged("XXXLOCALIDAD");
					this.OnXXXLOCALIDADChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCODPOS", DbType="Char(8)", UpdateCheck = UpdateCheck.Never)]
		public string XXXCODPOS
		{
			get
			{
				return this._XXXCODPOS;
			}
			set
			{
				if ((this._XXXCODPOS != value))
				{
					this.OnXXXCODPOSChanging(value);
					this.SendPropertyChanging();
					this._XXXCODPOS = value;
					this.SendPropertyChanged("XXXCODPOS");
					this.OnXXXCODPOSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCODPRV", DbType="Char(3)", UpdateCheck = UpdateCheck.Never)]
		public string XXXCODPRV
		{
			get
			{
				return this._XXXCODPRV;
			}
			set
			{
				if ((this._XXXCODPRV != value))
				{
					this.OnXXXCODPRVChanging(value);
					this.SendPropertyChanging();
					this._XXXCODPRV = value;
					this.SendPropertyChanged("XXXCODPRV");
					this.OnXXXCODPRVChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCODPAIS", DbType="Char(3)", UpdateCheck = UpdateCheck.Never)]
		public string XXXCODPAIS
		{
			get
			{
				return this._XXXCODPAIS;
			}
			set
			{
				if ((this._XXXCODPAIS != value))
				{
					this.OnXXXCODPAISChanging(value);
					this.SendPropertyChanging();
					this._XXXCODPAIS = value;
					this.SendPropertyChanged("XXXCODPAIS");
					this.OnXXXCODPAISChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXTELEFONO", DbType="Char(30)", UpdateCheck = UpdateCheck.Never)]
		public string XXXTELEFONO
		{
			get
			{
				return this._XXXTELEFONO;
			}
			set
			{
				if ((this._XXXTELEFONO != value))
				{
					this.OnXXXTELEFONOChanging(value);
					this.SendPropertyChanging();
					this._XXXTELEFONO = value;
					this.SendPropertyChanged("XXXTELEFONO");
					this.OnXXXTELEFONOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXFAX", DbType="Char(30)", UpdateCheck = UpdateCheck.Never)]
		public string XXXFAX
		{
			get
			{
				return this._XXXFAX;
			}
			set
			{
				if ((this._XXXFAX != value))
				{
					this.OnXXXFAXChanging(value);
					this.SendPropertyChanging();
					this._XXXFAX = value;
					this.SendPropertyChanged("XXXFAX");
					this.OnXXXFAXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONTACT1", DbType="Char(20)", UpdateCheck = UpdateCheck.Never)]
		public string CONTACT1
		{
			get
			{
				return this._CONTACT1;
			}
			set
			{
				if ((this._CONTACT1 != value))
				{
					this.OnCONTACT1Changing(value);
					this.SendPropertyChanging();
					this._CONTACT1 = value;
					this.SendPropertyChanged("CONTACT1");
					this.OnCONTACT1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONTACT2", DbType="Char(20)", UpdateCheck = UpdateCheck.Never)]
		public string CONTACT2
		{
			get
			{
				return this._CONTACT2;
			}
			set
			{
				if ((this._CONTACT2 != value))
				{
					this.OnCONTACT2Changing(value);
					this.SendPropertyChanging();
					this._CONTACT2 = value;
					this.SendPropertyChanged("CONTACT2");
					this.OnCONTACT2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MULTIPLESUBIC", DbType="TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public byte MULTIPLESUBIC
		{
			get
			{
				return this._MULTIPLESUBIC;
			}
			set
			{
				if ((this._MULTIPLESUBIC != value))
				{
					this.OnMULTIPLESUBICChanging(value);
					this.SendPropertyChanging();
					this._MULTIPLESUBIC = value;
					this.SendPropertyChanged("MULTIPLESUBIC");
					this.OnMULTIPLESUBICChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAREG", DbType="DateTime", UpdateCheck = UpdateCheck.Never)]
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
		
		/// <summary>
		/// Char(1) NOT NULL maps to a single non-nullable char, so an unset entity holds '\0' here
		/// until a value is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPO", DbType="Char(1) NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTALDEV", DbType="SmallInt", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<short> CODTALDEV
		{
			get
			{
				return this._CODTALDEV;
			}
			set
			{
				if ((this._CODTALDEV != value))
				{
					this.OnCODTALDEVChanging(value);
					this.SendPropertyChanging();
					this._CODTALDEV = value;
					this.SendPropertyChanged("CODTALDEV");
					this.OnCODTALDEVChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTALENV", DbType="SmallInt", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<short> CODTALENV
		{
			get
			{
				return this._CODTALENV;
			}
			set
			{
				if ((this._CODTALENV != value))
				{
					this.OnCODTALENVChanging(value);
					this.SendPropertyChanging();
					this._CODTALENV = value;
					this.SendPropertyChanged("CODTALENV");
					this.OnCODTALENVChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOAVISASTOCKINSUF", DbType="TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public byte NOAVISASTOCKINSUF
		{
			get
			{
				return this._NOAVISASTOCKINSUF;
			}
			set
			{
				if ((this._NOAVISASTOCKINSUF != value))
				{
					this.OnNOAVISASTOCKINSUFChanging(value);
					this.SendPropertyChanging();
					this._NOAVISASTOCKINSUF = value;
					this.SendPropertyChanged("NOAVISASTOCKINSUF");
					this.OnNOAVISASTOCKINSUFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USURESPONSABLE", DbType="VarChar(200)", UpdateCheck = UpdateCheck.Never)]
		public string USURESPONSABLE
		{
			get
			{
				return this._USURESPONSABLE;
			}
			set
			{
				if ((this._USURESPONSABLE != value))
				{
					this.OnUSURESPONSABLEChanging(value);
					this.SendPropertyChanging();
					this._USURESPONSABLE = value;
					this.SendPropertyChanged("USURESPONSABLE");
					this.OnUSURESPONSABLEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTALMI", DbType="SmallInt", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<short> CODTALMI
		{
			get
			{
				return this._CODTALMI;
			}
			set
			{
				if ((this._CODTALMI != value))
				{
					this.OnCODTALMIChanging(value);
					this.SendPropertyChanging();
					this._CODTALMI = value;
					this.SendPropertyChanged("CODTALMI");
					this.OnCODTALMIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INFORMAUBICEEFV", DbType="TinyInt", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<byte> INFORMAUBICEEFV
		{
			get
			{
				return this._INFORMAUBICEEFV;
			}
			set
			{
				if ((this._INFORMAUBICEEFV != value))
				{
					this.OnINFORMAUBICEEFVChanging(value);
					this.SendPropertyChanging();
					this._INFORMAUBICEEFV = value;
					this.SendPropertyChanged("INFORMAUBICEEFV");
					this.OnINFORMAUBICEEFVChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONTROLSTOCK", DbType="TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public byte CONTROLSTOCK
		{
			get
			{
				return this._CONTROLSTOCK;
			}
			set
			{
				if ((this._CONTROLSTOCK != value))
				{
					this.OnCONTROLSTOCKChanging(value);
					this.SendPropertyChanging();
					this._CONTROLSTOCK = value;
					this.SendPropertyChanged("CONTROLSTOCK");
					this.OnCONTROLSTOCKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXGLN", DbType="VarChar(13)", UpdateCheck = UpdateCheck.Never)]
		public string XXXGLN
		{
			get
			{
				return this._XXXGLN;
			}
			set
			{
				if ((this._XXXGLN != value))
				{
					this.OnXXXGLNChanging(value);
					this.SendPropertyChanging();
					this._XXXGLN = value;
					this.SendPropertyChanged("XXXGLN");
					this.OnXXXGLNChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey are paired by position, so CODDEP matches CODDEP and CODEMP matches
		/// CODEMP; reordering one list without the other would join the wrong columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DEPOSITO_DEPOSITOSDOMICILIO", Storage="_DEPOSITOSDOMICILIOs", ThisKey="CODDEP,CODEMP", OtherKey="CODDEP,CODEMP")]
		public EntitySet<DEPOSITOSDOMICILIO> DEPOSITOSDOMICILIOs
		{
			get
			{
				return this._DEPOSITOSDOMICILIOs;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// items going in and out still pass through the attach and detach callbacks.
				this._DEPOSITOSDOMICILIOs.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Guarded so nothing is raised when no handler is attached; it reuses the shared
		/// empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one creates new arguments carrying the property name on
		/// each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when a link is added to DEPOSITOSDOMICILIOs. Assigning entity.DEPOSITO runs that
		/// entity's setter, which also copies this deposit's CODDEP and CODEMP into the link's key
		/// fields.
		/// </summary>
		private void attach_DEPOSITOSDOMICILIOs(DEPOSITOSDOMICILIO entity)
		{
			this.SendPropertyChanging();
			entity.DEPOSITO = this;
		}
		
		/// <summary>
		/// Called when a link is removed; setting the reference to null makes the link's setter
		/// reset its CODDEP and CODEMP to 0.
		/// </summary>
		private void detach_DEPOSITOSDOMICILIOs(DEPOSITOSDOMICILIO entity)
		{
			this.SendPropertyChanging();
			entity.DEPOSITO = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DEPOSITOSDOMICILIOS")]
	public partial class DEPOSITOSDOMICILIO : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Same shared empty-name arguments as in DEPOSITO, reused by this class's
		/// SendPropertyChanging.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		#region Declaraciones de funciones de extensibilidad
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnCODEMPChanging(short value);
		partial void OnCODEMPChanged();
		partial void OnCODDEPChanging(short value);
		partial void OnCODDEPChanged();
		partial void OnIDDOMICILIOChanging(int value);
		partial void OnIDDOMICILIOChanged();
		#endregion
		
		/// <summary>
		/// _CODEMP, _CODDEP and _IDDOMICILIO together form the three-column primary key; the first
		/// two also point at a DEPOSITO and the third at a DOMICILIOS row.
		/// </summary>
		private short _CODEMP;
		
		private short _CODDEP;
		
		private int _IDDOMICILIO;

		/// <summary>
		/// Holds the parent deposit; its HasLoadedOrAssignedValue decides whether CODEMP and CODDEP
		/// may still be set directly.
		/// </summary>
		private EntityRef<DEPOSITO> _DEPOSITO;

		private EntityRef<DOMICILIOS> _DOMICILIOS;
		
		public DEPOSITOSDOMICILIO() {
			// A default EntityRef has neither a loaded nor an assigned value, which is what lets
			// the key setters work on a new link until a reference is set.
			this._DEPOSITO = default(EntityRef<DEPOSITO>);
			this._DOMICILIOS = default(EntityRef<DOMICILIOS>);
			OnCreated();
		}
		
		/// <summary>
		/// No UpdateCheck is given for these columns, so they use the LINQ to SQL default; this
		/// class has no version column.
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
					// Once a DEPOSITO is loaded or assigned, the key must change through the
					// DEPOSITO property; otherwise the key field and the referenced entity could
					// disagree.
					if (this._DEPOSITO.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCODEMPChanging(value);
					this.SendPropertyChanging();
					this._CODEMP = value;
					this.SendPropertyChanged("CODEMP");
					this.OnCODEMPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODDEP", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short CODDEP
		{
			get
			{
				return this._CODDEP;
			}
			set
			{
				if ((this._CODDEP != value))
				{
					if (this._DEPOSITO.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCODDEPChanging(value);
					this.SendPropertyChanging();
					this._CODDEP = value;
					this.SendPropertyChanged("CODDEP");
					this.OnCODDEPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDOMICILIO", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDDOMICILIO
		{
			get
			{
				return this._IDDOMICILIO;
			}
			set
			{
				if ((this._IDDOMICILIO != value))
				{
					// The same rule applies to IDDOMICILIO and the DOMICILIOS reference.
					if (this._DOMICILIOS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDDOMICILIOChanging(value);
					this.SendPropertyChanging();
					this._IDDOMICILIO = value;
					this.SendPropertyChanged("IDDOMICILIO");
					this.OnIDDOMICILIOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DEPOSITO_DEPOSITOSDOMICILIO", Storage="_DEPOSITO", ThisKey="CODDEP,CODEMP", OtherKey="CODDEP,CODEMP", IsForeignKey=true)]
		public DEPOSITO DEPOSITO
		{
			get
			{
				return this._DEPOSITO.Entity;
			}
			set
			{
				DEPOSITO previousValue = this._DEPOSITO.Entity;
				// The second condition also lets the first assignment through when the reference
				// was never loaded or assigned, even if the value equals the current Entity, such
				// as null.
				if (((previousValue != value) 
							|| (this._DEPOSITO.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so when the old parent's detach
						// callback assigns null back into this property, the re-entered setter
						// finds the previous value already null rather than the old parent.
						this._DEPOSITO.Entity = null;
						previousValue.DEPOSITOSDOMICILIOs.Remove(this);
					}
					this._DEPOSITO.Entity = value;
					if ((value != null))
					{
						// Add runs the new parent's attach callback, which assigns this property
						// again; the re-entered setter then sees the same entity and does nothing
						// more.
						value.DEPOSITOSDOMICILIOs.Add(this);
						// Key fields are written directly, bypassing the CODDEP and CODEMP
						// setters, which would throw now that the reference is assigned. Example:
						// a parent with CODDEP 3 and CODEMP 1 leaves this link with CODDEP 3 and
						// CODEMP 1.
						this._CODDEP = value.CODDEP;
						this._CODEMP = value.CODEMP;
					}
					else
					{
						// Detaching leaves both key parts at 0.
						this._CODDEP = default(short);
						this._CODEMP = default(short);
					}
					this.SendPropertyChanged("DEPOSITO");
				}
			}
		}
		
		/// <summary>
		/// Same two-sided pattern as DEPOSITO: the old DOMICILIOS loses this link from its
		/// DEPOSITOSDOMICILIOs, the new one gains it, and its IDDOMICILIO is copied into this key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DOMICILIOS_DEPOSITOSDOMICILIO", Storage="_DOMICILIOS", ThisKey="IDDOMICILIO", OtherKey="IDDOMICILIO", IsForeignKey=true)]
		public DOMICILIOS DOMICILIOS
		{
			get
			{
				return this._DOMICILIOS.Entity;
			}
			set
			{
				DOMICILIOS previousValue = this._DOMICILIOS.Entity;
				if (((previousValue != value) 
							|| (this._DOMICILIOS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DOMICILIOS.Entity = null;
						previousValue.DEPOSITOSDOMICILIOs.Remove(this);
					}
					this._DOMICILIOS.Entity = value;
					if ((value != null))
					{
						value.DEPOSITOSDOMICILIOs.Add(this);
						this._IDDOMICILIO = value.IDDOMICILIO;
					}
					else
					{
						// With no DOMICILIOS assigned, IDDOMICILIO falls back to 0.
						this._IDDOMICILIO = default(int);
					}
					this.SendPropertyChanged("DOMICILIOS");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every key or reference change, using the shared empty-name arguments.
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
#pragma warning restore 1591
