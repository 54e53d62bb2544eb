/*
 * Maps rows of the dbo.CTACTESDOMICILIOS table for LINQ to SQL. Each row is keyed by CUEPREFI,
 * CODCTACTE and IDDOMICILIO, and holds three foreign-key references: two to CTACTES431 and one to
 * DOMICILIOS. Scalar setters raise changing and changed notifications, which a DataContext can use
 * to track edits. Key columns that back a reference refuse direct edits once that reference is
 * loaded or assigned. The association setters keep both sides in step: they move this row between
 * the parent collections and copy the parent's key into the backing fields.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Diagnostics;

namespace ServicioExportador
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CTACTESDOMICILIOS")]
	public partial class CTACTESDOMICILIOS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is sent for every changing notification,
		/// so a set allocates nothing here, but listeners cannot tell which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private char _CUEPREFI;
		
		private string _CODCTACTE;
		
		private int _IDDOMICILIO;
		
		private byte _HABILITADO;
		
		private byte _PRINCIPAL;
		
		private string _CODTRANSPORTISTA;
		
		private char _CUEPREFI3;
		
		/// <summary>
		/// Linked through CUEPREFI and CODCTACTE; its parent holds this row in CTACTESDOMICILIOS.
		/// </summary>
		private EntityRef<CTACTES431> _CTACTES431;
		
		/// <summary>
		/// A second reference of the same type, linked through CUEPREFI3 and CODTRANSPORTISTA; its
		/// parent holds this row in CTACTESDOMICILIOS1.
		/// </summary>
		private EntityRef<CTACTES431> _CTACTES4311;
		
		private EntityRef<DOMICILIOS> _DOMICILIOS;
		
		#pragma warning disable 1591
		#region Extensibility Method Definitions
		/// <summary>
		/// Optional hooks; a call to one is dropped when no other part of the class implements it.
		/// </summary>
		partial void OnCreated();
		partial void OnCUEPREFIChanging(char value);
		partial void OnCUEPREFIChanged();
		partial void OnCODCTACTEChanging(string value);
		partial void OnCODCTACTEChanged();
		partial void OnIDDOMICILIOChanging(int value);
		partial void OnIDDOMICILIOChanged();
		partial void OnHABILITADOChanging(byte value);
		partial void OnHABILITADOChanged();
		partial void OnPRINCIPALChanging(byte value);
		partial void OnPRINCIPALChanged();
		partial void OnCODTRANSPORTISTAChanging(string value);
		partial void OnCODTRANSPORTISTAChanged();
		partial void OnCUEPREFI3Changing(char value);
		partial void OnCUEPREFI3Changed();
		#endregion
		
		/// <summary>
		/// A default EntityRef holds no loaded or assigned value, so the key setters accept edits
		/// until a reference is set. OnCreated runs last.
		/// </summary>
		public CTACTESDOMICILIOS()
		{
			this._CTACTES431 = default(EntityRef<CTACTES431>);
			this._CTACTES4311 = default(EntityRef<CTACTES431>);
			this._DOMICILIOS = default(EntityRef<DOMICILIOS>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUEPREFI", DbType="Char(1) NOT NULL", IsPrimaryKey=true)]
		public char CUEPREFI
		{
			get
			{
				return this._CUEPREFI;
			}
			set
			{
				// Assigning the value the field already holds raises no events and calls no hooks.
				if ((this._CUEPREFI != value))
				{
					// Once the CTACTES431 reference is loaded or assigned, the key can only change
					// by assigning a different reference. A direct edit here throws instead.
					if (this._CTACTES431.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCTACTE", DbType="Char(8) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CODCTACTE
		{
			get
			{
				return this._CODCTACTE;
			}
			set
			{
				// The string != operator compares by value, so an equal string held in a different
				// instance is not treated as a change.
				if ((this._CODCTACTE != value))
				{
					if (this._CTACTES431.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDOMICILIO", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDDOMICILIO
		{
			get
			{
				return this._IDDOMICILIO;
			}
			set
			{
				if ((this._IDDOMICILIO != value))
				{
					// Guarded by the DOMICILIOS reference, not by either CTACTES431 reference.
					if (this._DOMICILIOS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDDOMICILIOChanging(value);
					this.SendPropertyChanging();
					this._IDDOMICILIO = value;
					this.SendPropertyChanged("IDDOMICILIO");
					this.OnIDDOMICILIOChanged();
				}
			}
		}
		
		/// <summary>
		/// Not part of any key or association, so this setter has no reference guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HABILITADO", DbType="TinyInt NOT NULL")]
		public byte HABILITADO
		{
			get
			{
				return this._HABILITADO;
			}
			set
			{
				if ((this._HABILITADO != value))
				{
					this.OnHABILITADOChanging(value);
					this.SendPropertyChanging();
					this._HABILITADO = value;
					this.SendPropertyChanged("HABILITADO");
					this.OnHABILITADOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRINCIPAL", DbType="TinyInt NOT NULL")]
		public byte PRINCIPAL
		{
			get
			{
				return this._PRINCIPAL;
			}
			set
			{
				if ((this._PRINCIPAL != value))
				{
					this.OnPRINCIPALChanging(value);
					this.SendPropertyChanging();
					this._PRINCIPAL = value;
					this.SendPropertyChanged("PRINCIPAL");
					this.OnPRINCIPALChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Char(8), while its partner CUEPREFI3 is NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTRANSPORTISTA", DbType="Char(8)")]
		public string CODTRANSPORTISTA
		{
			get
			{
				return this._CODTRANSPORTISTA;
			}
			set
			{
				if ((this._CODTRANSPORTISTA != value))
				{
					if (this._CTACTES4311.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCODTRANSPORTISTAChanging(value);
					this.SendPropertyChanging();
					this._CODTRANSPORTISTA = value;
					this.SendPropertyChanged("CODTRANSPORTISTA");
					this.OnCODTRANSPORTISTAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUEPREFI3", DbType="Char(1) NOT NULL")]
		public char CUEPREFI3
		{
			get
			{
				return this._CUEPREFI3;
			}
			set
			{
				if ((this._CUEPREFI3 != value))
				{
					if (this._CTACTES4311.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCUEPREFI3Changing(value);
					this.SendPropertyChanging();
					this._CUEPREFI3 = value;
					this.SendPropertyChanged("CUEPREFI3");
					this.OnCUEPREFI3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES431_CTACTESDOMICILIOS", Storage="_CTACTES431", ThisKey="CUEPREFI,CODCTACTE", OtherKey="CUEPREFI,CODCTACTE", IsForeignKey=true)]
		public CTACTES431 CTACTES431
		{
			get
			{
				return this._CTACTES431.Entity;
			}
			set
			{
				CTACTES431 previousValue = this._CTACTES431.Entity;
				// The second test lets a first assignment run even when both values are null. That
				// marks the reference as assigned and resets CUEPREFI and CODCTACTE to defaults.
				if (((previousValue != value) 
							|| (this._CTACTES431.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the parent's Remove. If the parent's
						// detach callback assigns null back to this property, the re-entrant call
						// then sees null equal to null on an assigned reference and returns at
						// once.
						this._CTACTES431.Entity = null;
						previousValue.CTACTESDOMICILIOS.Remove(this);
					}
					this._CTACTES431.Entity = value;
					if ((value != null))
					{
						value.CTACTESDOMICILIOS.Add(this);
						// The key values are written to the fields directly, because the CUEPREFI
						// and CODCTACTE setters would throw now that the reference is assigned. No
						// changed events are raised for these columns.
						this._CUEPREFI = value.CUEPREFI;
						this._CODCTACTE = value.CODCTACTE;
					}
					else
					{
						// A null parent leaves '\0' and null as the key values.
						this._CUEPREFI = default(char);
						this._CODCTACTE = default(string);
					}
					this.SendPropertyChanged("CTACTES431");
				}
			}
		}
		
		/// <summary>
		/// This side's CUEPREFI3 and CODTRANSPORTISTA match the other table's CUEPREFI and
		/// CODCTACTE.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CTACTES431_CTACTESDOMICILIOS1", Storage="_CTACTES4311", ThisKey="CUEPREFI3,CODTRANSPORTISTA", OtherKey="CUEPREFI,CODCTACTE", IsForeignKey=true)]
		public CTACTES431 CTACTES4311
		{
			get
			{
				return this._CTACTES4311.Entity;
			}
			set
			{
				CTACTES431 previousValue = this._CTACTES4311.Entity;
				if (((previousValue != value) 
							|| (this._CTACTES4311.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CTACTES4311.Entity = null;
						previousValue.CTACTESDOMICILIOS1.Remove(this);
					}
					this._CTACTES4311.Entity = value;
					if ((value != null))
					{
						value.CTACTESDOMICILIOS1.Add(this);
						this._CUEPREFI3 = value.CUEPREFI;
						// The parent's CODCTACTE lands in CODTRANSPORTISTA, and its CUEPREFI lands
						// in CUEPREFI3.
						this._CODTRANSPORTISTA = value.CODCTACTE;
					}
					else
					{
						this._CUEPREFI3 = default(char);
						this._CODTRANSPORTISTA = default(string);
					}
					this.SendPropertyChanged("CTACTES4311");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DOMICILIOS_CTACTESDOMICILIOS", Storage="_DOMICILIOS", ThisKey="IDDOMICILIO", OtherKey="IDDOMICILIO", IsForeignKey=true)]
		public DOMICILIOS DOMICILIOS
		{
			get
			{
				return this._DOMICILIOS.Entity;
			}
			set
			{
				DOMICILIOS previousValue = this._DOMICILIOS.Entity;
				if (((previousValue != value) 
							|| (this._DOMICILIOS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DOMICILIOS.Entity = null;
						previousValue.CTACTESDOMICILIOS.Remove(this);
					}
					this._DOMICILIOS.Entity = value;
					if ((value != null))
					{
						// When called from here, DOMICILIOS.attach_CTACTESDOMICILIOS sets this
						// property to the same parent. The re-entrant call finds previousValue
						// equal to value on an assigned reference and does nothing.
						value.CTACTESDOMICILIOS.Add(this);
						this._IDDOMICILIO = value.IDDOMICILIO;
					}
					else
					{
						// With no address, IDDOMICILIO falls back to 0.
						this._IDDOMICILIO = default(int);
					}
					this.SendPropertyChanged("DOMICILIOS");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null, so nothing is raised.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// For association changes only the association name, such as "DOMICILIOS", is
				// reported, not the key columns it rewrote.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#pragma warning restore 1591
	}
}
