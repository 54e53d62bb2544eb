/*
 * Maps rows of dbo.CUENTAS to LINQ to SQL objects, with one property per column plus properties
 * for related rows. Every scalar setter ignores unchanged values, raises PropertyChanging before
 * storing and PropertyChanged after, so a change tracker sees each edit. A row points to up to
 * four other CUENTAS rows and one TABLAS row through nullable key columns. The EntitySet on the
 * target lists the rows that point back, and the reference setters and attach/detach callbacks
 * keep both sides and the key column in step. A key column whose reference is loaded or assigned
 * can only be changed through that reference.
 */
namespace PriraZo.Desktop {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CUENTAS")]
	public class CUENTAS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging notification, so handlers get an empty property name
		/// and cannot tell which property is about to change; one instance avoids allocating per
		/// edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key. Relation setters copy it into the key columns of rows pointing here:
		/// assigning a row with CODCUE 40 as another row's CUENTAS1 sets that row's CODCUEDEU to
		/// 40.
		/// </summary>
		private int _CODCUE;
		
		private string _NOMBRE;
		
		/// <summary>
		/// Char(1) NOT NULL columns map to plain char, which holds '\0' until set or loaded.
		/// </summary>
		private char _SUBCUENTAS;
		
		private string _CODIGO;
		
		private string _CODAGR;
		
		private char _SDOHAB;
		
		/// <summary>
		/// Key for the TABLAS reference; written directly by the TABLAS setter and guarded in the
		/// CODTAB setter.
		/// </summary>
		private System.Nullable<short> _CODTAB;
		
		/// <summary>
		/// With _CODCUEACR, _CODCUEDEU2 and _CODCUEACR2, holds the CODCUE of another CUENTAS row;
		/// they pair in that order with the references _CUENTAS1, _CUENTAS3, _CUENTAS5 and
		/// _CUENTAS7.
		/// </summary>
		private System.Nullable<int> _CODCUEDEU;
		
		private System.Nullable<int> _CODCUEACR;
		
		private System.Nullable<System.DateTime> _DESDE;
		
		private System.Nullable<System.DateTime> _HASTA;
		
		private System.Nullable<char> _TIPOCUENTA;
		
		/// <summary>
		/// Like _CODTABINFL, _CODCUEDEUI and _CODCUEACRI, has no association in this class, so its
		/// setter has no reference guard.
		/// </summary>
		private System.Nullable<int> _CODCUEPRESU;
		
		private System.Nullable<short> _codempalta;
		
		private System.Nullable<int> _CODCUEDEU2;
		
		private System.Nullable<int> _CODCUEACR2;
		
		private byte _AJUSTA;
		
		private byte _DETSUBCUENTAS;
		
		private System.Nullable<short> _CODTABINFL;
		
		private System.Nullable<int> _CODCUEDEUI;
		
		private System.Nullable<int> _CODCUEACRI;
		
		private char _COTIZACION;
		
		private char _COTIZACION2;
		
		private string _REFEXT;
		
		/// <summary>
		/// Rows of CTACTESCUEN whose CODCUE equals this row's CODCUE.
		/// </summary>
		private EntitySet<CTACTESCUEN> _CTACTESCUEN;
		
		/// <summary>
		/// Reverse sides of the four self references: _CUENTAS2 holds rows whose CODCUEDEU is this
		/// CODCUE, _CUENTAS4 by CODCUEACR, _CUENTAS6 by CODCUEDEU2, _CUENTAS8 by CODCUEACR2.
		/// </summary>
		private EntitySet<CUENTAS> _CUENTAS2;
		
		private EntitySet<CUENTAS> _CUENTAS4;
		
		private EntitySet<CUENTAS> _CUENTAS6;
		
		private EntitySet<CUENTAS> _CUENTAS8;
		
		/// <summary>
		/// Six sets of SUCURSALE rows, each matched to this CODCUE on a different SUCURSALE column
		/// named in the association attributes below.
		/// </summary>
		private EntitySet<SUCURSALE> _SUCURSALEs;
		
		private EntitySet<SUCURSALE> _SUCURSALEs1;
		
		private EntitySet<SUCURSALE> _SUCURSALEs2;
		
		private EntitySet<SUCURSALE> _SUCURSALEs3;
		
		private EntitySet<SUCURSALE> _SUCURSALEs4;
		
		private EntitySet<SUCURSALE> _SUCURSALEs5;
		
		/// <summary>
		/// Deferred references; once one has a loaded or assigned value, its key field can no
		/// longer be set through the scalar property.
		/// </summary>
		private EntityRef<CUENTAS> _CUENTAS1;
		
		private EntityRef<CUENTAS> _CUENTAS3;
		
		private EntityRef<CUENTAS> _CUENTAS5;
		
		private EntityRef<CUENTAS> _CUENTAS7;
		
		private EntityRef<TABLAS> _TABLAS;

		/// <summary>
		/// Gives each EntitySet attach and detach callbacks, so adding or removing a child also
		/// sets or clears the child's back-reference. The EntityRef fields start neither loaded nor
		/// assigned, leaving the key setters free until a reference is touched.
		/// </summary>
		public CUENTAS()
		{
			this._CTACTESCUEN = new EntitySet<CTACTESCUEN>(new Action<CTACTESCUEN>(this.attach_CTACTESCUEN), new Action<CTACTESCUEN>(this.detach_CTACTESCUEN));
			this._CUENTAS2 = new EntitySet<CUENTAS>(new Action<CUENTAS>(this.attach_CUENTAS2), new Action<CUENTAS>(this.detach_CUENTAS2));
			this._CUENTAS4 = new EntitySet<CUENTAS>(new Action<CUENTAS>(this.attach_CUENTAS4), new Action<CUENTAS>(this.detach_CUENTAS4));
			this._CUENTAS6 = new EntitySet<CUENTAS>(new Action<CUENTAS>(this.attach_CUENTAS6), new Action<CUENTAS>(this.detach_CUENTAS6));
			this._CUENTAS8 = new EntitySet<CUENTAS>(new Action<CUENTAS>(this.attach_CUENTAS8), new Action<CUENTAS>(this.detach_CUENTAS8));
			this._SUCURSALEs = new EntitySet<SUCURSALE>(new Action<SUCURSALE>(this.attach_SUCURSALEs), new Action<SUCURSALE>(this.detach_SUCURSALEs));
			this._SUCURSALEs1 = new EntitySet<SUCURSALE>(new Action<SUCURSALE>(this.attach_SUCURSALEs1), new Action<SUCURSALE>(this.detach_SUCURSALEs1));
			this._SUCURSALEs2 = new EntitySet<SUCURSALE>(new Action<SUCURSALE>(this.attach_SUCURSALEs2), new Action<SUCURSALE>(this.detach_SUCURSALEs2));
			this._SUCURSALEs3 = new EntitySet<SUCURSALE>(new Action<SUCURSALE>(this.attach_SUCURSALEs3), new Action<SUCURSALE>(this.detach_SUCURSALEs3));
			this._SUCURSALEs4 = new EntitySet<SUCURSALE>(new Action<SUCURSALE>(this.attach_SUCURSALEs4), new Action<SUCURSALE>(this.detach_SUCURSALEs4));
			this._SUCURSALEs5 = new EntitySet<SUCURSALE>(new Action<SUCURSALE>(this.attach_SUCURSALEs5), new Action<SUCURSALE>(this.detach_SUCURSALEs5));
			this._CUENTAS1 = default(EntityRef<CUENTAS>);
			this._CUENTAS3 = default(EntityRef<CUENTAS>);
			this._CUENTAS5 = default(EntityRef<CUENTAS>);
			this._CUENTAS7 = default(EntityRef<CUENTAS>);
			this._TABLAS = default(EntityRef<TABLAS>);
		}
		
		/// <summary>
		/// Only this field changes; rows already pointing here keep the CODCUE value copied when
		/// their reference was set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUE", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CODCUE
		{
			get
			{
				return this._CODCUE;
			}
			set
			{
				// Pattern shared by every scalar setter: skip equal values, announce the change
				// before the write so a tracker can keep the old state, store, then name the
				// property in PropertyChanged.
				if ((this._CODCUE != value))
				{
					this.SendPropertyChanging();
					this._CODCUE = value;
					this.SendPropertyChanged("CODCUE");
				}
			}
		}
		
		/// <summary>
		/// Char(25) is fixed width, so the server returns values padded with trailing spaces; the
		/// ordinal != check treats "AB" and its padded form as different and raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOMBRE", DbType="Char(25) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._NOMBRE = value;
					this.SendPropertyChanged("NOMBRE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUBCUENTAS", DbType="Char(1) NOT NULL")]
		public char SUBCUENTAS
		{
			get
			{
				return this._SUBCUENTAS;
			}
			set
			{
				if ((this._SUBCUENTAS != value))
				{
					this.SendPropertyChanging();
					this._SUBCUENTAS = value;
					this.SendPropertyChanged("SUBCUENTAS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODIGO", DbType="Char(13) NOT NULL", CanBeNull=false)]
		public string CODIGO
		{
			get
			{
				return this._CODIGO;
			}
			set
			{
				if ((this._CODIGO != value))
				{
					this.SendPropertyChanging();
					this._CODIGO = value;
					this.SendPropertyChanged("CODIGO");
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
					this.SendPropertyChanging();
					this._CODAGR = value;
					this.SendPropertyChanged("CODAGR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SDOHAB", DbType="Char(1) NOT NULL")]
		public char SDOHAB
		{
			get
			{
				return this._SDOHAB;
			}
			set
			{
				if ((this._SDOHAB != value))
				{
					this.SendPropertyChanging();
					this._SDOHAB = value;
					this.SendPropertyChanged("SDOHAB");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt; null is a valid key meaning no TABLAS row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTAB", DbType="SmallInt")]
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
					// Throws once TABLAS has been loaded or assigned, even to null; after that,
					// change the key by setting TABLAS, which writes _CODTAB itself.
					if (this._TABLAS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODTAB = value;
					this.SendPropertyChanged("CODTAB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUEDEU", DbType="Int")]
		public System.Nullable<int> CODCUEDEU
		{
			get
			{
				return this._CODCUEDEU;
			}
			set
			{
				if ((this._CODCUEDEU != value))
				{
					// Same guard against CUENTAS1: after reading row.CUENTAS1, which loads it,
					// setting CODCUEDEU to another number throws, while setting its current value
					// is skipped by the check above and does not throw.
					if (this._CUENTAS1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODCUEDEU = value;
					this.SendPropertyChanged("CODCUEDEU");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUEACR", DbType="Int")]
		public System.Nullable<int> CODCUEACR
		{
			get
			{
				return this._CODCUEACR;
			}
			set
			{
				if ((this._CODCUEACR != value))
				{
					// Guarded by CUENTAS3, the reference built on this key.
					if (this._CUENTAS3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODCUEACR = value;
					this.SendPropertyChanged("CODCUEACR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESDE", DbType="DateTime")]
		public System.Nullable<System.DateTime> DESDE
		{
			get
			{
				return this._DESDE;
			}
			set
			{
				// Nullable comparison: null to a date or a date to null counts as a change; null
				// to null does not.
				if ((this._DESDE != value))
				{
					this.SendPropertyChanging();
					this._DESDE = value;
					this.SendPropertyChanged("DESDE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HASTA", DbType="DateTime")]
		public System.Nullable<System.DateTime> HASTA
		{
			get
			{
				return this._HASTA;
			}
			set
			{
				if ((this._HASTA != value))
				{
					this.SendPropertyChanging();
					this._HASTA = value;
					this.SendPropertyChanged("HASTA");
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(1): unlike SUBCUENTAS or SDOHAB, null is allowed here and distinct from
		/// any character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPOCUENTA", DbType="Char(1)")]
		public System.Nullable<char> TIPOCUENTA
		{
			get
			{
				return this._TIPOCUENTA;
			}
			set
			{
				if ((this._TIPOCUENTA != value))
				{
					this.SendPropertyChanging();
					this._TIPOCUENTA = value;
					this.SendPropertyChanged("TIPOCUENTA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUEPRESU", DbType="Int")]
		public System.Nullable<int> CODCUEPRESU
		{
			get
			{
				return this._CODCUEPRESU;
			}
			set
			{
				if ((this._CODCUEPRESU != value))
				{
					this.SendPropertyChanging();
					this._CODCUEPRESU = value;
					this.SendPropertyChanged("CODCUEPRESU");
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
					this.SendPropertyChanging();
					this._codempalta = value;
					this.SendPropertyChanged("codempalta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUEDEU2", DbType="Int")]
		public System.Nullable<int> CODCUEDEU2
		{
			get
			{
				return this._CODCUEDEU2;
			}
			set
			{
				if ((this._CODCUEDEU2 != value))
				{
					// Guarded by CUENTAS5, the reference built on this key.
					if (this._CUENTAS5.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODCUEDEU2 = value;
					this.SendPropertyChanged("CODCUEDEU2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUEACR2", DbType="Int")]
		public System.Nullable<int> CODCUEACR2
		{
			get
			{
				return this._CODCUEACR2;
			}
			set
			{
				if ((this._CODCUEACR2 != value))
				{
					// Guarded by CUENTAS7, the reference built on this key.
					if (this._CUENTAS7.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CODCUEACR2 = value;
					this.SendPropertyChanged("CODCUEACR2");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so values run from 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AJUSTA", DbType="TinyInt NOT NULL")]
		public byte AJUSTA
		{
			get
			{
				return this._AJUSTA;
			}
			set
			{
				if ((this._AJUSTA != value))
				{
					this.SendPropertyChanging();
					this._AJUSTA = value;
					this.SendPropertyChanged("AJUSTA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DETSUBCUENTAS", DbType="TinyInt NOT NULL")]
		public byte DETSUBCUENTAS
		{
			get
			{
				return this._DETSUBCUENTAS;
			}
			set
			{
				if ((this._DETSUBCUENTAS != value))
				{
					this.SendPropertyChanging();
					this._DETSUBCUENTAS = value;
					this.SendPropertyChanged("DETSUBCUENTAS");
				}
			}
		}
		
		/// <summary>
		/// SmallInt column with no TABLAS association here, unlike CODTAB, so no guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTABINFL", DbType="SmallInt")]
		public System.Nullable<short> CODTABINFL
		{
			get
			{
				return this._CODTABINFL;
			}
			set
			{
				if ((this._CODTABINFL != value))
				{
					this.SendPropertyChanging();
					this._CODTABINFL = value;
					this.SendPropertyChanged("CODTABINFL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUEDEUI", DbType="Int")]
		public System.Nullable<int> CODCUEDEUI
		{
			get
			{
				return this._CODCUEDEUI;
			}
			set
			{
				if ((this._CODCUEDEUI != value))
				{
					this.SendPropertyChanging();
					this._CODCUEDEUI = value;
					this.SendPropertyChanged("CODCUEDEUI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUEACRI", DbType="Int")]
		public System.Nullable<int> CODCUEACRI
		{
			get
			{
				return this._CODCUEACRI;
			}
			set
			{
				if ((this._CODCUEACRI != value))
				{
					this.SendPropertyChanging();
					this._CODCUEACRI = value;
					this.SendPropertyChanged("CODCUEACRI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COTIZACION", DbType="Char(1) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COTIZACION2", DbType="Char(1) NOT NULL")]
		public char COTIZACION2
		{
			get
			{
				return this._COTIZACION2;
			}
			set
			{
				if ((this._COTIZACION2 != value))
				{
					this.SendPropertyChanging();
					this._COTIZACION2 = value;
					this.SendPropertyChanged("COTIZACION2");
				}
			}
		}
		
		/// <summary>
		/// Nullable fixed-width Char(30), padded by the server like NOMBRE.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REFEXT", DbType="Char(30)")]
		public string REFEXT
		{
			get
			{
				return this._REFEXT;
			}
			set
			{
				if ((this._REFEXT != value))
				{
					this.SendPropertyChanging();
					this._REFEXT = value;
					this.SendPropertyChanged("REFEXT");
				}
			}
		}
		
		/// <summary>
		/// The setter keeps the same EntitySet and replaces its contents via Assign, so the
		/// constructor's callbacks stay in force.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_CTACTESCUEN", Storage="_CTACTESCUEN", ThisKey="CODCUE", OtherKey="CODCUE")]
		public EntitySet<CTACTESCUEN> CTACTESCUEN
		{
			get
			{
				return this._CTACTESCUEN;
			}
			set
			{
				this._CTACTESCUEN.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows whose CODCUEDEU points here, the reverse of CUENTAS1; adding one calls
		/// attach_CUENTAS2, which sets that row's CUENTAS1 to this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_CUENTAS", Storage="_CUENTAS2", ThisKey="CODCUE", OtherKey="CODCUEDEU")]
		public EntitySet<CUENTAS> CUENTAS2
		{
			get
			{
				return this._CUENTAS2;
			}
			set
			{
				this._CUENTAS2.Assign(value);
			}
		}
		
		/// <summary>
		/// Reverse of CUENTAS3, matched on CODCUEACR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_CUENTAS1", Storage="_CUENTAS4", ThisKey="CODCUE", OtherKey="CODCUEACR")]
		public EntitySet<CUENTAS> CUENTAS4
		{
			get
			{
				return this._CUENTAS4;
			}
			set
			{
				this._CUENTAS4.Assign(value);
			}
		}
		
		/// <summary>
		/// Reverse of CUENTAS5, matched on CODCUEDEU2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_CUENTAS2", Storage="_CUENTAS6", ThisKey="CODCUE", OtherKey="CODCUEDEU2")]
		public EntitySet<CUENTAS> CUENTAS6
		{
			get
			{
				return this._CUENTAS6;
			}
			set
			{
				this._CUENTAS6.Assign(value);
			}
		}
		
		/// <summary>
		/// Reverse of CUENTAS7, matched on CODCUEACR2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_CUENTAS3", Storage="_CUENTAS8", ThisKey="CODCUE", OtherKey="CODCUEACR2")]
		public EntitySet<CUENTAS> CUENTAS8
		{
			get
			{
				return this._CUENTAS8;
			}
			set
			{
				this._CUENTAS8.Assign(value);
			}
		}
		
		/// <summary>
		/// Reverse side of a SUCURSALE reference keyed on CODCUEVCDO; attach_SUCURSALEs sets the
		/// child's CUENTAS property.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_SUCURSALE", Storage="_SUCURSALEs", ThisKey="CODCUE", OtherKey="CODCUEVCDO")]
		public EntitySet<SUCURSALE> SUCURSALEs
		{
			get
			{
				return this._SUCURSALEs;
			}
			set
			{
				this._SUCURSALEs.Assign(value);
			}
		}
		
		/// <summary>
		/// SUCURSALEs1 to SUCURSALEs5 follow the same scheme on CODCUEVCTE1, CODCUEVCTE2,
		/// CODCUECCDO, CODCUECCTE1 and CODCUECCTE2, using the child's CUENTAS1 to CUENTAS5 as
		/// back-references.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_SUCURSALE1", Storage="_SUCURSALEs1", ThisKey="CODCUE", OtherKey="CODCUEVCTE1")]
		public EntitySet<SUCURSALE> SUCURSALEs1
		{
			get
			{
				return this._SUCURSALEs1;
			}
			set
			{
				this._SUCURSALEs1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_SUCURSALE2", Storage="_SUCURSALEs2", ThisKey="CODCUE", OtherKey="CODCUEVCTE2")]
		public EntitySet<SUCURSALE> SUCURSALEs2
		{
			get
			{
				return this._SUCURSALEs2;
			}
			set
			{
				this._SUCURSALEs2.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_SUCURSALE3", Storage="_SUCURSALEs3", ThisKey="CODCUE", OtherKey="CODCUECCDO")]
		public EntitySet<SUCURSALE> SUCURSALEs3
		{
			get
			{
				return this._SUCURSALEs3;
			}
			set
			{
				this._SUCURSALEs3.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_SUCURSALE4", Storage="_SUCURSALEs4", ThisKey="CODCUE", OtherKey="CODCUECCTE1")]
		public EntitySet<SUCURSALE> SUCURSALEs4
		{
			get
			{
				return this._SUCURSALEs4;
			}
			set
			{
				this._SUCURSALEs4.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_SUCURSALE5", Storage="_SUCURSALEs5", ThisKey="CODCUE", OtherKey="CODCUECCTE2")]
		public EntitySet<SUCURSALE> SUCURSALEs5
		{
			get
			{
				return this._SUCURSALEs5;
			}
			set
			{
				this._SUCURSALEs5.Assign(value);
			}
		}
		
		/// <summary>
		/// Forward side of the CODCUEDEU relation; IsForeignKey marks this row as the holder of the
		/// key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_CUENTAS", Storage="_CUENTAS1", ThisKey="CODCUEDEU", OtherKey="CODCUE", IsForeignKey=true)]
		public CUENTAS CUENTAS1
		{
			get
			{
				return this._CUENTAS1.Entity;
			}
			set
			{
				CUENTAS previousValue = this._CUENTAS1.Entity;
				// Runs when the target differs or the reference was never loaded or assigned, so
				// assigning null on a fresh row still records an assigned null, clears CODCUEDEU
				// and locks its setter.
				if (((previousValue != value) 
							|| (this._CUENTAS1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing before Remove matters: Remove calls detach_CUENTAS2 on the old
						// parent, which sets this CUENTAS1 to null, and that nested call sees null
						// as both old and new value on an assigned reference and does nothing.
						this._CUENTAS1.Entity = null;
						previousValue.CUENTAS2.Remove(this);
					}
					// Assigned before Add for the same reason: attach_CUENTAS2 sets this CUENTAS1
					// to value again, which now matches and returns at once.
					this._CUENTAS1.Entity = value;
					if ((value != null))
					{
						value.CUENTAS2.Add(this);
						// Written to the field because the CODCUEDEU setter would throw now that
						// the reference is assigned; no PropertyChanged is raised for CODCUEDEU,
						// only for CUENTAS1. Example: value.CODCUE 40 gives CODCUEDEU 40.
						this._CODCUEDEU = value.CODCUE;
					}
					else
					{
						this._CODCUEDEU = default(Nullable<int>);
					}
					this.SendPropertyChanged("CUENTAS1");
				}
			}
		}
		
		/// <summary>
		/// Same steps as CUENTAS1, on CODCUEACR and the target's CUENTAS4.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_CUENTAS1", Storage="_CUENTAS3", ThisKey="CODCUEACR", OtherKey="CODCUE", IsForeignKey=true)]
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
						previousValue.CUENTAS4.Remove(this);
					}
					this._CUENTAS3.Entity = value;
					if ((value != null))
					{
						value.CUENTAS4.Add(this);
						this._CODCUEACR = value.CODCUE;
					}
					else
					{
						this._CODCUEACR = default(Nullable<int>);
					}
					this.SendPropertyChanged("CUENTAS3");
				}
			}
		}
		
		/// <summary>
		/// Same steps as CUENTAS1, on CODCUEDEU2 and the target's CUENTAS6.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_CUENTAS2", Storage="_CUENTAS5", ThisKey="CODCUEDEU2", OtherKey="CODCUE", IsForeignKey=true)]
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
						previousValue.CUENTAS6.Remove(this);
					}
					this._CUENTAS5.Entity = value;
					if ((value != null))
					{
						value.CUENTAS6.Add(this);
						this._CODCUEDEU2 = value.CODCUE;
					}
					else
					{
						this._CODCUEDEU2 = default(Nullable<int>);
					}
					this.SendPropertyChanged("CUENTAS5");
				}
			}
		}
		
		/// <summary>
		/// Same steps as CUENTAS1, on CODCUEACR2 and the target's CUENTAS8.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CUENTAS_CUENTAS3", Storage="_CUENTAS7", ThisKey="CODCUEACR2", OtherKey="CODCUE", IsForeignKey=true)]
		public CUENTAS CUENTAS7
		{
			get
			{
				return this._CUENTAS7.Entity;
			}
			set
			{
				CUENTAS previousValue = this._CUENTAS7.Entity;
				if (((previousValue != value) 
							|| (this._CUENTAS7.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CUENTAS7.Entity = null;
						previousValue.CUENTAS8.Remove(this);
					}
					this._CUENTAS7.Entity = value;
					if ((value != null))
					{
						value.CUENTAS8.Add(this);
						this._CODCUEACR2 = value.CODCUE;
					}
					else
					{
						this._CODCUEACR2 = default(Nullable<int>);
					}
					this.SendPropertyChanged("CUENTAS7");
				}
			}
		}
		
		/// <summary>
		/// Same steps against TABLAS, whose CUENTAS collection is the reverse side; TABLAS.CODTAB
		/// is copied into _CODTAB.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TABLAS_CUENTAS", Storage="_TABLAS", ThisKey="CODTAB", OtherKey="CODTAB", IsForeignKey=true)]
		public TABLAS TABLAS
		{
			get
			{
				return this._TABLAS.Entity;
			}
			set
			{
				TABLAS previousValue = this._TABLAS.Entity;
				if (((previousValue != value) 
							|| (this._TABLAS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TABLAS.Entity = null;
						previousValue.CUENTAS.Remove(this);
					}
					this._TABLAS.Entity = value;
					if ((value != null))
					{
						value.CUENTAS.Add(this);
						this._CODTAB = value.CODTAB;
					}
					else
					{
						this._CODTAB = default(Nullable<short>);
					}
					this.SendPropertyChanged("TABLAS");
				}
			}
		}
		
		/// <summary>
		/// A DataContext tracking this object listens here to keep original values before the first
		/// edit.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so subclasses can extend it; with no handler it does nothing. Callers raise it
		/// before writing a field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new args object is built per call with the property name,
		/// e.g. CUENTAS1 for the reference setter rather than the key column it also writes.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when a row joins CTACTESCUEN: announces a change on this row, then points the
		/// child's CUENTAS at this row.
		/// </summary>
		private void attach_CTACTESCUEN(CTACTESCUEN entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS = this;
		}
		
		/// <summary>
		/// Called when a row leaves the set; clears the child's back-reference.
		/// </summary>
		private void detach_CTACTESCUEN(CTACTESCUEN entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS = null;
		}
		
		/// <summary>
		/// Setting entity.CUENTAS1 runs its setter, which removes entity from any other row's
		/// CUENTAS2 and copies this CODCUE into entity.CODCUEDEU.
		/// </summary>
		private void attach_CUENTAS2(CUENTAS entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS1 = this;
		}
		
		/// <summary>
		/// Setting CUENTAS1 to null clears entity.CODCUEDEU to null; the row stays, only its link
		/// goes.
		/// </summary>
		private void detach_CUENTAS2(CUENTAS entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS1 = null;
		}
		
		/// <summary>
		/// Same as attach_CUENTAS2 for CUENTAS3, copying this CODCUE into entity.CODCUEACR.
		/// </summary>
		private void attach_CUENTAS4(CUENTAS entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS3 = this;
		}
		
		/// <summary>
		/// Clears entity.CODCUEACR through the CUENTAS3 setter.
		/// </summary>
		private void detach_CUENTAS4(CUENTAS entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS3 = null;
		}
		
		/// <summary>
		/// Same scheme for CUENTAS5, filling entity.CODCUEDEU2.
		/// </summary>
		private void attach_CUENTAS6(CUENTAS entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS5 = this;
		}
		
		/// <summary>
		/// Clears entity.CODCUEDEU2 through the CUENTAS5 setter.
		/// </summary>
		private void detach_CUENTAS6(CUENTAS entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS5 = null;
		}
		
		/// <summary>
		/// Same scheme for CUENTAS7, filling entity.CODCUEACR2.
		/// </summary>
		private void attach_CUENTAS8(CUENTAS entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS7 = this;
		}
		
		/// <summary>
		/// Clears entity.CODCUEACR2 through the CUENTAS7 setter.
		/// </summary>
		private void detach_CUENTAS8(CUENTAS entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS7 = null;
		}
		
		/// <summary>
		/// Linking is left to SUCURSALE's CUENTAS setter, matching the CODCUEVCDO association.
		/// </summary>
		private void attach_SUCURSALEs(SUCURSALE entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS = this;
		}
		
		/// <summary>
		/// Unlinks through SUCURSALE's CUENTAS setter.
		/// </summary>
		private void detach_SUCURSALEs(SUCURSALE entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS = null;
		}
		
		/// <summary>
		/// Back-reference for the CODCUEVCTE1 association.
		/// </summary>
		private void attach_SUCURSALEs1(SUCURSALE entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS1 = this;
		}
		
		private void detach_SUCURSALEs1(SUCURSALE entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS1 = null;
		}
		
		/// <summary>
		/// Back-reference for the CODCUEVCTE2 association.
		/// </summary>
		private void attach_SUCURSALEs2(SUCURSALE entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS2 = this;
		}
		
		private void detach_SUCURSALEs2(SUCURSALE entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS2 = null;
		}
		
		/// <summary>
		/// Back-reference for the CODCUECCDO association.
		/// </summary>
		private void attach_SUCURSALEs3(SUCURSALE entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS3 = this;
		}
		
		private void detach_SUCURSALEs3(SUCURSALE entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS3 = null;
		}
		
		/// <summary>
		/// Back-reference for the CODCUECCTE1 association.
		/// </summary>
		private void attach_SUCURSALEs4(SUCURSALE entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS4 = this;
		}
		
		private void detach_SUCURSALEs4(SUCURSALE entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS4 = null;
		}
		
		/// <summary>
		/// Back-reference for the CODCUECCTE2 association.
		/// </summary>
		private void attach_SUCURSALEs5(SUCURSALE entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS5 = this;
		}
		
		/// <summary>
		/// Unlinks through SUCURSALE's CUENTAS5 setter, the last of the six SUCURSALE pairs.
		/// </summary>
		private void detach_SUCURSALEs5(SUCURSALE entity)
		{
			this.SendPropertyChanging();
			entity.CUENTAS5 = null;
		}
	}
}
