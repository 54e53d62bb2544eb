/*
 * Maps one row of dbo.RUTASCTACTES, which links a RUTAS row through CODRUT and a CTACTES row
 * through CUEPREFI and CODCTACTE. All three columns together form the primary key, and ORDENRUT
 * holds an optional order. The RUTAS and CTACTES setters keep those key fields in step with the
 * referenced entities and with each parent's RUTASCTACTES collection. The scalar key setters throw
 * once the matching reference is loaded or assigned. Setters bracket every write with
 * PropertyChanging and PropertyChanged for change tracking, and updates check only the rowversion
 * TIMESTAMP because every other column sets UpdateCheck.Never.
 */
namespace PriraZo.Desktop
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.RUTASCTACTES")]
    public partial class RUTASCTACTES : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Empty-name args reused for every PropertyChanging call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _CODRUT;

        private char _CUEPREFI;

        private string _CODCTACTE;

        /// <summary>
        /// Nullable, matching the SmallInt column that lacks NOT NULL; null means no order is
        /// stored.
        /// </summary>
        private System.Nullable<short> _ORDENRUT;

        private System.Data.Linq.Binary _TIMESTAMP;

        /// <summary>
        /// References start unloaded; their HasLoadedOrAssignedValue decides whether the key
        /// setters may run.
        /// </summary>
        private EntityRef<CTACTES> _CTACTES;

        private EntityRef<RUTAS> _RUTAS;

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnCODRUTChanging(string value);
        partial void OnCODRUTChanged();
        partial void OnCUEPREFIChanging(char value);
        partial void OnCUEPREFIChanged();
        partial void OnCODCTACTEChanging(string value);
        partial void OnCODCTACTEChanged();
        partial void OnORDENRUTChanging(System.Nullable<short> value);
        partial void OnORDENRUTChanged();
        partial void OnTIMESTAMPChanging(System.Data.Linq.Binary value);
        partial void OnTIMESTAMPChanged();
        #endregion

        /// <summary>
        /// Default EntityRefs leave both references unassigned, so CODRUT, CUEPREFI and CODCTACTE
        /// can be set directly on a new row.
        /// </summary>
        public RUTASCTACTES()
        {
            this._CTACTES = default(EntityRef<CTACTES>);
            this._RUTAS = default(EntityRef<RUTAS>);
            OnCreated();
        }

        /// <summary>
        /// Key to RUTAS and first primary key column. UpdateCheck.Never leaves it out of the
        /// update's concurrency check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CODRUT", DbType = "Char(3) NOT NULL", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public string CODRUT
        {
            get
            {
                return this._CODRUT;
            }
            set
            {
                if ((this._CODRUT != value))
                {
                    // Guarded by RUTAS; once that reference is set, CODRUT follows it. For
                    // example, after RUTAS = r, setting CODRUT to anything but r's CODRUT throws
                    // ForeignKeyReferenceAlreadyHasValueException.
                    if (this._RUTAS.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnCODRUTChanging(value);
                    this.SendPropertyChanging();
                    this._CODRUT = value;
                    this.SendPropertyChanged("CODRUT");
                    this.OnCODRUTChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CUEPREFI", DbType = "Char(1) NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public char CUEPREFI
        {
            get
            {
                return this._CUEPREFI;
            }
            set
            {
                if ((this._CUEPREFI != value))
                {
                    // CUEPREFI and CODCTACTE are both guarded by CTACTES, since together they form
                    // its key.
                    if (this._CTACTES.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnCUEPREFIChanging(value);
                    this.SendPropertyChanging();
                    this._CUEPREFI = value;
                    this.SendPropertyChanged("CUEPREFI");
                    this.OnCUEPREFIChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CODCTACTE", DbType = "Char(8) NOT NULL", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public string CODCTACTE
        {
            get
            {
                return this._CODCTACTE;
            }
            set
            {
                if ((this._CODCTACTE != value))
                {
                    if (this._CTACTES.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnCODCTACTEChanging(value);
                    this.SendPropertyChanging();
                    this._CODCTACTE = value;
                    this.SendPropertyChanged("CODCTACTE");
                    this.OnCODCTACTEChanged();
                }
            }
        }

        /// <summary>
        /// Not part of any key. Changing it marks the row as changed, but UpdateCheck.Never means
        /// its old value is not compared.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ORDENRUT", DbType = "SmallInt", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<short> ORDENRUT
        {
            get
            {
                return this._ORDENRUT;
            }
            set
            {
                // Lifted comparison on a nullable short: null against 4 is a change, while null
                // against null is not.
                if ((this._ORDENRUT != value))
                {
                    this.OnORDENRUTChanging(value);
                    this.SendPropertyChanging();
                    this._ORDENRUT = value;
                    this.SendPropertyChanged("ORDENRUT");
                    this.OnORDENRUTChanged();
                }
            }
        }

        /// <summary>
        /// Database-generated rowversion used as the concurrency version; AutoSync.Always refreshes
        /// it after each insert and update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TIMESTAMP", AutoSync = AutoSync.Always, DbType = "rowversion", IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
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
                    this.OnTIMESTAMPChanging(value);
                    this.SendPropertyChanging();
                    this._TIMESTAMP = value;
                    this.SendPropertyChanged("TIMESTAMP");
                    this.OnTIMESTAMPChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "CTACTES_RUTASCTACTES", Storage = "_CTACTES", ThisKey = "CUEPREFI,CODCTACTE", OtherKey = "CUEPREFI,CODCTACTE", IsForeignKey = true)]
        public CTACTES CTACTES
        {
            get
            {
                return this._CTACTES.Entity;
            }
            set
            {
                CTACTES previousValue = this._CTACTES.Entity;
                // Also runs on the first assignment, even when the entity is unchanged, because
                // the reference was never loaded or assigned.
                if (((previousValue != value)
                            || (this._CTACTES.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clears the reference and then leaves the old parent's RUTASCTACTES
                        // collection, so the row ends up only in the new parent's collection.
                        this._CTACTES.Entity = null;
                        previousValue.RUTASCTACTES.Remove(this);
                    }
                    this._CTACTES.Entity = value;
                    if ((value != null))
                    {
                        // Fields are written directly because the CUEPREFI and CODCTACTE setters
                        // would throw now that the reference is assigned; no per-column events are
                        // raised for them.
                        value.RUTASCTACTES.Add(this);
                        this._CUEPREFI = value.CUEPREFI;
                        this._CODCTACTE = value.CODCTACTE;
                    }
                    else
                    {
                        // Clearing the reference leaves CUEPREFI as '\0' and CODCTACTE as null.
                        this._CUEPREFI = default(char);
                        this._CODCTACTE = default(string);
                    }
                    this.SendPropertyChanged("CTACTES");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "RUTAS_RUTASCTACTES", Storage = "_RUTAS", ThisKey = "CODRUT", OtherKey = "CODRUT", IsForeignKey = true)]
        public RUTAS RUTAS
        {
            get
            {
                return this._RUTAS.Entity;
            }
            set
            {
                RUTAS previousValue = this._RUTAS.Entity;
                // RUTAS follows the same steps as CTACTES, with a single key column.
                if (((previousValue != value)
                            || (this._RUTAS.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._RUTAS.Entity = null;
                        previousValue.RUTASCTACTES.Remove(this);
                    }
                    this._RUTAS.Entity = value;
                    if ((value != null))
                    {
                        value.RUTASCTACTES.Add(this);
                        // Only CODRUT is copied; the CTACTES key fields are left untouched.
                        this._CODRUT = value.CODRUT;
                    }
                    else
                    {
                        // Clearing RUTAS sets CODRUT to null.
                        this._CODRUT = default(string);
                    }
                    this.SendPropertyChanged("RUTAS");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invoked only when PropertyChanging has subscribers.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates new args on each call, naming the property, such as RUTAS.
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
