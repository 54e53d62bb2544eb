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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ITEMS")]
	public partial class ITEMS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _CODITM;
		
		private string _DESCRIPCION;
		
		private string _DESCRIPCIONLARGA;
		
		private char _ITEMPREFI;
		
		private char _TIPOVALOR;
		
		private System.Nullable<char> _XXXTIPOBIENSERV;
		
		private string _CODITMALTERNATIVO;
		
		private string _CODRUB;
		
		private string _CODSBR;
		
		private string _CODAGR;
		
		private System.Nullable<decimal> _MINIMO;
		
		private System.Nullable<decimal> _MAXIMO;
		
		private System.Nullable<char> _XXXCODTABCOL;
		
		private System.Nullable<char> _XXXCODTABTAL;
		
		private string _CODTABIMP;
		
		private System.Nullable<char> _PARTIDA;
		
		private System.Nullable<char> _SERIES;
		
		private System.Nullable<char> _DESPACHOS;
		
		private string _UNIDAD1;
		
		private string _UNIDAD2;
		
		private System.Nullable<char> _UNICOMPRAS;
		
		private System.Nullable<char> _UNIVENTAS;
		
		private System.Nullable<decimal> _RELACION;
		
		private System.Nullable<char> _TIPORELACION;
		
		private System.Nullable<short> _DIMENSION;
		
		private System.Nullable<int> _CODCUE;
		
		private System.Nullable<byte> _TIPCOMISION;
		
		private System.Nullable<char> _ADMSTOCK;
		
		private System.Nullable<decimal> _IMPINTERNO;
		
		private string _CODTABPOS;
		
		private System.Nullable<char> _VALUACION;
		
		private string _CODGRUP;
		
		private string _XXXCODGRUPPROD;
		
		private System.Nullable<byte> _PRECOLOR;
		
		private System.Nullable<byte> _PRETALLE;
		
		private System.Nullable<System.DateTime> _FECHAREG;
		
		private string _CODTABTAL;
		
		private string _CODTABCOL;
		
		private System.Nullable<decimal> _PESO;
		
		private System.Nullable<decimal> _VOLUMEN;
		
		private System.Nullable<short> _codempalta;
		
		private char _PENDCOMPRAS;
		
		private char _PENDVENTAS;
		
		private byte _SUSPENDIDOS;
		
		private byte _REQOBS;
		
		private string _OBSDEFAULT;
		
		private byte _DOBLEUNI;
		
		private string _CODACU;
		
		private string _HOJADEFAULT;
		
		private string _CODCURVA;
		
		private System.Nullable<byte> _CONJUNTOBONIF;
		
		private string _CODITMASOC;
		
		private decimal _PUNTOREP;
		
		private short _TIEMPOREP;
		
		private System.Nullable<byte> _SERIESUNITARIO;
		
		private string _PAGINAWEB;
		
		private string _PARTIDAPREFIJO;
		
		private System.Nullable<short> _PARTIDADIGITOS;
		
		private EntitySet<ITEMSATRIB> _ITEMSATRIB;
		
		private EntityRef<RUBROS> _RUBROS;
		
    #region Extensibility Method Definitions
    partial void OnCODITMChanging(string value);
    partial void OnCODITMChanged();
    partial void OnDESCRIPCIONChanging(string value);
    partial void OnDESCRIPCIONChanged();
    partial void OnDESCRIPCIONLARGAChanging(string value);
    partial void OnDESCRIPCIONLARGAChanged();
    partial void OnITEMPREFIChanging(char value);
    partial void OnITEMPREFIChanged();
    partial void OnTIPOVALORChanging(char value);
    partial void OnTIPOVALORChanged();
    partial void OnXXXTIPOBIENSERVChanging(System.Nullable<char> value);
    partial void OnXXXTIPOBIENSERVChanged();
    partial void OnCODITMALTERNATIVOChanging(string value);
    partial void OnCODITMALTERNATIVOChanged();
    partial void OnCODRUBChanging(string value);
    partial void OnCODRUBChanged();
    partial void OnCODSBRChanging(string value);
    partial void OnCODSBRChanged();
    partial void OnCODAGRChanging(string value);
    partial void OnCODAGRChanged();
    partial void OnMINIMOChanging(System.Nullable<decimal> value);
    partial void OnMINIMOChanged();
    partial void OnMAXIMOChanging(System.Nullable<decimal> value);
    partial void OnMAXIMOChanged();
    partial void OnXXXCODTABCOLChanging(System.Nullable<char> value);
    partial void OnXXXCODTABCOLChanged();
    partial void OnXXXCODTABTALChanging(System.Nullable<char> value);
    partial void OnXXXCODTABTALChanged();
    partial void OnCODTABIMPChanging(string value);
    partial void OnCODTABIMPChanged();
    partial void OnPARTIDAChanging(System.Nullable<char> value);
    partial void OnPARTIDAChanged();
    partial void OnSERIESChanging(System.Nullable<char> value);
    partial void OnSERIESChanged();
    partial void OnDESPACHOSChanging(System.Nullable<char> value);
    partial void OnDESPACHOSChanged();
    partial void OnUNIDAD1Changing(string value);
    partial void OnUNIDAD1Changed();
    partial void OnUNIDAD2Changing(string value);
    partial void OnUNIDAD2Changed();
    partial void OnUNICOMPRASChanging(System.Nullable<char> value);
    partial void OnUNICOMPRASChanged();
    partial void OnUNIVENTASChanging(System.Nullable<char> value);
    partial void OnUNIVENTASChanged();
    partial void OnRELACIONChanging(System.Nullable<decimal> value);
    partial void OnRELACIONChanged();
    partial void OnTIPORELACIONChanging(System.Nullable<char> value);
    partial void OnTIPORELACIONChanged();
    partial void OnDIMENSIONChanging(System.Nullable<short> value);
    partial void OnDIMENSIONChanged();
    partial void OnCODCUEChanging(System.Nullable<int> value);
    partial void OnCODCUEChanged();
    partial void OnTIPCOMISIONChanging(System.Nullable<byte> value);
    partial void OnTIPCOMISIONChanged();
    partial void OnADMSTOCKChanging(System.Nullable<char> value);
    partial void OnADMSTOCKChanged();
    partial void OnIMPINTERNOChanging(System.Nullable<decimal> value);
    partial void OnIMPINTERNOChanged();
    partial void OnCODTABPOSChanging(string value);
    partial void OnCODTABPOSChanged();
    partial void OnVALUACIONChanging(System.Nullable<char> value);
    partial void OnVALUACIONChanged();
    partial void OnCODGRUPChanging(string value);
    partial void OnCODGRUPChanged();
    partial void OnXXXCODGRUPPRODChanging(string value);
    partial void OnXXXCODGRUPPRODChanged();
    partial void OnPRECOLORChanging(System.Nullable<byte> value);
    partial void OnPRECOLORChanged();
    partial void OnPRETALLEChanging(System.Nullable<byte> value);
    partial void OnPRETALLEChanged();
    partial void OnFECHAREGChanging(System.Nullable<System.DateTime> value);
    partial void OnFECHAREGChanged();
    partial void OnCODTABTALChanging(string value);
    partial void OnCODTABTALChanged();
    partial void OnCODTABCOLChanging(string value);
    partial void OnCODTABCOLChanged();
    partial void OnPESOChanging(System.Nullable<decimal> value);
    partial void OnPESOChanged();
    partial void OnVOLUMENChanging(System.Nullable<decimal> value);
    partial void OnVOLUMENChanged();
    partial void OncodempaltaChanging(System.Nullable<short> value);
    partial void OncodempaltaChanged();
    partial void OnPENDCOMPRASChanging(char value);
    partial void OnPENDCOMPRASChanged();
    partial void OnPENDVENTASChanging(char value);
    partial void OnPENDVENTASChanged();
    partial void OnSUSPENDIDOSChanging(byte value);
    partial void OnSUSPENDIDOSChanged();
    partial void OnREQOBSChanging(byte value);
    partial void OnREQOBSChanged();
    partial void OnOBSDEFAULTChanging(string value);
    partial void OnOBSDEFAULTChanged();
    partial void OnDOBLEUNIChanging(byte value);
    partial void OnDOBLEUNIChanged();
    partial void OnCODACUChanging(string value);
    partial void OnCODACUChanged();
    partial void OnHOJADEFAULTChanging(string value);
    partial void OnHOJADEFAULTChanged();
    partial void OnCODCURVAChanging(string value);
    partial void OnCODCURVAChanged();
    partial void OnCONJUNTOBONIFChanging(System.Nullable<byte> value);
    partial void OnCONJUNTOBONIFChanged();
    partial void OnCODITMASOCChanging(string value);
    partial void OnCODITMASOCChanged();
    partial void OnPUNTOREPChanging(decimal value);
    partial void OnPUNTOREPChanged();
    partial void OnTIEMPOREPChanging(short value);
    partial void OnTIEMPOREPChanged();
    partial void OnSERIESUNITARIOChanging(System.Nullable<byte> value);
    partial void OnSERIESUNITARIOChanged();
    partial void OnPAGINAWEBChanging(string value);
    partial void OnPAGINAWEBChanged();
    partial void OnPARTIDAPREFIJOChanging(string value);
    partial void OnPARTIDAPREFIJOChanged();
    partial void OnPARTIDADIGITOSChanging(System.Nullable<short> value);
    partial void OnPARTIDADIGITOSChanged();
    #endregion

		public ITEMS()
		{
			this._ITEMSATRIB = new EntitySet<ITEMSATRIB>(new Action<ITEMSATRIB>(this.attach_ITEMSATRIB), new Action<ITEMSATRIB>(this.detach_ITEMSATRIB));
			this._RUBROS = default(EntityRef<RUBROS>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODITM", DbType="Char(18) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPCION", DbType="Char(32)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPCIONLARGA", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string DESCRIPCIONLARGA
		{
			get
			{
				return this._DESCRIPCIONLARGA;
			}
			set
			{
				if ((this._DESCRIPCIONLARGA != value))
				{
					this.OnDESCRIPCIONLARGAChanging(value);
					this.SendPropertyChanging();
					this._DESCRIPCIONLARGA = value;
					this.SendPropertyChanged("DESCRIPCIONLARGA");
					this.OnDESCRIPCIONLARGAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ITEMPREFI", DbType="Char(1) NOT NULL")]
		public char ITEMPREFI
		{
			get
			{
				return this._ITEMPREFI;
			}
			set
			{
				if ((this._ITEMPREFI != value))
				{
					this.OnITEMPREFIChanging(value);
					this.SendPropertyChanging();
					this._ITEMPREFI = value;
					this.SendPropertyChanged("ITEMPREFI");
					this.OnITEMPREFIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPOVALOR", DbType="Char(1) NOT NULL")]
		public char TIPOVALOR
		{
			get
			{
				return this._TIPOVALOR;
			}
			set
			{
				if ((this._TIPOVALOR != value))
				{
					this.OnTIPOVALORChanging(value);
					this.SendPropertyChanging();
					this._TIPOVALOR = value;
					this.SendPropertyChanged("TIPOVALOR");
					this.OnTIPOVALORChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXTIPOBIENSERV", DbType="Char(1)")]
		public System.Nullable<char> XXXTIPOBIENSERV
		{
			get
			{
				return this._XXXTIPOBIENSERV;
			}
			set
			{
				if ((this._XXXTIPOBIENSERV != value))
				{
					this.OnXXXTIPOBIENSERVChanging(value);
					this.SendPropertyChanging();
					this._XXXTIPOBIENSERV = value;
					this.SendPropertyChanged("XXXTIPOBIENSERV");
					this.OnXXXTIPOBIENSERVChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODITMALTERNATIVO", DbType="Char(18)")]
		public string CODITMALTERNATIVO
		{
			get
			{
				return this._CODITMALTERNATIVO;
			}
			set
			{
				if ((this._CODITMALTERNATIVO != value))
				{
					this.OnCODITMALTERNATIVOChanging(value);
					this.SendPropertyChanging();
					this._CODITMALTERNATIVO = value;
					this.SendPropertyChanged("CODITMALTERNATIVO");
					this.OnCODITMALTERNATIVOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODRUB", DbType="Char(3)")]
		public string CODRUB
		{
			get
			{
				return this._CODRUB;
			}
			set
			{
				if ((this._CODRUB != value))
				{
					if (this._RUBROS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCODRUBChanging(value);
					this.SendPropertyChanging();
					this._CODRUB = value;
					this.SendPropertyChanged("CODRUB");
					this.OnCODRUBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODSBR", DbType="Char(3)")]
		public string CODSBR
		{
			get
			{
				return this._CODSBR;
			}
			set
			{
				if ((this._CODSBR != value))
				{
					this.OnCODSBRChanging(value);
					this.SendPropertyChanging();
					this._CODSBR = value;
					this.SendPropertyChanged("CODSBR");
					this.OnCODSBRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODAGR", DbType="Char(8)")]
		public string CODAGR
		{
			get
			{
				return this._CODAGR;
			}
			set
			{
				if ((this._CODAGR != value))
				{
					this.OnCODAGRChanging(value);
					this.SendPropertyChanging();
					this._CODAGR = value;
					this.SendPropertyChanged("CODAGR");
					this.OnCODAGRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MINIMO", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> MINIMO
		{
			get
			{
				return this._MINIMO;
			}
			set
			{
				if ((this._MINIMO != value))
				{
					this.OnMINIMOChanging(value);
					this.SendPropertyChanging();
					this._MINIMO = value;
					this.SendPropertyChanged("MINIMO");
					this.OnMINIMOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXIMO", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> MAXIMO
		{
			get
			{
				return this._MAXIMO;
			}
			set
			{
				if ((this._MAXIMO != value))
				{
					this.OnMAXIMOChanging(value);
					this.SendPropertyChanging();
					this._MAXIMO = value;
					this.SendPropertyChanged("MAXIMO");
					this.OnMAXIMOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCODTABCOL", DbType="Char(1)")]
		public System.Nullable<char> XXXCODTABCOL
		{
			get
			{
				return this._XXXCODTABCOL;
			}
			set
			{
				if ((this._XXXCODTABCOL != value))
				{
					this.OnXXXCODTABCOLChanging(value);
					this.SendPropertyChanging();
					this._XXXCODTABCOL = value;
					this.SendPropertyChanged("XXXCODTABCOL");
					this.OnXXXCODTABCOLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCODTABTAL", DbType="Char(1)")]
		public System.Nullable<char> XXXCODTABTAL
		{
			get
			{
				return this._XXXCODTABTAL;
			}
			set
			{
				if ((this._XXXCODTABTAL != value))
				{
					this.OnXXXCODTABTALChanging(value);
					this.SendPropertyChanging();
					this._XXXCODTABTAL = value;
					this.SendPropertyChanged("XXXCODTABTAL");
					this.OnXXXCODTABTALChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTABIMP", DbType="Char(3)")]
		public string CODTABIMP
		{
			get
			{
				return this._CODTABIMP;
			}
			set
			{
				if ((this._CODTABIMP != value))
				{
					this.OnCODTABIMPChanging(value);
					this.SendPropertyChanging();
					this._CODTABIMP = value;
					this.SendPropertyChanged("CODTABIMP");
					this.OnCODTABIMPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PARTIDA", DbType="Char(1)")]
		public System.Nullable<char> PARTIDA
		{
			get
			{
				return this._PARTIDA;
			}
			set
			{
				if ((this._PARTIDA != value))
				{
					this.OnPARTIDAChanging(value);
					this.SendPropertyChanging();
					this._PARTIDA = value;
					this.SendPropertyChanged("PARTIDA");
					this.OnPARTIDAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SERIES", DbType="Char(1)")]
		public System.Nullable<char> SERIES
		{
			get
			{
				return this._SERIES;
			}
			set
			{
				if ((this._SERIES != value))
				{
					this.OnSERIESChanging(value);
					this.SendPropertyChanging();
					this._SERIES = value;
					this.SendPropertyChanged("SERIES");
					this.OnSERIESChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESPACHOS", DbType="Char(1)")]
		public System.Nullable<char> DESPACHOS
		{
			get
			{
				return this._DESPACHOS;
			}
			set
			{
				if ((this._DESPACHOS != value))
				{
					this.OnDESPACHOSChanging(value);
					this.SendPropertyChanging();
					this._DESPACHOS = value;
					this.SendPropertyChanged("DESPACHOS");
					this.OnDESPACHOSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UNIDAD1", DbType="Char(5)")]
		public string UNIDAD1
		{
			get
			{
				return this._UNIDAD1;
			}
			set
			{
				if ((this._UNIDAD1 != value))
				{
					this.OnUNIDAD1Changing(value);
					this.SendPropertyChanging();
					this._UNIDAD1 = value;
					this.SendPropertyChanged("UNIDAD1");
					this.OnUNIDAD1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UNIDAD2", DbType="Char(5)")]
		public string UNIDAD2
		{
			get
			{
				return this._UNIDAD2;
			}
			set
			{
				if ((this._UNIDAD2 != value))
				{
					this.OnUNIDAD2Changing(value);
					this.SendPropertyChanging();
					this._UNIDAD2 = value;
					this.SendPropertyChanged("UNIDAD2");
					this.OnUNIDAD2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UNICOMPRAS", DbType="Char(1)")]
		public System.Nullable<char> UNICOMPRAS
		{
			get
			{
				return this._UNICOMPRAS;
			}
			set
			{
				if ((this._UNICOMPRAS != value))
				{
					this.OnUNICOMPRASChanging(value);
					this.SendPropertyChanging();
					this._UNICOMPRAS = value;
					this.SendPropertyChanged("UNICOMPRAS");
					this.OnUNICOMPRASChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UNIVENTAS", DbType="Char(1)")]
		public System.Nullable<char> UNIVENTAS
		{
			get
			{
				return this._UNIVENTAS;
			}
			set
			{
				if ((this._UNIVENTAS != value))
				{
					this.OnUNIVENTASChanging(value);
					this.SendPropertyChanging();
					this._UNIVENTAS = value;
					this.SendPropertyChanged("UNIVENTAS");
					this.OnUNIVENTASChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RELACION", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> RELACION
		{
			get
			{
				return this._RELACION;
			}
			set
			{
				if ((this._RELACION != value))
				{
					this.OnRELACIONChanging(value);
					this.SendPropertyChanging();
					this._RELACION = value;
					this.SendPropertyChanged("RELACION");
					this.OnRELACIONChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPORELACION", DbType="Char(1)")]
		public System.Nullable<char> TIPORELACION
		{
			get
			{
				return this._TIPORELACION;
			}
			set
			{
				if ((this._TIPORELACION != value))
				{
					this.OnTIPORELACIONChanging(value);
					this.SendPropertyChanging();
					this._TIPORELACION = value;
					this.SendPropertyChanged("TIPORELACION");
					this.OnTIPORELACIONChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIMENSION", DbType="SmallInt")]
		public System.Nullable<short> DIMENSION
		{
			get
			{
				return this._DIMENSION;
			}
			set
			{
				if ((this._DIMENSION != value))
				{
					this.OnDIMENSIONChanging(value);
					this.SendPropertyChanging();
					this._DIMENSION = value;
					this.SendPropertyChanged("DIMENSION");
					this.OnDIMENSIONChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUE", DbType="Int")]
		public System.Nullable<int> CODCUE
		{
			get
			{
				return this._CODCUE;
			}
			set
			{
				if ((this._CODCUE != value))
				{
					this.OnCODCUEChanging(value);
					this.SendPropertyChanging();
					this._CODCUE = value;
					this.SendPropertyChanged("CODCUE");
					this.OnCODCUEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPCOMISION", DbType="TinyInt")]
		public System.Nullable<byte> TIPCOMISION
		{
			get
			{
				return this._TIPCOMISION;
			}
			set
			{
				if ((this._TIPCOMISION != value))
				{
					this.OnTIPCOMISIONChanging(value);
					this.SendPropertyChanging();
					this._TIPCOMISION = value;
					this.SendPropertyChanged("TIPCOMISION");
					this.OnTIPCOMISIONChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADMSTOCK", DbType="Char(1)")]
		public System.Nullable<char> ADMSTOCK
		{
			get
			{
				return this._ADMSTOCK;
			}
			set
			{
				if ((this._ADMSTOCK != value))
				{
					this.OnADMSTOCKChanging(value);
					this.SendPropertyChanging();
					this._ADMSTOCK = value;
					this.SendPropertyChanged("ADMSTOCK");
					this.OnADMSTOCKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IMPINTERNO", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> IMPINTERNO
		{
			get
			{
				return this._IMPINTERNO;
			}
			set
			{
				if ((this._IMPINTERNO != value))
				{
					this.OnIMPINTERNOChanging(value);
					this.SendPropertyChanging();
					this._IMPINTERNO = value;
					this.SendPropertyChanged("IMPINTERNO");
					this.OnIMPINTERNOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTABPOS", DbType="Char(3)")]
		public string CODTABPOS
		{
			get
			{
				return this._CODTABPOS;
			}
			set
			{
				if ((this._CODTABPOS != value))
				{
					this.OnCODTABPOSChanging(value);
					this.SendPropertyChanging();
					this._CODTABPOS = value;
					this.SendPropertyChanged("CODTABPOS");
					this.OnCODTABPOSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VALUACION", DbType="Char(1)")]
		public System.Nullable<char> VALUACION
		{
			get
			{
				return this._VALUACION;
			}
			set
			{
				if ((this._VALUACION != value))
				{
					this.OnVALUACIONChanging(value);
					this.SendPropertyChanging();
					this._VALUACION = value;
					this.SendPropertyChanged("VALUACION");
					this.OnVALUACIONChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODGRUP", DbType="Char(3)")]
		public string CODGRUP
		{
			get
			{
				return this._CODGRUP;
			}
			set
			{
				if ((this._CODGRUP != value))
				{
					this.OnCODGRUPChanging(value);
					this.SendPropertyChanging();
					this._CODGRUP = value;
					this.SendPropertyChanged("CODGRUP");
					this.OnCODGRUPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCODGRUPPROD", DbType="Char(3)")]
		public string XXXCODGRUPPROD
		{
			get
			{
				return this._XXXCODGRUPPROD;
			}
			set
			{
				if ((this._XXXCODGRUPPROD != value))
				{
					this.OnXXXCODGRUPPRODChanging(value);
					this.SendPropertyChanging();
					this._XXXCODGRUPPROD = value;
					this.SendPropertyChanged("XXXCODGRUPPROD");
					this.OnXXXCODGRUPPRODChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRECOLOR", DbType="TinyInt")]
		public System.Nullable<byte> PRECOLOR
		{
			get
			{
				return this._PRECOLOR;
			}
			set
			{
				if ((this._PRECOLOR != value))
				{
					this.OnPRECOLORChanging(value);
					this.SendPropertyChanging();
					this._PRECOLOR = value;
					this.SendPropertyChanged("PRECOLOR");
					this.OnPRECOLORChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRETALLE", DbType="TinyInt")]
		public System.Nullable<byte> PRETALLE
		{
			get
			{
				return this._PRETALLE;
			}
			set
			{
				if ((this._PRETALLE != value))
				{
					this.OnPRETALLEChanging(value);
					this.SendPropertyChanging();
					this._PRETALLE = value;
					this.SendPropertyChanged("PRETALLE");
					this.OnPRETALLEChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTABTAL", DbType="Char(3)")]
		public string CODTABTAL
		{
			get
			{
				return this._CODTABTAL;
			}
			set
			{
				if ((this._CODTABTAL != value))
				{
					this.OnCODTABTALChanging(value);
					this.SendPropertyChanging();
					this._CODTABTAL = value;
					this.SendPropertyChanged("CODTABTAL");
					this.OnCODTABTALChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTABCOL", DbType="Char(3)")]
		public string CODTABCOL
		{
			get
			{
				return this._CODTABCOL;
			}
			set
			{
				if ((this._CODTABCOL != value))
				{
					this.OnCODTABCOLChanging(value);
					this.SendPropertyChanging();
					this._CODTABCOL = value;
					this.SendPropertyChanged("CODTABCOL");
					this.OnCODTABCOLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PESO", DbType="Decimal(12,6)")]
		public System.Nullable<decimal> PESO
		{
			get
			{
				return this._PESO;
			}
			set
			{
				if ((this._PESO != value))
				{
					this.OnPESOChanging(value);
					this.SendPropertyChanging();
					this._PESO = value;
					this.SendPropertyChanged("PESO");
					this.OnPESOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VOLUMEN", DbType="Decimal(12,6)")]
		public System.Nullable<decimal> VOLUMEN
		{
			get
			{
				return this._VOLUMEN;
			}
			set
			{
				if ((this._VOLUMEN != value))
				{
					this.OnVOLUMENChanging(value);
					this.SendPropertyChanging();
					this._VOLUMEN = value;
					this.SendPropertyChanged("VOLUMEN");
					this.OnVOLUMENChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codempalta", DbType="SmallInt")]
		public System.Nullable<short> codempalta
		{
			get
			{
				return this._codempalta;
			}
			set
			{
				if ((this._codempalta != value))
				{
					this.OncodempaltaChanging(value);
					this.SendPropertyChanging();
					this._codempalta = value;
					this.SendPropertyChanged("codempalta");
					this.OncodempaltaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PENDCOMPRAS", DbType="Char(1) NOT NULL")]
		public char PENDCOMPRAS
		{
			get
			{
				return this._PENDCOMPRAS;
			}
			set
			{
				if ((this._PENDCOMPRAS != value))
				{
					this.OnPENDCOMPRASChanging(value);
					this.SendPropertyChanging();
					this._PENDCOMPRAS = value;
					this.SendPropertyChanged("PENDCOMPRAS");
					this.OnPENDCOMPRASChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PENDVENTAS", DbType="Char(1) NOT NULL")]
		public char PENDVENTAS
		{
			get
			{
				return this._PENDVENTAS;
			}
			set
			{
				if ((this._PENDVENTAS != value))
				{
					this.OnPENDVENTASChanging(value);
					this.SendPropertyChanging();
					this._PENDVENTAS = value;
					this.SendPropertyChanged("PENDVENTAS");
					this.OnPENDVENTASChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUSPENDIDOS", DbType="TinyInt NOT NULL")]
		public byte SUSPENDIDOS
		{
			get
			{
				return this._SUSPENDIDOS;
			}
			set
			{
				if ((this._SUSPENDIDOS != value))
				{
					this.OnSUSPENDIDOSChanging(value);
					this.SendPropertyChanging();
					this._SUSPENDIDOS = value;
					this.SendPropertyChanged("SUSPENDIDOS");
					this.OnSUSPENDIDOSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REQOBS", DbType="TinyInt NOT NULL")]
		public byte REQOBS
		{
			get
			{
				return this._REQOBS;
			}
			set
			{
				if ((this._REQOBS != value))
				{
					this.OnREQOBSChanging(value);
					this.SendPropertyChanging();
					this._REQOBS = value;
					this.SendPropertyChanged("REQOBS");
					this.OnREQOBSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OBSDEFAULT", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string OBSDEFAULT
		{
			get
			{
				return this._OBSDEFAULT;
			}
			set
			{
				if ((this._OBSDEFAULT != value))
				{
					this.OnOBSDEFAULTChanging(value);
					this.SendPropertyChanging();
					this._OBSDEFAULT = value;
					this.SendPropertyChanged("OBSDEFAULT");
					this.OnOBSDEFAULTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOBLEUNI", DbType="TinyInt NOT NULL")]
		public byte DOBLEUNI
		{
			get
			{
				return this._DOBLEUNI;
			}
			set
			{
				if ((this._DOBLEUNI != value))
				{
					this.OnDOBLEUNIChanging(value);
					this.SendPropertyChanging();
					this._DOBLEUNI = value;
					this.SendPropertyChanged("DOBLEUNI");
					this.OnDOBLEUNIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODACU", DbType="Char(3)")]
		public string CODACU
		{
			get
			{
				return this._CODACU;
			}
			set
			{
				if ((this._CODACU != value))
				{
					this.OnCODACUChanging(value);
					this.SendPropertyChanging();
					this._CODACU = value;
					this.SendPropertyChanged("CODACU");
					this.OnCODACUChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOJADEFAULT", DbType="Char(8)")]
		public string HOJADEFAULT
		{
			get
			{
				return this._HOJADEFAULT;
			}
			set
			{
				if ((this._HOJADEFAULT != value))
				{
					this.OnHOJADEFAULTChanging(value);
					this.SendPropertyChanging();
					this._HOJADEFAULT = value;
					this.SendPropertyChanged("HOJADEFAULT");
					this.OnHOJADEFAULTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCURVA", DbType="Char(3)")]
		public string CODCURVA
		{
			get
			{
				return this._CODCURVA;
			}
			set
			{
				if ((this._CODCURVA != value))
				{
					this.OnCODCURVAChanging(value);
					this.SendPropertyChanging();
					this._CODCURVA = value;
					this.SendPropertyChanged("CODCURVA");
					this.OnCODCURVAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONJUNTOBONIF", DbType="TinyInt")]
		public System.Nullable<byte> CONJUNTOBONIF
		{
			get
			{
				return this._CONJUNTOBONIF;
			}
			set
			{
				if ((this._CONJUNTOBONIF != value))
				{
					this.OnCONJUNTOBONIFChanging(value);
					this.SendPropertyChanging();
					this._CONJUNTOBONIF = value;
					this.SendPropertyChanged("CONJUNTOBONIF");
					this.OnCONJUNTOBONIFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODITMASOC", DbType="Char(18)")]
		public string CODITMASOC
		{
			get
			{
				return this._CODITMASOC;
			}
			set
			{
				if ((this._CODITMASOC != value))
				{
					this.OnCODITMASOCChanging(value);
					this.SendPropertyChanging();
					this._CODITMASOC = value;
					this.SendPropertyChanged("CODITMASOC");
					this.OnCODITMASOCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PUNTOREP", DbType="Decimal(18,5) NOT NULL")]
		public decimal PUNTOREP
		{
			get
			{
				return this._PUNTOREP;
			}
			set
			{
				if ((this._PUNTOREP != value))
				{
					this.OnPUNTOREPChanging(value);
					this.SendPropertyChanging();
					this._PUNTOREP = value;
					this.SendPropertyChanged("PUNTOREP");
					this.OnPUNTOREPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIEMPOREP", DbType="SmallInt NOT NULL")]
		public short TIEMPOREP
		{
			get
			{
				return this._TIEMPOREP;
			}
			set
			{
				if ((this._TIEMPOREP != value))
				{
					this.OnTIEMPOREPChanging(value);
					this.SendPropertyChanging();
					this._TIEMPOREP = value;
					this.SendPropertyChanged("TIEMPOREP");
					this.OnTIEMPOREPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SERIESUNITARIO", DbType="TinyInt")]
		public System.Nullable<byte> SERIESUNITARIO
		{
			get
			{
				return this._SERIESUNITARIO;
			}
			set
			{
				if ((this._SERIESUNITARIO != value))
				{
					this.OnSERIESUNITARIOChanging(value);
					this.SendPropertyChanging();
					this._SERIESUNITARIO = value;
					this.SendPropertyChanged("SERIESUNITARIO");
					this.OnSERIESUNITARIOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAGINAWEB", DbType="VarChar(150)")]
		public string PAGINAWEB
		{
			get
			{
				return this._PAGINAWEB;
			}
			set
			{
				if ((this._PAGINAWEB != value))
				{
					this.OnPAGINAWEBChanging(value);
					this.SendPropertyChanging();
					this._PAGINAWEB = value;
					this.SendPropertyChanged("PAGINAWEB");
					this.OnPAGINAWEBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PARTIDAPREFIJO", DbType="Char(10)")]
		public string PARTIDAPREFIJO
		{
			get
			{
				return this._PARTIDAPREFIJO;
			}
			set
			{
				if ((this._PARTIDAPREFIJO != value))
				{
					this.OnPARTIDAPREFIJOChanging(value);
					this.SendPropertyChanging();
					this._PARTIDAPREFIJO = value;
					this.SendPropertyChanged("PARTIDAPREFIJO");
					this.OnPARTIDAPREFIJOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PARTIDADIGITOS", DbType="SmallInt")]
		public System.Nullable<short> PARTIDADIGITOS
		{
			get
			{
				return this._PARTIDADIGITOS;
			}
			set
			{
				if ((this._PARTIDADIGITOS != value))
				{
					this.OnPARTIDADIGITOSChanging(value);
					this.SendPropertyChanging();
					this._PARTIDADIGITOS = value;
					this.SendPropertyChanged("PARTIDADIGITOS");
					this.OnPARTIDADIGITOSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ITEMS_ITEMSATRIB", Storage="_ITEMSATRIB", ThisKey="CODITM", OtherKey="CODITM")]
		public EntitySet<ITEMSATRIB> ITEMSATRIB
		{
			get
			{
				return this._ITEMSATRIB;
			}
			set
			{
				this._ITEMSATRIB.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RUBROS_ITEMS", Storage="_RUBROS", ThisKey="CODRUB", OtherKey="CODRUB", IsForeignKey=true)]
		public RUBROS RUBROS
		{
			get
			{
				return this._RUBROS.Entity;
			}
			set
			{
				RUBROS previousValue = this._RUBROS.Entity;
				if (((previousValue != value) 
							|| (this._RUBROS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RUBROS.Entity = null;
						previousValue.ITEMS.Remove(this);
					}
					this._RUBROS.Entity = value;
					if ((value != null))
					{
						value.ITEMS.Add(this);
						this._CODRUB = value.CODRUB;
					}
					else
					{
						this._CODRUB = default(string);
					}
					this.SendPropertyChanged("RUBROS");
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

		private void attach_ITEMSATRIB(ITEMSATRIB entity)
		{
			this.SendPropertyChanging();
			entity.ITEMS = this;
		}
		
		private void detach_ITEMSATRIB(ITEMSATRIB entity)
		{
			this.SendPropertyChanging();
			entity.ITEMS = null;
		}
	}
}
#pragma warning restore 1591
