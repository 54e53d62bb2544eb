/*
 * Reads customers from the native data library and builds Cliente objects for one seller and
 * route, giving each a numeric id taken from a SQL Server table. Conexion must run first, because
 * it loads the library into the shared static ad and opens the company with Init. ObtenerLista
 * loads delivery addresses and the seller's route rows into memory, then walks the customer
 * records with Read. For each customer that has a route row, it pulls fields with FromLES, turns
 * letter codes into enum names and resolves related codes through lookups in other tables. The
 * static lists listaClientes and listasPrecios are shared state: the first is rebuilt on every
 * call, while the second only grows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace PriraZo.Discovery
{
    public class Clientes
    {
        /// <summary>
        /// Every value is kept as a string, including numbers, flags and enum names. A value of
        /// "-1" marks an unrecognised code.
        /// </summary>
        public class Cliente
        {
            public string Idi { get; set; }
            public string Codigo { get; set; }
            public string Nombre { get; set; }
            public string NombreFantasia { get; set; }
            public string CategoriaIVA { get; set; }
            public string IDimpositiva { get; set; }
            public string NumeroIdentifiacionImpositiva { get; set; }
            public string SaldoML { get; set; }
            public string SaldoME { get; set; }
            public string CarteraValores { get; set; }
            public string Domicilio { get; set; }
            public string OtrosImp1 { get; set; }
            public string OtrosImp2 { get; set; }
            public string ReferenciaContML { get; set; }
            public string ReferenciaContME { get; set; }
            public string Bonificacion { get; set; }
            public string ListaPrecios { get; set; }
            public string Descuento1 { get; set; }
            public string Descuento2 { get; set; }
            public string CondicionVta { get; set; }
            public string CreditoMax { get; set; }
            public string Tipo { get; set; }
            public string Vendedor { get; set; }
            public string Cobrador { get; set; }
            public string Activo { get; set; }
            public string Motivo { get; set; }
            public string FechaHab { get; set; }
            public string Secuencia { get; set; }
            public string Email { get; set; }                    
            public string Localidad { get; set; }
            public string Provincia { get; set; }
            public string CodigoPostal { get; set; }
            public string Telefono { get; set; }
            public string Deposito { get; set; }
            public string Transporte { get; set; }
        }

        /// <summary>
        /// One route row kept for the requested seller. secuencia is "-1" when the row belongs to a
        /// different route than the one requested.
        /// </summary>
        public class ClientesRutas
        {
            public string cliente { get; set; }
            public string condicionventa { get; set; }
            public string ruta { get; set; }
            public string secuencia { get; set; }
        }

        /// <summary>
        /// Shared by all static methods and assigned only in Conexion. Calling ObtenerLista first
        /// makes the first ad.Read throw NullReferenceException.
        /// </summary>
        private static AccesoDatos ad;
        /// <summary>
        /// Replaced with a new list on each ObtenerClientesRutas call.
        /// </summary>
        public static List<ClientesRutas> listaClientes;
        /// <summary>
        /// Distinct price-list codes seen across every ObtenerLista call. It is created once and
        /// only appended to.
        /// </summary>
        public static List<string> listasPrecios = new List<string>();

        /// <summary>
        /// Derives the three Init arguments from the two folder paths, then loads the library and
        /// opens the company. Both failure paths throw.
        /// </summary>
        public static void Conexion(string carpetaTrabajo, string carpetaEmpresa)
        {
            #region Variables
            String grupoEasySoft = string.Empty, Linea = string.Empty;
            int nRes = 0, nRet = 0;
            #endregion

            ad = new AccesoDatos();

            // Keeps the work folder up to its last backslash, so "C:\Disc\Work" becomes "C:\Disc".
            // A path with no backslash makes Substring throw ArgumentOutOfRangeException.
            grupoEasySoft = carpetaTrabajo.Substring(0, carpetaTrabajo.LastIndexOf("\\"));
            // Drops the last segment, then keeps the folder name before it. For example,
            // "C:\Disc\Emp01\Data" becomes "C:\Disc\Emp01" and then "Emp01".
            carpetaEmpresa = carpetaEmpresa.Remove(carpetaEmpresa.LastIndexOf("\\"));
            carpetaEmpresa = carpetaEmpresa.Substring(carpetaEmpresa.LastIndexOf("\\") + 1);
            var filegrp = "Dvy0008x.grp";

            // The delegates take StringBuilder buffers, so the arguments are wrapped here.
            StringBuilder _Dir = new StringBuilder(grupoEasySoft);
            StringBuilder _Carpeta = new StringBuilder(carpetaEmpresa);
            StringBuilder _Group = new StringBuilder((filegrp));

            // A load or Init failure throws, so the caller reports it instead of reading nothing.
            nRes = ad.CargaEasySoftDtos();
            if (nRes != 0)
            {
                throw new Exception("No se pudo cargar la librería de datos de Discovery (EasySoft_dtos.DLL).");
            }

            nRes = ad.Init(_Dir, _Carpeta, _Group);
            if (nRes != 0)
            {
                // nRet stays 0, so any nonzero Init status reaches the throw, and the message
                // includes that status.
                if (nRet == 0)
                {
                    throw new Exception("No se pudo abrir la empresa " + carpetaEmpresa + " de Discovery en " + grupoEasySoft + " (error " + nRes + ").");
                }
            }
        }

        /// <summary>
        /// Returns only the customers that have at least one route row for vendedor. Other
        /// customers are read and then skipped. The SQL connection is used only to reuse existing
        /// idi values.
        /// </summary>
        public static List<Cliente> ObtenerLista(string vendedor, string ruta)
        {
            #region Variables
            int idtemp;
            SqlConnection cn = new SqlConnection();
            SqlCommand cmd = new SqlCommand(), cmd2 = new SqlCommand();
            #endregion
            // Builds a SQL login connection from the current Negocio.Conexion settings; the
            // connection and both commands are opened here and released once the customer scan
            // ends.
            cn.ConnectionString = "Server = " + Negocio.Conexion.Actual.Servidor + "; Initial Catalog = " + Negocio.Conexion.Actual.BaseDatos + "; User ID= " + Negocio.Conexion.Actual.Usuario + "; Password = " + Negocio.Conexion.Actual.Contraseña + ";";
            cn.Open();
            cmd.Connection = cn;
            cmd2.Connection = cn;
            // The highest existing idi is the base for new ids. On an empty table ExecuteScalar
            // returns DBNull, whose ToString is empty, so idtemp becomes 0. For example, a max of
            // 120 gives unknown customers 121, 122 and so on in read order.
            cmd2.CommandText = "select max(idi) from clientes";
            object res = cmd2.ExecuteScalar();
            if (res != null && res.ToString().Length > 0)
            {
                idtemp = Convert.ToInt32(res);
            }
            else
            {
                idtemp = 0;
            }

            List<Cliente> list = new List<Cliente>();

            // Addresses and route rows are loaded fully first, so each customer is matched by code
            // with in-memory searches. ObtenerClientesRutas fills the static listaClientes instead
            // of returning a list.
            List<Domicilio> domicilios = ObtenerDomicilios();
            ObtenerClientesRutas(vendedor, ruta);

            int ret = 0, readr = 0;
            string codProv = string.Empty;
            // The first Read uses "1" and every later one uses "S". The loop ends at the first
            // nonzero status.
            StringBuilder _campo = new StringBuilder("cli_key");
            StringBuilder _valor = new StringBuilder("1");
            try
            {
                ret = ad.Read(_campo, _valor);
                while (ret == 0)
                {
                    bool clienteIngresado = false;

                    Cliente cliente = new Cliente();
                    StringBuilder _camposalida = new StringBuilder("cli_cod");
                    // The marshaller sizes the native buffer from the capacity. Clear only resets
                    // the length, so every FromLES in this iteration gets the same 256-character
                    // buffer.
                    StringBuilder _salida = new StringBuilder(256);
                    ad.FromLES(_camposalida, _salida);
                    // Trimmed so it compares equal to the trimmed codes stored in route and
                    // address rows.
                    cliente.Codigo = _salida.ToString().Trim();
                    codProv = cliente.Codigo;

                    List<ClientesRutas> rutasClientes = listaClientes.Where(c => c.cliente == cliente.Codigo).ToList();
                    if (rutasClientes.Count > 0)
                    {
                        // When several rows match the requested route, the last one decides
                        // secuencia.
                        foreach (ClientesRutas item in rutasClientes)
                        {
                            if (item.ruta == ruta)
                            {
                                cliente.Secuencia = item.secuencia.ToString();
                                cliente.CondicionVta = item.condicionventa;
                                clienteIngresado = true;
                            }
                        }

                        // The customer is on one of the seller's routes but not this one, so it is
                        // marked with "-1". CondicionVta set here and above is replaced later on
                        // every path by the cli_cvt lookup.
                        if (!clienteIngresado)
                        {
                            cliente.Secuencia = "-1";
                            cliente.CondicionVta = rutasClientes.First().condicionventa;
                        }

                        // Reuses the idi stored for this code. Otherwise the next value after
                        // idtemp is assigned. This method does not insert anything, so new ids
                        // exist only in the returned objects.
                        cmd.CommandText = "select idi from clientes where codigo = @codigo";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@codigo", cliente.Codigo);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // GetInt32 needs the idi column to be an integer type; any other
                                // type throws InvalidCastException.
                                cliente.Idi = reader.GetInt32(0).ToString();
                            }
                            else
                            {
                                idtemp++;
                                cliente.Idi = idtemp.ToString();
                            }
                        }
                        // Both builders are cleared before each field, so the name is built fresh
                        // and the output does not carry over text from the previous field.
                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_nom");
                        ad.FromLES(_camposalida, _salida);
                        cliente.Nombre = _salida.ToString();
                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_ven");
                        ad.FromLES(_camposalida, _salida);
                        cliente.Vendedor = _salida.ToString();
                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_iva");
                        ad.FromLES(_camposalida, _salida);
                        // Exact, untrimmed match of the tax letter. "E" and "P" both give Exento,
                        // and any other value, including padded text, gives "-1". For example, "F"
                        // becomes "ConsumidorFinal".
                        switch (_salida.ToString())
                        {
                            case "F":
                                cliente.CategoriaIVA = Negocio.Cliente.ResponsabilidadesIva.ConsumidorFinal.ToString();
                                break;
                            case "E":
                                cliente.CategoriaIVA = Negocio.Cliente.ResponsabilidadesIva.Exento.ToString();
                                break;
                            case "P":
                                cliente.CategoriaIVA = Negocio.Cliente.ResponsabilidadesIva.Exento.ToString();
                                break;
                            case "X":
                                cliente.CategoriaIVA = Negocio.Cliente.ResponsabilidadesIva.Inscripto.ToString();
                                break;
                            case "I":
                                cliente.CategoriaIVA = Negocio.Cliente.ResponsabilidadesIva.MonotributistaPequenioContribuyente.ToString();
                                break;
                            case "M":
                                cliente.CategoriaIVA = Negocio.Cliente.ResponsabilidadesIva.Extranjero.ToString();
                                break;
                            case "R":
                                cliente.CategoriaIVA = Negocio.Cliente.ResponsabilidadesIva.NoCategorizado.ToString();
                                break;
                            case "S":
                                cliente.CategoriaIVA = Negocio.Cliente.ResponsabilidadesIva.NoResponsable.ToString();
                                break;
                            default:
                                cliente.CategoriaIVA = (-1).ToString();
                                break;
                        }
                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_tdc");
                        ad.FromLES(_camposalida, _salida);
                        // Same approach for the document-type letter. Unknown letters give "-1".
                        switch (_salida.ToString())
                        {
                            case "C":
                                cliente.IDimpositiva = Negocio.Cliente.IdentificacionesImpositivas.CUIT.ToString();
                                break;
                            case "D":
                                cliente.IDimpositiva = Negocio.Cliente.IdentificacionesImpositivas.DNI.ToString();
                                break;
                            case "E":
                                cliente.IDimpositiva = Negocio.Cliente.IdentificacionesImpositivas.NoIdentificado.ToString();
                                break;
                            case "I":
                                cliente.IDimpositiva = Negocio.Cliente.IdentificacionesImpositivas.PasaporteExtranjeroNoResidente.ToString();
                                break;
                            case "L":
                                cliente.IDimpositiva = Negocio.Cliente.IdentificacionesImpositivas.LC.ToString();
                                break;
                            case "P":
                                cliente.IDimpositiva = Negocio.Cliente.IdentificacionesImpositivas.LE.ToString();
                                break;
                            case "R":
                                cliente.IDimpositiva = Negocio.Cliente.IdentificacionesImpositivas.Residente.ToString();
                                break;
                            default:
                                cliente.IDimpositiva = (-1).ToString();
                                break;
                        }
                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_cui");
                        ad.FromLES(_camposalida, _salida);
                        cliente.NumeroIdentifiacionImpositiva = _salida.ToString();
                        _camposalida.Clear();
                        _salida.Clear();

                        // Lookup pattern: read the code from the customer field, write it into
                        // dgi_cod with ToLES, then Read dgi_key with "=" and, on status 0, take
                        // dgi_nom. A blank code or a failed Read leaves the field as "".
                        _camposalida.Append("cli_rce");
                        ad.FromLES(_camposalida, _salida);
                        _camposalida.Clear();
                        _camposalida.Append("dgi_cod");
                        ad.ToLES(_camposalida, _salida);
                        // codProv is reused as scratch space for each lookup code.
                        codProv = _salida.ToString().Trim();
                        if (codProv != "")
                        {
                            // _campo and _valor are shared with the customer scan, so the lookup
                            // overwrites them. They are reset to cli_key before the next advance.
                            _campo.Clear();
                            _campo.Append("dgi_key");
                            _valor.Clear();
                            _valor.Append("=");
                            readr = ad.Read(_campo, _valor);
                            if (readr == 0)
                            {
                                _camposalida.Clear();
                                _salida.Clear();
                                _camposalida.Append("dgi_nom");
                                ad.FromLES(_camposalida, _salida);
                                cliente.ReferenciaContME = _salida.ToString();
                            }
                            else
                            {
                                cliente.ReferenciaContME = "";
                            }
                        }
                        else
                        {
                            cliente.ReferenciaContME = "";
                        }

                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_rcl");
                        ad.FromLES(_camposalida, _salida);
                        _camposalida.Clear();
                        _camposalida.Append("dgi_cod");
                        ad.ToLES(_camposalida, _salida);
                        codProv = _salida.ToString().Trim();
                        if (codProv != "")
                        {
                            _campo.Clear();
                            _campo.Append("dgi_key");
                            _valor.Clear();
                            _valor.Append("=");
                            readr = ad.Read(_campo, _valor);
                            if (readr == 0)
                            {
                                _camposalida.Clear();
                                _salida.Clear();
                                _camposalida.Append("dgi_nom");
                                ad.FromLES(_camposalida, _salida);
                                cliente.ReferenciaContML = _salida.ToString();
                            }
                            else
                            {
                                cliente.ReferenciaContML = "";
                            }
                        }
                        else
                        {
                            cliente.ReferenciaContML = "";
                        }

                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_bon");
                        ad.FromLES(_camposalida, _salida);
                        cliente.Bonificacion = _salida.ToString();
                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_pre");
                        ad.FromLES(_camposalida, _salida);
                        cliente.ListaPrecios = _salida.ToString();
                        // Stored untrimmed, so values that differ only in padding count as
                        // separate lists. An empty code is also added.
                        if (!listasPrecios.Contains(cliente.ListaPrecios))
                            listasPrecios.Add(cliente.ListaPrecios);
                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_po1");
                        ad.FromLES(_camposalida, _salida);
                        cliente.Descuento1 = _salida.ToString();
                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_po2");
                        ad.FromLES(_camposalida, _salida);
                        cliente.Descuento2 = _salida.ToString();
                        _camposalida.Clear();
                        _salida.Clear();

                        // Same lookup pattern against the cvt table. Its description overwrites
                        // the condition taken from the route rows.
                        _camposalida.Append("cli_cvt");
                        ad.FromLES(_camposalida, _salida);
                        _camposalida.Clear();
                        _camposalida.Append("cvt_cod");
                        ad.ToLES(_camposalida, _salida);
                        codProv = _salida.ToString().Trim();
                        if (codProv != "")
                        {
                            _campo.Clear();
                            _campo.Append("cvt_key");
                            _valor.Clear();
                            _valor.Append("=");
                            readr = ad.Read(_campo, _valor);
                            if (readr == 0)
                            {
                                _camposalida.Clear();
                                _salida.Clear();
                                _camposalida.Append("cvt_des");
                                ad.FromLES(_camposalida, _salida);
                                cliente.CondicionVta = _salida.ToString();
                            }
                            else
                            {
                                cliente.CondicionVta = "";
                            }
                        }
                        else
                        {
                            cliente.CondicionVta = "";
                        }

                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_bon");
                        ad.FromLES(_camposalida, _salida);
                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_max");
                        ad.FromLES(_camposalida, _salida);
                        cliente.CreditoMax = _salida.ToString();
                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_tip");
                        ad.FromLES(_camposalida, _salida);
                        cliente.Tipo = _salida.ToString();
                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_des");
                        ad.FromLES(_camposalida, _salida);
                        // Stores "True" for "S", "False" for "N", and "" for anything else.
                        switch (_salida.ToString())
                        {
                            case "S": cliente.Activo = true.ToString(); break;
                            case "N": cliente.Activo = false.ToString(); break;
                            default:
                                cliente.Activo = "";
                                break;
                        }
                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_act");
                        ad.FromLES(_camposalida, _salida);
                        cliente.SaldoML = _salida.ToString();
                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_acd");
                        ad.FromLES(_camposalida, _salida);
                        cliente.SaldoME = _salida.ToString();
                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_chq");
                        ad.FromLES(_camposalida, _salida);
                        cliente.CarteraValores = _salida.ToString();
                        _camposalida.Clear();
                        _salida.Clear();

                        _camposalida.Append("cli_mi1");
                        ad.FromLES(_camposalida, _salida);
                        cliente.Email = _salida.ToString();

                        // Only addresses whose ent_den was "S" are in the list. The first match
                        // wins, and with no match the address fields stay null.
                        Domicilio domi = domicilios.Where(d => d.Cliente == cliente.Codigo).FirstOrDefault();
                        if (domi != null)
                        {
                            cliente.Domicilio = domi.DireccionE1;
                            cliente.Localidad = domi.DireccionE2;
                            cliente.CodigoPostal = domi.CodigoPostal;
                            cliente.Telefono = domi.Telefono;
                            cliente.Provincia = domi.DireccionE3;
                            cliente.Deposito = domi.Deposito;
                        }

                        list.Add(cliente);
                    }
                    // Must reset the key name and value here, because the dgi and cvt lookups
                    // above changed _campo and _valor.
                    _campo.Clear();
                    _campo.Append("cli_key");
                    _valor.Clear();
                    _valor.Append("S");
                    ret = ad.Read(_campo, _valor);
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so the finally block can still dispose
                // the connection and commands.
                throw;
            }
            finally
            {
                cmd.Dispose();
                cmd2.Dispose();
                cn.Dispose();
            }
            return list;
        }

        #region Subclase
        /// <summary>
        /// ObtenerDomicilios fills only Cliente, the three address lines, Telefono and Deposito.
        /// CodigoPostal, EntregaOmi, ZonaFiscal and Transportista stay null, so
        /// Cliente.CodigoPostal is null too.
        /// </summary>
        private class Domicilio
        {
            public string Cliente { get; set; }
            public string DireccionE1 { get; set; }
            public string DireccionE2 { get; set; }
            public string DireccionE3 { get; set; }
            public string CodigoPostal { get; set; }
            public string EntregaOmi { get; set; }
            public string Telefono { get; set; }
            public string ZonaFiscal { get; set; }
            public string Deposito { get; set; }
            public string Transportista { get; set; }
        }
        #endregion

        /// <summary>
        /// Walks every record under ent_key and keeps only the rows whose ent_den is exactly "S".
        /// </summary>
        private static List<Domicilio> ObtenerDomicilios()
        {
            List<Domicilio> domicilios = new List<Domicilio>();
            StringBuilder _camposalida = new StringBuilder();
            StringBuilder _salida = new StringBuilder(256);
            int _retInit = 0;

            StringBuilder _campo = new StringBuilder("ent_key");
            StringBuilder _valor = new StringBuilder("1");
            _retInit = ad.Read(_campo, _valor);
            while (_retInit == 0)
            {
                _camposalida.Clear();
                _salida.Clear();
                _camposalida.Append("ent_den");
                ad.FromLES(_camposalida, _salida);

                // Exact comparison, so a padded or lowercase value skips the row.
                if (_salida.ToString() == "S")
                {
                    Domicilio domicilio = new Domicilio();
                    _camposalida.Clear();
                    _salida.Clear();
                    _camposalida.Append("ent_cli");
                    ad.FromLES(_camposalida, _salida);
                    // Trimmed so ObtenerLista can match it against the trimmed customer code.
                    domicilio.Cliente = _salida.ToString().Trim();
                    _camposalida.Clear();
                    _salida.Clear();
                    _camposalida.Append("ent_di1");
                    ad.FromLES(_camposalida, _salida);
                    domicilio.DireccionE1 = _salida.ToString();
                    _camposalida.Clear();
                    _salida.Clear();
                    _camposalida.Append("ent_di2");
                    ad.FromLES(_camposalida, _salida);
                    domicilio.DireccionE2 = _salida.ToString();
                    _camposalida.Clear();
                    _salida.Clear();
                    _camposalida.Append("ent_di3");
                    ad.FromLES(_camposalida, _salida);
                    domicilio.DireccionE3 = _salida.ToString();
                    _camposalida.Clear();
                    _salida.Clear();
                    _camposalida.Append("ent_tel");
                    ad.FromLES(_camposalida, _salida);
                    domicilio.Telefono = _salida.ToString();
                    _camposalida.Clear();
                    _salida.Clear();
                    _camposalida.Append("ent_dep");
                    ad.FromLES(_camposalida, _salida);
                    domicilio.Deposito = _salida.ToString();

                    domicilios.Add(domicilio);
                }

                _campo.Clear();
                _campo.Append("ent_key");
                _valor.Clear();
                _valor.Append("S");
                _retInit = ad.Read(_campo, _valor);
            }
            return domicilios;
        }

        /// <summary>
        /// Rebuilds listaClientes from the route records whose rus_ven equals vendedor exactly.
        /// rus_ven is not trimmed, while the route and customer codes are.
        /// </summary>
        private static void ObtenerClientesRutas(string vendedor, string ruta)
        {
            listaClientes = new List<ClientesRutas>();
            StringBuilder _camposalida = new StringBuilder();
            StringBuilder _salida = new StringBuilder(256);
            int _retInit = 0;

            StringBuilder _campo = new StringBuilder("rus_key");
            StringBuilder _valor = new StringBuilder("1");
            _retInit = ad.Read(_campo, _valor);
            while (_retInit == 0)
            {
                _camposalida.Clear();
                _salida.Clear();
                _camposalida.Append("rus_ven");
                ad.FromLES(_camposalida, _salida);

                if (_salida.ToString() == vendedor)
                {
                    ClientesRutas clientesRuta = new ClientesRutas();
                    _camposalida.Clear();
                    _salida.Clear();
                    _camposalida.Append("rus_cod");
                    ad.FromLES(_camposalida, _salida);
                    clientesRuta.ruta = _salida.ToString().Trim();
                    // Reads the sequence only for the requested route. Rows for the seller's other
                    // routes get "-1", and ObtenerLista uses that to tell them apart.
                    if (clientesRuta.ruta == ruta)
                    {
                        _camposalida.Clear();
                        _salida.Clear();
                        _camposalida.Append("rus_seq");
                        ad.FromLES(_camposalida, _salida);
                        clientesRuta.secuencia = _salida.ToString();
                    }
                    else
                    {
                        clientesRuta.secuencia = "-1";
                    }

                    _camposalida.Clear();
                    _salida.Clear();
                    _camposalida.Append("rus_cli");
                    ad.FromLES(_camposalida, _salida);
                    clientesRuta.cliente = _salida.ToString().Trim();

                    _camposalida.Clear();
                    _salida.Clear();
                    _camposalida.Append("ent_vta");
                    ad.FromLES(_camposalida, _salida);
                    clientesRuta.condicionventa = _salida.ToString();
                    listaClientes.Add(clientesRuta);
                }

                // Moves to the next route record. The loop ends when Read returns a nonzero
                // status.
                _campo.Clear();
                _campo.Append("rus_key");
                _valor.Clear();
                _valor.Append("S");
                _retInit = ad.Read(_campo, _valor);
            }
        }
    }
}
