namespace ServicioExportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Accounts on each ERP route (dbo.RUTASCTACTES) in visiting order, the other end of
	/// CTACTES.RUTASCTACTES. The desktop keeps its own copy of this mapping in its namespace; the
	/// export reads the route of the seller's calendar to give each customer its sequence.
	/// </summary>
	[Table(Name="dbo.RUTASCTACTES")]
	public class RUTASCTACTES
	{
		private EntityRef<CTACTES> _CTACTES;

		[Column(DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CODRUT { get; set; }

		[Column(DbType="Char(1) NOT NULL", IsPrimaryKey=true)]
		public char CUEPREFI { get; set; }

		[Column(DbType="Char(8) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CODCTACTE { get; set; }

		[Column(DbType="SmallInt")]
		public short? ORDENRUT { get; set; }

		[Association(Name="CTACTES_RUTASCTACTES", Storage="_CTACTES", ThisKey="CUEPREFI,CODCTACTE", OtherKey="CUEPREFI,CODCTACTE", IsForeignKey=true)]
		public CTACTES CTACTES
		{
			get { return this._CTACTES.Entity; }
			set { this._CTACTES.Entity = value; }
		}
	}
}
