/*
 * Maps one row of dbo.CTACTESATRIB, which ties the pair CUEPREFI, CODCTACTE to a CTACTES row and
 * the pair CODATR, CODATRVAL to an ATRIBUTOSVAL row. The two association setters keep those key
 * columns in step with the referenced entities and with each parent's CTACTESATRIB collection. The
 * scalar key setters refuse to change once the matching reference is loaded or assigned. Every
 * setter raises PropertyChanging before it writes and PropertyChanged after, which lets a
 * DataContext track the change. Concurrency on update rests on the rowversion TIMESTAMP, since
 * every other column sets UpdateCheck.Never.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.CTACTESATRIB")]
    public partial class CTACTESATRIB : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One args object with an empty property name is reused for every PropertyChanging call,
        /// so raising the event allocates nothing. Listeners learn that the row is about to change
        /// but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private char _CUEPREFI;

        private string _CODCTACTE;

        private string _CODATR;

        private string _CODATRVAL;

        private System.Data.Linq.Binary _TIMESTAMP;

        /// <summary>
        /// Holds the ATRIBUTOSVAL entity. HasLoadedOrAssignedValue on this field and on _CTACTES
        /// decides whether the key setters below may still run.
        /// </summary>
        private EntityRef<ATRIBUTOSVAL> _ATRIBUTOSVAL;

        private EntityRef<CTACTES> _CTACTES;

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks; if no other part of the class implements one, the compiler drops its
        /// calls.
        /// </summary>
        partial void OnCreated();
        partial void OnCUEPREFIChanging(char value);
        partial void OnCUEPREFIChanged();
        partial void OnCODCTACTEChanging(string value);
        partial void OnCODCTACTEChanged();
        partial void OnCODATRChanging(string value);
        partial void OnCODATRChanged();
        partial void OnCODATRVALChanging(string value);
        partial void OnCODATRVALChanged();
        partial void OnTIMESTAMPChanging(System.Data.Linq.Binary value);
        partial void OnTIMESTAMPChanged();
        #endregion

        /// <summary>
        /// A default EntityRef has nothing loaded or assigned, so the key setters stay open until
        /// an association is set.
        /// </summary>
        public CTACTESATRIB()
        {
            this._ATRIBUTOSVAL = default(EntityRef<ATRIBUTOSVAL>);
            this._CTACTES = default(EntityRef<CTACTES>);
            OnCreated();
        }

        /// <summary>
        /// First part of the three-column primary key and of the key to CTACTES. UpdateCheck.Never
        /// keeps it out of the update's concurrency check.
        /// </summary>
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
                    // Once CTACTES is loaded or assigned, the key must change through that
                    // reference. For example, after CTACTES = x, setting CUEPREFI to a value other
                    // than x's throws, while setting the same value is skipped by the check above.
                    if (this._CTACTES.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // The changing hook and event fire while the old value is still stored; the
                    // changed event and hook fire after the write.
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
                // Plain string inequality, so values that differ only in trailing spaces count as
                // a change.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CODATR", DbType = "Char(3) NOT NULL", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public string CODATR
        {
            get
            {
                return this._CODATR;
            }
            set
            {
                if ((this._CODATR != value))
                {
                    // Guarded by the ATRIBUTOSVAL reference, not by CTACTES, because CODATR
                    // belongs to both the primary key and the key to ATRIBUTOSVAL.
                    if (this._ATRIBUTOSVAL.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnCODATRChanging(value);
                    this.SendPropertyChanging();
                    this._CODATR = value;
                    this.SendPropertyChanged("CODATR");
                    this.OnCODATRChanged();
                }
            }
        }

        /// <summary>
        /// Part of the key to ATRIBUTOSVAL but not of the primary key, so a row holds one CODATRVAL
        /// for each CUEPREFI, CODCTACTE, CODATR combination.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CODATRVAL", DbType = "Char(3) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string CODATRVAL
        {
            get
            {
                return this._CODATRVAL;
            }
            set
            {
                if ((this._CODATRVAL != value))
                {
                    if (this._ATRIBUTOSVAL.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnCODATRVALChanging(value);
                    this.SendPropertyChanging();
                    this._CODATRVAL = value;
                    this.SendPropertyChanged("CODATRVAL");
                    this.OnCODATRVALChanged();
                }
            }
        }

        /// <summary>
        /// The database generates this value and it is marked as the version, so updates and
        /// deletes compare it. AutoSync.Always reads it back after each insert and update.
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "ATRIBUTOSVAL_CTACTESATRIB", Storage = "_ATRIBUTOSVAL", ThisKey = "CODATR,CODATRVAL", OtherKey = "CODATR,CODATRVAL", IsForeignKey = true)]
        public ATRIBUTOSVAL ATRIBUTOSVAL
        {
            get
            {
                return this._ATRIBUTOSVAL.Entity;
            }
            set
            {
                ATRIBUTOSVAL previousValue = this._ATRIBUTOSVAL.Entity;
                // Runs when the entity differs or when the reference was never loaded or assigned,
                // so a first assignment of null is not skipped.
                if (((previousValue != value)
                            || (this._ATRIBUTOSVAL.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the row leaves the old parent's
                        // collection, so this row is no longer attached to the old ATRIBUTOSVAL
                        // when that collection changes.
                        this._ATRIBUTOSVAL.Entity = null;
                        previousValue.CTACTESATRIB.Remove(this);
                    }
                    this._ATRIBUTOSVAL.Entity = value;
                    if ((value != null))
                    {
                        // Keys are written straight to the fields rather than through CODATR and
                        // CODATRVAL, whose setters would now throw because the reference is
                        // assigned.
                        value.CTACTESATRIB.Add(this);
                        this._CODATR = value.CODATR;
                        this._CODATRVAL = value.CODATRVAL;
                    }
                    else
                    {
                        // Clearing the reference sets both key fields to null.
                        this._CODATR = default(string);
                        this._CODATRVAL = default(string);
                    }
                    this.SendPropertyChanged("ATRIBUTOSVAL");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "CTACTES_CTACTESATRIB", Storage = "_CTACTES", ThisKey = "CUEPREFI,CODCTACTE", OtherKey = "CUEPREFI,CODCTACTE", IsForeignKey = true)]
        public CTACTES CTACTES
        {
            get
            {
                return this._CTACTES.Entity;
            }
            set
            {
                CTACTES previousValue = this._CTACTES.Entity;
                if (((previousValue != value)
                            || (this._CTACTES.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._CTACTES.Entity = null;
                        previousValue.CTACTESATRIB.Remove(this);
                    }
                    this._CTACTES.Entity = value;
                    if ((value != null))
                    {
                        // Same steps as ATRIBUTOSVAL: join the new parent's CTACTESATRIB
                        // collection, then copy CUEPREFI and CODCTACTE straight into the fields.
                        value.CTACTESATRIB.Add(this);
                        this._CUEPREFI = value.CUEPREFI;
                        this._CODCTACTE = value.CODCTACTE;
                    }
                    else
                    {
                        // default(char) leaves CUEPREFI as '\0', and CODCTACTE becomes null.
                        this._CUEPREFI = default(char);
                        this._CODCTACTE = default(string);
                    }
                    this.SendPropertyChanged("CTACTES");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging only when someone has subscribed, always with the shared
        /// empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates new args on each call carrying the property name, such as CTACTES for the
        /// association.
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
