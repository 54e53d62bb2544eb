/*
 * Maps rows of the dbo.Calendarios table to objects whose properties match its columns, keyed by
 * Idi, so LINQ to SQL can read, insert and update them. Every setter follows the same path. It
 * compares the new value with the stored field, and only when they differ it raises
 * PropertyChanging, assigns the field, then raises PropertyChanged with the property's name.
 * Because the changing notice comes before the assignment, a listener such as a tracking
 * DataContext can still read the old value.
 */
namespace ServicioExportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Calendarios")]
	public class Calendarios : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance serves all objects and all properties, so PropertyChanging never carries
		/// the name of the property being changed. That name arrives only with PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Vendedor;
		
		private string _Ruta;
		
		private System.DateTime _Inicio;
		
		private System.DateTime _Fin;
		
		private int _Idi;
		
		private int _Lote;
		
		private string _Observaciones;
		
		public Calendarios()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vendedor", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string Vendedor
		{
			get
			{
				return this._Vendedor;
			}
			set
			{
				if ((this._Vendedor != value))
				{
					this.SendPropertyChanging();
					this._Vendedor = value;
					this.SendPropertyChanged("Vendedor");
				}
			}
		}
		
		/// <summary>
		/// Char(3) is fixed length, so SQL Server pads a shorter value such as "AB" to "AB " and
		/// returns it with the trailing space. Setting "AB" again on a loaded row therefore counts
		/// as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ruta", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string Ruta
		{
			get
			{
				return this._Ruta;
			}
			set
			{
				if ((this._Ruta != value))
				{
					this.SendPropertyChanging();
					this._Ruta = value;
					this.SendPropertyChanged("Ruta");
				}
			}
		}
		
		/// <summary>
		/// DateTime equality compares ticks only, so assigning the same instant with a different
		/// Kind raises no events. An unset value stays DateTime.MinValue, which is earlier than SQL
		/// Server datetime accepts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inicio", DbType="DateTime NOT NULL")]
		public System.DateTime Inicio
		{
			get
			{
				return this._Inicio;
			}
			set
			{
				if ((this._Inicio != value))
				{
					this.SendPropertyChanging();
					this._Inicio = value;
					this.SendPropertyChanged("Inicio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fin", DbType="DateTime NOT NULL")]
		public System.DateTime Fin
		{
			get
			{
				return this._Fin;
			}
			set
			{
				if ((this._Fin != value))
				{
					this.SendPropertyChanging();
					this._Fin = value;
					this.SendPropertyChanged("Fin");
				}
			}
		}
		
		/// <summary>
		/// Primary key with no database generation declared, so the caller must give each new row
		/// its own Idi. Two new objects left at the default 0 would claim the same key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Idi", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Idi
		{
			get
			{
				return this._Idi;
			}
			set
			{
				if ((this._Idi != value))
				{
					this.SendPropertyChanging();
					this._Idi = value;
					this.SendPropertyChanged("Idi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lote", DbType="Int NOT NULL")]
		public int Lote
		{
			get
			{
				return this._Lote;
			}
			set
			{
				if ((this._Lote != value))
				{
					this.SendPropertyChanging();
					this._Lote = value;
					this.SendPropertyChanged("Lote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observaciones", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string Observaciones
		{
			get
			{
				return this._Observaciones;
			}
			set
			{
				if ((this._Observaciones != value))
				{
					this.SendPropertyChanging();
					this._Observaciones = value;
					this.SendPropertyChanged("Observaciones");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
