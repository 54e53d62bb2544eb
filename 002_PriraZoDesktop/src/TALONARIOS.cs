/*
 * Maps one row of the dbo.TALONARIOS table to a LINQ to SQL entity whose identity is the pair
 * CODEMP and TALONARIO, keeping each column in a private field behind a property. A column setter
 * does nothing when the new value equals the stored one. Otherwise it calls that column's partial
 * Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged with the
 * property name and calls the Changed hook, in that order. Two associations link the row to other
 * entities: the CMPTALON collection, keyed on CODEMP and TALONARIO, and the parent SUCURSALE
 * reference, keyed on CODEMP and CODSUC. The SUCURSALE setter rewrites those two key fields
 * itself, so the CODEMP and CODSUC setters refuse changes once that reference is loaded or
 * assigned.
 */
namespace PriraZo.Desktop {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TALONARIOS")]
	public partial class TALONARIOS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every setter. PropertyChanging is always raised with this
		/// one argument object, which names no particular property, so a PropertyChanging handler
		/// cannot tell which column is about to change. Only PropertyChanged, raised after the
		/// store, carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for TALONARIO. It is one half of the composite primary key and also one
		/// half of the key that matches CMPTALON rows to this row.
		/// </summary>
		private short _TALONARIO;
		
		/// <summary>
		/// Backing field for DESCRIPCION. The column is Char(25) NOT NULL, and the property is
		/// mapped with CanBeNull=false.
		/// </summary>
		private string _DESCRIPCION;
		
		private short _PREFIJO;
		
		/// <summary>
		/// PROXIMO, INICIAL and FINAL are plain Int NOT NULL columns. This class enforces no range
		/// or ordering among them; any int is stored as given.
		/// </summary>
		private int _PROXIMO;
		
		/// <summary>
		/// A char field backing a Char(1) NOT NULL column. On a new entity it holds default(char)
		/// until a value is assigned or a row is loaded.
		/// </summary>
		private char _NUMERACION;
		
		private int _INICIAL;
		
		private int _FINAL;
		
		/// <summary>
		/// Nullable fields such as this one mirror columns that allow NULL. A null field is written
		/// as NULL, and a NULL column reads back as null rather than as 0.
		/// </summary>
		private System.Nullable<short> _NROSDB;
		
		private System.Nullable<short> _DIASMORA;
		
		private System.Nullable<short> _COPIAS;
		
		private string _IMPRESORA;
		
		private string _FORMATO;
		
		private System.Nullable<byte> _ELIMIMPRESO;
		
		private System.Nullable<byte> _IMPRIME;
		
		/// <summary>
		/// Holds the rowversion value the database assigns to this row. The TIMESTAMP property
		/// mapping makes it the concurrency token.
		/// </summary>
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private System.Nullable<char> _COLORES;
		
		private System.Nullable<char> _MEDIDAS;
		
		private System.Nullable<byte> _CONSOLIDA;
		
		private System.Nullable<byte> _AVISA;
		
		private System.Nullable<byte> _REQPEDOC;
		
		private System.Nullable<byte> _REQREM;
		
		private System.Nullable<byte> _REQFAC;
		
		private System.Nullable<byte> _SUSIMPRE;
		
		private System.Nullable<byte> _SUSINGRE;
		
		/// <summary>
		/// CODEMP is part of this row's primary key and also, with CODSUC, of the foreign key to
		/// SUCURSALE. The SUCURSALE setter writes this field directly, without going through the
		/// property.
		/// </summary>
		private short _CODEMP;
		
		/// <summary>
		/// Second half of the SUCURSALE foreign key, written directly by the SUCURSALE setter just
		/// like _CODEMP.
		/// </summary>
		private short _CODSUC;
		
		private char _TIPOCOPIA;
		
		private byte _DESCARGA;
		
		/// <summary>
		/// Nullable int backing CANTLINEAS. Null and 0 are distinct values here, because the column
		/// allows NULL.
		/// </summary>
		private System.Nullable<int> _CANTLINEAS;
		
		private System.Nullable<byte> _REQDIF;
		
		/// <summary>
		/// Text backing a VarChar(200) column. Unlike the Char columns, it reads back without
		/// trailing space padding.
		/// </summary>
		private string _USUARIOS;
		
		private System.Nullable<byte> _REQCONTROL;
		
		private byte _COPIAOBSPEDOC;
		
		private byte _COPIAOBSREM;
		
		private byte _COPIAOBSFAC;
		
		private byte _COPIAOBSDIF;
		
		/// <summary>
		/// FISCAL and the other non-nullable byte fields start at 0 on a new entity, and every
		/// value from 0 to 255 can be stored.
		/// </summary>
		private byte _FISCAL;
		
		private string _DESCRIPCIONFISCAL;
		
		private byte _SUCPEDOC;
		
		private byte _SUCREM;
		
		private byte _SUCFAC;
		
		private byte _DESCARGASUC;
		
		private System.Nullable<int> _MAXCANTFISCAL;
		
		/// <summary>
		/// VENCIMIENTO, AVISADESDE and FECHAREG are nullable DateTime fields, so an unset date is
		/// null rather than DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _VENCIMIENTO;
		
		private System.Nullable<System.DateTime> _AVISADESDE;
		
		private byte _AVISAINGRESO;
		
		private byte _ALERTAVTO;
		
		private string _USUARIOSVTO;
		
		private string _GRUPOIMPOSITIVO;
		
		private byte _CONSOLIDADESPART;
		
		private string _OBSERVACIONDEF;
		
		private byte _GENERAPARTEDIF;
		
		private System.Nullable<System.DateTime> _FECHAREG;
		
		private byte _CONTROLCANT;
		
		private char _COTIZACION;
		
		private byte _VISTAPREP;
		
		private string _MARCAAGUA;
		
		private byte _GUARDARPREP;
		
		private string _PLANTILLAFONDO;
		
		private byte _REQCAE;
		
		private byte _CONSISTENCIA;
		
		private char _EMISION;
		
		private string _CARPETAWIN;
		
		private string _FTPSERVIDOR;
		
		private string _FTPDIRECTORIO;
		
		private string _FTPUSUARIO;
		
		private string _FTPCLAVE;
		
		private byte _GENERARSUBCARPETA;
		
		private byte _PDFCARPETA;
		
		private byte _PDFFTP;
		
		private byte _PDFMAIL;
		
		private byte _SERVICIOPAUSADO;
		
		private byte _ALERTACAE;
		
		private string _USUARIOSCAE;
		
		private string _CODPLANTILLA;
		
		private byte _IMPCAEICR;
		
		private char _PRESTASERVCAE;
		
		private byte _NOPERMITEDIF;
		
		/// <summary>
		/// Child collection for the TALONARIOS_CMPTALON association. It is created once in the
		/// constructor and never replaced, because the CMPTALON setter copies items into it instead
		/// of swapping the field.
		/// </summary>
		private EntitySet<CMPTALON> _CMPTALON;
		
		/// <summary>
		/// Reference to the parent SUCURSALE row. A default EntityRef holds no entity and reports
		/// HasLoadedOrAssignedValue as false, which is what lets the CODEMP and CODSUC setters
		/// accept changes.
		/// </summary>
		private EntityRef<SUCURSALE> _SUCURSALE;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// OnLoaded and OnValidate are never called in this class. LINQ to SQL finds them by name: it
    /// calls OnLoaded after it builds the entity from a row, and OnValidate with the pending
    /// ChangeAction during SubmitChanges.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    /// <summary>
    /// OnCreated runs as the last step of the constructor, after both association fields exist, so
    /// an implementation may already use CMPTALON.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each column has a Changing hook that receives the incoming value before anything is stored,
    /// and a Changed hook that runs after PropertyChanged. A partial method with no implementing
    /// declaration is dropped together with its calls, so unused hooks cost nothing. A Changing
    /// hook that throws stops the setter before the field or any event is touched.
    /// </summary>
    partial void OnTALONARIOChanging(short value);
    partial void OnTALONARIOChanged();
    partial void OnDESCRIPCIONChanging(string value);
    partial void OnDESCRIPCIONChanged();
    partial void OnPREFIJOChanging(short value);
    partial void OnPREFIJOChanged();
    partial void OnPROXIMOChanging(int value);
    partial void OnPROXIMOChanged();
    partial void OnNUMERACIONChanging(char value);
    partial void OnNUMERACIONChanged();
    partial void OnINICIALChanging(int value);
    partial void OnINICIALChanged();
    partial void OnFINALChanging(int value);
    partial void OnFINALChanged();
    partial void OnNROSDBChanging(short? value);
    partial void OnNROSDBChanged();
    partial void OnDIASMORAChanging(short? value);
    partial void OnDIASMORAChanged();
    partial void OnCOPIASChanging(short? value);
    partial void OnCOPIASChanged();
    partial void OnIMPRESORAChanging(string value);
    partial void OnIMPRESORAChanged();
    partial void OnFORMATOChanging(string value);
    partial void OnFORMATOChanged();
    partial void OnELIMIMPRESOChanging(byte? value);
    partial void OnELIMIMPRESOChanged();
    partial void OnIMPRIMEChanging(byte? value);
    partial void OnIMPRIMEChanged();
    /// <summary>
    /// The TIMESTAMP hooks run only when the property setter itself is used to change the value.
    /// </summary>
    partial void OnTIMESTAMPChanging(System.Data.Linq.Binary value);
    partial void OnTIMESTAMPChanged();
    partial void OnCOLORESChanging(char? value);
    partial void OnCOLORESChanged();
    partial void OnMEDIDASChanging(char? value);
    partial void OnMEDIDASChanged();
    partial void OnCONSOLIDAChanging(byte? value);
    partial void OnCONSOLIDAChanged();
    partial void OnAVISAChanging(byte? value);
    partial void OnAVISAChanged();
    partial void OnREQPEDOCChanging(byte? value);
    partial void OnREQPEDOCChanged();
    partial void OnREQREMChanging(byte? value);
    partial void OnREQREMChanged();
    partial void OnREQFACChanging(byte? value);
    partial void OnREQFACChanged();
    partial void OnSUSIMPREChanging(byte? value);
    partial void OnSUSIMPREChanged();
    partial void OnSUSINGREChanging(byte? value);
    partial void OnSUSINGREChanged();
    /// <summary>
    /// The CODEMP and CODSUC hooks run only for direct property assignment. Assigning SUCURSALE
    /// changes the same fields without calling these hooks.
    /// </summary>
    partial void OnCODEMPChanging(short value);
    partial void OnCODEMPChanged();
    partial void OnCODSUCChanging(short value);
    partial void OnCODSUCChanged();
    partial void OnTIPOCOPIAChanging(char value);
    partial void OnTIPOCOPIAChanged();
    partial void OnDESCARGAChanging(byte value);
    partial void OnDESCARGAChanged();
    partial void OnCANTLINEASChanging(int? value);
    partial void OnCANTLINEASChanged();
    partial void OnREQDIFChanging(byte? value);
    partial void OnREQDIFChanged();
    partial void OnUSUARIOSChanging(string value);
    partial void OnUSUARIOSChanged();
    partial void OnREQCONTROLChanging(byte? value);
    partial void OnREQCONTROLChanged();
    partial void OnCOPIAOBSPEDOCChanging(byte value);
    partial void OnCOPIAOBSPEDOCChanged();
    partial void OnCOPIAOBSREMChanging(byte value);
    partial void OnCOPIAOBSREMChanged();
    partial void OnCOPIAOBSFACChanging(byte value);
    partial void OnCOPIAOBSFACChanged();
    partial void OnCOPIAOBSDIFChanging(byte value);
    partial void OnCOPIAOBSDIFChanged();
    partial void OnFISCALChanging(byte value);
    partial void OnFISCALChanged();
    partial void OnDESCRIPCIONFISCALChanging(string value);
    partial void OnDESCRIPCIONFISCALChanged();
    partial void OnSUCPEDOCChanging(byte value);
    partial void OnSUCPEDOCChanged();
    partial void OnSUCREMChanging(byte value);
    partial void OnSUCREMChanged();
    partial void OnSUCFACChanging(byte value);
    partial void OnSUCFACChanged();
    partial void OnDESCARGASUCChanging(byte value);
    partial void OnDESCARGASUCChanged();
    partial void OnMAXCANTFISCALChanging(int? value);
    partial void OnMAXCANTFISCALChanged();
    partial void OnVENCIMIENTOChanging(System.Nullable<System.DateTime> value);
    partial void OnVENCIMIENTOChanged();
    partial void OnAVISADESDEChanging(System.Nullable<System.DateTime> value);
    partial void OnAVISADESDEChanged();
    partial void OnAVISAINGRESOChanging(byte value);
    partial void OnAVISAINGRESOChanged();
    partial void OnALERTAVTOChanging(byte value);
    partial void OnALERTAVTOChanged();
    partial void OnUSUARIOSVTOChanging(string value);
    partial void OnUSUARIOSVTOChanged();
    partial void OnGRUPOIMPOSITIVOChanging(string value);
    partial void OnGRUPOIMPOSITIVOChanged();
    partial void OnCONSOLIDADESPARTChanging(byte value);
    partial void OnCONSOLIDADESPARTChanged();
    partial void OnOBSERVACIONDEFChanging(string value);
    partial void OnOBSERVACIONDEFChanged();
    partial void OnGENERAPARTEDIFChanging(byte value);
    partial void OnGENERAPARTEDIFChanged();
    partial void OnFECHAREGChanging(System.Nullable<System.DateTime> value);
    partial void OnFECHAREGChanged();
    partial void OnCONTROLCANTChanging(byte value);
    partial void OnCONTROLCANTChanged();
    partial void OnCOTIZACIONChanging(char value);
    partial void OnCOTIZACIONChanged();
    partial void OnVISTAPREPChanging(byte value);
    partial void OnVISTAPREPChanged();
    partial void OnMARCAAGUAChanging(string value);
    partial void OnMARCAAGUAChanged();
    partial void OnGUARDARPREPChanging(byte value);
    partial void OnGUARDARPREPChanged();
    partial void OnPLANTILLAFONDOChanging(string value);
    partial void OnPLANTILLAFONDOChanged();
    partial void OnREQCAEChanging(byte value);
    partial void OnREQCAEChanged();
    partial void OnCONSISTENCIAChanging(byte value);
    partial void OnCONSISTENCIAChanged();
    partial void OnEMISIONChanging(char value);
    partial void OnEMISIONChanged();
    partial void OnCARPETAWINChanging(string value);
    partial void OnCARPETAWINChanged();
    partial void OnFTPSERVIDORChanging(string value);
    partial void OnFTPSERVIDORChanged();
    partial void OnFTPDIRECTORIOChanging(string value);
    partial void OnFTPDIRECTORIOChanged();
    partial void OnFTPUSUARIOChanging(string value);
    partial void OnFTPUSUARIOChanged();
    partial void OnFTPCLAVEChanging(string value);
    partial void OnFTPCLAVEChanged();
    partial void OnGENERARSUBCARPETAChanging(byte value);
    partial void OnGENERARSUBCARPETAChanged();
    partial void OnPDFCARPETAChanging(byte value);
    partial void OnPDFCARPETAChanged();
    partial void OnPDFFTPChanging(byte value);
    partial void OnPDFFTPChanged();
    partial void OnPDFMAILChanging(byte value);
    partial void OnPDFMAILChanged();
    partial void OnSERVICIOPAUSADOChanging(byte value);
    partial void OnSERVICIOPAUSADOChanged();
    partial void OnALERTACAEChanging(byte value);
    partial void OnALERTACAEChanged();
    partial void OnUSUARIOSCAEChanging(string value);
    partial void OnUSUARIOSCAEChanged();
    partial void OnCODPLANTILLAChanging(string value);
    partial void OnCODPLANTILLAChanged();
    partial void OnIMPCAEICRChanging(byte value);
    partial void OnIMPCAEICRChanged();
    partial void OnPRESTASERVCAEChanging(char value);
    partial void OnPRESTASERVCAEChanged();
    partial void OnNOPERMITEDIFChanging(byte value);
    partial void OnNOPERMITEDIFChanged();
    #endregion
		
		/// <summary>
		/// Builds the empty child set with the attach and detach callbacks, so that adding or
		/// removing a CMPTALON through the set keeps the child's back reference in step with this
		/// row.
		/// </summary>
		public TALONARIOS()
		{
			this._CMPTALON = new EntitySet<CMPTALON>(new Action<CMPTALON>(this.attach_CMPTALON), new Action<CMPTALON>(this.detach_CMPTALON));
			// An explicit default EntityRef. Until a parent is assigned or loaded, CODEMP and
			// CODSUC can be set freely through their properties.
			this._SUCURSALE = default(EntityRef<SUCURSALE>);
			OnCreated();
		}
		
		/// <summary>
		/// Mapped as a primary key column; together with CODEMP it forms the row's identity. As
		/// with every column here, UpdateCheck.Never keeps it out of the value comparison, leaving
		/// conflict detection to the TIMESTAMP version column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TALONARIO", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public short TALONARIO
		{
			get
			{
				// Column getters only return the field. No loading, trimming or conversion happens
				// here.
				return this._TALONARIO;
			}
			set
			{
				// Because of this guard, assigning the current value raises no events and calls no
				// hooks, so nothing listening sees a change. For example, setting TALONARIO to 3
				// when it already holds 3 does nothing at all.
				if ((this._TALONARIO != value))
				{
					// The order of these steps matters. The hook can veto by throwing before
					// anything changes. PropertyChanging is then raised while the field still has
					// its old value. Only after that is the new value stored and PropertyChanged
					// raised with the name.
					this.OnTALONARIOChanging(value);
					this.SendPropertyChanging();
					this._TALONARIO = value;
					// The name passed is the exact property name, so a listener that matches on
					// names must use the same spelling and case.
					this.SendPropertyChanged("TALONARIO");
					this.OnTALONARIOChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false records that the column rejects NULL, but this setter performs no null
		/// check of its own and stores whatever it is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPCION", DbType="Char(25) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DESCRIPCION
		{
			get
			{
				return this._DESCRIPCION;
			}
			set
			{
				// The string comparison is ordinal, by value. Because Char(25) is fixed width,
				// text read from the column comes back padded with spaces. So assigning "ABC" over
				// a loaded "ABC" followed by 22 spaces counts as a change and raises both events.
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
		
		/// <summary>
		/// SmallInt NOT NULL maps to short, so values are limited to -32768 through 32767 on the
		/// .NET side as well.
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
		
		/// <summary>
		/// Int NOT NULL maps to int. The setter accepts negative values and values outside INICIAL
		/// and FINAL alike.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROXIMO", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int PROXIMO
		{
			get
			{
				return this._PROXIMO;
			}
			set
			{
				if ((this._PROXIMO != value))
				{
					this.OnPROXIMOChanging(value);
					this.SendPropertyChanging();
					this._PROXIMO = value;
					this.SendPropertyChanged("PROXIMO");
					this.OnPROXIMOChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(1) NOT NULL maps to a single non-nullable char. Comparison is by code unit, so 'a'
		/// and 'A' are different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUMERACION", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char NUMERACION
		{
			get
			{
				return this._NUMERACION;
			}
			set
			{
				if ((this._NUMERACION != value))
				{
					this.OnNUMERACIONChanging(value);
					this.SendPropertyChanging();
					this._NUMERACION = value;
					this.SendPropertyChanged("NUMERACION");
					this.OnNUMERACIONChanged();
				}
			}
		}
		
		/// <summary>
		/// INICIAL, like FINAL below, is an independent Int NOT NULL column with no cross-check in
		/// its setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INICIAL", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int INICIAL
		{
			get
			{
				return this._INICIAL;
			}
			set
			{
				if ((this._INICIAL != value))
				{
					this.OnINICIALChanging(value);
					this.SendPropertyChanging();
					this._INICIAL = value;
					this.SendPropertyChanged("INICIAL");
					this.OnINICIALChanged();
				}
			}
		}
		
		/// <summary>
		/// FINAL is stored as given, even if it is smaller than INICIAL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FINAL", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int FINAL
		{
			get
			{
				return this._FINAL;
			}
			set
			{
				if ((this._FINAL != value))
				{
					this.OnFINALChanging(value);
					this.SendPropertyChanging();
					this._FINAL = value;
					this.SendPropertyChanged("FINAL");
					this.OnFINALChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt without NOT NULL, hence short?. The value null stands for a NULL column, not
		/// for zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROSDB", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> NROSDB
		{
			get
			{
				return this._NROSDB;
			}
			set
			{
				// This comparison uses lifted nullable operators. Null against null is equal and
				// does nothing, while null against 5, or 5 against null, is unequal. So both
				// clearing and filling the column raise the events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIASMORA", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> DIASMORA
		{
			get
			{
				return this._DIASMORA;
			}
			set
			{
				if ((this._DIASMORA != value))
				{
					this.OnDIASMORAChanging(value);
					this.SendPropertyChanging();
					this._DIASMORA = value;
					this.SendPropertyChanged("DIASMORA");
					this.OnDIASMORAChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt handled the same way as NROSDB: null and 0 are separate states, and
		/// switching between them counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COPIAS", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> COPIAS
		{
			get
			{
				return this._COPIAS;
			}
			set
			{
				if ((this._COPIAS != value))
				{
					this.OnCOPIASChanging(value);
					this.SendPropertyChanging();
					this._COPIAS = value;
					this.SendPropertyChanged("COPIAS");
					this.OnCOPIASChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable Char(40) column. Unlike DESCRIPCION it is mapped without CanBeNull=false, so
		/// null is an ordinary value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IMPRESORA", DbType="Char(40)", UpdateCheck=UpdateCheck.Never)]
		public string IMPRESORA
		{
			get
			{
				return this._IMPRESORA;
			}
			set
			{
				if ((this._IMPRESORA != value))
				{
					this.OnIMPRESORAChanging(value);
					this.SendPropertyChanging();
					this._IMPRESORA = value;
					this.SendPropertyChanged("IMPRESORA");
					this.OnIMPRESORAChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(8) column. Values read back are padded to eight characters, which affects the
		/// equality check in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORMATO", DbType="Char(8)", UpdateCheck=UpdateCheck.Never)]
		public string FORMATO
		{
			get
			{
				return this._FORMATO;
			}
			set
			{
				if ((this._FORMATO != value))
				{
					this.OnFORMATOChanging(value);
					this.SendPropertyChanging();
					this._FORMATO = value;
					this.SendPropertyChanged("FORMATO");
					this.OnFORMATOChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt that allows NULL maps to byte?, giving 256 byte values plus null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ELIMIMPRESO", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> ELIMIMPRESO
		{
			get
			{
				return this._ELIMIMPRESO;
			}
			set
			{
				if ((this._ELIMIMPRESO != value))
				{
					this.OnELIMIMPRESOChanging(value);
					this.SendPropertyChanging();
					this._ELIMIMPRESO = value;
					this.SendPropertyChanged("ELIMIMPRESO");
					this.OnELIMIMPRESOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IMPRIME", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> IMPRIME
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
		
		/// <summary>
		/// A rowversion column the database fills on each insert and update (IsDbGenerated).
		/// AutoSync.Always makes LINQ to SQL read it back after inserts and updates. IsVersion
		/// makes it the value compared in the WHERE clause of updates and deletes, so if the row
		/// has changed since it was read, SubmitChanges reports a change conflict.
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
					// A value stored here by hand is replaced by the database value after the next
					// successful submit, because of AutoSync.Always.
					this._TIMESTAMP = value;
					this.SendPropertyChanged("TIMESTAMP");
					this.OnTIMESTAMPChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(1) that allows NULL maps to char?, so an unset colour code is null rather than
		/// default(char).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COLORES", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> COLORES
		{
			get
			{
				return this._COLORES;
			}
			set
			{
				if ((this._COLORES != value))
				{
					this.OnCOLORESChanging(value);
					this.SendPropertyChanging();
					this._COLORES = value;
					this.SendPropertyChanged("COLORES");
					this.OnCOLORESChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEDIDAS", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> MEDIDAS
		{
			get
			{
				return this._MEDIDAS;
			}
			set
			{
				if ((this._MEDIDAS != value))
				{
					this.OnMEDIDASChanging(value);
					this.SendPropertyChanging();
					this._MEDIDAS = value;
					this.SendPropertyChanged("MEDIDAS");
					this.OnMEDIDASChanged();
				}
			}
		}
		
		/// <summary>
		/// CONSOLIDA is one of several nullable TinyInt columns in this class. The class attaches
		/// no meaning to particular values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONSOLIDA", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> CONSOLIDA
		{
			get
			{
				return this._CONSOLIDA;
			}
			set
			{
				if ((this._CONSOLIDA != value))
				{
					this.OnCONSOLIDAChanging(value);
					this.SendPropertyChanging();
					this._CONSOLIDA = value;
					this.SendPropertyChanged("CONSOLIDA");
					this.OnCONSOLIDAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AVISA", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> AVISA
		{
			get
			{
				return this._AVISA;
			}
			set
			{
				if ((this._AVISA != value))
				{
					this.OnAVISAChanging(value);
					this.SendPropertyChanging();
					this._AVISA = value;
					this.SendPropertyChanged("AVISA");
					this.OnAVISAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REQPEDOC", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> REQPEDOC
		{
			get
			{
				return this._REQPEDOC;
			}
			set
			{
				if ((this._REQPEDOC != value))
				{
					this.OnREQPEDOCChanging(value);
					this.SendPropertyChanging();
					this._REQPEDOC = value;
					this.SendPropertyChanged("REQPEDOC");
					this.OnREQPEDOCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REQREM", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> REQREM
		{
			get
			{
				return this._REQREM;
			}
			set
			{
				if ((this._REQREM != value))
				{
					this.OnREQREMChanging(value);
					this.SendPropertyChanging();
					this._REQREM = value;
					this.SendPropertyChanged("REQREM");
					this.OnREQREMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REQFAC", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> REQFAC
		{
			get
			{
				return this._REQFAC;
			}
			set
			{
				if ((this._REQFAC != value))
				{
					this.OnREQFACChanging(value);
					this.SendPropertyChanging();
					this._REQFAC = value;
					this.SendPropertyChanged("REQFAC");
					this.OnREQFACChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUSIMPRE", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> SUSIMPRE
		{
			get
			{
				return this._SUSIMPRE;
			}
			set
			{
				if ((this._SUSIMPRE != value))
				{
					this.OnSUSIMPREChanging(value);
					this.SendPropertyChanging();
					this._SUSIMPRE = value;
					this.SendPropertyChanged("SUSIMPRE");
					this.OnSUSIMPREChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUSINGRE", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> SUSINGRE
		{
			get
			{
				return this._SUSINGRE;
			}
			set
			{
				if ((this._SUSINGRE != value))
				{
					this.OnSUSINGREChanging(value);
					this.SendPropertyChanging();
					this._SUSINGRE = value;
					this.SendPropertyChanged("SUSINGRE");
					this.OnSUSINGREChanged();
				}
			}
		}
		
		/// <summary>
		/// Primary key column that is also the first half of the foreign key to SUCURSALE. This
		/// gives its setter an extra rule that TALONARIO's setter lacks.
		/// </summary>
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
					// Once SUCURSALE has been loaded or assigned, a direct change throws
					// ForeignKeyReferenceAlreadyHasValueException before any hook or event runs.
					// To move the row, assign SUCURSALE instead. For example, after loading a
					// parent with CODEMP 1, setting CODEMP to 2 throws, while setting it to 1 does
					// nothing, because the equality check comes first.
					if (this._SUCURSALE.HasLoadedOrAssignedValue)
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
		
		/// <summary>
		/// Not a key of this row by itself, only the second half of the foreign key to SUCURSALE.
		/// It is guarded the same way as CODEMP.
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
					// The same guard as CODEMP. The check sits after the equality test, so
					// reassigning the current value never throws, even with the parent loaded.
					if (this._SUCURSALE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCODSUCChanging(value);
					this.SendPropertyChanging();
					this._CODSUC = value;
					this.SendPropertyChanged("CODSUC");
					this.OnCODSUCChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(1) NOT NULL column, stored as a plain char with no validation of which characters
		/// are allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPOCOPIA", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char TIPOCOPIA
		{
			get
			{
				return this._TIPOCOPIA;
			}
			set
			{
				if ((this._TIPOCOPIA != value))
				{
					this.OnTIPOCOPIAChanging(value);
					this.SendPropertyChanging();
					this._TIPOCOPIA = value;
					this.SendPropertyChanged("TIPOCOPIA");
					this.OnTIPOCOPIAChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL maps to byte. A new entity starts with 0 here until it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCARGA", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte DESCARGA
		{
			get
			{
				return this._DESCARGA;
			}
			set
			{
				if ((this._DESCARGA != value))
				{
					this.OnDESCARGAChanging(value);
					this.SendPropertyChanging();
					this._DESCARGA = value;
					this.SendPropertyChanged("DESCARGA");
					this.OnDESCARGAChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. Null reaches the database as NULL, and any int, including 0 and negative
		/// numbers, is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CANTLINEAS", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CANTLINEAS
		{
			get
			{
				return this._CANTLINEAS;
			}
			set
			{
				if ((this._CANTLINEAS != value))
				{
					this.OnCANTLINEASChanging(value);
					this.SendPropertyChanging();
					this._CANTLINEAS = value;
					this.SendPropertyChanged("CANTLINEAS");
					this.OnCANTLINEASChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REQDIF", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> REQDIF
		{
			get
			{
				return this._REQDIF;
			}
			set
			{
				if ((this._REQDIF != value))
				{
					this.OnREQDIFChanging(value);
					this.SendPropertyChanging();
					this._REQDIF = value;
					this.SendPropertyChanged("REQDIF");
					this.OnREQDIFChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(200). The setter does not check length, so text over 200 characters is only
		/// refused by the database on submit.
		/// </summary>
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
		
		/// <summary>
		/// Nullable TinyInt handled like the other REQ columns above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REQCONTROL", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> REQCONTROL
		{
			get
			{
				return this._REQCONTROL;
			}
			set
			{
				if ((this._REQCONTROL != value))
				{
					this.OnREQCONTROLChanging(value);
					this.SendPropertyChanging();
					this._REQCONTROL = value;
					this.SendPropertyChanged("REQCONTROL");
					this.OnREQCONTROLChanged();
				}
			}
		}
		
		/// <summary>
		/// The four COPIAOBS columns are TinyInt NOT NULL bytes, each starting at 0 on a new
		/// entity. Each has its own hooks and events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COPIAOBSPEDOC", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte COPIAOBSPEDOC
		{
			get
			{
				return this._COPIAOBSPEDOC;
			}
			set
			{
				if ((this._COPIAOBSPEDOC != value))
				{
					this.OnCOPIAOBSPEDOCChanging(value);
					this.SendPropertyChanging();
					this._COPIAOBSPEDOC = value;
					this.SendPropertyChanged("COPIAOBSPEDOC");
					this.OnCOPIAOBSPEDOCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COPIAOBSREM", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte COPIAOBSREM
		{
			get
			{
				return this._COPIAOBSREM;
			}
			set
			{
				if ((this._COPIAOBSREM != value))
				{
					this.OnCOPIAOBSREMChanging(value);
					this.SendPropertyChanging();
					this._COPIAOBSREM = value;
					this.SendPropertyChanged("COPIAOBSREM");
					this.OnCOPIAOBSREMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COPIAOBSFAC", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte COPIAOBSFAC
		{
			get
			{
				return this._COPIAOBSFAC;
			}
			set
			{
				if ((this._COPIAOBSFAC != value))
				{
					this.OnCOPIAOBSFACChanging(value);
					this.SendPropertyChanging();
					this._COPIAOBSFAC = value;
					this.SendPropertyChanged("COPIAOBSFAC");
					this.OnCOPIAOBSFACChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COPIAOBSDIF", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte COPIAOBSDIF
		{
			get
			{
				return this._COPIAOBSDIF;
			}
			set
			{
				if ((this._COPIAOBSDIF != value))
				{
					this.OnCOPIAOBSDIFChanging(value);
					this.SendPropertyChanging();
					this._COPIAOBSDIF = value;
					this.SendPropertyChanged("COPIAOBSDIF");
					this.OnCOPIAOBSDIFChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable byte, so there is no unset state: a new entity reports 0 until assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FISCAL", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte FISCAL
		{
			get
			{
				return this._FISCAL;
			}
			set
			{
				if ((this._FISCAL != value))
				{
					this.OnFISCALChanging(value);
					this.SendPropertyChanging();
					this._FISCAL = value;
					this.SendPropertyChanged("FISCAL");
					this.OnFISCALChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) that allows NULL. This is separate from DESCRIPCION, which is fixed width
		/// and not nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPCIONFISCAL", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string DESCRIPCIONFISCAL
		{
			get
			{
				return this._DESCRIPCIONFISCAL;
			}
			set
			{
				if ((this._DESCRIPCIONFISCAL != value))
				{
					this.OnDESCRIPCIONFISCALChanging(value);
					this.SendPropertyChanging();
					this._DESCRIPCIONFISCAL = value;
					this.SendPropertyChanged("DESCRIPCIONFISCAL");
					this.OnDESCRIPCIONFISCALChanged();
				}
			}
		}
		
		/// <summary>
		/// SUCPEDOC, SUCREM and SUCFAC are independent TinyInt NOT NULL bytes, each changed and
		/// announced on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUCPEDOC", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte SUCPEDOC
		{
			get
			{
				return this._SUCPEDOC;
			}
			set
			{
				if ((this._SUCPEDOC != value))
				{
					this.OnSUCPEDOCChanging(value);
					this.SendPropertyChanging();
					this._SUCPEDOC = value;
					this.SendPropertyChanged("SUCPEDOC");
					this.OnSUCPEDOCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUCREM", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte SUCREM
		{
			get
			{
				return this._SUCREM;
			}
			set
			{
				if ((this._SUCREM != value))
				{
					this.OnSUCREMChanging(value);
					this.SendPropertyChanging();
					this._SUCREM = value;
					this.SendPropertyChanged("SUCREM");
					this.OnSUCREMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUCFAC", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte SUCFAC
		{
			get
			{
				return this._SUCFAC;
			}
			set
			{
				if ((this._SUCFAC != value))
				{
					this.OnSUCFACChanging(value);
					this.SendPropertyChanging();
					this._SUCFAC = value;
					this.SendPropertyChanged("SUCFAC");
					this.OnSUCFACChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable byte with the same setter sequence as the other flags.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCARGASUC", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte DESCARGASUC
		{
			get
			{
				return this._DESCARGASUC;
			}
			set
			{
				if ((this._DESCARGASUC != value))
				{
					this.OnDESCARGASUCChanging(value);
					this.SendPropertyChanging();
					this._DESCARGASUC = value;
					this.SendPropertyChanged("DESCARGASUC");
					this.OnDESCARGASUCChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. Null is distinct from 0, and the setter treats a change between them as a
		/// real change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXCANTFISCAL", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MAXCANTFISCAL
		{
			get
			{
				return this._MAXCANTFISCAL;
			}
			set
			{
				if ((this._MAXCANTFISCAL != value))
				{
					this.OnMAXCANTFISCALChanging(value);
					this.SendPropertyChanging();
					this._MAXCANTFISCAL = value;
					this.SendPropertyChanged("MAXCANTFISCAL");
					this.OnMAXCANTFISCALChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL Server DateTime has a narrower range and coarser precision than System.DateTime.
		/// Values outside the column's range, such as DateTime.MinValue, fail when submitted, and
		/// fractions of a second are rounded by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VENCIMIENTO", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> VENCIMIENTO
		{
			get
			{
				return this._VENCIMIENTO;
			}
			set
			{
				// Two DateTime? values are equal only if both are null or both hold the same
				// ticks. So a value that differs only below the column's precision still counts as
				// a change here.
				if ((this._VENCIMIENTO != value))
				{
					this.OnVENCIMIENTOChanging(value);
					this.SendPropertyChanging();
					this._VENCIMIENTO = value;
					this.SendPropertyChanged("VENCIMIENTO");
					this.OnVENCIMIENTOChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime handled the same way as VENCIMIENTO.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AVISADESDE", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> AVISADESDE
		{
			get
			{
				return this._AVISADESDE;
			}
			set
			{
				if ((this._AVISADESDE != value))
				{
					this.OnAVISADESDEChanging(value);
					this.SendPropertyChanging();
					this._AVISADESDE = value;
					this.SendPropertyChanged("AVISADESDE");
					this.OnAVISADESDEChanged();
				}
			}
		}
		
		/// <summary>
		/// AVISAINGRESO and ALERTAVTO are TinyInt NOT NULL bytes, each announced separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AVISAINGRESO", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte AVISAINGRESO
		{
			get
			{
				return this._AVISAINGRESO;
			}
			set
			{
				if ((this._AVISAINGRESO != value))
				{
					this.OnAVISAINGRESOChanging(value);
					this.SendPropertyChanging();
					this._AVISAINGRESO = value;
					this.SendPropertyChanged("AVISAINGRESO");
					this.OnAVISAINGRESOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ALERTAVTO", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte ALERTAVTO
		{
			get
			{
				return this._ALERTAVTO;
			}
			set
			{
				if ((this._ALERTAVTO != value))
				{
					this.OnALERTAVTOChanging(value);
					this.SendPropertyChanging();
					this._ALERTAVTO = value;
					this.SendPropertyChanged("ALERTAVTO");
					this.OnALERTAVTOChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(200) that allows NULL, of the same size as USUARIOS.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USUARIOSVTO", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string USUARIOSVTO
		{
			get
			{
				return this._USUARIOSVTO;
			}
			set
			{
				if ((this._USUARIOSVTO != value))
				{
					this.OnUSUARIOSVTOChanging(value);
					this.SendPropertyChanging();
					this._USUARIOSVTO = value;
					this.SendPropertyChanged("USUARIOSVTO");
					this.OnUSUARIOSVTOChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(30) that allows NULL. Loaded values come back padded to thirty characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRUPOIMPOSITIVO", DbType="Char(30)", UpdateCheck=UpdateCheck.Never)]
		public string GRUPOIMPOSITIVO
		{
			get
			{
				return this._GRUPOIMPOSITIVO;
			}
			set
			{
				if ((this._GRUPOIMPOSITIVO != value))
				{
					this.OnGRUPOIMPOSITIVOChanging(value);
					this.SendPropertyChanging();
					this._GRUPOIMPOSITIVO = value;
					this.SendPropertyChanged("GRUPOIMPOSITIVO");
					this.OnGRUPOIMPOSITIVOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONSOLIDADESPART", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte CONSOLIDADESPART
		{
			get
			{
				return this._CONSOLIDADESPART;
			}
			set
			{
				if ((this._CONSOLIDADESPART != value))
				{
					this.OnCONSOLIDADESPARTChanging(value);
					this.SendPropertyChanging();
					this._CONSOLIDADESPART = value;
					this.SendPropertyChanged("CONSOLIDADESPART");
					this.OnCONSOLIDADESPARTChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(1000), the widest text column in this class. It is stored without trimming.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OBSERVACIONDEF", DbType="VarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string OBSERVACIONDEF
		{
			get
			{
				return this._OBSERVACIONDEF;
			}
			set
			{
				if ((this._OBSERVACIONDEF != value))
				{
					this.OnOBSERVACIONDEFChanging(value);
					this.SendPropertyChanging();
					this._OBSERVACIONDEF = value;
					this.SendPropertyChanged("OBSERVACIONDEF");
					this.OnOBSERVACIONDEFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GENERAPARTEDIF", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte GENERAPARTEDIF
		{
			get
			{
				return this._GENERAPARTEDIF;
			}
			set
			{
				if ((this._GENERAPARTEDIF != value))
				{
					this.OnGENERAPARTEDIFChanging(value);
					this.SendPropertyChanging();
					this._GENERAPARTEDIF = value;
					this.SendPropertyChanged("GENERAPARTEDIF");
					this.OnGENERAPARTEDIFChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime. The class does not set it itself; it stays null on a new entity
		/// unless assigned.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONTROLCANT", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte CONTROLCANT
		{
			get
			{
				return this._CONTROLCANT;
			}
			set
			{
				if ((this._CONTROLCANT != value))
				{
					this.OnCONTROLCANTChanging(value);
					this.SendPropertyChanging();
					this._CONTROLCANT = value;
					this.SendPropertyChanged("CONTROLCANT");
					this.OnCONTROLCANTChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(1) NOT NULL, stored as a plain char.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COTIZACION", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char COTIZACION
		{
			get
			{
				return this._COTIZACION;
			}
			set
			{
				if ((this._COTIZACION != value))
				{
					this.OnCOTIZACIONChanging(value);
					this.SendPropertyChanging();
					this._COTIZACION = value;
					this.SendPropertyChanged("COTIZACION");
					this.OnCOTIZACIONChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VISTAPREP", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte VISTAPREP
		{
			get
			{
				return this._VISTAPREP;
			}
			set
			{
				if ((this._VISTAPREP != value))
				{
					this.OnVISTAPREPChanging(value);
					this.SendPropertyChanging();
					this._VISTAPREP = value;
					this.SendPropertyChanged("VISTAPREP");
					this.OnVISTAPREPChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(30) that allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MARCAAGUA", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string MARCAAGUA
		{
			get
			{
				return this._MARCAAGUA;
			}
			set
			{
				if ((this._MARCAAGUA != value))
				{
					this.OnMARCAAGUAChanging(value);
					this.SendPropertyChanging();
					this._MARCAAGUA = value;
					this.SendPropertyChanged("MARCAAGUA");
					this.OnMARCAAGUAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUARDARPREP", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte GUARDARPREP
		{
			get
			{
				return this._GUARDARPREP;
			}
			set
			{
				if ((this._GUARDARPREP != value))
				{
					this.OnGUARDARPREPChanging(value);
					this.SendPropertyChanging();
					this._GUARDARPREP = value;
					this.SendPropertyChanged("GUARDARPREP");
					this.OnGUARDARPREPChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) that allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PLANTILLAFONDO", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string PLANTILLAFONDO
		{
			get
			{
				return this._PLANTILLAFONDO;
			}
			set
			{
				if ((this._PLANTILLAFONDO != value))
				{
					this.OnPLANTILLAFONDOChanging(value);
					this.SendPropertyChanging();
					this._PLANTILLAFONDO = value;
					this.SendPropertyChanged("PLANTILLAFONDO");
					this.OnPLANTILLAFONDOChanged();
				}
			}
		}
		
		/// <summary>
		/// REQCAE is a TinyInt NOT NULL byte, unlike the nullable REQ columns above, so it has no
		/// null state.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REQCAE", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte REQCAE
		{
			get
			{
				return this._REQCAE;
			}
			set
			{
				if ((this._REQCAE != value))
				{
					this.OnREQCAEChanging(value);
					this.SendPropertyChanging();
					this._REQCAE = value;
					this.SendPropertyChanged("REQCAE");
					this.OnREQCAEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONSISTENCIA", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte CONSISTENCIA
		{
			get
			{
				return this._CONSISTENCIA;
			}
			set
			{
				if ((this._CONSISTENCIA != value))
				{
					this.OnCONSISTENCIAChanging(value);
					this.SendPropertyChanging();
					this._CONSISTENCIA = value;
					this.SendPropertyChanged("CONSISTENCIA");
					this.OnCONSISTENCIAChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(1) NOT NULL column. A new entity holds default(char) until assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMISION", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char EMISION
		{
			get
			{
				return this._EMISION;
			}
			set
			{
				if ((this._EMISION != value))
				{
					this.OnEMISIONChanging(value);
					this.SendPropertyChanging();
					this._EMISION = value;
					this.SendPropertyChanged("EMISION");
					this.OnEMISIONChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(70) that allows NULL. The text is stored exactly as given, with no path
		/// handling.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CARPETAWIN", DbType="VarChar(70)", UpdateCheck=UpdateCheck.Never)]
		public string CARPETAWIN
		{
			get
			{
				return this._CARPETAWIN;
			}
			set
			{
				if ((this._CARPETAWIN != value))
				{
					this.OnCARPETAWINChanging(value);
					this.SendPropertyChanging();
					this._CARPETAWIN = value;
					this.SendPropertyChanged("CARPETAWIN");
					this.OnCARPETAWINChanged();
				}
			}
		}
		
		/// <summary>
		/// FTPSERVIDOR, FTPDIRECTORIO, FTPUSUARIO and FTPCLAVE are nullable VarChar columns, each
		/// changed and announced on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPSERVIDOR", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string FTPSERVIDOR
		{
			get
			{
				return this._FTPSERVIDOR;
			}
			set
			{
				if ((this._FTPSERVIDOR != value))
				{
					this.OnFTPSERVIDORChanging(value);
					this.SendPropertyChanging();
					this._FTPSERVIDOR = value;
					this.SendPropertyChanged("FTPSERVIDOR");
					this.OnFTPSERVIDORChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPDIRECTORIO", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string FTPDIRECTORIO
		{
			get
			{
				return this._FTPDIRECTORIO;
			}
			set
			{
				if ((this._FTPDIRECTORIO != value))
				{
					this.OnFTPDIRECTORIOChanging(value);
					this.SendPropertyChanging();
					this._FTPDIRECTORIO = value;
					this.SendPropertyChanged("FTPDIRECTORIO");
					this.OnFTPDIRECTORIOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPUSUARIO", DbType="VarChar(32)", UpdateCheck=UpdateCheck.Never)]
		public string FTPUSUARIO
		{
			get
			{
				return this._FTPUSUARIO;
			}
			set
			{
				if ((this._FTPUSUARIO != value))
				{
					this.OnFTPUSUARIOChanging(value);
					this.SendPropertyChanging();
					this._FTPUSUARIO = value;
					this.SendPropertyChanged("FTPUSUARIO");
					this.OnFTPUSUARIOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPCLAVE", DbType="VarChar(32)", UpdateCheck=UpdateCheck.Never)]
		public string FTPCLAVE
		{
			get
			{
				return this._FTPCLAVE;
			}
			set
			{
				if ((this._FTPCLAVE != value))
				{
					this.OnFTPCLAVEChanging(value);
					this.SendPropertyChanging();
					this._FTPCLAVE = value;
					this.SendPropertyChanged("FTPCLAVE");
					this.OnFTPCLAVEChanged();
				}
			}
		}
		
		/// <summary>
		/// GENERARSUBCARPETA and the three PDF flags are TinyInt NOT NULL bytes starting at 0 on a
		/// new entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GENERARSUBCARPETA", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte GENERARSUBCARPETA
		{
			get
			{
				return this._GENERARSUBCARPETA;
			}
			set
			{
				if ((this._GENERARSUBCARPETA != value))
				{
					this.OnGENERARSUBCARPETAChanging(value);
					this.SendPropertyChanging();
					this._GENERARSUBCARPETA = value;
					this.SendPropertyChanged("GENERARSUBCARPETA");
					this.OnGENERARSUBCARPETAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDFCARPETA", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte PDFCARPETA
		{
			get
			{
				return this._PDFCARPETA;
			}
			set
			{
				if ((this._PDFCARPETA != value))
				{
					this.OnPDFCARPETAChanging(value);
					this.SendPropertyChanging();
					this._PDFCARPETA = value;
					this.SendPropertyChanged("PDFCARPETA");
					this.OnPDFCARPETAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDFFTP", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte PDFFTP
		{
			get
			{
				return this._PDFFTP;
			}
			set
			{
				if ((this._PDFFTP != value))
				{
					this.OnPDFFTPChanging(value);
					this.SendPropertyChanging();
					this._PDFFTP = value;
					this.SendPropertyChanged("PDFFTP");
					this.OnPDFFTPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDFMAIL", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte PDFMAIL
		{
			get
			{
				return this._PDFMAIL;
			}
			set
			{
				if ((this._PDFMAIL != value))
				{
					this.OnPDFMAILChanging(value);
					this.SendPropertyChanging();
					this._PDFMAIL = value;
					this.SendPropertyChanged("PDFMAIL");
					this.OnPDFMAILChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable byte with the same setter sequence as every other column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SERVICIOPAUSADO", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte SERVICIOPAUSADO
		{
			get
			{
				return this._SERVICIOPAUSADO;
			}
			set
			{
				if ((this._SERVICIOPAUSADO != value))
				{
					this.OnSERVICIOPAUSADOChanging(value);
					this.SendPropertyChanging();
					this._SERVICIOPAUSADO = value;
					this.SendPropertyChanged("SERVICIOPAUSADO");
					this.OnSERVICIOPAUSADOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ALERTACAE", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte ALERTACAE
		{
			get
			{
				return this._ALERTACAE;
			}
			set
			{
				if ((this._ALERTACAE != value))
				{
					this.OnALERTACAEChanging(value);
					this.SendPropertyChanging();
					this._ALERTACAE = value;
					this.SendPropertyChanged("ALERTACAE");
					this.OnALERTACAEChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(100) that allows NULL, narrower than USUARIOS and USUARIOSVTO.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USUARIOSCAE", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string USUARIOSCAE
		{
			get
			{
				return this._USUARIOSCAE;
			}
			set
			{
				if ((this._USUARIOSCAE != value))
				{
					this.OnUSUARIOSCAEChanging(value);
					this.SendPropertyChanging();
					this._USUARIOSCAE = value;
					this.SendPropertyChanged("USUARIOSCAE");
					this.OnUSUARIOSCAEChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(5) that allows NULL. Loaded values shorter than five characters come back padded
		/// with spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODPLANTILLA", DbType="Char(5)", UpdateCheck=UpdateCheck.Never)]
		public string CODPLANTILLA
		{
			get
			{
				return this._CODPLANTILLA;
			}
			set
			{
				if ((this._CODPLANTILLA != value))
				{
					this.OnCODPLANTILLAChanging(value);
					this.SendPropertyChanging();
					this._CODPLANTILLA = value;
					this.SendPropertyChanged("CODPLANTILLA");
					this.OnCODPLANTILLAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IMPCAEICR", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte IMPCAEICR
		{
			get
			{
				return this._IMPCAEICR;
			}
			set
			{
				if ((this._IMPCAEICR != value))
				{
					this.OnIMPCAEICRChanging(value);
					this.SendPropertyChanging();
					this._IMPCAEICR = value;
					this.SendPropertyChanged("IMPCAEICR");
					this.OnIMPCAEICRChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(1) NOT NULL column, compared by code unit in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRESTASERVCAE", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char PRESTASERVCAE
		{
			get
			{
				return this._PRESTASERVCAE;
			}
			set
			{
				if ((this._PRESTASERVCAE != value))
				{
					this.OnPRESTASERVCAEChanging(value);
					this.SendPropertyChanging();
					this._PRESTASERVCAE = value;
					this.SendPropertyChanged("PRESTASERVCAE");
					this.OnPRESTASERVCAEChanged();
				}
			}
		}
		
		/// <summary>
		/// The last mapped column. Like the other TinyInt NOT NULL flags, it takes any byte from 0
		/// to 255, and the class gives no meaning to particular values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOPERMITEDIF", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte NOPERMITEDIF
		{
			get
			{
				return this._NOPERMITEDIF;
			}
			set
			{
				if ((this._NOPERMITEDIF != value))
				{
					this.OnNOPERMITEDIFChanging(value);
					this.SendPropertyChanging();
					this._NOPERMITEDIF = value;
					this.SendPropertyChanged("NOPERMITEDIF");
					this.OnNOPERMITEDIFChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-many link to CMPTALON rows whose CODEMP and TALONARIO match this row's key. There
		/// is no IsForeignKey here, so this side is the parent and the child rows hold the foreign
		/// key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TALONARIOS_CMPTALON", Storage="_CMPTALON", ThisKey="CODEMP,TALONARIO", OtherKey="CODEMP,TALONARIO")]
		public EntitySet<CMPTALON> CMPTALON
		{
			get
			{
				// Returns the same EntitySet instance on every call. When the entity belongs to a
				// DataContext with deferred loading, its rows are fetched on first enumeration.
				return this._CMPTALON;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the field. Each
				// removed item therefore passes through detach_CMPTALON and each added one through
				// attach_CMPTALON.
				this._CMPTALON.Assign(value);
			}
		}
		
		/// <summary>
		/// Many-to-one foreign key reference: this row's CODEMP and CODSUC match the parent's
		/// CODEMP and CODSUC, and this side owns the key values.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SUCURSALE_TALONARIOS", Storage="_SUCURSALE", ThisKey="CODEMP,CODSUC", OtherKey="CODEMP,CODSUC", IsForeignKey=true)]
		public SUCURSALE SUCURSALE
		{
			get
			{
				// Reading Entity may trigger a deferred load of the parent when the object is
				// attached to a DataContext that loads lazily.
				return this._SUCURSALE.Entity;
			}
			set
			{
				SUCURSALE previousValue = this._SUCURSALE.Entity;
				// The body runs when the parent is a different object, or when nothing has been
				// loaded or assigned yet. For example, on a new entity with CODEMP 5, assigning
				// null still enters: it marks the reference assigned and resets CODEMP and CODSUC
				// to 0, after which the CODEMP setter throws for any other value.
				if (((previousValue != value) 
							|| (this._SUCURSALE.HasLoadedOrAssignedValue == false)))
				{
					// A single PropertyChanging covers the whole switch and is raised before
					// either side is touched, so a tracker sees the old key values first.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// parent's TALONARIOS. If that removal sets this property back to null,
						// the re-entered setter finds no change and returns at once.
						this._SUCURSALE.Entity = null;
						previousValue.TALONARIOS.Remove(this);
					}
					// The new parent is stored before adding to its collection. A re-entrant
					// assignment of the same parent from that Add is then a no-op for the same
					// reason.
					this._SUCURSALE.Entity = value;
					if ((value != null))
					{
						value.TALONARIOS.Add(this);
						// The key fields are written directly, bypassing the CODEMP and CODSUC
						// setters. Their guard does not throw, and their hooks and PropertyChanged
						// events do not fire; only SUCURSALE is announced. Assigning a parent with
						// CODEMP 2 and CODSUC 7 leaves this row with CODEMP 2 and CODSUC 7.
						this._CODEMP = value.CODEMP;
						this._CODSUC = value.CODSUC;
					}
					else
					{
						// With no parent, both fields fall back to 0, the default for short, even
						// though CODEMP is part of this row's key.
						this._CODEMP = default(short);
						this._CODSUC = default(short);
					}
					this.SendPropertyChanged("SUCURSALE");
				}
			}
		}
		
		/// <summary>
		/// Handlers always receive the shared emptyChangingEventArgs instance, never a property
		/// name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Handlers receive a new argument object naming the changed property, or SUCURSALE for a
		/// parent switch.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called from every column setter, from the SUCURSALE setter and from both CMPTALON
		/// callbacks. It does nothing when no handler is attached, for example on an entity that no
		/// DataContext tracks and no binding observes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Virtual like SendPropertyChanging, so a derived class may intercept notifications. A new
		/// PropertyChangedEventArgs is allocated for each change raised.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The callback given to the CMPTALON set in the constructor, run when a child is added. It
		/// raises PropertyChanging on this parent first, then points the child's TALONARIOS
		/// reference here so both sides agree.
		/// </summary>
		private void attach_CMPTALON(CMPTALON entity)
		{
			this.SendPropertyChanging();
			entity.TALONARIOS = this;
		}
		
		/// <summary>
		/// Run when a child leaves the set, including through Assign or a clear. It raises
		/// PropertyChanging on this parent, then clears the child's TALONARIOS reference.
		/// </summary>
		private void detach_CMPTALON(CMPTALON entity)
		{
			this.SendPropertyChanging();
			entity.TALONARIOS = null;
		}
	}
}
#pragma warning restore 1591
