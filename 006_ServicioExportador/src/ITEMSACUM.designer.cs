#pragma warning disable 1591

namespace ServicioExportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ITEMSACUM")]
	public class ITEMSACUM
	{
		private string _CODITM;
		
		private string _CODCOL;
		
		private string _CODTAL;
		
		private short _CODDEP;
		
		private decimal _STKACTUAL;
		
		private decimal _STKACTUAL2;
		
		private System.Nullable<decimal> _STKASIGNADO;
		
		private System.Nullable<decimal> _STKASIGNADO2;
		
		private decimal _STKENVENTA;
		
		private decimal _STKENVENTA2;
		
		private decimal _STKENCOMPRA;
		
		private decimal _STKENCOMPRA2;
		
		private System.Nullable<decimal> _STKANTERIOR;
		
		private System.Nullable<decimal> _STKANTERIOR2;
		
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private short _CODEMP;
		
		private decimal _STKINTERNO;
		
		private decimal _STKINTERNO2;

		public ITEMSACUM()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODITM", DbType="Char(18) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string CODITM
		{
			get
			{
				return this._CODITM;
			}
			set
			{
				if ((this._CODITM != value))
				{
					this._CODITM = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODCOL", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODCOL
		{
			get
			{
				return this._CODCOL;
			}
			set
			{
				if ((this._CODCOL != value))
				{
					this._CODCOL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODTAL", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string CODTAL
		{
			get
			{
				return this._CODTAL;
			}
			set
			{
				if ((this._CODTAL != value))
				{
					this._CODTAL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODDEP", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short CODDEP
		{
			get
			{
				return this._CODDEP;
			}
			set
			{
				if ((this._CODDEP != value))
				{
					this._CODDEP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STKACTUAL", DbType="Decimal(18,5) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal STKACTUAL
		{
			get
			{
				return this._STKACTUAL;
			}
			set
			{
				if ((this._STKACTUAL != value))
				{
					this._STKACTUAL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STKACTUAL2", DbType="Decimal(18,5) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal STKACTUAL2
		{
			get
			{
				return this._STKACTUAL2;
			}
			set
			{
				if ((this._STKACTUAL2 != value))
				{
					this._STKACTUAL2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STKASIGNADO", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> STKASIGNADO
		{
			get
			{
				return this._STKASIGNADO;
			}
			set
			{
				if ((this._STKASIGNADO != value))
				{
					this._STKASIGNADO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STKASIGNADO2", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> STKASIGNADO2
		{
			get
			{
				return this._STKASIGNADO2;
			}
			set
			{
				if ((this._STKASIGNADO2 != value))
				{
					this._STKASIGNADO2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STKENVENTA", DbType="Decimal(18,5) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal STKENVENTA
		{
			get
			{
				return this._STKENVENTA;
			}
			set
			{
				if ((this._STKENVENTA != value))
				{
					this._STKENVENTA = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STKENVENTA2", DbType="Decimal(18,5) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal STKENVENTA2
		{
			get
			{
				return this._STKENVENTA2;
			}
			set
			{
				if ((this._STKENVENTA2 != value))
				{
					this._STKENVENTA2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STKENCOMPRA", DbType="Decimal(18,5) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal STKENCOMPRA
		{
			get
			{
				return this._STKENCOMPRA;
			}
			set
			{
				if ((this._STKENCOMPRA != value))
				{
					this._STKENCOMPRA = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STKENCOMPRA2", DbType="Decimal(18,5) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal STKENCOMPRA2
		{
			get
			{
				return this._STKENCOMPRA2;
			}
			set
			{
				if ((this._STKENCOMPRA2 != value))
				{
					this._STKENCOMPRA2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STKANTERIOR", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> STKANTERIOR
		{
			get
			{
				return this._STKANTERIOR;
			}
			set
			{
				if ((this._STKANTERIOR != value))
				{
					this._STKANTERIOR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STKANTERIOR2", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> STKANTERIOR2
		{
			get
			{
				return this._STKANTERIOR2;
			}
			set
			{
				if ((this._STKANTERIOR2 != value))
				{
					this._STKANTERIOR2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMESTAMP", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					this._TIMESTAMP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODEMP", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short CODEMP
		{
			get
			{
				return this._CODEMP;
			}
			set
			{
				if ((this._CODEMP != value))
				{
					this._CODEMP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STKINTERNO", DbType="Decimal(18,5) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal STKINTERNO
		{
			get
			{
				return this._STKINTERNO;
			}
			set
			{
				if ((this._STKINTERNO != value))
				{
					this._STKINTERNO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STKINTERNO2", DbType="Decimal(18,5) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal STKINTERNO2
		{
			get
			{
				return this._STKINTERNO2;
			}
			set
			{
				if ((this._STKINTERNO2 != value))
				{
					this._STKINTERNO2 = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
