/*
 * Maps rows of the dbo.TALONARIOS table to TALONARIO460 objects for LINQ to SQL, with one property
 * per column and two collections of related DEPOSITO460 rows. Every column setter follows the same
 * path: compare with the stored field, run the partial Changing hook, raise PropertyChanging,
 * write the field, raise PropertyChanged, then run the partial Changed hook, so listeners see each
 * real change exactly once. A row is identified by the pair CODEMP and TALONARIO1, and that same
 * pair is the source side of both DEPOSITO460 associations. Every column has its update check set
 * to Never, so conflict detection rests on the rowversion TIMESTAMP column. The warning for
 * missing XML documentation on public members is turned off before the class and restored after
 * it.
 */
#pragma warning disable 1591

namespace ServicioImportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TALONARIOS")]
	public partial class TALONARIO460 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances and all setters. The empty property name tells PropertyChanging
		/// listeners only that this object is about to change, not which member, so one allocation
		/// serves every call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs the key property TALONARIO1. The property name differs from the column name, so
		/// its mapping attribute carries an explicit Name. It is the only column in the class
		/// mapped that way.
		/// </summary>
		private short _TALONARIO1;
		
		private string _DESCRIPCION;
		
		private string _PREFIJO;
		
		private int _PROXIMO;
		
		private char _NUMERACION;
		
		private int _INICIAL;
		
		private int _FINAL;
		
		private System.Nullable<short> _NROSDB;
		
		private System.Nullable<short> _DIASMORA;
		
		private System.Nullable<short> _COPIAS;
		
		private string _IMPRESORA;
		
		private string _FORMATO;
		
		private System.Nullable<byte> _ELIMIMPRESO;
		
		private System.Nullable<byte> _IMPRIME;
		
		/// <summary>
		/// Holds the row version as the database last reported it. The database generates the
		/// value, and it is read back after inserts and updates, so client code has no reason to
		/// assign it.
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
		/// Backs CODEMP, the second member of the composite key. It is also the first column in
		/// both association key lists.
		/// </summary>
		private short _CODEMP;
		
		private short _CODSUC;
		
		private char _TIPOCOPIA;
		
		private byte _DESCARGA;
		
		private System.Nullable<int> _CANTLINEAS;
		
		private System.Nullable<byte> _REQDIF;
		
		private string _USUARIOS;
		
		private System.Nullable<byte> _REQCONTROL;
		
		private byte _COPIAOBSPEDOC;
		
		private byte _COPIAOBSREM;
		
		private byte _COPIAOBSFAC;
		
		private byte _COPIAOBSDIF;
		
		private string _DESCRIPCIONFISCAL;
		
		private byte _FISCAL;
		
		private byte _SUCPEDOC;
		
		private byte _SUCREM;
		
		private byte _SUCFAC;
		
		private byte _DESCARGASUC;
		
		private System.Nullable<int> _MAXCANTFISCAL;
		
		private System.Nullable<System.DateTime> _VENCIMIENTO;
		
		private System.Nullable<System.DateTime> _XXXAVISADESDE;
		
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
		
		private byte _NOMOSTRARDATOSEXT;
		
		private byte _DETCMPAPL;
		
		private byte _ALERTAOC;
		
		private string _USUARIOSOC;
		
		private System.Nullable<char> _SERVICIOCAE;
		
		private byte _CAECONTINGENCIA;
		
		private byte _DETRET;
		
		private byte _DETUBIC;
		
		private System.Nullable<char> _ORDENUBIC;
		
		/// <summary>
		/// DEPOSITO460 rows whose CODEMP and CODTALDEV match this row's CODEMP and TALONARIO1. The
		/// constructor creates the set once. The property setter refills it through Assign instead
		/// of swapping the instance, so the attach and detach callbacks stay bound to this object.
		/// </summary>
		private EntitySet<DEPOSITO460> _DEPOSITOs;
		
		/// <summary>
		/// The second, independent set of DEPOSITO460 rows, matched on CODEMP and CODTALENV instead
		/// of CODTALDEV. It is wired to its own pair of callbacks.
		/// </summary>
		private EntitySet<DEPOSITO460> _DEPOSITOs1;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Runs at the end of the constructor, after both EntitySets exist, so an implementation in
    /// another part of this partial class can use the collections. With no implementation anywhere,
    /// the call is dropped entirely by the language rules for partial methods.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the proposed value while the field still holds the old one, so
    /// it can compare the two. An exception thrown from it leaves the setter before any event fires
    /// or the field is written. Each Changed hook runs only after the new value is stored and
    /// PropertyChanged has been raised.
    /// </summary>
    partial void OnTALONARIO1Changing(short value);
    partial void OnTALONARIO1Changed();
    partial void OnDESCRIPCIONChanging(string value);
    partial void OnDESCRIPCIONChanged();
    partial void OnPREFIJOChanging(string value);
    partial void OnPREFIJOChanged();
    partial void OnPROXIMOChanging(int value);
    partial void OnPROXIMOChanged();
    partial void OnNUMERACIONChanging(char value);
    partial void OnNUMERACIONChanged();
    partial void OnINICIALChanging(int value);
    partial void OnINICIALChanged();
    partial void OnFINALChanging(int value);
    partial void OnFINALChanged();
    partial void OnNROSDBChanging(System.Nullable<short> value);
    partial void OnNROSDBChanged();
    partial void OnDIASMORAChanging(System.Nullable<short> value);
    partial void OnDIASMORAChanged();
    partial void OnCOPIASChanging(System.Nullable<short> value);
    partial void OnCOPIASChanged();
    partial void OnIMPRESORAChanging(string value);
    partial void OnIMPRESORAChanged();
    partial void OnFORMATOChanging(string value);
    partial void OnFORMATOChanged();
    partial void OnELIMIMPRESOChanging(System.Nullable<byte> value);
    partial void OnELIMIMPRESOChanged();
    partial void OnIMPRIMEChanging(System.Nullable<byte> value);
    partial void OnIMPRIMEChanged();
    partial void OnTIMESTAMPChanging(System.Data.Linq.Binary value);
    partial void OnTIMESTAMPChanged();
    partial void OnCOLORESChanging(System.Nullable<char> value);
    partial void OnCOLORESChanged();
    partial void OnMEDIDASChanging(System.Nullable<char> value);
    partial void OnMEDIDASChanged();
    partial void OnCONSOLIDAChanging(System.Nullable<byte> value);
    partial void OnCONSOLIDAChanged();
    partial void OnAVISAChanging(System.Nullable<byte> value);
    partial void OnAVISAChanged();
    partial void OnREQPEDOCChanging(System.Nullable<byte> value);
    partial void OnREQPEDOCChanged();
    partial void OnREQREMChanging(System.Nullable<byte> value);
    partial void OnREQREMChanged();
    partial void OnREQFACChanging(System.Nullable<byte> value);
    partial void OnREQFACChanged();
    partial void OnSUSIMPREChanging(System.Nullable<byte> value);
    partial void OnSUSIMPREChanged();
    partial void OnSUSINGREChanging(System.Nullable<byte> value);
    partial void OnSUSINGREChanged();
    partial void OnCODEMPChanging(short value);
    partial void OnCODEMPChanged();
    partial void OnCODSUCChanging(short value);
    partial void OnCODSUCChanged();
    partial void OnTIPOCOPIAChanging(char value);
    partial void OnTIPOCOPIAChanged();
    partial void OnDESCARGAChanging(byte value);
    partial void OnDESCARGAChanged();
    partial void OnCANTLINEASChanging(System.Nullable<int> value);
    partial void OnCANTLINEASChanged();
    partial void OnREQDIFChanging(System.Nullable<byte> value);
    partial void OnREQDIFChanged();
    partial void OnUSUARIOSChanging(string value);
    partial void OnUSUARIOSChanged();
    partial void OnREQCONTROLChanging(System.Nullable<byte> value);
    partial void OnREQCONTROLChanged();
    partial void OnCOPIAOBSPEDOCChanging(byte value);
    partial void OnCOPIAOBSPEDOCChanged();
    partial void OnCOPIAOBSREMChanging(byte value);
    partial void OnCOPIAOBSREMChanged();
    partial void OnCOPIAOBSFACChanging(byte value);
    partial void OnCOPIAOBSFACChanged();
    partial void OnCOPIAOBSDIFChanging(byte value);
    partial void OnCOPIAOBSDIFChanged();
    partial void OnDESCRIPCIONFISCALChanging(string value);
    partial void OnDESCRIPCIONFISCALChanged();
    partial void OnFISCALChanging(byte value);
    partial void OnFISCALChanged();
    partial void OnSUCPEDOCChanging(byte value);
    partial void OnSUCPEDOCChanged();
    partial void OnSUCREMChanging(byte value);
    partial void OnSUCREMChanged();
    partial void OnSUCFACChanging(byte value);
    partial void OnSUCFACChanged();
    partial void OnDESCARGASUCChanging(byte value);
    partial void OnDESCARGASUCChanged();
    partial void OnMAXCANTFISCALChanging(System.Nullable<int> value);
    partial void OnMAXCANTFISCALChanged();
    partial void OnVENCIMIENTOChanging(System.Nullable<System.DateTime> value);
    partial void OnVENCIMIENTOChanged();
    partial void OnXXXAVISADESDEChanging(System.Nullable<System.DateTime> value);
    partial void OnXXXAVISADESDEChanged();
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
    partial void OnNOMOSTRARDATOSEXTChanging(byte value);
    partial void OnNOMOSTRARDATOSEXTChanged();
    partial void OnDETCMPAPLChanging(byte value);
    partial void OnDETCMPAPLChanged();
    partial void OnALERTAOCChanging(byte value);
    partial void OnALERTAOCChanged();
    partial void OnUSUARIOSOCChanging(string value);
    partial void OnUSUARIOSOCChanged();
    partial void OnSERVICIOCAEChanging(System.Nullable<char> value);
    partial void OnSERVICIOCAEChanged();
    partial void OnCAECONTINGENCIAChanging(byte value);
    partial void OnCAECONTINGENCIAChanged();
    partial void OnDETRETChanging(byte value);
    partial void OnDETRETChanged();
    partial void OnDETUBICChanging(byte value);
    partial void OnDETUBICChanged();
    partial void OnORDENUBICChanging(System.Nullable<char> value);
    partial void OnORDENUBICChanged();
    #endregion

		/// <summary>
		/// Creates the two association sets before calling OnCreated, so the hook never sees them
		/// null. LINQ to SQL also calls this parameterless constructor when it materializes rows.
		/// It then writes column values straight into the Storage fields, so no column setter, hook
		/// or change event runs while a row is being loaded.
		/// </summary>
		public TALONARIO460()
		{
			// The two delegates are what the set invokes when an item is added or removed. Each
			// one updates the item's reference back to this object, keeping that reference
			// consistent with membership in the collection.
			this._DEPOSITOs = new EntitySet<DEPOSITO460>(new Action<DEPOSITO460>(this.attach_DEPOSITOs), new Action<DEPOSITO460>(this.detach_DEPOSITOs));
			this._DEPOSITOs1 = new EntitySet<DEPOSITO460>(new Action<DEPOSITO460>(this.attach_DEPOSITOs1), new Action<DEPOSITO460>(this.detach_DEPOSITOs1));
			OnCreated();
		}
		
		/// <summary>
		/// One half of the composite primary key, with CODEMP as the other. Together they form the
		/// identity LINQ to SQL uses to cache and track this object, and they are the ThisKey of
		/// both associations. LINQ to SQL will not submit a changed identity member for an entity
		/// it already tracks, so set both key values before the object is attached or inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TALONARIO", Storage="_TALONARIO1", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public short TALONARIO1
		{
			get
			{
				return this._TALONARIO1;
			}
			set
			{
				// Returns at once when the value is unchanged. Assigning the same number twice
				// then raises no events and calls no hooks, so listeners and the change tracker
				// have nothing to react to.
				if ((this._TALONARIO1 != value))
				{
					// The hook runs first, while the old value is still readable through the
					// property, so it can validate the proposed value against it.
					this.OnTALONARIO1Changing(value);
					// PropertyChanging has to fire while the field still holds the old value. The
					// LINQ to SQL change tracker listens for it to snapshot the original state,
					// and firing it after the write would record the new value as the original, so
					// the change would go unnoticed at submit time.
					this.SendPropertyChanging();
					this._TALONARIO1 = value;
					// The string must match the property name exactly, because bindings and other
					// listeners compare against it. Renaming the property means updating this
					// literal as well.
					this.SendPropertyChanged("TALONARIO1");
					// Runs last, after listeners have been told. If it assigns other properties,
					// their events follow the one for this property.
					this.OnTALONARIO1Changed();
				}
			}
		}
		
		/// <summary>
		/// A Char(25) column comes back from SQL Server padded with trailing spaces to 25
		/// characters, and the setter compares strings exactly. Assigning "ABC" over a loaded "ABC"
		/// followed by 22 spaces therefore counts as a change and raises both events.
		/// CanBeNull=false describes the column as NOT NULL, but the setter itself still accepts
		/// null, and only the database refuses it on save.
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
		/// VarChar keeps text as stored, without padding, unlike the Char columns. The setter
		/// checks no length, so a string longer than 8 characters is only checked by the database
		/// when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PREFIJO", DbType="Varchar(8)", UpdateCheck=UpdateCheck.Never)]
		public string PREFIJO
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
		/// A non-nullable int, so a new object starts at 0 until something assigns it. The setter
		/// enforces no range and no relation to INICIAL or FINAL.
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
		/// A NOT NULL Char(1) mapped to char. There is no null state, and a new object holds the
		/// default char value until it is assigned.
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
		/// Plain int with no check against FINAL. For example, INICIAL 100 and FINAL 50 are both
		/// accepted by these setters, and only a database constraint, if one exists, would reject
		/// the pair.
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
		/// The comparison on Nullable&lt;short&gt; is lifted. Null against null counts as equal and
		/// raises nothing, while null against 5, or 5 against null, counts as a change. SmallInt
		/// holds -32768 to 32767, the same range as short.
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
				// For example, with the field at 3, assigning 3 skips the block, assigning null
				// enters it, and assigning null again afterwards skips it.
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
		/// Same padding rule as the other Char columns: a loaded value is 40 characters long.
		/// Trimmed text assigned over it counts as a change.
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
		/// TinyInt maps to byte, 0 to 255. Because it is nullable, the property has a null state
		/// separate from 0, and the setter keeps the two apart.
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
		/// IsVersion makes LINQ to SQL put the loaded rowversion in the WHERE clause of updates and
		/// deletes. If another writer has changed the row in the meantime, no row matches and
		/// SubmitChanges reports a change conflict. IsDbGenerated keeps the column out of inserted
		/// values, and AutoSync.Always reads the fresh value back after each insert and update.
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
				// Binary is compared through its own equality operators, which look at the byte
				// contents. Assigning a different Binary instance holding the same bytes is
				// treated as no change.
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
		/// A Char(1) that allows NULL maps to Nullable&lt;char&gt;, so a missing value is null
		/// rather than a blank character. Readers must check HasValue before using Value.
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
		
		/// <summary>
		/// One of a run of nullable TinyInt columns (REQPEDOC, REQREM, REQFAC, and later REQDIF and
		/// REQCONTROL). Each keeps null separate from 0, so code reading them must decide what null
		/// means before comparing.
		/// </summary>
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
		
		/// <summary>
		/// The last of the nullable byte columns before the key column. The setters that follow
		/// switch to non-nullable shorts.
		/// </summary>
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
		/// Second key member, and the column that must match DEPOSITO460.CODEMP in both
		/// associations. For example, CODEMP 3 with TALONARIO1 12 loads deposits having CODEMP 3
		/// and CODTALDEV 12 into DEPOSITOs, and those having CODEMP 3 and CODTALENV 12 into
		/// DEPOSITOs1. Changing it on a tracked object is subject to the same identity rule as
		/// TALONARIO1.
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
					this.OnCODEMPChanging(value);
					this.SendPropertyChanging();
					this._CODEMP = value;
					this.SendPropertyChanged("CODEMP");
					this.OnCODEMPChanged();
				}
			}
		}
		
		/// <summary>
		/// Not part of the key, unlike CODEMP, so changing it on a tracked object is an ordinary
		/// column update. It also plays no part in either association.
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
		
		/// <summary>
		/// NOT NULL Char(1) held as char. A new object carries the default char until it is
		/// assigned, and that value is what an insert would write.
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
		/// Non-nullable TinyInt. A new object starts at 0, and unlike the nullable byte columns
		/// above, there is no way to store NULL through this property.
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
		/// Nullable int. Null and 0 are distinct, and the lifted comparison treats a switch between
		/// them as a change.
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
		/// Held as one string of up to 200 characters. The setter does no parsing or splitting of
		/// its contents; it only compares and stores the whole text.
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
		/// Same lifted comparison as the other nullable byte columns. Null to 0 raises events, and
		/// 0 to 0 does not.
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
		/// One of four parallel TinyInt NOT NULL columns (COPIAOBSPEDOC, COPIAOBSREM, COPIAOBSFAC,
		/// COPIAOBSDIF) with identical setters. They are independent, and a change to one raises
		/// events only under its own name.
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
		/// VarChar(50), so no padding is added. Null is allowed because CanBeNull is not set to
		/// false.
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
		/// Non-nullable byte that starts at 0 on a new object. The setter accepts any value from 0
		/// to 255.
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
		/// One of a parallel group (SUCPEDOC, SUCREM, SUCFAC, plus DESCARGASUC). All are
		/// non-nullable bytes that begin at 0 on a new object and are compared as plain numbers.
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
		/// Nullable int where null and 0 are different states. Null means the column holds NULL,
		/// while 0 is a stored number, and moving between them raises the change events.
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
		/// Nullable DateTime mapped to a SQL Server datetime, whose range is narrower than
		/// DateTime's, so a value such as DateTime.MinValue passes this setter but fails when
		/// saved. Datetime storage also rounds to about three milliseconds, so a value read back
		/// after saving may differ in ticks from what was assigned.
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
		/// Mapped and tracked like any other column. Without a Name in the attribute, the property
		/// name is the column name, so renaming this property alone would point it at a different
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXAVISADESDE", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> XXXAVISADESDE
		{
			get
			{
				return this._XXXAVISADESDE;
			}
			set
			{
				if ((this._XXXAVISADESDE != value))
				{
					this.OnXXXAVISADESDEChanging(value);
					this.SendPropertyChanging();
					this._XXXAVISADESDE = value;
					this.SendPropertyChanged("XXXAVISADESDE");
					this.OnXXXAVISADESDEChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable byte. It starts at 0 and stores whatever byte is assigned, with no
		/// interpretation here.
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
		/// VarChar(200) text stored whole. As with USUARIOS, this class does not split or check its
		/// contents.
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
		/// Char(30), so loaded values carry trailing spaces up to 30 characters, and exact
		/// comparison treats trimmed text as different.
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
		/// The widest text column in the class at 1000 characters. The length limit is only applied
		/// by the database at save time.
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
		/// Not database-generated, unlike TIMESTAMP, and nothing in this class fills it. It stays
		/// null on a new object until it is set.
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
		/// NOT NULL Char(1) as char. There is no null state, so every saved row carries some
		/// character here.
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
		/// VarChar(30) text that may be null, stored and compared as given.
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
		/// Non-nullable byte, independent of the nullable REQ columns earlier even though it shares
		/// their prefix. It has no null state.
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
		/// NOT NULL Char(1) held as char, compared by code point. Upper and lower case count as
		/// different values.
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
		/// VarChar(70), stored as given with no path handling or validation in this class.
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
		/// FTPSERVIDOR, FTPDIRECTORIO, FTPUSUARIO and FTPCLAVE are plain mapped strings. This class
		/// opens no connection with them; it only stores them and raises the usual change events.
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
		
		/// <summary>
		/// One of three non-nullable byte columns (PDFCARPETA, PDFFTP, PDFMAIL), each set and
		/// tracked on its own. Setting one does not touch the others.
		/// </summary>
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
		/// Non-nullable byte that starts at 0 on a new object. The setter applies no meaning to the
		/// number.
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
		/// VarChar(100), half the width of the other USUARIOS columns. A longer value passes this
		/// setter and is only checked on save.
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
		/// Char(5), so a shorter code comes back padded to five characters with trailing spaces.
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
		/// NOT NULL char, unlike SERVICIOCAE further on, which maps a nullable Char(1) to
		/// Nullable&lt;char&gt;.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOMOSTRARDATOSEXT", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte NOMOSTRARDATOSEXT
		{
			get
			{
				return this._NOMOSTRARDATOSEXT;
			}
			set
			{
				if ((this._NOMOSTRARDATOSEXT != value))
				{
					this.OnNOMOSTRARDATOSEXTChanging(value);
					this.SendPropertyChanging();
					this._NOMOSTRARDATOSEXT = value;
					this.SendPropertyChanged("NOMOSTRARDATOSEXT");
					this.OnNOMOSTRARDATOSEXTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DETCMPAPL", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte DETCMPAPL
		{
			get
			{
				return this._DETCMPAPL;
			}
			set
			{
				if ((this._DETCMPAPL != value))
				{
					this.OnDETCMPAPLChanging(value);
					this.SendPropertyChanging();
					this._DETCMPAPL = value;
					this.SendPropertyChanged("DETCMPAPL");
					this.OnDETCMPAPLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ALERTAOC", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte ALERTAOC
		{
			get
			{
				return this._ALERTAOC;
			}
			set
			{
				if ((this._ALERTAOC != value))
				{
					this.OnALERTAOCChanging(value);
					this.SendPropertyChanging();
					this._ALERTAOC = value;
					this.SendPropertyChanged("ALERTAOC");
					this.OnALERTAOCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USUARIOSOC", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string USUARIOSOC
		{
			get
			{
				return this._USUARIOSOC;
			}
			set
			{
				if ((this._USUARIOSOC != value))
				{
					this.OnUSUARIOSOCChanging(value);
					this.SendPropertyChanging();
					this._USUARIOSOC = value;
					this.SendPropertyChanged("USUARIOSOC");
					this.OnUSUARIOSOCChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(1): null here means no stored value, which is distinct from any character,
		/// including a space.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SERVICIOCAE", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> SERVICIOCAE
		{
			get
			{
				return this._SERVICIOCAE;
			}
			set
			{
				if ((this._SERVICIOCAE != value))
				{
					this.OnSERVICIOCAEChanging(value);
					this.SendPropertyChanging();
					this._SERVICIOCAE = value;
					this.SendPropertyChanged("SERVICIOCAE");
					this.OnSERVICIOCAEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAECONTINGENCIA", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte CAECONTINGENCIA
		{
			get
			{
				return this._CAECONTINGENCIA;
			}
			set
			{
				if ((this._CAECONTINGENCIA != value))
				{
					this.OnCAECONTINGENCIAChanging(value);
					this.SendPropertyChanging();
					this._CAECONTINGENCIA = value;
					this.SendPropertyChanged("CAECONTINGENCIA");
					this.OnCAECONTINGENCIAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DETRET", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte DETRET
		{
			get
			{
				return this._DETRET;
			}
			set
			{
				if ((this._DETRET != value))
				{
					this.OnDETRETChanging(value);
					this.SendPropertyChanging();
					this._DETRET = value;
					this.SendPropertyChanged("DETRET");
					this.OnDETRETChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DETUBIC", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte DETUBIC
		{
			get
			{
				return this._DETUBIC;
			}
			set
			{
				if ((this._DETUBIC != value))
				{
					this.OnDETUBICChanging(value);
					this.SendPropertyChanging();
					this._DETUBIC = value;
					this.SendPropertyChanged("DETUBIC");
					this.OnDETUBICChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable char like SERVICIOCAE, so the change events fire on a switch between null and
		/// any character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ORDENUBIC", DbType="Char(1)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<char> ORDENUBIC
		{
			get
			{
				return this._ORDENUBIC;
			}
			set
			{
				if ((this._ORDENUBIC != value))
				{
					this.OnORDENUBICChanging(value);
					this.SendPropertyChanging();
					this._ORDENUBIC = value;
					this.SendPropertyChanged("ORDENUBIC");
					this.OnORDENUBICChanged();
				}
			}
		}
		
		/// <summary>
		/// Filled with DEPOSITO460 rows matched pairwise, CODEMP to CODEMP and TALONARIO1 to
		/// CODTALDEV. The ThisKey and OtherKey lists must keep the same length and order for the
		/// join to line up. With deferred loading, the rows are fetched when the set is first
		/// enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TALONARIO_DEPOSITO", Storage="_DEPOSITOs", ThisKey="CODEMP,TALONARIO1", OtherKey="CODEMP,CODTALDEV")]
		public EntitySet<DEPOSITO460> DEPOSITOs
		{
			get
			{
				return this._DEPOSITOs;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself.
				// Each removed item goes through detach_DEPOSITOs, and each added one through
				// attach_DEPOSITOs.
				this._DEPOSITOs.Assign(value);
			}
		}
		
		/// <summary>
		/// A second relation to the same DEPOSITO460 type, joined on CODTALENV instead of
		/// CODTALDEV. One deposit row can appear in both collections of the same TALONARIO460 when
		/// both of its columns hold this row's TALONARIO1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TALONARIO_DEPOSITO1", Storage="_DEPOSITOs1", ThisKey="CODEMP,TALONARIO1", OtherKey="CODEMP,CODTALENV")]
		public EntitySet<DEPOSITO460> DEPOSITOs1
		{
			get
			{
				return this._DEPOSITOs1;
			}
			set
			{
				// Same Assign behaviour as DEPOSITOs, routed through the DEPOSITOs1 callbacks.
				this._DEPOSITOs1.Assign(value);
			}
		}

		/// <summary>
		/// The LINQ to SQL change tracker subscribes to this event, which is why every setter
		/// raises it before writing its field.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name arguments, and does nothing when no
		/// handler is subscribed. It is virtual, so an override that skips the base call stops the
		/// event from reaching the change tracker.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments on each call because they carry the property name. It is skipped
		/// when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called by the DEPOSITOs set when an item is added. It raises PropertyChanging on this
		/// object first, so the tracker records it as changing, then sets the item's TALONARIO
		/// property to this instance.
		/// </summary>
		private void attach_DEPOSITOs(DEPOSITO460 entity)
		{
			this.SendPropertyChanging();
			entity.TALONARIO = this;
		}
		
		/// <summary>
		/// Counterpart of attach_DEPOSITOs for removal. After raising PropertyChanging, it sets the
		/// item's TALONARIO property to null.
		/// </summary>
		private void detach_DEPOSITOs(DEPOSITO460 entity)
		{
			this.SendPropertyChanging();
			entity.TALONARIO = null;
		}

		/// <summary>
		/// DEPOSITOs1 items link back through DEPOSITO460's TALONARIO1 property. That is a member
		/// of DEPOSITO460, not this class's key property of the same name.
		/// </summary>
		private void attach_DEPOSITOs1(DEPOSITO460 entity)
		{
			this.SendPropertyChanging();
			entity.TALONARIO1 = this;
		}
		
		/// <summary>
		/// Counterpart of attach_DEPOSITOs1 for removal. It raises PropertyChanging, then clears
		/// the item's TALONARIO1 reference to null.
		/// </summary>
		private void detach_DEPOSITOs1(DEPOSITO460 entity)
		{
			this.SendPropertyChanging();
			entity.TALONARIO1 = null;
		}
	}
}
#pragma warning restore 1591
