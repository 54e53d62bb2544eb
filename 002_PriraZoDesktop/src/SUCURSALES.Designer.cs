namespace PriraZo.Desktop
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SUCURSALES")]
	public partial class SUCURSALE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _CODSUC;
		
		private string _NOMBRE;
		
		private string _XXXDOMICILIO;
		
		private string _XXXLOCALIDAD;
		
		private string _XXXCODPOS;
		
		private string _XXXCODPRV;
		
		private string _XXXCODPAIS;
		
		private string _XXXTELEFONO;
		
		private string _XXXFAX;
		
		private string _CODDOC;
		
		private string _NRODOC1;
		
		private string _CONTACT1;
		
		private string _CONTACT2;
		
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private string _COLAENTRADA;
		
		private string _COLAERRORES;
		
		private System.Nullable<short> _CODDEP;
		
		private System.Nullable<int> _CODCUEVCDO;
		
		private System.Nullable<int> _CODCUEVCTE1;
		
		private System.Nullable<int> _CODCUEVCTE2;
		
		private System.Nullable<int> _CODCUECCDO;
		
		private System.Nullable<int> _CODCUECCTE1;
		
		private System.Nullable<int> _CODCUECCTE2;
		
		private System.Nullable<char> _CUEPREFIC;
		
		private string _CODCTACTEC;
		
		private System.Nullable<char> _CUEPREFIP;
		
		private string _CODCTACTEP;
		
		private string _CODITM;
		
		private string _CODLIS1;
		
		private string _CODLIS2;
		
		private string _CODLIS3;
		
		private string _CODLIS4;
		
		private System.Nullable<System.DateTime> _FECHAREG;
		
		private System.Nullable<System.DateTime> _HORATRANSMISION;
		
		private string _CODBAN;
		
		private string _COLASALIDA;
		
		private string _XXXDOMICILIO2;
		
		private short _CODEMP;
		
		private System.Nullable<char> _CENPREFI;
		
		private string _CODCEN;
		
		private System.Nullable<char> _CENPREFIB;
		
		private string _CODCENB;
		
		private System.Nullable<byte> _OCASIONALVENTA;
		
		private System.Nullable<byte> _OCASIONALCOMPRA;
		
		private System.Nullable<short> _CTRLANTIGUEDAD;
		
		private string _USUARIOS;
		
		private string _PERCEPIVA;
		
		private string _PERCEPINGBRU;
		
		private string _PERCEPGANANCIAS;
		
		private string _PREFCLI;
		
		private char _ENVIOREMITO;
		
		private System.Nullable<short> _TALCANCPED;
		
		private System.Nullable<short> _TALCANCPEDINT;
		
		private System.Nullable<short> _TALPEDINT;
		
		private byte _PROVINCIASUCURSAL;
		
		private string _COLASOLICITUD;
		
		private string _CODLISOFERTA1;
		
		private string _CODLISOFERTA2;
		
		private string _CODLISOFERTA3;
		
		private string _CODLISOFERTA4;
		
		private System.Nullable<short> _TABRETGAN;
		
		private System.Nullable<short> _TABRETIVA;
		
		private System.Nullable<short> _TABRETIB;
		
		private byte _ADVERTIDOSEXT;
		
		private byte _ADVERTIDOSINT;
		
		private string _CODCAJ;
		
		private System.Nullable<char> _CAJPREFI;
		
		private System.Nullable<short> _TALCANCOCOMPRA;
		
		private byte _ICRTABLAS;
		
		private string _COLAERRORESSOL;
		
		private string _COLAENTRADAMEN;
		
		private System.Nullable<System.DateTime> _FECHAREG_ABM;
		
		private System.Nullable<short> _TABRETSUSS;
		
		private System.Nullable<short> _TALREMING;
		
		private System.Nullable<short> _TIPO;
		
		private string _ESTADO;
		
		private byte _DESHABNOV;
		
		private System.Nullable<short> _URUCODIGODGI;
		
		private string _URUTERMINAL;
		
		private string _URUCOMERCIO;
		
		private System.Nullable<short> _TALREMEGRURU;
		
		private System.Nullable<short> _TALREMEGRURUCONT;
		
		private EntitySet<TALONARIOS> _TALONARIOS;
		
		private EntityRef<CTACTES> _CTACTES;
		
		private EntityRef<CTACTES> _CTACTES1;
		
		private EntityRef<CUENTAS> _CUENTAS;
		
		private EntityRef<CUENTAS> _CUENTAS1;
		
		private EntityRef<CUENTAS> _CUENTAS2;
		
		private EntityRef<CUENTAS> _CUENTAS3;
		
		private EntityRef<CUENTAS> _CUENTAS4;
		
		private EntityRef<CUENTAS> _CUENTAS5;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnCODSUCChanging(short value);
		partial void OnCODSUCChanged();
		partial void OnNOMBREChanging(string value);
		partial void OnNOMBREChanged();
		partial void OnXXXDOMICILIOChanging(string value);
		partial void OnXXXDOMICILIOChanged();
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
		partial void OnCODDOCChanging(string value);
		partial void OnCODDOCChanged();
		partial void OnNRODOC1Changing(string value);
		partial void OnNRODOC1Changed();
		partial void OnCONTACT1Changing(string value);
		partial void OnCONTACT1Changed();
		partial void OnCONTACT2Changing(string value);
		partial void OnCONTACT2Changed();
		partial void OnTIMESTAMPChanging(System.Data.Linq.Binary value);
		partial void OnTIMESTAMPChanged();
		partial void OnCOLAENTRADAChanging(string value);
		partial void OnCOLAENTRADAChanged();
		partial void OnCOLAERRORESChanging(string value);
		partial void OnCOLAERRORESChanged();
		partial void OnCODDEPChanging(System.Nullable<short> value);
		partial void OnCODDEPChanged();
		partial void OnCODCUEVCDOChanging(System.Nullable<int> value);
		partial void OnCODCUEVCDOChanged();
		partial void OnCODCUEVCTE1Changing(System.Nullable<int> value);
		partial void OnCODCUEVCTE1Changed();
		partial void OnCODCUEVCTE2Changing(System.Nullable<int> value);
		partial void OnCODCUEVCTE2Changed();
		partial void OnCODCUECCDOChanging(System.Nullable<int> value);
		partial void OnCODCUECCDOChanged();
		partial void OnCODCUECCTE1Changing(System.Nullable<int> value);
		partial void OnCODCUECCTE1Changed();
		partial void OnCODCUECCTE2Changing(System.Nullable<int> value);
		partial void OnCODCUECCTE2Changed();
		partial void OnCUEPREFICChanging(System.Nullable<char> value);
		partial void OnCUEPREFICChanged();
		partial void OnCODCTACTECChanging(string value);
		partial void OnCODCTACTECChanged();
		partial void OnCUEPREFIPChanging(System.Nullable<char> value);
		partial void OnCUEPREFIPChanged();
		partial void OnCODCTACTEPChanging(string value);
		partial void OnCODCTACTEPChanged();
		partial void OnCODITMChanging(string value);
		partial void OnCODITMChanged();
		partial void OnCODLIS1Changing(string value);
		partial void OnCODLIS1Changed();
		partial void OnCODLIS2Changing(string value);
		partial void OnCODLIS2Changed();
		partial void OnCODLIS3Changing(string value);
		partial void OnCODLIS3Changed();
		partial void OnCODLIS4Changing(string value);
		partial void OnCODLIS4Changed();
		partial void OnFECHAREGChanging(System.Nullable<System.DateTime> value);
		partial void OnFECHAREGChanged();
		partial void OnHORATRANSMISIONChanging(System.Nullable<System.DateTime> value);
		partial void OnHORATRANSMISIONChanged();
		partial void OnCODBANChanging(string value);
		partial void OnCODBANChanged();
		partial void OnCOLASALIDAChanging(string value);
		partial void OnCOLASALIDAChanged();
		partial void OnXXXDOMICILIO2Changing(string value);
		partial void OnXXXDOMICILIO2Changed();
		partial void OnCODEMPChanging(short value);
		partial void OnCODEMPChanged();
		partial void OnCENPREFIChanging(System.Nullable<char> value);
		partial void OnCENPREFIChanged();
		partial void OnCODCENChanging(string value);
		partial void OnCODCENChanged();
		partial void OnCENPREFIBChanging(System.Nullable<char> value);
		partial void OnCENPREFIBChanged();
		partial void OnCODCENBChanging(string value);
		partial void OnCODCENBChanged();
		partial void OnOCASIONALVENTAChanging(System.Nullable<byte> value);
		partial void OnOCASIONALVENTAChanged();
		partial void OnOCASIONALCOMPRAChanging(System.Nullable<byte> value);
		partial void OnOCASIONALCOMPRAChanged();
		partial void OnCTRLANTIGUEDADChanging(System.Nullable<short> value);
		partial void OnCTRLANTIGUEDADChanged();
		partial void OnUSUARIOSChanging(string value);
		partial void OnUSUARIOSChanged();
		partial void OnPERCEPIVAChanging(string value);
		partial void OnPERCEPIVAChanged();
		partial void OnPERCEPINGBRUChanging(string value);
		partial void OnPERCEPINGBRUChanged();
		partial void OnPERCEPGANANCIASChanging(string value);
		partial void OnPERCEPGANANCIASChanged();
		partial void OnPREFCLIChanging(string value);
		partial void OnPREFCLIChanged();
		partial void OnENVIOREMITOChanging(char value);
		partial void OnENVIOREMITOChanged();
		partial void OnTALCANCPEDChanging(System.Nullable<short> value);
		partial void OnTALCANCPEDChanged();
		partial void OnTALCANCPEDINTChanging(System.Nullable<short> value);
		partial void OnTALCANCPEDINTChanged();
		partial void OnTALPEDINTChanging(System.Nullable<short> value);
		partial void OnTALPEDINTChanged();
		partial void OnPROVINCIASUCURSALChanging(byte value);
		partial void OnPROVINCIASUCURSALChanged();
		partial void OnCOLASOLICITUDChanging(string value);
		partial void OnCOLASOLICITUDChanged();
		partial void OnCODLISOFERTA1Changing(string value);
		partial void OnCODLISOFERTA1Changed();
		partial void OnCODLISOFERTA2Changing(string value);
		partial void OnCODLISOFERTA2Changed();
		partial void OnCODLISOFERTA3Changing(string value);
		partial void OnCODLISOFERTA3Changed();
		partial void OnCODLISOFERTA4Changing(string value);
		partial void OnCODLISOFERTA4Changed();
		partial void OnTABRETGANChanging(System.Nullable<short> value);
		partial void OnTABRETGANChanged();
		partial void OnTABRETIVAChanging(System.Nullable<short> value);
		partial void OnTABRETIVAChanged();
		partial void OnTABRETIBChanging(System.Nullable<short> value);
		partial void OnTABRETIBChanged();
		partial void OnADVERTIDOSEXTChanging(byte value);
		partial void OnADVERTIDOSEXTChanged();
		partial void OnADVERTIDOSINTChanging(byte value);
		partial void OnADVERTIDOSINTChanged();
		partial void OnCODCAJChanging(string value);
		partial void OnCODCAJChanged();
		partial void OnCAJPREFIChanging(System.Nullable<char> value);
		partial void OnCAJPREFIChanged();
		partial void OnTALCANCOCOMPRAChanging(System.Nullable<short> value);
		partial void OnTALCANCOCOMPRAChanged();
		partial void OnICRTABLASChanging(byte value);
		partial void OnICRTABLASChanged();
		partial void OnCOLAERRORESSOLChanging(string value);
		partial void OnCOLAERRORESSOLChanged();
		partial void OnCOLAENTRADAMENChanging(string value);
		partial void OnCOLAENTRADAMENChanged();
		partial void OnFECHAREG_ABMChanging(System.Nullable<System.DateTime> value);
		partial void OnFECHAREG_ABMChanged();
		partial void OnTABRETSUSSChanging(System.Nullable<short> value);
		partial void OnTABRETSUSSChanged();
		partial void OnTALREMINGChanging(System.Nullable<short> value);
		partial void OnTALREMINGChanged();
		partial void OnTIPOChanging(System.Nullable<short> value);
		partial void OnTIPOChanged();
		partial void OnESTADOChanging(string value);
		partial void OnESTADOChanged();
		partial void OnDESHABNOVChanging(byte value);
		partial void OnDESHABNOVChanged();
		partial void OnURUCODIGODGIChanging(System.Nullable<short> value);
		partial void OnURUCODIGODGIChanged();
		partial void OnURUTERMINALChanging(string value);
		partial void OnURUTERMINALChanged();
		partial void OnURUCOMERCIOChanging(string value);
		partial void OnURUCOMERCIOChanged();
		partial void OnTALREMEGRURUChanging(System.Nullable<short> value);
		partial void OnTALREMEGRURUChanged();
		partial void OnTALREMEGRURUCONTChanging(System.Nullable<short> value);
		partial void OnTALREMEGRURUCONTChanged();
		#endregion
		
		public SUCURSALE()
		{
			this._TALONARIOS = new EntitySet<TALONARIOS>(new Action<TALONARIOS>(this.attach_TALONARIOS), new Action<TALONARIOS>(this.detach_TALONARIOS));
			this._CTACTES = default(EntityRef<CTACTES>);
			this._CTACTES1 = default(EntityRef<CTACTES>);
			this._CUENTAS = default(EntityRef<CUENTAS>);
			this._CUENTAS1 = default(EntityRef<CUENTAS>);
			this._CUENTAS2 = default(EntityRef<CUENTAS>);
			this._CUENTAS3 = default(EntityRef<CUENTAS>);
			this._CUENTAS4 = default(EntityRef<CUENTAS>);
			this._CUENTAS5 = default(EntityRef<CUENTAS>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODSUC", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOMBRE", DbType="Char(30) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXDOMICILIO", DbType="Char(40)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXLOCALIDAD", DbType="Char(40)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCODPOS", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCODPRV", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCODPAIS", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXTELEFONO", DbType="Char(30)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXFAX", DbType="Char(30)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODDOC", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODDOC
		{
			get
			{
				return this._CODDOC;
			}
			set
			{
				if ((this._CODDOC != value))
				{
					this.OnCODDOCChanging(value);
					this.SendPropertyChanging();
					this._CODDOC = value;
					this.SendPropertyChanged("CODDOC");
					this.OnCODDOCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NRODOC1", DbType="Char(15)", UpdateCheck=UpdateCheck.Never)]
		public string NRODOC1
		{
			get
			{
				return this._NRODOC1;
			}
			set
			{
				if ((this._NRODOC1 != value))
				{
					this.OnNRODOC1Changing(value);
					this.SendPropertyChanging();
					this._NRODOC1 = value;
					this.SendPropertyChanged("NRODOC1");
					this.OnNRODOC1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONTACT1", DbType="Char(20)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONTACT2", DbType="Char(20)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COLAENTRADA", DbType="Char(64)", UpdateCheck=UpdateCheck.Never)]
		public string COLAENTRADA
		{
			get
			{
				return this._COLAENTRADA;
			}
			set
			{
				if ((this._COLAENTRADA != value))
				{
					this.OnCOLAENTRADAChanging(value);
					this.SendPropertyChanging();
					this._COLAENTRADA = value;
					this.SendPropertyChanged("COLAENTRADA");
					this.OnCOLAENTRADAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COLAERRORES", DbType="Char(64)", UpdateCheck=UpdateCheck.Never)]
		public string COLAERRORES
		{
			get
			{
				return this._COLAERRORES;
			}
			set
			{
				if ((this._COLAERRORES != value))
				{
					this.OnCOLAERRORESChanging(value);
					this.SendPropertyChanging();
					this._COLAERRORES = value;
					this.SendPropertyChanged("COLAERRORES");
					this.OnCOLAERRORESChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODDEP", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> CODDEP
		{
			get
			{
				return this._CODDEP;
			}
			set
			{
				if ((this._CODDEP != value))
				{
					this.OnCODDEPChanging(value);
					this.SendPropertyChanging();
					this._CODDEP = value;
					this.SendPropertyChanged("CODDEP");
					this.OnCODDEPChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUEVCDO", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CODCUEVCDO
		{
			get
			{
				return this._CODCUEVCDO;
			}
			set
			{
				if ((this._CODCUEVCDO != value))
				{
					if (this._CUENTAS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCODCUEVCDOChanging(value);
					this.SendPropertyChanging();
					this._CODCUEVCDO = value;
					this.SendPropertyChanged("CODCUEVCDO");
					this.OnCODCUEVCDOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUEVCTE1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CODCUEVCTE1
		{
			get
			{
				return this._CODCUEVCTE1;
			}
			set
			{
				if ((this._CODCUEVCTE1 != value))
				{
					if (this._CUENTAS1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCODCUEVCTE1Changing(value);
					this.SendPropertyChanging();
					this._CODCUEVCTE1 = value;
					this.SendPropertyChanged("CODCUEVCTE1");
					this.OnCODCUEVCTE1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUEVCTE2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CODCUEVCTE2
		{
			get
			{
				return this._CODCUEVCTE2;
			}
			set
			{
				if ((this._CODCUEVCTE2 != value))
				{
					if (this._CUENTAS2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCODCUEVCTE2Changing(value);
					this.SendPropertyChanging();
					this._CODCUEVCTE2 = value;
					this.SendPropertyChanged("CODCUEVCTE2");
					this.OnCODCUEVCTE2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUECCDO", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CODCUECCDO
		{
			get
			{
				return this._CODCUECCDO;
			}
			set
			{
				if ((this._CODCUECCDO != value))
				{
					if (this._CUENTAS3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCODCUECCDOChanging(value);
					this.SendPropertyChanging();
					this._CODCUECCDO = value;
					this.SendPropertyChanged("CODCUECCDO");
					this.OnCODCUECCDOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUECCTE1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CODCUECCTE1
		{
			get
			{
				return this._CODCUECCTE1;
			}
			set
			{
				if ((this._CODCUECCTE1 != value))
				{
					if (this._CUENTAS4.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCODCUECCTE1Changing(value);
					this.SendPropertyChanging();
					this._CODCUECCTE1 = value;
					this.SendPropertyChanged("CODCUECCTE1");
					this.OnCODCUECCTE1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUECCTE2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CODCUECCTE2
		{
			get
			{
				return this._CODCUECCTE2;
			}
			set
			{
				if ((this._CODCUECCTE2 != value))
				{
					if (this._CUENTAS5.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCODCUECCTE2Changing(value);
					this.SendPropertyChanging();
					this._CODCUECCTE2 = value;
					this.SendPropertyChanged("CODCUECCTE2");
					this.OnCODCUECCTE2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUEPREFIC", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> CUEPREFIC
		{
			get
			{
				return this._CUEPREFIC;
			}
			set
			{
				if ((this._CUEPREFIC != value))
				{
					if (this._CTACTES.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCUEPREFICChanging(value);
					this.SendPropertyChanging();
					this._CUEPREFIC = value;
					this.SendPropertyChanged("CUEPREFIC");
					this.OnCUEPREFICChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCTACTEC", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string CODCTACTEC
		{
			get
			{
				return this._CODCTACTEC;
			}
			set
			{
				if ((this._CODCTACTEC != value))
				{
					if (this._CTACTES.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCODCTACTECChanging(value);
					this.SendPropertyChanging();
					this._CODCTACTEC = value;
					this.SendPropertyChanged("CODCTACTEC");
					this.OnCODCTACTECChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUEPREFIP", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> CUEPREFIP
		{
			get
			{
				return this._CUEPREFIP;
			}
			set
			{
				if ((this._CUEPREFIP != value))
				{
					if (this._CTACTES1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCUEPREFIPChanging(value);
					this.SendPropertyChanging();
					this._CUEPREFIP = value;
					this.SendPropertyChanged("CUEPREFIP");
					this.OnCUEPREFIPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCTACTEP", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string CODCTACTEP
		{
			get
			{
				return this._CODCTACTEP;
			}
			set
			{
				if ((this._CODCTACTEP != value))
				{
					if (this._CTACTES1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCODCTACTEPChanging(value);
					this.SendPropertyChanging();
					this._CODCTACTEP = value;
					this.SendPropertyChanged("CODCTACTEP");
					this.OnCODCTACTEPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODITM", DbType="Char(18)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnCODITMChanging(value);
					this.SendPropertyChanging();
					this._CODITM = value;
					this.SendPropertyChanged("CODITM");
					this.OnCODITMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODLIS1", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODLIS1
		{
			get
			{
				return this._CODLIS1;
			}
			set
			{
				if ((this._CODLIS1 != value))
				{
					this.OnCODLIS1Changing(value);
					this.SendPropertyChanging();
					this._CODLIS1 = value;
					this.SendPropertyChanged("CODLIS1");
					this.OnCODLIS1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODLIS2", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODLIS2
		{
			get
			{
				return this._CODLIS2;
			}
			set
			{
				if ((this._CODLIS2 != value))
				{
					this.OnCODLIS2Changing(value);
					this.SendPropertyChanging();
					this._CODLIS2 = value;
					this.SendPropertyChanged("CODLIS2");
					this.OnCODLIS2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODLIS3", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODLIS3
		{
			get
			{
				return this._CODLIS3;
			}
			set
			{
				if ((this._CODLIS3 != value))
				{
					this.OnCODLIS3Changing(value);
					this.SendPropertyChanging();
					this._CODLIS3 = value;
					this.SendPropertyChanged("CODLIS3");
					this.OnCODLIS3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODLIS4", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODLIS4
		{
			get
			{
				return this._CODLIS4;
			}
			set
			{
				if ((this._CODLIS4 != value))
				{
					this.OnCODLIS4Changing(value);
					this.SendPropertyChanging();
					this._CODLIS4 = value;
					this.SendPropertyChanged("CODLIS4");
					this.OnCODLIS4Changed();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HORATRANSMISION", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> HORATRANSMISION
		{
			get
			{
				return this._HORATRANSMISION;
			}
			set
			{
				if ((this._HORATRANSMISION != value))
				{
					this.OnHORATRANSMISIONChanging(value);
					this.SendPropertyChanging();
					this._HORATRANSMISION = value;
					this.SendPropertyChanged("HORATRANSMISION");
					this.OnHORATRANSMISIONChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODBAN", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODBAN
		{
			get
			{
				return this._CODBAN;
			}
			set
			{
				if ((this._CODBAN != value))
				{
					this.OnCODBANChanging(value);
					this.SendPropertyChanging();
					this._CODBAN = value;
					this.SendPropertyChanged("CODBAN");
					this.OnCODBANChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COLASALIDA", DbType="Char(64)", UpdateCheck=UpdateCheck.Never)]
		public string COLASALIDA
		{
			get
			{
				return this._COLASALIDA;
			}
			set
			{
				if ((this._COLASALIDA != value))
				{
					this.OnCOLASALIDAChanging(value);
					this.SendPropertyChanging();
					this._COLASALIDA = value;
					this.SendPropertyChanged("COLASALIDA");
					this.OnCOLASALIDAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXDOMICILIO2", DbType="Char(40)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnCODEMPChanging(value);
					this.SendPropertyChanging();
					this._CODEMP = value;
					this.SendPropertyChanged("CODEMP");
					this.OnCODEMPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CENPREFI", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> CENPREFI
		{
			get
			{
				return this._CENPREFI;
			}
			set
			{
				if ((this._CENPREFI != value))
				{
					this.OnCENPREFIChanging(value);
					this.SendPropertyChanging();
					this._CENPREFI = value;
					this.SendPropertyChanged("CENPREFI");
					this.OnCENPREFIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCEN", DbType="Char(6)", UpdateCheck=UpdateCheck.Never)]
		public string CODCEN
		{
			get
			{
				return this._CODCEN;
			}
			set
			{
				if ((this._CODCEN != value))
				{
					this.OnCODCENChanging(value);
					this.SendPropertyChanging();
					this._CODCEN = value;
					this.SendPropertyChanged("CODCEN");
					this.OnCODCENChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CENPREFIB", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> CENPREFIB
		{
			get
			{
				return this._CENPREFIB;
			}
			set
			{
				if ((this._CENPREFIB != value))
				{
					this.OnCENPREFIBChanging(value);
					this.SendPropertyChanging();
					this._CENPREFIB = value;
					this.SendPropertyChanged("CENPREFIB");
					this.OnCENPREFIBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCENB", DbType="Char(6)", UpdateCheck=UpdateCheck.Never)]
		public string CODCENB
		{
			get
			{
				return this._CODCENB;
			}
			set
			{
				if ((this._CODCENB != value))
				{
					this.OnCODCENBChanging(value);
					this.SendPropertyChanging();
					this._CODCENB = value;
					this.SendPropertyChanged("CODCENB");
					this.OnCODCENBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OCASIONALVENTA", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> OCASIONALVENTA
		{
			get
			{
				return this._OCASIONALVENTA;
			}
			set
			{
				if ((this._OCASIONALVENTA != value))
				{
					this.OnOCASIONALVENTAChanging(value);
					this.SendPropertyChanging();
					this._OCASIONALVENTA = value;
					this.SendPropertyChanged("OCASIONALVENTA");
					this.OnOCASIONALVENTAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OCASIONALCOMPRA", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> OCASIONALCOMPRA
		{
			get
			{
				return this._OCASIONALCOMPRA;
			}
			set
			{
				if ((this._OCASIONALCOMPRA != value))
				{
					this.OnOCASIONALCOMPRAChanging(value);
					this.SendPropertyChanging();
					this._OCASIONALCOMPRA = value;
					this.SendPropertyChanged("OCASIONALCOMPRA");
					this.OnOCASIONALCOMPRAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CTRLANTIGUEDAD", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> CTRLANTIGUEDAD
		{
			get
			{
				return this._CTRLANTIGUEDAD;
			}
			set
			{
				if ((this._CTRLANTIGUEDAD != value))
				{
					this.OnCTRLANTIGUEDADChanging(value);
					this.SendPropertyChanging();
					this._CTRLANTIGUEDAD = value;
					this.SendPropertyChanged("CTRLANTIGUEDAD");
					this.OnCTRLANTIGUEDADChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USUARIOS", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string USUARIOS
		{
			get
			{
				return this._USUARIOS;
			}
			set
			{
				if ((this._USUARIOS != value))
				{
					this.OnUSUARIOSChanging(value);
					this.SendPropertyChanging();
					this._USUARIOS = value;
					this.SendPropertyChanged("USUARIOS");
					this.OnUSUARIOSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERCEPIVA", DbType="Char(4)", UpdateCheck=UpdateCheck.Never)]
		public string PERCEPIVA
		{
			get
			{
				return this._PERCEPIVA;
			}
			set
			{
				if ((this._PERCEPIVA != value))
				{
					this.OnPERCEPIVAChanging(value);
					this.SendPropertyChanging();
					this._PERCEPIVA = value;
					this.SendPropertyChanged("PERCEPIVA");
					this.OnPERCEPIVAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERCEPINGBRU", DbType="Char(4)", UpdateCheck=UpdateCheck.Never)]
		public string PERCEPINGBRU
		{
			get
			{
				return this._PERCEPINGBRU;
			}
			set
			{
				if ((this._PERCEPINGBRU != value))
				{
					this.OnPERCEPINGBRUChanging(value);
					this.SendPropertyChanging();
					this._PERCEPINGBRU = value;
					this.SendPropertyChanged("PERCEPINGBRU");
					this.OnPERCEPINGBRUChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERCEPGANANCIAS", DbType="Char(4)", UpdateCheck=UpdateCheck.Never)]
		public string PERCEPGANANCIAS
		{
			get
			{
				return this._PERCEPGANANCIAS;
			}
			set
			{
				if ((this._PERCEPGANANCIAS != value))
				{
					this.OnPERCEPGANANCIASChanging(value);
					this.SendPropertyChanging();
					this._PERCEPGANANCIAS = value;
					this.SendPropertyChanged("PERCEPGANANCIAS");
					this.OnPERCEPGANANCIASChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PREFCLI", DbType="Char(5)", UpdateCheck=UpdateCheck.Never)]
		public string PREFCLI
		{
			get
			{
				return this._PREFCLI;
			}
			set
			{
				if ((this._PREFCLI != value))
				{
					this.OnPREFCLIChanging(value);
					this.SendPropertyChanging();
					this._PREFCLI = value;
					this.SendPropertyChanged("PREFCLI");
					this.OnPREFCLIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ENVIOREMITO", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char ENVIOREMITO
		{
			get
			{
				return this._ENVIOREMITO;
			}
			set
			{
				if ((this._ENVIOREMITO != value))
				{
					this.OnENVIOREMITOChanging(value);
					this.SendPropertyChanging();
					this._ENVIOREMITO = value;
					this.SendPropertyChanged("ENVIOREMITO");
					this.OnENVIOREMITOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TALCANCPED", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TALCANCPED
		{
			get
			{
				return this._TALCANCPED;
			}
			set
			{
				if ((this._TALCANCPED != value))
				{
					this.OnTALCANCPEDChanging(value);
					this.SendPropertyChanging();
					this._TALCANCPED = value;
					this.SendPropertyChanged("TALCANCPED");
					this.OnTALCANCPEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TALCANCPEDINT", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TALCANCPEDINT
		{
			get
			{
				return this._TALCANCPEDINT;
			}
			set
			{
				if ((this._TALCANCPEDINT != value))
				{
					this.OnTALCANCPEDINTChanging(value);
					this.SendPropertyChanging();
					this._TALCANCPEDINT = value;
					this.SendPropertyChanged("TALCANCPEDINT");
					this.OnTALCANCPEDINTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TALPEDINT", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TALPEDINT
		{
			get
			{
				return this._TALPEDINT;
			}
			set
			{
				if ((this._TALPEDINT != value))
				{
					this.OnTALPEDINTChanging(value);
					this.SendPropertyChanging();
					this._TALPEDINT = value;
					this.SendPropertyChanged("TALPEDINT");
					this.OnTALPEDINTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROVINCIASUCURSAL", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte PROVINCIASUCURSAL
		{
			get
			{
				return this._PROVINCIASUCURSAL;
			}
			set
			{
				if ((this._PROVINCIASUCURSAL != value))
				{
					this.OnPROVINCIASUCURSALChanging(value);
					this.SendPropertyChanging();
					this._PROVINCIASUCURSAL = value;
					this.SendPropertyChanged("PROVINCIASUCURSAL");
					this.OnPROVINCIASUCURSALChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COLASOLICITUD", DbType="Char(64)", UpdateCheck=UpdateCheck.Never)]
		public string COLASOLICITUD
		{
			get
			{
				return this._COLASOLICITUD;
			}
			set
			{
				if ((this._COLASOLICITUD != value))
				{
					this.OnCOLASOLICITUDChanging(value);
					this.SendPropertyChanging();
					this._COLASOLICITUD = value;
					this.SendPropertyChanged("COLASOLICITUD");
					this.OnCOLASOLICITUDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODLISOFERTA1", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODLISOFERTA1
		{
			get
			{
				return this._CODLISOFERTA1;
			}
			set
			{
				if ((this._CODLISOFERTA1 != value))
				{
					this.OnCODLISOFERTA1Changing(value);
					this.SendPropertyChanging();
					this._CODLISOFERTA1 = value;
					this.SendPropertyChanged("CODLISOFERTA1");
					this.OnCODLISOFERTA1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODLISOFERTA2", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODLISOFERTA2
		{
			get
			{
				return this._CODLISOFERTA2;
			}
			set
			{
				if ((this._CODLISOFERTA2 != value))
				{
					this.OnCODLISOFERTA2Changing(value);
					this.SendPropertyChanging();
					this._CODLISOFERTA2 = value;
					this.SendPropertyChanged("CODLISOFERTA2");
					this.OnCODLISOFERTA2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODLISOFERTA3", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODLISOFERTA3
		{
			get
			{
				return this._CODLISOFERTA3;
			}
			set
			{
				if ((this._CODLISOFERTA3 != value))
				{
					this.OnCODLISOFERTA3Changing(value);
					this.SendPropertyChanging();
					this._CODLISOFERTA3 = value;
					this.SendPropertyChanged("CODLISOFERTA3");
					this.OnCODLISOFERTA3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODLISOFERTA4", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODLISOFERTA4
		{
			get
			{
				return this._CODLISOFERTA4;
			}
			set
			{
				if ((this._CODLISOFERTA4 != value))
				{
					this.OnCODLISOFERTA4Changing(value);
					this.SendPropertyChanging();
					this._CODLISOFERTA4 = value;
					this.SendPropertyChanged("CODLISOFERTA4");
					this.OnCODLISOFERTA4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TABRETGAN", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TABRETGAN
		{
			get
			{
				return this._TABRETGAN;
			}
			set
			{
				if ((this._TABRETGAN != value))
				{
					this.OnTABRETGANChanging(value);
					this.SendPropertyChanging();
					this._TABRETGAN = value;
					this.SendPropertyChanged("TABRETGAN");
					this.OnTABRETGANChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TABRETIVA", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TABRETIVA
		{
			get
			{
				return this._TABRETIVA;
			}
			set
			{
				if ((this._TABRETIVA != value))
				{
					this.OnTABRETIVAChanging(value);
					this.SendPropertyChanging();
					this._TABRETIVA = value;
					this.SendPropertyChanged("TABRETIVA");
					this.OnTABRETIVAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TABRETIB", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TABRETIB
		{
			get
			{
				return this._TABRETIB;
			}
			set
			{
				if ((this._TABRETIB != value))
				{
					this.OnTABRETIBChanging(value);
					this.SendPropertyChanging();
					this._TABRETIB = value;
					this.SendPropertyChanged("TABRETIB");
					this.OnTABRETIBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADVERTIDOSEXT", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte ADVERTIDOSEXT
		{
			get
			{
				return this._ADVERTIDOSEXT;
			}
			set
			{
				if ((this._ADVERTIDOSEXT != value))
				{
					this.OnADVERTIDOSEXTChanging(value);
					this.SendPropertyChanging();
					this._ADVERTIDOSEXT = value;
					this.SendPropertyChanged("ADVERTIDOSEXT");
					this.OnADVERTIDOSEXTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADVERTIDOSINT", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte ADVERTIDOSINT
		{
			get
			{
				return this._ADVERTIDOSINT;
			}
			set
			{
				if ((this._ADVERTIDOSINT != value))
				{
					this.OnADVERTIDOSINTChanging(value);
					this.SendPropertyChanging();
					this._ADVERTIDOSINT = value;
					this.SendPropertyChanged("ADVERTIDOSINT");
					this.OnADVERTIDOSINTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCAJ", DbType="Char(4)", UpdateCheck=UpdateCheck.Never)]
		public string CODCAJ
		{
			get
			{
				return this._CODCAJ;
			}
			set
			{
				if ((this._CODCAJ != value))
				{
					this.OnCODCAJChanging(value);
					this.SendPropertyChanging();
					this._CODCAJ = value;
					this.SendPropertyChanged("CODCAJ");
					this.OnCODCAJChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAJPREFI", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> CAJPREFI
		{
			get
			{
				return this._CAJPREFI;
			}
			set
			{
				if ((this._CAJPREFI != value))
				{
					this.OnCAJPREFIChanging(value);
					this.SendPropertyChanging();
					this._CAJPREFI = value;
					this.SendPropertyChanged("CAJPREFI");
					this.OnCAJPREFIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TALCANCOCOMPRA", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TALCANCOCOMPRA
		{
			get
			{
				return this._TALCANCOCOMPRA;
			}
			set
			{
				if ((this._TALCANCOCOMPRA != value))
				{
					this.OnTALCANCOCOMPRAChanging(value);
					this.SendPropertyChanging();
					this._TALCANCOCOMPRA = value;
					this.SendPropertyChanged("TALCANCOCOMPRA");
					this.OnTALCANCOCOMPRAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICRTABLAS", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte ICRTABLAS
		{
			get
			{
				return this._ICRTABLAS;
			}
			set
			{
				if ((this._ICRTABLAS != value))
				{
					this.OnICRTABLASChanging(value);
					this.SendPropertyChanging();
					this._ICRTABLAS = value;
					this.SendPropertyChanged("ICRTABLAS");
					this.OnICRTABLASChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COLAERRORESSOL", DbType="Char(64)", UpdateCheck=UpdateCheck.Never)]
		public string COLAERRORESSOL
		{
			get
			{
				return this._COLAERRORESSOL;
			}
			set
			{
				if ((this._COLAERRORESSOL != value))
				{
					this.OnCOLAERRORESSOLChanging(value);
					this.SendPropertyChanging();
					this._COLAERRORESSOL = value;
					this.SendPropertyChanged("COLAERRORESSOL");
					this.OnCOLAERRORESSOLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COLAENTRADAMEN", DbType="Char(64)", UpdateCheck=UpdateCheck.Never)]
		public string COLAENTRADAMEN
		{
			get
			{
				return this._COLAENTRADAMEN;
			}
			set
			{
				if ((this._COLAENTRADAMEN != value))
				{
					this.OnCOLAENTRADAMENChanging(value);
					this.SendPropertyChanging();
					this._COLAENTRADAMEN = value;
					this.SendPropertyChanged("COLAENTRADAMEN");
					this.OnCOLAENTRADAMENChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAREG_ABM", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> FECHAREG_ABM
		{
			get
			{
				return this._FECHAREG_ABM;
			}
			set
			{
				if ((this._FECHAREG_ABM != value))
				{
					this.OnFECHAREG_ABMChanging(value);
					this.SendPropertyChanging();
					this._FECHAREG_ABM = value;
					this.SendPropertyChanged("FECHAREG_ABM");
					this.OnFECHAREG_ABMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TABRETSUSS", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TABRETSUSS
		{
			get
			{
				return this._TABRETSUSS;
			}
			set
			{
				if ((this._TABRETSUSS != value))
				{
					this.OnTABRETSUSSChanging(value);
					this.SendPropertyChanging();
					this._TABRETSUSS = value;
					this.SendPropertyChanged("TABRETSUSS");
					this.OnTABRETSUSSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TALREMING", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TALREMING
		{
			get
			{
				return this._TALREMING;
			}
			set
			{
				if ((this._TALREMING != value))
				{
					this.OnTALREMINGChanging(value);
					this.SendPropertyChanging();
					this._TALREMING = value;
					this.SendPropertyChanged("TALREMING");
					this.OnTALREMINGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPO", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TIPO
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ESTADO", DbType="Char(2)", UpdateCheck=UpdateCheck.Never)]
		public string ESTADO
		{
			get
			{
				return this._ESTADO;
			}
			set
			{
				if ((this._ESTADO != value))
				{
					this.OnESTADOChanging(value);
					this.SendPropertyChanging();
					this._ESTADO = value;
					this.SendPropertyChanged("ESTADO");
					this.OnESTADOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESHABNOV", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte DESHABNOV
		{
			get
			{
				return this._DESHABNOV;
			}
			set
			{
				if ((this._DESHABNOV != value))
				{
					this.OnDESHABNOVChanging(value);
					this.SendPropertyChanging();
					this._DESHABNOV = value;
					this.SendPropertyChanged("DESHABNOV");
					this.OnDESHABNOVChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URUCODIGODGI", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> URUCODIGODGI
		{
			get
			{
				return this._URUCODIGODGI;
			}
			set
			{
				if ((this._URUCODIGODGI != value))
				{
					this.OnURUCODIGODGIChanging(value);
					this.SendPropertyChanging();
					this._URUCODIGODGI = value;
					this.SendPropertyChanged("URUCODIGODGI");
					this.OnURUCODIGODGIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URUTERMINAL", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		public string URUTERMINAL
		{
			get
			{
				return this._URUTERMINAL;
			}
			set
			{
				if ((this._URUTERMINAL != value))
				{
					this.OnURUTERMINALChanging(value);
					this.SendPropertyChanging();
					this._URUTERMINAL = value;
					this.SendPropertyChanged("URUTERMINAL");
					this.OnURUTERMINALChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URUCOMERCIO", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
		public string URUCOMERCIO
		{
			get
			{
				return this._URUCOMERCIO;
			}
			set
			{
				if ((this._URUCOMERCIO != value))
				{
					this.OnURUCOMERCIOChanging(value);
					this.SendPropertyChanging();
					this._URUCOMERCIO = value;
					this.SendPropertyChanged("URUCOMERCIO");
					this.OnURUCOMERCIOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TALREMEGRURU", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TALREMEGRURU
		{
			get
			{
				return this._TALREMEGRURU;
			}
			set
			{
				if ((this._TALREMEGRURU != value))
				{
					this.OnTALREMEGRURUChanging(value);
					this.SendPropertyChanging();
					this._TALREMEGRURU = value;
					this.SendPropertyChanged("TALREMEGRURU");
					this.OnTALREMEGRURUChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TALREMEGRURUCONT", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TALREMEGRURUCONT
		{
			get
			{
				return this._TALREMEGRURUCONT;
			}
			set
			{
				if ((this._TALREMEGRURUCONT != value))
				{
					this.OnTALREMEGRURUCONTChanging(value);
					this.SendPropertyChanging();
					this._TALREMEGRURUCONT = value;
					this.SendPropertyChanged("TALREMEGRURUCONT");
					this.OnTALREMEGRURUCONTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SUCURSALE_TALONARIOS", Storage="_TALONARIOS", ThisKey="CODEMP,CODSUC", OtherKey="CODEMP,CODSUC")]
		public EntitySet<TALONARIOS> TALONARIOS
		{
			get
			{
				return this._TALONARIOS;
			}
			set
			{
				this._TALONARIOS.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES_SUCURSALE", Storage="_CTACTES", ThisKey="CUEPREFIC,CODCTACTEC", OtherKey="CUEPREFI,CODCTACTE", IsForeignKey=true)]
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
						previousValue.SUCURSALEs.Remove(this);
					}
					this._CTACTES.Entity = value;
					if ((value != null))
					{
						value.SUCURSALEs.Add(this);
						this._CUEPREFIC = value.CUEPREFI;
						this._CODCTACTEC = value.CODCTACTE;
					}
					else
					{
						this._CUEPREFIC = default(Nullable<char>);
						this._CODCTACTEC = default(string);
					}
					this.SendPropertyChanged("CTACTES");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES_SUCURSALE1", Storage="_CTACTES1", ThisKey="CUEPREFIP,CODCTACTEP", OtherKey="CUEPREFI,CODCTACTE", IsForeignKey=true)]
		public CTACTES CTACTES1
		{
			get
			{
				return this._CTACTES1.Entity;
			}
			set
			{
				CTACTES previousValue = this._CTACTES1.Entity;
				if (((previousValue != value) 
							|| (this._CTACTES1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CTACTES1.Entity = null;
						previousValue.SUCURSALEs1.Remove(this);
					}
					this._CTACTES1.Entity = value;
					if ((value != null))
					{
						value.SUCURSALEs1.Add(this);
						this._CUEPREFIP = value.CUEPREFI;
						this._CODCTACTEP = value.CODCTACTE;
					}
					else
					{
						this._CUEPREFIP = default(Nullable<char>);
						this._CODCTACTEP = default(string);
					}
					this.SendPropertyChanged("CTACTES1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_SUCURSALE", Storage="_CUENTAS", ThisKey="CODCUEVCDO", OtherKey="CODCUE", IsForeignKey=true)]
		public CUENTAS CUENTAS
		{
			get
			{
				return this._CUENTAS.Entity;
			}
			set
			{
				CUENTAS previousValue = this._CUENTAS.Entity;
				if (((previousValue != value) 
							|| (this._CUENTAS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CUENTAS.Entity = null;
						previousValue.SUCURSALEs.Remove(this);
					}
					this._CUENTAS.Entity = value;
					if ((value != null))
					{
						value.SUCURSALEs.Add(this);
						this._CODCUEVCDO = value.CODCUE;
					}
					else
					{
						this._CODCUEVCDO = default(Nullable<int>);
					}
					this.SendPropertyChanged("CUENTAS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_SUCURSALE1", Storage="_CUENTAS1", ThisKey="CODCUEVCTE1", OtherKey="CODCUE", IsForeignKey=true)]
		public CUENTAS CUENTAS1
		{
			get
			{
				return this._CUENTAS1.Entity;
			}
			set
			{
				CUENTAS previousValue = this._CUENTAS1.Entity;
				if (((previousValue != value) 
							|| (this._CUENTAS1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CUENTAS1.Entity = null;
						previousValue.SUCURSALEs1.Remove(this);
					}
					this._CUENTAS1.Entity = value;
					if ((value != null))
					{
						value.SUCURSALEs1.Add(this);
						this._CODCUEVCTE1 = value.CODCUE;
					}
					else
					{
						this._CODCUEVCTE1 = default(Nullable<int>);
					}
					this.SendPropertyChanged("CUENTAS1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_SUCURSALE2", Storage="_CUENTAS2", ThisKey="CODCUEVCTE2", OtherKey="CODCUE", IsForeignKey=true)]
		public CUENTAS CUENTAS2
		{
			get
			{
				return this._CUENTAS2.Entity;
			}
			set
			{
				CUENTAS previousValue = this._CUENTAS2.Entity;
				if (((previousValue != value) 
							|| (this._CUENTAS2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CUENTAS2.Entity = null;
						previousValue.SUCURSALEs2.Remove(this);
					}
					this._CUENTAS2.Entity = value;
					if ((value != null))
					{
						value.SUCURSALEs2.Add(this);
						this._CODCUEVCTE2 = value.CODCUE;
					}
					else
					{
						this._CODCUEVCTE2 = default(Nullable<int>);
					}
					this.SendPropertyChanged("CUENTAS2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_SUCURSALE3", Storage="_CUENTAS3", ThisKey="CODCUECCDO", OtherKey="CODCUE", IsForeignKey=true)]
		public CUENTAS CUENTAS3
		{
			get
			{
				return this._CUENTAS3.Entity;
			}
			set
			{
				CUENTAS previousValue = this._CUENTAS3.Entity;
				if (((previousValue != value) 
							|| (this._CUENTAS3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CUENTAS3.Entity = null;
						previousValue.SUCURSALEs3.Remove(this);
					}
					this._CUENTAS3.Entity = value;
					if ((value != null))
					{
						value.SUCURSALEs3.Add(this);
						this._CODCUECCDO = value.CODCUE;
					}
					else
					{
						this._CODCUECCDO = default(Nullable<int>);
					}
					this.SendPropertyChanged("CUENTAS3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_SUCURSALE4", Storage="_CUENTAS4", ThisKey="CODCUECCTE1", OtherKey="CODCUE", IsForeignKey=true)]
		public CUENTAS CUENTAS4
		{
			get
			{
				return this._CUENTAS4.Entity;
			}
			set
			{
				CUENTAS previousValue = this._CUENTAS4.Entity;
				if (((previousValue != value) 
							|| (this._CUENTAS4.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CUENTAS4.Entity = null;
						previousValue.SUCURSALEs4.Remove(this);
					}
					this._CUENTAS4.Entity = value;
					if ((value != null))
					{
						value.SUCURSALEs4.Add(this);
						this._CODCUECCTE1 = value.CODCUE;
					}
					else
					{
						this._CODCUECCTE1 = default(Nullable<int>);
					}
					this.SendPropertyChanged("CUENTAS4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_SUCURSALE5", Storage="_CUENTAS5", ThisKey="CODCUECCTE2", OtherKey="CODCUE", IsForeignKey=true)]
		public CUENTAS CUENTAS5
		{
			get
			{
				return this._CUENTAS5.Entity;
			}
			set
			{
				CUENTAS previousValue = this._CUENTAS5.Entity;
				if (((previousValue != value) 
							|| (this._CUENTAS5.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CUENTAS5.Entity = null;
						previousValue.SUCURSALEs5.Remove(this);
					}
					this._CUENTAS5.Entity = value;
					if ((value != null))
					{
						value.SUCURSALEs5.Add(this);
						this._CODCUECCTE2 = value.CODCUE;
					}
					else
					{
						this._CODCUECCTE2 = default(Nullable<int>);
					}
					this.SendPropertyChanged("CUENTAS5");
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
		
		private void attach_TALONARIOS(TALONARIOS entity)
		{
			this.SendPropertyChanging();
			entity.SUCURSALE = this;
		}
		
		private void detach_TALONARIOS(TALONARIOS entity)
		{
			this.SendPropertyChanging();
			entity.SUCURSALE = null;
		}
	}
}
