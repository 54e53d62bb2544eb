using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using GallavoDal;

namespace PriraZo.Negocio
{
    /// <summary>
    /// The route of a seller: its settings and counters (ArchivoRuta) live in an XML file in the
    /// application's folder (Leer, Guardar). To travel inside a route package the XML is also
    /// kept in the database, in the single row of Rutas (GuardarEnBase), from which the receiving
    /// side writes its file again (GenerarDesdeBase).
    /// </summary>
    [TableAttributes(TableName = NombreTabla)]
    public class Ruta : Persistido
    {
        public const string NombreTabla = "Rutas";
        public const string NombreArchivo = "Ruta.xml";

        /// <summary>
        /// Idi of the one row Rutas holds.
        /// </summary>
        private const int IdiRuta = 1;

        private int _Idi = IdiRuta;
        private string _Xml = "";

        [FieldAttributes(Key = true, dbType = DbType.Int32)]
        public int Idi { get { return _Idi; } set { _Idi = value; } }

        /// <summary>
        /// The route file's text.
        /// </summary>
        [FieldAttributes(dbType = DbType.String)]
        public string Xml { get { return _Xml; } set { _Xml = value; } }

        /// <summary>
        /// The route file of the current connection's application folder.
        /// </summary>
        public static string PathArchivo
        {
            get { return Path.Combine(Conexion.Actual.PathAplicacion, NombreArchivo); }
        }

        /// <summary>
        /// The current route. Where no route file has been written yet (a server that only
        /// receives lots) the route is a new one: lot 0, no numbers used.
        /// </summary>
        public static new ArchivoRuta Leer()
        {
            if (!File.Exists(PathArchivo))
                return new ArchivoRuta();

            using (StreamReader lector = new StreamReader(PathArchivo))
                return (ArchivoRuta)new XmlSerializer(typeof(ArchivoRuta)).Deserialize(lector);
        }

        /// <summary>
        /// Writes the route file, replacing the one there was.
        /// </summary>
        public static void Guardar(ArchivoRuta archivoRuta)
        {
            using (StreamWriter escritor = new StreamWriter(PathArchivo, false))
                new XmlSerializer(typeof(ArchivoRuta)).Serialize(escritor, archivoRuta);
        }

        /// <summary>
        /// Copies the current route into the database, so that a package made from its tables
        /// carries it.
        /// </summary>
        public static void GuardarEnBase()
        {
            StringWriter texto = new StringWriter();
            new XmlSerializer(typeof(ArchivoRuta)).Serialize(texto, Leer());

            Ruta ruta = new Ruta();
            ruta.Xml = texto.ToString();
            ruta.Guardar();
        }

        /// <summary>
        /// Writes the route file from the route kept in the database (after a package has been
        /// loaded into it). Throws when the database holds no route.
        /// </summary>
        public static void GenerarDesdeBase()
        {
            Ruta ruta = new Ruta();

            // Persistido's Leer reads the row; Ruta's own static Leer reads the file.
            if (!((Persistido)ruta).Leer() || ruta.Xml.Trim().Length == 0)
                throw new Exception("La base de datos no contiene una ruta");

            ArchivoRuta archivoRuta;
            using (StringReader texto = new StringReader(ruta.Xml))
                archivoRuta = (ArchivoRuta)new XmlSerializer(typeof(ArchivoRuta)).Deserialize(texto);

            Guardar(archivoRuta);
        }

        /// <summary>
        /// Settings and counters of a route, as the route file holds them.
        /// </summary>
        public class ArchivoRuta
        {
            private int _LoteActual = 0;
            private int _UltimoNumeroPedido = 0;
            private int _UltimoNumeroRecibo = 0;
            private int _UltimoNumeroDevolucion = 0;
            private int _UltimoNumeroRemito = 0;
            private string _FormatoNumeros = "0.00";
            private string _SimboloMoneda = "";
            private string _DescripcionMoneda = "";
            private string _SimboloSegundaMoneda = "";
            private string _DescripcionSegundaMoneda = "";
            private bool _NoRedondearUnidades = false;
            private bool _UtilizarANSIenFechas = false;
            private double _SobreTasaIva = 0;
            private double _AnticipoGastos = 0;

            /// <summary>
            /// Lot the events taken now belong to; generating it moves the route to the next one.
            /// </summary>
            public int LoteActual { get { return _LoteActual; } set { _LoteActual = value; } }

            /// <summary>
            /// Last numbers used for orders, receipts, returns and delivery notes.
            /// </summary>
            public int UltimoNumeroPedido { get { return _UltimoNumeroPedido; } set { _UltimoNumeroPedido = value; } }
            public int UltimoNumeroRecibo { get { return _UltimoNumeroRecibo; } set { _UltimoNumeroRecibo = value; } }
            public int UltimoNumeroDevolucion { get { return _UltimoNumeroDevolucion; } set { _UltimoNumeroDevolucion = value; } }
            public int UltimoNumeroRemito { get { return _UltimoNumeroRemito; } set { _UltimoNumeroRemito = value; } }

            /// <summary>
            /// Format of the amounts and quantities shown, e.g. "###,##0.00".
            /// </summary>
            public string FormatoNumeros { get { return _FormatoNumeros; } set { _FormatoNumeros = value; } }

            /// <summary>
            /// Symbol and name of the main and of the second currency ("" when there is none).
            /// </summary>
            public string SimboloMoneda { get { return _SimboloMoneda; } set { _SimboloMoneda = value; } }
            public string DescripcionMoneda { get { return _DescripcionMoneda; } set { _DescripcionMoneda = value; } }
            public string SimboloSegundaMoneda { get { return _SimboloSegundaMoneda; } set { _SimboloSegundaMoneda = value; } }
            public string DescripcionSegundaMoneda { get { return _DescripcionSegundaMoneda; } set { _DescripcionSegundaMoneda = value; } }

            /// <summary>
            /// Keeps quantities in the second unit as entered instead of rounding them to whole
            /// first units.
            /// </summary>
            public bool NoRedondearUnidades { get { return _NoRedondearUnidades; } set { _NoRedondearUnidades = value; } }

            /// <summary>
            /// Dates go into the package files as yyyyMMdd text.
            /// </summary>
            public bool UtilizarANSIenFechas { get { return _UtilizarANSIenFechas; } set { _UtilizarANSIenFechas = value; } }

            /// <summary>
            /// VAT surcharge, as a percentage, for clients that are SujetoNoCategorizado.
            /// </summary>
            public double SobreTasaIva { get { return _SobreTasaIva; } set { _SobreTasaIva = value; } }

            /// <summary>
            /// Money handed to the seller for expenses.
            /// </summary>
            public double AnticipoGastos { get { return _AnticipoGastos; } set { _AnticipoGastos = value; } }
        }
    }
}
