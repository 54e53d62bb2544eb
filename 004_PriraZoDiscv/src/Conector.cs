/*
 * Exports data from a record store, reached through libreria, into pipe-separated text files, and
 * converts order text files back into a fixed-width PEDIDOS file. Every store read follows one
 * pattern: LeerClave opens a key scan with mode "1" and moves it on with "S" while its status is
 * 0, and libreria.UnDato fills the jtabla, jlong, jreal or jalfa slot with one named field.
 * GenerarArchivos runs the export steps in a fixed order, and they pass data through the instance
 * fields: Rubros feeds the product steps, listaP carries the price lists, and idisClientes links
 * Clientes to DocumentosCtaCte. The steps reuse VB file numbers 1 and 2, each opening and closing
 * them in turn.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using PriraZo.Negocio;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PriraZo.Discv
{
    /// <summary>
    /// Holds the lists built while one export runs. The steps read and change them in
    /// GenerarArchivos' order, so one instance should not run two exports at once.
    /// </summary>
    public class Conector
    {
        /// <summary>
        /// Entries come from ClientesRuta, one per rus record whose seller matches. Clientes reads
        /// them to find each client's sequence and sale condition, then clears the list on both its
        /// normal and its error path.
        /// </summary>
        public List <ClientesRutas> listaClientes;
        /// <summary>
        /// Keeps the raw code from the last libreria.Inicializar call, so a caller can inspect it
        /// after Iniciar returns false.
        /// </summary>
        public int resultadoIni;
        /// <summary>
        /// Filled by Rubros. Productos and Productos371 search it by each item's itm_gr1 number to
        /// get the family text for the fourth product field. A number that is not found gives an
        /// empty text.
        /// </summary>
        public List <RubrosProd> listaRubros;
        /// <summary>
        /// Maps a client code, as trimmed from cli_cod, to the idi written as the first field of
        /// Clientes.txt. Clientes adds to it and DocumentosCtaCte reads it, then clears it. Add
        /// throws on a code that is already present.
        /// </summary>
        public Dictionary<string, string> idisClientes;
        /// <summary>
        /// Scratch array for building one output record at a time. Productos, Productos371 and
        /// Clientes each overwrite it before joining it with "|".
        /// </summary>
        string[] camposLinea;
        /// <summary>
        /// Price lists for the current export. GenerarArchivos seeds it from the seller's list
        /// codes, Clientes may add a client's list, and ListasPrecios or ListasPrecios371 set
        /// listabase and factor on entries they find.
        /// </summary>
        public List <ListaPrecios> listaP;
        /// <summary>
        /// Four-slot price policies read by PoliticasPrecios on the older path. Productos looks up
        /// the first entry whose 3-character code matches the item's itm_tlp text.
        /// </summary>
        private List<ListaPoliticaP> listaPP;
        /// <summary>
        /// Per-list price exceptions read by PoliticasPrecios371 on the newer path.
        /// ArmarListasPrecios matches them by policy code and list code.
        /// </summary>
        private List<PoliticaPrecio> listaPoliticas;
        /// <summary>
        /// Key is a list number followed by the raw product code text, and the value is a price
        /// above 0. CargarListasPrecios371 creates it, and ArmarListasPrecios reads it.
        /// </summary>
        private Dictionary<string, double> diccionarioListasPrecios;

        /// <summary>
        /// The dictionary field is left null here. Only CargarListasPrecios371 creates it, so
        /// ArmarListasPrecios throws a NullReferenceException if it runs first.
        /// </summary>
        public Conector()
        {
            listaClientes = new List<ClientesRutas>();
            listaRubros = new List<RubrosProd>();
            idisClientes = new Dictionary<string, string>();
            listaP = new List<ListaPrecios>();
            listaPP = new List<ListaPoliticaP>();
            listaPoliticas = new List<PoliticaPrecio>();
        }

        #region Clases
        /// <summary>
        /// One rus record of a seller, as ClientesRuta reads it.
        /// </summary>
        public class ClientesRutas
        {
            public string cliente;
            public string condicionventa;
            public string ruta;
            /// <summary>
            /// The rus_seq value when the record's route equals the route ClientesRuta was asked
            /// for, and -1 for records of other routes.
            /// </summary>
            public int secuencia;
        }
        /// <summary>
        /// A price list taking part in the export. A new entry has listabase 0 and factor 0 until a
        /// list record updates it.
        /// </summary>
        public class ListaPrecios
        {
            public int codigo;
            /// <summary>
            /// 0 means the list is priced from its own data. On the older path a value from 1 to 4
            /// means the list is derived from item price 1 to 4. On the newer path any nonzero
            /// value names the list whose pre prices are multiplied by factor.
            /// </summary>
            public int listabase;
            /// <summary>
            /// Multiplier applied to the base list's price. For example, base price 200 with factor
            /// 0.95 gives 190.
            /// </summary>
            public double factor;
        }
        
        /// <summary>
        /// One tlp record. Slot n holds the list that price n depends on and the factor applied to
        /// it. A list value of 0 leaves price n as the item's own value.
        /// </summary>
        public class ListaPoliticaP
        {
            /// <summary>
            /// First three characters of tlp_cod after removing double quotes, padding spaces
            /// included, so it compares against the untrimmed 3-character itm_tlp text.
            /// </summary>
            public string codigo;
            public int listadepende1;
            public double factor1;
            public int listadepende2;
            public double factor2;
            public int listadepende3;
            public double factor3;
            public int listadepende4;
            public double factor4;
        }

        /// <summary>
        /// One lpd record. It applies when an item's itm_tlp code equals codigo and the list being
        /// priced equals listaexcepcion. The price then comes from list listadepende times factor.
        /// </summary>
        public class PoliticaPrecio
        {
            public string codigo;
            public int listaexcepcion;
            public int listadepende;
            public double factor;
            /// <summary>
            /// True when lpd_imp starts with "S". ArmarListasPrecios then adds the item's rate to
            /// the derived price.
            /// </summary>
            public bool incluyeIva;
        }

        /// <summary>
        /// A dgi record: a 3-character code and the rate read from dgi_iva, or 0 when that read
        /// fails.
        /// </summary>
        public class RefContable
        {
            public string codigo;
            public double iva;
        }

        /// <summary>
        /// Stock of one product in the store tied to the route, with the code trimmed to 13
        /// characters and the stock rounded to 2 decimals.
        /// </summary>
        public class ProductosDeposito
        {
            public string producto;
            public double stock;
        }

        /// <summary>
        /// A family read by Rubros: the rub_cod number and its trimmed 30-character description.
        /// </summary>
        public class RubrosProd
        {
            public int codigorubro;
            public string descrubro;
        }
        #endregion

        /// <summary>
        /// Returns true only when libreria.Inicializar returns 0. Any other code gives false and
        /// stays available in resultadoIni.
        /// </summary>
        public bool Iniciar(string directorioDiscv, string empresa, string grupoPrograma)
        {
            // The ref arguments refer to this method's own parameter copies, so any change the
            // library makes to them does not reach the caller's variables.
            resultadoIni = libreria.Inicializar( ref directorioDiscv, ref empresa, ref grupoPrograma);

            if (resultadoIni == 0)
                return true;
            else
            {
                return false;
            }  
        }
        
        /// <summary>
        /// The order matters. Rubros must run before the product step, which looks up family names
        /// in listaRubros. On the newer path, ListasPrecios371 and CargarListasPrecios371 must run
        /// before ArmarListasPrecios, which uses listaPoliticas built by Productos371. On the older
        /// path, ListasPrecios must run before Productos, which prices from the lists' base and
        /// factor. Each call starts listaP again from this call's lists.
        /// </summary>
        public void GenerarArchivos(string vendedor, string ruta, string pathEntrada, bool versionSuperior371, string codigoSeleccionProductos, string segundaUnidad, bool utilizaTablaBonificacion, List<string> listasPreciosVendedor)
        {
            Log.Escribir("Armar archivo RUTA");
            Log.Ok();

            Log.Escribir("Armar archivo RUBROS");
            Rubros(pathEntrada);
            Log.Ok();

            Log.Escribir("Armar archivo CLIENTES");
            // listaP is rebuilt on every call. Each code becomes a ListaPrecios with listabase 0
            // and factor 0 until a list step fills them. A code that Conversions.ToInteger cannot
            // convert throws here, before any product file is opened.
            listaP.Clear();
            foreach (string o in listasPreciosVendedor)
            {
                ListaPrecios p = new ListaPrecios();
                p.codigo = Conversions.ToInteger(o);
                listaP.Add(p);
            }
            Log.Ok();
            
            // Both branches end with Productos.txt and PreciosProductos.txt written. The older
            // branch prices each list from the four item prices and listaPP. The newer branch
            // writes products first and then builds prices from the pre records, listaPoliticas
            // and listaP.
            if (versionSuperior371)
            {
                Log.Escribir("Armar archivo PRODUCTOS");
                // Convert.ToInt32 accepts only integer text for ruta, so "12" becomes 12 while
                // text with other characters throws before Productos.txt is opened.
                Productos371(pathEntrada, Convert.ToInt32(ruta), codigoSeleccionProductos, segundaUnidad, utilizaTablaBonificacion);
                Log.Ok();

                Log.Escribir("Armar archivo LISTASPRECIOS");
                ListasPrecios371();
                CargarListasPrecios371();
                ArmarListasPrecios(pathEntrada);
                Log.Ok();
            }
            else
            {
                Log.Escribir("Armar archivo LISTASPRECIOS");
                ListasPrecios();
                Log.Ok();

                Log.Escribir("Armar archivo PRODUCTOS");
                Productos(pathEntrada, Convert.ToInt32(ruta));
                Log.Ok();
            }
            // These steps do not use listaP or listaRubros. DocumentosCtaCte writes only clients
            // that are in idisClientes and empties that dictionary when it finishes.
            Log.Escribir("Armar archivo CONDICIONESVENTAS");
            CondicionesVenta(pathEntrada);

            Log.Escribir("Armar archivo BONIFICACIONES");
            Bonificaciones(pathEntrada);

            Log.Escribir("Armar archivo DOCUMENTOSCTACTE");
            DocumentosCtaCte(pathEntrada);
            Log.Ok();
        }

        /// <summary>
        /// Appends to listaClientes every rus record whose seller equals vend, whatever its route.
        /// Records for other routes get sequence -1. The list is not cleared here, so entries add
        /// to whatever is already there.
        /// </summary>
        private void ClientesRuta(string vend, long ruta)
        {
            string DatoBuscado = "";
            int jtabla = 0;
            int jstatus;
            long jlong = 0;
            double jreal = 0;
            // The Substring calls below take the first 3 or 8 characters of the returned text and
            // throw if it is shorter. jalfa starts at 30 spaces for that reason.
            string jalfa = Strings.Space(30);
            string ret = null;

            short nkeyn;
            nkeyn = 3;
            DatoBuscado = "rus_key";
            // Scan pattern used in every method: mode "1" with nkeyn opens the key, the loop body
            // reads fields, and mode "S" at the end moves on. The loop test sees only the status
            // of that last LeerClave call, because it overwrites the UnDato statuses.
            jstatus = LeerClave(DatoBuscado, nkeyn, "1", 0, " ");
            while (jstatus == 0)
            {
                DatoBuscado = "rus_ven";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);

                // The seller is the first 3 characters of rus_ven, trimmed, compared with vend
                // exactly and case-sensitively. So "01 " matches vend "01" but not " 01".
                string vendedor = jalfa.Substring(0, 3).Trim();
                if (vendedor == vend)
                {
                    DatoBuscado = "rus_cod";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                    // The route number is copied to text right after the rus_cod read, because the
                    // rus_seq read below refills jlong.
                    string rut = Convert.ToString(jlong);
                    int secuencia;

                    // Only records of the requested route get their real sequence. For example,
                    // with ruta 12, a record on route 12 and rus_seq 3 gets 3, and the same client
                    // on route 15 gets -1.
                    if (jlong == ruta)
                    {
                        DatoBuscado = "rus_seq";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                        // rus_seq arrives in jtabla, not jlong.
                        secuencia = jtabla;
                    }
                    else
                    {
                        secuencia = -1;
                    }

                    DatoBuscado = "rus_cli";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                    // Client code is the first 8 characters, trimmed. This is the form Clientes
                    // compares against cli_cod.
                    string cliente = jalfa.Substring(0, 8).Trim();

                    DatoBuscado = "rus_vta";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                    string condicionventa = jalfa.Substring(0, 3).Trim();

                    ClientesRutas clienteRuta = new ClientesRutas();

                    clienteRuta.cliente = cliente;
                    clienteRuta.condicionventa = condicionventa;
                    clienteRuta.ruta = Convert.ToString(rut);
                    clienteRuta.secuencia = secuencia;

                    listaClientes.Add(clienteRuta);
                }

                DatoBuscado = "rus_key";
                jstatus = LeerClave(DatoBuscado, nkeyn, "S", 0, " ");
            }
        }

        /// <summary>
        /// Lists the routes of a seller in store order as "code-description" texts. For example,
        /// route 12 with description "Zona A" gives "12-Zona A". Returns an empty list when no rut
        /// record matches.
        /// </summary>
        public List<string> RutasVendedor(string vendedor)
        {
            string DatoBuscado;
            int jtabla = 0;
            int jstatus;
            long jlong = 0;
            double jreal = 0;
            string jalfa = Strings.Space(30);
            string ret = null;
            string rutaVendedor;
            int nkeyn;
            nkeyn = 3;
            List<string> rutasLista = new List<string>();

            DatoBuscado = "rut_key";
            jstatus = LeerClave(DatoBuscado, nkeyn, "1", 0, " ");
            while (jstatus == 0)
            {
                DatoBuscado = "rut_ven";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);

                rutaVendedor = jalfa.Substring(0, 3).Trim();

                // Both sides are trimmed, so a seller passed with padding still matches. The
                // comparison is case-sensitive.
                if (rutaVendedor.Trim() == vendedor.Trim())
                {
                    DatoBuscado = "rut_cod";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                    string rut = Convert.ToString(jlong);
                    DatoBuscado = "rut_des";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                    // The description is cut to its first 25 characters and trimmed. The read text
                    // must hold at least 25 characters or Substring throws.
                    string rutades = jalfa.Substring(0, 25).Trim();
                    rutasLista.Add(Convert.ToString(rut) + "-" + rutades);
                }
                DatoBuscado = "rut_key";
                jstatus = LeerClave(DatoBuscado, nkeyn, "S", 0, " ");
            }
            return rutasLista;
        }

        /// <summary>
        /// Returns, in store order, the trimmed client codes of the rus records whose seller equals
        /// vend and whose route number equals ruta. Nothing here changes listaClientes.
        /// </summary>
        public List<string> ListaClientesRuta(string vend, string ruta)
        {
            string DatoBuscado = "";
            int jtabla = 0;
            int jstatus;
            long jlong = 0;
            double jreal = 0;
            string jalfa = Strings.Space(30);
            string ret = null;

            short nkeyn;
            nkeyn = 3;

            List<string> listaClientesRutas = new List<string>();

            DatoBuscado = "rus_key";
            jstatus = LeerClave(DatoBuscado, nkeyn, "1", 0, " ");

            while (jstatus == 0)
            {
                DatoBuscado = "rus_ven";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);

                string vendedor = jalfa.Substring(0, 3).Trim();

                if (vendedor == vend)
                {
                    DatoBuscado = "rus_cod";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                    long rut = jlong;

                    if (rut == Conversions.ToDouble(ruta))
                    {
                        DatoBuscado = "rus_cli";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                        string cliente = jalfa.Substring(0, 8).Trim();
                        listaClientesRutas.Add(cliente);
                    }
                }
                DatoBuscado = "rus_key";
                jstatus = LeerClave(DatoBuscado, nkeyn, "S", 0, " ");
            }
            return listaClientesRutas;
        }

        /// <summary>
        /// Older export of Productos.txt and PreciosProductos.txt. It first collects settings from
        /// gen records, the route's store from rut records, that store's stock from ppd records and
        /// the rates from dgi records. It then walks the item records once and writes one product
        /// line plus one price line per list in listaP that has a price. listaRubros and listaP
        /// must be filled before it runs, and PoliticasPrecios runs at its start.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Productos(string pathArchivo, int ruta)
        {
            string DatoBuscado = "";
            int jtabla = 0;
            int jstatus;
            long jlong = 0;
            double jreal = 0;
            string jalfa;
            string ret = null;

            string codigo;
            string codigo2;
            string desc1;
            string desc2;
            string unidadSimpleDenominada;
            string usTambienUnidadVenta;
            string productoPesable;
            double relacion;
            double precio1;
            double precio2;
            double precio3;
            double precio4;
            double precioLista;
            double p1;
            double p2;
            double p3;
            double p4;
            string unidadMedida1 = null;
            string unidadMedida2 = null;
            string cantidadUnidadMedida1;
            string cantidadUnidadMedida2 = null;
            string incluyeIva;
            string tasaIva;
            string precioIncluyeIva;
            string stock;
            string stockDeposito;
            string deleteGer;
            string unidadPedido;
            string politicaLista;
            int tablaCondicionIva;
            long ruta1;
            long depositoProducto;
            double precioBonificacionDouble = 0;
            string tipoSalida31;
            string tipoSalida;
            string ivaIncluido;
            string linea = "";
            string tipoRubro;
            int nkeyn;
            List<ProductosDeposito> listaDeposito = new List<ProductosDeposito>();
            List<RefContable> listaCondicionIva = new List<RefContable>();

            ruta1 = 0;
            depositoProducto = 0;
            string query = "";
            // jalfa starts at 40 spaces so that Substring(1, 5) on gen_cod and Substring(0, 13) on
            // ppd_itm have room. Each item resets it to 40 spaces again.
            jalfa = Strings.Space(40);
            tipoSalida31 = "";
            ivaIncluido = "";

            // Fills listaPP before the item loop needs it. Entries add to any already there, and
            // the item loop uses the first one with a matching code.
            PoliticasPrecios();

            relacion = 0;
            nkeyn = 3;
            // Two outputs stay open for the whole method. File 1 gets product lines and file 2
            // gets price lines. Both are closed only at the end, so a throw in between leaves the
            // numbers open.
            FileSystem.FileOpen(1, pathArchivo + @"Productos.txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
            FileSystem.FileOpen(2, pathArchivo + @"PreciosProductos.txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);

            DatoBuscado = "gen_key";
            jstatus = LeerClave(DatoBuscado, nkeyn + 1, "1", 0, "");
            // Reads two settings from the gen records. ivaIncluido is the first gen_pre character
            // of the record whose code has "P " at characters 2 and 3. precioBonificacionDouble is
            // gen_bon of the record with "COLEC" at characters 2 to 6. If several records match,
            // the last one read wins.
            while (jstatus == 0)
            {
                DatoBuscado = "gen_cod";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                tipoSalida31 = jalfa.Substring(1, 2);
                tipoSalida = jalfa.Substring(1, 5);
                if ((string.Compare(tipoSalida31, "P ", false) == 0))
                {
                    DatoBuscado = "gen_pre";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                    ivaIncluido = jalfa.Substring(0, 1);
                }


                if ((string.Compare(tipoSalida, "COLEC", false) == 0))
                {
                    DatoBuscado = "gen_bon";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                    precioBonificacionDouble = jreal;
                }

                DatoBuscado = "gen_key";
                jstatus = LeerClave(DatoBuscado, nkeyn + 1, "S", 0, "");
            }

            DatoBuscado = "rut_key";
            jstatus = LeerClave(DatoBuscado, nkeyn + 1, "1", 0, "");
            // Finds the rut record whose rut_cod equals ruta. Setting jstatus to 1 ends the loop
            // at that record instead of reading further. Without a match, the scan runs to the
            // end.
            while (jstatus == 0)
            {
                DatoBuscado = "rut_cod";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                if (jlong == ruta)
                    jstatus = 1;
                else
                {
                    DatoBuscado = "rut_key";
                    jstatus = LeerClave(DatoBuscado, nkeyn + 1, "S", 0, "");
                }
            }

            DatoBuscado = "rut_key";
            // A second read with mode "=" on the same key. Only when it returns 0 is rut_al1 read
            // to learn the store tied to the route.
            jstatus = LeerClave(DatoBuscado, nkeyn, "=", 1, "rut_cod");
            if (jstatus == 0)
            {
                DatoBuscado = "rut_al1";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                // ruta1 is set only when the first 3 characters of rut_al1 are not blank. For
                // example, "007" gives 7. Text that is not an integer makes Convert.ToInt32 throw.
                // When nothing is read, ruta1 stays 0.
                if (jstatus == 0 & string.Compare(Strings.Trim(jalfa.Substring(0, 3)), "", false) != 0)
                {
                    ruta1 = System.Convert.ToInt32(jalfa.Substring(0, 3));
                }
            }
            DatoBuscado = "ppd_key";
            jstatus = LeerClave(DatoBuscado, nkeyn + 1, "1", 0, "");
            // Keeps the ppd records whose ppd_dep (in jtabla) equals ruta1. Their product code and
            // stock are later matched against each item's code for the stock field.
            while (jstatus == 0)
            {
                DatoBuscado = "ppd_dep";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                depositoProducto = jtabla;
                if (depositoProducto == ruta1)
                {
                    ProductosDeposito p = new ProductosDeposito();
                    DatoBuscado = "ppd_itm";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                    p.producto = jalfa.Substring(0, 13).Trim();

                    DatoBuscado = "ppd_act";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                    p.stock = Math.Round(jreal, 2);

                    listaDeposito.Add(p);
                }
                DatoBuscado = "ppd_key";
                jstatus = LeerClave(DatoBuscado, nkeyn + 1, "S", 0, "");
            }

            // OBTENGO INFORMACION SOBRE CONDICIONES DE IVA

            DatoBuscado = "dgi_key";
            // Builds the rate table. Each dgi record whose code read succeeds adds its first 3
            // characters, padding included, and its dgi_iva value, with 0 when the rate read
            // fails.
            jstatus = LeerClave(DatoBuscado, nkeyn + 1, "1", 0, "");
            while (jstatus == 0)
            {
                DatoBuscado = "dgi_cod";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                if (jstatus == 0)
                {
                    RefContable r = new RefContable();
                    r.codigo = jalfa.Substring(0, 3);

                    DatoBuscado = "dgi_iva";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                    if (jstatus == 0)
                        r.iva = jreal;
                    else
                    {
                        r.iva = 0;
                    }
                    listaCondicionIva.Add(r);
                }
                DatoBuscado = "dgi_key";
                jstatus = LeerClave(DatoBuscado, nkeyn + 1, "S", 0, "");
            }

            DatoBuscado = "itm_key";
            jstatus = LeerClave(DatoBuscado, nkeyn, "1", 0, " ");
            // Walks all item records. Only those whose itm_sus starts with "N" are written. When
            // the itm_sus read itself fails, the item is skipped but the scan still moves on.
            while (jstatus == 0)
            {
                jalfa = Strings.Space(40);
                DatoBuscado = "itm_sus";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                if (jstatus == 0)
                    if ((string.Compare(Strings.Trim(jalfa.Substring(0, 1)), "N", false) == 0))
                    {
                        DatoBuscado = "itm_cod";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                        // Strings.Mid counts from 1, so Mid(jalfa, 1, 13) is the first 13
                        // characters. Unlike Substring, it returns what is there when the text is
                        // shorter.
                        codigo = Strings.Trim(Strings.Mid(jalfa, 1, 13));

                        DatoBuscado = "itm_co2";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                        codigo2 = Strings.Trim(Strings.Mid(jalfa, 1, 19));

                        DatoBuscado = "itm_des";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                        desc1 = Strings.Trim(Strings.Mid(jalfa, 1, 32));

                        DatoBuscado = "itm_gr1";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                        tablaCondicionIva = jtabla;
                        // itm_gr1 (in jtabla) selects the family. Its description becomes the
                        // fourth product field, or "" when Rubros did not load that number.
                        var a = listaRubros
                                .Where(r => r.codigorubro == tablaCondicionIva)
                                .Select(r => r);
                        if (!a.Any())
                            desc2 = "";
                        else
                        {
                            desc2 = a.First().descrubro;
                        }
                        DatoBuscado = "itm_med";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 3);

                        unidadSimpleDenominada = Strings.Trim(Strings.Mid(jalfa, 1, 3));

                        DatoBuscado = "itm_dum";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 19);

                        usTambienUnidadVenta = Strings.Trim(Strings.Mid(jalfa, 1, 1));

                        DatoBuscado = "itm_vsu";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 31);

                        productoPesable = Strings.Trim(Strings.Mid(jalfa, 1, 1));

                        DatoBuscado = "itm_rel";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);

                        relacion = jreal;

                        cantidadUnidadMedida1 = "";

                        // Items whose itm_vsu starts with "S" are ordered in UnidadMedida2 and all
                        // others in UnidadMedida1.
                        if ((string.Compare(productoPesable, "S", false) == 0))
                            unidadPedido = "UnidadMedida2";
                        else
                            unidadPedido = "UnidadMedida1";

                        DatoBuscado = "itm_pr1";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                        precio1 = jreal;

                        DatoBuscado = "itm_pr2";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                        precio2 = jreal;

                        DatoBuscado = "itm_pr3";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                        precio3 = jreal;

                        DatoBuscado = "itm_pr4";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                        precio4 = jreal;

                        politicaLista = "";
                        p1 = 0;
                        p2 = 0;
                        p3 = 0;
                        p4 = 0;

                        DatoBuscado = "itm_tlp";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                        politicaLista = jalfa.Substring(0, 3);

                        // Policy lookup by the raw 3-character itm_tlp text. Without a matching
                        // listaPP entry, p1 to p4 are the item's own prices 1 to 4.
                        var politicas = listaPP
                                        .Where(r => r.codigo == politicaLista)
                                        .Select(r => r);

                        if (politicas.Any())
                        {
                            ListaPoliticaP politica = politicas.First();
                            // Each slot n takes either the item's own price n (dependency 0 or n
                            // itself) or another price times factor n. For example, listadepende1
                            // = 2, factor1 = 1.1 and precio2 = 100 give p1 = 110. Slot 2 with
                            // dependency 0 keeps precio2.
                            switch (politica.listadepende1)
                            {
                                case 2: p1 = precio2 * politica.factor1; break;
                                case 3: p1 = precio3 * politica.factor1; break;
                                case 4: p1 = precio4 * politica.factor1; break;
                                default: p1 = precio1; break;
                            }
                            switch (politica.listadepende2)
                            {
                                case 1: p2 = precio1 * politica.factor2; break;
                                case 3: p2 = precio3 * politica.factor2; break;
                                case 4: p2 = precio4 * politica.factor2; break;
                                default: p2 = precio2; break;
                            }
                            switch (politica.listadepende3)
                            {
                                case 1: p3 = precio1 * politica.factor3; break;
                                case 2: p3 = precio2 * politica.factor3; break;
                                case 4: p3 = precio4 * politica.factor3; break;
                                default: p3 = precio3; break;
                            }
                            switch (politica.listadepende4)
                            {
                                case 1: p4 = precio1 * politica.factor4; break;
                                case 2: p4 = precio2 * politica.factor4; break;
                                case 3: p4 = precio3 * politica.factor4; break;
                                default: p4 = precio4; break;
                            }
                        }
                        else
                        {
                            p1 = precio1;
                            p2 = precio2;
                            p3 = precio3;
                            p4 = precio4;
                        }

                        // Itm_dum "S" gives a product sold in units and kilograms, with itm_rel
                        // written as the second-unit quantity. Itm_dum "N" uses the item's own
                        // unit, with "" and "0" for the second unit.
                        if ((string.Compare(usTambienUnidadVenta, "S", false) == 0))
                        {
                            unidadMedida1 = "Unidades";
                            unidadMedida2 = "Kilogramos";
                            cantidadUnidadMedida2 = Conversions.ToString(relacion);
                        }
                        if ((string.Compare(usTambienUnidadVenta, "N", false) == 0))
                        {
                            unidadMedida1 = unidadSimpleDenominada;
                            unidadMedida2 = "";
                            cantidadUnidadMedida2 = "0";
                        }

                        deleteGer = "";

                        DatoBuscado = "itm_iva";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);

                        // b is a deferred query that reads jalfa each time it runs. Any and First
                        // both run before the next UnDato call refills jalfa, so they both see the
                        // itm_iva code.
                        var b = listaCondicionIva
                                        .Where(r => r.codigo == jalfa.Substring(0, 3))
                                        .Select(r => r);

                        if (!b.Any())
                            tasaIva = "0";
                        else
                        {
                            // The rate is written as "0" when the code has no dgi entry or when
                            // gen_pre marked prices as including it. Otherwise it is the dgi rate,
                            // for example "21".
                            if (string.Compare(ivaIncluido, "S", false) == 0)
                                tasaIva = "0";
                            else
                            {
                                tasaIva = b.First().iva.ToString();
                            }
                        }
                        incluyeIva = "";

                        // The same gen_bon value goes on every product. ToString follows the
                        // current culture, and the Replace turns a decimal comma into a point, so
                        // 2,5 is written as "2.5".
                        precioIncluyeIva = precioBonificacionDouble.ToString().Replace(",", ".");
                        DatoBuscado = "itm_iin";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                        stock = jreal.ToString();

                        // Matches the trimmed 13-character item code against the stock collected
                        // from the route's store. A product not found there gets "0".
                        var c = listaDeposito
                            .Where(p => p.producto == codigo)
                            .Select(p => p);

                        if (!c.Any())
                        {
                            stockDeposito = "0";
                        }
                        else
                        {
                            stockDeposito = c.First().stock.ToString();
                        }

                        // Writes zero or more price lines per product, one pass over listaP. A
                        // list derived from item price 1 to 4 is always written. A list with base
                        // 0 is written only when its code is 1 to 4 and the matching policy price
                        // is above 0.
                        foreach (var lp in listaP)
                        {
                            switch (lp.listabase)
                            {
                                case 1:
                                    {
                                        // Derived list: item price times the list factor. For
                                        // example, precio1 = 80 with factor 1.25 gives 100 for
                                        // that list's code.
                                        precioLista = precio1 * lp.factor;
                                        FileSystem.PrintLine(2, new object[] { ArmarLineaPrecios(lp.codigo.ToString(), precioLista, cantidadUnidadMedida2, codigo, productoPesable, ivaIncluido, tasaIva) });
                                        break;
                                    }
                                case 2:
                                    {
                                        precioLista = precio2 * lp.factor;
                                        FileSystem.PrintLine(2, new object[] { ArmarLineaPrecios(lp.codigo.ToString(), precioLista, cantidadUnidadMedida2, codigo, productoPesable, ivaIncluido, tasaIva) });
                                        break;
                                    }
                                case 3:
                                    {
                                        precioLista = precio3 * lp.factor;
                                        FileSystem.PrintLine(2, new object[] { ArmarLineaPrecios(lp.codigo.ToString(), precioLista, cantidadUnidadMedida2, codigo, productoPesable, ivaIncluido, tasaIva) });
                                        break;
                                    }
                                case 4:
                                    {
                                        precioLista = precio4 * lp.factor;
                                        FileSystem.PrintLine(2, new object[] { ArmarLineaPrecios(lp.codigo.ToString(), precioLista, cantidadUnidadMedida2, codigo, productoPesable, ivaIncluido, tasaIva) });
                                        break;
                                    }
                                default:
                                    {
                                        if (string.Compare(politicaLista, "", false) == 0)
                                        {
                                            p1 = precio1;
                                            p2 = precio2;
                                            p3 = precio3;
                                            p4 = precio4;
                                        }
                                        // For lists priced on their own, the list code picks which
                                        // policy price is used. Codes outside 1 to 4 produce no
                                        // price line for the product.
                                        switch (lp.codigo)
                                        {
                                            case 1:
                                                {
                                                    if (p1 > 0d)
                                                        FileSystem.PrintLine(2, new object[] { ArmarLineaPrecios("1", p1, cantidadUnidadMedida2, codigo, productoPesable, ivaIncluido, tasaIva) });

                                                    break;
                                                }
                                            case 2:
                                                {
                                                    if (p2 > 0d)
                                                        FileSystem.PrintLine(2, new object[] { ArmarLineaPrecios("2", p2, cantidadUnidadMedida2, codigo, productoPesable, ivaIncluido, tasaIva) });

                                                    break;
                                                }
                                            case 3:
                                                {
                                                    if (p3 > 0d)
                                                        FileSystem.PrintLine(2, new object[] { ArmarLineaPrecios("3", p3, cantidadUnidadMedida2, codigo, productoPesable, ivaIncluido, tasaIva) });

                                                    break;
                                                }
                                            case 4:
                                                {
                                                    if (p4 > 0d)
                                                        FileSystem.PrintLine(2, new object[] { ArmarLineaPrecios("4", p4, cantidadUnidadMedida2, codigo, productoPesable, ivaIncluido, tasaIva) });

                                                    break;
                                                }
                                        }

                                        break;
                                    }
                            }
                        }
                        DatoBuscado = "itm_bon";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                        tipoRubro = jalfa.Substring(0, 1);

                        linea = "";
                        // Product record of 17 "|"-separated fields: codes, descriptions, units,
                        // second-unit quantity, rate, the gen_bon value, stock, store stock, order
                        // unit, and the itm_bon first character last. The seventh, ninth, eleventh
                        // and sixteenth fields are written empty.
                        camposLinea = new string[]{
                            codigo, codigo2, desc1, desc2, unidadMedida1, unidadMedida2, cantidadUnidadMedida1, cantidadUnidadMedida2,
                            deleteGer, tasaIva, incluyeIva, precioIncluyeIva, stock, stockDeposito, unidadPedido, linea, tipoRubro };
                        query = String.Join("|", camposLinea);

                        FileSystem.PrintLine(1, new object[] { query });
                    }
                DatoBuscado = "itm_key";
                jstatus = LeerClave(DatoBuscado, nkeyn, "S", 0, " ");
            }

            FileSystem.FileClose(1);
            FileSystem.FileClose(2);
        }

        /// <summary>
        /// Builds one 15-field price record: list, empty field, trimmed product, price, a second
        /// price and ten empty fields. When relacion is above 0, the second price depends on
        /// vendesu. With relacion 2 and precio 10: "N" writes 20 and 10; "A" writes 10 and 20; any
        /// other value writes 10 and 5. With relacion 0 or below, the second field is empty.
        /// </summary>
        public string ArmarLineaPrecios(string lista, double precio, string relacion, string producto, string vendesu, string incluyeIva, string tasaIva)
        {
            // Convierto el precio del producto
            string precioOproducto;
            if (Conversions.ToDouble(relacion) > 0d)
            {
                if ((string.Compare(vendesu, "N", false) == 0))
                {
                    double modelpre = precio;
                    // Under "N" the two prices swap roles. The list price becomes price times
                    // relacion, rounded to 2 decimals, and the unscaled price goes in the fifth
                    // field.
                    precio = Conversions.ToDouble(Math.Round((double)(modelpre * Conversions.ToDouble(relacion)), 2).ToString());
                    precioOproducto = Conversions.ToString(modelpre);
                }
                else if ((string.Compare(vendesu, "A", false) == 0))
                {
                    precioOproducto = Math.Round((double)(precio * Conversions.ToDouble(relacion)), 2).ToString();
                }
                else
                {
                    precioOproducto = Math.Round((double)(precio / Conversions.ToDouble(relacion)), 2).ToString();
                }
            }
            else
            {
                precioOproducto = "";
            }
            string[] camposPrecio = new string[]{
                lista, "", producto.Trim(), precio.ToString(), precioOproducto, "", "", "", "", "", "", "", "", "", ""};
            return string.Join("|", camposPrecio);
        }

        /// <summary>
        /// Same record as ArmarLineaPrecios, but vendesu "F" or "N" multiplies the price by
        /// relacion and moves the unscaled price to the fifth field. Any other value keeps the
        /// price and writes price divided by relacion. With relacion 4 and precio 8: "F" gives 32
        /// and 8, and "S" gives 8 and 2.
        /// </summary>
        public string ArmarLineaPrecios371(string lista, double precio, string relacion, string producto, string vendesu, string incluyeIva, string tasaIva)
        {
            // Convierto el precio del producto
            string precioOproducto;
            if (Conversions.ToDouble(relacion) > 0d)
            {
                if ((string.Compare(vendesu, "F", false) == 0) || (string.Compare(vendesu, "N", false) == 0))
                {
                    double modelpre = precio;
                    precio = Conversions.ToDouble(Math.Round((double)(modelpre * Conversions.ToDouble(relacion)), 2).ToString());
                    precioOproducto = Conversions.ToString(modelpre);
                }
                else
                {
                    precioOproducto = Math.Round((double)(precio / Conversions.ToDouble(relacion)), 2).ToString();
                }
            }
            else
            {
                precioOproducto = "";
            }
            string[] camposPrecio = new string[]{
                lista, "", producto.Trim(), precio.ToString(), precioOproducto, "", "", "", "", "", "", "", "", "", ""};
            return string.Join("|", camposPrecio);
        }

        /// <summary>
        /// Writes RubrosProducto.txt with one "code|description" line per rub record, for example
        /// "7|Bebidas", and appends the same pair to listaRubros. The product steps depend on that
        /// list, which is why GenerarArchivos calls this first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Rubros(string pathArchivo)
        {
            string DatoBuscado = "";
            int jtabla = 0;
            int jstatus;
            long jlong = 0;
            double jreal = 0;
            string jalfa = Strings.Space(40);
            string ret = null;

            string codigoRubro;
            string descrubro;
            string queSale = "";
            int nkeyn;
            FileSystem.FileOpen(1, pathArchivo + @"RubrosProducto.txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
            nkeyn = 2;
            DatoBuscado = "rub_key";
            jstatus = LeerClave(DatoBuscado, nkeyn, "1", 0, " ");
            while (jstatus == 0)
            {
                RubrosProd rubrosProductos = new RubrosProd();
                // jalfa is reset to 40 spaces per record so that Mid(jalfa, 1, 30) has text to
                // take.
                jalfa = Strings.Space(40);

                DatoBuscado = "rub_cod";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                // The family number arrives in jtabla and is turned to text and back to an
                // integer, so the file and listaRubros hold the same number.
                codigoRubro = Conversions.ToString(jtabla);
                rubrosProductos.codigorubro = Conversions.ToInteger(codigoRubro);

                DatoBuscado = "rub_des";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                descrubro = Strings.Trim(Strings.Mid(jalfa, 1, 30));
                rubrosProductos.descrubro = descrubro;

                listaRubros.Add(rubrosProductos);

                queSale = codigoRubro + "|" + descrubro;

                FileSystem.PrintLine(1, new object[] { queSale });
                DatoBuscado = "rub_key";
                jstatus = LeerClave(DatoBuscado, nkeyn, "S", 0, " ");
            }
            FileSystem.FileClose(1);
        }

        /// <summary>
        /// Writes Clientes.txt for the clients that ClientesRuta put in listaClientes, with one
        /// 34-field line each. It numbers clients with the idi stored in the SQL clientes table, or
        /// with new numbers after the current maximum, and records each code-to-idi pair in
        /// idisClientes. Clients not in listaClientes are skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Clientes(string vendedor, int ruta, string pathArchivo)
        {
            string DatoBuscado = "";
            int jtabla = 0;
            int jstatus;
            long jlong = 0;
            double jreal = 0;
            string jalfa = Strings.Space(53);
            string ret = null;

            short nkeyn;
            string cliente;
            string fechaBaja;
            string condVta = null;
            string claseVendAct;
            string idiClienteActual;
            string cui;
            string direccion = null;
            string direccion2 = null;
            string direccionAux = null;
            string direccion3 = null;
            string telefono = null;
            string depto = null;
            string nombreFantasia;
            string posicionCliente;
            string comparacion;
            string nombre;
            string ivaCli;
            string limiteCreditoString;
            string chequeString;
            string feria;
            string listaPrecioCliente;
            string bonifica;
            string query;

            bool clienteEncontrado = false;
            SqlConnection conectjdbc = new SqlConnection();
            SqlCommand comandoSql = new SqlCommand();
            SqlCommand comandoSql2 = new SqlCommand();

            nkeyn = 3;


            string queRetorna = null;
            string claseVend;

            // The connection string is built from the fields of Conexion.Actual with SQL login
            // credentials. The connection stays open for the whole store scan and is closed on
            // both exits.
            conectjdbc.ConnectionString = "Server = " + Conexion.Actual.Servidor + "; Initial Catalog = " + Conexion.Actual.BaseDatos + "; User ID= "
                                                + Conexion.Actual.Usuario + "; Password = " + Conexion.Actual.Contraseña + ";";
            conectjdbc.Open();

            comandoSql.Connection = conectjdbc;



            comandoSql2.Connection = conectjdbc;

            // Starting point for new numbers. MAX returns one row, so a NULL maximum on an empty
            // table gives 0 and the first new client gets 1. A maximum of 40 gives new clients 41,
            // 42 and so on.
            comandoSql.CommandText = "select max(idi) from clientes";
            SqlDataReader consultaSql;
            consultaSql = comandoSql.ExecuteReader();
            int numeroCliente = 1;
            if (consultaSql.Read())
            {
                if (!consultaSql.IsDBNull(0))
                    numeroCliente = consultaSql.GetInt32(0);
                else
                {
                    numeroCliente = 0;
                }
            }

            consultaSql.Close();

            try
            {
                FileSystem.FileOpen(1, pathArchivo + @"Clientes.txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);

                DatoBuscado = "cli_key";
                jstatus = LeerClave(DatoBuscado, nkeyn, "1", 0, "");
                while (jstatus == 0)
                {
                    clienteEncontrado = false;
                    DatoBuscado = "cli_cod";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);

                    string codigo = Strings.Trim(jalfa.Substring(0, 8));

                    // All listaClientes entries for this cli code. Several entries appear when the
                    // client is on several routes of the seller.
                    var s = listaClientes
                        .Where(c => c.cliente == codigo)
                        .Select(c => c);

                    if (s.Any())
                    {
                        foreach (var a in s)
                        {
                            // The entry whose route equals ruta supplies the sequence and the sale
                            // condition. If more than one entry matches, the last one wins.
                            if (Conversions.ToDouble(a.ruta) == ruta)
                            {
                                queRetorna = Conversions.ToString(a.secuencia);
                                condVta = a.condicionventa;
                                clienteEncontrado = true;
                            }
                        }

                        // When the client is on none of the seller's entries for this route, the
                        // sequence is "-1" and the sale condition comes from its first entry.
                        if (!clienteEncontrado)
                        {
                            queRetorna = "-1";
                            condVta = s.First().condicionventa;
                        }
                        // An existing client keeps its stored idi. A code missing from the table
                        // gets the next number, and checked makes an overflow past int.MaxValue
                        // throw.
                        comandoSql.CommandText = "select idi from clientes where codigo = @codigo";
                        comandoSql.Parameters.Clear();
                        comandoSql.Parameters.AddWithValue("@codigo", codigo);
                        consultaSql = comandoSql.ExecuteReader();
                        if (consultaSql.Read())
                            idiClienteActual = consultaSql.GetInt32(0).ToString();
                        else
                        {
                            numeroCliente = checked(numeroCliente + 1);
                            idiClienteActual = Conversions.ToString(numeroCliente);
                        }
                        consultaSql.Close();

                        // Add throws if the same code appears twice. The outer catch then logs the
                        // error and ends the whole client export.
                        idisClientes.Add(codigo, idiClienteActual);

                        DatoBuscado = "cli_ven";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);

                        // The cli_ven read above has no effect on the line. The second field is
                        // written as "-1" for every client.
                        posicionCliente = "-1";

                        DatoBuscado = "cli_nom";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                        nombre = Strings.Trim(jalfa.Substring(0, 30));

                        DatoBuscado = "cli_iva";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);

                        // The first character of cli_iva is mapped to a digit: F→5, E→3, X→4, I→0,
                        // R→2, S→7, M→6, and any other character to -1.
                        claseVend = jalfa.Substring(0, 1);
                        switch (claseVend ?? "")
                        {
                            case "F":
                                {
                                    claseVendAct = "5";
                                    break;
                                }
                            case "E":
                                {
                                    claseVendAct = "3";
                                    break;
                                }
                            case "X":
                                {
                                    claseVendAct = "4";
                                    break;
                                }
                            case "I":
                                {
                                    claseVendAct = "0";
                                    break;
                                }
                            case "R":
                                {
                                    claseVendAct = "2";
                                    break;
                                }
                            case "S":
                                {
                                    claseVendAct = "7";
                                    break;
                                }
                            case "M":
                                {
                                    claseVendAct = "6";
                                    break;
                                }

                            default:
                                {
                                    claseVendAct = "-1";
                                    break;
                                }
                        }

                        // cli_iva is read again and its first character is mapped by a second
                        // table: C→0, D→2, E→3, I→6, L→4, P→5, R→7, others→-1. For example, "E"
                        // gives 3 in both tables, while "F" gives 5 and then -1.
                        DatoBuscado = "cli_iva";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                        claseVend = jalfa.Substring(0, 1);
                        switch (claseVend ?? "")
                        {
                            case "C":
                                {
                                    ivaCli = Conversions.ToString(0);
                                    break;
                                }
                            case "D":
                                {
                                    ivaCli = Conversions.ToString(2);
                                    break;
                                }
                            case "E":
                                {
                                    ivaCli = Conversions.ToString(3);
                                    break;
                                }
                            case "I":
                                {
                                    ivaCli = Conversions.ToString(6);
                                    break;
                                }
                            case "L":
                                {
                                    ivaCli = Conversions.ToString(4);
                                    break;
                                }
                            case "P":
                                {
                                    ivaCli = Conversions.ToString(5);
                                    break;
                                }
                            case "R":
                                {
                                    ivaCli = Conversions.ToString(7);
                                    break;
                                }

                            default:
                                {
                                    ivaCli = Conversions.ToString(-1);
                                    break;
                                }
                        }

                        DatoBuscado = "cli_cui";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                        cui = Strings.Trim(jalfa.Substring(0, 15));

                        DatoBuscado = "cli_pre";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                        // The client's price list is written on its line. If listaP lacks that
                        // list, it is added with base 0 and factor 0, so the price steps also
                        // cover lists used only by clients.
                        listaPrecioCliente = Conversions.ToString(jtabla);
                        var ep = listaP
                            .Where(p => p.codigo == Conversions.ToInteger(listaPrecioCliente))
                            .Select(p => p);

                        if (!ep.Any())
                        {
                            var cli = new ListaPrecios();
                            cli.codigo = Conversions.ToInteger(listaPrecioCliente);
                            listaP.Add(cli);
                        }

                        DatoBuscado = "cli_des";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                        // cli_des starting with "S" is written as "True" and anything else as
                        // "False".
                        cliente = jalfa.Substring(0, 1);
                        if (string.Compare(cliente, "S", false) == 0)
                            comparacion = "True";
                        else
                        {
                            comparacion = "False";
                        }

                        DatoBuscado = "cli_max";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                        limiteCreditoString = jreal.ToString();

                        DatoBuscado = "cli_chq";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                        chequeString = jreal.ToString();

                        DatoBuscado = "cli_act";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                        fechaBaja = jreal.ToString();

                        // Address fields are read from the cli record. If any of these reads
                        // throws, for example on text shorter than 25 characters, the catch takes
                        // the values from the ent records instead.
                        try
                        {
                            DatoBuscado = "cli_dir";
                            jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                            direccion = Strings.Trim(jalfa.Substring(0, 25));

                            DatoBuscado = "cli_di2";
                            jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                            direccion2 = Strings.Trim(jalfa.Substring(0, 25));

                            direccionAux = "";

                            DatoBuscado = "cli_di3";
                            jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                            direccion3 = Strings.Trim(jalfa.Substring(0, 25));

                            DatoBuscado = "cli_tel";
                            jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                            telefono = Strings.Trim(jalfa.Substring(0, 25));

                            DatoBuscado = "cli_dep";
                            jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                            depto = Conversions.ToString(jtabla);
                        }
                        catch (Exception)
                        {
                            // Fallback scan over ent records. A record of the same client whose
                            // ent_den starts with "S" supplies all five values. If several
                            // qualify, the last wins, and if none does, earlier values stay,
                            // including those from the previous client.
                            DatoBuscado = "ent_key";
                            jstatus = LeerClave(DatoBuscado, nkeyn, "1", 0, "");
                            while (jstatus == 0)
                            {
                                DatoBuscado = "ent_cli";
                                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                                if (string.Compare(codigo, Strings.Trim(Strings.Mid(jalfa, 1, 8)), false) == 0)
                                {
                                    DatoBuscado = "ent_den";
                                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                                    if (string.Compare(Strings.Trim(Strings.Mid(jalfa, 1, 1)), "S", false) == 0)
                                    {
                                        DatoBuscado = "ent_di1";
                                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                                        direccion = Strings.Trim(Strings.Mid(jalfa, 1, 25));

                                        DatoBuscado = "ent_di2";
                                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                                        direccion2 = Strings.Trim(Strings.Mid(jalfa, 1, 25));

                                        direccionAux = "";

                                        DatoBuscado = "ent_di3";
                                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                                        direccion3 = Strings.Trim(Strings.Mid(jalfa, 1, 25));

                                        DatoBuscado = "ent_tel";
                                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                                        telefono = Strings.Trim(Strings.Mid(jalfa, 1, 25));

                                        DatoBuscado = "ent_dep";
                                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                                        depto = Conversions.ToString(jtabla);
                                    }
                                }
                                DatoBuscado = "ent_key";
                                jstatus = LeerClave(DatoBuscado, nkeyn, "S", 0, " ");
                            }
                        }

                        // The seller passed in fills the field named feria.
                        feria = vendedor;
                        try
                        {
                            DatoBuscado = "cli_mil";
                            jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                            // Substring(0, 50) throws when the returned text is shorter than 50
                            // characters. The catch then writes an empty name, as does an empty
                            // text.
                            if (jalfa.Length > 0)
                                nombreFantasia = Strings.Trim(jalfa.Substring(0, 50));
                            else
                            {
                                nombreFantasia = "";
                            }
                        }
                        catch (Exception)
                        {
                            nombreFantasia = "";
                        }

                        DatoBuscado = "cli_bon";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                        bonifica = jalfa.Substring(0, 1);

                        // Field order of Clientes.txt: idi, "-1", code, "", name, sequence, the
                        // two mapped digits, cui, sale condition, list, three blanks,
                        // "True"/"False", the cli_max, cli_chq and cli_act values, five address
                        // and phone fields, "", depto, "", seller, five blanks, the cli_mil name
                        // and the cli_bon first character.
                        camposLinea = new string[] { idiClienteActual, posicionCliente, codigo, "", nombre, queRetorna,
                                claseVendAct, ivaCli, cui, condVta, listaPrecioCliente, "", "", "", comparacion,
                                limiteCreditoString, chequeString, fechaBaja, direccion, direccion2, direccionAux, direccion3, telefono,
                                "", depto, "", feria, "", "", "", "", "", nombreFantasia, bonifica };

                        query = String.Join("|", camposLinea);

                        FileSystem.PrintLine(1, new object[] { query });
                    }
                    DatoBuscado = "cli_key";
                    jstatus = LeerClave(DatoBuscado, nkeyn, "S", 0, " ");
                }
                FileSystem.FileClose(1);
                // listaClientes is emptied on both paths, so ClientesRuta has to run again before
                // the next call.
                listaClientes.Clear();
                conectjdbc.Close();
            }
            catch (Exception exc)
            {
                Log.Error(exc);
                listaClientes.Clear();
                conectjdbc.Close();
            }
        }

        /// <summary>
        /// Older path: for each lpr record whose code is in listaP, copies lpr_ori into listabase
        /// and lpr_faj into factor of that entry. Lists without a record keep base 0. Productos
        /// then prices base 1 to 4 from item prices and base 0 from policies.
        /// </summary>
        private void ListasPrecios()
        {
            string DatoBuscado = "";
            int jtabla = 0;
            int jstatus;
            long jlong = 0;
            double jreal = 0;
            string jalfa;
            string ret = null;

            short nkeyn;
            nkeyn = 2;
            DatoBuscado = "lpr_key";
            jstatus = LeerClave(DatoBuscado, nkeyn, "1", 0, " ");
            while (jstatus == 0)
            {
                jalfa = Strings.Space(40);
                DatoBuscado = "lpr_cod";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                string lp = Conversions.ToString(jtabla);

                // ep is re-evaluated by each First call, and each time it finds the same single
                // entry, so both assignments reach the same listaP object.
                var ep = listaP
                        .Where(p => p.codigo == Conversions.ToDouble(lp))
                        .Select(p => p);

                if (ep.Any())
                {
                    DatoBuscado = "lpr_ori";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                    int listabase = (int)jtabla;

                    DatoBuscado = "lpr_faj";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                    int factor = checked((int)Math.Round(jreal));

                    ep.First().listabase = listabase;
                    ep.First().factor = factor;
                }

                DatoBuscado = "lpr_key";
                jstatus = LeerClave(DatoBuscado, nkeyn, "S", 0, " ");
            }
        }

        /// <summary>
        /// Newer path: like ListasPrecios, but only lpr records whose lpr_tip starts with "D"
        /// update the matching listaP entry. The factor is kept as a double. Lists of any other
        /// type keep base 0, and ArmarListasPrecios prices those from their own pre records.
        /// </summary>
        private void ListasPrecios371()
        {
            string DatoBuscado = "";
            int jtabla = 0;
            int jstatus;
            long jlong = 0;
            double jreal = 0;
            string jalfa;
            string ret = null;

            string jalfa1;

            short nkeyn;
            nkeyn = 2;
            DatoBuscado = "lpr_key";

            jstatus = LeerClave(DatoBuscado, nkeyn, "1", 0, " ");
            while (jstatus == 0)
            {
                jalfa = Strings.Space(40);
                DatoBuscado = "lpr_cod";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                string lp = Conversions.ToString(jtabla);

                DatoBuscado = "lpr_tip";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);

                jalfa1 = jalfa;

                // jalfa1 is only a copy of jalfa. The test uses the first character of lpr_tip,
                // compared case-sensitively with "D".
                if (string.Compare(jalfa1.Substring(0, 1), "D", false) == 0)
                {
                    var ep = listaP
                            .Where(p => p.codigo == Conversions.ToDouble(lp))
                            .Select(p => p);

                    if (ep.Any())
                    {
                        DatoBuscado = "lpr_ori";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                        int listabase = (int)jtabla;

                        DatoBuscado = "lpr_faj";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                        double factor = jreal;

                        ep.First().listabase = listabase;
                        ep.First().factor = factor;
                    }
                }
                DatoBuscado = "lpr_key";
                jstatus = LeerClave(DatoBuscado, nkeyn, "S", 0, " ");
            }
        }

        /// <summary>
        /// Loads every pre record with a price above 0 into a new dictionary keyed by list number
        /// plus product code text. For example, list 3 and product "AB12" padded to 13 characters
        /// gives key "3AB12" followed by nine spaces. Records with price 0 or less are left out.
        /// </summary>
        private void CargarListasPrecios371()
        {
            string DatoBuscado = "";
            int jtabla = 0;
            int jstatus;
            long jlong = 0;
            double jreal = 0;
            string jalfa = Strings.Space(13);
            string ret = null;

            string lista;
            string producto;

            diccionarioListasPrecios = new Dictionary<string, double>();

            short nkeyn;
            nkeyn = 2;
            DatoBuscado = "pre_key";

            jstatus = LeerClave(DatoBuscado, nkeyn, "1", 0, " ");
            while (jstatus == 0)
            {
                DatoBuscado = "pre_lpr";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                lista = Conversions.ToString(jtabla);
                DatoBuscado = "pre_cod";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                // producto is jalfa exactly as returned, untrimmed, so keys depend on the padding
                // the store gives the code. ArmarListasPrecios builds its keys from the itm_cod
                // text in the same way.
                producto = jalfa;
                DatoBuscado = "pre_pre";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);

                double precio = jreal;

                if (precio > 0)
                {
                    // Add throws if two pre records give the same list and code, and that stops
                    // the newer price export.
                    diccionarioListasPrecios.Add(lista.ToString() + producto, precio);
                }

                DatoBuscado = "pre_key";
                jstatus = LeerClave(DatoBuscado, nkeyn, "S", 0, " ");
            }
        }

        /// <summary>
        /// Writes PreciosProductos.txt on the newer path. It reads the gen setting and the dgi
        /// rates, then scans all item records once per listaP entry, so the item store is walked as
        /// many times as there are lists. Each written line carries the list code, the price from
        /// the pre dictionary (adjusted by list base, factor and any lpd exception) and the item's
        /// second price.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void ArmarListasPrecios(string pathArchivo)
        {
            string DatoBuscado = "";
            int jtabla = 0;
            int jstatus;
            long jlong = 0;
            double jreal = 0;
            string ret = null;

            // codigoProducto serves as the text buffer for almost every read in this method, not
            // only for product codes. It starts at 50 spaces so that the Substring calls have
            // room.
            string codigoProducto = Strings.Space(50);

            string codigoProducto2;
            string relacion;
            string tasaIva;
            string sistemaNroAnt;
            double precioActual;
            string sistemaPrecioActual;
            string tipoLista;
            string salida;
            string incluyeIva = null;
            double tasaIvaDouble = 0;

            List<RefContable> listaCondicionIva = new List<RefContable>();

            // ret2 receives itm_cod on its own, so the product code survives the later reads that
            // refill codigoProducto.
            string ret2 = Strings.Space(13);

            short nkeyn;

            nkeyn = 2;

            // Only file 2 is used here. Productos371 has already closed file 1 before this runs.
            FileSystem.FileOpen(2, pathArchivo + @"PreciosProductos.txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);

            // Keeps the first gen_pre character of the record with "P " at characters 2 and 3.
            // When no such record exists, incluyeIva stays null and the rate is not zeroed.
            DatoBuscado = "gen_key";
            jstatus = LeerClave(DatoBuscado, nkeyn + 1, "1", 0, "");
            while (jstatus == 0)
            {
                DatoBuscado = "gen_cod";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref codigoProducto, ref ret, 16);
                sistemaNroAnt = codigoProducto.Substring(1, 2);

                if ((string.Compare(sistemaNroAnt, "P ", false) == 0))
                {
                    DatoBuscado = "gen_pre";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref codigoProducto, ref ret, 16);
                    incluyeIva = codigoProducto.Substring(0, 1);
                }

                DatoBuscado = "gen_key";
                jstatus = LeerClave(DatoBuscado, nkeyn + 1, "S", 0, "");
            }

            DatoBuscado = "dgi_key";
            jstatus = LeerClave(DatoBuscado, nkeyn + 1, "1", 0, "");
            while (jstatus == 0)
            {
                DatoBuscado = "dgi_cod";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref codigoProducto, ref ret, 16);
                if (jstatus == 0)
                {
                    RefContable r = new RefContable();
                    r.codigo = codigoProducto.Substring(0, 3);

                    DatoBuscado = "dgi_iva";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref codigoProducto, ref ret, 16);
                    if (jstatus == 0)
                        r.iva = jreal;
                    else
                    {
                        r.iva = 0;
                    }
                    listaCondicionIva.Add(r);
                }

                DatoBuscado = "dgi_key";
                jstatus = LeerClave(DatoBuscado, nkeyn + 1, "S", 0, "");
            }


            // Lists are processed in listaP order, so the file holds all lines of the first list,
            // then all lines of the next.
            foreach (ListaPrecios listaProductos in listaP)
            {

                DatoBuscado = "itm_key";
                jstatus = LeerClave(DatoBuscado, nkeyn, "1", 0, " ");
                while (jstatus == 0)
                {
                    DatoBuscado = "itm_sus";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref codigoProducto, ref ret, 2);

                    // Only items whose itm_sus starts with "N" are priced. The itm_sus read status
                    // is not checked here.
                    if ((string.Compare(Strings.Trim(codigoProducto.Substring(0, 1)), "N", false) == 0))
                    {
                        DatoBuscado = "itm_cod";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref ret2, ref ret, 19);
                        codigoProducto2 = ret2;

                        DatoBuscado = "itm_dum";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref codigoProducto, ref ret, 19);
                        salida = Strings.Trim(Strings.Mid(codigoProducto, 1, 1));
                        DatoBuscado = "itm_vsu";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref codigoProducto, ref ret, 31);
                        tipoLista = Strings.Trim(Strings.Mid(codigoProducto, 1, 1));
                        DatoBuscado = "itm_rel";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref codigoProducto, ref ret, 16);
                        relacion = Conversions.ToString(jreal);
                        // An itm_dum starting with "N" forces relacion to "0", so
                        // ArmarLineaPrecios371 leaves the second price empty for that item.
                        if (string.Compare(salida, "N", false) == 0)
                            relacion = "0";


                        DatoBuscado = "itm_iva";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref codigoProducto, ref ret, 16);
                        tasaIva = Strings.Trim(Strings.Mid(codigoProducto, 1, 3));

                        // c reads codigoProducto when it runs. Any and First run before itm_tlp
                        // refills that buffer, so both see the itm_iva code.
                        var c = listaCondicionIva
                                    .Where(r => r.codigo == codigoProducto.Substring(0, 3))
                                    .Select(r => r);

                        string query1;

                        if (!c.Any())
                            query1 = "0";
                        else
                        {
                            if (string.Compare(incluyeIva, "S", false) == 0)
                                query1 = "0";
                            else
                            {
                                query1 = c.First().iva.ToString();
                            }
                        }

                        // Si la lista de precios es la corr. a Precios Generales
                        if (listaProductos.listabase == 0)
                            if (diccionarioListasPrecios.ContainsKey(listaProductos.codigo.ToString() + codigoProducto2.Substring(0, 13)))
                                precioActual = diccionarioListasPrecios[listaProductos.codigo.ToString() + codigoProducto2.Substring(0, 13)];
                            else
                            {
                                // A list with base 0 uses its own pre price for this product. For
                                // example, list 2 with a pre price of 150 gives 150, and a product
                                // with no pre entry gets 0.
                                precioActual = 0;
                            }
                        else
                        {
                            // A derived list multiplies the base list's pre price by its factor.
                            // For example, list 5 with base 1 and factor 0.9 turns a list 1 price
                            // of 200 into 180.
                            if (diccionarioListasPrecios.ContainsKey(listaProductos.listabase.ToString() + codigoProducto2))
                                precioActual = diccionarioListasPrecios[listaProductos.listabase.ToString() + codigoProducto2] * listaProductos.factor;
                            else
                            {
                                precioActual = 0;
                            }
                        }

                        sistemaPrecioActual = "";
                        DatoBuscado = "itm_tlp";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref codigoProducto, ref ret, 16);
                        // The item's itm_tlp code, first 3 characters untrimmed, selects lpd
                        // exceptions.
                        sistemaPrecioActual = codigoProducto.Substring(0, 3);

                        // Takes the exceptions for this item's policy that name the current list.
                        // When one exists, it replaces the price found above.
                        var ppp = listaPoliticas
                                    .Where(r => r.codigo == sistemaPrecioActual && r.listaexcepcion == listaProductos.codigo)
                                    .Select(r => r);

                        if (ppp.Any())
                            if (diccionarioListasPrecios.ContainsKey(ppp.First().listadepende.ToString() + codigoProducto2))
                            {
                                // Exception price: the pre price of list listadepende times the
                                // exception factor. For example, 100 with factor 1.1 gives 110.
                                precioActual = diccionarioListasPrecios[ppp.First().listadepende.ToString() + codigoProducto2] * ppp.First().factor;
                                if (ppp.First().incluyeIva)
                                {
                                    // When the exception says the price includes tax, the rate of
                                    // the item's code is looked up and added. With rate 21, a
                                    // price of 110 becomes 110 + 23.1 = 133.1. A rate of 0, or a
                                    // code not found, leaves the price as it is.
                                    tasaIvaDouble = 0;
                                    foreach (RefContable refState in listaCondicionIva)
                                    {
                                        if (string.Compare(refState.codigo, tasaIva, false) == 0)
                                            tasaIvaDouble = refState.iva;

                                    }
                                    if (tasaIvaDouble > 0)
                                        precioActual += precioActual * tasaIvaDouble / 100;
                                }
                            }
                            else
                            {
                                // The exception applies but its base list has no pre price for
                                // this product, so the product gets no line for this list even
                                // when a price was found above.
                                precioActual = 0;
                            }

                        // Only positive prices are written. An unpriced product is missing from
                        // that list rather than listed at 0.
                        if (precioActual > 0)
                        {
                            string linea = ArmarLineaPrecios371(Conversions.ToString(listaProductos.codigo), precioActual, relacion, codigoProducto2, tipoLista, incluyeIva, query1);
                            FileSystem.PrintLine(2, new object[] { linea });
                        }
                    }
                    DatoBuscado = "itm_key";
                    jstatus = LeerClave(DatoBuscado, nkeyn, "S", 0, " ");
                }
            }

            FileSystem.FileClose(2);
        }

        /// <summary>
        /// Older path: reads each tlp record into a ListaPoliticaP added to listaPP. Each de1 to
        /// de4 character goes through ListaPrecioDependiente, and fa1 to fa4 become the matching
        /// factors. Productos uses them to derive prices 1 to 4.
        /// </summary>
        private void PoliticasPrecios()
        {
            string DatoKey = "";
            int jtabla = 0;
            int jstatus;
            long jlong = 0;
            double jreal = 0;
            string jalfa;
            string ret = null;
            short nkeyn;

            string codigo;
            string listadepende, listaexcepcion;

            double cantidadLista1;

            nkeyn = 2;

            DatoKey = "tlp_key";
            jstatus = LeerClave(DatoKey, nkeyn, "1", 0, " ");

            while (jstatus == 0)
            {
                jalfa = Strings.Space(40);
                DatoKey = "tlp_cod";
                jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                // Double quotes are removed before taking 3 characters, so a code with quote
                // characters still lines up with itm_tlp. The result keeps any trailing spaces.
                codigo = jalfa.Replace("\"", "").Substring(0, 3);

                // Busco las dependencias
                ListaPoliticaP cantidadesEscalas = new ListaPoliticaP();

                DatoKey = "tlp_de1";
                jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                // Each dependency is one character: "1" to "4" name a price, while "C", "V" and
                // characters that are not digits become 0, which keeps the item's own price in
                // that slot.
                listadepende = ListaPrecioDependiente(jalfa.Substring(0, 1));

                DatoKey = "tlp_fa1";
                jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                cantidadLista1 = jreal;

                DatoKey = "tlp_de2";
                jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                listaexcepcion = ListaPrecioDependiente(jalfa.Substring(0, 1));

                DatoKey = "tlp_fa2";
                jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                double cantidadLista2 = jreal;

                DatoKey = "tlp_de3";
                jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                string listadepende3 = ListaPrecioDependiente(jalfa.Substring(0, 1));

                DatoKey = "tlp_fa3";
                jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                double cantidadLista3 = jreal;

                DatoKey = "tlp_de4";
                jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                string listadepende4 = ListaPrecioDependiente(jalfa.Substring(0, 1));

                DatoKey = "tlp_fa4";
                jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                double cantidadLista4 = jreal;

                cantidadesEscalas.codigo = codigo;

                cantidadesEscalas.listadepende1 = Conversions.ToInteger(listadepende);
                cantidadesEscalas.factor1 = cantidadLista1;

                // The variable named listaexcepcion holds the tlp_de2 dependency and fills slot 2,
                // the same way slots 1, 3 and 4 are filled.
                cantidadesEscalas.listadepende2 = Conversions.ToInteger(listaexcepcion);
                cantidadesEscalas.factor2 = cantidadLista2;

                cantidadesEscalas.listadepende3 = Conversions.ToInteger(listadepende3);
                cantidadesEscalas.factor3 = cantidadLista3;

                cantidadesEscalas.listadepende4 = Conversions.ToInteger(listadepende4);
                cantidadesEscalas.factor4 = cantidadLista4;

                listaPP.Add(cantidadesEscalas);

                DatoKey = "tlp_key";
                jstatus = LeerClave(DatoKey, nkeyn, "S", 0, " ");
            }

        }

        /// <summary>
        /// Newer path: reads every lpd record into a PoliticaPrecio in listaPoliticas. Each record
        /// holds the 3-character policy code, the list it applies to (lpd_cod), the list it is
        /// priced from (lpd_dep), a factor and a flag for including tax. Productos371 calls it
        /// before ArmarListasPrecios needs the list.
        /// </summary>
        private void PoliticasPrecios371()
        {
            string DatoKey = "";
            int jtabla = 0;
            int jstatus;
            long jlong = 0;
            double jreal = 0;
            string jalfa = Strings.Space(40);
            string ret;

            short nkeyn;

            string codigo;
            string codigodependiente;
            string codigoexcepcion;
            double factor;
            string incluyeiva;


            nkeyn = 2;

            DatoKey = "lpd_key";
            jstatus = LeerClave(DatoKey, nkeyn, "1", 0, " ");

            while (jstatus == 0)
            {
                ret = Strings.Space(40);
                DatoKey = "lpd_tlp";
                // The reads in this loop pass ret as the text slot and jalfa as the sixth
                // argument, the reverse of the other methods. ret is reset to 40 spaces per record
                // so that the Substring and Mid calls have text.
                jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref ret, ref jalfa, 2);
                codigo = ret.Replace("\"", "").Substring(0, 3);

                // Busco las dependencias
                PoliticaPrecio cantidadesPoliticas = new PoliticaPrecio();

                DatoKey = "lpd_cod";
                jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref ret, ref jalfa, 1);
                // The list an exception applies to arrives in jtabla.
                codigoexcepcion = Conversions.ToString(jtabla);

                DatoKey = "lpd_dep";
                jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref ret, ref jalfa, 1);
                codigodependiente = Conversions.ToString(jtabla);

                DatoKey = "lpd_fac";
                jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref ret, ref jalfa, 1);
                factor = jreal;

                DatoKey = "lpd_imp";
                jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref ret, ref jalfa, 1);
                // Only the first lpd_imp character matters. "S" sets incluyeIva, and anything else
                // clears it.
                incluyeiva = Strings.Trim(Strings.Mid(ret, 1, 1));

                cantidadesPoliticas.codigo = codigo;

                cantidadesPoliticas.listadepende = Conversions.ToInteger(codigodependiente);
                cantidadesPoliticas.listaexcepcion = Conversions.ToInteger(codigoexcepcion);
                cantidadesPoliticas.factor = factor;


                if ((string.Compare(incluyeiva, "S", false) == 0))
                    cantidadesPoliticas.incluyeIva = true;
                else
                {
                    cantidadesPoliticas.incluyeIva = false;
                }

                listaPoliticas.Add(cantidadesPoliticas);
                DatoKey = "lpd_key";
                jstatus = LeerClave(DatoKey, nkeyn, "S", 0, " ");
            }

        }

        /// <summary>
        /// Turns one dependency character into list text: a digit becomes itself ("3" gives "3"),
        /// while "C", "V" and anything Conversions.ToInteger cannot convert give "0". The catch
        /// turns a failed conversion into "0" instead of an exception.
        /// </summary>
        private string ListaPrecioDependiente(string dato)
        {
            string salida;

            if (string.Compare(dato, "C", false) != 0 & string.Compare(dato, "V", false) != 0)
            {
                try
                {
                    salida = Conversions.ToInteger(dato).ToString();
                }
                catch (Exception)
                {
                    salida = "0";
                }
            }
            else
            {
                salida = "0";
            }
            return salida;
        }

        /// <summary>
        /// Writes CondicionesVenta.txt with one "code|description" line per cvt record. The code is
        /// the first 3 characters trimmed and the description the first 30 characters trimmed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void CondicionesVenta(string pathArchivo)
        {
            FileSystem.FileOpen(1, pathArchivo + @"CondicionesVenta.txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);

            short nkeyn;
            nkeyn = 2;
            string codigo;
            string descripcion;
            string campo;
            string DatoBuscado = "cvt_key";

            int jtabla = 0;
            int jstatus;
            long jlong = 0;
            double jreal = 0;
            string jalfa;
            string ret = null;
            jstatus = LeerClave(DatoBuscado, nkeyn, "1", 0, " ");
            while (jstatus == 0)
            {
                jalfa = Strings.Space(40);
                DatoBuscado = "cvt_cod";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                codigo = jalfa.Substring(0, 3).Trim();
                DatoBuscado = "cvt_des";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                descripcion = Strings.Trim(Strings.Mid(jalfa, 1, 30));
                campo = codigo + "|" + descripcion;
                FileSystem.PrintLine(1, new object[] { campo });
                DatoBuscado = "cvt_key";
                jstatus = LeerClave(DatoBuscado, nkeyn, "S", 0, " ");
            }
            FileSystem.FileClose(1);

        }

        /// <summary>
        /// Converts an order lot back into a fixed-width PEDIDOS&lt;seller&gt;.ODB file in
        /// pathDiscv, then copies it to pathSalidaVendedor under a name carrying the current time.
        /// Orders join visits, visits join clients, and order lines join products. Each qualifying
        /// order line becomes one record that also carries the route, point of sale and the
        /// client's cli_po1 value from the store.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public void ArmarPedidos(string vendedor, string pathArchivos, string pathDiscv, string pathSalidaVendedor, bool UtilizaFormatoANSI, string PuntoVentaDefecto)
        {
            var LeerPedido = new List<string>();
            var LeerLineaPedido = new List<string>();
            var LeerVisitas = new List<string>();
            var LeerClientes = new List<string>();
            var LeerProductos = new List<string>();
            string linea;
            string[] camposLinea;
            Dictionary<string, string> camposlineaped, camposCliente;
            string nrocli, serie, puntodeventa, tipoSalida, NroLote;
            string DatoBuscado;
            int jtabla = 0;
            int jstatus;
            long jlong = 0;
            double jreal = 0;
            string jalfa;
            string ret = null;
            short nkeyn = 0;
            string t;
            string rutaInstalada;
            string codigoCliente;
            double valImporteProducto;
            linea = "";

            // jalfa starts at 8 spaces for the gen_cod read. It is reset to 10 spaces before the
            // client scan below.
            jalfa = Strings.Space(8);

            // All six readers are opened before anything is read, so a missing file throws here
            // before the output file is created.
            System.IO.StreamReader lectorPedido = new System.IO.StreamReader(pathArchivos + "Pedidos.txt");
            System.IO.StreamReader lectorLineaPedido = new System.IO.StreamReader(pathArchivos + "LineasPedidos.txt");
            System.IO.StreamReader lectorVisitas = new System.IO.StreamReader(pathArchivos + "Visitas.txt");
            System.IO.StreamReader lectorRuta = new System.IO.StreamReader(pathArchivos + Ruta.NombreTabla + ".txt");
            System.IO.StreamReader lectorClientes = new System.IO.StreamReader(pathArchivos + "Clientes.txt");
            System.IO.StreamReader lectorProductos = new System.IO.StreamReader(pathArchivos + "Productos.txt");

            // nkeyn is 0 here, so the key calls below pass 1. The gen_pre value read in this loop
            // is not used later.
            DatoBuscado = "gen_key";
            jstatus = LeerClave(DatoBuscado, nkeyn + 1, "1", 0, "");
            while (jstatus == 0)
            {
                DatoBuscado = "gen_cod";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);

                tipoSalida = jalfa.Substring(1, 2);
                if ((string.Compare(tipoSalida, "P ", false) == 0))
                {
                    DatoBuscado = "gen_pre";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                }


                DatoBuscado = "gen_key";
                jstatus = LeerClave(DatoBuscado, nkeyn + 1, "S", 0, "");
            }

            // Ruta Instalada
            t = lectorRuta.ReadToEnd();
            // Reads the text between the <Codigo> and <LoteActual> tags of the lot's route file
            // (Rutas.txt). If a tag is missing, IndexOf returns -1 and Substring throws or cuts the wrong text.
            // NroLote is read but not written to the output.
            rutaInstalada = t.Substring(t.IndexOf("<Codigo>") + 8, t.IndexOf("</Codigo>") - t.IndexOf("<Codigo>") - 8);
            NroLote = t.Substring(t.IndexOf("<LoteActual>") + 12, t.IndexOf("</LoteActual>") - t.IndexOf("<LoteActual>") - 12);
            lectorRuta.Close();

            // The first line of each input file is its header. The lot's files are read by the column
            // names of theirs; LineasPedidos, which VerificarAgrupaciones writes, by position.
            string[] cabeceraPedido = lectorPedido.ReadLine().Split('|');
            while (!lectorPedido.EndOfStream)
            {
                LeerPedido.Add(lectorPedido.ReadLine());
            }
            // LineasPedidos's header is read and dropped, since its lines are split by position
            // rather than by column name.
            linea = lectorLineaPedido.ReadLine();
            while (!lectorLineaPedido.EndOfStream)
            {
                LeerLineaPedido.Add(lectorLineaPedido.ReadLine());
            }
            string[] cabeceraVisitas = lectorVisitas.ReadLine().Split('|');
            while (!lectorVisitas.EndOfStream)
            {
                LeerVisitas.Add(lectorVisitas.ReadLine());
            }

            string[] cabeceraClientes = lectorClientes.ReadLine().Split('|');
            while (!lectorClientes.EndOfStream)
            {
                LeerClientes.Add(lectorClientes.ReadLine());
            }

            string[] cabeceraProductos = lectorProductos.ReadLine().Split('|');
            while (!lectorProductos.EndOfStream)
            {
                LeerProductos.Add(lectorProductos.ReadLine());
            }

            // Invariant formatting is used only to parse the "yyyyMMdd HH:mm:ss" dates. Dates are
            // written with the current culture's short date and time formats.
            DateTimeFormatInfo dtfi = DateTimeFormatInfo.InvariantInfo;

            // Output file number 1 is created or truncated for the seller, so an earlier file with
            // the same name is overwritten.
            FileSystem.FileOpen(1, pathDiscv + "PEDIDOS" + vendedor + ".ODB", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);

            jalfa = Strings.Space(10);

            double depositoCli;

            // The nesting order sets the output order: records are grouped by order, then by
            // client line, then by order line, each in file order.
            foreach (var p in LeerPedido)
            {
                camposlineaped = Campos(cabeceraPedido, p);

                // depositoCli is reset per order. It is written with each record in the format
                // "00.00", so 3.5 becomes "03.50".
                depositoCli = 0;
                foreach (var v in LeerVisitas.Select(l => Campos(cabeceraVisitas, l)))
                {
                    // An order is joined to a visit when the order's Visita equals the visit's Idi and
                    // its Anulado is "FALSE", compared without regard to case. The visit's Cliente
                    // holds the client number, and numbers starting with "-" are skipped.
                    if (string.Compare(camposlineaped["Visita"], v["Idi"], false) == 0
                    & string.Compare(camposlineaped["Anulado"].ToUpper(), "FALSE", false) == 0)
                    {
                        nrocli = v["Cliente"];
                        if (!nrocli.StartsWith("-"))
                        {

                            foreach (var lc in LeerClientes)
                            {
                                camposCliente = Campos(cabeceraClientes, lc);
                                DatoBuscado = "cli_key";
                                jstatus = LeerClave(DatoBuscado, nkeyn + 1, "1", 0, "");
                                // This rescans the whole cli store once for every line in the
                                // clients file. depositoCli keeps the cli_po1 value of the last
                                // store record whose code equals the Codigo of the line. It keeps its
                                // value across clients until the next order resets it to 0.
                                while (jstatus == 0)
                                {
                                    DatoBuscado = "cli_cod";
                                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                                    codigoCliente = jalfa.Substring(0, 8);
                                    if (string.Compare(codigoCliente.Trim(), camposCliente["Codigo"], false) == 0)
                                    {
                                        DatoBuscado = "cli_po1";
                                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                                        depositoCli = jreal;
                                    }

                                    DatoBuscado = "cli_key";
                                    jstatus = LeerClave(DatoBuscado, nkeyn + 1, "S", 0, "");
                                }

                                // The clients file line matches when its Idi equals the
                                // visit's client number. Deposito is used as the series, and
                                // ListaPrecios is written padded to 3 digits.
                                if (string.Compare(camposCliente["Idi"], nrocli, false) == 0)
                                {
                                    serie = camposCliente["Deposito"];
                                    // The point of sale comes from the rus record for this client
                                    // and route, or PuntoVentaDefecto when none matches.
                                    puntodeventa = BuscarPuntoVta(camposCliente["Codigo"], rutaInstalada, PuntoVentaDefecto);

                                    foreach (var lineaPed in LeerLineaPedido)
                                    {
                                        camposLinea = lineaPed.Split('|');
                                        // Order lines belong to this order when line field 0
                                        // equals the order's Idi. Each matching line becomes one
                                        // fixed-width output record.
                                        if (string.Compare(camposLinea[0], camposlineaped["Idi"], false) == 0)
                                        {
                                            // Start of the record: client code padded to 8, seller
                                            // padded to 3, order number zero-filled to 8 (order
                                            // "57" gives "00000057"). Values longer than the width
                                            // are not cut, which shifts later columns.
                                            linea = camposCliente["Codigo"].PadRight(8);
                                            linea = linea + vendedor.PadRight(3);
                                            linea = linea + camposlineaped["Numero"].PadLeft(8, '0');
                                            // Order start date and time, each padded to 10
                                            // characters. With ANSI format the text must match
                                            // "yyyyMMdd HH:mm:ss" exactly, or ParseExact throws.
                                            // Without it, Convert.ToDateTime parses with the
                                            // current culture.
                                            if (UtilizaFormatoANSI)
                                            {
                                                linea = linea + DateTime.ParseExact(camposlineaped["Inicio"], "yyyyMMdd HH:mm:ss", dtfi).ToShortDateString().PadRight(10);
                                                linea = linea + DateTime.ParseExact(camposlineaped["Inicio"], "yyyyMMdd HH:mm:ss", dtfi).ToShortTimeString().PadRight(10);
                                            }
                                            else
                                            {
                                                linea = linea + Convert.ToDateTime(camposlineaped["Inicio"]).ToShortDateString().PadRight(10);
                                                linea = linea + Convert.ToDateTime(camposlineaped["Inicio"]).ToShortTimeString().PadRight(10);
                                            }
                                            // Installed route zero-filled to 8 ("12" gives
                                            // "00000012"), then the delivery date padded to 10 and
                                            // the sale condition padded to 3.
                                            linea = linea + rutaInstalada.PadLeft(8, '0');
                                            if (UtilizaFormatoANSI)
                                                linea = linea + DateTime.ParseExact(camposlineaped["FechaEntrega"], "yyyyMMdd HH:mm:ss", dtfi).ToShortDateString().PadRight(10);
                                            else
                                            {
                                                linea = linea + Convert.ToDateTime(camposlineaped["FechaEntrega"]).ToShortDateString().PadRight(10);
                                            }
                                            linea = linea + camposlineaped["CondicionVenta"].PadRight(3);
                                            // Product code from line field 1, padded to 13. The
                                            // quantity and amount columns follow only when the
                                            // products file has a line with that Codigo, so an
                                            // unknown product gives a shorter record.
                                            linea = linea + camposLinea[1].PadRight(13);

                                            foreach (string l in LeerProductos)
                                            {
                                                Dictionary<string, string> lpd = Campos(cabeceraProductos, l);

                                                if (string.Compare(lpd["Codigo"], camposLinea[1], false) == 0)
                                                {

                                                    // The product's Unidad2porUnidad1 is the second-unit quantity.
                                                    // When it is 0, quantity and amount are written as
                                                    // they are and a zero field of 10 characters
                                                    // follows.
                                                    if (Conversion.Val(lpd["Unidad2porUnidad1"]) == 0)
                                                    {
                                                        // Conversion.Val reads only a point as the decimal
                                                        // separator. The number is rounded, padded to 12
                                                        // with zeros, and a decimal comma from ToString
                                                        // becomes a point after padding, so the width is
                                                        // kept.
                                                        linea = linea + Math.Round(Conversion.Val(camposLinea[3]), 2).ToString().PadLeft(12, '0').Replace(",", ".");
                                                        if (camposLinea[2].ToString().Contains("-"))
                                                        {
                                                            // A negative value loses its sign, is zero-filled to
                                                            // 9 and gets the "-" back in front, so "-5" becomes
                                                            // "-000000005", still 10 characters.
                                                            linea = linea + camposLinea[2].ToString().Replace("-", "").PadLeft(9, '0').Replace(",", ".").Insert(0, "-");
                                                        }
                                                        else
                                                        {
                                                            linea = linea + camposLinea[2].ToString().PadLeft(10, '0').Replace(",", ".");
                                                        }
                                                        linea = linea + "0000000000";
                                                    }
                                                    else
                                                    {
                                                        // Hacer la cuenta de las cantidades
                                                        if (string.Compare(lpd["UnidadMedidaVenta"].ToUpper(), "UNIDADMEDIDA1", false) == 0)
                                                        {

                                                            // Sold in UnidadMedida1: line field 2 times
                                                            // Unidad2porUnidad1 gives the second-unit quantity,
                                                            // and field 3 divided by it gives the amount column.
                                                            // With field 2 = 3, ratio 6 and field 3 = 120, the
                                                            // columns are 000000000020, 0000000018 and
                                                            // 0000000003.
                                                            valImporteProducto = Conversion.Val(camposLinea[2]) * Conversion.Val(lpd["Unidad2porUnidad1"]);
                                                            linea = linea + Math.Round(Conversion.Val(camposLinea[3]) / Conversion.Val(lpd["Unidad2porUnidad1"]), 2).ToString().PadLeft(12, '0').Replace(",", ".");

                                                            if (valImporteProducto > 0)
                                                            {
                                                                linea = linea + valImporteProducto.ToString().PadLeft(10, '0').Replace(",", ".");
                                                                linea = linea + camposLinea[2].PadLeft(10, '0').Replace(",", ".");
                                                            }
                                                            else
                                                            {
                                                                // Values of 0 or below take this branch, so a zero
                                                                // quantity is written as "-000000000".
                                                                linea = linea + valImporteProducto.ToString().Replace("-", "").PadLeft(9, '0').Replace(",", ".").Insert(0, "-");
                                                                linea = linea + camposLinea[2].Replace("-", "").PadLeft(9, '0').Replace(",", ".").Insert(0, "-");
                                                            }
                                                        }

                                                        else
                                                        {

                                                            // Sold in the other unit: field 2 divided by the
                                                            // ratio, rounded to 2 decimals, is the second
                                                            // quantity. For example, field 2 = 12 and ratio 6
                                                            // write 0000000012 and then 0000000002.
                                                            valImporteProducto = Math.Round(Conversion.Val(camposLinea[2]) / Conversion.Val(lpd["Unidad2porUnidad1"]), 2);
                                                            linea = linea + Math.Round(Conversion.Val(camposLinea[3]), 2).ToString().PadLeft(12, '0').Replace(",", ".");
                                                            if (valImporteProducto > 0)
                                                            {
                                                                linea = linea + camposLinea[2].PadLeft(10, '0').Replace(",", ".");
                                                                linea = linea + valImporteProducto.ToString().PadLeft(10, '0').Replace(",", ".");
                                                            }
                                                            else
                                                            {
                                                                linea = linea + camposLinea[2].Replace("-", "").PadLeft(9, '0').Replace(",", ".").Insert(0, "-");
                                                                linea = linea + valImporteProducto.ToString().Replace("-", "").PadLeft(9, '0').Replace(",", ".").Insert(0, "-");
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            // Series (the client's Deposito) zero-filled to 3 and
                                            // point of sale zero-filled to 4: "1" and "2" give
                                            // "001" and "0002".
                                            linea = linea + serie.PadLeft(3, '0');
                                            linea = linea + puntodeventa.PadLeft(4, '0');

                                            // Line fields 7 and 11 are added and written
                                            // zero-filled to at least 5 characters. For example, 2
                                            // + 3 gives "00005", and 12.5 gives "012.5".
                                            double valImporteTotal = Conversion.Val(camposLinea[7]) + Conversion.Val(camposLinea[11]);
                                            linea = linea + valImporteTotal.ToString().PadLeft(5, '0').Replace(",", ".");

                                            // The client's list from the clients file zero-filled
                                            // to 3, then line field 10 padded to 10, then the
                                            // cli_po1 value found for this order.
                                            linea = linea + camposCliente["ListaPrecios"].PadLeft(3, '0');
                                            linea = linea + camposLinea[10].PadRight(10);
                                            linea = linea + depositoCli.ToString("00.00").Replace(",", ".");

                                            FileSystem.PrintLine(1, new object[] { linea });
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            FileSystem.FileClose(1);

            // Cerrar Archivos
            lectorPedido.Close();
            lectorLineaPedido.Close();
            lectorVisitas.Close();
            lectorRuta.Close();
            lectorClientes.Close();
            lectorProductos.Close();

            // File.Copy without overwrite throws if a file with the same time-stamped name already
            // exists in pathSalidaVendedor.
            System.IO.File.Copy(pathDiscv + "PEDIDOS" + vendedor + ".ODB", pathSalidaVendedor + "PEDIDOS" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".ODB");
        }

        /// <summary>The fields of a line of a lot's file, by the names of the file's header line.</summary>
        private static Dictionary<string, string> Campos(string[] cabecera, string linea)
        {
            string[] valores = linea.Split('|');
            // Each header name maps to the value at the same position. A line with fewer fields
            // than the header throws IndexOutOfRangeException, extra fields are ignored, and a
            // header with a repeated name makes ToDictionary throw.
            return Enumerable.Range(0, cabecera.Length).ToDictionary(i => cabecera[i], i => valores[i]);
        }

        /// <summary>
        /// Scans all rus records for one whose route number, as text, equals ruta and whose trimmed
        /// 8-character client equals cliente. That record's rus_suc becomes the point of sale. The
        /// last match wins, and with no match PuntoVentaDefecto is returned unchanged.
        /// </summary>
        public string BuscarPuntoVta(string cliente, string ruta, string PuntoVentaDefecto)
        {
            short nkeyn;
            string DatoKey;
            int jtabla = 0, jstatus;
            long jlong = 0;
            double jreal = 0;
            string jalfa = Strings.Space(30);
            string ret = null, pdv;

            nkeyn = 3;
            pdv = PuntoVentaDefecto;

            DatoKey = "rus_key";
            jstatus = LeerClave(DatoKey, nkeyn, "1", 0, "");

            while (jstatus == 0)
            {

                DatoKey = "rus_cod";
                jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);

                // jlong.ToString() has no padding, so ruta must be the bare number: "12" matches
                // but "012" does not.
                if (jstatus == 0 & (string.Compare(jlong.ToString(), ruta, false) == 0))
                {
                    DatoKey = "rus_cli";

                    jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);

                    if (jstatus == 0 & (string.Compare(jalfa.Substring(0, 8).Trim(), cliente, false) == 0))
                    {
                        if (jstatus == 0)
                        {
                            DatoKey = "rus_suc";
                            jstatus = libreria.UnDato(ref DatoKey, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                            // rus_suc arrives in jtabla and is returned as plain digits.
                            // ArmarPedidos zero-fills it to 4.
                            pdv = jtabla.ToString();
                        }

                    }
                }
                DatoKey = "rus_key";
                jstatus = LeerClave(DatoKey, nkeyn, "S", 0, "");
            }

            return pdv;
        }

        /// <summary>
        /// Newer product export: the same 17-field Productos.txt lines as Productos, but without
        /// price lines. It reads the route's store through a copied route key rather than a scan,
        /// keeps the gen_bon value only when modificaBonificacion is true, uses segundaUnidad as
        /// the first unit of items sold in two units, and can limit output to one itm_gr3 group.
        /// PoliticasPrecios371 runs at its start to feed ArmarListasPrecios.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Productos371(string pathArchivo, int ruta, string codigoSeleccion, string segundaUnidad, bool modificaBonificacion)
        {
            string DatoBuscado = "";
            int jtabla = 0;
            int jstatus;
            long jlong = 0;
            double jreal = 0;
            string jalfa;
            string ret = null;

            string codigo;
            string codigo2;
            string desc1;
            string desc2;
            string unidadSimpleDenominada;
            string usTambienUnidadVenta;
            string productoPesable;
            double relacion;
            string unidadMedida1;
            string unidadMedida2;
            string cantidadUnidadMedida1;
            string cantidadUnidadMedida2;
            string incluyeIva;
            string tasaIva;
            string precioIncluyeIva;
            string stock;
            string stockDeposito;
            string deleteGer;
            string unidadPedido;
            string grupoSeleccion;
            int tablaCondicionIva;
            long ruta1;
            long depositoProducto;
            double precioBonificacionDouble = 0;
            string tipoSalida31;
            string tipoSalida;
            string ivaIncluido;
            string linea = "";
            string tipoRubro;
            int nkeyn;

            List<ProductosDeposito> listaDeposito = new List<ProductosDeposito>();

            List<RefContable> listaCondicionIva = new List<RefContable>();

            ruta1 = 0;
            depositoProducto = 0;
            string query = "";
            jalfa = Strings.Space(40);
            tipoSalida31 = "";
            ivaIncluido = "";

            // Fills listaPoliticas here, since ArmarListasPrecios runs after this method and reads
            // it. Entries add to any already there.
            PoliticasPrecios371();

            relacion = 0;
            nkeyn = 3;
            FileSystem.FileOpen(1, pathArchivo + @"Productos.txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);

            DatoBuscado = "gen_key";
            jstatus = LeerClave(DatoBuscado, nkeyn + 1, "1", 0, "");
            while (jstatus == 0)
            {
                DatoBuscado = "gen_cod";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                tipoSalida31 = jalfa.Substring(1, 2);
                tipoSalida = jalfa.Substring(1, 5);
                if ((string.Compare(tipoSalida31, "P ", false) == 0))
                {
                    DatoBuscado = "gen_pre";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                    ivaIncluido = jalfa.Substring(0, 1);
                }


                if ((string.Compare(tipoSalida, "COLEC", false) == 0))
                {
                    // With modificaBonificacion false, precioBonificacionDouble stays 0 and every
                    // product line carries "0" in its twelfth field.
                    if (modificaBonificacion)
                    {
                        DatoBuscado = "gen_bon";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                        precioBonificacionDouble = jreal;
                    }
                }

                DatoBuscado = "gen_key";
                jstatus = LeerClave(DatoBuscado, nkeyn + 1, "S", 0, "");
            }

            DatoBuscado = "rut_cod";
            int tablaRuta = 0;
            long rutaCopiada = ruta;
            double realRuta = 0;
            string alfaRuta = "";
            string retRuta = "";

            // The route number is handed to the library as rut_cod and read back through ref. The
            // "=" read below runs only when this call returns 0, and a copied value outside int
            // range makes the checked cast throw.
            jstatus = libreria.CopiarDato(ref DatoBuscado, ref tablaRuta, ref rutaCopiada, ref realRuta, ref alfaRuta, ref retRuta);
            ruta = checked((int)rutaCopiada);
            if (jstatus == 0)
            {
                DatoBuscado = "rut_key";
                jstatus = LeerClave(DatoBuscado, nkeyn, "=", 1, "rut_cod");
                if (jstatus == 0)
                {
                    DatoBuscado = "rut_al1";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                    if (jstatus == 0 & string.Compare(Strings.Trim(jalfa.Substring(0, 3)), "", false) != 0)
                    {
                        ruta1 = System.Convert.ToInt32(jalfa.Substring(0, 3));
                    }
                }
            }
            // Same stock collection as the older path. If no rut_al1 was read, ruta1 is 0 and only
            // ppd records with ppd_dep 0 are kept.
            DatoBuscado = "ppd_key";
            jstatus = LeerClave(DatoBuscado, nkeyn + 1, "1", 0, "");
            while (jstatus == 0)
            {
                DatoBuscado = "ppd_dep";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                depositoProducto = jtabla;
                if (depositoProducto == ruta1)
                {
                    ProductosDeposito p = new ProductosDeposito();
                    DatoBuscado = "ppd_itm";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                    p.producto = jalfa.Substring(0, 13).Trim();

                    DatoBuscado = "ppd_act";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                    p.stock = Math.Round(jreal, 2);

                    listaDeposito.Add(p);
                }
                DatoBuscado = "ppd_key";
                jstatus = LeerClave(DatoBuscado, nkeyn + 1, "S", 0, "");
            }

            // OBTENGO INFORMACION SOBRE CONDICIONES DE IVA

            DatoBuscado = "dgi_key";
            jstatus = LeerClave(DatoBuscado, nkeyn + 1, "1", 0, "");
            while (jstatus == 0)
            {
                DatoBuscado = "dgi_cod";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                if (jstatus == 0)
                {
                    RefContable r = new RefContable();
                    r.codigo = jalfa.Substring(0, 3);

                    DatoBuscado = "dgi_iva";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                    if (jstatus == 0)
                        r.iva = jreal;
                    else
                    {
                        r.iva = 0;
                    }
                    listaCondicionIva.Add(r);
                }
                DatoBuscado = "dgi_key";
                jstatus = LeerClave(DatoBuscado, nkeyn + 1, "S", 0, "");
            }

            DatoBuscado = "itm_key";
            jstatus = LeerClave(DatoBuscado, nkeyn, "1", 0, " ");
            while (jstatus == 0)
            {
                jalfa = Strings.Space(40);
                DatoBuscado = "itm_sus";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                if (jstatus == 0)
                    if ((string.Compare(Strings.Trim(jalfa.Substring(0, 1)), "N", false) == 0))
                    {
                        DatoBuscado = "itm_cod";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                        codigo = Strings.Trim(Strings.Mid(jalfa, 1, 13));

                        DatoBuscado = "itm_co2";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                        // Line breaks are removed from the second code before trimming, so they
                        // cannot split the product line.
                        codigo2 = Strings.Trim(Strings.Mid(jalfa, 1, 19).Replace(Environment.NewLine, ""));

                        DatoBuscado = "itm_des";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                        desc1 = Strings.Trim(Strings.Mid(jalfa, 1, 32));

                        DatoBuscado = "itm_gr1";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                        tablaCondicionIva = jtabla;
                        var a = listaRubros
                                .Where(r => r.codigorubro == tablaCondicionIva)
                                .Select(r => r);
                        if (!a.Any())
                            desc2 = "";
                        else
                        {
                            desc2 = a.First().descrubro;
                        }
                        DatoBuscado = "itm_med";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 3);

                        unidadSimpleDenominada = Strings.Trim(Strings.Mid(jalfa, 1, 3));

                        DatoBuscado = "itm_dum";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 19);

                        usTambienUnidadVenta = Strings.Trim(Strings.Mid(jalfa, 1, 1));

                        DatoBuscado = "itm_vsu";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 31);

                        productoPesable = Strings.Trim(Strings.Mid(jalfa, 1, 1));

                        DatoBuscado = "itm_rel";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);

                        relacion = jreal;

                        cantidadUnidadMedida1 = "";

                        // Two-unit items: segundaUnidad is unit 1 and the item's own unit is unit
                        // 2, with itm_rel as the quantity. Itm_vsu "S" orders in unit 1 and any
                        // other value in unit 2. Single-unit items always order in unit 1.
                        if ((string.Compare(usTambienUnidadVenta, "S", false) == 0))

                        {
                            unidadMedida1 = segundaUnidad;
                            unidadMedida2 = unidadSimpleDenominada;
                            cantidadUnidadMedida2 = Conversions.ToString(relacion);

                            if ((string.Compare(productoPesable, "S", false) == 0))
                                unidadPedido = "UnidadMedida1";
                            else
                                unidadPedido = "UnidadMedida2";
                        }
                        else
                        {
                            unidadMedida1 = unidadSimpleDenominada;
                            unidadMedida2 = "";
                            cantidadUnidadMedida2 = "0";
                            unidadPedido = "UnidadMedida1";
                        }

                        deleteGer = "";

                        DatoBuscado = "itm_iva";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);

                        var b = listaCondicionIva
                                        .Where(r => r.codigo == jalfa.Substring(0, 3))
                                        .Select(r => r);

                        if (!b.Any())
                            tasaIva = "0";
                        else
                        {
                            if (string.Compare(ivaIncluido, "S", false) == 0)
                                tasaIva = "0";
                            else
                            {
                                tasaIva = b.First().iva.ToString();
                            }
                        }
                        incluyeIva = "";

                        precioIncluyeIva = precioBonificacionDouble.ToString().Replace(",", ".");
                        DatoBuscado = "itm_iin";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                        stock = jreal.ToString();

                        var c = listaDeposito
                            .Where(p => p.producto == codigo)
                            .Select(p => p);

                        if (!c.Any())
                        {
                            stockDeposito = "0";
                        }
                        else
                        {
                            stockDeposito = c.First().stock.ToString();
                        }

                        DatoBuscado = "itm_bon";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 16);
                        tipoRubro = jalfa.Substring(0, 1);

                        linea = "";

                        // An empty codigoSeleccion writes every active item. Otherwise only items
                        // whose first 8 itm_gr3 characters, trimmed, equal it exactly are written,
                        // so the comparison is case-sensitive.
                        if (codigoSeleccion.Length > 0)
                        {
                            DatoBuscado = "itm_gr3";
                            jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);

                            grupoSeleccion = Strings.Trim(Strings.Mid(jalfa, 1, 8));

                            if (string.Compare(codigoSeleccion, grupoSeleccion, false) == 0)
                            { 

                                camposLinea = new string[]{
                                    codigo, codigo2, desc1, desc2, unidadMedida1, unidadMedida2, cantidadUnidadMedida1, cantidadUnidadMedida2,
                                    deleteGer, tasaIva, incluyeIva, precioIncluyeIva, stock, stockDeposito, unidadPedido, linea, tipoRubro};
                                query = String.Join("|", camposLinea);

                                FileSystem.PrintLine(1, new object[] { query });
                            }
                        }
                        else
                        {
                            camposLinea = new string[]{
                                    codigo, codigo2, desc1, desc2, unidadMedida1, unidadMedida2, cantidadUnidadMedida1, cantidadUnidadMedida2,
                                    deleteGer, tasaIva, incluyeIva, precioIncluyeIva, stock, stockDeposito, unidadPedido, linea, tipoRubro };
                            query = String.Join("|", camposLinea);

                            FileSystem.PrintLine(1, new object[] { query });

                        }
                    }
                DatoBuscado = "itm_key";
                jstatus = LeerClave(DatoBuscado, nkeyn, "S", 0, " ");
            }

            FileSystem.FileClose(1);
        }



        /// <summary>
        /// Writes ObservacionesDevolucion.txt with "code|description" lines from the mot records.
        /// The code is the first 9 characters trimmed and the description the first 30 characters
        /// trimmed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void MotivosDevolucion(string pathArchivo)
        {
            FileSystem.FileOpen(1, pathArchivo + @"ObservacionesDevolucion.txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
            short nkeyn = 2;
            string DatoBuscado = "mot_key";
            int jtabla = 0;
            long jlong = 0;
            double jreal = 0;
            string jalfa;
            string ret = null;
            long jstatus;
            string codigo;
            string descripcion;
            string campo;
            jstatus = LeerClave(DatoBuscado, nkeyn, "1", 0, " ");
            while (jstatus == 0L)
            {
                jalfa = Strings.Space(40);
                DatoBuscado = "mot_cod";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                codigo = Strings.Trim(jalfa.Substring(0, 9));
                DatoBuscado = "mot_des";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                descripcion = Strings.Trim(Strings.Mid(jalfa, 1, 30));
                campo = codigo + "|" + descripcion;
                FileSystem.PrintLine(1, new object[] { campo });
                DatoBuscado = "mot_cod";
                jstatus = LeerClave(DatoBuscado, nkeyn, "S", 0, " ");
            }
            FileSystem.FileClose(1);
        }


        /// <summary>
        /// Writes Bonificaciones.txt with nine lines per bon record, one for each of bon_po1 to
        /// bon_po9. Each line is item|position|quantity|value. For example, item "A1" with bon_can
        /// 10 and bon_po1 = 5 starts with "A1|1|10|5".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Bonificaciones(string pathArchivo)
        {
            FileSystem.FileOpen(1, pathArchivo + @"Bonificaciones.txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
            short nkeyn = 2;
            string DatoBuscado = "bon_key";
            int jtabla = 0;
            long jlong = 0;
            double jreal = 0;
            string jalfa;
            string ret = null;
            string item;
            int cantidad;
            string product;
            long jstatus;
            jstatus = LeerClave(DatoBuscado, nkeyn, "1", 0, " ");
            while (jstatus == 0L)
            {
                jalfa = Strings.Space(40);
                DatoBuscado = "bon_itm";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 2);
                item = Strings.Trim(jalfa.Substring(0, 9));
                DatoBuscado = "bon_can";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                // The quantity is read from jlong, and the checked cast throws when it is beyond
                // int range.
                cantidad = checked((int)jlong);
                int posicion = 1;
                // The loop always runs positions 1 to 9. Their read statuses are not checked, so a
                // failed read writes whatever jreal still holds.
                do
                {
                    product = "bon_po" + posicion.ToString();
                    jstatus = libreria.UnDato(ref product, ref jtabla, ref jlong, ref jreal, ref jalfa, ref ret, 1);
                    double valor = jreal;
                    string posicionTexto = posicion.ToString();
                    string campo = item + "|" + posicionTexto + "|" + cantidad.ToString() + "|" + valor.ToString();
                    FileSystem.PrintLine(1, new object[] { campo });
                    checked { ++posicion; }
                } while (posicion <= 9);
                DatoBuscado = "bon_key";
                jstatus = LeerClave(DatoBuscado, nkeyn, "S", 0, " ");
            }
            FileSystem.FileClose(1);
        }

        /// <summary>
        /// Empties the SQL documentosctacte table, then writes DocumentosCtaCte.txt with one line
        /// per vto record that has a balance above 0 and whose client is in idisClientes. Document
        /// numbers count from 1 in file order, and the point of sale comes from the tal record of
        /// the document's talonario.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void DocumentosCtaCte(string pathArchivo)
        {
            long jstatus;
            int jtabla = 0;
            long jlong = 0;
            double jreal = 0;
            string ret2, vstrings;
            string tipoFac, idiCliente, cliente, fecha, fechaVencimiento, linea;
            double deuda;
            double deudaSoporteNumero;
            long nroEnteroFactura;
            int talonario;
            int puntoVt = 0;
            int idiCliente2;
            short x;
            short queTalonario;

            SqlConnection comandoFactura = new SqlConnection();
            SqlCommand conectjdbc2 = new SqlCommand();

            comandoFactura.ConnectionString = "Server = " + Conexion.Actual.Servidor + "; Initial Catalog = " + Conexion.Actual.BaseDatos + "; User ID= " + Conexion.Actual.Usuario + "; Password = " + Conexion.Actual.Contraseña + ";";
            comandoFactura.Open();

            conectjdbc2.Connection = comandoFactura;

            // Every row of documentosctacte is deleted before the text file is written. The
            // connection is closed right after, and the rest of the method works only with the
            // store.
            conectjdbc2.CommandText = "delete from documentosctacte";
            conectjdbc2.ExecuteNonQuery();
            comandoFactura.Close();

            FileSystem.FileOpen(1, pathArchivo + @"DocumentosCtaCte.txt", OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);

            x = 2;
            string DatoBuscado = "vto_key";

            jstatus = LeerClave(DatoBuscado, x, "1", 0, " ");

            idiCliente2 = 0;
            while (jstatus == 0L)
            {

                ret2 = Strings.Space(40);
                vstrings = Strings.Space(10);
                DatoBuscado = "vto_cli";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref ret2, ref vstrings, 1);
                // The client code is the first 8 characters with every space removed, not only the
                // outer ones. It is matched against the keys Clientes put in idisClientes.
                cliente = Strings.Trim(ret2.Substring(0, 8)).Replace(" ", "");

                DatoBuscado = "vto_sal";
                jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref ret2, ref vstrings, 1);
                deudaSoporteNumero = jreal;

                // Documents with a balance of 0 or below, or for clients not exported by Clientes,
                // are skipped. & evaluates both sides, but each side is only a comparison.
                if (idisClientes.ContainsKey(cliente) & deudaSoporteNumero > 0)
                {
                    idiCliente = idisClientes[cliente];
                    // Sequence number of the written line, counting 1, 2, 3 in file order. It is
                    // not the idi from idisClientes.
                    idiCliente2 = checked(idiCliente2 + 1);

                    DatoBuscado = "vto_nro";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref ret2, ref vstrings, 2);
                    nroEnteroFactura = jlong;

                    DatoBuscado = "vto_tip";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref ret2, ref vstrings, 1);
                    tipoFac = Strings.Trim(ret2.Substring(0, 1));

                    DatoBuscado = "vto_fec";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref ret2, ref vstrings, 1);
                    fecha = Strings.Trim(vstrings.Substring(0, 10));

                    DatoBuscado = "vto_vto";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref ret2, ref vstrings, 1);
                    fechaVencimiento = Strings.Trim(vstrings.Substring(0, 10));

                    DatoBuscado = "vto_tal";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref ret2, ref vstrings, 1);
                    talonario = jtabla;
                    queTalonario = 2;

                    // Scans every tal record for each document to find its talonario's tal_suc. If
                    // none matches, puntoVt keeps the value of the previous document, or 0 for the
                    // first one.
                    DatoBuscado = "tal_key";
                    jstatus = LeerClave(DatoBuscado, queTalonario, "1", 0, " ");

                    while (jstatus == 0)
                    {
                        DatoBuscado = "tal_nro";
                        jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref ret2, ref vstrings, 2);

                        if (jtabla == talonario)
                        {
                            DatoBuscado = "tal_suc";
                            jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref ret2, ref vstrings, 2);
                            puntoVt = jtabla;
                        }
                        DatoBuscado = "tal_key";
                        jstatus = LeerClave(DatoBuscado, queTalonario, "S", 0, " ");
                    }

                    DatoBuscado = "vto_tot";
                    jstatus = libreria.UnDato(ref DatoBuscado, ref jtabla, ref jlong, ref jreal, ref ret2, ref vstrings, 1);
                    deuda = jreal;

                    // Types "C" and "R" are written with both totals negated. For example, vto_tot
                    // 50 and balance 20 give "-50" and "-20".
                    if (tipoFac == "C" | tipoFac == "R")
                    {
                        deuda = deuda * (-1);
                        deudaSoporteNumero = deudaSoporteNumero * (-1);
                    }

                    // Line of 14 fields: sequence, point of sale zero-filled to 4 and number
                    // zero-filled to 8 (3 and 123 give "0003-00000123"), type, "", date, due date,
                    // client idi, point of sale, total, balance and four empty fields.
                    linea = idiCliente2.ToString() + "|" +
                        puntoVt.ToString().PadLeft(4, '0') + "-" + nroEnteroFactura.ToString().PadLeft(8, '0') + "|" +
                        tipoFac + "||" + fecha + "|" + fechaVencimiento + "|" + idiCliente.ToString() + "|" +
                        puntoVt.ToString() + "|" + deuda.ToString() + "|" + deudaSoporteNumero.ToString() + "||||";

                    FileSystem.PrintLine(1, new object[] { linea });
                }
                DatoBuscado = "vto_key";
                jstatus = LeerClave(DatoBuscado, x, "S", 0, " ");
            }

            // idisClientes is emptied, so a later call writes nothing until Clientes fills it
            // again.
            idisClientes.Clear();
            FileSystem.FileClose(1);
        }

        /// <summary>
        /// Runs one key read through libreria.ESLeer and returns its status, which callers treat as
        /// success only when it is 0. The five extra text fields are passed as single spaces, and
        /// modo selects the read: "1" to open a scan, "S" to move on, "=" in the route lookups.
        /// </summary>
        private static int LeerClave(string clave, int nkeyn, string modo, int cantidad, string campo)
        {
            string campo2 = " ";
            string campo3 = " ";
            string campo4 = " ";
            string campo5 = " ";
            string campo6 = " ";
            // The checked cast makes an nkeyn outside short range throw OverflowException instead
            // of wrapping.
            return libreria.ESLeer(ref clave, checked((short)nkeyn), ref modo, cantidad, ref campo, ref campo2, ref campo3, ref campo4, ref campo5, ref campo6);
        }
    }
}
