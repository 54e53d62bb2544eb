/*
 * Maps rows of the dbo.TRATIMP table to objects for LINQ to SQL. Each column is held in a private
 * field and exposed through a property. When a property is given a different value, its setter
 * raises PropertyChanging, stores the value and then raises PropertyChanged, so a change tracker
 * or data binding can follow edits. A row is identified by CODTRAT and codemp together.
 */
namespace ServicioExportador
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The table mapping, together with the two columns marked IsPrimaryKey, gives a composite key
	/// of CODTRAT plus codemp, which LINQ to SQL uses to pick the row when it writes changes back.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TRATIMP")]
	public class TRATIMP : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is sent with every PropertyChanging event, so no allocation happens
		/// per assignment; its empty property name means listeners learn only that some property is
		/// about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each ColumnAttribute names its field as Storage, so LINQ to SQL fills these fields
		/// directly when loading a row, bypassing the setters and raising no events.
		/// </summary>
		private string _CODTRAT;
		
		private string _DESCRIPCION;
		
		/// <summary>
		/// A plain char matches the Char(1) NOT NULL column and reads as '\0' until it is set or
		/// loaded.
		/// </summary>
		private char _IVA;
		
		private string _DESCIVA;
		
		/// <summary>
		/// Nullable short lets a NULL in a SmallInt column round-trip as null instead of 0.
		/// </summary>
		private System.Nullable<short> _CATRETGAN;
		
		private System.Nullable<short> _CATRETIVA;
		
		private System.Nullable<short> _XXXCATRETIBR;
		
		private System.Nullable<short> _CATPERIVA;
		
		private System.Nullable<short> _XXXCATPERIBR;
		
		private System.Nullable<short> _CATRETSUSS;
		
		private short _codemp;
		
		private System.Nullable<char> _LETRA;
		
		private System.Nullable<short> _CATPERGAN;
		
		private System.Nullable<short> _XXXCATINGBRU;
		
		/// <summary>
		/// A byte matches TinyInt NOT NULL, so values run from 0 to 255.
		/// </summary>
		private byte _NORESTAMIN_RGAN;
		
		/// <summary>
		/// Strings stay null and numbers zero until a query loads the row or the caller sets them.
		/// </summary>
		public TRATIMP()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTRAT", DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CODTRAT
		{
			get
			{
				return this._CODTRAT;
			}
			set
			{
				// Assigning an equal value, compared by string contents, raises no events and
				// marks nothing as changed.
				if ((this._CODTRAT != value))
				{
					// The changing notice must come before the field write so that a listener can
					// still see the old value.
					this.SendPropertyChanging();
					this._CODTRAT = value;
					// The name passed must match the property name exactly, or bound listeners
					// will not refresh that property.
					this.SendPropertyChanged("CODTRAT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPCION", DbType="Char(25) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IVA", DbType="Char(1) NOT NULL")]
		public char IVA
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCIVA", DbType="Char(15) NOT NULL", CanBeNull=false)]
		public string DESCIVA
		{
			get
			{
				return this._DESCIVA;
			}
			set
			{
				if ((this._DESCIVA != value))
				{
					this.SendPropertyChanging();
					this._DESCIVA = value;
					this.SendPropertyChanged("DESCIVA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CATRETGAN", DbType="SmallInt")]
		public System.Nullable<short> CATRETGAN
		{
			get
			{
				return this._CATRETGAN;
			}
			set
			{
				// Lifted nullable comparison treats null and null as equal but null and 5 as
				// different, so setting or clearing a value still raises both events.
				if ((this._CATRETGAN != value))
				{
					this.SendPropertyChanging();
					this._CATRETGAN = value;
					this.SendPropertyChanged("CATRETGAN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CATRETIVA", DbType="SmallInt")]
		public System.Nullable<short> CATRETIVA
		{
			get
			{
				return this._CATRETIVA;
			}
			set
			{
				if ((this._CATRETIVA != value))
				{
					this.SendPropertyChanging();
					this._CATRETIVA = value;
					this.SendPropertyChanged("CATRETIVA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCATRETIBR", DbType="SmallInt")]
		public System.Nullable<short> XXXCATRETIBR
		{
			get
			{
				return this._XXXCATRETIBR;
			}
			set
			{
				if ((this._XXXCATRETIBR != value))
				{
					this.SendPropertyChanging();
					this._XXXCATRETIBR = value;
					this.SendPropertyChanged("XXXCATRETIBR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CATPERIVA", DbType="SmallInt")]
		public System.Nullable<short> CATPERIVA
		{
			get
			{
				return this._CATPERIVA;
			}
			set
			{
				if ((this._CATPERIVA != value))
				{
					this.SendPropertyChanging();
					this._CATPERIVA = value;
					this.SendPropertyChanged("CATPERIVA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCATPERIBR", DbType="SmallInt")]
		public System.Nullable<short> XXXCATPERIBR
		{
			get
			{
				return this._XXXCATPERIBR;
			}
			set
			{
				if ((this._XXXCATPERIBR != value))
				{
					this.SendPropertyChanging();
					this._XXXCATPERIBR = value;
					this.SendPropertyChanged("XXXCATPERIBR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CATRETSUSS", DbType="SmallInt")]
		public System.Nullable<short> CATRETSUSS
		{
			get
			{
				return this._CATRETSUSS;
			}
			set
			{
				if ((this._CATRETSUSS != value))
				{
					this.SendPropertyChanging();
					this._CATRETSUSS = value;
					this.SendPropertyChanged("CATRETSUSS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codemp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short codemp
		{
			get
			{
				return this._codemp;
			}
			set
			{
				// Setting the default 0 on a new object raises nothing, because the field already
				// holds 0.
				if ((this._codemp != value))
				{
					this.SendPropertyChanging();
					this._codemp = value;
					this.SendPropertyChanged("codemp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LETRA", DbType="Char(1)")]
		public System.Nullable<char> LETRA
		{
			get
			{
				return this._LETRA;
			}
			set
			{
				// Nullable<char> allows the Char(1) column to be NULL, unlike IVA.
				if ((this._LETRA != value))
				{
					this.SendPropertyChanging();
					this._LETRA = value;
					this.SendPropertyChanged("LETRA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CATPERGAN", DbType="SmallInt")]
		public System.Nullable<short> CATPERGAN
		{
			get
			{
				return this._CATPERGAN;
			}
			set
			{
				if ((this._CATPERGAN != value))
				{
					this.SendPropertyChanging();
					this._CATPERGAN = value;
					this.SendPropertyChanged("CATPERGAN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XXXCATINGBRU", DbType="SmallInt")]
		public System.Nullable<short> XXXCATINGBRU
		{
			get
			{
				return this._XXXCATINGBRU;
			}
			set
			{
				if ((this._XXXCATINGBRU != value))
				{
					this.SendPropertyChanging();
					this._XXXCATINGBRU = value;
					this.SendPropertyChanged("XXXCATINGBRU");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NORESTAMIN_RGAN", DbType="TinyInt NOT NULL")]
		public byte NORESTAMIN_RGAN
		{
			get
			{
				return this._NORESTAMIN_RGAN;
			}
			set
			{
				if ((this._NORESTAMIN_RGAN != value))
				{
					this.SendPropertyChanging();
					this._NORESTAMIN_RGAN = value;
					this.SendPropertyChanged("NORESTAMIN_RGAN");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips raising the event when nothing has subscribed; being virtual, it
		/// can be overridden by a subclass to add behaviour before each change.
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
				// Unlike the changing event, each call builds new arguments carrying the
				// property's name, so listeners know exactly which value changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
