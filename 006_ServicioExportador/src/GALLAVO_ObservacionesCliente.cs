/*
 * Maps dbo.GALLAVO_ObservacionesCliente to a LINQ to SQL entity with three string columns:
 * Cliente, Observacion and MostrarEn. All three together form the primary key, and each setter
 * raises PropertyChanging before writing and PropertyChanged after, only when the value actually
 * differs.
 */
#pragma warning disable 1591

namespace ServicioExportador {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GALLAVO_ObservacionesCliente")]
	public partial class GALLAVO_ObservacionesCliente : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Shared empty-name arguments reused by SendPropertyChanging, so PropertyChanging never
		/// names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		#region Declaraciones de funciones de extensibilidad
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnClienteChanging(string value);
		partial void OnClienteChanged();
		partial void OnObservacionChanging(string value);
		partial void OnObservacionChanged();
		partial void OnMostrarEnChanging(string value);
		partial void OnMostrarEnChanged();
		#endregion
		
		private string _Cliente;
		
		private string _Observacion;
		
		private string _MostrarEn;
		
		public GALLAVO_ObservacionesCliente()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Because all three columns make up the key, the same Cliente and MostrarEn can appear in
		/// several rows as long as Observacion differs. None of the three accepts null, and Cliente
		/// is limited to 20 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cliente", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Cliente
		{
			get
			{
				return this._Cliente;
			}
			set
			{
				// The string != operator compares contents, so assigning an equal string raises
				// neither event.
				if ((this._Cliente != value))
				{
					this.OnClienteChanging(value);
					this.SendPropertyChanging();
					this._Cliente = value;
					this.SendPropertyChanged("Cliente");
					this.OnClienteChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(255): the full observation text is part of the key, so two identical texts for
		/// one client and one MostrarEn value cannot both be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observacion", DbType="NVarChar(255) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Observacion
		{
			get
			{
				return this._Observacion;
			}
			set
			{
				if ((this._Observacion != value))
				{
					this.OnObservacionChanging(value);
					this.SendPropertyChanging();
					this._Observacion = value;
					this.SendPropertyChanged("Observacion");
					this.OnObservacionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MostrarEn", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MostrarEn
		{
			get
			{
				return this._MostrarEn;
			}
			set
			{
				if ((this._MostrarEn != value))
				{
					this.OnMostrarEnChanging(value);
					this.SendPropertyChanging();
					this._MostrarEn = value;
					this.SendPropertyChanged("MostrarEn");
					this.OnMostrarEnChanged();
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
