/*
 * Maps each row of the dbo.IMPUESTOS table onto one object for LINQ to SQL, with one property per
 * column and the column's SQL type recorded in its attribute. Every setter follows the same path:
 * it compares the new value with the stored one and, only when they differ, raises
 * PropertyChanging, writes the backing field, then raises PropertyChanged with the property's
 * name. Those two events are what a change tracker or a bound view listens to. The row is
 * identified by the pair CODTABIMP and CODEMP.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;

namespace ServicioExportador
{
	/// <summary>
	/// Binds the class to dbo.IMPUESTOS; the two members flagged IsPrimaryKey together form the row
	/// identity, so two instances with equal CODTABIMP and CODEMP denote the same row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.IMPUESTOS")]
	public class IMPUESTOS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging raise, so nothing is allocated per change, but a PropertyChanging
		/// listener cannot learn from the args which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// LINQ to SQL writes this and the other backing fields directly through each column's
		/// Storage setting when it materializes rows, so loading a row raises no change events.
		/// </summary>
		private string _CODTABIMP;
		
		private string _DESCRIPCION;
		
		private short _CODEMP;
		
		/// <summary>
		/// The nullable short fields mirror SmallInt columns that allow NULL; null here stands for
		/// a database NULL, not for zero.
		/// </summary>
		private System.Nullable<short> _TABPERGAN;
		
		private System.Nullable<short> _TABRETIVA;
		
		private System.Nullable<short> _TABRETGAN;
		
		private System.Nullable<short> _TABRETIB;
		
		private System.Nullable<short> _TIPINGBRU;
		
		private System.Nullable<short> _TABPERIVA;
		
		private System.Nullable<short> _TABPERIB;
		
		private System.Nullable<short> _TABRETSUSS;
		
		/// <summary>
		/// Decimal(5,2) holds three integer digits and two decimals, from -999.99 to 999.99; this
		/// class does not check that range.
		/// </summary>
		private decimal _TASAIVACOM;
		
		private decimal _TASAIVAVEN;
		
		private decimal _TASAIVANOI;
		
		/// <summary>
		/// Nullable chars mirror Char(1) columns that allow NULL; null means NULL, not a space.
		/// </summary>
		private System.Nullable<char> _TIPORETIVA;
		
		private System.Nullable<char> _TIPORETGAN;
		
		private System.Nullable<char> _TIPORETIB;
		
		private System.Nullable<char> _TIPOPERIVA;
		
		private System.Nullable<char> _TIPOPERGAN;
		
		private System.Nullable<char> _TIPOPERIB;
		
		private System.Nullable<char> _TIPOIVACOM;
		
		private System.Nullable<char> _TIPORETSUSS;
		
		/// <summary>
		/// Nullable ints mirror Int columns that allow NULL.
		/// </summary>
		private System.Nullable<int> _CODCUEIVAVEN;
		
		private System.Nullable<int> _CODCUEIVACOM;
		
		private System.Nullable<int> _CODCUEIVANOI;
		
		private decimal _TASAIMPINT;
		
		/// <summary>
		/// SQL Server datetime accepts a narrower range than DateTime, so values such as
		/// DateTime.MinValue cannot be stored; nothing here checks that.
		/// </summary>
		private System.Nullable<System.DateTime> _FECHAREG;
		
		private System.Nullable<char> _TIPOIVAVEN;

		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create instances; fields start at
		/// their defaults, so the two NOT NULL strings are null and the decimals are 0 until set.
		/// </summary>
		public IMPUESTOS()
		{
		}
		
		/// <summary>
		/// Char(3) is fixed width, so shorter codes come back space-padded: assigning "AB" over a
		/// loaded "AB " counts as a difference and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTABIMP", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CODTABIMP
		{
			get
			{
				return this._CODTABIMP;
			}
			set
			{
				// String inequality compares text ordinally, so assigning equal text is a no-op
				// and raises nothing.
				if ((this._CODTABIMP != value))
				{
					// PropertyChanging goes out before the write so a listener can still read the
					// old value; with the order swapped it would only ever see the new one.
					this.SendPropertyChanging();
					this._CODTABIMP = value;
					// Raised after the write, so a listener reading CODTABIMP here gets the new
					// value.
					this.SendPropertyChanged("CODTABIMP");
				}
			}
		}
		
		/// <summary>
		/// The mapping declares the column non-null, yet the setter accepts null without complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPCION", DbType="Char(30) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._DESCRIPCION = value;
					this.SendPropertyChanged("DESCRIPCION");
				}
			}
		}
		
		/// <summary>
		/// Second half of the key; short limits it to -32768 through 32767.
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
					this.SendPropertyChanging();
					this._CODEMP = value;
					this.SendPropertyChanged("CODEMP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TABPERGAN", DbType="SmallInt")]
		public System.Nullable<short> TABPERGAN
		{
			get
			{
				return this._TABPERGAN;
			}
			set
			{
				// Nullable inequality is lifted: null against null is equal and raises nothing,
				// while 0 against null differs, so clearing a zero value still notifies.
				if ((this._TABPERGAN != value))
				{
					this.SendPropertyChanging();
					this._TABPERGAN = value;
					this.SendPropertyChanged("TABPERGAN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TABRETIVA", DbType="SmallInt")]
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
					this.SendPropertyChanging();
					this._TABRETIVA = value;
					this.SendPropertyChanged("TABRETIVA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TABRETGAN", DbType="SmallInt")]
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
					this.SendPropertyChanging();
					this._TABRETGAN = value;
					this.SendPropertyChanged("TABRETGAN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TABRETIB", DbType="SmallInt")]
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
					this.SendPropertyChanging();
					this._TABRETIB = value;
					this.SendPropertyChanged("TABRETIB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPINGBRU", DbType="SmallInt")]
		public System.Nullable<short> TIPINGBRU
		{
			get
			{
				return this._TIPINGBRU;
			}
			set
			{
				if ((this._TIPINGBRU != value))
				{
					this.SendPropertyChanging();
					this._TIPINGBRU = value;
					this.SendPropertyChanged("TIPINGBRU");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TABPERIVA", DbType="SmallInt")]
		public System.Nullable<short> TABPERIVA
		{
			get
			{
				return this._TABPERIVA;
			}
			set
			{
				if ((this._TABPERIVA != value))
				{
					this.SendPropertyChanging();
					this._TABPERIVA = value;
					this.SendPropertyChanged("TABPERIVA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TABPERIB", DbType="SmallInt")]
		public System.Nullable<short> TABPERIB
		{
			get
			{
				return this._TABPERIB;
			}
			set
			{
				if ((this._TABPERIB != value))
				{
					this.SendPropertyChanging();
					this._TABPERIB = value;
					this.SendPropertyChanged("TABPERIB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TABRETSUSS", DbType="SmallInt")]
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
					this.SendPropertyChanging();
					this._TABRETSUSS = value;
					this.SendPropertyChanged("TABRETSUSS");
				}
			}
		}
		
		/// <summary>
		/// Decimal equality ignores scale: assigning 21.00m over 21.0m compares equal, so no events
		/// fire and the field keeps 21.0m.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASAIVACOM", DbType="Decimal(5,2) NOT NULL")]
		public decimal TASAIVACOM
		{
			get
			{
				return this._TASAIVACOM;
			}
			set
			{
				if ((this._TASAIVACOM != value))
				{
					this.SendPropertyChanging();
					this._TASAIVACOM = value;
					this.SendPropertyChanged("TASAIVACOM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASAIVAVEN", DbType="Decimal(5,2) NOT NULL")]
		public decimal TASAIVAVEN
		{
			get
			{
				return this._TASAIVAVEN;
			}
			set
			{
				if ((this._TASAIVAVEN != value))
				{
					this.SendPropertyChanging();
					this._TASAIVAVEN = value;
					this.SendPropertyChanged("TASAIVAVEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASAIVANOI", DbType="Decimal(5,2) NOT NULL")]
		public decimal TASAIVANOI
		{
			get
			{
				return this._TASAIVANOI;
			}
			set
			{
				if ((this._TASAIVANOI != value))
				{
					this.SendPropertyChanging();
					this._TASAIVANOI = value;
					this.SendPropertyChanged("TASAIVANOI");
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPORETIVA", DbType="Char(1)")]
		public System.Nullable<char> TIPORETIVA
		{
			get
			{
				return this._TIPORETIVA;
			}
			set
			{
				// Char comparison is exact, so changing 'a' to 'A' counts as a change and
				// notifies.
				if ((this._TIPORETIVA != value))
				{
					this.SendPropertyChanging();
					this._TIPORETIVA = value;
					this.SendPropertyChanged("TIPORETIVA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPORETGAN", DbType="Char(1)")]
		public System.Nullable<char> TIPORETGAN
		{
			get
			{
				return this._TIPORETGAN;
			}
			set
			{
				if ((this._TIPORETGAN != value))
				{
					this.SendPropertyChanging();
					this._TIPORETGAN = value;
					this.SendPropertyChanged("TIPORETGAN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPORETIB", DbType="Char(1)")]
		public System.Nullable<char> TIPORETIB
		{
			get
			{
				return this._TIPORETIB;
			}
			set
			{
				if ((this._TIPORETIB != value))
				{
					this.SendPropertyChanging();
					this._TIPORETIB = value;
					this.SendPropertyChanged("TIPORETIB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPOPERIVA", DbType="Char(1)")]
		public System.Nullable<char> TIPOPERIVA
		{
			get
			{
				return this._TIPOPERIVA;
			}
			set
			{
				if ((this._TIPOPERIVA != value))
				{
					this.SendPropertyChanging();
					this._TIPOPERIVA = value;
					this.SendPropertyChanged("TIPOPERIVA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPOPERGAN", DbType="Char(1)")]
		public System.Nullable<char> TIPOPERGAN
		{
			get
			{
				return this._TIPOPERGAN;
			}
			set
			{
				if ((this._TIPOPERGAN != value))
				{
					this.SendPropertyChanging();
					this._TIPOPERGAN = value;
					this.SendPropertyChanged("TIPOPERGAN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPOPERIB", DbType="Char(1)")]
		public System.Nullable<char> TIPOPERIB
		{
			get
			{
				return this._TIPOPERIB;
			}
			set
			{
				if ((this._TIPOPERIB != value))
				{
					this.SendPropertyChanging();
					this._TIPOPERIB = value;
					this.SendPropertyChanged("TIPOPERIB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPOIVACOM", DbType="Char(1)")]
		public System.Nullable<char> TIPOIVACOM
		{
			get
			{
				return this._TIPOIVACOM;
			}
			set
			{
				if ((this._TIPOIVACOM != value))
				{
					this.SendPropertyChanging();
					this._TIPOIVACOM = value;
					this.SendPropertyChanged("TIPOIVACOM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPORETSUSS", DbType="Char(1)")]
		public System.Nullable<char> TIPORETSUSS
		{
			get
			{
				return this._TIPORETSUSS;
			}
			set
			{
				if ((this._TIPORETSUSS != value))
				{
					this.SendPropertyChanging();
					this._TIPORETSUSS = value;
					this.SendPropertyChanged("TIPORETSUSS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUEIVAVEN", DbType="Int")]
		public System.Nullable<int> CODCUEIVAVEN
		{
			get
			{
				return this._CODCUEIVAVEN;
			}
			set
			{
				// As with the other nullable members, null and 0 are different values here.
				if ((this._CODCUEIVAVEN != value))
				{
					this.SendPropertyChanging();
					this._CODCUEIVAVEN = value;
					this.SendPropertyChanged("CODCUEIVAVEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUEIVACOM", DbType="Int")]
		public System.Nullable<int> CODCUEIVACOM
		{
			get
			{
				return this._CODCUEIVACOM;
			}
			set
			{
				if ((this._CODCUEIVACOM != value))
				{
					this.SendPropertyChanging();
					this._CODCUEIVACOM = value;
					this.SendPropertyChanged("CODCUEIVACOM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUEIVANOI", DbType="Int")]
		public System.Nullable<int> CODCUEIVANOI
		{
			get
			{
				return this._CODCUEIVANOI;
			}
			set
			{
				if ((this._CODCUEIVANOI != value))
				{
					this.SendPropertyChanging();
					this._CODCUEIVANOI = value;
					this.SendPropertyChanged("CODCUEIVANOI");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL, so a new instance carries 0 until a value is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASAIMPINT", DbType="Decimal(5,2) NOT NULL")]
		public decimal TASAIMPINT
		{
			get
			{
				return this._TASAIMPINT;
			}
			set
			{
				if ((this._TASAIMPINT != value))
				{
					this.SendPropertyChanging();
					this._TASAIMPINT = value;
					this.SendPropertyChanged("TASAIMPINT");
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
				// DateTime equality compares ticks and ignores Kind, so assigning the same instant
				// with only a different Kind raises nothing.
				if ((this._FECHAREG != value))
				{
					this.SendPropertyChanging();
					this._FECHAREG = value;
					this.SendPropertyChanged("FECHAREG");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPOIVAVEN", DbType="Char(1)")]
		public System.Nullable<char> TIPOIVAVEN
		{
			get
			{
				return this._TIPOIVAVEN;
			}
			set
			{
				if ((this._TIPOIVAVEN != value))
				{
					this.SendPropertyChanging();
					this._TIPOIVAVEN = value;
					this.SendPropertyChanged("TIPOIVAVEN");
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-name args before any field changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised with the changed property's name after the field is written.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can add behavior; with no subscriber nothing happens and the
		/// setter simply writes the field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new args object on each call so every listener receives the exact name passed
		/// by the setter, which must match the property name for bindings to react.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
