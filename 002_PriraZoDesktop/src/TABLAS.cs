/*
 * LINQ to SQL entity mapped to dbo.TABLAS and keyed by CODTAB. Each column setter does nothing
 * when the value is equal; otherwise it raises PropertyChanging before storing the new value and
 * PropertyChanged after it, so a DataContext can track the edit. The two EntitySets keep each
 * child's TABLAS back-reference in step through attach and detach callbacks that run when rows are
 * added or removed.
 */
namespace PriraZo.Desktop
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// The ERP's table of currencies and indexes (TABLAS): its code and name, with the accounts
    /// (CUENTAS) and the dated values (INDICES) that name it.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TABLAS")]
    public partial class TABLAS : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args object serves every PropertyChanging raise; it names no property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private short _CODTAB;

        private string _NOMBRE;

        private EntitySet<CUENTAS> _CUENTAS;

        private EntitySet<INDICES> _INDICES;

        public TABLAS()
        {
            // The callbacks run when a CUENTAS or INDICES row is added to or removed from its set,
            // and point that row's TABLAS at this entity or at null.
            this._CUENTAS = new EntitySet<CUENTAS>(new Action<CUENTAS>(this.attach_CUENTAS), new Action<CUENTAS>(this.detach_CUENTAS));
            this._INDICES = new EntitySet<INDICES>(new Action<INDICES>(this.attach_INDICES), new Action<INDICES>(this.detach_INDICES));
        }

        /// <summary>
        /// UpdateCheck.Never leaves this column out of the optimistic concurrency check when an
        /// update is sent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CODTAB", DbType = "SmallInt NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public short CODTAB
        {
            get { return this._CODTAB; }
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

        /// <summary>
        /// A Char(25) column is padded to 25 characters, so a value read back can carry trailing
        /// spaces that the value set did not have.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NOMBRE", DbType = "Char(25) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string NOMBRE
        {
            get { return this._NOMBRE; }
            set
            {
                if ((this._NOMBRE != value))
                {
                    this.SendPropertyChanging();
                    this._NOMBRE = value;
                    this.SendPropertyChanged("NOMBRE");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "TABLAS_CUENTAS", Storage = "_CUENTAS", ThisKey = "CODTAB", OtherKey = "CODTAB")]
        public EntitySet<CUENTAS> CUENTAS
        {
            get { return this._CUENTAS; }
            // Assign fills the existing set with the given entities, so its attach and detach
            // callbacks still run.
            set { this._CUENTAS.Assign(value); }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "TABLAS_INDICES", Storage = "_INDICES", ThisKey = "CODTAB", OtherKey = "CODTAB")]
        public EntitySet<INDICES> INDICES
        {
            get { return this._INDICES; }
            set { this._INDICES.Assign(value); }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Raised before the field changes, so a listener can keep the original value.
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

        private void attach_CUENTAS(CUENTAS entity)
        {
            // PropertyChanging is raised before the child's reference is changed.
            this.SendPropertyChanging();
            entity.TABLAS = this;
        }

        private void detach_CUENTAS(CUENTAS entity)
        {
            this.SendPropertyChanging();
            entity.TABLAS = null;
        }

        private void attach_INDICES(INDICES entity)
        {
            this.SendPropertyChanging();
            entity.TABLAS = this;
        }

        private void detach_INDICES(INDICES entity)
        {
            this.SendPropertyChanging();
            entity.TABLAS = null;
        }
    }
}
