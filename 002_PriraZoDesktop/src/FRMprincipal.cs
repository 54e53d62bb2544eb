using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using PriraZo.Negocio;

namespace PriraZo.Desktop
{
    /// <summary>
    /// The main window that Program runs behind the licence check: it reads the configuration,
    /// connects to the PriraZo database (Conexion.Conexiones[0], Conexion.Actual) and offers in its
    /// ToolStrip one item for each screen that no other screen opens. The item names are what
    /// FRMusuario's permission tree shows and what a user's MenuUsuario rows store.
    /// </summary>
    public partial class FRMprincipal : Form
    {
        /// <summary>The configuration read when the window opens; the settings screen sets it again when it saves.</summary>
        public static ConfiguracionDesktop configuracionLeida;

        public FRMprincipal()
        {
            InitializeComponent();
            CrearMenues();
        }

        /// <summary>One line per screen: its group, item name, text and how it is made.</summary>
        private void CrearMenues()
        {
            ToolStripDropDownButton configuracion = AgregarGrupo("TSDconfiguracion", "Configuración");
            // While the window is not connected (first use, a failed start) it connects once the settings screen has saved a server.
            AgregarMenu(configuracion, "TSMIconfiguracionDesktop", "Configuración general", () => new FRMconfiguracionDesktop()).Click += (sender, e) =>
            {
                if ((Conexion.Actual == null || !Conexion.Actual.ConexionAbierta) && configuracionLeida.Servidor.Length > 0) FRMprincipal_Load(sender, e);
            };
            AgregarMenu(configuracion, "TSMIpathDatos", "Directorios de datos", () => new FRMpathDatos());
            AgregarMenu(configuracion, "TSMIconsultasOnline", "Consultas online", () => new FRMconfiguracionConsultas());
            AgregarMenu(configuracion, "TSMIusuarios", "Usuarios", () => new FRMusuarios(TSmenues));
            ToolStripDropDownButton tablas = AgregarGrupo("TSDtablas", "Tablas");
            AgregarMenu(tablas, "TSMIunidades", "Unidades", () => new FRMunidades());
            AgregarMenu(tablas, "TSMIrubrosProductos", "Rubros de productos", () => new FRMrubrosProductos());
            AgregarMenu(tablas, "TSMItiposGasto", "Tipos de gasto", () => new FRMtiposGasto());
            AgregarMenu(tablas, "TSMImediosPago", "Medios de pago", () => new FRMmediosPago());
            AgregarMenu(tablas, "TSMIalternativos", "Productos alternativos", () => new FRMalternativos());
            ToolStripDropDownButton fuerzaVentas = AgregarGrupo("TSDfuerzaVentas", "Fuerza de ventas");
            AgregarMenu(fuerzaVentas, "TSMIvendedoresCabecera", "Vendedores cabecera", () => new FRMvendedoresCabecera());
            AgregarMenu(fuerzaVentas, "TSMImensajesVendedor", "Mensajes para vendedores", () => new FRMmensajesVendedor());
            ToolStripDropDownButton promociones = AgregarGrupo("TSDpromociones", "Promociones");
            AgregarMenu(promociones, "TSMIagrupacionesProductos", "Agrupaciones de productos", () => new FRMagrupacionesProductos());
            AgregarMenu(promociones, "TSMIconsultaAgrupaciones", "Consulta de agrupaciones", () => new FRMconsultaAgrupaciones());
            ToolStripDropDownButton encuestas = AgregarGrupo("TSDencuestas", "Encuestas");
            AgregarMenu(encuestas, "TSMIencuestas", "Encuestas", () => new FRMencuestas());
            AgregarMenu(encuestas, "TSMIencuestasVendedores", "Encuestas de los vendedores", () => new FRMencuestasVendedores());
            ToolStripDropDownButton clientes = AgregarGrupo("TSDclientes", "Clientes");
            AgregarMenu(clientes, "TSMIconsultaClientes", "Consulta de clientes", () => new FRMconsultaClientes());
            AgregarMenu(clientes, "TSMImapaClientes", "Mapa de clientes", () => new FRMmapaClientes());
            AgregarMenu(clientes, "TSMIadministracionEcheq", "Administración de echeqs", () => new FRMadministracionEcheq());
            ToolStripDropDownButton erp = AgregarGrupo("TSDerp", "ERP");
            AgregarMenu(erp, "TSMIcuentasClientes", "Cuentas de clientes", () => new FRMcuentasClientes());
            AgregarMenu(erp, "TSMIatributosProductosVendedor", "Atributos de productos por vendedor", () => new FRMatributosProductosVendedor());
            AgregarMenu(erp, "TSMInotasCreditoProntoPago", "Notas de crédito por pronto pago", () => new FRMnotasCreditoProntoPago());
            ToolStripDropDownButton sincronizacion = AgregarGrupo("TSDsincronizacion", "Sincronización");
            AgregarMenu(sincronizacion, "TSMIgeneradorAutomatico", "Generar rutas y procesar lotes", () => new FRMgeneradorAutomatico());
            AgregarMenu(sincronizacion, "TSMIsincronizacionImagenes", "Sincronizar imágenes", () => new FRMsincronizacionImagenes());
            ToolStripDropDownButton servicios = AgregarGrupo("TSDservicios", "Servicios");
            AgregarMenu(servicios, "TSMIservicioExportador", "Servicio exportador Bas Cs - PriraZo", () => new FRMservicioExportadorBasCsPriraZo());
            AgregarMenu(servicios, "TSMIservicioImportador", "Servicio importador PriraZo - Bas Cs", () => new FRMservicioImportadorPriraZoBasCs());
        }

        public ToolStripDropDownButton AgregarGrupo(string nombre, string texto)
        {
            ToolStripDropDownButton grupo = new ToolStripDropDownButton(texto) { Name = nombre, DisplayStyle = ToolStripItemDisplayStyle.Text };
            TSmenues.Items.Add(grupo);
            return grupo;
        }

        /// <summary>Adds an item that opens, as a dialog, the screen <paramref name="crearPantalla"/> makes.</summary>
        public ToolStripMenuItem AgregarMenu(ToolStripDropDownItem grupo, string nombre, string texto, Func<Form> crearPantalla)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(texto) { Name = nombre };
            item.Click += (sender, e) =>
            {
                using (Form pantalla = crearPantalla())
                    pantalla.ShowDialog(this);
                // A screen that ends the program (Application.Exit, as the data-path screen does)
                // has disposed this window; Mono's outer message loop goes on after that, so the
                // program ends here.
                if (IsDisposed) Environment.Exit(0);
            };
            grupo.DropDownItems.Add(item);
            return item;
        }

        private void FRMprincipal_Load(object sender, EventArgs e)
        {
            // Until the settings screen saves a configuration with a server there is nothing to connect
            // to (its first opening saves only the licence seed); the menu stays open so that it can be reached.
            if (!File.Exists(ConfiguracionDesktop.PathArchivoConfiguracionDesktopEncriptado))
            {
                configuracionLeida = new ConfiguracionDesktop();
                return;
            }
            try
            {
                configuracionLeida = ConfiguracionDesktop.Leer();
                if (configuracionLeida.Servidor.Length == 0) return;
                ConectarPriraZo();
                IniciarSesion();
                if (Usuario.Actual != null)
                    HabilitarMenues(MenuesUsuario(Usuario.Actual.Codigo));
                // The Discv store that the route and map screens read through SincronizadorDesktop.ConectorDiscv;
                // opened after the session, so a store that fails to open leaves the user's menus as they are.
                if (configuracionLeida.UsaRutasDiscv)
                    PriraZo.Discovery.Clientes.Conexion(configuracionLeida.PathDiscv, configuracionLeida.PathEmpresaDiscv);
            }
            catch (Exception error)
            {
                Log.Error(error);
                MessageBox.Show("No se pudo conectar con la base de datos de PriraZo: " + error.Message, "PriraZo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The PriraZo database of the configuration, as Conexion.Conexiones[0] and Conexion.Actual.</summary>
        private void ConectarPriraZo()
        {
            Conexion conexion = new Conexion();
            conexion.TipoConexion = Conexion.TiposConexion.SqlServer;
            conexion.Servidor = configuracionLeida.Servidor;
            conexion.BaseDatos = configuracionLeida.BaseDatos;
            conexion.Usuario = configuracionLeida.Usuario;
            conexion.Contraseña = configuracionLeida.Contraseña;
            if (File.Exists(PathDatosAplicacion.PathArchivoDesktop))
            {
                string pathDatos = PathDatosAplicacion.Leer(PathDatosAplicacion.PathArchivoDesktop).PathDatos;
                if (pathDatos.Length > 0)
                    conexion.PathAplicacion = pathDatos.EndsWith("\\") || pathDatos.EndsWith("/") ? pathDatos : pathDatos + "\\";
            }
            if (Conexion.Conexiones.Count > 0)
            {
                Conexion.Conexiones[0].Desconectar();
                Conexion.Conexiones[0] = conexion;
            }
            else
            {
                Conexion.Conexiones.Add(conexion);
            }
            Conexion.Actual = conexion;
            conexion.Inicializar();
            conexion.Conectar();
        }

        /// <summary>
        /// When the Usuarios table holds users, asks who is using the program (FRMinicioSesion sets
        /// Usuario.Actual); cancelling ends it here, since Application.Exit during Load leaves Mono's
        /// Application.Run showing a disposed window.
        /// </summary>
        private void IniciarSesion()
        {
            bool hayUsuarios;
            using (IDataReader lector = Usuario.Tabla("Codigo")) hayUsuarios = lector.Read();
            if (!hayUsuarios) return;
            using (FRMinicioSesion inicio = new FRMinicioSesion())
                if (inicio.ShowDialog(this) != DialogResult.OK) Environment.Exit(0);
        }

        /// <summary>The menu names a user's MenuUsuario rows enable.</summary>
        private static List<string> MenuesUsuario(string usuario)
        {
            List<string> menues = new List<string>();
            using (IDataReader lector = MenuUsuario.TablaPorUsuario(Conexion.Actual, usuario, "Menu"))
            {
                while (lector.Read()) menues.Add(lector.GetString(0));
            }
            return menues;
        }

        /// <summary>
        /// Enables the groups and items named in <paramref name="menues"/> and disables the others; a
        /// group is enabled too when an item under it is (FRMusuario lets an item be ticked alone).
        /// </summary>
        public void HabilitarMenues(ICollection<string> menues)
        {
            foreach (ToolStripItem item in TSmenues.Items)
                HabilitarMenu(item, menues);
        }

        private static bool HabilitarMenu(ToolStripItem item, ICollection<string> menues)
        {
            bool habilitado = menues.Contains(item.Name);
            ToolStripDropDownItem desplegable = item as ToolStripDropDownItem;
            if (desplegable != null)
                foreach (ToolStripItem hijo in desplegable.DropDownItems)
                    habilitado |= HabilitarMenu(hijo, menues);
            item.Enabled = habilitado;
            return habilitado;
        }
    }
}
