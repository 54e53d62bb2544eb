/*
 * Maps rows of the dbo.TALONARIOS table to objects for LINQ to SQL, with one private field and one
 * wrapping property per column, plus two collections of related DEPOSITO rows. Every column setter
 * runs in the same order: return early if the value is unchanged, raise PropertyChanging, store
 * the field, then raise PropertyChanged. That order lets a tracking DataContext record the
 * original value before it is overwritten. Row identity is the pair CODEMP and TALONARIO1. Every
 * column is marked UpdateCheck.Never, so the TIMESTAMP rowversion alone detects concurrent edits.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.ComponentModel;

namespace ServicioImportador
{
    /// <summary>
    /// The TableAttribute binds the class to dbo.TALONARIOS. LINQ to SQL maps only members that
    /// carry ColumnAttribute or AssociationAttribute, so a plain property added here is ignored by
    /// queries and by SubmitChanges. Implementing INotifyPropertyChanging lets the change tracker
    /// wait for the first change before copying a row's original values, instead of snapshotting
    /// every loaded row.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TALONARIOS")]
    public class TALONARIO : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Every PropertyChanging call in the class reuses this one static instance, so setting a
        /// property allocates nothing for this event. Its property name is empty, so a listener
        /// learns only that this object is about to change, not which member. All TALONARIO
        /// instances share it, and nothing writes to it after initialization.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backs the TALONARIO1 property, which the mapping binds to the database column named
        /// TALONARIO. C# forbids a member from sharing its enclosing type's name, so the column
        /// surfaces under this suffixed name. Events and key lists use TALONARIO1, while SQL uses
        /// TALONARIO.
        /// </summary>
        private short _TALONARIO1;

        /// <summary>
        /// Strings from fixed-length Char columns such as this one come back from SQL Server padded
        /// with trailing spaces to the declared width.
        /// </summary>
        private string _DESCRIPCION;

        /// <summary>
        /// Holds a SmallInt value. C# short covers exactly the SmallInt range, -32768 to 32767, so
        /// no value in this field can overflow the column.
        /// </summary>
        private short _PREFIJO;

        /// <summary>
        /// _PROXIMO, _INICIAL and _FINAL are three independent ints. No setter in this class
        /// compares them with each other, so any relation among them is kept outside this class.
        /// </summary>
        private int _PROXIMO;

        /// <summary>
        /// A non-nullable char for a Char(1) NOT NULL column. On a new object it starts as '\0',
        /// and that character is what an insert sends if the property is never set.
        /// </summary>
        private char _NUMERACION;

        private int _INICIAL;

        private int _FINAL;

        /// <summary>
        /// Nullable&lt;T&gt; fields correspond to columns declared without NOT NULL. When HasValue
        /// is false, the column is written as SQL NULL, and a NULL read from the database leaves
        /// HasValue false.
        /// </summary>
        private System.Nullable<short> _NROSDB;

        private System.Nullable<short> _DIASMORA;

        private System.Nullable<short> _COPIAS;

        private string _IMPRESORA;

        private string _FORMATO;

        private System.Nullable<byte> _ELIMIMPRESO;

        private System.Nullable<byte> _IMPRIME;

        /// <summary>
        /// Holds the row's rowversion bytes. The database produces them and LINQ to SQL copies them
        /// in. No code in this class computes them.
        /// </summary>
        private Binary _TIMESTAMP;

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
        /// Second half of the primary key. It is also the first column of both association keys, so
        /// it ties this row to its DEPOSITO rows in both sets.
        /// </summary>
        private short _CODEMP;

        /// <summary>
        /// Unlike _CODEMP, this SmallInt column takes part in neither the primary key nor either
        /// association.
        /// </summary>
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
        /// Holds DEPOSITO rows linked through the CODEMP and CODTALDEV columns. Its callbacks keep
        /// each member's TALONARIO reference pointing back at this object.
        /// </summary>
        private EntitySet<DEPOSITO> _DEPOSITOs;

        /// <summary>
        /// Holds DEPOSITO rows linked through the CODEMP and CODTALENV columns. It is separate from
        /// _DEPOSITOs so one DEPOSITO can point to one TALONARIO for each column pair.
        /// </summary>
        private EntitySet<DEPOSITO> _DEPOSITOs1;

        /// <summary>
        /// LINQ to SQL calls this parameterless constructor when it materializes a row, so both
        /// EntitySets exist before any column value is assigned. Every other field starts at its
        /// type default: 0, '\0' or null.
        /// </summary>
        public TALONARIO()
        {
            // EntitySet invokes the first callback whenever an entity is added to the set and the
            // second whenever one is removed, including through Assign. That keeps the DEPOSITO
            // side of the link in step with the collection.
            this._DEPOSITOs = new EntitySet<DEPOSITO>(new Action<DEPOSITO>(this.attach_DEPOSITOs), new Action<DEPOSITO>(this.detach_DEPOSITOs));
            // The second set gets its own callback pair, because membership here must set a
            // different reference on DEPOSITO than membership in _DEPOSITOs does.
            this._DEPOSITOs1 = new EntitySet<DEPOSITO>(new Action<DEPOSITO>(this.attach_DEPOSITOs1), new Action<DEPOSITO>(this.detach_DEPOSITOs1));
        }

        /// <summary>
        /// TALONARIO1 and CODEMP are the only members marked IsPrimaryKey, so together they form
        /// the identity that the DataContext cache and generated UPDATE and DELETE statements use.
        /// LINQ to SQL does not allow identity members of a tracked entity to change, so set both
        /// before the object is attached or inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "TALONARIO", Storage = "_TALONARIO1", DbType = "SmallInt NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public short TALONARIO1
        {
            // Returns the stored field directly. Reading it neither touches the database nor
            // raises events.
            get
            {
                return this._TALONARIO1;
            }
            // LINQ to SQL assigns the value through the Storage field while loading a row, so this
            // setter and its events run only when code sets the property.
            set
            {
                // Assigning the value already held returns without events. For example, setting 7
                // when the field holds 7 leaves the object unmarked as dirty.
                if ((this._TALONARIO1 != value))
                {
                    // This has to run before the field is written. A tracker that copies original
                    // values on this event would otherwise record the new value as the original
                    // and miss the change when it builds the UPDATE.
                    this.SendPropertyChanging();
                    // The new value becomes visible to getters here, between the two
                    // notifications, so PropertyChanging handlers still read the old value.
                    this._TALONARIO1 = value;
                    // The event uses the property name TALONARIO1, not the column name TALONARIO.
                    // Bindings that match on names must use the property name.
                    this.SendPropertyChanged("TALONARIO1");
                }
            }
        }

        /// <summary>
        /// DESCRIPCION is a Char(25) NOT NULL column with CanBeNull = false. A null left here fails
        /// when the row is written, and a new object starts with null. Shorter strings are stored
        /// space-padded to 25 characters, and SQL Server normally rejects longer ones with a
        /// truncation error.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DESCRIPCION", DbType = "Char(25) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string DESCRIPCION
        {
            get
            {
                return this._DESCRIPCION;
            }
            set
            {
                // String != compares ordinally by value. A value read back as "ABC" plus 22 spaces
                // differs from an assigned "ABC", so assigning the unpadded text marks the row
                // changed even though the database ends up with the same padded value.
                if ((this._DESCRIPCION != value))
                {
                    this.SendPropertyChanging();
                    this._DESCRIPCION = value;
                    this.SendPropertyChanged("DESCRIPCION");
                }
            }
        }

        /// <summary>
        /// PREFIJO is a non-key SmallInt NOT NULL column, so a new object sends 0 unless it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PREFIJO", DbType = "SmallInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._PREFIJO = value;
                    this.SendPropertyChanged("PREFIJO");
                }
            }
        }

        /// <summary>
        /// PROXIMO is an Int NOT NULL column; C# int matches SQL Int exactly. Like the other
        /// non-nullable value columns, it starts at 0 on a new object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PROXIMO", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._PROXIMO = value;
                    this.SendPropertyChanged("PROXIMO");
                }
            }
        }

        /// <summary>
        /// NUMERACION is a single character. Assigning the same char again is a no-op because char
        /// equality is exact, so 'a' and 'A' are different values here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NUMERACION", DbType = "Char(1) NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._NUMERACION = value;
                    this.SendPropertyChanged("NUMERACION");
                }
            }
        }

        /// <summary>
        /// INICIAL is an Int NOT NULL column, updated through the same notify-and-store sequence as
        /// every other column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_INICIAL", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._INICIAL = value;
                    this.SendPropertyChanged("INICIAL");
                }
            }
        }

        /// <summary>
        /// FINAL is an Int NOT NULL column. As with INICIAL and PROXIMO, the setter does no range
        /// check, so any int is accepted and written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FINAL", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._FINAL = value;
                    this.SendPropertyChanged("FINAL");
                }
            }
        }

        /// <summary>
        /// NROSDB is a nullable SmallInt column, exposed as short? so a database NULL can be told
        /// apart from 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NROSDB", DbType = "SmallInt", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<short> NROSDB
        {
            get
            {
                return this._NROSDB;
            }
            set
            {
                // != on two short? values is lifted: null against null counts as equal, so no
                // events fire, while null against 0 counts as different. Clearing a stored 0 to
                // null is therefore a real change.
                if ((this._NROSDB != value))
                {
                    this.SendPropertyChanging();
                    this._NROSDB = value;
                    this.SendPropertyChanged("NROSDB");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DIASMORA", DbType = "SmallInt", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._DIASMORA = value;
                    this.SendPropertyChanged("DIASMORA");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_COPIAS", DbType = "SmallInt", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._COPIAS = value;
                    this.SendPropertyChanged("COPIAS");
                }
            }
        }

        /// <summary>
        /// IMPRESORA is a Char(40) column without CanBeNull, so LINQ to SQL treats it as nullable.
        /// null writes SQL NULL, and non-null text is padded to 40 characters, as with DESCRIPCION.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IMPRESORA", DbType = "Char(40)", UpdateCheck = UpdateCheck.Never)]
        public string IMPRESORA
        {
            get
            {
                return this._IMPRESORA;
            }
            set
            {
                // No trimming happens before the comparison, so the padding caveat from
                // DESCRIPCION applies to every Char(n) string column in the class.
                if ((this._IMPRESORA != value))
                {
                    this.SendPropertyChanging();
                    this._IMPRESORA = value;
                    this.SendPropertyChanged("IMPRESORA");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FORMATO", DbType = "Char(8)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._FORMATO = value;
                    this.SendPropertyChanged("FORMATO");
                }
            }
        }

        /// <summary>
        /// ELIMIMPRESO is a nullable TinyInt column. C# byte covers exactly 0 to 255, the TinyInt
        /// range, so any byte fits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ELIMIMPRESO", DbType = "TinyInt", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<byte> ELIMIMPRESO
        {
            get
            {
                return this._ELIMIMPRESO;
            }
            set
            {
                // For byte? the lifted != treats null and 0 as different. A row that reads NULL is
                // therefore not equal to a default byte.
                if ((this._ELIMIMPRESO != value))
                {
                    this.SendPropertyChanging();
                    this._ELIMIMPRESO = value;
                    this.SendPropertyChanged("ELIMIMPRESO");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IMPRIME", DbType = "TinyInt", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._IMPRIME = value;
                    this.SendPropertyChanged("IMPRIME");
                }
            }
        }

        /// <summary>
        /// TIMESTAMP is IsDbGenerated and IsVersion, so LINQ to SQL never sends it in INSERT or
        /// UPDATE. It adds it to the WHERE clause of UPDATE and DELETE along with the key. If
        /// another writer changed the row, no row matches, and SubmitChanges reports a change
        /// conflict. AutoSync.Always reads the new value back after each insert and update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TIMESTAMP", AutoSync = AutoSync.Always, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        public Binary TIMESTAMP
        {
            get
            {
                return this._TIMESTAMP;
            }
            set
            {
                // Binary overloads != to compare byte contents. Syncing back an identical version
                // is therefore no change and raises no events.
                if ((this._TIMESTAMP != value))
                {
                    this.SendPropertyChanging();
                    this._TIMESTAMP = value;
                    this.SendPropertyChanged("TIMESTAMP");
                }
            }
        }

        /// <summary>
        /// COLORES is a nullable Char(1) column, exposed as char? rather than string, so any
        /// non-null value is exactly one character.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_COLORES", DbType = "Char(1)", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<char> COLORES
        {
            get
            {
                return this._COLORES;
            }
            set
            {
                // Lifted comparison on char? follows the same rules as for the numeric nullables:
                // null equals null, and null differs from '\0'.
                if ((this._COLORES != value))
                {
                    this.SendPropertyChanging();
                    this._COLORES = value;
                    this.SendPropertyChanged("COLORES");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MEDIDAS", DbType = "Char(1)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._MEDIDAS = value;
                    this.SendPropertyChanged("MEDIDAS");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CONSOLIDA", DbType = "TinyInt", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._CONSOLIDA = value;
                    this.SendPropertyChanged("CONSOLIDA");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AVISA", DbType = "TinyInt", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._AVISA = value;
                    this.SendPropertyChanged("AVISA");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_REQPEDOC", DbType = "TinyInt", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._REQPEDOC = value;
                    this.SendPropertyChanged("REQPEDOC");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_REQREM", DbType = "TinyInt", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._REQREM = value;
                    this.SendPropertyChanged("REQREM");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_REQFAC", DbType = "TinyInt", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._REQFAC = value;
                    this.SendPropertyChanged("REQFAC");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SUSIMPRE", DbType = "TinyInt", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._SUSIMPRE = value;
                    this.SendPropertyChanged("SUSIMPRE");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SUSINGRE", DbType = "TinyInt", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._SUSINGRE = value;
                    this.SendPropertyChanged("SUSINGRE");
                }
            }
        }

        /// <summary>
        /// CODEMP is the second primary-key member. It is also the first column of ThisKey in both
        /// associations, so changing it would move this row's link to every DEPOSITO it owns. LINQ
        /// to SQL does not allow that on a tracked entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CODEMP", DbType = "SmallInt NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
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
        /// CODSUC is a SmallInt NOT NULL column that is neither part of the key nor used by either
        /// association.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CODSUC", DbType = "SmallInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
        /// TIPOCOPIA is a Char(1) NOT NULL column. A new object holds '\0' until it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TIPOCOPIA", DbType = "Char(1) NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._TIPOCOPIA = value;
                    this.SendPropertyChanged("TIPOCOPIA");
                }
            }
        }

        /// <summary>
        /// DESCARGA is the first of many TinyInt NOT NULL columns mapped to plain byte. They cannot
        /// hold null, and a new object writes 0 for each unless set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DESCARGA", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._DESCARGA = value;
                    this.SendPropertyChanged("DESCARGA");
                }
            }
        }

        /// <summary>
        /// CANTLINEAS is a nullable Int column. Unlike INICIAL or FINAL, it can be left empty, and
        /// then null is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CANTLINEAS", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._CANTLINEAS = value;
                    this.SendPropertyChanged("CANTLINEAS");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_REQDIF", DbType = "TinyInt", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._REQDIF = value;
                    this.SendPropertyChanged("REQDIF");
                }
            }
        }

        /// <summary>
        /// USUARIOS is a VarChar(200) column. Unlike the Char columns, it stores text without
        /// padding, so the value read back equals the value written. Strings over 200 characters
        /// exceed the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_USUARIOS", DbType = "VarChar(200)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._USUARIOS = value;
                    this.SendPropertyChanged("USUARIOS");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_REQCONTROL", DbType = "TinyInt", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._REQCONTROL = value;
                    this.SendPropertyChanged("REQCONTROL");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_COPIAOBSPEDOC", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._COPIAOBSPEDOC = value;
                    this.SendPropertyChanged("COPIAOBSPEDOC");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_COPIAOBSREM", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._COPIAOBSREM = value;
                    this.SendPropertyChanged("COPIAOBSREM");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_COPIAOBSFAC", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._COPIAOBSFAC = value;
                    this.SendPropertyChanged("COPIAOBSFAC");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_COPIAOBSDIF", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._COPIAOBSDIF = value;
                    this.SendPropertyChanged("COPIAOBSDIF");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DESCRIPCIONFISCAL", DbType = "VarChar(50)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._DESCRIPCIONFISCAL = value;
                    this.SendPropertyChanged("DESCRIPCIONFISCAL");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FISCAL", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._FISCAL = value;
                    this.SendPropertyChanged("FISCAL");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SUCPEDOC", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._SUCPEDOC = value;
                    this.SendPropertyChanged("SUCPEDOC");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SUCREM", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._SUCREM = value;
                    this.SendPropertyChanged("SUCREM");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SUCFAC", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._SUCFAC = value;
                    this.SendPropertyChanged("SUCFAC");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DESCARGASUC", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._DESCARGASUC = value;
                    this.SendPropertyChanged("DESCARGASUC");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MAXCANTFISCAL", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._MAXCANTFISCAL = value;
                    this.SendPropertyChanged("MAXCANTFISCAL");
                }
            }
        }

        /// <summary>
        /// VENCIMIENTO is a nullable SQL datetime column. That type cannot hold DateTime.MinValue,
        /// and it keeps only about 3 ms precision, so a value read back can differ slightly from
        /// the one assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VENCIMIENTO", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<System.DateTime> VENCIMIENTO
        {
            get
            {
                return this._VENCIMIENTO;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A local and a UTC value
                // with the same ticks count as unchanged and raise no events.
                if ((this._VENCIMIENTO != value))
                {
                    this.SendPropertyChanging();
                    this._VENCIMIENTO = value;
                    this.SendPropertyChanged("VENCIMIENTO");
                }
            }
        }

        /// <summary>
        /// AVISADESDE is another nullable datetime column. No code here compares it with
        /// VENCIMIENTO or any other date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AVISADESDE", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._AVISADESDE = value;
                    this.SendPropertyChanged("AVISADESDE");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AVISAINGRESO", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._AVISAINGRESO = value;
                    this.SendPropertyChanged("AVISAINGRESO");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ALERTAVTO", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._ALERTAVTO = value;
                    this.SendPropertyChanged("ALERTAVTO");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_USUARIOSVTO", DbType = "VarChar(200)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._USUARIOSVTO = value;
                    this.SendPropertyChanged("USUARIOSVTO");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GRUPOIMPOSITIVO", DbType = "Char(30)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._GRUPOIMPOSITIVO = value;
                    this.SendPropertyChanged("GRUPOIMPOSITIVO");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CONSOLIDADESPART", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._CONSOLIDADESPART = value;
                    this.SendPropertyChanged("CONSOLIDADESPART");
                }
            }
        }

        /// <summary>
        /// OBSERVACIONDEF is the widest string column in the class, VarChar(1000). It is nullable
        /// and unpadded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OBSERVACIONDEF", DbType = "VarChar(1000)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._OBSERVACIONDEF = value;
                    this.SendPropertyChanged("OBSERVACIONDEF");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GENERAPARTEDIF", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._GENERAPARTEDIF = value;
                    this.SendPropertyChanged("GENERAPARTEDIF");
                }
            }
        }

        /// <summary>
        /// FECHAREG is not marked IsDbGenerated. LINQ to SQL therefore inserts whatever this
        /// property holds, null included, rather than leaving the column to a database default, and
        /// it does not read a server value back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FECHAREG", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._FECHAREG = value;
                    this.SendPropertyChanged("FECHAREG");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CONTROLCANT", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._CONTROLCANT = value;
                    this.SendPropertyChanged("CONTROLCANT");
                }
            }
        }

        /// <summary>
        /// COTIZACION is a Char(1) NOT NULL column, mapped to a non-nullable char like NUMERACION
        /// and TIPOCOPIA.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_COTIZACION", DbType = "Char(1) NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._COTIZACION = value;
                    this.SendPropertyChanged("COTIZACION");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VISTAPREP", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._VISTAPREP = value;
                    this.SendPropertyChanged("VISTAPREP");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MARCAAGUA", DbType = "VarChar(30)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._MARCAAGUA = value;
                    this.SendPropertyChanged("MARCAAGUA");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GUARDARPREP", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._GUARDARPREP = value;
                    this.SendPropertyChanged("GUARDARPREP");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PLANTILLAFONDO", DbType = "VarChar(50)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._PLANTILLAFONDO = value;
                    this.SendPropertyChanged("PLANTILLAFONDO");
                }
            }
        }

        /// <summary>
        /// REQCAE is a TinyInt NOT NULL column, unlike REQPEDOC, REQREM, REQFAC, REQDIF and
        /// REQCONTROL, which are nullable byte.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_REQCAE", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._REQCAE = value;
                    this.SendPropertyChanged("REQCAE");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CONSISTENCIA", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._CONSISTENCIA = value;
                    this.SendPropertyChanged("CONSISTENCIA");
                }
            }
        }

        /// <summary>
        /// EMISION is a Char(1) NOT NULL column, stored and compared as a single char.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EMISION", DbType = "Char(1) NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._EMISION = value;
                    this.SendPropertyChanged("EMISION");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARPETAWIN", DbType = "VarChar(70)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._CARPETAWIN = value;
                    this.SendPropertyChanged("CARPETAWIN");
                }
            }
        }

        /// <summary>
        /// FTPSERVIDOR and the FTP columns after it are plain VarChar strings. The class stores
        /// them exactly as given, with no checks or transformation.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FTPSERVIDOR", DbType = "VarChar(50)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._FTPSERVIDOR = value;
                    this.SendPropertyChanged("FTPSERVIDOR");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FTPDIRECTORIO", DbType = "VarChar(50)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._FTPDIRECTORIO = value;
                    this.SendPropertyChanged("FTPDIRECTORIO");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FTPUSUARIO", DbType = "VarChar(32)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._FTPUSUARIO = value;
                    this.SendPropertyChanged("FTPUSUARIO");
                }
            }
        }

        /// <summary>
        /// FTPCLAVE is a VarChar(32) column, held in memory and sent to the database as an ordinary
        /// string, like every other string column here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FTPCLAVE", DbType = "VarChar(32)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._FTPCLAVE = value;
                    this.SendPropertyChanged("FTPCLAVE");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GENERARSUBCARPETA", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._GENERARSUBCARPETA = value;
                    this.SendPropertyChanged("GENERARSUBCARPETA");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PDFCARPETA", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._PDFCARPETA = value;
                    this.SendPropertyChanged("PDFCARPETA");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PDFFTP", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._PDFFTP = value;
                    this.SendPropertyChanged("PDFFTP");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PDFMAIL", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._PDFMAIL = value;
                    this.SendPropertyChanged("PDFMAIL");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SERVICIOPAUSADO", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._SERVICIOPAUSADO = value;
                    this.SendPropertyChanged("SERVICIOPAUSADO");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ALERTACAE", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._ALERTACAE = value;
                    this.SendPropertyChanged("ALERTACAE");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_USUARIOSCAE", DbType = "VarChar(100)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._USUARIOSCAE = value;
                    this.SendPropertyChanged("USUARIOSCAE");
                }
            }
        }

        /// <summary>
        /// CODPLANTILLA is a Char(5) column, so values come back padded to five characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CODPLANTILLA", DbType = "Char(5)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._CODPLANTILLA = value;
                    this.SendPropertyChanged("CODPLANTILLA");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IMPCAEICR", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._IMPCAEICR = value;
                    this.SendPropertyChanged("IMPCAEICR");
                }
            }
        }

        /// <summary>
        /// PRESTASERVCAE is Char(1) NOT NULL, mapped to char, while SERVICIOCAE below is nullable
        /// char?. Code reading both must handle null only for the latter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PRESTASERVCAE", DbType = "Char(1) NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._PRESTASERVCAE = value;
                    this.SendPropertyChanged("PRESTASERVCAE");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NOPERMITEDIF", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._NOPERMITEDIF = value;
                    this.SendPropertyChanged("NOPERMITEDIF");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NOMOSTRARDATOSEXT", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._NOMOSTRARDATOSEXT = value;
                    this.SendPropertyChanged("NOMOSTRARDATOSEXT");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DETCMPAPL", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._DETCMPAPL = value;
                    this.SendPropertyChanged("DETCMPAPL");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ALERTAOC", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._ALERTAOC = value;
                    this.SendPropertyChanged("ALERTAOC");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_USUARIOSOC", DbType = "VarChar(200)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._USUARIOSOC = value;
                    this.SendPropertyChanged("USUARIOSOC");
                }
            }
        }

        /// <summary>
        /// SERVICIOCAE is a nullable Char(1) column. null writes SQL NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SERVICIOCAE", DbType = "Char(1)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._SERVICIOCAE = value;
                    this.SendPropertyChanged("SERVICIOCAE");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CAECONTINGENCIA", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._CAECONTINGENCIA = value;
                    this.SendPropertyChanged("CAECONTINGENCIA");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DETRET", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._DETRET = value;
                    this.SendPropertyChanged("DETRET");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DETUBIC", DbType = "TinyInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._DETUBIC = value;
                    this.SendPropertyChanged("DETUBIC");
                }
            }
        }

        /// <summary>
        /// ORDENUBIC is the last mapped column and follows the same nullable-char pattern as
        /// COLORES and MEDIDAS.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ORDENUBIC", DbType = "Char(1)", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._ORDENUBIC = value;
                    this.SendPropertyChanged("ORDENUBIC");
                }
            }
        }

        /// <summary>
        /// Links this row to the DEPOSITO rows whose CODEMP equals this CODEMP and whose CODTALDEV
        /// equals TALONARIO1. The two key lists pair up by position. When the object comes from a
        /// DataContext with deferred loading, the set runs its query on first enumeration.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "TALONARIO_DEPOSITO", Storage = "_DEPOSITOs", ThisKey = "CODEMP,TALONARIO1", OtherKey = "CODEMP,CODTALDEV")]
        public EntitySet<DEPOSITO> DEPOSITOs
        {
            get
            {
                return this._DEPOSITOs;
            }
            set
            {
                // Assign replaces the set's contents. Each removed entity passes through
                // detach_DEPOSITOs and each added one through attach_DEPOSITOs. No PropertyChanged
                // event is raised for DEPOSITOs itself.
                this._DEPOSITOs.Assign(value);
            }
        }

        /// <summary>
        /// Uses the same pair of keys on this side as DEPOSITOs, but matches them against CODEMP
        /// and CODTALENV. The same DEPOSITO can therefore appear in both sets, or in only one of
        /// them.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "TALONARIO_DEPOSITO1", Storage = "_DEPOSITOs1", ThisKey = "CODEMP,TALONARIO1", OtherKey = "CODEMP,CODTALENV")]
        public EntitySet<DEPOSITO> DEPOSITOs1
        {
            get
            {
                return this._DEPOSITOs1;
            }
            set
            {
                // Replaces the contents of the second set. The swap runs through attach_DEPOSITOs1
                // and detach_DEPOSITOs1.
                this._DEPOSITOs1.Assign(value);
            }
        }

        /// <summary>
        /// Raised by every column setter and every attach and detach callback, always with the
        /// shared empty-name arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised only by column setters, after the field is written. Association changes do not
        /// raise it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Virtual, so a subclass can extend the notification. With no subscriber attached it does
        /// nothing, which is the normal state for an object outside a tracking DataContext.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Passes the shared emptyChangingEventArgs, so every call gets the same arguments
                // object whichever property is changing.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Virtual counterpart for the after-change notification. It receives the property name
        /// from each column setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Builds fresh arguments on each call, because the property name differs from
                // setter to setter.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs when a DEPOSITO is added to DEPOSITOs, whether by Add, by Assign or while a
        /// DataContext loads the set.
        /// </summary>
        private void attach_DEPOSITOs(DEPOSITO entity)
        {
            // Announces a change on this object before the DEPOSITO's reference is altered, so a
            // tracker can take its snapshot of this side of the relationship first.
            this.SendPropertyChanging();
            // Points the DEPOSITO's TALONARIO reference at this object, the side matched through
            // CODTALDEV. What else that setter updates is up to the DEPOSITO class.
            entity.TALONARIO = this;
        }

        /// <summary>
        /// Runs when a DEPOSITO leaves DEPOSITOs, through Remove, Clear or Assign.
        /// </summary>
        private void detach_DEPOSITOs(DEPOSITO entity)
        {
            this.SendPropertyChanging();
            // Clears the DEPOSITO's TALONARIO reference, so the removed entity no longer points
            // back to this object.
            entity.TALONARIO = null;
        }

        /// <summary>
        /// Runs when a DEPOSITO is added to DEPOSITOs1, mirroring attach_DEPOSITOs for the
        /// CODTALENV link.
        /// </summary>
        private void attach_DEPOSITOs1(DEPOSITO entity)
        {
            this.SendPropertyChanging();
            // TALONARIO1 here is a member of DEPOSITO, a reference to this class. It is unrelated
            // to this class's own short key property of the same name.
            entity.TALONARIO1 = this;
        }

        /// <summary>
        /// Runs when a DEPOSITO leaves DEPOSITOs1. Like the other callbacks, it announces a change
        /// on this object first.
        /// </summary>
        private void detach_DEPOSITOs1(DEPOSITO entity)
        {
            this.SendPropertyChanging();
            // Clears the DEPOSITO's TALONARIO1 reference and leaves its TALONARIO reference, tied
            // to the other set, untouched.
            entity.TALONARIO1 = null;
        }
    }
}
