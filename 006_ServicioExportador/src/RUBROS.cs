namespace ServicioExportador
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Product families of the ERP (dbo.RUBROS), the other end of ITEMS.RUBROS. The export writes
	/// them to RubrosProducto.txt and names each product's family in Productos.txt.
	/// </summary>
	[Table(Name="dbo.RUBROS")]
	public class RUBROS
	{
		private EntitySet<ITEMS> _ITEMS;

		public RUBROS()
		{
			this._ITEMS = new EntitySet<ITEMS>(i => i.RUBROS = this, i => i.RUBROS = null);
		}

		[Column(DbType="Char(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CODRUB { get; set; }

		[Column(DbType="Char(25) NOT NULL", CanBeNull=false)]
		public string DESCRIPCION { get; set; }

		[Association(Name="RUBROS_ITEMS", Storage="_ITEMS", ThisKey="CODRUB", OtherKey="CODRUB")]
		public EntitySet<ITEMS> ITEMS
		{
			get { return this._ITEMS; }
			set { this._ITEMS.Assign(value); }
		}
	}
}
