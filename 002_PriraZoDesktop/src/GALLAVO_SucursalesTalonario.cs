/*
 * Maps one row of dbo.GALLAVO_SucursalesTalonarios, keyed by the pair Sucursal, Talonario, with
 * Prefijo, Comprobante and Moneda as ordinary columns. It has no associations and no version
 * column. Each setter compares against the stored value and returns on equality. Otherwise it
 * calls the Changing hook, raises PropertyChanging, writes the field, raises PropertyChanged with
 * the property name and calls the Changed hook, in that order.
 */
namespace PriraZo.Desktop
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;


    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.GALLAVO_SucursalesTalonarios")]
    public partial class GALLAVO_SucursalesTalonario : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Reused for every PropertyChanging call; its empty name tells listeners nothing about
        /// which property changes.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Sucursal and Talonario together form the primary key, so one Talonario value can repeat
        /// under different Sucursal values.
        /// </summary>
        private int _Sucursal;

        private int _Talonario;

        private int _Prefijo;

        private string _Comprobante;

        private string _Moneda;

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks with no body here; calls to unimplemented ones are removed at compile
        /// time.
        /// </summary>
        partial void OnCreated();
        partial void OnSucursalChanging(int value);
        partial void OnSucursalChanged();
        partial void OnTalonarioChanging(int value);
        partial void OnTalonarioChanged();
        partial void OnPrefijoChanging(int value);
        partial void OnPrefijoChanged();
        partial void OnComprobanteChanging(string value);
        partial void OnComprobanteChanged();
        partial void OnMonedaChanging(string value);
        partial void OnMonedaChanged();
        #endregion

        /// <summary>
        /// Fields keep their defaults, 0 for the ints and null for the strings, until they are set.
        /// </summary>
        public GALLAVO_SucursalesTalonario()
        {
            this.OnCreated();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sucursal", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int Sucursal
        {
            get
            {
                return this._Sucursal;
            }
            set
            {
                if ((this._Sucursal != value))
                {
                    this.OnSucursalChanging(value);
                    this.SendPropertyChanging();
                    this._Sucursal = value;
                    this.SendPropertyChanged("Sucursal");
                    this.OnSucursalChanged();
                }
            }
        }

        /// <summary>
        /// Second key column; a row is identified by Sucursal and Talonario together. For example,
        /// Sucursal 1 with Talonario 5 and Sucursal 2 with Talonario 5 are different rows.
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
        /// Not in the key, so with no version column it takes part in the default update check.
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
        /// Char(2) is fixed width, so the database stores a one-character value padded to two.
        /// CanBeNull false mirrors NOT NULL, though the setter accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comprobante", DbType = "Char(2) NOT NULL", CanBeNull = false)]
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
        /// The setter does not check the value's length against NVarChar(25).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Moneda", DbType = "NVarChar(25) NOT NULL", CanBeNull = false)]
        public string Moneda
        {
            get
            {
                return this._Moneda;
            }
            set
            {
                if ((this._Moneda != value))
                {
                    this.OnMonedaChanging(value);
                    this.SendPropertyChanging();
                    this._Moneda = value;
                    this.SendPropertyChanged("Moneda");
                    this.OnMonedaChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging only when it has subscribers.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raises PropertyChanged with a new args object carrying the name passed by the setter.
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
