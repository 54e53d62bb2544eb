/*
 * Maps each row of the dbo.VENCIMIENTOS table to a LINQ to SQL entity, with one backing field and
 * one mapped property per column. NROTRANS, NROTRANSING, FECHAVTO and REFVTO together form the
 * composite primary key. Every setter follows the same order: it compares against the stored
 * value, raises PropertyChanging, assigns, then raises PropertyChanged with the property name. All
 * columns opt out of update checks, so the rowversion TIMESTAMP column is what LINQ to SQL uses to
 * detect conflicting updates.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace ServicioExportador
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VENCIMIENTOS")]
	public class VENCIMIENTOS460 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single static instance with an empty property name is reused for every
		/// PropertyChanging event, so handlers learn only that some property of this row is about
		/// to change, not which one.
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
		/// <summary>
		/// Holds the database-generated rowversion bytes and is filled from the database rather
		/// than by callers.
		/// </summary>
		private System.Data.Linq.Binary _TIMESTAMP;
		private int _REFVTO;
		public VENCIMIENTOS460()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROTRANS", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int NROTRANS
		{
			get
			{
				return this._NROTRANS;
			}
			set
			{
				// When the value is unchanged, neither event fires, so the change tracker does not
				// see the entity as modified.
				if ((this._NROTRANS != value))
				{
					this.SendPropertyChanging();
					this._NROTRANS = value;
					this.SendPropertyChanged("NROTRANS");
				}
			}
		}
		
		/// <summary>
		/// SECUENCIA is NOT NULL but is not part of the primary key, so two rows may share it.
		/// </summary>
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
		/// FECHAVTO is a key column, and DateTime equality includes the time part. For example,
		/// 10:00 and 00:00 on the same day count as different values and raise both events.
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
		/// Nullable comparison treats two nulls as equal, so assigning null over null raises
		/// nothing. Assigning 5.0m over null counts as a change and raises both events.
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
		/// Because this column has IsVersion and AutoSync.Always, LINQ to SQL compares it in the
		/// WHERE clause of updates and deletes and reads the new value back after each submit.
		/// Assigning it by hand changes what that comparison uses.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Must run before the field is assigned, because listeners such as the change tracker take
		/// their snapshot of the old state at this point.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds fresh args that carry the property name, so
		/// handlers can tell which column changed.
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
