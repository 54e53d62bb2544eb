/*
 * Maps dbo.VENCIMIENTOSREG, keyed by NROTRANS and REFVTO, to a change-tracked entity that refers
 * to a parent CTACTES row through the pair CUEPREFI and CODCTACTE. The parent is held in an
 * EntityRef. The CTACTES property keeps both sides in step: it moves this object between the
 * parents' VENCIMIENTOSREG collections and copies the parent's key into the two foreign-key
 * fields. Once a parent has been loaded or assigned, those two fields can change only through
 * CTACTES.
 */
#pragma warning disable 1591

namespace ServicioExportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VENCIMIENTOSREG")]
	public class VENCIMIENTOSREG : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _NROTRANS;
		
		private int _REFVTO;
		
		private System.Nullable<char> _CUEPREFI;
		
		private string _CODCTACTE;
		
		private string _CODSUCCLI;
		
		private int _CODCUEACTA;
		
		private System.Nullable<decimal> _TOTIMPORTE;
		
		private System.Nullable<decimal> _CAMBIOASI_CTACTE;
		
		private EntityRef<CTACTES> _CTACTES;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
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
		
		public VENCIMIENTOSREG()
		{
			// Starts with no loaded or assigned parent, so CUEPREFI and CODCTACTE can be set
			// directly until the association is first used.
			this._CTACTES = default(EntityRef<CTACTES>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NROTRANS", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int NROTRANS
		{
			get
			{
				return this._NROTRANS;
			}
			set
			{
				if ((this._NROTRANS != value))
				{
					this.SendPropertyChanging();
					this._NROTRANS = value;
					this.SendPropertyChanged("NROTRANS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REFVTO", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int REFVTO
		{
			get
			{
				return this._REFVTO;
			}
			set
			{
				if ((this._REFVTO != value))
				{
					this.SendPropertyChanging();
					this._REFVTO = value;
					this.SendPropertyChanged("REFVTO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUEPREFI", DbType="Char(1)")]
		public System.Nullable<char> CUEPREFI
		{
			get
			{
				return this._CUEPREFI;
			}
			set
			{
				if ((this._CUEPREFI != value))
				{
					// A new key while a parent is present would leave this field and the
					// referenced CTACTES out of step, so the setter throws and the caller must
					// assign CTACTES instead.
					if (this._CTACTES.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CUEPREFI = value;
					this.SendPropertyChanged("CUEPREFI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCTACTE", DbType="Char(8)")]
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
					this.SendPropertyChanging();
					this._CODCTACTE = value;
					this.SendPropertyChanged("CODCTACTE");
				}
			}
		}
		
		/// <summary>
		/// CODSUCCLI is not part of the association key, so unlike the two fields above it can be
		/// set at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODSUCCLI", DbType="Char(8)")]
		public string CODSUCCLI
		{
			get
			{
				return this._CODSUCCLI;
			}
			set
			{
				if ((this._CODSUCCLI != value))
				{
					this.SendPropertyChanging();
					this._CODSUCCLI = value;
					this.SendPropertyChanged("CODSUCCLI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCUEACTA", DbType="Int NOT NULL")]
		public int CODCUEACTA
		{
			get
			{
				return this._CODCUEACTA;
			}
			set
			{
				if ((this._CODCUEACTA != value))
				{
					this.SendPropertyChanging();
					this._CODCUEACTA = value;
					this.SendPropertyChanged("CODCUEACTA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTIMPORTE", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> TOTIMPORTE
		{
			get
			{
				return this._TOTIMPORTE;
			}
			set
			{
				if ((this._TOTIMPORTE != value))
				{
					this.SendPropertyChanging();
					this._TOTIMPORTE = value;
					this.SendPropertyChanged("TOTIMPORTE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAMBIOASI_CTACTE", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> CAMBIOASI_CTACTE
		{
			get
			{
				return this._CAMBIOASI_CTACTE;
			}
			set
			{
				if ((this._CAMBIOASI_CTACTE != value))
				{
					this.SendPropertyChanging();
					this._CAMBIOASI_CTACTE = value;
					this.SendPropertyChanged("CAMBIOASI_CTACTE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES_VENCIMIENTOSREG", Storage="_CTACTES", ThisKey="CUEPREFI,CODCTACTE", OtherKey="CUEPREFI,CODCTACTE", IsForeignKey=true)]
		public CTACTES CTACTES
		{
			get
			{
				return this._CTACTES.Entity;
			}
			set
			{
				CTACTES previousValue = this._CTACTES.Entity;
				// The setter also runs on the first assignment, even of null, because
				// HasLoadedOrAssignedValue is still false then; that assignment marks the
				// reference as set.
				if (((previousValue != value) 
							|| (this._CTACTES.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this object leaves the old parent's
						// collection. If that removal sets this property back to null, the
						// reentrant call compares null with null on a set reference and does
						// nothing.
						this._CTACTES.Entity = null;
						previousValue.VENCIMIENTOSREG.Remove(this);
					}
					this._CTACTES.Entity = value;
					if ((value != null))
					{
						value.VENCIMIENTOSREG.Add(this);
						// The key is copied straight into the fields, because the public setters
						// would throw now that the reference holds an assigned value. Only
						// PropertyChanged for CTACTES is raised, not for the two key properties.
						this._CUEPREFI = value.CUEPREFI;
						this._CODCTACTE = value.CODCTACTE;
					}
					else
					{
						// With no parent, both key fields are reset to null, which the nullable
						// Char(1) and Char(8) columns allow.
						this._CUEPREFI = default(Nullable<char>);
						this._CODCTACTE = default(string);
					}
					this.SendPropertyChanged("CTACTES");
				}
			}
		}
	}
}
#pragma warning restore 1591
