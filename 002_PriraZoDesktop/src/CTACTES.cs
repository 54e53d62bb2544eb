/*
 * Maps one row of dbo.CTACTES for LINQ to SQL. The row is keyed by the pair CUEPREFI and
 * CODCTACTE, and the child rows of four other tables are reached through EntitySets joined on that
 * pair. Every column setter raises PropertyChanging before storing a new value and PropertyChanged
 * after it, which is how a tracking DataContext learns the entity is dirty. Adding an entity to an
 * EntitySet or removing it runs a matching attach or detach callback, which sets or clears the
 * child's reference back to this account so both sides of the association stay in step.
 */
namespace PriraZo.Desktop
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// The ERP's current accounts (CTACTES: customers, sellers, ... told apart by CUEPREFI), with the
    /// rows of other tables that belong to an account.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.CTACTES")]
    public partial class CTACTES : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging raise, so
        /// nothing is allocated per change; listeners learn that the entity is about to change, not
        /// which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private char _CUEPREFI;
        /// <summary>
        /// CODCTACTE is a fixed Char(8) column, so values read from the database arrive
        /// space-padded: a code stored as "A1" reads back followed by six spaces, and the setter's
        /// ordinal != treats the padded and unpadded forms as different.
        /// </summary>
        private string _CODCTACTE;
        private string _NOMBRE;
        private string _NRODOC1;
        private string _CODVENCOM;
        /// <summary>
        /// SUCURSALE appears twice because that table refers to an account through two separate
        /// pairs of columns, one pair per association below.
        /// </summary>
        private EntitySet<CTACTESATRIB> _CTACTESATRIB;
        private EntitySet<CTACTESCUEN> _CTACTESCUEN;
        private EntitySet<RUTASCTACTES> _RUTASCTACTES;
        private EntitySet<SUCURSALE> _SUCURSALEs;
        private EntitySet<SUCURSALE> _SUCURSALEs1;
        /// <summary>
        /// Each EntitySet is built with this instance's attach and detach callbacks, so adding to
        /// or removing from the set keeps the child's back reference in step; a new account starts
        /// with all five sets empty.
        /// </summary>
        public CTACTES()
        {
            this._CTACTESATRIB = new EntitySet<CTACTESATRIB>(new Action<CTACTESATRIB>(this.attach_CTACTESATRIB), new Action<CTACTESATRIB>(this.detach_CTACTESATRIB));
            this._CTACTESCUEN = new EntitySet<CTACTESCUEN>(new Action<CTACTESCUEN>(this.attach_CTACTESCUEN), new Action<CTACTESCUEN>(this.detach_CTACTESCUEN));
            this._RUTASCTACTES = new EntitySet<RUTASCTACTES>(new Action<RUTASCTACTES>(this.attach_RUTASCTACTES), new Action<RUTASCTACTES>(this.detach_RUTASCTACTES));
            this._SUCURSALEs = new EntitySet<SUCURSALE>(new Action<SUCURSALE>(this.attach_SUCURSALEs), new Action<SUCURSALE>(this.detach_SUCURSALEs));
            this._SUCURSALEs1 = new EntitySet<SUCURSALE>(new Action<SUCURSALE>(this.attach_SUCURSALEs1), new Action<SUCURSALE>(this.detach_SUCURSALEs1));
        }

        /// <summary>
        /// UpdateCheck.Never, set on every column here, keeps the column out of the optimistic
        /// concurrency comparison that LINQ to SQL adds to UPDATE and DELETE statements, so a
        /// concurrent change to the row is overwritten rather than reported as a conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CUEPREFI", DbType = "Char(1) NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public char CUEPREFI
        {
            get { return this._CUEPREFI; }
            set
            {
                // Assigning the value already held raises neither event, so the DataContext does
                // not mark the entity as changed.
                if ((this._CUEPREFI != value))
                {
                    // Raised before the field changes so a tracking DataContext can keep the
                    // original value; raising it after the assignment would let the new value pass
                    // for the original.
                    this.SendPropertyChanging();
                    this._CUEPREFI = value;
                    this.SendPropertyChanged("CUEPREFI");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false is given here because a string could hold null, while CUEPREFI, a
        /// char, cannot.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CODCTACTE", DbType = "Char(8) NOT NULL", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string CODCTACTE
        {
            get { return this._CODCTACTE; }
            set
            {
                if ((this._CODCTACTE != value))
                {
                    this.SendPropertyChanging();
                    this._CODCTACTE = value;
                    this.SendPropertyChanged("CODCTACTE");
                }
            }
        }

        /// <summary>
        /// NOMBRE is also fixed width, so names read back padded to 60 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NOMBRE", DbType = "Char(60) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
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

        /// <summary>
        /// NRODOC1 and CODVENCOM omit CanBeNull, so they may hold null, matching their nullable
        /// column types.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NRODOC1", DbType = "Char(15)", UpdateCheck = UpdateCheck.Never)]
        public string NRODOC1
        {
            get { return this._NRODOC1; }
            set
            {
                if ((this._NRODOC1 != value))
                {
                    this.SendPropertyChanging();
                    this._NRODOC1 = value;
                    this.SendPropertyChanged("NRODOC1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CODVENCOM", DbType = "Char(8)", UpdateCheck = UpdateCheck.Never)]
        public string CODVENCOM
        {
            get { return this._CODVENCOM; }
            set
            {
                if ((this._CODVENCOM != value))
                {
                    this.SendPropertyChanging();
                    this._CODVENCOM = value;
                    this.SendPropertyChanged("CODVENCOM");
                }
            }
        }

        /// <summary>
        /// ThisKey and OtherKey list both key columns in the same order; a child belongs to this
        /// account only when both CUEPREFI and CODCTACTE match.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "CTACTES_CTACTESATRIB", Storage = "_CTACTESATRIB", ThisKey = "CUEPREFI,CODCTACTE", OtherKey = "CUEPREFI,CODCTACTE")]
        public EntitySet<CTACTESATRIB> CTACTESATRIB
        {
            get { return this._CTACTESATRIB; }
            // Assign loads value's items into the existing EntitySet instead of replacing the
            // field, so the collection keeps the callbacks given in the constructor.
            set { this._CTACTESATRIB.Assign(value); }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "CTACTES_CTACTESCUEN", Storage = "_CTACTESCUEN", ThisKey = "CUEPREFI,CODCTACTE", OtherKey = "CUEPREFI,CODCTACTE")]
        public EntitySet<CTACTESCUEN> CTACTESCUEN
        {
            get { return this._CTACTESCUEN; }
            set { this._CTACTESCUEN.Assign(value); }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "CTACTES_RUTASCTACTES", Storage = "_RUTASCTACTES", ThisKey = "CUEPREFI,CODCTACTE", OtherKey = "CUEPREFI,CODCTACTE")]
        public EntitySet<RUTASCTACTES> RUTASCTACTES
        {
            get { return this._RUTASCTACTES; }
            set { this._RUTASCTACTES.Assign(value); }
        }

        /// <summary>
        /// Children are matched on SUCURSALE's CUEPREFIC and CODCTACTEC; their back reference is
        /// SUCURSALE.CTACTES.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "CTACTES_SUCURSALE", Storage = "_SUCURSALEs", ThisKey = "CUEPREFI,CODCTACTE", OtherKey = "CUEPREFIC,CODCTACTEC")]
        public EntitySet<SUCURSALE> SUCURSALEs
        {
            get { return this._SUCURSALEs; }
            set { this._SUCURSALEs.Assign(value); }
        }

        /// <summary>
        /// Children are matched on CUEPREFIP and CODCTACTEP instead, with back reference CTACTES1,
        /// so one SUCURSALE can point to two accounts, or to the same account twice.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "CTACTES_SUCURSALE1", Storage = "_SUCURSALEs1", ThisKey = "CUEPREFI,CODCTACTE", OtherKey = "CUEPREFIP,CODCTACTEP")]
        public EntitySet<SUCURSALE> SUCURSALEs1
        {
            get { return this._SUCURSALEs1; }
            set { this._SUCURSALEs1.Assign(value); }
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

        /// <summary>
        /// Unlike the changing event, this one names the property and allocates fresh event
        /// arguments on each call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs when a child is added to the set: this account is first reported as changing, and
        /// then the child's CTACTES reference is pointed here.
        /// </summary>
        private void attach_CTACTESATRIB(CTACTESATRIB entity)
        {
            this.SendPropertyChanging();
            entity.CTACTES = this;
        }

        /// <summary>
        /// Runs on removal from the set, clearing the child's CTACTES reference after reporting
        /// this account as changing.
        /// </summary>
        private void detach_CTACTESATRIB(CTACTESATRIB entity)
        {
            this.SendPropertyChanging();
            entity.CTACTES = null;
        }

        private void attach_CTACTESCUEN(CTACTESCUEN entity)
        {
            this.SendPropertyChanging();
            entity.CTACTES = this;
        }

        private void detach_CTACTESCUEN(CTACTESCUEN entity)
        {
            this.SendPropertyChanging();
            entity.CTACTES = null;
        }

        private void attach_RUTASCTACTES(RUTASCTACTES entity)
        {
            this.SendPropertyChanging();
            entity.CTACTES = this;
        }

        private void detach_RUTASCTACTES(RUTASCTACTES entity)
        {
            this.SendPropertyChanging();
            entity.CTACTES = null;
        }

        private void attach_SUCURSALEs(SUCURSALE entity)
        {
            this.SendPropertyChanging();
            entity.CTACTES = this;
        }

        private void detach_SUCURSALEs(SUCURSALE entity)
        {
            this.SendPropertyChanging();
            entity.CTACTES = null;
        }

        /// <summary>
        /// The second SUCURSALE association sets CTACTES1 rather than CTACTES, so the two
        /// associations' callbacks never touch each other's reference.
        /// </summary>
        private void attach_SUCURSALEs1(SUCURSALE entity)
        {
            this.SendPropertyChanging();
            entity.CTACTES1 = this;
        }

        private void detach_SUCURSALEs1(SUCURSALE entity)
        {
            this.SendPropertyChanging();
            entity.CTACTES1 = null;
        }
    }
}
