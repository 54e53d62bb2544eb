/*
 * Maps one row of dbo.GALLAVO_ClientesDepositos, keyed by Cliente alone, with Deposito and Empresa
 * as two SmallInt columns. The entity has no associations and no version column. Each setter skips
 * an equal value; otherwise it brackets the write with PropertyChanging and PropertyChanged so a
 * DataContext can track it.
 */
namespace PriraZo.Desktop
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;


    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.GALLAVO_ClientesDepositos")]
    public partial class GALLAVO_ClientesDepositos : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared args with an empty name, reused for every PropertyChanging call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// The only primary key column, declared NVarChar(8) NOT NULL with CanBeNull false,
        /// although the setter itself accepts null.
        /// </summary>
        private string _Cliente;

        /// <summary>
        /// short matches SmallInt, so values run from -32768 to 32767.
        /// </summary>
        private short _Deposito;

        private short _Empresa;

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnClienteChanging(string value);
        partial void OnClienteChanged();
        partial void OnDepositoChanging(short value);
        partial void OnDepositoChanged();
        partial void OnEmpresaChanging(short value);
        partial void OnEmpresaChanged();
        #endregion

        /// <summary>
        /// Only runs the OnCreated hook; the string field starts as null and the short fields as 0.
        /// </summary>
        public GALLAVO_ClientesDepositos()
        {
            OnCreated();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cliente", DbType = "NVarChar(8) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Cliente
        {
            get
            {
                return this._Cliente;
            }
            set
            {
                // Equal values return early, so no events fire and the row is not flagged as
                // changed.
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
        /// Not part of the key. With no version column and the default update check, its original
        /// value is compared when the row is updated.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Deposito", DbType = "SmallInt NOT NULL")]
        public short Deposito
        {
            get
            {
                return this._Deposito;
            }
            set
            {
                if ((this._Deposito != value))
                {
                    this.OnDepositoChanging(value);
                    this.SendPropertyChanging();
                    this._Deposito = value;
                    this.SendPropertyChanged("Deposito");
                    this.OnDepositoChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Empresa", DbType = "SmallInt NOT NULL")]
        public short Empresa
        {
            get
            {
                return this._Empresa;
            }
            set
            {
                if ((this._Empresa != value))
                {
                    this.OnEmpresaChanging(value);
                    this.SendPropertyChanging();
                    this._Empresa = value;
                    this.SendPropertyChanged("Empresa");
                    this.OnEmpresaChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies subscribers before a change; the event is invoked only when it has a handler.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Notifies after a change, with a fresh args object naming the property.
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
