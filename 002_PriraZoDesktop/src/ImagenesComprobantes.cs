/*
 * Maps one row of the dbo.ImagenesComprobantes table to an object for LINQ to SQL: a nullable
 * date, two path strings and the image bytes, under a five-column composite key. Every setter
 * follows the same order: compare with the stored field, raise PropertyChanging, assign, then
 * raise PropertyChanged with the property's name. Assigning a value equal to the current one
 * raises no event. Raising PropertyChanging before the field changes lets a listener capture the
 * old state first.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
    [System.Data.Linq.Mapping.Table(Name="dbo.ImagenesComprobantes")]
    public class ImagenesComprobantes : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared by every PropertyChanging raise, so no allocation is made per set. Its empty name
        /// tells listeners that the object is about to change without naming a property.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        
        private string _TipoComprobante;
        
        private int _IdiComprobante;
        
        private string _IdiVendedor;
        
        private int _IdiCliente;
        
        private string _IdiProducto;
        
        private System.Nullable<System.DateTime> _Fecha;
        
        private string _PathImagen;
        
        private string _PathThumbnail;
        
        private System.Data.Linq.Binary _Imagen;
        
        /// <summary>
        /// Assigns nothing, so the three string key fields start as null and both int keys start at
        /// 0. Their columns are NOT NULL, so a caller must set them before the row is inserted.
        /// </summary>
        public ImagenesComprobantes()
        {
        }
        
        /// <summary>
        /// First of five properties marked IsPrimaryKey. TipoComprobante, IdiComprobante,
        /// IdiVendedor, IdiCliente and IdiProducto together identify a row, so no single one of
        /// them is unique on its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoComprobante", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string TipoComprobante
        {
            get
            {
                return this._TipoComprobante;
            }
            set
            {
                // String != compares content, so assigning an equal string from another source
                // raises no events.
                if ((this._TipoComprobante != value))
                {
                    // Raised before the assignment so a listener still sees the old value. A
                    // listener that copies the object on this event would copy the new value if
                    // the call came after the assignment.
                    this.SendPropertyChanging();
                    this._TipoComprobante = value;
                    this.SendPropertyChanged("TipoComprobante");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdiComprobante", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int IdiComprobante
        {
            get
            {
                return this._IdiComprobante;
            }
            set
            {
                if ((this._IdiComprobante != value))
                {
                    this.SendPropertyChanging();
                    this._IdiComprobante = value;
                    this.SendPropertyChanged("IdiComprobante");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdiVendedor", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string IdiVendedor
        {
            get
            {
                return this._IdiVendedor;
            }
            set
            {
                if ((this._IdiVendedor != value))
                {
                    this.SendPropertyChanging();
                    this._IdiVendedor = value;
                    this.SendPropertyChanged("IdiVendedor");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdiCliente", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int IdiCliente
        {
            get
            {
                return this._IdiCliente;
            }
            set
            {
                if ((this._IdiCliente != value))
                {
                    this.SendPropertyChanging();
                    this._IdiCliente = value;
                    this.SendPropertyChanged("IdiCliente");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdiProducto", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string IdiProducto
        {
            get
            {
                return this._IdiProducto;
            }
            set
            {
                if ((this._IdiProducto != value))
                {
                    this.SendPropertyChanging();
                    this._IdiProducto = value;
                    this.SendPropertyChanged("IdiProducto");
                }
            }
        }
        
        /// <summary>
        /// Nullable column. The lifted != treats null and a date as unequal, so going from null to
        /// a date or back counts as a change. Two nulls are equal and raise nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha", DbType="DateTime")]
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return this._Fecha;
            }
            set
            {
                if ((this._Fecha != value))
                {
                    this.SendPropertyChanging();
                    this._Fecha = value;
                    this.SendPropertyChanged("Fecha");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PathImagen", DbType="NVarChar(3000)")]
        public string PathImagen
        {
            get
            {
                return this._PathImagen;
            }
            set
            {
                if ((this._PathImagen != value))
                {
                    this.SendPropertyChanging();
                    this._PathImagen = value;
                    this.SendPropertyChanged("PathImagen");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PathThumbnail", DbType="NVarChar(3000)")]
        public string PathThumbnail
        {
            get
            {
                return this._PathThumbnail;
            }
            set
            {
                if ((this._PathThumbnail != value))
                {
                    this.SendPropertyChanging();
                    this._PathThumbnail = value;
                    this.SendPropertyChanged("PathThumbnail");
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never keeps this column out of LINQ to SQL's optimistic concurrency check.
        /// An update is therefore not rejected just because the stored image bytes differ from
        /// those loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imagen", DbType="Image", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Data.Linq.Binary Imagen
        {
            get
            {
                return this._Imagen;
            }
            set
            {
                if ((this._Imagen != value))
                {
                    this.SendPropertyChanging();
                    this._Imagen = value;
                    this.SendPropertyChanged("Imagen");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires only when something has subscribed. It always passes the shared empty-name args,
        /// so listeners learn that a property is about to change but not which one.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike SendPropertyChanging, this builds new args on each call, carrying the name each
        /// setter passes as a literal. Renaming a property means updating that string too.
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
