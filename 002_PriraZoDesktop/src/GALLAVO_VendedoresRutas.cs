/*
 * Maps one row of dbo.GALLAVO_VendedoresRutas, keyed by the Int column Idi. Each row holds a
 * description, a three-character CodigoRutaBAS, a CodigoVendedor, a Dias text, an Activa flag and
 * an optional Semana. There are no associations, so CodigoVendedor and CodigoRutaBAS are plain
 * strings with no navigation to another entity. Every setter returns early on an equal value;
 * otherwise it raises PropertyChanging before the write and PropertyChanged after, which lets a
 * DataContext track the row.
 */
namespace PriraZo.Desktop
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;


    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.GALLAVO_VendedoresRutas")]
    public partial class GALLAVO_VendedoresRutas : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single empty-name args object, reused for all PropertyChanging calls.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Primary key. It is not marked as database-generated, so the caller must set it before
        /// insert.
        /// </summary>
        private int _Idi;

        private string _Descripcion;

        private string _CodigoRutaBAS;

        private string _CodigoVendedor;

        private string _Dias;

        /// <summary>
        /// Defaults to false, so a new row is inactive unless Activa is assigned.
        /// </summary>
        private bool _Activa;

        private string _Semana;

        #region Extensibility Method Definitions
        /// <summary>
        /// Hooks for another part of the partial class; each setter calls its pair around the
        /// write.
        /// </summary>
        partial void OnCreated();
        partial void OnIdiChanging(int value);
        partial void OnIdiChanged();
        partial void OnDescripcionChanging(string value);
        partial void OnDescripcionChanged();
        partial void OnCodigoRutaBASChanging(string value);
        partial void OnCodigoRutaBASChanged();
        partial void OnCodigoVendedorChanging(string value);
        partial void OnCodigoVendedorChanged();
        partial void OnDiasChanging(string value);
        partial void OnDiasChanged();
        partial void OnActivaChanging(bool value);
        partial void OnActivaChanged();
        partial void OnSemanaChanging(string value);
        partial void OnSemanaChanged();
        #endregion

        /// <summary>
        /// Only calls OnCreated; Idi starts at 0 and the strings at null.
        /// </summary>
        public GALLAVO_VendedoresRutas()
        {
            OnCreated();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Idi", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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
                    this.OnIdiChanging(value);
                    this.SendPropertyChanging();
                    this._Idi = value;
                    this.SendPropertyChanged("Idi");
                    this.OnIdiChanged();
                }
            }
        }

        /// <summary>
        /// NVarChar(25) NOT NULL; the setter neither trims the value nor checks its length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Descripcion", DbType = "NVarChar(25) NOT NULL", CanBeNull = false)]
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
                    this.OnDescripcionChanging(value);
                    this.SendPropertyChanging();
                    this._Descripcion = value;
                    this.SendPropertyChanged("Descripcion");
                    this.OnDescripcionChanged();
                }
            }
        }

        /// <summary>
        /// Char(3) is fixed width, so shorter codes come back from the database padded with spaces
        /// and compare unequal to the unpadded string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CodigoRutaBAS", DbType = "Char(3) NOT NULL", CanBeNull = false)]
        public string CodigoRutaBAS
        {
            get
            {
                return this._CodigoRutaBAS;
            }
            set
            {
                if ((this._CodigoRutaBAS != value))
                {
                    this.OnCodigoRutaBASChanging(value);
                    this.SendPropertyChanging();
                    this._CodigoRutaBAS = value;
                    this.SendPropertyChanged("CodigoRutaBAS");
                    this.OnCodigoRutaBASChanged();
                }
            }
        }

        /// <summary>
        /// NVarChar(50) is the same width as CodigoVendedor in GALLAVO_VendedoresTalonarios, and it is
        /// not padded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CodigoVendedor", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string CodigoVendedor
        {
            get
            {
                return this._CodigoVendedor;
            }
            set
            {
                // Plain string inequality; differences in case and in trailing spaces both count.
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
        /// Dias is free text up to 255 characters, with no format enforced here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dias", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string Dias
        {
            get
            {
                return this._Dias;
            }
            set
            {
                if ((this._Dias != value))
                {
                    this.OnDiasChanging(value);
                    this.SendPropertyChanging();
                    this._Dias = value;
                    this.SendPropertyChanged("Dias");
                    this.OnDiasChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Activa", DbType = "Bit NOT NULL")]
        public bool Activa
        {
            get
            {
                return this._Activa;
            }
            set
            {
                // bool comparison, so events are raised only when the flag actually flips from
                // false to true or back.
                if ((this._Activa != value))
                {
                    this.OnActivaChanging(value);
                    this.SendPropertyChanging();
                    this._Activa = value;
                    this.SendPropertyChanged("Activa");
                    this.OnActivaChanged();
                }
            }
        }

        /// <summary>
        /// The only column that may be null: its DbType lacks NOT NULL and CanBeNull is left at its
        /// default.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Semana", DbType = "NVarChar(50)")]
        public string Semana
        {
            get
            {
                return this._Semana;
            }
            set
            {
                // Null and a value compare unequal, so setting Semana from null to text, or back
                // again, raises both events.
                if ((this._Semana != value))
                {
                    this.OnSemanaChanging(value);
                    this.SendPropertyChanging();
                    this._Semana = value;
                    this.SendPropertyChanged("Semana");
                    this.OnSemanaChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skips raising the event when nothing is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds args with the setter's property name, for example Activa.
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
