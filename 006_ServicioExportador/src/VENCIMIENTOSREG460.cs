/*
 * Maps each row of dbo.VENCIMIENTOSREG, keyed by NROTRANS and REFVTO, to a LINQ to SQL entity that
 * also links to one CTACTES460 through the CUEPREFI and CODCTACTE pair. The CTACTES setter keeps
 * both sides in step: it removes this row from the old account's VENCIMIENTOSREG collection, adds
 * it to the new one, and copies the account's key values into the local foreign-key fields. Once
 * that reference is loaded or assigned, the two foreign-key setters refuse direct changes, so the
 * key pair can only change through the association. All other setters raise PropertyChanging,
 * assign, then raise PropertyChanged.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
namespace ServicioExportador
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VENCIMIENTOSREG")]
	public class VENCIMIENTOSREG460 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// The shared changing args carry an empty property name, so handlers cannot tell which
		/// member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _NROTRANS;
		private int _REFVTO;
		private System.Nullable<char> _CUEPREFI;
		private string _CODCTACTE;
		private string _CODSUCCLI;
		private int _CODCUEACTA;
		private System.Nullable<decimal> _TOTIMPORTE;
		private System.Nullable<decimal> _CAMBIOASI_CTACTE;
		/// <summary>
		/// The EntityRef wraps the related account and tracks whether it has been loaded or
		/// assigned, and the foreign-key setters depend on that flag.
		/// </summary>
		private EntityRef<CTACTES460> _CTACTES;
		public VENCIMIENTOSREG460()
		{
			// Starting from the default EntityRef means nothing is loaded yet, so CUEPREFI and
			// CODCTACTE can be set freely until the association is touched.
			this._CTACTES = default(EntityRef<CTACTES460>);
		}
		
		/// <summary>
		/// With no version column and the default update check, these columns take part in LINQ to
		/// SQL's optimistic concurrency comparison when the row is saved.
		/// </summary>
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
					// Changing the key while an account is attached would leave the key and the
					// reference out of step, so the setter throws and the change must go through
					// CTACTES instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODSUCCLI", DbType="Char(8)")]
		public string CODSUCCLI
		{
			get
			{
				return this._CODSUCCLI;
			}
			set
			{
				// CODSUCCLI is not part of the association keys, so it has no foreign-key guard.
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
		
		/// <summary>
		/// ThisKey and OtherKey pair CUEPREFI and CODCTACTE in order on both sides, and
		/// IsForeignKey marks this row as the dependent side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES_VENCIMIENTOSREG", Storage="_CTACTES", ThisKey="CUEPREFI,CODCTACTE", OtherKey="CUEPREFI,CODCTACTE", IsForeignKey=true)]
		public CTACTES460 CTACTES
		{
			get
			{
				return this._CTACTES.Entity;
			}
			set
			{
				CTACTES460 previousValue = this._CTACTES.Entity;
				// The second test lets an assignment run even when the same value, or null, is
				// assigned to a reference that was never loaded, which marks it as assigned and
				// sets the key fields.
				if (((previousValue != value) 
							|| (this._CTACTES.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old link is cleared before the row is removed from the old account's
					// collection, so the collection's own handling does not find this row still
					// pointing at that account.
					if ((previousValue != null))
					{
						this._CTACTES.Entity = null;
						previousValue.VENCIMIENTOSREG.Remove(this);
					}
					this._CTACTES.Entity = value;
					if ((value != null))
					{
						value.VENCIMIENTOSREG.Add(this);
						// The backing fields are written directly because the public setters would
						// throw once the reference is assigned. For example, linking to an account
						// with CUEPREFI 'C' and CODCTACTE "00000001" copies exactly those two
						// values.
						this._CUEPREFI = value.CUEPREFI;
						this._CODCTACTE = value.CODCTACTE;
					}
					else
					{
						// Detaching resets both key fields to null, so the row no longer points at
						// any account.
						this._CUEPREFI = default(Nullable<char>);
						this._CODCTACTE = default(string);
					}
					this.SendPropertyChanged("CTACTES");
				}
			}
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
		/// Fires after the new value is stored, and carries the member name, including "CTACTES"
		/// for association changes.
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
