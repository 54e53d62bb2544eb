/*
 * Maps one row of dbo.GALLAVO_VendedoresTalonarios, keyed by the three columns CodigoVendedor,
 * Talonario and Comprobante. Prefijo, Numero and Concepto are ordinary columns, and the class has
 * no associations or version column. Each setter ignores an equal value. Otherwise it runs its
 * Changing hook, PropertyChanging, the field write, PropertyChanged and its Changed hook in that
 * order, so subscribers such as a DataContext see the old value first and the new one after.
 */
namespace PriraZo.Desktop
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;

    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.GALLAVO_VendedoresTalonarios")]
    public partial class GALLAVO_VendedoresTalonarios : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared empty-name args for every PropertyChanging call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// First of three key parts; it is NVarChar(50), so it is not padded the way the Char(2)
        /// Comprobante is.
        /// </summary>
        private string _CodigoVendedor;

        private int _Talonario;

        private int _Prefijo;

        /// <summary>
        /// Numero is only stored; nothing in this class advances or derives it.
        /// </summary>
        private int _Numero;

        private string _Comprobante;

        private string _Concepto;

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnCodigoVendedorChanging(string value);
        partial void OnCodigoVendedorChanged();
        partial void OnTalonarioChanging(int value);
        partial void OnTalonarioChanged();
        partial void OnPrefijoChanging(int value);
        partial void OnPrefijoChanged();
        partial void OnNumeroChanging(int value);
        partial void OnNumeroChanged();
        partial void OnComprobanteChanging(string value);
        partial void OnComprobanteChanged();
        partial void OnConceptoChanging(string value);
        partial void OnConceptoChanged();
        #endregion

        /// <summary>
        /// Only calls OnCreated; the ints start at 0 and the strings at null.
        /// </summary>
        public GALLAVO_VendedoresTalonarios()
        {
            OnCreated();
        }

        /// <summary>
        /// With three key columns, two rows may share CodigoVendedor as long as Talonario or
        /// Comprobante differs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CodigoVendedor", DbType = "NVarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string CodigoVendedor
        {
            get
            {
                return this._CodigoVendedor;
            }
            set
            {
                if ((this._CodigoVendedor != value))
                {
                    this.OnCodigoVendedorChanging(value);
                    this.SendPropertyChanging();
                    this._CodigoVendedor = value;
                    this.SendPropertyChanged("CodigoVendedor");
                    this.OnCodigoVendedorChanged();
                }
            }
        }

        /// <summary>
        /// Second key column; for example, Talonario 3 can appear once for each CodigoVendedor and
        /// Comprobante pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Talonario", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int Talonario
        {
            get
            {
                return this._Talonario;
            }
            set
            {
                if ((this._Talonario != value))
                {
                    this.OnTalonarioChanging(value);
                    this.SendPropertyChanging();
                    this._Talonario = value;
                    this.SendPropertyChanged("Talonario");
                    this.OnTalonarioChanged();
                }
            }
        }

        /// <summary>
        /// Outside the key and with no version column, so the default update check compares its
        /// original value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Prefijo", DbType = "Int NOT NULL")]
        public int Prefijo
        {
            get
            {
                return this._Prefijo;
            }
            set
            {
                if ((this._Prefijo != value))
                {
                    this.OnPrefijoChanging(value);
                    this.SendPropertyChanging();
                    this._Prefijo = value;
                    this.SendPropertyChanged("Prefijo");
                    this.OnPrefijoChanged();
                }
            }
        }

        /// <summary>
        /// Int NOT NULL; a Numero that is never set is written as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Numero", DbType = "Int NOT NULL")]
        public int Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                if ((this._Numero != value))
                {
                    this.OnNumeroChanging(value);
                    this.SendPropertyChanging();
                    this._Numero = value;
                    this.SendPropertyChanged("Numero");
                    this.OnNumeroChanged();
                }
            }
        }

        /// <summary>
        /// Third key column. Char(2) is fixed width, so a one-character value is stored padded to
        /// two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comprobante", DbType = "Char(2) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Comprobante
        {
            get
            {
                return this._Comprobante;
            }
            set
            {
                if ((this._Comprobante != value))
                {
                    this.OnComprobanteChanging(value);
                    this.SendPropertyChanging();
                    this._Comprobante = value;
                    this.SendPropertyChanged("Comprobante");
                    this.OnComprobanteChanged();
                }
            }
        }

        /// <summary>
        /// NVarChar(10) NOT NULL; the setter accepts any string, including null and longer text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Concepto", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string Concepto
        {
            get
            {
                return this._Concepto;
            }
            set
            {
                if ((this._Concepto != value))
                {
                    this.OnConceptoChanging(value);
                    this.SendPropertyChanging();
                    this._Concepto = value;
                    this.SendPropertyChanged("Concepto");
                    this.OnConceptoChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there are subscribers.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Passes a new args object naming the property, for example Numero.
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
