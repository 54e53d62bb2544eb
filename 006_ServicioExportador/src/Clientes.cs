/*
 * Maps rows of the dbo.Clientes table to objects, one property per column and keyed by Idi, for
 * use by LINQ to SQL. The columns cover name, codes, address, contact numbers, tax data, credit
 * and debt amounts, price lists and seller. Each setter follows one path: when the value differs
 * from the stored field, it raises PropertyChanging, stores the value, then raises PropertyChanged
 * with the property's name. Setting an equal value raises nothing. The two protected Send methods
 * are the only places the events are raised.
 */
namespace ServicioExportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Clientes")]
	public class Clientes : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and property, so PropertyChanging gives listeners no property
		/// name; they learn which property changed only from the following PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Nombre;
		
		private string _Codigo;
		
		private int _Secuencia;
		
		private string _AlertaCliente;
		
		private string _Boca;
		
		private string _Deposito;
		
		private double _Bonificacion;
		
		private string _CodigoPostal;
		
		private string _Domicilio;
		
		private string _Localidad;
		
		private string _Provincia;
		
		private string _Telefono;
		
		private string _Fax;
		
		private bool _CuentaActiva;
		
		private string _ResponsabilidadIva;
		
		private string _NumeroIdentificacionImpositiva;
		
		private string _IdentificacionImpositiva;
		
		private double _CreditoAsignado;
		
		private double _CarteraValores;
		
		private double _DeudaCuentaCorriente;
		
		private string _UltimoPlazoPago;
		
		private string _CondicionVenta;
		
		private string _ListaPrecios;
		
		private string _SubListaPrecios;
		
		private string _Vendedor;
		
		private int _Idi;
		
		private int _Lote;
		
		private string _Observaciones;
		
		/// <summary>
		/// The parameterless constructor leaves every field at its default: strings null, numbers 0
		/// and CuentaActiva false. Every string column is NOT NULL, so each string property needs a
		/// value before the row is inserted.
		/// </summary>
		public Clientes()
		{
		}
		
		/// <summary>
		/// Setting the current value again returns without any event. String != compares contents
		/// ordinally, so "ABC" and "abc" differ and both events fire.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 10 characters. The setter checks nothing but equality, so a
		/// longer string is accepted here and meets the limit only when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Codigo
		{
			get
			{
				return this._Codigo;
			}
			set
			{
				if ((this._Codigo != value))
				{
					this.SendPropertyChanging();
					this._Codigo = value;
					this.SendPropertyChanged("Codigo");
				}
			}
		}
		
		/// <summary>
		/// Zero is both the default and a valid value, so an unset Secuencia cannot be told apart
		/// from one set to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Secuencia", DbType="Int NOT NULL")]
		public int Secuencia
		{
			get
			{
				return this._Secuencia;
			}
			set
			{
				if ((this._Secuencia != value))
				{
					this.SendPropertyChanging();
					this._Secuencia = value;
					this.SendPropertyChanged("Secuencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlertaCliente", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string AlertaCliente
		{
			get
			{
				return this._AlertaCliente;
			}
			set
			{
				if ((this._AlertaCliente != value))
				{
					this.SendPropertyChanging();
					this._AlertaCliente = value;
					this.SendPropertyChanged("AlertaCliente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Boca", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Boca
		{
			get
			{
				return this._Boca;
			}
			set
			{
				if ((this._Boca != value))
				{
					this.SendPropertyChanging();
					this._Boca = value;
					this.SendPropertyChanged("Boca");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deposito", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Deposito
		{
			get
			{
				return this._Deposito;
			}
			set
			{
				if ((this._Deposito != value))
				{
					this.SendPropertyChanging();
					this._Deposito = value;
					this.SendPropertyChanged("Deposito");
				}
			}
		}
		
		/// <summary>
		/// Float NOT NULL matches double. NaN != NaN is true in C#, so assigning double.NaN raises
		/// both events every time, even when the field already holds NaN.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bonificacion", DbType="Float NOT NULL")]
		public double Bonificacion
		{
			get
			{
				return this._Bonificacion;
			}
			set
			{
				if ((this._Bonificacion != value))
				{
					this.SendPropertyChanging();
					this._Bonificacion = value;
					this.SendPropertyChanged("Bonificacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoPostal", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string CodigoPostal
		{
			get
			{
				return this._CodigoPostal;
			}
			set
			{
				if ((this._CodigoPostal != value))
				{
					this.SendPropertyChanging();
					this._CodigoPostal = value;
					this.SendPropertyChanged("CodigoPostal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Domicilio", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Domicilio
		{
			get
			{
				return this._Domicilio;
			}
			set
			{
				if ((this._Domicilio != value))
				{
					this.SendPropertyChanging();
					this._Domicilio = value;
					this.SendPropertyChanged("Domicilio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Localidad", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Localidad
		{
			get
			{
				return this._Localidad;
			}
			set
			{
				if ((this._Localidad != value))
				{
					this.SendPropertyChanging();
					this._Localidad = value;
					this.SendPropertyChanged("Localidad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provincia", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Provincia
		{
			get
			{
				return this._Provincia;
			}
			set
			{
				if ((this._Provincia != value))
				{
					this.SendPropertyChanging();
					this._Provincia = value;
					this.SendPropertyChanged("Provincia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefono", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Telefono
		{
			get
			{
				return this._Telefono;
			}
			set
			{
				if ((this._Telefono != value))
				{
					this.SendPropertyChanging();
					this._Telefono = value;
					this.SendPropertyChanged("Telefono");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		
		/// <summary>
		/// Bit maps to bool, and a new object starts with false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CuentaActiva", DbType="Bit NOT NULL")]
		public bool CuentaActiva
		{
			get
			{
				return this._CuentaActiva;
			}
			set
			{
				if ((this._CuentaActiva != value))
				{
					this.SendPropertyChanging();
					this._CuentaActiva = value;
					this.SendPropertyChanged("CuentaActiva");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsabilidadIva", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string ResponsabilidadIva
		{
			get
			{
				return this._ResponsabilidadIva;
			}
			set
			{
				if ((this._ResponsabilidadIva != value))
				{
					this.SendPropertyChanging();
					this._ResponsabilidadIva = value;
					this.SendPropertyChanged("ResponsabilidadIva");
				}
			}
		}
		
		/// <summary>
		/// Stored as text of up to 25 characters, so leading zeros in an identifier survive.
		/// Compare it as a string, not as a number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroIdentificacionImpositiva", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string NumeroIdentificacionImpositiva
		{
			get
			{
				return this._NumeroIdentificacionImpositiva;
			}
			set
			{
				if ((this._NumeroIdentificacionImpositiva != value))
				{
					this.SendPropertyChanging();
					this._NumeroIdentificacionImpositiva = value;
					this.SendPropertyChanged("NumeroIdentificacionImpositiva");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdentificacionImpositiva", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string IdentificacionImpositiva
		{
			get
			{
				return this._IdentificacionImpositiva;
			}
			set
			{
				if ((this._IdentificacionImpositiva != value))
				{
					this.SendPropertyChanging();
					this._IdentificacionImpositiva = value;
					this.SendPropertyChanged("IdentificacionImpositiva");
				}
			}
		}
		
		/// <summary>
		/// Compared with exact equality: 0.1 + 0.2 yields 0.30000000000000004, so assigning that
		/// over a stored 0.3 counts as a change and fires both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditoAsignado", DbType="Float NOT NULL")]
		public double CreditoAsignado
		{
			get
			{
				return this._CreditoAsignado;
			}
			set
			{
				if ((this._CreditoAsignado != value))
				{
					this.SendPropertyChanging();
					this._CreditoAsignado = value;
					this.SendPropertyChanged("CreditoAsignado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CarteraValores", DbType="Float NOT NULL")]
		public double CarteraValores
		{
			get
			{
				return this._CarteraValores;
			}
			set
			{
				if ((this._CarteraValores != value))
				{
					this.SendPropertyChanging();
					this._CarteraValores = value;
					this.SendPropertyChanged("CarteraValores");
				}
			}
		}
		
		/// <summary>
		/// Like the other Float columns, this is a binary double. Sums of amounts can carry
		/// rounding residue that later equality checks in the setter will treat as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeudaCuentaCorriente", DbType="Float NOT NULL")]
		public double DeudaCuentaCorriente
		{
			get
			{
				return this._DeudaCuentaCorriente;
			}
			set
			{
				if ((this._DeudaCuentaCorriente != value))
				{
					this.SendPropertyChanging();
					this._DeudaCuentaCorriente = value;
					this.SendPropertyChanged("DeudaCuentaCorriente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UltimoPlazoPago", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string UltimoPlazoPago
		{
			get
			{
				return this._UltimoPlazoPago;
			}
			set
			{
				if ((this._UltimoPlazoPago != value))
				{
					this.SendPropertyChanging();
					this._UltimoPlazoPago = value;
					this.SendPropertyChanged("UltimoPlazoPago");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CondicionVenta", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string CondicionVenta
		{
			get
			{
				return this._CondicionVenta;
			}
			set
			{
				if ((this._CondicionVenta != value))
				{
					this.SendPropertyChanging();
					this._CondicionVenta = value;
					this.SendPropertyChanged("CondicionVenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListaPrecios", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string ListaPrecios
		{
			get
			{
				return this._ListaPrecios;
			}
			set
			{
				if ((this._ListaPrecios != value))
				{
					this.SendPropertyChanging();
					this._ListaPrecios = value;
					this.SendPropertyChanged("ListaPrecios");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubListaPrecios", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string SubListaPrecios
		{
			get
			{
				return this._SubListaPrecios;
			}
			set
			{
				if ((this._SubListaPrecios != value))
				{
					this.SendPropertyChanging();
					this._SubListaPrecios = value;
					this.SendPropertyChanged("SubListaPrecios");
				}
			}
		}
		
		/// <summary>
		/// Holds up to 50 characters here, while the Vendedor column of dbo.Calendarios holds 25. A
		/// value longer than 25 fits this table but not that one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vendedor", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		/// Primary key with no database generation declared, so each new object needs a distinct
		/// Idi set before insert. The default 0 is shared by every object left unset.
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
		
		/// <summary>
		/// A plain Int column outside the key, so rows sharing one Lote stay distinct by Idi.
		/// </summary>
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
		
		/// <summary>
		/// Even this free-text column is NOT NULL, so a row with no remark has to store an empty
		/// string rather than null.
		/// </summary>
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
		
		/// <summary>
		/// Raised only through SendPropertyChanging, which each setter calls before storing the new
		/// value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can replace or extend the notice. It does nothing when no handler
		/// is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new event arguments on each call, carrying the name the setter passes, which
		/// matches the property so listeners keyed by name can react.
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
#pragma warning restore 1591
