#pragma warning disable 1591

namespace ServicioExportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TRANSAC")]
	public partial class TRANSAC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object is passed to every PropertyChanging raise, so no allocation
		/// happens per edit. Its empty property name only tells listeners that some property of
		/// this row is about to change, without saying which one. LINQ to SQL's change tracker
		/// needs just that signal to copy the row's original values before the first edit lands.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing store for the primary key. The column attribute names it as Storage, so LINQ to
		/// SQL writes here directly when it materializes a row. Loading from the database therefore
		/// runs no hooks and raises no events; only assignments made through the property do.
		/// </summary>
		private int _NROTRANS;
		
		/// <summary>
		/// A new instance holds DateTime.MinValue here until something assigns it. That value is
		/// earlier than anything a SQL Server DateTime column accepts, so an insert made without
		/// setting FECHA is refused by the server.
		/// </summary>
		private System.DateTime _FECHA;
		
		/// <summary>
		/// Starts as null on a new instance even though the mapping declares the column NOT NULL,
		/// so it must be assigned before the row is inserted.
		/// </summary>
		private string _CODCMP;
		
		/// <summary>
		/// Nullable fields like this one mirror columns declared without NOT NULL; a value with
		/// HasValue false is written as SQL NULL and read back as null.
		/// </summary>
		private System.Nullable<short> _TALONARIO;
		
		private short _PREFIJO;
		
		private int _NUMERO;
		
		private System.Nullable<System.DateTime> _FECHAEXT;
		
		private System.Nullable<short> _PREFIJOEXT;
		
		private System.Nullable<int> _NUMEROEXT;
		
		private System.Nullable<int> _NROTRANSELIM;
		
		/// <summary>
		/// Char(1) columns are mapped to a nullable char rather than a string, so this field can
		/// hold exactly one character or null, never a longer text.
		/// </summary>
		private System.Nullable<char> _CUEPREFI;
		
		/// <summary>
		/// Plain string with no length check in code; the Char(8) limit is applied only by the
		/// server when changes are submitted. Because the column is fixed-width, a value such as
		/// "AB" is read back padded with trailing spaces to eight characters.
		/// </summary>
		private string _XXXCODCTACTE;
		
		private string _XXXCODSUCCLI;
		
		private System.Nullable<short> _CODTAB;
		
		/// <summary>
		/// Decimal(18,5) allows 13 digits before the point and 5 after. A value such as
		/// 12345678901234.5 has 14 integer digits and does not fit the column, even though a C#
		/// decimal holds it easily.
		/// </summary>
		private decimal _CAMBIO;
		
		private decimal _TOTAL;
		
		private System.Nullable<decimal> _TOTALGRAVADO;
		
		private System.Nullable<decimal> _TOTALIVA;
		
		private System.Nullable<decimal> _TOTALPERIVA;
		
		private System.Nullable<decimal> _TOTALPERIBR;
		
		private System.Nullable<decimal> _TOTALIMPINT;
		
		private System.Nullable<decimal> _TOTALPESOS;
		
		private System.Nullable<short> _NROSDB;
		
		private System.Nullable<short> _XXXNROSDBPAG;
		
		private System.Nullable<int> _NROTRANSREF;
		
		private System.Nullable<char> _CAJPREFI;
		
		private string _CODCAJ;
		
		private System.Nullable<char> _XXXCAJPREFI2;
		
		private string _XXXCODCTABCO;
		
		private short _CODSUC;
		
		private System.Nullable<int> _CODCUE;
		
		private System.Nullable<char> _FLGELI;
		
		private System.Nullable<char> _ELIMINACION;
		
		private System.Nullable<char> _IVA;
		
		private string _CODLIS;
		
		private string _CODCONDI;
		
		private string _CODPRV;
		
		private string _CODCAM;
		
		private System.Nullable<char> _CONCILTRANSF;
		
		private System.Nullable<char> _FACTUREM;
		
		private System.Nullable<int> _NROTRANSEFE;
		
		private System.Nullable<char> _CERRADA;
		
		private string _PARTIDA;
		
		private string _CODPLAN;
		
		private string _CODTARJETA;
		
		private System.Nullable<System.DateTime> _FECVAL;
		
		private System.Nullable<int> _NROASIRES;
		
		private System.Nullable<char> _TIPOASI;
		
		private System.Nullable<char> _CONCILIACION;
		
		private System.Nullable<int> _NROTRANSCONC;
		
		private System.Nullable<int> _LOTE;
		
		private System.Nullable<short> _CODDEP;
		
		private System.Nullable<short> _CODDEP2;
		
		private string _CODTRAT;
		
		private System.Nullable<int> _NROTRANSAUT;
		
		private System.Nullable<char> _CUEPREFI1;
		
		private string _CODVENCOM;
		
		private System.Nullable<char> _CUEPREFI2;
		
		private string _COBRADOR;
		
		private System.Nullable<char> _TIPOFAC;
		
		private string _CODCPT;
		
		private System.Nullable<byte> _DOCUMENTADO;
		
		private System.Nullable<int> _NROGUIA;
		
		private System.Nullable<int> _BULTOS;
		
		private System.Nullable<char> _TIPONOTA;
		
		/// <summary>
		/// Another non-nullable DateTime that starts at DateTime.MinValue, with the same need to be
		/// set before insert as _FECHA.
		/// </summary>
		private System.DateTime _FECHAREG;
		
		/// <summary>
		/// Declared Char(32) NOT NULL, yet a new instance starts with null here; the property
		/// setter does not reject null either.
		/// </summary>
		private string _USERNAME;
		
		private string _OBSERVACION;
		
		private string _ENTREGA;
		
		/// <summary>
		/// Holds the server-assigned row version as raw bytes. It is empty on a new instance until
		/// an insert reads the server's value back.
		/// </summary>
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private string _TIPOLOTE;
		
		private System.Nullable<System.DateTime> _FECHALOTE;
		
		private System.Nullable<short> _CARGA;
		
		private System.Nullable<System.DateTime> _FECHAREGORI;
		
		private string _FUENTE;
		
		/// <summary>
		/// VarChar(8), unlike the Char(8) field _XXXCODCTACTE, so values come back from the
		/// database without trailing padding.
		/// </summary>
		private string _CODCTACTE;
		
		private string _CODSUCCLI;
		
		/// <summary>
		/// Decimal(15,6) keeps 9 integer digits and 6 decimals, a different shape from the
		/// Decimal(18,5) totals around it.
		/// </summary>
		private System.Nullable<decimal> _TOTALPESO;
		
		/// <summary>
		/// Decimal(12,6) leaves only 6 integer digits: 999999.999999 fits, while 1234567 already
		/// has one integer digit too many.
		/// </summary>
		private System.Nullable<decimal> _TOTALVOL;
		
		private System.Nullable<decimal> _TOTALCANT;
		
		/// <summary>
		/// Non-nullable short; a new instance sends 0 unless assigned, since nothing in this class
		/// sets a default.
		/// </summary>
		private short _CODEMP;
		
		private System.Nullable<int> _AJUSTEINVREM;
		
		/// <summary>
		/// Int NOT NULL with no default here, so an unassigned instance inserts 0.
		/// </summary>
		private int _ADVAUT;
		
		private string _CODHOJA;
		
		private decimal _CAMBIO2;
		
		private decimal _TOTALPERGAN;
		
		/// <summary>
		/// TinyInt maps to byte, so the range is 0 to 255 and negative values cannot be held at
		/// all.
		/// </summary>
		private byte _PAGODIFERIDO;
		
		private System.Nullable<short> _CODDEPAUX;
		
		private string _CODCAJAUX;
		
		private System.Nullable<short> _CATINGBRU;
		
		private System.Nullable<int> _HASTANUMERO;
		
		private string _CODDEPTO;
		
		private System.Nullable<char> _TIPOTASA;
		
		private decimal _TOTALIMPDEPTO;
		
		private string _OBSPARAFAC;
		
		private System.Nullable<decimal> _REDONDEO1CF;
		
		private System.Nullable<decimal> _REDONDEO2CF;
		
		private System.Nullable<decimal> _CAMBIODEST;
		
		private System.Nullable<int> _NROTRANSCOMP;
		
		private System.Nullable<decimal> _CAMBIOASI_CTACTE;
		
		private byte _FACCRED;
		
		private byte _MODIFCONTALT;
		
		private System.Nullable<int> _NROTRANSCOMPORI;
		
		private System.Nullable<int> _NROTRANSCTRL;
		
		private string _NROCAI;
		
		private System.Nullable<System.DateTime> _VTOCAI;
		
		private System.Nullable<int> _HOJAS;
		
		private byte _XXXPARTEPENDIENTE;
		
		private System.Nullable<char> _ESTADOPARTEDIF;
		
		/// <summary>
		/// SmallInt NOT NULL, held as short with range -32768 to 32767.
		/// </summary>
		private short _CONTROLFINALIZADO;
		
		private System.Nullable<int> _NROTRANSRESERVA;
		
		private System.Nullable<int> _CODAUTRESERVA;
		
		private decimal _BASEREDONDEO;
		
		private System.Nullable<decimal> _VDECLARADO;
		
		private string _DESPACHOIMP;
		
		private System.Nullable<System.DateTime> _FECHAPOS;
		
		private string _TRANSPORTISTA;
		
		private byte _CFISCAL;
		
		private string _CODTRATPROV;
		
		/// <summary>
		/// VarChar(200), the widest bounded text column in this mapping; longer strings are refused
		/// only by the server.
		/// </summary>
		private string _USURESPONSABLE;
		
		private string _CODPAIS;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hook called from the constructor. If no other part of this partial class supplies a
    /// body, the language drops the declaration and every call to it, so the constructor then does
    /// nothing.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Receives the proposed key before anything changes. An implementation can inspect it or
    /// throw; a throw leaves the field untouched and raises no events, because the setter calls
    /// this hook first.
    /// </summary>
    partial void OnNROTRANSChanging(int value);
    /// <summary>
    /// Runs after the new key is stored and PropertyChanged has gone out, so an implementation sees
    /// the final value and any listeners have already reacted.
    /// </summary>
    partial void OnNROTRANSChanged();
    partial void OnFECHAChanging(System.DateTime value);
    partial void OnFECHAChanged();
    partial void OnCODCMPChanging(string value);
    partial void OnCODCMPChanged();
    partial void OnTALONARIOChanging(System.Nullable<short> value);
    partial void OnTALONARIOChanged();
    partial void OnPREFIJOChanging(short value);
    partial void OnPREFIJOChanged();
    partial void OnNUMEROChanging(int value);
    partial void OnNUMEROChanged();
    partial void OnFECHAEXTChanging(System.Nullable<System.DateTime> value);
    partial void OnFECHAEXTChanged();
    partial void OnPREFIJOEXTChanging(System.Nullable<short> value);
    partial void OnPREFIJOEXTChanged();
    partial void OnNUMEROEXTChanging(System.Nullable<int> value);
    partial void OnNUMEROEXTChanged();
    partial void OnNROTRANSELIMChanging(System.Nullable<int> value);
    partial void OnNROTRANSELIMChanged();
    partial void OnCUEPREFIChanging(System.Nullable<char> value);
    partial void OnCUEPREFIChanged();
    partial void OnXXXCODCTACTEChanging(string value);
    partial void OnXXXCODCTACTEChanged();
    partial void OnXXXCODSUCCLIChanging(string value);
    partial void OnXXXCODSUCCLIChanged();
    partial void OnCODTABChanging(System.Nullable<short> value);
    partial void OnCODTABChanged();
    partial void OnCAMBIOChanging(decimal value);
    partial void OnCAMBIOChanged();
    partial void OnTOTALChanging(decimal value);
    partial void OnTOTALChanged();
    partial void OnTOTALGRAVADOChanging(System.Nullable<decimal> value);
    partial void OnTOTALGRAVADOChanged();
    partial void OnTOTALIVAChanging(System.Nullable<decimal> value);
    partial void OnTOTALIVAChanged();
    partial void OnTOTALPERIVAChanging(System.Nullable<decimal> value);
    partial void OnTOTALPERIVAChanged();
    partial void OnTOTALPERIBRChanging(System.Nullable<decimal> value);
    partial void OnTOTALPERIBRChanged();
    partial void OnTOTALIMPINTChanging(System.Nullable<decimal> value);
    partial void OnTOTALIMPINTChanged();
    partial void OnTOTALPESOSChanging(System.Nullable<decimal> value);
    partial void OnTOTALPESOSChanged();
    partial void OnNROSDBChanging(System.Nullable<short> value);
    partial void OnNROSDBChanged();
    partial void OnXXXNROSDBPAGChanging(System.Nullable<short> value);
    partial void OnXXXNROSDBPAGChanged();
    partial void OnNROTRANSREFChanging(System.Nullable<int> value);
    partial void OnNROTRANSREFChanged();
    partial void OnCAJPREFIChanging(System.Nullable<char> value);
    partial void OnCAJPREFIChanged();
    partial void OnCODCAJChanging(string value);
    partial void OnCODCAJChanged();
    partial void OnXXXCAJPREFI2Changing(System.Nullable<char> value);
    partial void OnXXXCAJPREFI2Changed();
    partial void OnXXXCODCTABCOChanging(string value);
    partial void OnXXXCODCTABCOChanged();
    partial void OnCODSUCChanging(short value);
    partial void OnCODSUCChanged();
    partial void OnCODCUEChanging(System.Nullable<int> value);
    partial void OnCODCUEChanged();
    partial void OnFLGELIChanging(System.Nullable<char> value);
    partial void OnFLGELIChanged();
    partial void OnELIMINACIONChanging(System.Nullable<char> value);
    partial void OnELIMINACIONChanged();
    partial void OnIVAChanging(System.Nullable<char> value);
    partial void OnIVAChanged();
    partial void OnCODLISChanging(string value);
    partial void OnCODLISChanged();
    partial void OnCODCONDIChanging(string value);
    partial void OnCODCONDIChanged();
    partial void OnCODPRVChanging(string value);
    partial void OnCODPRVChanged();
    partial void OnCODCAMChanging(string value);
    partial void OnCODCAMChanged();
    partial void OnCONCILTRANSFChanging(System.Nullable<char> value);
    partial void OnCONCILTRANSFChanged();
    partial void OnFACTUREMChanging(System.Nullable<char> value);
    partial void OnFACTUREMChanged();
    partial void OnNROTRANSEFEChanging(System.Nullable<int> value);
    partial void OnNROTRANSEFEChanged();
    partial void OnCERRADAChanging(System.Nullable<char> value);
    partial void OnCERRADAChanged();
    partial void OnPARTIDAChanging(string value);
    partial void OnPARTIDAChanged();
    partial void OnCODPLANChanging(string value);
    partial void OnCODPLANChanged();
    partial void OnCODTARJETAChanging(string value);
    partial void OnCODTARJETAChanged();
    partial void OnFECVALChanging(System.Nullable<System.DateTime> value);
    partial void OnFECVALChanged();
    partial void OnNROASIRESChanging(System.Nullable<int> value);
    partial void OnNROASIRESChanged();
    partial void OnTIPOASIChanging(System.Nullable<char> value);
    partial void OnTIPOASIChanged();
    partial void OnCONCILIACIONChanging(System.Nullable<char> value);
    partial void OnCONCILIACIONChanged();
    partial void OnNROTRANSCONCChanging(System.Nullable<int> value);
    partial void OnNROTRANSCONCChanged();
    partial void OnLOTEChanging(System.Nullable<int> value);
    partial void OnLOTEChanged();
    partial void OnCODDEPChanging(System.Nullable<short> value);
    partial void OnCODDEPChanged();
    partial void OnCODDEP2Changing(System.Nullable<short> value);
    partial void OnCODDEP2Changed();
    partial void OnCODTRATChanging(string value);
    partial void OnCODTRATChanged();
    partial void OnNROTRANSAUTChanging(System.Nullable<int> value);
    partial void OnNROTRANSAUTChanged();
    partial void OnCUEPREFI1Changing(System.Nullable<char> value);
    partial void OnCUEPREFI1Changed();
    partial void OnCODVENCOMChanging(string value);
    partial void OnCODVENCOMChanged();
    partial void OnCUEPREFI2Changing(System.Nullable<char> value);
    partial void OnCUEPREFI2Changed();
    partial void OnCOBRADORChanging(string value);
    partial void OnCOBRADORChanged();
    partial void OnTIPOFACChanging(System.Nullable<char> value);
    partial void OnTIPOFACChanged();
    partial void OnCODCPTChanging(string value);
    partial void OnCODCPTChanged();
    partial void OnDOCUMENTADOChanging(System.Nullable<byte> value);
    partial void OnDOCUMENTADOChanged();
    partial void OnNROGUIAChanging(System.Nullable<int> value);
    partial void OnNROGUIAChanged();
    partial void OnBULTOSChanging(System.Nullable<int> value);
    partial void OnBULTOSChanged();
    partial void OnTIPONOTAChanging(System.Nullable<char> value);
    partial void OnTIPONOTAChanged();
    partial void OnFECHAREGChanging(System.DateTime value);
    partial void OnFECHAREGChanged();
    partial void OnUSERNAMEChanging(string value);
    partial void OnUSERNAMEChanged();
    partial void OnOBSERVACIONChanging(string value);
    partial void OnOBSERVACIONChanged();
    partial void OnENTREGAChanging(string value);
    partial void OnENTREGAChanged();
    /// <summary>
    /// Hook pair for the rowversion column. It fires only when code assigns TIMESTAMP through the
    /// property; values the DataContext writes through the Storage field bypass it.
    /// </summary>
    partial void OnTIMESTAMPChanging(System.Data.Linq.Binary value);
    partial void OnTIMESTAMPChanged();
    partial void OnTIPOLOTEChanging(string value);
    partial void OnTIPOLOTEChanged();
    partial void OnFECHALOTEChanging(System.Nullable<System.DateTime> value);
    partial void OnFECHALOTEChanged();
    partial void OnCARGAChanging(System.Nullable<short> value);
    partial void OnCARGAChanged();
    partial void OnFECHAREGORIChanging(System.Nullable<System.DateTime> value);
    partial void OnFECHAREGORIChanged();
    partial void OnFUENTEChanging(string value);
    partial void OnFUENTEChanged();
    partial void OnCODCTACTEChanging(string value);
    partial void OnCODCTACTEChanged();
    partial void OnCODSUCCLIChanging(string value);
    partial void OnCODSUCCLIChanged();
    partial void OnTOTALPESOChanging(System.Nullable<decimal> value);
    partial void OnTOTALPESOChanged();
    partial void OnTOTALVOLChanging(System.Nullable<decimal> value);
    partial void OnTOTALVOLChanged();
    partial void OnTOTALCANTChanging(System.Nullable<decimal> value);
    partial void OnTOTALCANTChanged();
    partial void OnCODEMPChanging(short value);
    partial void OnCODEMPChanged();
    partial void OnAJUSTEINVREMChanging(System.Nullable<int> value);
    partial void OnAJUSTEINVREMChanged();
    partial void OnADVAUTChanging(int value);
    partial void OnADVAUTChanged();
    partial void OnCODHOJAChanging(string value);
    partial void OnCODHOJAChanged();
    partial void OnCAMBIO2Changing(decimal value);
    partial void OnCAMBIO2Changed();
    partial void OnTOTALPERGANChanging(decimal value);
    partial void OnTOTALPERGANChanged();
    partial void OnPAGODIFERIDOChanging(byte value);
    partial void OnPAGODIFERIDOChanged();
    partial void OnCODDEPAUXChanging(System.Nullable<short> value);
    partial void OnCODDEPAUXChanged();
    partial void OnCODCAJAUXChanging(string value);
    partial void OnCODCAJAUXChanged();
    partial void OnCATINGBRUChanging(System.Nullable<short> value);
    partial void OnCATINGBRUChanged();
    partial void OnHASTANUMEROChanging(System.Nullable<int> value);
    partial void OnHASTANUMEROChanged();
    partial void OnCODDEPTOChanging(string value);
    partial void OnCODDEPTOChanged();
    partial void OnTIPOTASAChanging(System.Nullable<char> value);
    partial void OnTIPOTASAChanged();
    partial void OnTOTALIMPDEPTOChanging(decimal value);
    partial void OnTOTALIMPDEPTOChanged();
    partial void OnOBSPARAFACChanging(string value);
    partial void OnOBSPARAFACChanged();
    partial void OnREDONDEO1CFChanging(System.Nullable<decimal> value);
    partial void OnREDONDEO1CFChanged();
    partial void OnREDONDEO2CFChanging(System.Nullable<decimal> value);
    partial void OnREDONDEO2CFChanged();
    partial void OnCAMBIODESTChanging(System.Nullable<decimal> value);
    partial void OnCAMBIODESTChanged();
    partial void OnNROTRANSCOMPChanging(System.Nullable<int> value);
    partial void OnNROTRANSCOMPChanged();
    partial void OnCAMBIOASI_CTACTEChanging(System.Nullable<decimal> value);
    partial void OnCAMBIOASI_CTACTEChanged();
    partial void OnFACCREDChanging(byte value);
    partial void OnFACCREDChanged();
    partial void OnMODIFCONTALTChanging(byte value);
    partial void OnMODIFCONTALTChanged();
    partial void OnNROTRANSCOMPORIChanging(System.Nullable<int> value);
    partial void OnNROTRANSCOMPORIChanged();
    partial void OnNROTRANSCTRLChanging(System.Nullable<int> value);
    partial void OnNROTRANSCTRLChanged();
    partial void OnNROCAIChanging(string value);
    partial void OnNROCAIChanged();
    partial void OnVTOCAIChanging(System.Nullable<System.DateTime> value);
    partial void OnVTOCAIChanged();
    partial void OnHOJASChanging(System.Nullable<int> value);
    partial void OnHOJASChanged();
    partial void OnXXXPARTEPENDIENTEChanging(byte value);
    partial void OnXXXPARTEPENDIENTEChanged();
    partial void OnESTADOPARTEDIFChanging(System.Nullable<char> value);
    partial void OnESTADOPARTEDIFChanged();
    partial void OnCONTROLFINALIZADOChanging(short value);
    partial void OnCONTROLFINALIZADOChanged();
    partial void OnNROTRANSRESERVAChanging(System.Nullable<int> value);
    partial void OnNROTRANSRESERVAChanged();
    partial void OnCODAUTRESERVAChanging(System.Nullable<int> value);
    partial void OnCODAUTRESERVAChanged();
    partial void OnBASEREDONDEOChanging(decimal value);
    partial void OnBASEREDONDEOChanged();
    partial void OnVDECLARADOChanging(System.Nullable<decimal> value);
    partial void OnVDECLARADOChanged();
    partial void OnDESPACHOIMPChanging(string value);
    partial void OnDESPACHOIMPChanged();
    partial void OnFECHAPOSChanging(System.Nullable<System.DateTime> value);
    partial void OnFECHAPOSChanged();
    partial void OnTRANSPORTISTAChanging(string value);
    partial void OnTRANSPORTISTAChanged();
    partial void OnCFISCALChanging(byte value);
    partial void OnCFISCALChanged();
    partial void OnCODTRATPROVChanging(string value);
    partial void OnCODTRATPROVChanged();
    partial void OnUSURESPONSABLEChanging(string value);
    partial void OnUSURESPONSABLEChanged();
    partial void OnCODPAISChanging(string value);
    partial void OnCODPAISChanged();
    #endregion
		
    /// <summary>
    /// Sets no fields itself, so strings start null, numbers 0, nullable values null and DateTime
    /// fields DateTime.MinValue. LINQ to SQL also uses this parameterless constructor when it
    /// materializes rows, so OnCreated runs for loaded rows before their column values are stored.
    /// </summary>
    public TRANSAC()
		{
			// Any OnCreated body runs with every field still at its default, which is the only
			// point where defaults can be set without raising change events.
			OnCreated();
		}
		
		/// <summary>
		/// Primary key mapped as Int NOT NULL without IsDbGenerated, so the caller supplies the key
		/// on insert and LINQ to SQL sends it in the INSERT. The DataContext identity cache is
		/// keyed on this value, and LINQ to SQL refuses at submit time a changed key on a row it is
		/// tracking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROTRANS", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int NROTRANS
		{
			get
			{
				return this._NROTRANS;
			}
			set
			{
				// The inequality test keeps repeated assignments of the same value silent: no
				// hooks run and no events fire. For example, setting NROTRANS to 5 twice raises
				// PropertyChanging and PropertyChanged only the first time.
				if ((this._NROTRANS != value))
				{
					// The Changing hook comes before any event, so an implementation that throws
					// stops the edit before a listener hears of it.
					this.OnNROTRANSChanging(value);
					// Must come before the assignment, so listeners such as the change tracker can
					// still read the old value from the field and save it as the original.
					this.SendPropertyChanging();
					this._NROTRANS = value;
					// The literal must match the property name exactly; binding frameworks and
					// listeners filter on this string, and a mismatch makes them miss the change.
					this.SendPropertyChanged("NROTRANS");
					// Runs last, after the field holds the new value and listeners have been told.
					this.OnNROTRANSChanged();
				}
			}
		}
		
		/// <summary>
		/// DateTime inequality compares ticks only and ignores Kind, so a local and a UTC value
		/// with the same ticks count as equal. A SQL Server DateTime stores time in steps of about
		/// 3 ms, so a value read back can differ slightly from the one written; assigning the
		/// original in-memory value again then counts as a change.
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
					this.OnFECHAChanging(value);
					this.SendPropertyChanging();
					this._FECHA = value;
					this.SendPropertyChanged("FECHA");
					this.OnFECHAChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column is required, but the setter still stores
		/// null without complaint. String inequality is ordinal, so "AB" and "ab" differ, and so do
		/// "A" and the padded "A " that a Char(2) column returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCMP", DbType="Char(2) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string CODCMP
		{
			get
			{
				return this._CODCMP;
			}
			set
			{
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
		
		/// <summary>
		/// Nullable comparison is lifted: null != null is false, null != 0 is true. Moving
		/// TALONARIO from null to 0 therefore raises both events and both hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TALONARIO", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TALONARIO
		{
			get
			{
				return this._TALONARIO;
			}
			set
			{
				if ((this._TALONARIO != value))
				{
					this.OnTALONARIOChanging(value);
					this.SendPropertyChanging();
					this._TALONARIO = value;
					this.SendPropertyChanged("TALONARIO");
					this.OnTALONARIOChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable short, so null cannot be assigned at all, unlike TALONARIO just above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PREFIJO", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short PREFIJO
		{
			get
			{
				return this._PREFIJO;
			}
			set
			{
				if ((this._PREFIJO != value))
				{
					this.OnPREFIJOChanging(value);
					this.SendPropertyChanging();
					this._PREFIJO = value;
					this.SendPropertyChanged("PREFIJO");
					this.OnPREFIJOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUMERO", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int NUMERO
		{
			get
			{
				return this._NUMERO;
			}
			set
			{
				if ((this._NUMERO != value))
				{
					this.OnNUMEROChanging(value);
					this.SendPropertyChanging();
					this._NUMERO = value;
					this.SendPropertyChanged("NUMERO");
					this.OnNUMEROChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAEXT", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> FECHAEXT
		{
			get
			{
				return this._FECHAEXT;
			}
			set
			{
				if ((this._FECHAEXT != value))
				{
					this.OnFECHAEXTChanging(value);
					this.SendPropertyChanging();
					this._FECHAEXT = value;
					this.SendPropertyChanged("FECHAEXT");
					this.OnFECHAEXTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PREFIJOEXT", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> PREFIJOEXT
		{
			get
			{
				return this._PREFIJOEXT;
			}
			set
			{
				if ((this._PREFIJOEXT != value))
				{
					this.OnPREFIJOEXTChanging(value);
					this.SendPropertyChanging();
					this._PREFIJOEXT = value;
					this.SendPropertyChanged("PREFIJOEXT");
					this.OnPREFIJOEXTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUMEROEXT", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NUMEROEXT
		{
			get
			{
				return this._NUMEROEXT;
			}
			set
			{
				if ((this._NUMEROEXT != value))
				{
					this.OnNUMEROEXTChanging(value);
					this.SendPropertyChanging();
					this._NUMEROEXT = value;
					this.SendPropertyChanged("NUMEROEXT");
					this.OnNUMEROEXTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROTRANSELIM", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NROTRANSELIM
		{
			get
			{
				return this._NROTRANSELIM;
			}
			set
			{
				if ((this._NROTRANSELIM != value))
				{
					this.OnNROTRANSELIMChanging(value);
					this.SendPropertyChanging();
					this._NROTRANSELIM = value;
					this.SendPropertyChanged("NROTRANSELIM");
					this.OnNROTRANSELIMChanged();
				}
			}
		}
		
		/// <summary>
		/// Compared as char?, so 'A' and 'a' are different values and null differs from any
		/// character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUEPREFI", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> CUEPREFI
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCODCTACTE", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string XXXCODCTACTE
		{
			get
			{
				return this._XXXCODCTACTE;
			}
			set
			{
				if ((this._XXXCODCTACTE != value))
				{
					this.OnXXXCODCTACTEChanging(value);
					this.SendPropertyChanging();
					this._XXXCODCTACTE = value;
					this.SendPropertyChanged("XXXCODCTACTE");
					this.OnXXXCODCTACTEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCODSUCCLI", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string XXXCODSUCCLI
		{
			get
			{
				return this._XXXCODSUCCLI;
			}
			set
			{
				if ((this._XXXCODSUCCLI != value))
				{
					this.OnXXXCODSUCCLIChanging(value);
					this.SendPropertyChanging();
					this._XXXCODSUCCLI = value;
					this.SendPropertyChanged("XXXCODSUCCLI");
					this.OnXXXCODSUCCLIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTAB", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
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
					this.OnCODTABChanging(value);
					this.SendPropertyChanging();
					this._CODTAB = value;
					this.SendPropertyChanged("CODTAB");
					this.OnCODTABChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal equality ignores scale: 1.5m and 1.50000m are equal. Assigning 1.50000m over a
		/// stored 1.5m is skipped by the setter, so the field keeps 1.5 and no event fires.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAMBIO", DbType="Decimal(18,5) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal CAMBIO
		{
			get
			{
				return this._CAMBIO;
			}
			set
			{
				if ((this._CAMBIO != value))
				{
					this.OnCAMBIOChanging(value);
					this.SendPropertyChanging();
					this._CAMBIO = value;
					this.SendPropertyChanged("CAMBIO");
					this.OnCAMBIOChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable Decimal(18,5); a new instance inserts 0 unless assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTAL", DbType="Decimal(18,5) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal TOTAL
		{
			get
			{
				return this._TOTAL;
			}
			set
			{
				if ((this._TOTAL != value))
				{
					this.OnTOTALChanging(value);
					this.SendPropertyChanging();
					this._TOTAL = value;
					this.SendPropertyChanged("TOTAL");
					this.OnTOTALChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(18,5). Moving from null to 0m counts as a change, while 0m to 0.00m
		/// does not, because decimal equality ignores scale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTALGRAVADO", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TOTALGRAVADO
		{
			get
			{
				return this._TOTALGRAVADO;
			}
			set
			{
				if ((this._TOTALGRAVADO != value))
				{
					this.OnTOTALGRAVADOChanging(value);
					this.SendPropertyChanging();
					this._TOTALGRAVADO = value;
					this.SendPropertyChanged("TOTALGRAVADO");
					this.OnTOTALGRAVADOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTALIVA", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TOTALIVA
		{
			get
			{
				return this._TOTALIVA;
			}
			set
			{
				if ((this._TOTALIVA != value))
				{
					this.OnTOTALIVAChanging(value);
					this.SendPropertyChanging();
					this._TOTALIVA = value;
					this.SendPropertyChanged("TOTALIVA");
					this.OnTOTALIVAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTALPERIVA", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TOTALPERIVA
		{
			get
			{
				return this._TOTALPERIVA;
			}
			set
			{
				if ((this._TOTALPERIVA != value))
				{
					this.OnTOTALPERIVAChanging(value);
					this.SendPropertyChanging();
					this._TOTALPERIVA = value;
					this.SendPropertyChanged("TOTALPERIVA");
					this.OnTOTALPERIVAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTALPERIBR", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TOTALPERIBR
		{
			get
			{
				return this._TOTALPERIBR;
			}
			set
			{
				if ((this._TOTALPERIBR != value))
				{
					this.OnTOTALPERIBRChanging(value);
					this.SendPropertyChanging();
					this._TOTALPERIBR = value;
					this.SendPropertyChanged("TOTALPERIBR");
					this.OnTOTALPERIBRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTALIMPINT", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TOTALIMPINT
		{
			get
			{
				return this._TOTALIMPINT;
			}
			set
			{
				if ((this._TOTALIMPINT != value))
				{
					this.OnTOTALIMPINTChanging(value);
					this.SendPropertyChanging();
					this._TOTALIMPINT = value;
					this.SendPropertyChanged("TOTALIMPINT");
					this.OnTOTALIMPINTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTALPESOS", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TOTALPESOS
		{
			get
			{
				return this._TOTALPESOS;
			}
			set
			{
				if ((this._TOTALPESOS != value))
				{
					this.OnTOTALPESOSChanging(value);
					this.SendPropertyChanging();
					this._TOTALPESOS = value;
					this.SendPropertyChanged("TOTALPESOS");
					this.OnTOTALPESOSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROSDB", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> NROSDB
		{
			get
			{
				return this._NROSDB;
			}
			set
			{
				if ((this._NROSDB != value))
				{
					this.OnNROSDBChanging(value);
					this.SendPropertyChanging();
					this._NROSDB = value;
					this.SendPropertyChanged("NROSDB");
					this.OnNROSDBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXNROSDBPAG", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> XXXNROSDBPAG
		{
			get
			{
				return this._XXXNROSDBPAG;
			}
			set
			{
				if ((this._XXXNROSDBPAG != value))
				{
					this.OnXXXNROSDBPAGChanging(value);
					this.SendPropertyChanging();
					this._XXXNROSDBPAG = value;
					this.SendPropertyChanged("XXXNROSDBPAG");
					this.OnXXXNROSDBPAGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROTRANSREF", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NROTRANSREF
		{
			get
			{
				return this._NROTRANSREF;
			}
			set
			{
				if ((this._NROTRANSREF != value))
				{
					this.OnNROTRANSREFChanging(value);
					this.SendPropertyChanging();
					this._NROTRANSREF = value;
					this.SendPropertyChanged("NROTRANSREF");
					this.OnNROTRANSREFChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCAJPREFI2", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> XXXCAJPREFI2
		{
			get
			{
				return this._XXXCAJPREFI2;
			}
			set
			{
				if ((this._XXXCAJPREFI2 != value))
				{
					this.OnXXXCAJPREFI2Changing(value);
					this.SendPropertyChanging();
					this._XXXCAJPREFI2 = value;
					this.SendPropertyChanged("XXXCAJPREFI2");
					this.OnXXXCAJPREFI2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCODCTABCO", DbType="Char(4)", UpdateCheck=UpdateCheck.Never)]
		public string XXXCODCTABCO
		{
			get
			{
				return this._XXXCODCTABCO;
			}
			set
			{
				if ((this._XXXCODCTABCO != value))
				{
					this.OnXXXCODCTABCOChanging(value);
					this.SendPropertyChanging();
					this._XXXCODCTABCO = value;
					this.SendPropertyChanged("XXXCODCTABCO");
					this.OnXXXCODCTABCOChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL, so a new instance sends 0 unless code assigns a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODSUC", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUE", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FLGELI", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> FLGELI
		{
			get
			{
				return this._FLGELI;
			}
			set
			{
				if ((this._FLGELI != value))
				{
					this.OnFLGELIChanging(value);
					this.SendPropertyChanging();
					this._FLGELI = value;
					this.SendPropertyChanged("FLGELI");
					this.OnFLGELIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ELIMINACION", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> ELIMINACION
		{
			get
			{
				return this._ELIMINACION;
			}
			set
			{
				if ((this._ELIMINACION != value))
				{
					this.OnELIMINACIONChanging(value);
					this.SendPropertyChanging();
					this._ELIMINACION = value;
					this.SendPropertyChanged("ELIMINACION");
					this.OnELIMINACIONChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IVA", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> IVA
		{
			get
			{
				return this._IVA;
			}
			set
			{
				if ((this._IVA != value))
				{
					this.OnIVAChanging(value);
					this.SendPropertyChanging();
					this._IVA = value;
					this.SendPropertyChanged("IVA");
					this.OnIVAChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCONDI", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODPRV", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCAM", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string CODCAM
		{
			get
			{
				return this._CODCAM;
			}
			set
			{
				if ((this._CODCAM != value))
				{
					this.OnCODCAMChanging(value);
					this.SendPropertyChanging();
					this._CODCAM = value;
					this.SendPropertyChanged("CODCAM");
					this.OnCODCAMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONCILTRANSF", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> CONCILTRANSF
		{
			get
			{
				return this._CONCILTRANSF;
			}
			set
			{
				if ((this._CONCILTRANSF != value))
				{
					this.OnCONCILTRANSFChanging(value);
					this.SendPropertyChanging();
					this._CONCILTRANSF = value;
					this.SendPropertyChanged("CONCILTRANSF");
					this.OnCONCILTRANSFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FACTUREM", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> FACTUREM
		{
			get
			{
				return this._FACTUREM;
			}
			set
			{
				if ((this._FACTUREM != value))
				{
					this.OnFACTUREMChanging(value);
					this.SendPropertyChanging();
					this._FACTUREM = value;
					this.SendPropertyChanged("FACTUREM");
					this.OnFACTUREMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROTRANSEFE", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NROTRANSEFE
		{
			get
			{
				return this._NROTRANSEFE;
			}
			set
			{
				if ((this._NROTRANSEFE != value))
				{
					this.OnNROTRANSEFEChanging(value);
					this.SendPropertyChanging();
					this._NROTRANSEFE = value;
					this.SendPropertyChanged("NROTRANSEFE");
					this.OnNROTRANSEFEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CERRADA", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> CERRADA
		{
			get
			{
				return this._CERRADA;
			}
			set
			{
				if ((this._CERRADA != value))
				{
					this.OnCERRADAChanging(value);
					this.SendPropertyChanging();
					this._CERRADA = value;
					this.SendPropertyChanged("CERRADA");
					this.OnCERRADAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PARTIDA", DbType="Char(15)", UpdateCheck=UpdateCheck.Never)]
		public string PARTIDA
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODPLAN", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODPLAN
		{
			get
			{
				return this._CODPLAN;
			}
			set
			{
				if ((this._CODPLAN != value))
				{
					this.OnCODPLANChanging(value);
					this.SendPropertyChanging();
					this._CODPLAN = value;
					this.SendPropertyChanged("CODPLAN");
					this.OnCODPLANChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTARJETA", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODTARJETA
		{
			get
			{
				return this._CODTARJETA;
			}
			set
			{
				if ((this._CODTARJETA != value))
				{
					this.OnCODTARJETAChanging(value);
					this.SendPropertyChanging();
					this._CODTARJETA = value;
					this.SendPropertyChanged("CODTARJETA");
					this.OnCODTARJETAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECVAL", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> FECVAL
		{
			get
			{
				return this._FECVAL;
			}
			set
			{
				if ((this._FECVAL != value))
				{
					this.OnFECVALChanging(value);
					this.SendPropertyChanging();
					this._FECVAL = value;
					this.SendPropertyChanged("FECVAL");
					this.OnFECVALChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROASIRES", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NROASIRES
		{
			get
			{
				return this._NROASIRES;
			}
			set
			{
				if ((this._NROASIRES != value))
				{
					this.OnNROASIRESChanging(value);
					this.SendPropertyChanging();
					this._NROASIRES = value;
					this.SendPropertyChanged("NROASIRES");
					this.OnNROASIRESChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPOASI", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> TIPOASI
		{
			get
			{
				return this._TIPOASI;
			}
			set
			{
				if ((this._TIPOASI != value))
				{
					this.OnTIPOASIChanging(value);
					this.SendPropertyChanging();
					this._TIPOASI = value;
					this.SendPropertyChanged("TIPOASI");
					this.OnTIPOASIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONCILIACION", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> CONCILIACION
		{
			get
			{
				return this._CONCILIACION;
			}
			set
			{
				if ((this._CONCILIACION != value))
				{
					this.OnCONCILIACIONChanging(value);
					this.SendPropertyChanging();
					this._CONCILIACION = value;
					this.SendPropertyChanged("CONCILIACION");
					this.OnCONCILIACIONChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROTRANSCONC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NROTRANSCONC
		{
			get
			{
				return this._NROTRANSCONC;
			}
			set
			{
				if ((this._NROTRANSCONC != value))
				{
					this.OnNROTRANSCONCChanging(value);
					this.SendPropertyChanging();
					this._NROTRANSCONC = value;
					this.SendPropertyChanged("NROTRANSCONC");
					this.OnNROTRANSCONCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOTE", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODDEP2", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> CODDEP2
		{
			get
			{
				return this._CODDEP2;
			}
			set
			{
				if ((this._CODDEP2 != value))
				{
					this.OnCODDEP2Changing(value);
					this.SendPropertyChanging();
					this._CODDEP2 = value;
					this.SendPropertyChanged("CODDEP2");
					this.OnCODDEP2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTRAT", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODTRAT
		{
			get
			{
				return this._CODTRAT;
			}
			set
			{
				if ((this._CODTRAT != value))
				{
					this.OnCODTRATChanging(value);
					this.SendPropertyChanging();
					this._CODTRAT = value;
					this.SendPropertyChanged("CODTRAT");
					this.OnCODTRATChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROTRANSAUT", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NROTRANSAUT
		{
			get
			{
				return this._NROTRANSAUT;
			}
			set
			{
				if ((this._NROTRANSAUT != value))
				{
					this.OnNROTRANSAUTChanging(value);
					this.SendPropertyChanging();
					this._NROTRANSAUT = value;
					this.SendPropertyChanged("NROTRANSAUT");
					this.OnNROTRANSAUTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUEPREFI1", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> CUEPREFI1
		{
			get
			{
				return this._CUEPREFI1;
			}
			set
			{
				if ((this._CUEPREFI1 != value))
				{
					this.OnCUEPREFI1Changing(value);
					this.SendPropertyChanging();
					this._CUEPREFI1 = value;
					this.SendPropertyChanged("CUEPREFI1");
					this.OnCUEPREFI1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODVENCOM", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string CODVENCOM
		{
			get
			{
				return this._CODVENCOM;
			}
			set
			{
				if ((this._CODVENCOM != value))
				{
					this.OnCODVENCOMChanging(value);
					this.SendPropertyChanging();
					this._CODVENCOM = value;
					this.SendPropertyChanged("CODVENCOM");
					this.OnCODVENCOMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUEPREFI2", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> CUEPREFI2
		{
			get
			{
				return this._CUEPREFI2;
			}
			set
			{
				if ((this._CUEPREFI2 != value))
				{
					this.OnCUEPREFI2Changing(value);
					this.SendPropertyChanging();
					this._CUEPREFI2 = value;
					this.SendPropertyChanged("CUEPREFI2");
					this.OnCUEPREFI2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COBRADOR", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string COBRADOR
		{
			get
			{
				return this._COBRADOR;
			}
			set
			{
				if ((this._COBRADOR != value))
				{
					this.OnCOBRADORChanging(value);
					this.SendPropertyChanging();
					this._COBRADOR = value;
					this.SendPropertyChanged("COBRADOR");
					this.OnCOBRADORChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPOFAC", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> TIPOFAC
		{
			get
			{
				return this._TIPOFAC;
			}
			set
			{
				if ((this._TIPOFAC != value))
				{
					this.OnTIPOFACChanging(value);
					this.SendPropertyChanging();
					this._TIPOFAC = value;
					this.SendPropertyChanged("TIPOFAC");
					this.OnTIPOFACChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCPT", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODCPT
		{
			get
			{
				return this._CODCPT;
			}
			set
			{
				if ((this._CODCPT != value))
				{
					this.OnCODCPTChanging(value);
					this.SendPropertyChanging();
					this._CODCPT = value;
					this.SendPropertyChanged("CODCPT");
					this.OnCODCPTChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column held as a nullable byte: values 0 to 255, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOCUMENTADO", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> DOCUMENTADO
		{
			get
			{
				return this._DOCUMENTADO;
			}
			set
			{
				if ((this._DOCUMENTADO != value))
				{
					this.OnDOCUMENTADOChanging(value);
					this.SendPropertyChanging();
					this._DOCUMENTADO = value;
					this.SendPropertyChanged("DOCUMENTADO");
					this.OnDOCUMENTADOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROGUIA", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NROGUIA
		{
			get
			{
				return this._NROGUIA;
			}
			set
			{
				if ((this._NROGUIA != value))
				{
					this.OnNROGUIAChanging(value);
					this.SendPropertyChanging();
					this._NROGUIA = value;
					this.SendPropertyChanged("NROGUIA");
					this.OnNROGUIAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BULTOS", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BULTOS
		{
			get
			{
				return this._BULTOS;
			}
			set
			{
				if ((this._BULTOS != value))
				{
					this.OnBULTOSChanging(value);
					this.SendPropertyChanging();
					this._BULTOS = value;
					this.SendPropertyChanged("BULTOS");
					this.OnBULTOSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPONOTA", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> TIPONOTA
		{
			get
			{
				return this._TIPONOTA;
			}
			set
			{
				if ((this._TIPONOTA != value))
				{
					this.OnTIPONOTAChanging(value);
					this.SendPropertyChanging();
					this._TIPONOTA = value;
					this.SendPropertyChanged("TIPONOTA");
					this.OnTIPONOTAChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable DateTime, so the DateTime.MinValue default noted for _FECHA applies here
		/// too.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAREG", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime FECHAREG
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
		/// Char(32) NOT NULL: a shorter name such as "ab" is read back padded with spaces to 32
		/// characters. Comparing that padded value with the unpadded original counts as a change.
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
					this.OnUSERNAMEChanging(value);
					this.SendPropertyChanging();
					this._USERNAME = value;
					this.SendPropertyChanged("USERNAME");
					this.OnUSERNAMEChanged();
				}
			}
		}
		
		/// <summary>
		/// Text columns cannot be compared with = in SQL Server. UpdateCheck.Never keeps this
		/// column, like every other one here, out of the WHERE clause LINQ to SQL builds for
		/// updates and deletes.
		/// </summary>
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
		/// IsVersion makes this rowversion the only value besides the key that LINQ to SQL puts in
		/// the WHERE clause of an UPDATE or DELETE. If another writer changed the row first, no row
		/// matches and SubmitChanges throws ChangeConflictException. IsDbGenerated keeps it out of
		/// inserts, and AutoSync.Always reads it back after each insert and update so the next
		/// update checks against the current version.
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
				// Binary defines its own equality operators that compare the byte contents, so two
				// separate Binary objects holding the same bytes count as equal here.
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
		/// Char(3) string: "AB" comes back as "AB " after a round trip through the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPOLOTE", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string TIPOLOTE
		{
			get
			{
				return this._TIPOLOTE;
			}
			set
			{
				if ((this._TIPOLOTE != value))
				{
					this.OnTIPOLOTEChanging(value);
					this.SendPropertyChanging();
					this._TIPOLOTE = value;
					this.SendPropertyChanged("TIPOLOTE");
					this.OnTIPOLOTEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHALOTE", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> FECHALOTE
		{
			get
			{
				return this._FECHALOTE;
			}
			set
			{
				if ((this._FECHALOTE != value))
				{
					this.OnFECHALOTEChanging(value);
					this.SendPropertyChanging();
					this._FECHALOTE = value;
					this.SendPropertyChanged("FECHALOTE");
					this.OnFECHALOTEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CARGA", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> CARGA
		{
			get
			{
				return this._CARGA;
			}
			set
			{
				if ((this._CARGA != value))
				{
					this.OnCARGAChanging(value);
					this.SendPropertyChanging();
					this._CARGA = value;
					this.SendPropertyChanged("CARGA");
					this.OnCARGAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAREGORI", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> FECHAREGORI
		{
			get
			{
				return this._FECHAREGORI;
			}
			set
			{
				if ((this._FECHAREGORI != value))
				{
					this.OnFECHAREGORIChanging(value);
					this.SendPropertyChanging();
					this._FECHAREGORI = value;
					this.SendPropertyChanged("FECHAREGORI");
					this.OnFECHAREGORIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FUENTE", DbType="Char(5)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Variable-width VarChar(8), so a value such as "AB" comes back as "AB" with no padding,
		/// unlike the fixed-width XXXCODCTACTE.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCTACTE", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Same VarChar(8) shape as CODCTACTE; length is enforced only by the server at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODSUCCLI", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		public string CODSUCCLI
		{
			get
			{
				return this._CODSUCCLI;
			}
			set
			{
				if ((this._CODSUCCLI != value))
				{
					this.OnCODSUCCLIChanging(value);
					this.SendPropertyChanging();
					this._CODSUCCLI = value;
					this.SendPropertyChanged("CODSUCCLI");
					this.OnCODSUCCLIChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,6) keeps six decimals, one more than most totals here, so 0.123456 is stored
		/// in full.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTALPESO", DbType="Decimal(15,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TOTALPESO
		{
			get
			{
				return this._TOTALPESO;
			}
			set
			{
				if ((this._TOTALPESO != value))
				{
					this.OnTOTALPESOChanging(value);
					this.SendPropertyChanging();
					this._TOTALPESO = value;
					this.SendPropertyChanged("TOTALPESO");
					this.OnTOTALPESOChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,6): 123456.123456 fits exactly, while 1234567.0 has too many integer digits
		/// for the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTALVOL", DbType="Decimal(12,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TOTALVOL
		{
			get
			{
				return this._TOTALVOL;
			}
			set
			{
				if ((this._TOTALVOL != value))
				{
					this.OnTOTALVOLChanging(value);
					this.SendPropertyChanging();
					this._TOTALVOL = value;
					this.SendPropertyChanged("TOTALVOL");
					this.OnTOTALVOLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTALCANT", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TOTALCANT
		{
			get
			{
				return this._TOTALCANT;
			}
			set
			{
				if ((this._TOTALCANT != value))
				{
					this.OnTOTALCANTChanging(value);
					this.SendPropertyChanging();
					this._TOTALCANT = value;
					this.SendPropertyChanged("TOTALCANT");
					this.OnTOTALCANTChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable short like CODSUC; 0 is stored unless assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODEMP", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AJUSTEINVREM", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AJUSTEINVREM
		{
			get
			{
				return this._AJUSTEINVREM;
			}
			set
			{
				if ((this._AJUSTEINVREM != value))
				{
					this.OnAJUSTEINVREMChanging(value);
					this.SendPropertyChanging();
					this._AJUSTEINVREM = value;
					this.SendPropertyChanged("AJUSTEINVREM");
					this.OnAJUSTEINVREMChanged();
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL held as a plain int, so a new instance inserts 0 unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADVAUT", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ADVAUT
		{
			get
			{
				return this._ADVAUT;
			}
			set
			{
				if ((this._ADVAUT != value))
				{
					this.OnADVAUTChanging(value);
					this.SendPropertyChanging();
					this._ADVAUT = value;
					this.SendPropertyChanged("ADVAUT");
					this.OnADVAUTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODHOJA", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string CODHOJA
		{
			get
			{
				return this._CODHOJA;
			}
			set
			{
				if ((this._CODHOJA != value))
				{
					this.OnCODHOJAChanging(value);
					this.SendPropertyChanging();
					this._CODHOJA = value;
					this.SendPropertyChanged("CODHOJA");
					this.OnCODHOJAChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable decimal beside the nullable CAMBIODEST and CAMBIOASI_CTACTE; a new instance
		/// sends 0 here unless assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAMBIO2", DbType="Decimal(18,5) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal CAMBIO2
		{
			get
			{
				return this._CAMBIO2;
			}
			set
			{
				if ((this._CAMBIO2 != value))
				{
					this.OnCAMBIO2Changing(value);
					this.SendPropertyChanging();
					this._CAMBIO2 = value;
					this.SendPropertyChanged("CAMBIO2");
					this.OnCAMBIO2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTALPERGAN", DbType="Decimal(18,5) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal TOTALPERGAN
		{
			get
			{
				return this._TOTALPERGAN;
			}
			set
			{
				if ((this._TOTALPERGAN != value))
				{
					this.OnTOTALPERGANChanging(value);
					this.SendPropertyChanging();
					this._TOTALPERGAN = value;
					this.SendPropertyChanged("TOTALPERGAN");
					this.OnTOTALPERGANChanged();
				}
			}
		}
		
		/// <summary>
		/// Byte property on a TinyInt NOT NULL column: values 0 to 255, never null or negative.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAGODIFERIDO", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte PAGODIFERIDO
		{
			get
			{
				return this._PAGODIFERIDO;
			}
			set
			{
				if ((this._PAGODIFERIDO != value))
				{
					this.OnPAGODIFERIDOChanging(value);
					this.SendPropertyChanging();
					this._PAGODIFERIDO = value;
					this.SendPropertyChanged("PAGODIFERIDO");
					this.OnPAGODIFERIDOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODDEPAUX", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> CODDEPAUX
		{
			get
			{
				return this._CODDEPAUX;
			}
			set
			{
				if ((this._CODDEPAUX != value))
				{
					this.OnCODDEPAUXChanging(value);
					this.SendPropertyChanging();
					this._CODDEPAUX = value;
					this.SendPropertyChanged("CODDEPAUX");
					this.OnCODDEPAUXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCAJAUX", DbType="Char(4)", UpdateCheck=UpdateCheck.Never)]
		public string CODCAJAUX
		{
			get
			{
				return this._CODCAJAUX;
			}
			set
			{
				if ((this._CODCAJAUX != value))
				{
					this.OnCODCAJAUXChanging(value);
					this.SendPropertyChanging();
					this._CODCAJAUX = value;
					this.SendPropertyChanged("CODCAJAUX");
					this.OnCODCAJAUXChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable short; the SmallInt range of -32768 to 32767 applies whenever a value is
		/// present.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CATINGBRU", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> CATINGBRU
		{
			get
			{
				return this._CATINGBRU;
			}
			set
			{
				if ((this._CATINGBRU != value))
				{
					this.OnCATINGBRUChanging(value);
					this.SendPropertyChanging();
					this._CATINGBRU = value;
					this.SendPropertyChanged("CATINGBRU");
					this.OnCATINGBRUChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. The setter does not compare it with NUMERO or any other column; it stores
		/// whatever it is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HASTANUMERO", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> HASTANUMERO
		{
			get
			{
				return this._HASTANUMERO;
			}
			set
			{
				if ((this._HASTANUMERO != value))
				{
					this.OnHASTANUMEROChanging(value);
					this.SendPropertyChanging();
					this._HASTANUMERO = value;
					this.SendPropertyChanged("HASTANUMERO");
					this.OnHASTANUMEROChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODDEPTO", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODDEPTO
		{
			get
			{
				return this._CODDEPTO;
			}
			set
			{
				if ((this._CODDEPTO != value))
				{
					this.OnCODDEPTOChanging(value);
					this.SendPropertyChanging();
					this._CODDEPTO = value;
					this.SendPropertyChanged("CODDEPTO");
					this.OnCODDEPTOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPOTASA", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> TIPOTASA
		{
			get
			{
				return this._TIPOTASA;
			}
			set
			{
				if ((this._TIPOTASA != value))
				{
					this.OnTIPOTASAChanging(value);
					this.SendPropertyChanging();
					this._TIPOTASA = value;
					this.SendPropertyChanged("TIPOTASA");
					this.OnTIPOTASAChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable decimal placed among nullable totals, so a new instance writes 0 here, not
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTALIMPDEPTO", DbType="Decimal(18,5) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal TOTALIMPDEPTO
		{
			get
			{
				return this._TOTALIMPDEPTO;
			}
			set
			{
				if ((this._TOTALIMPDEPTO != value))
				{
					this.OnTOTALIMPDEPTOChanging(value);
					this.SendPropertyChanging();
					this._TOTALIMPDEPTO = value;
					this.SendPropertyChanged("TOTALIMPDEPTO");
					this.OnTOTALIMPDEPTOChanged();
				}
			}
		}
		
		/// <summary>
		/// Another Text column; the same WHERE-clause limit noted for OBSERVACION applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OBSPARAFAC", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string OBSPARAFAC
		{
			get
			{
				return this._OBSPARAFAC;
			}
			set
			{
				if ((this._OBSPARAFAC != value))
				{
					this.OnOBSPARAFACChanging(value);
					this.SendPropertyChanging();
					this._OBSPARAFAC = value;
					this.SendPropertyChanged("OBSPARAFAC");
					this.OnOBSPARAFACChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REDONDEO1CF", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> REDONDEO1CF
		{
			get
			{
				return this._REDONDEO1CF;
			}
			set
			{
				if ((this._REDONDEO1CF != value))
				{
					this.OnREDONDEO1CFChanging(value);
					this.SendPropertyChanging();
					this._REDONDEO1CF = value;
					this.SendPropertyChanged("REDONDEO1CF");
					this.OnREDONDEO1CFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REDONDEO2CF", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> REDONDEO2CF
		{
			get
			{
				return this._REDONDEO2CF;
			}
			set
			{
				if ((this._REDONDEO2CF != value))
				{
					this.OnREDONDEO2CFChanging(value);
					this.SendPropertyChanging();
					this._REDONDEO2CF = value;
					this.SendPropertyChanged("REDONDEO2CF");
					this.OnREDONDEO2CFChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(18,5): null is stored as SQL NULL, not as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAMBIODEST", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CAMBIODEST
		{
			get
			{
				return this._CAMBIODEST;
			}
			set
			{
				if ((this._CAMBIODEST != value))
				{
					this.OnCAMBIODESTChanging(value);
					this.SendPropertyChanging();
					this._CAMBIODEST = value;
					this.SendPropertyChanged("CAMBIODEST");
					this.OnCAMBIODESTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROTRANSCOMP", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NROTRANSCOMP
		{
			get
			{
				return this._NROTRANSCOMP;
			}
			set
			{
				if ((this._NROTRANSCOMP != value))
				{
					this.OnNROTRANSCOMPChanging(value);
					this.SendPropertyChanging();
					this._NROTRANSCOMP = value;
					this.SendPropertyChanged("NROTRANSCOMP");
					this.OnNROTRANSCOMPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAMBIOASI_CTACTE", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CAMBIOASI_CTACTE
		{
			get
			{
				return this._CAMBIOASI_CTACTE;
			}
			set
			{
				if ((this._CAMBIOASI_CTACTE != value))
				{
					this.OnCAMBIOASI_CTACTEChanging(value);
					this.SendPropertyChanging();
					this._CAMBIOASI_CTACTE = value;
					this.SendPropertyChanged("CAMBIOASI_CTACTE");
					this.OnCAMBIOASI_CTACTEChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL held as byte, so 0 goes in on insert unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FACCRED", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte FACCRED
		{
			get
			{
				return this._FACCRED;
			}
			set
			{
				if ((this._FACCRED != value))
				{
					this.OnFACCREDChanging(value);
					this.SendPropertyChanging();
					this._FACCRED = value;
					this.SendPropertyChanged("FACCRED");
					this.OnFACCREDChanged();
				}
			}
		}
		
		/// <summary>
		/// Same byte shape as FACCRED; the setter accepts any value from 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MODIFCONTALT", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte MODIFCONTALT
		{
			get
			{
				return this._MODIFCONTALT;
			}
			set
			{
				if ((this._MODIFCONTALT != value))
				{
					this.OnMODIFCONTALTChanging(value);
					this.SendPropertyChanging();
					this._MODIFCONTALT = value;
					this.SendPropertyChanged("MODIFCONTALT");
					this.OnMODIFCONTALTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROTRANSCOMPORI", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NROTRANSCOMPORI
		{
			get
			{
				return this._NROTRANSCOMPORI;
			}
			set
			{
				if ((this._NROTRANSCOMPORI != value))
				{
					this.OnNROTRANSCOMPORIChanging(value);
					this.SendPropertyChanging();
					this._NROTRANSCOMPORI = value;
					this.SendPropertyChanged("NROTRANSCOMPORI");
					this.OnNROTRANSCOMPORIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROTRANSCTRL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NROTRANSCTRL
		{
			get
			{
				return this._NROTRANSCTRL;
			}
			set
			{
				if ((this._NROTRANSCTRL != value))
				{
					this.OnNROTRANSCTRLChanging(value);
					this.SendPropertyChanging();
					this._NROTRANSCTRL = value;
					this.SendPropertyChanged("NROTRANSCTRL");
					this.OnNROTRANSCTRLChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(14): a shorter value is read back padded with spaces to fourteen characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROCAI", DbType="Char(14)", UpdateCheck=UpdateCheck.Never)]
		public string NROCAI
		{
			get
			{
				return this._NROCAI;
			}
			set
			{
				if ((this._NROCAI != value))
				{
					this.OnNROCAIChanging(value);
					this.SendPropertyChanging();
					this._NROCAI = value;
					this.SendPropertyChanged("NROCAI");
					this.OnNROCAIChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime, so the DateTime.MinValue issue of FECHA does not arise; null is
		/// stored as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VTOCAI", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> VTOCAI
		{
			get
			{
				return this._VTOCAI;
			}
			set
			{
				if ((this._VTOCAI != value))
				{
					this.OnVTOCAIChanging(value);
					this.SendPropertyChanging();
					this._VTOCAI = value;
					this.SendPropertyChanged("VTOCAI");
					this.OnVTOCAIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOJAS", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> HOJAS
		{
			get
			{
				return this._HOJAS;
			}
			set
			{
				if ((this._HOJAS != value))
				{
					this.OnHOJASChanging(value);
					this.SendPropertyChanging();
					this._HOJAS = value;
					this.SendPropertyChanged("HOJAS");
					this.OnHOJASChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL byte column; an unassigned instance sends 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXPARTEPENDIENTE", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte XXXPARTEPENDIENTE
		{
			get
			{
				return this._XXXPARTEPENDIENTE;
			}
			set
			{
				if ((this._XXXPARTEPENDIENTE != value))
				{
					this.OnXXXPARTEPENDIENTEChanging(value);
					this.SendPropertyChanging();
					this._XXXPARTEPENDIENTE = value;
					this.SendPropertyChanged("XXXPARTEPENDIENTE");
					this.OnXXXPARTEPENDIENTEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ESTADOPARTEDIF", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> ESTADOPARTEDIF
		{
			get
			{
				return this._ESTADOPARTEDIF;
			}
			set
			{
				if ((this._ESTADOPARTEDIF != value))
				{
					this.OnESTADOPARTEDIFChanging(value);
					this.SendPropertyChanging();
					this._ESTADOPARTEDIF = value;
					this.SendPropertyChanged("ESTADOPARTEDIF");
					this.OnESTADOPARTEDIFChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL held as short: values from -32768 to 32767, with 0 inserted if never
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONTROLFINALIZADO", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short CONTROLFINALIZADO
		{
			get
			{
				return this._CONTROLFINALIZADO;
			}
			set
			{
				if ((this._CONTROLFINALIZADO != value))
				{
					this.OnCONTROLFINALIZADOChanging(value);
					this.SendPropertyChanging();
					this._CONTROLFINALIZADO = value;
					this.SendPropertyChanged("CONTROLFINALIZADO");
					this.OnCONTROLFINALIZADOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROTRANSRESERVA", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NROTRANSRESERVA
		{
			get
			{
				return this._NROTRANSRESERVA;
			}
			set
			{
				if ((this._NROTRANSRESERVA != value))
				{
					this.OnNROTRANSRESERVAChanging(value);
					this.SendPropertyChanging();
					this._NROTRANSRESERVA = value;
					this.SendPropertyChanged("NROTRANSRESERVA");
					this.OnNROTRANSRESERVAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODAUTRESERVA", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CODAUTRESERVA
		{
			get
			{
				return this._CODAUTRESERVA;
			}
			set
			{
				if ((this._CODAUTRESERVA != value))
				{
					this.OnCODAUTRESERVAChanging(value);
					this.SendPropertyChanging();
					this._CODAUTRESERVA = value;
					this.SendPropertyChanged("CODAUTRESERVA");
					this.OnCODAUTRESERVAChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable Decimal(18,5); a new instance sends 0 unless assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BASEREDONDEO", DbType="Decimal(18,5) NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VDECLARADO", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> VDECLARADO
		{
			get
			{
				return this._VDECLARADO;
			}
			set
			{
				if ((this._VDECLARADO != value))
				{
					this.OnVDECLARADOChanging(value);
					this.SendPropertyChanging();
					this._VDECLARADO = value;
					this.SendPropertyChanged("VDECLARADO");
					this.OnVDECLARADOChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(20), the widest fixed-width string here; short values come back space-padded to
		/// twenty characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESPACHOIMP", DbType="Char(20)", UpdateCheck=UpdateCheck.Never)]
		public string DESPACHOIMP
		{
			get
			{
				return this._DESPACHOIMP;
			}
			set
			{
				if ((this._DESPACHOIMP != value))
				{
					this.OnDESPACHOIMPChanging(value);
					this.SendPropertyChanging();
					this._DESPACHOIMP = value;
					this.SendPropertyChanged("DESPACHOIMP");
					this.OnDESPACHOIMPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAPOS", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> FECHAPOS
		{
			get
			{
				return this._FECHAPOS;
			}
			set
			{
				if ((this._FECHAPOS != value))
				{
					this.OnFECHAPOSChanging(value);
					this.SendPropertyChanging();
					this._FECHAPOS = value;
					this.SendPropertyChanged("FECHAPOS");
					this.OnFECHAPOSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TRANSPORTISTA", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string TRANSPORTISTA
		{
			get
			{
				return this._TRANSPORTISTA;
			}
			set
			{
				if ((this._TRANSPORTISTA != value))
				{
					this.OnTRANSPORTISTAChanging(value);
					this.SendPropertyChanging();
					this._TRANSPORTISTA = value;
					this.SendPropertyChanged("TRANSPORTISTA");
					this.OnTRANSPORTISTAChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL byte with 0 as the effective insert default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CFISCAL", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte CFISCAL
		{
			get
			{
				return this._CFISCAL;
			}
			set
			{
				if ((this._CFISCAL != value))
				{
					this.OnCFISCALChanging(value);
					this.SendPropertyChanging();
					this._CFISCAL = value;
					this.SendPropertyChanged("CFISCAL");
					this.OnCFISCALChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTRATPROV", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODTRATPROV
		{
			get
			{
				return this._CODTRATPROV;
			}
			set
			{
				if ((this._CODTRATPROV != value))
				{
					this.OnCODTRATPROVChanging(value);
					this.SendPropertyChanging();
					this._CODTRATPROV = value;
					this.SendPropertyChanged("CODTRATPROV");
					this.OnCODTRATPROVChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(200) without padding. A 201-character string is accepted by the setter and
		/// refused only by the server at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USURESPONSABLE", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Last mapped column, with the same setter sequence as every other property; a new column
		/// added below must follow that sequence to be tracked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODPAIS", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// The DataContext subscribes here when it tracks an instance. A handler that throws stops
		/// the setter before the assignment, so the field keeps its old value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each stored change with the property's name, as required for data binding
		/// to refresh a single column.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter goes through this method. Being protected and virtual, a subclass can
		/// replace how or whether the event is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, as on an instance that is neither attached nor bound, the null
			// test skips the raise and the setter only stores the value.
			if ((this.PropertyChanging != null))
			{
				// Sends the shared empty-name arguments, so listeners learn that the row is
				// changing but not which property.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates fresh arguments each call because they carry
		/// the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Raised after the field already holds the new value, so handlers that read the
				// property see the updated value.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
