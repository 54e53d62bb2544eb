/*
 * Lets the user pick a seller and, optionally, one of that seller's routes, then opens FRMmapa in
 * plain client mode with the matching clients. On load it fills the seller combo from the current
 * user's hierarchy. When the configuration names a BAS server and does not use Discv routes, it
 * also opens a shared LINQ to SQL context. Route lists and route clients come from the Discv
 * connector or the BAS CS tables, depending on those same configuration flags. The Load handler
 * must therefore run before either event handler reads configuracionLeida or BasCs. The button
 * uses the narrowest scope selected: a route, otherwise a seller, otherwise every client.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Linq;

using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    public partial class FRMmapaClientes : Form
    {
        /// <summary>
        /// Static, so a single context is shared by every instance of this form and replaced each
        /// time a form loads with BAS settings.
        /// </summary>
        public static BasCsDataContext BasCs = null;
        private String connectionString = string.Empty;
        /// <summary>
        /// Refilled by RutasBasCs with the BAS route rows of the last seller queried.
        /// </summary>
        private List<GALLAVO_VendedoresRutas> rutas = new List<GALLAVO_VendedoresRutas>();
        /// <summary>
        /// Code of the selected seller, cut from the combo text before "("; it stays empty until a
        /// seller is chosen, which keeps the map title generic.
        /// </summary>
        private String vendedorActual = string.Empty;

        private ConfiguracionDesktop configuracionLeida;

        public FRMmapaClientes()
        {
            InitializeComponent();
        }

        private void FRMmapaClientes_Load(object sender, EventArgs e)
        {
            configuracionLeida = ConfiguracionDesktop.Leer();

            // Only sellers below the current user in the hierarchy are offered, and codes with no
            // matching Vendedor are skipped.
            String[] vendedoresUsuario = Jerarquia.HijosJerarquia(Conexion.Actual, Usuario.Actual);
            for (int i = 0; i < vendedoresUsuario.Length; i++)
            {
                Vendedor v = Vendedor.Buscar(vendedoresUsuario[i]);
                if (v != null)
                {
                    // Items have the form code, two spaces, then the name in parentheses; this
                    // check drops repeats, and the code is later parsed back out of this text.
                    if (!CMBvendedores.Items.Contains(v.Codigo + "  (" + v.Nombre + ")"))
                    {
                        CMBvendedores.Items.Add(v.Codigo + "  (" + v.Nombre + ")");
                    }
                }
            }

            // Starts with no seller selected, so the button shows all clients until one is picked.
            CMBvendedores.SelectedIndex = -1;

            // Discv takes precedence over BAS; with neither configured, no database is opened and
            // the route lists stay empty.
            if (configuracionLeida.UsaRutasDiscv)
            {
            }
            else if (configuracionLeida.ServidorBAS.Length > 0)
            {
                if (configuracionLeida.AutenticacionSQLBAS)
                {
                    connectionString = String.Format(@"Data Source = {0} ; Initial Catalog = {1} ; User ID = {2}; Password = {3}; Asynchronous Processing = True; Connection Timeout = 60", configuracionLeida.ServidorBAS, configuracionLeida.BaseDatosBAS, configuracionLeida.UsuarioBAS, configuracionLeida.ContraseñaBAS);
                }
                else
                {
                    connectionString = String.Format(@"Data Source = {0}; Initial Catalog = {1}; Integrated Security = SSPI; Asynchronous Processing = True; Connection Timeout = 60", configuracionLeida.ServidorBAS, configuracionLeida.BaseDatosBAS);
                }

                // The connection is opened once here and kept open for the queries in RutasBasCs
                // and ClientesRutasBasCs.
                BasCs = new BasCsDataContext(connectionString);
                BasCs.Connection.Open();
            }
        }

        private void BTNverMapa_Click(object sender, EventArgs e)
        {
            List<String> clientesRuta = new List<String>();
            List<Cliente> lista = new List<Cliente>();

            String ruta = String.Empty;

            this.Cursor = Cursors.WaitCursor;

            // Scope precedence: the selected route, then the selected seller, then every client.
            if (CMBrutas.SelectedIndex > -1)
            {
                if (configuracionLeida.UsaRutasDiscv)
                {
                    // Discv items are cut at the first "-" and BAS items at the first "(", each
                    // matching its own source's item format; for example, "R12 (Centro)" yields
                    // "R12".
                    ruta = CMBrutas.SelectedItem.ToString().Substring(0, CMBrutas.SelectedItem.ToString().IndexOf("-")).Trim();
                    clientesRuta = SincronizadorDesktop.ConectorDiscv.ListaClientesRuta(vendedorActual, ruta);
                }
                else if (configuracionLeida.ServidorBAS.Length > 0)
                {
                    ruta = CMBrutas.SelectedItem.ToString().Substring(0, CMBrutas.SelectedItem.ToString().IndexOf("(")).Trim();
                    clientesRuta = ClientesRutasBasCs(ruta);
                }
            }
            else if (CMBvendedores.SelectedIndex > -1)
            {
                clientesRuta = Cliente.ListaPorVendedor(vendedorActual);
            }
            else
            {
                clientesRuta = Cliente.Todos();
            }
            
            for (int i = 0; i < clientesRuta.Count; i++)
            {
                // Each client code is turned into an internal id and then into a full Cliente,
                // keeping the order of the code list.
                Cliente clie = Cliente.Buscar(Cliente.BuscarIdi(clientesRuta[i], ""));
                lista.Add(clie);
            }
            // The cursor is restored before the map opens modally.
            this.Cursor = Cursors.Default;
            
            // Passing null visit data puts FRMmapa in plain client mode; the title names the
            // seller only when one is selected.
            FRMmapa mapa = new FRMmapa(lista, null, (vendedorActual.Trim().Length > 0 ? "Mapa de clientes del vendedor " + Vendedor.Buscar(vendedorActual).Nombre : "Mapa de clientes"));
            mapa.ShowDialog();
        }

        /// <summary>
        /// Devuelve un array con las rutas de un vendedor de BAS CS
        /// </summary>
        /// <param name="vendedor">Vendedor</param>
        /// <returns></returns>
        public virtual String[] RutasBasCs(String vendedor)
        {
            List<String> datos = new List<string>();

            // The result is also kept in the rutas field.
            rutas = (from r in BasCs.GALLAVO_VendedoresRutas where r.CodigoVendedor == vendedor select r).ToList();
                    
            foreach (GALLAVO_VendedoresRutas dr in rutas)
            {
                // For example, route code R12 with description Centro becomes "R12 (Centro)",
                // which BTNverMapa_Click cuts back to "R12" at the "(".
                datos.Add(dr.CodigoRutaBAS + " (" + dr.Descripcion + ")");
            }

            String[] retorno = datos.ToArray();
            return retorno;
        }

        /// <summary>
        /// Retorna los clientes de una ruta en BAS CS
        /// </summary>
        /// <param name="ruta">Ruta</param>
        /// <returns></returns>
        public virtual List<String> ClientesRutasBasCs(String ruta)
        {
            List<String> datos = new List<String>();

            // Returns the client codes of every row whose route code equals ruta exactly.
            datos = (from r in BasCs.RUTASCTACTES where r.CODRUT == ruta select r.CODCTACTE).ToList();
            
            return datos;
        }

        private void CMBvendedor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so the previous seller's routes cannot be chosen for the new seller.
            CMBrutas.Items.Clear();
            CMBrutas.Text = String.Empty;

            // For example, the item "V01  (Norte)" gives "V01".
            vendedorActual = CMBvendedores.SelectedItem.ToString().Substring(0, CMBvendedores.SelectedItem.ToString().IndexOf("(")).Trim();

            if (configuracionLeida.UsaRutasDiscv)
            {
                List<String> rutas = SincronizadorDesktop.ConectorDiscv.RutasVendedor(vendedorActual);
                foreach(String s in rutas)
                {
                    CMBrutas.Items.Add(s);
                }
            }
            else if (configuracionLeida.ServidorBAS.Length > 0)
            {
                // RutasBasCs reads the shared BasCs context, which exists only if Load opened it.
                CMBrutas.Items.AddRange(RutasBasCs(vendedorActual));
            }
            
            // No route is preselected, so the button uses all of the seller's clients until a
            // route is picked.
            CMBrutas.SelectedIndex = -1;
            CMBrutas.Focus();
        }
        
    }
}
