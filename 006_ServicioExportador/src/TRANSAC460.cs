/*
 * Maps rows of the dbo.TRANSAC table onto TRANSAC460 objects for LINQ to SQL. Each column has one
 * private field and one public property, and the ColumnAttribute on each property gives its
 * database type, nullability and key role. Every setter runs the same sequence: it compares the
 * incoming value with the stored one and, only when they differ, raises PropertyChanging, writes
 * the field, then raises PropertyChanged with the property's own name. The two protected Send
 * methods are the single path by which both events leave the object. Concurrency checks rest on
 * the TIMESTAMP version column, because every other column is marked UpdateCheck.Never. Instances
 * share no state apart from the static event-args object.
 */
namespace ServicioExportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The TableAttribute binds the class to dbo.TRANSAC even though the class name differs. Only
	/// members carrying a ColumnAttribute take part in reads and writes, so the static field and
	/// the two events are never sent to the database.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TRANSAC")]
	public class TRANSAC460 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance serves every object and every setter, so raising PropertyChanging allocates
		/// nothing. It carries no property name, so a PropertyChanging handler cannot learn which
		/// column is about to change and must rely on the PropertyChanged call that follows the
		/// write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing store of the primary key. It starts at 0 and nothing in this class fills it, so
		/// a new row needs its key assigned before it is inserted.
		/// </summary>
		private int _NROTRANS;
		
		/// <summary>
		/// Plain DateTime for a NOT NULL column, so an unset value is DateTime.MinValue rather than
		/// null.
		/// </summary>
		private System.DateTime _FECHA;
		
		private string _CODCMP;
		
		/// <summary>
		/// Nullable because the column allows NULL: a database NULL reads back as a value with
		/// HasValue false, and assigning null writes NULL.
		/// </summary>
		private System.Nullable<short> _TALONARIO;

		private string _PREFIJO;
		
		private int _NUMERO;
		
		private System.Nullable<System.DateTime> _FECHAEXT;
		
		private System.Nullable<short> _PREFIJOEXT;

		private System.Nullable<int> _NUMEROEXT;
		
		private System.Nullable<int> _NROTRANSELIM;
		
		private System.Nullable<char> _CUEPREFI;

		/// <summary>
		/// Char(8) column, unlike _CODCTACTE further down, which is VarChar(8). The two hold
		/// different columns and store short values differently.
		/// </summary>
		private string _XXXCODCTACTE;

		private string _XXXCODSUCCLI;
		
		private System.Nullable<short> _CODTAB;
		
		/// <summary>
		/// Non-nullable decimal for a NOT NULL column, so a new object starts at 0m and writes 0
		/// unless it is assigned.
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
		
		private System.DateTime _FECHAREG;
		
		private string _USERNAME;
		
		private string _OBSERVACION;
		
		private string _ENTREGA;
		
		/// <summary>
		/// Holds the row-version bytes. Callers normally leave it alone, because LINQ to SQL fills
		/// it from the database after loads, inserts and updates.
		/// </summary>
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private string _TIPOLOTE;
		
		private System.Nullable<System.DateTime> _FECHALOTE;
		
		private System.Nullable<short> _CARGA;
		
		private System.Nullable<System.DateTime> _FECHAREGORI;

		private string _FUENTE;

		private string _CODCTACTE;

		private string _CODSUCCLI;

		private System.Nullable<decimal> _TOTALPESO;
		
		private System.Nullable<decimal> _TOTALVOL;
		
		private System.Nullable<decimal> _TOTALCANT;
		
		private short _CODEMP;

		private System.Nullable<int> _AJUSTEINVREM;
		
		private int _ADVAUT;
		
		private string _CODHOJA;
		
		private decimal _CAMBIO2;
		
		private decimal _TOTALPERGAN;
		
		/// <summary>
		/// byte for a TinyInt NOT NULL column. The column's range of 0 to 255 matches byte exactly,
		/// so any byte value fits.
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

		private string _USURESPONSABLE;
		
		private string _CODPAIS;
		
		/// <summary>
		/// LINQ to SQL creates objects through this public parameterless constructor when it
		/// materializes query rows. It assigns nothing, so until a field is loaded or set it holds
		/// its type default: 0, null or DateTime.MinValue.
		/// </summary>
		public TRANSAC460()
		{
		}
		
		/// <summary>
		/// Primary key without IsDbGenerated, so an insert sends whatever value the object holds.
		/// The DataContext identifies tracked objects by this value: two objects with the same
		/// NROTRANS cannot both be tracked in one context, and submitting a changed key for a
		/// tracked object is refused.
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
				// Skips everything when the value is unchanged, so assigning 5 over 5 raises no
				// events and a tracking context records no modification for this column.
				if ((this._NROTRANS != value))
				{
					// Must run before the field is written. A tracking DataContext listens to
					// PropertyChanging to copy the object's original values; if the field were
					// written first, only the new value would remain, and the change could go
					// unnoticed at submit.
					this.SendPropertyChanging();
					this._NROTRANS = value;
					// Raised after the write, so a handler that reads NROTRANS sees the new value.
					// The string must match the property name exactly for listeners that react by
					// name.
					this.SendPropertyChanged("NROTRANS");
				}
			}
		}
		
		/// <summary>
		/// SQL datetime accepts only dates from 1753 through 9999. Inserting an object whose FECHA
		/// was never set, and so holds DateTime.MinValue in year 1, therefore fails in the
		/// database.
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
				// DateTime equality compares ticks only. A Utc value and a Local value with the
				// same ticks count as equal, raise no events and leave the stored Kind as it was.
				if ((this._FECHA != value))
				{
					this.SendPropertyChanging();
					this._FECHA = value;
					this.SendPropertyChanged("FECHA");
				}
			}
		}
		
		/// <summary>
		/// Fixed-length Char(2) NOT NULL with CanBeNull=false: a one-character value such as "A" is
		/// stored and read back as "A" plus one space, and the database refuses null.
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
				// String inequality here is ordinal and case-sensitive, so writing "a" over "A",
				// or "A" over the padded "A " read from the database, counts as a change and
				// raises both events.
				if ((this._CODCMP != value))
				{
					this.SendPropertyChanging();
					this._CODCMP = value;
					this.SendPropertyChanged("CODCMP");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, whose range of -32768 to 32767 matches the column's exactly.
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
				// The nullable comparison is lifted: null over null is no change, while null over
				// 0, or 0 over null, is a change and raises both events.
				if ((this._TALONARIO != value))
				{
					this.SendPropertyChanging();
					this._TALONARIO = value;
					this.SendPropertyChanged("TALONARIO");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8) does not pad, so "12" reads back as "12". At most eight characters fit the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PREFIJO", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._PREFIJO = value;
					this.SendPropertyChanged("PREFIJO");
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL Int whose default of 0 is a valid database value, so an insert that never
		/// assigns it writes 0 rather than failing.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NUMERO = value;
					this.SendPropertyChanged("NUMERO");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime, so leaving it unset writes NULL and avoids the year-1 range failure a
		/// plain DateTime column has.
		/// </summary>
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
					this.SendPropertyChanging();
					this._FECHAEXT = value;
					this.SendPropertyChanged("FECHAEXT");
				}
			}
		}
		
		/// <summary>
		/// SmallInt, while PREFIJO is VarChar(8). The two properties hold different types, and this
		/// class converts neither into the other.
		/// </summary>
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
					this.SendPropertyChanging();
					this._PREFIJOEXT = value;
					this.SendPropertyChanged("PREFIJOEXT");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int: null and 0 are distinct values here and are written as NULL and 0
		/// respectively.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NUMEROEXT = value;
					this.SendPropertyChanged("NUMEROEXT");
				}
			}
		}
		
		/// <summary>
		/// A plain nullable Int. No AssociationAttribute ties it to another object, so the value is
		/// stored as given without any lookup.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NROTRANSELIM = value;
					this.SendPropertyChanged("NROTRANSELIM");
				}
			}
		}
		
		/// <summary>
		/// Char(1) maps to Nullable&lt;char&gt;, which holds exactly one character or null. A
		/// database NULL reads back as null, not as a space.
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
					this.SendPropertyChanging();
					this._CUEPREFI = value;
					this.SendPropertyChanged("CUEPREFI");
				}
			}
		}
		
		/// <summary>
		/// Char(8): a value like "C1" reads back as "C1" followed by six spaces, which compares
		/// unequal to "C1" in code.
		/// </summary>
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
					this.SendPropertyChanging();
					this._XXXCODCTACTE = value;
					this.SendPropertyChanged("XXXCODCTACTE");
				}
			}
		}
		
		/// <summary>
		/// Char(8) pads, whereas CODSUCCLI is VarChar(8) and does not. "S1" read from this column
		/// is "S1" plus six spaces, so it differs from "S1" read from CODSUCCLI unless one side is
		/// trimmed.
		/// </summary>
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
					this.SendPropertyChanging();
					this._XXXCODSUCCLI = value;
					this.SendPropertyChanged("XXXCODSUCCLI");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt. Writing null over a stored null raises nothing, while writing 0 over
		/// null raises both events.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODTAB = value;
					this.SendPropertyChanged("CODTAB");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,5) NOT NULL allows up to 13 digits before the point and 5 after, so
		/// 1234567890123.12345 fits. A value with six decimals such as 1.123456 is rounded by SQL
		/// Server to 1.12346 when stored, while this object keeps 1.123456 until it is reloaded.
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
				// Decimal equality ignores scale: assigning 10.5m over 10.50m counts as no change,
				// so no event is raised and the field keeps 10.50m.
				if ((this._CAMBIO != value))
				{
					this.SendPropertyChanging();
					this._CAMBIO = value;
					this.SendPropertyChanged("CAMBIO");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL decimal that starts at 0m; unlike the nullable totals below, it never reads
		/// back as null.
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
					this.SendPropertyChanging();
					this._TOTAL = value;
					this.SendPropertyChanged("TOTAL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(18,5): null means no value, which is distinct from 0m, and a stored
		/// NULL reads back as null.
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
					this.SendPropertyChanging();
					this._TOTALGRAVADO = value;
					this.SendPropertyChanged("TOTALGRAVADO");
				}
			}
		}
		
		/// <summary>
		/// The class never derives one total from another, so TOTAL, TOTALGRAVADO and TOTALIVA stay
		/// consistent only if the code that sets them keeps them so.
		/// </summary>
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
					this.SendPropertyChanging();
					this._TOTALIVA = value;
					this.SendPropertyChanged("TOTALIVA");
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(18,5) limits as TOTAL: magnitude below 10^13 and five decimal places.
		/// </summary>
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
					this.SendPropertyChanging();
					this._TOTALPERIVA = value;
					this.SendPropertyChanged("TOTALPERIVA");
				}
			}
		}
		
		/// <summary>
		/// Precision bounds magnitude only, so negative amounts fit too; -9999999999999.99999 is
		/// the lowest storable value.
		/// </summary>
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
					this.SendPropertyChanging();
					this._TOTALPERIBR = value;
					this.SendPropertyChanged("TOTALPERIBR");
				}
			}
		}
		
		/// <summary>
		/// A value with more than five decimals makes the object and the database differ after
		/// submit, because only the database rounds.
		/// </summary>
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
					this.SendPropertyChanging();
					this._TOTALIMPINT = value;
					this.SendPropertyChanged("TOTALIMPINT");
				}
			}
		}
		
		/// <summary>
		/// Separate from TOTALPESO further down, which is a Decimal(15,6) column with tighter
		/// limits.
		/// </summary>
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
					this.SendPropertyChanging();
					this._TOTALPESOS = value;
					this.SendPropertyChanged("TOTALPESOS");
				}
			}
		}
		
		/// <summary>
		/// Filling this from an int by casting to short wraps silently in an unchecked context:
		/// 40000 becomes -25536 before it ever reaches the column.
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
				if ((this._NROSDB != value))
				{
					this.SendPropertyChanging();
					this._NROSDB = value;
					this.SendPropertyChanged("NROSDB");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt column distinct from NROSDB; nothing here keeps the two in step.
		/// </summary>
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
					this.SendPropertyChanging();
					this._XXXNROSDBPAG = value;
					this.SendPropertyChanged("XXXNROSDBPAG");
				}
			}
		}
		
		/// <summary>
		/// An int holds up to 2147483647, which is exactly the upper bound of SQL Int, so no value
		/// assigned here overflows the column.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NROTRANSREF = value;
					this.SendPropertyChanged("NROTRANSREF");
				}
			}
		}
		
		/// <summary>
		/// Nullable char: the character '\0' is a value and is written as such; only null writes
		/// NULL.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CAJPREFI = value;
					this.SendPropertyChanged("CAJPREFI");
				}
			}
		}
		
		/// <summary>
		/// Char(4): short codes are padded to four characters, so "1" reads back as "1" plus three
		/// spaces.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODCAJ = value;
					this.SendPropertyChanged("CODCAJ");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(1), separate from CAJPREFI; setting one leaves the other untouched.
		/// </summary>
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
					this.SendPropertyChanging();
					this._XXXCAJPREFI2 = value;
					this.SendPropertyChanged("XXXCAJPREFI2");
				}
			}
		}
		
		/// <summary>
		/// Char(4) like CODCAJ, so values compared between the two columns are padded alike.
		/// </summary>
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
					this.SendPropertyChanging();
					this._XXXCODCTABCO = value;
					this.SendPropertyChanged("XXXCODCTABCO");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL: an unset value writes 0, which the database accepts.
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
					this.SendPropertyChanging();
					this._CODSUC = value;
					this.SendPropertyChanged("CODSUC");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; null is written as NULL rather than 0.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODCUE = value;
					this.SendPropertyChanged("CODCUE");
				}
			}
		}
		
		/// <summary>
		/// Stores one character or NULL. The class gives no meaning to particular characters, so
		/// any char assigned is written as is.
		/// </summary>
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
					this.SendPropertyChanging();
					this._FLGELI = value;
					this.SendPropertyChanged("FLGELI");
				}
			}
		}
		
		/// <summary>
		/// A separate Char(1) column from FLGELI; changing one raises events only for itself.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ELIMINACION = value;
					this.SendPropertyChanged("ELIMINACION");
				}
			}
		}
		
		/// <summary>
		/// Nullable char compared by code point, so writing 'a' over 'A' is a change.
		/// </summary>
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
					this.SendPropertyChanging();
					this._IVA = value;
					this.SendPropertyChanged("IVA");
				}
			}
		}
		
		/// <summary>
		/// Char(3): "L1" reads back as "L1" with one trailing space.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODLIS = value;
					this.SendPropertyChanged("CODLIS");
				}
			}
		}
		
		/// <summary>
		/// Char(3): at most three characters fit, and shorter codes come back padded.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODCONDI = value;
					this.SendPropertyChanged("CODCONDI");
				}
			}
		}
		
		/// <summary>
		/// Another Char(3) code column; padded values from it compare equal only to equally padded
		/// strings.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODPRV = value;
					this.SendPropertyChanged("CODPRV");
				}
			}
		}
		
		/// <summary>
		/// Char(8), so codes shorter than eight characters are padded on storage.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODCAM = value;
					this.SendPropertyChanged("CODCAM");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(1); an unset value writes NULL.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CONCILTRANSF = value;
					this.SendPropertyChanged("CONCILTRANSF");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(1). Because of the lifted comparison, writing null over null raises no
		/// events.
		/// </summary>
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
					this.SendPropertyChanging();
					this._FACTUREM = value;
					this.SendPropertyChanged("FACTUREM");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int holding a plain number, with no association declared.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NROTRANSEFE = value;
					this.SendPropertyChanged("NROTRANSEFE");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(1) compared by exact character, with no case folding.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CERRADA = value;
					this.SendPropertyChanged("CERRADA");
				}
			}
		}
		
		/// <summary>
		/// Char(15): up to fifteen characters, with shorter values padded with trailing spaces.
		/// </summary>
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
					this.SendPropertyChanging();
					this._PARTIDA = value;
					this.SendPropertyChanged("PARTIDA");
				}
			}
		}
		
		/// <summary>
		/// Char(3) nullable string; null writes NULL, while an empty string is stored as three
		/// spaces.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODPLAN = value;
					this.SendPropertyChanged("CODPLAN");
				}
			}
		}
		
		/// <summary>
		/// Char(3), the same width and padding as CODPLAN.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODTARJETA = value;
					this.SendPropertyChanged("CODTARJETA");
				}
			}
		}
		
		/// <summary>
		/// SQL datetime keeps time in steps of about 3.33 ms, so 10:00:00.002 is stored as
		/// 10:00:00.003 and no longer equals the value that was assigned.
		/// </summary>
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
					this.SendPropertyChanging();
					this._FECVAL = value;
					this.SendPropertyChanged("FECVAL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; no association links it to another object here.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NROASIRES = value;
					this.SendPropertyChanged("NROASIRES");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(1) holding a single character.
		/// </summary>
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
					this.SendPropertyChanging();
					this._TIPOASI = value;
					this.SendPropertyChanged("TIPOASI");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(1), separate from CONCILTRANSF.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CONCILIACION = value;
					this.SendPropertyChanged("CONCILIACION");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; null and 0 are stored differently.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NROTRANSCONC = value;
					this.SendPropertyChanged("NROTRANSCONC");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; the full int range fits the column.
		/// </summary>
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
					this.SendPropertyChanging();
					this._LOTE = value;
					this.SendPropertyChanged("LOTE");
				}
			}
		}
		
		/// <summary>
		/// CODDEP and CODDEP2 are separate nullable columns; either may be null while the other is
		/// set.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODDEP = value;
					this.SendPropertyChanged("CODDEP");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt, compared with lifted semantics in its setter.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODDEP2 = value;
					this.SendPropertyChanged("CODDEP2");
				}
			}
		}
		
		/// <summary>
		/// Char(3), padded like the other three-character code columns.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODTRAT = value;
					this.SendPropertyChanged("CODTRAT");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int with no association declared.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NROTRANSAUT = value;
					this.SendPropertyChanged("NROTRANSAUT");
				}
			}
		}
		
		/// <summary>
		/// CUEPREFI1 is a column separate from CUEPREFI and CUEPREFI2; each raises its own events.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CUEPREFI1 = value;
					this.SendPropertyChanged("CUEPREFI1");
				}
			}
		}
		
		/// <summary>
		/// Char(8): "V1" reads back with six trailing spaces.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODVENCOM = value;
					this.SendPropertyChanged("CODVENCOM");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(1), independent of CUEPREFI and CUEPREFI1.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CUEPREFI2 = value;
					this.SendPropertyChanged("CUEPREFI2");
				}
			}
		}
		
		/// <summary>
		/// Char(8), padded on storage like CODVENCOM.
		/// </summary>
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
					this.SendPropertyChanging();
					this._COBRADOR = value;
					this.SendPropertyChanged("COBRADOR");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(1) holding exactly one character.
		/// </summary>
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
					this.SendPropertyChanging();
					this._TIPOFAC = value;
					this.SendPropertyChanged("TIPOFAC");
				}
			}
		}
		
		/// <summary>
		/// Char(3); shorter codes come back padded to three characters.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODCPT = value;
					this.SendPropertyChanged("CODCPT");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to Nullable&lt;byte&gt;: null writes NULL and is distinct from 0.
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
					this.SendPropertyChanging();
					this._DOCUMENTADO = value;
					this.SendPropertyChanged("DOCUMENTADO");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, written as given.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NROGUIA = value;
					this.SendPropertyChanged("NROGUIA");
				}
			}
		}
		
		/// <summary>
		/// Int accepts negative numbers, and nothing here restricts the value to zero or above.
		/// </summary>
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
					this.SendPropertyChanging();
					this._BULTOS = value;
					this.SendPropertyChanged("BULTOS");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(1).
		/// </summary>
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
					this.SendPropertyChanging();
					this._TIPONOTA = value;
					this.SendPropertyChanged("TIPONOTA");
				}
			}
		}
		
		/// <summary>
		/// DateTime NOT NULL, like FECHA: an object that never sets it holds year 1 and fails on
		/// insert.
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
					this.SendPropertyChanging();
					this._FECHAREG = value;
					this.SendPropertyChanged("FECHAREG");
				}
			}
		}
		
		/// <summary>
		/// Char(32) NOT NULL: "admin" reads back followed by 27 spaces, and the database refuses
		/// null.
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
		/// Text column mapped to string. The mapping declares no length, so it sets no size limit,
		/// and null writes NULL.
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
					this.SendPropertyChanging();
					this._OBSERVACION = value;
					this.SendPropertyChanged("OBSERVACION");
				}
			}
		}
		
		/// <summary>
		/// Text column, mapped in the same way as OBSERVACION.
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
					this.SendPropertyChanging();
					this._ENTREGA = value;
					this.SendPropertyChanged("ENTREGA");
				}
			}
		}
		
		/// <summary>
		/// rowversion column. IsDbGenerated keeps it out of inserts; AutoSync.Always reloads it
		/// after every insert and update; IsVersion puts it in the WHERE clause of updates and
		/// deletes, so a row changed elsewhere since loading makes SubmitChanges raise a
		/// ChangeConflictException.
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
				// Uses the inequality operator that Binary defines. Writing the same version bytes
				// back raises no events.
				if ((this._TIMESTAMP != value))
				{
					this.SendPropertyChanging();
					this._TIMESTAMP = value;
					this.SendPropertyChanged("TIMESTAMP");
				}
			}
		}
		
		/// <summary>
		/// Char(3); shorter values are padded.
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
					this.SendPropertyChanging();
					this._TIPOLOTE = value;
					this.SendPropertyChanged("TIPOLOTE");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime, rounded to SQL datetime steps when stored.
		/// </summary>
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
					this.SendPropertyChanging();
					this._FECHALOTE = value;
					this.SendPropertyChanged("FECHALOTE");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt, limited to -32768 through 32767.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CARGA = value;
					this.SendPropertyChanged("CARGA");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime, separate from FECHAREG, which is NOT NULL and must always be set.
		/// </summary>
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
					this.SendPropertyChanging();
					this._FECHAREGORI = value;
					this.SendPropertyChanged("FECHAREGORI");
				}
			}
		}
		
		/// <summary>
		/// Char(5): "F1" reads back as "F1" plus three spaces.
		/// </summary>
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
					this.SendPropertyChanging();
					this._FUENTE = value;
					this.SendPropertyChanged("FUENTE");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8) does not pad, unlike XXXCODCTACTE, which is Char(8).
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
					this.SendPropertyChanging();
					this._CODCTACTE = value;
					this.SendPropertyChanged("CODCTACTE");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8): values read back exactly as they were written.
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
					this.SendPropertyChanging();
					this._CODSUCCLI = value;
					this.SendPropertyChanged("CODSUCCLI");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,6) allows nine digits before the point and six after, so the largest value is
		/// 999999999.999999 and 1000000000 does not fit.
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
					this.SendPropertyChanging();
					this._TOTALPESO = value;
					this.SendPropertyChanged("TOTALPESO");
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,6) leaves six digits before the point: 999999.999999 is the maximum, and
		/// writing 1234567 makes SQL Server report an arithmetic overflow.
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
					this.SendPropertyChanging();
					this._TOTALVOL = value;
					this.SendPropertyChanged("TOTALVOL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(18,5), with the same limits as the other totals of that type.
		/// </summary>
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
					this.SendPropertyChanging();
					this._TOTALCANT = value;
					this.SendPropertyChanged("TOTALCANT");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL; an unset value writes 0.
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
					this.SendPropertyChanging();
					this._CODEMP = value;
					this.SendPropertyChanged("CODEMP");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; null writes NULL.
		/// </summary>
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
					this.SendPropertyChanging();
					this._AJUSTEINVREM = value;
					this.SendPropertyChanged("AJUSTEINVREM");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL; an unset value writes 0 rather than failing.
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
					this.SendPropertyChanging();
					this._ADVAUT = value;
					this.SendPropertyChanged("ADVAUT");
				}
			}
		}
		
		/// <summary>
		/// Char(8): shorter values come back padded.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODHOJA = value;
					this.SendPropertyChanged("CODHOJA");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL decimal separate from CAMBIO; setting one does not change the other, and each
		/// starts at 0m.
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
					this.SendPropertyChanging();
					this._CAMBIO2 = value;
					this.SendPropertyChanged("CAMBIO2");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL, unlike the nullable totals above, so it reads back as 0 and never as null.
		/// </summary>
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
					this.SendPropertyChanging();
					this._TOTALPERGAN = value;
					this.SendPropertyChanged("TOTALPERGAN");
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL mapped to byte; an unset value writes 0.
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
					this.SendPropertyChanging();
					this._PAGODIFERIDO = value;
					this.SendPropertyChanged("PAGODIFERIDO");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt, separate from CODDEP and CODDEP2.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODDEPAUX = value;
					this.SendPropertyChanged("CODDEPAUX");
				}
			}
		}
		
		/// <summary>
		/// Char(4), the same width as CODCAJ.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODCAJAUX = value;
					this.SendPropertyChanged("CODCAJAUX");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt.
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
					this.SendPropertyChanging();
					this._CATINGBRU = value;
					this.SendPropertyChanged("CATINGBRU");
				}
			}
		}
		
		/// <summary>
		/// Nothing here ties this to NUMERO; a value below NUMERO is stored as given.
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
					this.SendPropertyChanging();
					this._HASTANUMERO = value;
					this.SendPropertyChanged("HASTANUMERO");
				}
			}
		}
		
		/// <summary>
		/// Char(3): shorter codes read back padded.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODDEPTO = value;
					this.SendPropertyChanged("CODDEPTO");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(1).
		/// </summary>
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
					this.SendPropertyChanging();
					this._TIPOTASA = value;
					this.SendPropertyChanged("TIPOTASA");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,5) NOT NULL, starting at 0m.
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
					this.SendPropertyChanging();
					this._TOTALIMPDEPTO = value;
					this.SendPropertyChanged("TOTALIMPDEPTO");
				}
			}
		}
		
		/// <summary>
		/// Text column with no declared length; null writes NULL.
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
					this.SendPropertyChanging();
					this._OBSPARAFAC = value;
					this.SendPropertyChanged("OBSPARAFAC");
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(18,5); null differs from 0m.
		/// </summary>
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
					this.SendPropertyChanging();
					this._REDONDEO1CF = value;
					this.SendPropertyChanged("REDONDEO1CF");
				}
			}
		}
		
		/// <summary>
		/// Separate from REDONDEO1CF; each has its own field and events.
		/// </summary>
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
					this.SendPropertyChanging();
					this._REDONDEO2CF = value;
					this.SendPropertyChanged("REDONDEO2CF");
				}
			}
		}
		
		/// <summary>
		/// Nullable decimal, distinct from CAMBIO and CAMBIO2, which cannot be null.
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
					this.SendPropertyChanging();
					this._CAMBIODEST = value;
					this.SendPropertyChanged("CAMBIODEST");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int with no declared association.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NROTRANSCOMP = value;
					this.SendPropertyChanged("NROTRANSCOMP");
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(18,5); more than five decimals are rounded by the database only.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CAMBIOASI_CTACTE = value;
					this.SendPropertyChanged("CAMBIOASI_CTACTE");
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL; any byte value fits the column.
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
					this.SendPropertyChanging();
					this._FACCRED = value;
					this.SendPropertyChanged("FACCRED");
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL, starting at 0.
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
					this.SendPropertyChanging();
					this._MODIFCONTALT = value;
					this.SendPropertyChanged("MODIFCONTALT");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, separate from NROTRANSCOMP.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NROTRANSCOMPORI = value;
					this.SendPropertyChanged("NROTRANSCOMPORI");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NROTRANSCTRL = value;
					this.SendPropertyChanged("NROTRANSCTRL");
				}
			}
		}
		
		/// <summary>
		/// Char(14): a shorter value reads back padded to fourteen characters.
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
					this.SendPropertyChanging();
					this._NROCAI = value;
					this.SendPropertyChanged("NROCAI");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime: null writes NULL, and a set value must fall between 1753 and 9999.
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
					this.SendPropertyChanging();
					this._VTOCAI = value;
					this.SendPropertyChanged("VTOCAI");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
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
					this.SendPropertyChanging();
					this._HOJAS = value;
					this.SendPropertyChanged("HOJAS");
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL; an unset value writes 0.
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
					this.SendPropertyChanging();
					this._XXXPARTEPENDIENTE = value;
					this.SendPropertyChanged("XXXPARTEPENDIENTE");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(1).
		/// </summary>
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
					this.SendPropertyChanging();
					this._ESTADOPARTEDIF = value;
					this.SendPropertyChanged("ESTADOPARTEDIF");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL mapped to a plain short, so it can never hold null.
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
					this.SendPropertyChanging();
					this._CONTROLFINALIZADO = value;
					this.SendPropertyChanged("CONTROLFINALIZADO");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NROTRANSRESERVA = value;
					this.SendPropertyChanged("NROTRANSRESERVA");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, separate from NROTRANSRESERVA.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODAUTRESERVA = value;
					this.SendPropertyChanged("CODAUTRESERVA");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,5) NOT NULL, starting at 0m.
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
					this.SendPropertyChanging();
					this._BASEREDONDEO = value;
					this.SendPropertyChanged("BASEREDONDEO");
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(18,5).
		/// </summary>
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
					this.SendPropertyChanging();
					this._VDECLARADO = value;
					this.SendPropertyChanged("VDECLARADO");
				}
			}
		}
		
		/// <summary>
		/// Char(20): shorter values read back padded to twenty characters.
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
					this.SendPropertyChanging();
					this._DESPACHOIMP = value;
					this.SendPropertyChanged("DESPACHOIMP");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime, rounded to SQL datetime steps of about 3.33 ms.
		/// </summary>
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
					this.SendPropertyChanging();
					this._FECHAPOS = value;
					this.SendPropertyChanged("FECHAPOS");
				}
			}
		}
		
		/// <summary>
		/// Char(8), padded on storage.
		/// </summary>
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
					this.SendPropertyChanging();
					this._TRANSPORTISTA = value;
					this.SendPropertyChanged("TRANSPORTISTA");
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL mapped to byte.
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
					this.SendPropertyChanging();
					this._CFISCAL = value;
					this.SendPropertyChanged("CFISCAL");
				}
			}
		}
		
		/// <summary>
		/// Char(3), separate from CODTRAT.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CODTRATPROV = value;
					this.SendPropertyChanged("CODTRATPROV");
				}
			}
		}
		
		/// <summary>
		/// VarChar(200): no padding, and up to two hundred characters fit.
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
					this.SendPropertyChanging();
					this._USURESPONSABLE = value;
					this.SendPropertyChanged("USURESPONSABLE");
				}
			}
		}
		
		/// <summary>
		/// Char(3): a two-letter value reads back with one trailing space.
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
					this.SendPropertyChanging();
					this._CODPAIS = value;
					this.SendPropertyChanged("CODPAIS");
				}
			}
		}
		
        /// <summary>
        /// Raised by every setter just before its field changes; a tracking DataContext subscribes
        /// here to capture original values.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
		
        /// <summary>
        /// Raised by every setter just after its field changes, carrying that property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can extend it. An override that stops raising the event
		/// would keep a tracking context from seeing modifications.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, for example an object not attached to any context, nothing is
			// raised and the setter simply writes.
			if ((this.PropertyChanging != null))
			{
				// Passes the shared static args, so every change, whichever column it affects,
				// looks the same to this handler.
				this.PropertyChanging(this, global::ServicioExportador.TRANSAC460.emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Every setter calls this after writing its field, passing its own name as a literal
		/// string.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Skipped when no one has subscribed.
			if ((this.PropertyChanged != null))
			{
				// Allocates new args for each call; a listener can compare PropertyName with a
				// property's name to see which column changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
