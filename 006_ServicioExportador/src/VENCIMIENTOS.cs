/*
 * Maps dbo.VENCIMIENTOS to a change-tracked entity whose identity is the four-column key NROTRANS,
 * NROTRANSING, FECHAVTO and REFVTO; SECUENCIA is NOT NULL but is not part of that key. Each setter
 * compares the new value with the stored one. Only on a real change does it raise
 * PropertyChanging, write the field and raise PropertyChanged with the property's name, so the
 * LINQ to SQL tracker copies originals before the write and listeners see the new value after it.
 * Every column uses UpdateCheck.Never, which leaves the rowversion TIMESTAMP as the only value
 * checked for concurrent edits.
 */
#pragma warning disable 1591

namespace ServicioExportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VENCIMIENTOS")]
	public class VENCIMIENTOS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance, because PropertyChanging is always raised with an empty
		/// property name and so needs no new object per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _NROTRANS;
		
		private short _SECUENCIA;
		
		private int _NROTRANSING;
		
		private System.Nullable<int> _NROTRANSEGR;
		
		private System.DateTime _FECHAVTO;
		
		private System.Nullable<decimal> _IMPORTE;
		
		private System.Nullable<decimal> _SALDO;
		
		private System.Nullable<short> _SIGNO;
		
		private System.Nullable<short> _CODTAB;
		
		private System.Nullable<short> _SECUENCIAASI;
		
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private int _REFVTO;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Must run before a field is written, since a subscriber such as the LINQ to SQL tracker
		/// relies on reading the old value at this point.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built on each call because each one carries the name
		/// of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		public VENCIMIENTOS()
		{
		}
		
		/// <summary>
		/// Key columns define a tracked entity's identity, so changing NROTRANS, NROTRANSING,
		/// FECHAVTO or REFVTO on an object attached to a DataContext makes SubmitChanges throw
		/// instead of moving the row.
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
				if ((this._NROTRANS != value))
				{
					this.SendPropertyChanging();
					this._NROTRANS = value;
					this.SendPropertyChanged("NROTRANS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SECUENCIA", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short SECUENCIA
		{
			get
			{
				return this._SECUENCIA;
			}
			set
			{
				if ((this._SECUENCIA != value))
				{
					this.SendPropertyChanging();
					this._SECUENCIA = value;
					this.SendPropertyChanged("SECUENCIA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROTRANSING", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int NROTRANSING
		{
			get
			{
				return this._NROTRANSING;
			}
			set
			{
				if ((this._NROTRANSING != value))
				{
					this.SendPropertyChanging();
					this._NROTRANSING = value;
					this.SendPropertyChanged("NROTRANSING");
				}
			}
		}
		
		/// <summary>
		/// For the nullable Int, the lifted != treats null and a number as different and two nulls
		/// as equal, so assigning null to a value that is already null raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROTRANSEGR", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NROTRANSEGR
		{
			get
			{
				return this._NROTRANSEGR;
			}
			set
			{
				if ((this._NROTRANSEGR != value))
				{
					this.SendPropertyChanging();
					this._NROTRANSEGR = value;
					this.SendPropertyChanged("NROTRANSEGR");
				}
			}
		}
		
		/// <summary>
		/// DateTime equality goes down to the tick, so two times on the same day count as different
		/// key values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAVTO", DbType="DateTime NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.DateTime FECHAVTO
		{
			get
			{
				return this._FECHAVTO;
			}
			set
			{
				if ((this._FECHAVTO != value))
				{
					this.SendPropertyChanging();
					this._FECHAVTO = value;
					this.SendPropertyChanged("FECHAVTO");
				}
			}
		}
		
		/// <summary>
		/// IMPORTE and SALDO are both Decimal(18,5), allowing at most 13 digits before the point
		/// and five after, so 1234.567891 is stored as 1234.56789.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IMPORTE", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> IMPORTE
		{
			get
			{
				return this._IMPORTE;
			}
			set
			{
				if ((this._IMPORTE != value))
				{
					this.SendPropertyChanging();
					this._IMPORTE = value;
					this.SendPropertyChanged("IMPORTE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SALDO", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> SALDO
		{
			get
			{
				return this._SALDO;
			}
			set
			{
				if ((this._SALDO != value))
				{
					this.SendPropertyChanging();
					this._SALDO = value;
					this.SendPropertyChanged("SALDO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SIGNO", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> SIGNO
		{
			get
			{
				return this._SIGNO;
			}
			set
			{
				if ((this._SIGNO != value))
				{
					this.SendPropertyChanging();
					this._SIGNO = value;
					this.SendPropertyChanged("SIGNO");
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
					this.SendPropertyChanging();
					this._CODTAB = value;
					this.SendPropertyChanged("CODTAB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SECUENCIAASI", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> SECUENCIAASI
		{
			get
			{
				return this._SECUENCIAASI;
			}
			set
			{
				if ((this._SECUENCIAASI != value))
				{
					this.SendPropertyChanging();
					this._SECUENCIAASI = value;
					this.SendPropertyChanged("SECUENCIAASI");
				}
			}
		}
		
		/// <summary>
		/// The database generates this value on each insert and update, and AutoSync.Always reads
		/// it back. As the version column it is the only value placed in the WHERE clause of
		/// updates and deletes, so a row changed after it was read makes SubmitChanges report a
		/// conflict.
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
					this.SendPropertyChanging();
					this._TIMESTAMP = value;
					this.SendPropertyChanged("TIMESTAMP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REFVTO", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int REFVTO
		{
			get
			{
				return this._REFVTO;
			}
			set
			{
				if ((this._REFVTO != value))
				{
					this.SendPropertyChanging();
					this._REFVTO = value;
					this.SendPropertyChanged("REFVTO");
				}
			}
		}
	}
}
#pragma warning restore 1591
