/*
 * Maps rows of dbo.Jerarquias for LINQ to SQL, pairing a UsuarioPadre with a UsuarioHijo plus
 * observations, keyed by the single int column Idi. Each setter raises PropertyChanging before
 * storing a value that differs from the current one, and PropertyChanged after, in the same order
 * ImagenesComprobantes uses.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
    [System.Data.Linq.Mapping.Table(Name="dbo.Jerarquias")]
    public class Jerarquias : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Reused for every PropertyChanging raise. Its empty name does not say which property is
        /// changing.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        
        private string _UsuarioPadre;
        
        private string _UsuarioHijo;
        
        private int _Idi;
        
        private string _Observaciones;
        
        /// <summary>
        /// Leaves all three strings null and Idi at 0. Each string column is NOT NULL, so
        /// UsuarioPadre, UsuarioHijo and Observaciones all need values before insert, even if that
        /// value is an empty string.
        /// </summary>
        public Jerarquias()
        {
        }

        /// <summary>
        /// Not part of the key. Only Idi identifies a row, so as far as this mapping is concerned,
        /// the same parent and child pair can appear in several rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsuarioPadre", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
        public string UsuarioPadre
        {
            get
            {
                return this._UsuarioPadre;
            }
            set
            {
                if ((this._UsuarioPadre != value))
                {
                    this.SendPropertyChanging();
                    this._UsuarioPadre = value;
                    this.SendPropertyChanged("UsuarioPadre");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsuarioHijo", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
        public string UsuarioHijo
        {
            get
            {
                return this._UsuarioHijo;
            }
            set
            {
                if ((this._UsuarioHijo != value))
                {
                    this.SendPropertyChanging();
                    this._UsuarioHijo = value;
                    this.SendPropertyChanged("UsuarioHijo");
                }
            }
        }
        
        /// <summary>
        /// Sole primary key. LINQ to SQL matches this object to its row through Idi alone, so it
        /// decides which row an update targets.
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
        /// Required by its NOT NULL column and limited to 255 characters, a limit this setter does
        /// not check.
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

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing without subscribers, so setting properties on an object nobody listens to
        /// only stores the value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds fresh args on each call, carrying the literal name each setter passes.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
