using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

// Entity types the importer's data contexts name that no other file holds, mapped with the members that are used
// (keys, and the columns the import reads or writes).
namespace ServicioImportador
{
    /// <summary>The lots (per seller) whose documents went into the ERP's intake queue.</summary>
    [Table(Name = "dbo.GALLAVO_ArchivosProcesados")]
    public class GALLAVO_ArchivosProcesados
    {
        [Column(DbType = "NVarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Vendedor { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int Lote { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public DateTime Fecha { get; set; }
    }

    [Table(Name = "dbo.ITEMS")]
    public class ITEM
    {
        [Column(DbType = "Char(18) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string CODITM { get; set; }
    }

    /// <summary>
    /// The depots TALONARIO's associations point at (CODTALDEV, CODTALENV). 006's DEPOSITO lives in another assembly
    /// and cannot carry references to this assembly's TALONARIO, so this part maps the columns those need.
    /// </summary>
    [Table(Name = "dbo.DEPOSITOS")]
    public class DEPOSITO
    {
        EntityRef<TALONARIO> _TALONARIO, _TALONARIO1;

        [Column(DbType = "SmallInt NOT NULL", IsPrimaryKey = true)]
        public short CODEMP { get; set; }

        [Column(DbType = "SmallInt NOT NULL", IsPrimaryKey = true)]
        public short CODDEP { get; set; }

        [Column(DbType = "SmallInt")]
        public short? CODTALDEV { get; set; }

        [Column(DbType = "SmallInt")]
        public short? CODTALENV { get; set; }

        [Association(Name = "TALONARIO_DEPOSITO", Storage = "_TALONARIO", ThisKey = "CODEMP,CODTALDEV", OtherKey = "CODEMP,TALONARIO1", IsForeignKey = true)]
        public TALONARIO TALONARIO { get { return _TALONARIO.Entity; } set { _TALONARIO.Entity = value; } }

        [Association(Name = "TALONARIO_DEPOSITO1", Storage = "_TALONARIO1", ThisKey = "CODEMP,CODTALENV", OtherKey = "CODEMP,TALONARIO1", IsForeignKey = true)]
        public TALONARIO TALONARIO1 { get { return _TALONARIO1.Entity; } set { _TALONARIO1.Entity = value; } }
    }

    /// <summary>DEPOSITO of the 4.60 ERP version, associated with TALONARIO460.</summary>
    [Table(Name = "dbo.DEPOSITOS")]
    public class DEPOSITO460
    {
        EntityRef<TALONARIO460> _TALONARIO, _TALONARIO1;

        [Column(DbType = "SmallInt NOT NULL", IsPrimaryKey = true)]
        public short CODEMP { get; set; }

        [Column(DbType = "SmallInt NOT NULL", IsPrimaryKey = true)]
        public short CODDEP { get; set; }

        [Column(DbType = "SmallInt")]
        public short? CODTALDEV { get; set; }

        [Column(DbType = "SmallInt")]
        public short? CODTALENV { get; set; }

        [Association(Name = "TALONARIO_DEPOSITO", Storage = "_TALONARIO", ThisKey = "CODEMP,CODTALDEV", OtherKey = "CODEMP,TALONARIO1", IsForeignKey = true)]
        public TALONARIO460 TALONARIO { get { return _TALONARIO.Entity; } set { _TALONARIO.Entity = value; } }

        [Association(Name = "TALONARIO_DEPOSITO1", Storage = "_TALONARIO1", ThisKey = "CODEMP,CODTALENV", OtherKey = "CODEMP,TALONARIO1", IsForeignKey = true)]
        public TALONARIO460 TALONARIO1 { get { return _TALONARIO1.Entity; } set { _TALONARIO1.Entity = value; } }
    }

    /// <summary>Which talonario (and prefix) a seller uses for a kind of document, in the 4.60 ERP version.</summary>
    [Table(Name = "dbo.GALLAVO_VendedoresTalonarios")]
    public class GALLAVO_VendedoresTalonarios460
    {
        [Column(DbType = "NVarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string CodigoVendedor { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int Talonario { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int Prefijo { get; set; }

        [Column(DbType = "Char(2) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Comprobante { get; set; }

        [Column(DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string Concepto { get; set; }
    }

    [Table(Name = "dbo.GALLAVO_SucursalesTalonarios")]
    public class GALLAVO_SucursalesTalonario460
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int Sucursal { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int Talonario { get; set; }
    }

    /// <summary>CTACTES of the 4.31 ERP version.</summary>
    [Table(Name = "dbo.CTACTES")]
    public class CTACTES11
    {
        [Column(DbType = "Char(1) NOT NULL", IsPrimaryKey = true)]
        public char CUEPREFI { get; set; }

        [Column(DbType = "Char(8) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string CODCTACTE { get; set; }
    }

    // 002 holds fuller forms of the next three inside its own entity graph (its CTACTES, SUCURSALE, TALONARIOS),
    // which does not compile against 006's CTACTES; 002 references this assembly, so it cannot be referenced here.
    [Table(Name = "dbo.CTACTESCUEN")]
    public class CTACTESCUEN
    {
        [Column(DbType = "Char(1) NOT NULL", IsPrimaryKey = true)]
        public char CUEPREFI { get; set; }

        [Column(DbType = "Char(8) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string CODCTACTE { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CODCUE { get; set; }
    }

    [Table(Name = "dbo.CUENTAS")]
    public class CUENTAS
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CODCUE { get; set; }
    }

    [Table(Name = "dbo.GALLAVO_CuentasCliente")]
    public class GALLAVO_CuentasCliente
    {
        [Column(DbType = "NVarChar(10) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Cliente { get; set; }
    }

    /// <summary>A price list of the PriraZo database; IncluyeImpuestos says its prices carry the product's tax.</summary>
    [Table(Name = "dbo.ListasPrecios")]
    public class ListasPrecios
    {
        [Column(DbType = "NVarChar(10) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Codigo { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IncluyeImpuestos { get; set; }
    }

    [Table(Name = "dbo.PreciosProductos")]
    public class PreciosProductos
    {
        [Column(DbType = "NVarChar(10) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Lista { get; set; }

        [Column(DbType = "NVarChar(10) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string SubLista { get; set; }

        [Column(DbType = "NVarChar(20) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Producto { get; set; }

        [Column(DbType = "Float NOT NULL")]
        public double PrecioLista1 { get; set; }
    }

    [Table(Name = "dbo.MediosPago")]
    public class MediosPago
    {
        [Column(DbType = "NVarChar(10) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Codigo { get; set; }
    }

    [Table(Name = "dbo.CondicionesVentaClientes")]
    public class CondicionesVentaClientes
    {
    }
}
