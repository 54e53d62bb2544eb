/*
 * Holds the state and controls of a Windows Forms dialog for editing desktop configuration
 * settings, and wires its cancel button. The private fields hold connection values for queries,
 * lists of queries and mail groups, a configuration object and a token date. The control fields
 * are organised into tab pages covering company data, licence keys, database connections, service
 * scheduling, validation rules, printing, mail and token and branch data. The constructor calls
 * InitializeComponent before the form can be used. The only handler here closes the form and
 * writes no values.
 */
#region Using Directives

using PriraZo.Licencia;
using PriraZo.Negocio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;

#endregion

namespace PriraZo.Desktop
{
	public partial class FRMconfiguracionDesktop : Form
	{
		#region Atributos

		/// <summary>
		/// Server, database, user and password for a query connection, kept as plain strings; they
		/// stay null until assigned, so any connection string built from them needs all four set
		/// first.
		/// </summary>
		private string servidorConsultas;
		private string baseConsultas;
		private string usuarioConsultas;
		private string contraseñaConsulta;
		/// <summary>
		/// Collections of ConsultaOnline and GrupoCorreo items held for the life of the form; they
		/// start null rather than empty, so code that enumerates them must assign them first.
		/// </summary>
		private List<ConsultaOnline> listaConsultas;
		private List<GrupoCorreo> listaGrupos;
		/// <summary>
		/// Configuration object the form works with; it starts null, so anything that reads its
		/// members before it is assigned would throw a NullReferenceException.
		/// </summary>
		private ConfiguracionDesktop ConfiguracionDesktopLeida;
		/// <summary>
		/// Starts at DateTime.MinValue, the earliest value DateTime can hold, so any comparison
		/// against a real date treats it as earlier until a real token date is stored.
		/// </summary>
		private DateTime fechaToken = DateTime.MinValue;

		#endregion

		#region Controles

		/// <summary>
		/// Control fields are reference types and are null until assigned; the constructor runs
		/// InitializeComponent first, so they are in place before any event handler runs.
		/// </summary>
		private Button BTNcancelar;
		/// <summary>
		/// Outer tab control of the dialog; each TabPage field below is one page of settings inside
		/// it or inside a nested tab control.
		/// </summary>
		private TabControl TBCdatosGenerales;
		private TabPage TBPdatosEmpresa;
		private Button BTNguardar;
		private TextBox TXTingresosBrutosEmpresa;
		private Label label5;
		private TextBox TXTcuitEmpresa;
		private Label label4;
		private TextBox TXTciudadEmpresa;
		private Label label3;
		private TextBox TXTdireccionEmpresa;
		private Label label2;
		private TextBox TXTnombreEmpresa;
		private Label label1;
		private Label label14;
		private NumericUpDown NUDsobreTasaIva;
		private TabPage TBParchivosIntercambio;
		private CheckBox CHKlongitudFijaSalida;
		private Button BTNexplorarLogo;
		/// <summary>
		/// Public, unlike most controls here, so code outside the form can read or set the logo
		/// path directly; changing it to private would break any such caller.
		/// </summary>
		public TextBox TXTpathLogoEmpresa;
		private Label label16;
		/// <summary>
		/// Dialog for picking the logo file; a selected path would be placed in the public logo
		/// path text box next to the browse button.
		/// </summary>
		private OpenFileDialog OFDlogo;
		private Label label17;
		private CheckBox CHKzipSalida;
		private TabPage TABlicencia;
		private Label label19;
		private TextBox TXTlicenciaCobranza;
		private Label label20;
		private Label label23;
		private TextBox TXTlicenciaPedidos;
		private Label label22;
		private TextBox TXTlicenciaGastos;
		private Label label21;
		private TextBox TXTlicenciaFacturacion;
		private Label label18;
		private TextBox TXTlicenciaDevoluciones;
		private TabPage TABdiscv;
		private CheckBox CHKusaRutasDiscv;
		private Button BTNexplorarEmpresa;
		/// <summary>
		/// Both path text boxes for this tab are public, so external code can read or set them
		/// without going through the form.
		/// </summary>
		public TextBox TXTpathEmpresaDiscv;
		private Label label24;
		private Button BTNexplorarDiscv;
		public TextBox TXTpathDiscv;
		private Label label15;
		/// <summary>
		/// Folder picker shared by the two browse buttons of this tab, so its SelectedPath reflects
		/// whichever of them used it last.
		/// </summary>
		private FolderBrowserDialog FBDdiscv;
		private TabPage TBCconexion;
		private TextBox TXTcontraseña;
		private TextBox TXTusuario;
		private Label label6;
		private Label label25;
		private Label label26;
		private TextBox TXTbaseDatos;
		private Label label27;
		private TextBox TXTservidor;
		/// <summary>
		/// Holds the licence seed next to the per-module licence key boxes above.
		/// </summary>
		private TextBox TXTsemillaLicencia;
		private TabPage TABbas;
		private TextBox TXTintervaloExportador;
		private Label LBLtiemporuta;
		private Label LBLinicioruta;
		/// <summary>
		/// DateTimePicker values are DateTime; when only a start time is wanted, the date part of
		/// the value has to be ignored by whatever reads it.
		/// </summary>
		private DateTimePicker DTPhorainicio;
		private Label LBLdiaGeneracion;
		private ComboBox CMBdiaGeneracion;
		private Label LBLtiempoProcesamiento;
		private TextBox TXTinteravloImportador;
		/// <summary>
		/// Nested tab control that splits exporter and importer service settings into two pages
		/// inside the scheduling tab.
		/// </summary>
		private TabControl TBCservicios;
		private TabPage TBPservicioExportador;
		private TabPage TBPservicioImportador;
		/// <summary>
		/// Nested tab control with one page per database connection; each page repeats server,
		/// database, user and password boxes plus an authentication choice.
		/// </summary>
		private TabControl TBCconexiones;
		private TabPage TBPconexionBAS;
		private Label LBLautenticacionBas;
		private TextBox TXTbasebas;
		/// <summary>
		/// Windows and SQL authentication choices; WinForms lets only one radio button in the same
		/// parent container be checked at a time, so checking one clears the other.
		/// </summary>
		private RadioButton RDBwindowsBas;
		private RadioButton RDBsqlBas;
		private Label LBLusuarioBas;
		private TextBox TXTservidorbas;
		private Label LBLcontraseñaBas;
		private Label LBLbaseBas;
		private TextBox TXTcontraseñabas;
		private TextBox TXTusuariobas;
		private Label LBLservidorBas;
		private TabPage TBPconexionICR;
		private Label LBLautenticacionICR;
		private TextBox TXTbaseICR;
		/// <summary>
		/// Same authentication pair as on the first connection page, kept separate so each
		/// connection can use its own mode.
		/// </summary>
		private RadioButton RDBwindowsICR;
		private RadioButton RDBsqlICR;
		private Label LBLusuarioICR;
		private TextBox TXTservidorICR;
		private Label LBLcontraseñaICR;
		private Label LBLbaseDatosICR;
		private TextBox TXTcontraseñaICR;
		private TextBox TXTusuarioICR;
		private Label LBLservidorICR;
		private Label label38;
		private Label label37;
		private DateTimePicker DTPfechaInicioAct;
		private ComboBox CMBcategoriaIVA;
		private TabPage TABimpresiones;
		private TabPage TBPcontroles;
		/// <summary>
		/// Each Panel and ComboBox pair here sits next to a control checkbox and holds the action
		/// to take when that check fails.
		/// </summary>
		private Panel PNLaccionesControlLimiteDeCredito;
		private ComboBox CMBaccionesControlLimiteDeCredito;
		private Label label42;
		private Panel PNLaccionesCantidades;
		private ComboBox CMBaccionesCantidades;
		private Label label41;
		private CheckBox CHKcontrolarLimiteDeCredito;
		private CheckBox CKBaccionesCantidadMaxima;
		private Panel PNLaccionesControlarFechasCheques;
		private ComboBox CMBaccionesControlarFechasCheques;
		private Label label43;
		private CheckBox CHKcontrolarFechasCheques;
		private CheckBox CHKversionDiscovery;
		private TabPage TABcorreos;
		private CheckBox CHKssl;
		private TextBox TXTpuertoCorreo;
		private Label label45;
		private TextBox TXTcontraseñaCorreo;
		private TextBox TXThostCorreo;
		private Label label46;
		private TextBox TXTusuarioCorreo;
		private Label label47;
		private Label label48;
		private TextBox TXTurlServicio;
		private Label label49;
		private CheckBox CHKversion431;
		private Label label57;
		/// <summary>
		/// NumericUpDown values are decimal and limited by the control's Minimum and Maximum, so
		/// out-of-range input is clamped rather than rejected.
		/// </summary>
		private NumericUpDown NUDcotizacion;
		private Label label58;
		private TextBox TXTpuntoVentaDefecto;
		private Label label60;
		private TextBox TXTremitenteCorreo;
		private CheckBox CHKmostrarProductosConPrecioDevoluciones;
		private CheckBox CHKprocesarRuta;
		private CheckBox CHKvendedorEnComentario;
		private TabPage TBPparametros;
		private TextBox TXTatributoCategoriaProducto;
		private Label label63;
		private TextBox TXTctaBancariaICR;
		private Label label50;
		/// <summary>
		/// Groups the text boxes that name the retention tables used by the connection's retention
		/// rules.
		/// </summary>
		private GroupBox GPBtablasRetenciones;
		private TextBox TXTretIibbICR;
		private Label label54;
		private TextBox TXTretSussICR;
		private Label label53;
		private TextBox TXTretGananciasICR;
		private Label label52;
		private TextBox TXTretIvaICR;
		private Label label51;
		private TextBox TXTtablaBonificacionesMaxima;
		private Label label64;
		private TextBox TXTcategoriaRequiereDatosAdicionales;
		private Label label65;
		private CheckBox CHKsolicitarTipoVisita;
		private TextBox TXTatributoClasificacionProductos;
		private Label label66;
		private TabPage TBPrecibos;
		private CheckBox CHKdescuentoAsociadoPPC;
		private Panel PNLaccionesPPC;
		private ComboBox CMBaccionesPPC;
		private Label label40;
		private CheckBox CHKcalcularPPC;
		/// <summary>
		/// Holds the discount and surcharge limits that go with the payment-term calculation
		/// toggled by the checkbox above.
		/// </summary>
		private GroupBox GPBcondicionesPPC;
		private Label label72;
		private Label label71;
		private Label label70;
		private Label label68;
		private NumericUpDown NUDrecargoDesde;
		private NumericUpDown NUDdescuentosHasta;
		private CheckBox CHKaplicarComprobanteDiferenteSucursal;
		private TabPage TBPpedidos;
		private TabPage TBPrutas;
		private TextBox TXTdescripcionSegundaMoneda;
		private TextBox TXTsimboloSegundaMoneda;
		private Label label55;
		private Label label56;
		private CheckBox CKBgeneraRutaDiaSiguiente;
		/// <summary>
		/// Today or tomorrow choice for route generation; like the other radio pairs, only one can
		/// be checked within its container.
		/// </summary>
		private RadioButton RDBmañana;
		private RadioButton RDBhoy;
		private Label label44;
		private CheckBox CHKutilizarANSIenFechas;
		private TextBox TXTdescripcionMoneda;
		private TextBox TXTsimboloMoneda;
		private Label label32;
		private Label label35;
		private Label LBLformatoNumeros;
		private Label LBLetiquetaformatoNumeros;
		private CheckBox CHKagregarSeparadorDeMiles;
		private Label label30;
		private NumericUpDown NUDlimiteDevolucionesCliente;
		/// <summary>
		/// Number of decimals for number formatting, shown next to the thousands separator checkbox
		/// and the formatting labels.
		/// </summary>
		private NumericUpDown NUDcantidadDecimales;
		private Label label28;
		private Label label11;
		private NumericUpDown NUDlimiteRecibosCliente;
		private NumericUpDown NUDlimitePedidosCliente;
		private ComboBox CMBlistaClientesNuevos;
		private ComboBox CMBsubListaClientesNuevos;
		private ComboBox CMBcondicionVentaClientesNuevos;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label10;
		private TextBox TXTclasificacionProductos;
		private Label label67;
		private CheckBox CHKnoMostrarStock;
		private CheckBox CHKasociarMonedaCondVta;
		private Label label59;
		private NumericUpDown NUDcantidadProductosMostrar;
		private CheckBox CHKproductosMasComprados;
		private CheckBox CHKcantidadesNegativo;
		private CheckBox CHKmodificarBonificacionAsignada;
		private CheckBox CHKnoRedondearUnidades;
		private CheckBox CKBdecimalesUnidad2;
		private CheckBox CKBdecimalesUnidad1;
		private CheckBox CHKmostrarProductosConPrecio;
		private CheckBox CHKbonificaciones;
		private CheckBox CHKsolicitarFechaDeEntrega;
		private CheckBox CHKadvertenciaRepetirProductos;
		private CheckBox CHKtomarDescuentosEnAplicacionesParciales;
		private Label label69;
		private TextBox TXTcodigoItemsTexto;
		private Label label74;
		private TextBox TXTcodigoSeleccionProductos;
		private Label label73;
		private TextBox TXTsegundaUnidad;
		private CheckBox CHKordenarPorRecurso;
		private CheckBox CHKutilizarServicioSincronizador;
		private CheckBox CHKexigirComprobanteOriginal;
		private CheckBox CHKcontrolarPartidas;
		private Panel PNLaccionesControlarStock;
		private ComboBox CMBaccionesControlarStock;
		private Label label61;
		private CheckBox CHKcontrolarStock;
		private CheckBox CHKaplicarDiferenteCondicionVenta;
		private CheckBox CHKcontrolarVigenciaRuta;
		private CheckBox CHKversionSuperior460;
		private TabPage TABmercadopago;
		/// <summary>
		/// Nested tab control for the payment service settings, with a page for token data and a
		/// page for branches and points of sale.
		/// </summary>
		private TabControl TABconfiguracionMP;
		private TabPage TABtokenMP;
		private Button btnGenerarToken;
		private TextBox tbxCode;
		private TextBox tbxClientSecret;
		private TextBox tbxClientId;
		private TextBox tbxUserId;
		private TextBox tbxRefreshToken;
		/// <summary>
		/// Token, refresh token, user id, client id, client secret and code boxes; the button above
		/// them triggers token generation from these values.
		/// </summary>
		private TextBox tbxToken;
		private Label lblCode;
		private Label lblClientSecret;
		private Label lblClientId;
		private Label lblUserId;
		private Label lblRefreshToken;
		private Label lblToken;
		private TabPage TABsucursalesMP;
		private TabControl TABsucursalesPuntosVenta;
		private TabPage TABsucursales;
		private Button btnGuardarSuc;
		private TextBox tbxCodigoExternoSuc;
		private TextBox tbxNombreSuc;
		private Label lblCodigoExternoSuc;
		private Label lblNombreSuc;
		private TabPage tabPuntosVenta;
		private Button btnGuardarPuntosVenta;
		private Label lblCodigoExternoPuntoVenta;
		private Label lblNombrePuntoVenta;
		private Label lblElegirSucursal;
		private TextBox tbxCodigoExternoPuntoVenta;
		private TextBox tbxNombrePuntoVenta;
		private ComboBox cbxSucursal;
		/// <summary>
		/// Grids listing branches and points of sale; the combo box on the points of sale page
		/// selects which branch a new point of sale belongs to.
		/// </summary>
		private DataGridView dgvSucursales;
		private DataGridView dgvPuntosVenta;
		private TextBox tbxCalle;
		private Label lblCalleSuc;
		private TextBox tbxNumeroDireccion;
		private Label lblNumeroDireccion;
		private Button btnEliminarSuc;
		private Button btnEliminarPuntoVenta;
		private Button btnBorrarDatosMP;
		private CheckBox CHKgeolocalizacionFinalizarVisita;
		private CheckBox CHKobservacionEnAgrupaciones;
		private Label label62;
		private TextBox TXTitemCotizaciones;
		private NumericUpDown NUDvalorMaximoPPC;
		private CheckBox CHKprohibirRecibo;
		private TextBox TXTempresaICR;
		private TextBox TXTsucursalICR;
		private Label label34;
		private Label label33;
		private Label label75;
		private TextBox TXTlicenciaPromociones;
		private Label label76;
		private TextBox TXTcodigoTablaMoneda;
		private Label label77;
		private CheckBox CHKordenCompra;
		private Button BTNppcTipoCliente;
		private Label label79;
		private TextBox TXTlicenciaRemitos;
		private Label label83;
		private TextBox TXTsedronar;
		private TextBox TXTderechoRegistroInspeccion;
		private Label label82;
		private TextBox TXTmailEmpresa;
		private Label label81;
		private TextBox TXTtelefonoEmpresa;
		private Label label80;
		private CheckBox CHKpagosACuenta;
		private Label label84;
		private DateTimePicker DTPfechaControlPPC;
		private ComboBox CMBconceptoPedidos;
		private ComboBox CMBconceptoRemitos;
		private Label label85;
		private Label label86;
		private CheckBox CHKcontrolPrecioPiso;
		private TextBox TXTpaginaWeb;
		private Label label87;
		private TextBox TXTcodigoPostal;
		private Label label88;
		private TextBox TXTregistroPublico;
		private Label label89;
		private Label label90;
		private TextBox TXTfax;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private GroupBox groupBox1;
		private RadioButton rbtnImpresionEstandar;
		private RadioButton rbtnImpresionAlternativa;
		private CheckBox CHKimprimirComprobantesMonedaSecundaria;
		private CheckBox CHKimprimirComprobantesMonedaPrincipal;
		/// <summary>
		/// Split container that lays out the print and PDF settings for the different document
		/// types side by side.
		/// </summary>
		private SplitContainer SPCimpresiones;
		private GroupBox GPBformatoDevolucion;
		/// <summary>
		/// Number of days for the CAI expiry warning, shown next to the notice label.
		/// </summary>
		private NumericUpDown NUDdiasVencimientoCAI;
		private RadioButton RDBremito;
		private RadioButton RDBdevolucion;
		private Label LBLavisar;
		private GroupBox GPBCierreActividades;
		private Label lblAsuntoCierre;
		private Label lblDestinatariosCierre;
		private TextBox TXTasuntoCierre;
		private TextBox TXTdestinatariosCierre;
		private GroupBox GPBremitos;
		private TextBox TXTcuerpoRemito;
		private TextBox TXTconCopiaRemito;
		private TextBox TXTasuntoRemito;
		private Label LBLconCopiaRemito;
		private Label LBLcuerpoRemito;
		private Label LBLasuntoRemito;
		private CheckBox CHKimprimirRemitoEnPDF;
		private GroupBox GPBdevoluciones;
		private TextBox TXTcuerpoDevolucion;
		private TextBox TXTconCopiaDevolucion;
		private TextBox TXTasuntoDevolucion;
		private Label LBLconCopiaDevolucion;
		private Label LBLcuerpoDevolucion;
		private Label LBLasuntoDevolucion;
		private CheckBox CHKimprimirDevolucionEnPDF;
		/// <summary>
		/// Each document type gets its own group with subject, carbon copy and body boxes plus a
		/// PDF checkbox, so the mail settings of one type do not affect another.
		/// </summary>
		private GroupBox GPBrecibos;
		private TextBox TXTcuerpoRecibo;
		private TextBox TXTconCopiaRecibo;
		private TextBox TXTasuntoRecibo;
		private Label LBLconCopiaRecibo;
		private Label LBLcuerpoRecibo;
		private Label LBLasuntoRecibo;
		private CheckBox CHKimprimirReciboEnPDF;
		private GroupBox GPBpedidos;
		private TextBox TXTcuerpoPedido;
		private TextBox TXTconCopiaPedido;
		private TextBox TXTasuntoPedido;
		private Label LBLconCopiaPedido;
		private Label LBLcuerpoPedido;
		private Label LBLasuntoPedido;
		private CheckBox CHKimprimirPedidoEnPDF;
		private CheckBox CHKimprimirEnPDF;
		private Label label31;
		private NumericUpDown NUDlimiteCopiasDevolucion;
		private Label label13;
		private Label label12;
		private NumericUpDown NUDlimiteCopiasRecibo;
		private NumericUpDown NUDlimiteCopiasPedidos;
		private Label label78;
		private TextBox TXTleyendaPieRemito;
		private TextBox TXTleyendaEncabezadoDevolucion;
		private Label label39;
		private Label label36;
		private TextBox TXTleyendaEncabezadoRecibo;
		private TextBox TXTleyendaRecibo;
		private Label label29;
		private TextBox TXTletraRecibo;
		private Label label96;
		private TextBox TXTletraRemito;
		private Label label95;
		private TextBox TXTletraPedido;
		private Label label94;
		private Label label93;
		private TextBox TXTleyendaEncabezadoRemito;
		private Label label91;
		private TextBox TXTleyendaEncabezadoPedido;
		private TextBox TXTleyendaPiePedido;
		private Label label92;
		private TextBox TXTciudadRegistroPublico;
		private Label label97;
		private TextBox TXTcodigoRemito;
		private Label label98;
		private Label label99;
		private TextBox TXTdestinatariosEcheq;
		private CheckBox CHKcargaManualEcheq;
		private Label label100;
		private TextBox TXTleyendaPieDevolucion;
		private Label label101;
		private TextBox TXTlistaParaRemitos;
		private ComboBox CMBconceptoDevoluciones;
		private Label label102;
		/// <summary>
		/// Container for designer components that need disposing with the form; it stays null
		/// unless something is added to it.
		/// </summary>
		private IContainer components = null;

		#endregion

		#region Propiedades



		#endregion

		#region Constructores

		/// <summary>
		/// Builds the dialog; InitializeComponent has to be the first call so every control field
		/// is assigned before the form is shown.
		/// </summary>
		public FRMconfiguracionDesktop()
		{
			InitializeComponent();
		}
		
		#endregion

		#region Eventos 

		/// <summary>
		/// Cancel path: closes the form straight away without reading any control or touching the
		/// configuration object, so unsaved edits in the tabs are discarded.
		/// </summary>
		private void BTNcancelar_Click(object sender, EventArgs e)
		{
			// Form.Close raises FormClosing and FormClosed, so any handler on those events still
			// runs and can react before the dialog goes away.
			Close();
		}
		#endregion
	}
}
