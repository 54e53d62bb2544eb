/*
 * Maps four SQL Server tables (dbo.Clientes, dbo.Productos, dbo.LineasPedidos and
 * dbo.VendedoresCabecera) to LINQ to SQL entity classes, one class per table, with each public
 * property bound to a column through ColumnAttribute. When LINQ to SQL loads a row, it writes
 * straight into the private field named by Storage, so loading raises no events. After that, every
 * setter follows the same steps: it skips equal values, raises PropertyChanging, stores the value,
 * then raises PropertyChanged with the property name. This is what lets a DataContext see which
 * entities changed before it submits. The classes hold no logic beyond this notification and
 * declare no associations to each other.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;

namespace ServicioImportador
{
	/// <summary>
	/// Row of dbo.Clientes, keyed by the integer Idi. Every string column here is declared NOT NULL
	/// with CanBeNull=false, yet the parameterless constructor leaves every string field null. A
	/// new instance must therefore have each string assigned before insert, or the database rejects
	/// the row; numeric fields start at 0 and the bool at false.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Clientes")]
	public class Clientes : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static args object with an empty property name, reused on every PropertyChanging
		/// raise of this class. Handlers of that event learn only that this instance is about to
		/// change, not which property.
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
		
		public Clientes()
		{
		}
		
		/// <summary>
		/// String != compares contents, not references, so assigning an equal string raises
		/// nothing. Example: going from "A" to "A" fires no event, while going from null to "A"
		/// raises PropertyChanging, stores the value, then raises PropertyChanged("Nombre"). The
		/// setter checks neither null nor the 50-character width; those limits surface only when
		/// the database receives the value.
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
					// Raised before the assignment so listeners still observe the old field value;
					// swapping this line with the next would show them the new value instead.
					this.SendPropertyChanging();
					this._Nombre = value;
					// Raised after the store with a literal name; renaming the property without
					// editing this string would leave listeners a stale name.
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		/// <summary>
		/// Codigo here is only a column, not the key; nothing in this class stops two customers
		/// from sharing a code.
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
		/// For doubles, != is an IEEE comparison. Assigning NaN over a stored NaN still counts as a
		/// change and raises both events, while 0.0 and -0.0 compare equal and raise nothing.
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
		/// Bit column mapped to bool; a new instance holds false, and that is what an insert writes
		/// unless the property is set.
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
		/// Float NOT NULL maps to double, so the value is stored and compared in binary floating
		/// point, with no rounding applied here.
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
		/// Primary key of dbo.Clientes, used by LINQ to SQL to identify the tracked object. It is
		/// not marked IsDbGenerated, so an insert writes whatever the object holds. A new instance
		/// left at the default 0 inserts key 0, and a second such insert would collide.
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
		/// Int NOT NULL with no default logic; a new instance carries 0 until assigned.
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
		/// Widest text column of this table at 255 characters; like the others, the setter accepts
		/// any length and any null.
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
		/// Attached by whatever tracks the entity, such as a DataContext; while no handler is
		/// attached, the Send methods below do nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected virtual, so a subclass can extend or replace notification; every setter in
		/// this class calls it before writing its field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new args object on each raise because the name differs per property, unlike the
		/// shared changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Row of dbo.Productos, keyed by the string Codigo rather than an integer. All of its columns
	/// are NOT NULL, so the rule about assigning every string before insert applies here too.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Productos")]
	public class Productos : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Static per class, so Productos and Clientes each hold their own shared empty-name args
		/// object.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Codigo;
		
		private string _CodigoAlternativo;
		
		private string _Descripcion;
		
		private double _Unidad2porUnidad1;
		
		private double _Unidad3porUnidad1;
		
		private string _UnidadMedida1;
		
		private string _UnidadMedida2;
		
		private string _UnidadMedida3;
		
		private double _ImpuestoInterno;
		
		private double _TasaIva;
		
		private string _Observaciones;
		
		private double _BonificacionMaxima;
		
		private string _DescripcionRubroProducto;
		
		private double _Bonificacion;
		
		private double _Stock;
		
		private string _UnidadMedidaVenta;
		
		public Productos()
		{
		}
		
		/// <summary>
		/// String primary key of up to 20 characters. LINQ to SQL keeps one tracked object per key,
		/// so two rows cannot share a Codigo, and equal strings address the same product.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoAlternativo", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string CodigoAlternativo
		{
			get
			{
				return this._CodigoAlternativo;
			}
			set
			{
				if ((this._CodigoAlternativo != value))
				{
					this.SendPropertyChanging();
					this._CodigoAlternativo = value;
					this.SendPropertyChanged("CodigoAlternativo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Descripcion
		{
			get
			{
				return this._Descripcion;
			}
			set
			{
				if ((this._Descripcion != value))
				{
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
				}
			}
		}
		
		/// <summary>
		/// Stored and compared as a plain double; this class performs no conversion between
		/// UnidadMedida1, UnidadMedida2 and UnidadMedida3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unidad2porUnidad1", DbType="Float NOT NULL")]
		public double Unidad2porUnidad1
		{
			get
			{
				return this._Unidad2porUnidad1;
			}
			set
			{
				if ((this._Unidad2porUnidad1 != value))
				{
					this.SendPropertyChanging();
					this._Unidad2porUnidad1 = value;
					this.SendPropertyChanged("Unidad2porUnidad1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unidad3porUnidad1", DbType="Float NOT NULL")]
		public double Unidad3porUnidad1
		{
			get
			{
				return this._Unidad3porUnidad1;
			}
			set
			{
				if ((this._Unidad3porUnidad1 != value))
				{
					this.SendPropertyChanging();
					this._Unidad3porUnidad1 = value;
					this.SendPropertyChanged("Unidad3porUnidad1");
				}
			}
		}
		
		/// <summary>
		/// The three unit columns are each 10 characters wide, narrower than the 25-character
		/// UnidadMedidaVenta below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnidadMedida1", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string UnidadMedida1
		{
			get
			{
				return this._UnidadMedida1;
			}
			set
			{
				if ((this._UnidadMedida1 != value))
				{
					this.SendPropertyChanging();
					this._UnidadMedida1 = value;
					this.SendPropertyChanged("UnidadMedida1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnidadMedida2", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string UnidadMedida2
		{
			get
			{
				return this._UnidadMedida2;
			}
			set
			{
				if ((this._UnidadMedida2 != value))
				{
					this.SendPropertyChanging();
					this._UnidadMedida2 = value;
					this.SendPropertyChanged("UnidadMedida2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnidadMedida3", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string UnidadMedida3
		{
			get
			{
				return this._UnidadMedida3;
			}
			set
			{
				if ((this._UnidadMedida3 != value))
				{
					this.SendPropertyChanging();
					this._UnidadMedida3 = value;
					this.SendPropertyChanged("UnidadMedida3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImpuestoInterno", DbType="Float NOT NULL")]
		public double ImpuestoInterno
		{
			get
			{
				return this._ImpuestoInterno;
			}
			set
			{
				if ((this._ImpuestoInterno != value))
				{
					this.SendPropertyChanging();
					this._ImpuestoInterno = value;
					this.SendPropertyChanged("ImpuestoInterno");
				}
			}
		}
		
		/// <summary>
		/// Float column compared with !=; assigning the same numeric value again, for example 10.5
		/// over 10.5, raises no event.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TasaIva", DbType="Float NOT NULL")]
		public double TasaIva
		{
			get
			{
				return this._TasaIva;
			}
			set
			{
				if ((this._TasaIva != value))
				{
					this.SendPropertyChanging();
					this._TasaIva = value;
					this.SendPropertyChanged("TasaIva");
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
		
		/// <summary>
		/// Nothing here relates BonificacionMaxima to Bonificacion; the setter accepts any value
		/// for either.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonificacionMaxima", DbType="Float NOT NULL")]
		public double BonificacionMaxima
		{
			get
			{
				return this._BonificacionMaxima;
			}
			set
			{
				if ((this._BonificacionMaxima != value))
				{
					this.SendPropertyChanging();
					this._BonificacionMaxima = value;
					this.SendPropertyChanged("BonificacionMaxima");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescripcionRubroProducto", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string DescripcionRubroProducto
		{
			get
			{
				return this._DescripcionRubroProducto;
			}
			set
			{
				if ((this._DescripcionRubroProducto != value))
				{
					this.SendPropertyChanging();
					this._DescripcionRubroProducto = value;
					this.SendPropertyChanged("DescripcionRubroProducto");
				}
			}
		}
		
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
		
		/// <summary>
		/// Float column, so fractional quantities fit; the setter also accepts negative values
		/// without any check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stock", DbType="Float NOT NULL")]
		public double Stock
		{
			get
			{
				return this._Stock;
			}
			set
			{
				if ((this._Stock != value))
				{
					this.SendPropertyChanging();
					this._Stock = value;
					this.SendPropertyChanged("Stock");
				}
			}
		}
		
		/// <summary>
		/// 25-character column; values are not matched against the unit fields above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnidadMedidaVenta", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string UnidadMedidaVenta
		{
			get
			{
				return this._UnidadMedidaVenta;
			}
			set
			{
				if ((this._UnidadMedidaVenta != value))
				{
					this.SendPropertyChanging();
					this._UnidadMedidaVenta = value;
					this.SendPropertyChanged("UnidadMedidaVenta");
				}
			}
		}
		
		/// <summary>
		/// Same contract as in the other classes: handlers are optional, and with none attached the
		/// setters only store values.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter of Productos before its field changes; the shared args carry no
		/// property name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Receives the literal name passed by each setter, such as "Stock" or "Codigo".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
	
	/// <summary>
	/// Row of dbo.LineasPedidos, keyed by Idi. Pedido and Producto are plain values with no
	/// association attribute, so a line is linked to its order or product only by comparing these
	/// values in a query.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LineasPedidos")]
	public class LineasPedidos : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Static args object shared by all LineasPedidos instances for PropertyChanging.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Pedido;
		
		private string _Producto;
		
		private double _Cantidad;
		
		private double _PrecioProducto;
		
		private string _UnidadMedida;
		
		private string _DescripcionUnidadMedida;
		
		private double _TotalLinea;
		
		private double _Bonificacion;
		
		private string _DescripcionProducto;
		
		private int _Idi;
		
		private int _Lote;
		
		private string _Observaciones;
		
		public LineasPedidos()
		{
		}
		
		/// <summary>
		/// Int column with no key role here; many lines can hold the same Pedido value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pedido", DbType="Int NOT NULL")]
		public int Pedido
		{
			get
			{
				return this._Pedido;
			}
			set
			{
				if ((this._Pedido != value))
				{
					this.SendPropertyChanging();
					this._Pedido = value;
					this.SendPropertyChanged("Pedido");
				}
			}
		}
		
		/// <summary>
		/// Declared NVarChar(20), the same width as Productos.Codigo, so any product key fits
		/// unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Producto", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Producto
		{
			get
			{
				return this._Producto;
			}
			set
			{
				if ((this._Producto != value))
				{
					this.SendPropertyChanging();
					this._Producto = value;
					this.SendPropertyChanged("Producto");
				}
			}
		}
		
		/// <summary>
		/// Cantidad and PrecioProducto are independent doubles; setting them neither recomputes nor
		/// validates any other property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cantidad", DbType="Float NOT NULL")]
		public double Cantidad
		{
			get
			{
				return this._Cantidad;
			}
			set
			{
				if ((this._Cantidad != value))
				{
					this.SendPropertyChanging();
					this._Cantidad = value;
					this.SendPropertyChanged("Cantidad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrecioProducto", DbType="Float NOT NULL")]
		public double PrecioProducto
		{
			get
			{
				return this._PrecioProducto;
			}
			set
			{
				if ((this._PrecioProducto != value))
				{
					this.SendPropertyChanging();
					this._PrecioProducto = value;
					this.SendPropertyChanged("PrecioProducto");
				}
			}
		}
		
		/// <summary>
		/// UnidadMedida allows 25 characters while DescripcionUnidadMedida below allows 10; each
		/// setter leaves length checks to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnidadMedida", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string UnidadMedida
		{
			get
			{
				return this._UnidadMedida;
			}
			set
			{
				if ((this._UnidadMedida != value))
				{
					this.SendPropertyChanging();
					this._UnidadMedida = value;
					this.SendPropertyChanged("UnidadMedida");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescripcionUnidadMedida", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string DescripcionUnidadMedida
		{
			get
			{
				return this._DescripcionUnidadMedida;
			}
			set
			{
				if ((this._DescripcionUnidadMedida != value))
				{
					this.SendPropertyChanging();
					this._DescripcionUnidadMedida = value;
					this.SendPropertyChanged("DescripcionUnidadMedida");
				}
			}
		}
		
		/// <summary>
		/// A stored value, not a computed one: changing Cantidad, PrecioProducto or Bonificacion
		/// leaves TotalLinea as it was, so callers must set it themselves. Example: after changing
		/// Cantidad from 2 to 3 at price 10, TotalLinea keeps whatever was last assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalLinea", DbType="Float NOT NULL")]
		public double TotalLinea
		{
			get
			{
				return this._TotalLinea;
			}
			set
			{
				if ((this._TotalLinea != value))
				{
					this.SendPropertyChanging();
					this._TotalLinea = value;
					this.SendPropertyChanged("TotalLinea");
				}
			}
		}
		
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
		
		/// <summary>
		/// Copied text kept on the line itself; nothing here keeps it equal to
		/// Productos.Descripcion when that changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescripcionProducto", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string DescripcionProducto
		{
			get
			{
				return this._DescripcionProducto;
			}
			set
			{
				if ((this._DescripcionProducto != value))
				{
					this.SendPropertyChanging();
					this._DescripcionProducto = value;
					this.SendPropertyChanged("DescripcionProducto");
				}
			}
		}
		
		/// <summary>
		/// Primary key of dbo.LineasPedidos, not database-generated, so each new line needs a
		/// distinct value before insert; the default 0 is written as is.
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
		/// Int NOT NULL starting at 0 on a new instance, as in Clientes.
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
		/// 255-character NOT NULL column; a new instance holds null here until assigned.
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
		/// Optional handlers; with none attached, setters only store the value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by each setter before the store, so a tracker can record the line's prior state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A fresh args object per raise, named after the property that just changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Row of dbo.VendedoresCabecera, keyed by the string CodigoDependiente. Unlike the other three
	/// classes, three of its four columns carry neither NOT NULL nor CanBeNull=false, so null is a
	/// valid stored value for them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VendedoresCabecera")]
	public class VendedoresCabecera : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Static args object with an empty name, shared by all instances of this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CodigoDependiente;
		
		private string _CodigoCabecera;
		
		private string _NombreDependiente;
		
		private string _NombreCabecera;
		
		public VendedoresCabecera()
		{
		}
		
		/// <summary>
		/// String key of up to 50 characters; unlike the other columns here it is NOT NULL, so it
		/// must be set before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoDependiente", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CodigoDependiente
		{
			get
			{
				return this._CodigoDependiente;
			}
			set
			{
				if ((this._CodigoDependiente != value))
				{
					this.SendPropertyChanging();
					this._CodigoDependiente = value;
					this.SendPropertyChanged("CodigoDependiente");
				}
			}
		}
		
		/// <summary>
		/// Nullable column: null round-trips as a database NULL. Since null != null is false,
		/// assigning null over null raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoCabecera", DbType="NVarChar(50)")]
		public string CodigoCabecera
		{
			get
			{
				return this._CodigoCabecera;
			}
			set
			{
				if ((this._CodigoCabecera != value))
				{
					this.SendPropertyChanging();
					this._CodigoCabecera = value;
					this.SendPropertyChanged("CodigoCabecera");
				}
			}
		}
		
		/// <summary>
		/// Nullable, like CodigoCabecera; the setter stores whatever string or null it receives.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NombreDependiente", DbType="NVarChar(50)")]
		public string NombreDependiente
		{
			get
			{
				return this._NombreDependiente;
			}
			set
			{
				if ((this._NombreDependiente != value))
				{
					this.SendPropertyChanging();
					this._NombreDependiente = value;
					this.SendPropertyChanged("NombreDependiente");
				}
			}
		}
		
		/// <summary>
		/// Nullable 50-character column, notified under the name "NombreCabecera".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NombreCabecera", DbType="NVarChar(50)")]
		public string NombreCabecera
		{
			get
			{
				return this._NombreCabecera;
			}
			set
			{
				if ((this._NombreCabecera != value))
				{
					this.SendPropertyChanging();
					this._NombreCabecera = value;
					this.SendPropertyChanged("NombreCabecera");
				}
			}
		}
		
		/// <summary>
		/// Handlers are optional; the Send methods check for null before invoking them.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before every field write in this class so listeners see the prior values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args carrying the changed property's name on each call.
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
