/*
 * Maps each row of dbo.LISTASPRECIOS to a plain object that LINQ to SQL fills from query results,
 * with one property per column and the private field named in each Storage setting. No column
 * carries IsPrimaryKey, so LINQ to SQL can read these rows but cannot insert, update or delete
 * them through a DataContext. The class raises no change notifications. Each setter writes its
 * field only when the new value differs, and none checks length or range; the DbType strings
 * describe the columns but enforce nothing in memory.
 */
#pragma warning disable 1591

namespace ServicioExportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LISTASPRECIOS")]
	public class LISTASPRECIOS
	{
		
		private string _CODLIS;
		
		private System.DateTime _VIGENCIA;
		
		private string _CODITM;
		
		private string _CODCOL;
		
		private string _CODTAL;
		
		private System.Nullable<decimal> _PRECIO;
		
		private System.Data.Linq.Binary _TIMESTAMP;
		
		private System.Nullable<System.DateTime> _FECHAREG;
		
		private short _CODEMP;
		
		private System.Nullable<System.DateTime> _FECHAMOD;
		
		public LISTASPRECIOS()
		{
		}
		
		/// <summary>
		/// SQL Server pads Char(n) values with trailing spaces, so a one- or two-character code
		/// read back from this column arrives padded to three characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODLIS", DbType="Char(3) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string CODLIS
		{
			get
			{
				return this._CODLIS;
			}
			set
			{
				if ((this._CODLIS != value))
				{
					this._CODLIS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VIGENCIA", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime VIGENCIA
		{
			get
			{
				return this._VIGENCIA;
			}
			set
			{
				if ((this._VIGENCIA != value))
				{
					this._VIGENCIA = value;
				}
			}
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
		
		/// <summary>
		/// Decimal(18,5) keeps five decimal places, so a price of 12.345678 is stored as 12.34568.
		/// The lifted != treats null and 0 as different, so a change from null to 0 is still
		/// written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRECIO", DbType="Decimal(18,5)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PRECIO
		{
			get
			{
				return this._PRECIO;
			}
			set
			{
				if ((this._PRECIO != value))
				{
					this._PRECIO = value;
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated keeps LINQ to SQL from sending this rowversion in an insert.
		/// AutoSync.Always makes LINQ to SQL read the value back after each insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMESTAMP", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAREG", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> FECHAREG
		{
			get
			{
				return this._FECHAREG;
			}
			set
			{
				if ((this._FECHAREG != value))
				{
					this._FECHAREG = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FECHAMOD", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> FECHAMOD
		{
			get
			{
				return this._FECHAMOD;
			}
			set
			{
				if ((this._FECHAMOD != value))
				{
					this._FECHAMOD = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
