/*
 * Loads the saved desktop settings into a large settings form and reacts to a few of its controls.
 * On load, when the encrypted settings file is present, the pick lists are filled first: from the
 * database only while a connection is open, and from fixed enum names. The settings are then read
 * once into ConfiguracionDesktopLeida, and each stored value is copied into its control. Without
 * the file, a new configuration with a fresh licence seed is saved instead. The other handlers
 * pick a logo file or folders, keep the number-format preview label current, and show or enable
 * controls that depend on a check box or radio button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.IO;

using PriraZo.Negocio;
using PriraZo.Datos;

namespace PriraZo.Desktop
{
    public partial class FRMconfiguracionDesktop : Form
    {

        /// <summary>
        /// Fills the settings form when it opens. If the encrypted settings file exists, the pick
        /// lists are filled first (while connected) and then the saved values are copied into them. Otherwise this is
        /// a first use, and only a licence seed is created and saved.
        /// </summary>
        private void FRMconfiguracionDesktop_Load(object sender, EventArgs e)
        {
            // Si existe, lo lee:
            if (File.Exists(ConfiguracionDesktop.PathArchivoConfiguracionDesktopEncriptado))
            {
                // Shared by the three database lists below. Each reader is read to the end and
                // closed before d is given the next one, so no two readers are open at the same
                // time.
                IDataReader d;

                // Without an open connection (a failed or first start) the lists read from the
                // database stay empty, and the saved values are still shown, so the connection can
                // be corrected here.
                bool conectado = Conexion.Actual != null && Conexion.Actual.ConexionAbierta;

                // Both database-backed fills sit under this flag. The enum-based list between them
                // needs no connection, so it is filled outside the flag.
                if (conectado)
                {
                    // Las listas de precios:
                    d = PrecioProducto.Tabla("DISTINCT Lista");
                    // Adds one item per distinct Lista value, in the order the reader returns
                    // them. GetString needs each value to be non-null text.
                    while (d.Read())
                    {
                        CMBlistaClientesNuevos.Items.Add(d.GetString(0));
                    }
                    d.Close();

                    // Las subListas de precios:
                    d = PrecioProducto.Tabla("DISTINCT SubLista");
                    // Same pattern for the distinct SubLista values, into their own combo.
                    while (d.Read())
                    {
                        CMBsubListaClientesNuevos.Items.Add(d.GetString(0));
                    }
                    d.Close();

                    // Los códigos de condición de venta:
                    foreach (string item in CondicionVenta.Lista())
                    {
                        // The combo holds codes, not the entries of CondicionVenta.Lista(): each
                        // entry is turned into its code. The saved CondicionVentaClientesNuevos
                        // set further down is therefore expected to be one of these codes.
                        CMBcondicionVentaClientesNuevos.Items.Add(CondicionVenta.ObtenerCodigo(item));
                    }
                }

                // Las respnsabilidades IVA:
                Array respIva = Enum.GetValues(typeof(PriraZo.Negocio.Cliente.ResponsabilidadesIva));
                // Each enum name is added as a string so that the saved CategoriaIVA, which is
                // also a name, can be found with IndexOf further down.
                foreach (PriraZo.Negocio.Cliente.ResponsabilidadesIva item in respIva)
                {
                    CMBcategoriaIVA.Items.Add(item.ToString());
                }

                if (conectado)
                {
                    // Los códigos de concepto:
                    d = PriraZo.Negocio.Concepto.Tabla("DISTINCT Codigo");
                    while (d.Read())
                    {
                        // Each distinct concept code is read once per row and added to all three
                        // concept combos, so the three get the same list here.
                        CMBconceptoPedidos.Items.Add(d.GetString(0));
                        CMBconceptoRemitos.Items.Add(d.GetString(0));
                        CMBconceptoDevoluciones.Items.Add(d.GetString(0));
                    }
                    d.Close();
                }

                // Lo deserializa:
                ConfiguracionDesktopLeida = ConfiguracionDesktop.Leer();

                // Carga los campos:
                TXTservidor.Text = ConfiguracionDesktopLeida.Servidor;
                TXTbaseDatos.Text = ConfiguracionDesktopLeida.BaseDatos;
                TXTusuario.Text = ConfiguracionDesktopLeida.Usuario;
                TXTcontraseña.Text = ConfiguracionDesktopLeida.Contraseña;
                TXTurlServicio.Text = ConfiguracionDesktopLeida.UrlServicio;

                TXTnombreEmpresa.Text = ConfiguracionDesktopLeida.NombreEmpresa;
                TXTdireccionEmpresa.Text = ConfiguracionDesktopLeida.DireccionEmpresa;
                TXTciudadEmpresa.Text = ConfiguracionDesktopLeida.CiudadEmpresa;
                TXTcuitEmpresa.Text = ConfiguracionDesktopLeida.CuitEmpresa;
                TXTingresosBrutosEmpresa.Text = ConfiguracionDesktopLeida.IngresosBrutosEmpresa;
                // IndexOf gives -1 when the saved name is not among the enum names, for example an
                // empty string. SelectedIndex -1 then leaves the combo with nothing selected
                // rather than failing.
                CMBcategoriaIVA.SelectedIndex = CMBcategoriaIVA.Items.IndexOf(ConfiguracionDesktopLeida.CategoriaIVA);
                // Convert.ToDateTime parses the stored text with the current culture, so the saved
                // date has to be in a form that culture reads. When the text is empty, the current
                // time is formatted with that same culture and parsed back, which drops the
                // fractions of a second.
                DTPfechaInicioAct.Value = Convert.ToDateTime(ConfiguracionDesktopLeida.FechaInicioActividades.Length > 0 ? ConfiguracionDesktopLeida.FechaInicioActividades : DateTime.Now.ToString()); // El default es ahora.
                // A NumericUpDown throws ArgumentOutOfRangeException when given a value outside
                // its Minimum and Maximum. Every stored number assigned to one in this method must
                // therefore lie within the range set on that control.
                NUDsobreTasaIva.Value = Convert.ToDecimal(ConfiguracionDesktopLeida.SobreTasaIva);
                NUDcotizacion.Value = Convert.ToDecimal(ConfiguracionDesktopLeida.Cotizacion);
                TXTpathLogoEmpresa.Text = ConfiguracionDesktopLeida.PathLogoEmpresa;
                TXTleyendaRecibo.Text = ConfiguracionDesktopLeida.LeyendaRecibo;
                // The stored legends keep ~ where a line break goes, and each ~ becomes \r\n so
                // the multiline box shows separate lines. For example, "Linea 1~Linea 2" is shown
                // as two lines. The same replacement is applied to every legend below.
                TXTleyendaEncabezadoRecibo.Text = ConfiguracionDesktopLeida.LeyendaEncabezadoRecibo.Replace("~", "\r\n");
                TXTleyendaEncabezadoDevolucion.Text = ConfiguracionDesktopLeida.LeyendaEncabezadoDevolucion.Replace("~", "\r\n");
                TXTleyendaPieRemito.Text = ConfiguracionDesktopLeida.LeyendaPieRemito.Replace("~", "\r\n"); ;
                TXTtelefonoEmpresa.Text = ConfiguracionDesktopLeida.TelefonoEmpresa;
                TXTmailEmpresa.Text = ConfiguracionDesktopLeida.MailEmpresa;

                TXTderechoRegistroInspeccion.Text = ConfiguracionDesktopLeida.DerechoRegistroInspeccion;
                TXTsedronar.Text = ConfiguracionDesktopLeida.Sedronar;
                TXTcodigoPostal.Text = ConfiguracionDesktopLeida.CodigoPostal;
                TXTpaginaWeb.Text = ConfiguracionDesktopLeida.PaginaWeb;
                TXTregistroPublico.Text = ConfiguracionDesktopLeida.RegistroPublico;
                TXTfax.Text = ConfiguracionDesktopLeida.FaxEmpresa;
                TXTciudadRegistroPublico.Text = ConfiguracionDesktopLeida.CiudadRegistroPublico;
                TXTleyendaPieDevolucion.Text = ConfiguracionDesktopLeida.LeyendaPieDevolucion.Replace("~", "\r\n");

                // These three combos take the saved value through Text rather than through an
                // index, so no position in their lists is looked up. Without a connection their
                // lists are empty.
                CMBlistaClientesNuevos.Text = ConfiguracionDesktopLeida.ListaClientesNuevos;
                CMBsubListaClientesNuevos.Text = ConfiguracionDesktopLeida.SubListaClientesNuevos;
                CMBcondicionVentaClientesNuevos.Text = ConfiguracionDesktopLeida.CondicionVentaClientesNuevos;

                NUDlimitePedidosCliente.Value = ConfiguracionDesktopLeida.LimitePedidosCliente;
                NUDlimiteRecibosCliente.Value = ConfiguracionDesktopLeida.LimiteRecibosCliente;
                NUDlimiteDevolucionesCliente.Value = ConfiguracionDesktopLeida.LimiteDevolucionesCliente;
                NUDlimiteCopiasPedidos.Value = ConfiguracionDesktopLeida.LimiteCopiasPedido;
                NUDlimiteCopiasRecibo.Value = ConfiguracionDesktopLeida.LimiteCopiasRecibo;
                NUDlimiteCopiasDevolucion.Value = ConfiguracionDesktopLeida.LimiteCopiasDevolucion;

                NUDcantidadDecimales.Value = ConfiguracionDesktopLeida.CantidadDecimales;
                CHKagregarSeparadorDeMiles.Checked = ConfiguracionDesktopLeida.AgregarSeparadorDeMiles;
                TXTsimboloMoneda.Text = ConfiguracionDesktopLeida.SimboloMoneda;
                TXTdescripcionMoneda.Text = ConfiguracionDesktopLeida.DescripcionMoneda;
                TXTsimboloSegundaMoneda.Text = ConfiguracionDesktopLeida.SimboloSegundaMoneda;
                TXTdescripcionSegundaMoneda.Text = ConfiguracionDesktopLeida.DescripcionSegundaMoneda;
                CHKasociarMonedaCondVta.Checked = ConfiguracionDesktopLeida.AsociarMonedaCondicionVenta;

                CKBgeneraRutaDiaSiguiente.Checked = ConfiguracionDesktopLeida.GeneraRutaDiaSiguiente;
                // The match is exact and case-sensitive: "Hoy" checks the first radio and "Mañana"
                // the second. Any other stored value, an empty string included, leaves both
                // unchecked.
                RDBhoy.Checked = ConfiguracionDesktopLeida.FechaDeEntregaPedidos == "Hoy";
                RDBmañana.Checked = ConfiguracionDesktopLeida.FechaDeEntregaPedidos == "Mañana";

                CKBdecimalesUnidad1.Checked = ConfiguracionDesktopLeida.UtilizarEnterosUnidad1;
                CKBdecimalesUnidad2.Checked = ConfiguracionDesktopLeida.UtilizarEnterosUnidad2;

                CHKnoRedondearUnidades.Checked = ConfiguracionDesktopLeida.NoRedondearUnidades;

                CHKnoMostrarStock.Checked = ConfiguracionDesktopLeida.NoMostrarStock;
                CHKproductosMasComprados.Checked = ConfiguracionDesktopLeida.IncluirProductosMasComprados;
                NUDcantidadProductosMostrar.Value = ConfiguracionDesktopLeida.CantidadProductosMasComprados;
                TXTclasificacionProductos.Text = ConfiguracionDesktopLeida.NombreClasificacionProductos;

                CHKadvertenciaRepetirProductos.Checked = ConfiguracionDesktopLeida.AdvertenciaRepetirProductos;

                CHKsolicitarFechaDeEntrega.Checked = ConfiguracionDesktopLeida.SolicitarFechaDeEntrega;
                CHKsolicitarTipoVisita.Checked = ConfiguracionDesktopLeida.SolicitarTipoVisita;

                CHKcantidadesNegativo.Checked = ConfiguracionDesktopLeida.CantidadesEnNegativo;
                CHKbonificaciones.Checked = ConfiguracionDesktopLeida.BonificacionesAutomaticas;
                CHKmodificarBonificacionAsignada.Checked = ConfiguracionDesktopLeida.ModificarBonificacionAsignada;

                // Builds a preview of the number format from the stored values. With the separator
                // on and two decimals, "0.".PadRight(4, '0') gives "0.00", so the label reads
                // "###,##0.00". With the separator off and zero decimals the width is 2, so only
                // "0." is shown.
                LBLformatoNumeros.Text = (ConfiguracionDesktopLeida.AgregarSeparadorDeMiles ? "###,##" : string.Empty) + "0.".PadRight(2 + ConfiguracionDesktopLeida.CantidadDecimales, '0');

                CHKutilizarANSIenFechas.Checked = ConfiguracionDesktopLeida.UtilizarANSIenFechas;

                CMBconceptoRemitos.Text = ConfiguracionDesktopLeida.ConceptoDefectoRemitos;
                CMBconceptoPedidos.Text = ConfiguracionDesktopLeida.ConceptoDefectoPedidos;
                CMBconceptoDevoluciones.Text = ConfiguracionDesktopLeida.ConceptoDefectoDevoluciones;
                TXTlistaParaRemitos.Text = ConfiguracionDesktopLeida.ListaValorizaciones;

                CKBaccionesCantidadMaxima.Checked = ConfiguracionDesktopLeida.ControlarCantidadesMaximas;
                CHKcontrolarLimiteDeCredito.Checked = ConfiguracionDesktopLeida.ControlarLimiteDeCredito;
                CHKcontrolarFechasCheques.Checked = ConfiguracionDesktopLeida.ControlarFechasEnCheques;
                CHKcontrolarStock.Checked = ConfiguracionDesktopLeida.ControlarStockCero;

                // Cleared first so that loading again does not add the three names twice. Items go
                // in the order Ninguna, Alertar, Prohibir, and the saved action is matched by its
                // enum name. A name that is not one of these three gives no selection. The same
                // pattern is repeated for the other action combos below.
                CMBaccionesCantidades.Items.Clear();
                CMBaccionesCantidades.Items.Add(ConfiguracionDesktop.AccionesControles.Ninguna.ToString());
                CMBaccionesCantidades.Items.Add(ConfiguracionDesktop.AccionesControles.Alertar.ToString());
                CMBaccionesCantidades.Items.Add(ConfiguracionDesktop.AccionesControles.Prohibir.ToString());
                CMBaccionesCantidades.SelectedIndex = CMBaccionesCantidades.Items.IndexOf(ConfiguracionDesktopLeida.AccionesCantidadMaxima.ToString());

                CMBaccionesControlLimiteDeCredito.Items.Clear();
                CMBaccionesControlLimiteDeCredito.Items.Add(ConfiguracionDesktop.AccionesControles.Ninguna.ToString());
                CMBaccionesControlLimiteDeCredito.Items.Add(ConfiguracionDesktop.AccionesControles.Alertar.ToString());
                CMBaccionesControlLimiteDeCredito.Items.Add(ConfiguracionDesktop.AccionesControles.Prohibir.ToString());
                CMBaccionesControlLimiteDeCredito.SelectedIndex = CMBaccionesControlLimiteDeCredito.Items.IndexOf(ConfiguracionDesktopLeida.AccionesLimiteDeCredito.ToString());

                CMBaccionesControlarFechasCheques.Items.Clear();
                CMBaccionesControlarFechasCheques.Items.Add(ConfiguracionDesktop.AccionesControles.Ninguna.ToString());
                CMBaccionesControlarFechasCheques.Items.Add(ConfiguracionDesktop.AccionesControles.Alertar.ToString());
                CMBaccionesControlarFechasCheques.Items.Add(ConfiguracionDesktop.AccionesControles.Prohibir.ToString());
                CMBaccionesControlarFechasCheques.SelectedIndex = CMBaccionesControlarFechasCheques.Items.IndexOf(ConfiguracionDesktopLeida.AccionesControlFechasEnCheques.ToString());

                CMBaccionesControlarStock.Items.Clear();
                CMBaccionesControlarStock.Items.Add(ConfiguracionDesktop.AccionesControles.Ninguna.ToString());
                CMBaccionesControlarStock.Items.Add(ConfiguracionDesktop.AccionesControles.Alertar.ToString());
                CMBaccionesControlarStock.Items.Add(ConfiguracionDesktop.AccionesControles.Prohibir.ToString());
                CMBaccionesControlarStock.SelectedIndex = CMBaccionesControlarStock.Items.IndexOf(ConfiguracionDesktopLeida.AccionesControlStockCero.ToString());

                CHKmostrarProductosConPrecio.Checked = ConfiguracionDesktopLeida.MostrarProductosConPrecio;
                CHKmostrarProductosConPrecioDevoluciones.Checked = ConfiguracionDesktopLeida.MostrarProductosConPrecioDevoluciones;

                CHKprocesarRuta.Checked = ConfiguracionDesktopLeida.MostrarBotonProcesarRuta;

                CHKaplicarComprobanteDiferenteSucursal.Checked = ConfiguracionDesktopLeida.AplicarComprobantesDiferenteSucursal;

                CHKtomarDescuentosEnAplicacionesParciales.Checked = ConfiguracionDesktopLeida.TomarDescuentosEnAplicacionesParciales;

                CHKutilizarServicioSincronizador.Checked = ConfiguracionDesktopLeida.UtilizarServicioSincronizador;

                CHKexigirComprobanteOriginal.Checked = ConfiguracionDesktopLeida.ExigirComprobanteOriginal;

                CHKcontrolarPartidas.Checked = ConfiguracionDesktopLeida.ControlarPartidas;

                CHKaplicarDiferenteCondicionVenta.Checked = ConfiguracionDesktopLeida.AplicarDiferenteCondicionVenta;

                CHKcontrolarVigenciaRuta.Checked = ConfiguracionDesktopLeida.AvisarNecesidadRecibirRuta;

                CHKgeolocalizacionFinalizarVisita.Checked = ConfiguracionDesktopLeida.GeolocalizacionFinalizarVisita;

                CHKcontrolPrecioPiso.Checked = ConfiguracionDesktopLeida.ControlaBonificacionPrecioPiso;

                CHKcargaManualEcheq.Checked = ConfiguracionDesktopLeida.CargaManualEcheq;

                CHKcalcularPPC.Checked = ConfiguracionDesktopLeida.CalcularPPC;

                // Same three action names and the same name lookup as the other action combos.
                CMBaccionesPPC.Items.Clear();
                CMBaccionesPPC.Items.Add(ConfiguracionDesktop.AccionesControles.Ninguna.ToString());
                CMBaccionesPPC.Items.Add(ConfiguracionDesktop.AccionesControles.Alertar.ToString());
                CMBaccionesPPC.Items.Add(ConfiguracionDesktop.AccionesControles.Prohibir.ToString());
                CMBaccionesPPC.SelectedIndex = CMBaccionesPPC.Items.IndexOf(ConfiguracionDesktopLeida.AccionesPPC.ToString());

                CHKdescuentoAsociadoPPC.Checked = ConfiguracionDesktopLeida.AsociarDescuentosConPPC;

                // The stored values are cast to decimal for the NumericUpDown controls, and the
                // same range rule applies as for the other numeric boxes.
                NUDrecargoDesde.Value = (decimal)ConfiguracionDesktopLeida.DesdeRecargo;

                NUDdescuentosHasta.Value = (decimal)ConfiguracionDesktopLeida.HastaDescuento;

                CHKprohibirRecibo.Checked = ConfiguracionDesktopLeida.ProhibirCargaRecibo;

                NUDvalorMaximoPPC.Value = (decimal)ConfiguracionDesktopLeida.ValorMaximoPPC;

                // A DateTimePicker throws ArgumentOutOfRangeException for a value before its
                // MinDate or after its MaxDate, so the stored date must fall within that range.
                // The same holds for the start time further down.
                DTPfechaControlPPC.Value = ConfiguracionDesktopLeida.FechaControlPPC;

                CHKpagosACuenta.Checked = ConfiguracionDesktopLeida.ControlPagosaCuenta;

                // Only the exact text "Remito" selects the remito format and reveals the CAI
                // warning label and the days box, filled with the stored day count. Any other
                // value, empty included, selects the devolución radio and leaves the label and the
                // days box at the visibility set in the designer.
                if (ConfiguracionDesktopLeida.FormatoDevolucion == "Remito")
                {
                    RDBremito.Checked = true;
                    LBLavisar.Visible = true;
                    NUDdiasVencimientoCAI.Visible = true;
                    NUDdiasVencimientoCAI.Value = (decimal)ConfiguracionDesktopLeida.DiasVencimientoCAI;
                }
                else
                {
                    RDBdevolucion.Checked = true;
                }

                CHKlongitudFijaSalida.Checked = ConfiguracionDesktopLeida.ArchivosSalidaLogitudFija;
                CHKzipSalida.Checked = ConfiguracionDesktopLeida.ArchivosSalidaZip;

                // The seed is the value saved with the settings, which the first-use branch below
                // creates. Each module licence is shown in its own box as stored.
                TXTsemillaLicencia.Text = ConfiguracionDesktopLeida.SemillaLicencia;
                TXTlicenciaCobranza.Text = ConfiguracionDesktopLeida.LicenciaCobranza;
                TXTlicenciaDevoluciones.Text = ConfiguracionDesktopLeida.LicenciaDevoluciones;
                TXTlicenciaFacturacion.Text = ConfiguracionDesktopLeida.LicenciaFacturacion;
                TXTlicenciaGastos.Text = ConfiguracionDesktopLeida.LicenciaGastos;
                TXTlicenciaPedidos.Text = ConfiguracionDesktopLeida.LicenciaPedidos;
                TXTlicenciaPromociones.Text = ConfiguracionDesktopLeida.LicenciaPromociones;
                TXTlicenciaRemitos.Text = ConfiguracionDesktopLeida.LicenciaRemitos;

                CHKusaRutasDiscv.Checked = ConfiguracionDesktopLeida.UsaRutasDiscv;
                CHKversionDiscovery.Checked = ConfiguracionDesktopLeida.VersionSuperior371;
                TXTpathDiscv.Text = ConfiguracionDesktopLeida.PathDiscv;
                TXTpathEmpresaDiscv.Text = ConfiguracionDesktopLeida.PathEmpresaDiscv;
                TXTpuntoVentaDefecto.Text = ConfiguracionDesktopLeida.PuntoVentaDefecto;

                TXTsegundaUnidad.Text = ConfiguracionDesktopLeida.SegundaUnidadDiscv;
                TXTcodigoSeleccionProductos.Text = ConfiguracionDesktopLeida.CodigoSeleccionProductos;

                CHKversion431.Checked = ConfiguracionDesktopLeida.VersionSuperior431;
                CHKversionSuperior460.Checked = ConfiguracionDesktopLeida.VersionSuperior460;

                TXTservidorbas.Text = ConfiguracionDesktopLeida.ServidorBAS;
                TXTbasebas.Text = ConfiguracionDesktopLeida.BaseDatosBAS;
                TXTusuariobas.Text = ConfiguracionDesktopLeida.UsuarioBAS;
                TXTcontraseñabas.Text = ConfiguracionDesktopLeida.ContraseñaBAS;

                // The two authentication radios are set from opposite values of one flag, so
                // exactly one of them is checked.
                RDBsqlBas.Checked = ConfiguracionDesktopLeida.AutenticacionSQLBAS;
                RDBwindowsBas.Checked = !ConfiguracionDesktopLeida.AutenticacionSQLBAS;
                DTPhorainicio.Value = ConfiguracionDesktopLeida.HoraInicio;
                // Numeric values are shown as text through ToString, so the box holds the number
                // in the current culture's format.
                TXTintervaloExportador.Text = ConfiguracionDesktopLeida.IntervaloEjecucionServicioExportador.ToString();
                // CMBdiaGeneracion is not filled in this method, so its items come from the
                // designer. A saved day that is not among them gives no selection.
                CMBdiaGeneracion.SelectedIndex = CMBdiaGeneracion.Items.IndexOf(ConfiguracionDesktopLeida.DiaGeneracion);
                CHKvendedorEnComentario.Checked = ConfiguracionDesktopLeida.TomarVendedorDesdeComentario;
                TXTtablaBonificacionesMaxima.Text = ConfiguracionDesktopLeida.TablaBonificacionesMaxima;
                TXTatributoCategoriaProducto.Text = ConfiguracionDesktopLeida.AtributoCategoriaProducto;
                TXTcategoriaRequiereDatosAdicionales.Text = ConfiguracionDesktopLeida.CategoriaRequiereDatosAdicionales;
                TXTatributoClasificacionProductos.Text = ConfiguracionDesktopLeida.AtributoClasificacionProductos;
                TXTcodigoItemsTexto.Text = ConfiguracionDesktopLeida.CodigoItemTexto;
                CHKordenarPorRecurso.Checked = ConfiguracionDesktopLeida.OrdenarPedidosPorRecurso;
                CHKobservacionEnAgrupaciones.Checked = ConfiguracionDesktopLeida.ObservacionEnAgrupacionesProductos;
                TXTitemCotizaciones.Text = ConfiguracionDesktopLeida.CodigoItemCotizaciones;
                TXTcodigoTablaMoneda.Text = ConfiguracionDesktopLeida.CodigoTablaMoneda;
                CHKordenCompra.Checked = ConfiguracionDesktopLeida.OrdenCompraDesdeComentario;

                TXTservidorICR.Text = ConfiguracionDesktopLeida.ServidorICR;
                TXTbaseICR.Text = ConfiguracionDesktopLeida.BaseDatosICR;
                TXTusuarioICR.Text = ConfiguracionDesktopLeida.UsuarioICR;
                TXTcontraseñaICR.Text = ConfiguracionDesktopLeida.ContraseñaICR;

                // Same opposite-value pairing as the BAS radios above, for the ICR connection.
                RDBsqlICR.Checked = ConfiguracionDesktopLeida.AutenticacionSQLICR;
                RDBwindowsICR.Checked = !ConfiguracionDesktopLeida.AutenticacionSQLICR;
                TXTinteravloImportador.Text = ConfiguracionDesktopLeida.IntervaloEjecucionServicioImportador.ToString();
                TXTempresaICR.Text = ConfiguracionDesktopLeida.EmpresaICR.ToString();
                TXTsucursalICR.Text = ConfiguracionDesktopLeida.SucursalICR.ToString();
                TXTretIvaICR.Text = ConfiguracionDesktopLeida.TablaRetIva.ToString();
                TXTretSussICR.Text = ConfiguracionDesktopLeida.TablaRetSuss.ToString();
                TXTretIibbICR.Text = ConfiguracionDesktopLeida.TablaRetIibb.ToString();
                TXTretGananciasICR.Text = ConfiguracionDesktopLeida.TablaRetGanancias.ToString();
                TXTctaBancariaICR.Text = ConfiguracionDesktopLeida.CuentaBancaria;

                TXThostCorreo.Text = ConfiguracionDesktopLeida.HostCorreo;
                TXTusuarioCorreo.Text = ConfiguracionDesktopLeida.UsuarioCorreo;
                TXTcontraseñaCorreo.Text = ConfiguracionDesktopLeida.ContraseñaCorreo;
                TXTpuertoCorreo.Text = ConfiguracionDesktopLeida.PuertoCorreo;
                TXTremitenteCorreo.Text = ConfiguracionDesktopLeida.RemitenteCorreo;
                CHKssl.Checked = ConfiguracionDesktopLeida.HabilitarSSL;
                TXTdestinatariosEcheq.Text = ConfiguracionDesktopLeida.DestinatariosRechazoEcheq;

                CHKimprimirEnPDF.Checked = ConfiguracionDesktopLeida.ImprimirEnPdfInformes;
                CHKimprimirPedidoEnPDF.Checked = ConfiguracionDesktopLeida.ImprimirPedidoEnPdfYEnviarPorCorreo;
                CHKimprimirReciboEnPDF.Checked = ConfiguracionDesktopLeida.ImprimirReciboEnPdfYEnviarPorCorreo;
                CHKimprimirDevolucionEnPDF.Checked = ConfiguracionDesktopLeida.ImprimirDevolucionEnPdfYEnviarPorCorreo;
                CHKimprimirRemitoEnPDF.Checked = ConfiguracionDesktopLeida.ImprimirRemitoEnPdfYEnviarPorCorreo;
                TXTconCopiaPedido.Text = ConfiguracionDesktopLeida.ConCopiaPedidos;
                TXTconCopiaRecibo.Text = ConfiguracionDesktopLeida.ConCopiaRecibos;
                TXTconCopiaDevolucion.Text = ConfiguracionDesktopLeida.ConCopiaDevoluciones;
                TXTconCopiaRemito.Text = ConfiguracionDesktopLeida.ConCopiaRemitos;
                TXTasuntoPedido.Text = ConfiguracionDesktopLeida.AsuntoPedido;
                TXTasuntoRecibo.Text = ConfiguracionDesktopLeida.AsuntoRecibo;
                TXTasuntoDevolucion.Text = ConfiguracionDesktopLeida.AsuntoDevolucion;
                TXTasuntoRemito.Text = ConfiguracionDesktopLeida.AsuntoRemito;
                TXTcuerpoPedido.Text = ConfiguracionDesktopLeida.CuerpoPedido;
                TXTcuerpoRecibo.Text = ConfiguracionDesktopLeida.CuerpoRecibo;
                TXTcuerpoDevolucion.Text = ConfiguracionDesktopLeida.CuerpoDevolucion;
                TXTcuerpoRemito.Text = ConfiguracionDesktopLeida.CuerpoRemito;

                CHKimprimirComprobantesMonedaPrincipal.Checked = ConfiguracionDesktopLeida.ImprimirComprobantesMonedaPrincipal;
                CHKimprimirComprobantesMonedaSecundaria.Checked = ConfiguracionDesktopLeida.ImprimirComprobantesSegundaMoneda;

                TXTdestinatariosCierre.Text = ConfiguracionDesktopLeida.DestinatariosCierreActividad;
                TXTasuntoCierre.Text = ConfiguracionDesktopLeida.AsuntoCierreActividad;

                // Same exact-match rule as the delivery-date radios: a stored FormatoImpresion
                // other than "Estandar" or "Alternativa" leaves both unchecked.
                rbtnImpresionEstandar.Checked = ConfiguracionDesktopLeida.FormatoImpresion == "Estandar";
                rbtnImpresionAlternativa.Checked = ConfiguracionDesktopLeida.FormatoImpresion == "Alternativa";
                TXTleyendaEncabezadoRemito.Text = ConfiguracionDesktopLeida.LeyendaEncabezadoRemito.Replace("~", "\r\n");
                TXTleyendaEncabezadoPedido.Text = ConfiguracionDesktopLeida.LeyendaEncabezadoPedido.Replace("~", "\r\n");
                TXTleyendaPiePedido.Text = ConfiguracionDesktopLeida.LeyendaPiePedido.Replace("~", "\r\n");
                TXTletraPedido.Text = ConfiguracionDesktopLeida.LetraPedido;
                TXTletraRemito.Text = ConfiguracionDesktopLeida.LetraRemito;
                TXTletraRecibo.Text = ConfiguracionDesktopLeida.LetraRecibo;
                TXTcodigoRemito.Text = ConfiguracionDesktopLeida.CodigoRemito;

                // These connection values and the two lists are only copied into fields of the
                // form here. No control is filled from them in this method.
                servidorConsultas = ConfiguracionDesktopLeida.ServidorConsulta;
                baseConsultas = ConfiguracionDesktopLeida.BaseConsulta;
                usuarioConsultas = ConfiguracionDesktopLeida.UsuarioConsulta;
                contraseñaConsulta = ConfiguracionDesktopLeida.ContraseñaConsulta;
                listaConsultas = ConfiguracionDesktopLeida.ConsultasOnline;
                listaGrupos = ConfiguracionDesktopLeida.GruposCorreo;

                tbxUserId.Text = ConfiguracionDesktopLeida.UserId;
                tbxClientId.Text = ConfiguracionDesktopLeida.ClientId;
                tbxClientSecret.Text = ConfiguracionDesktopLeida.ClientSecret;
                tbxCode.Text = ConfiguracionDesktopLeida.Code;
                tbxToken.Text = ConfiguracionDesktopLeida.TokenMP;
                tbxRefreshToken.Text = ConfiguracionDesktopLeida.RefreshToken;

                // Without a connection, dt stays the empty table just created. The branch below is
                // then skipped and no MercadoPago call is made.
                DataTable dt = new DataTable();
                dt = conectado ? MercadoPago.ObtenerSucursales() : dt;
                if (dt.Rows.Count > 0)
                {
                    // The grid and the branch combo are both bound to this one table. The combo
                    // shows Nombre, yields CodigoExterno as its value, and starts with no branch
                    // chosen. The table must have a CodigoExterno column, or the header lookup
                    // returns null.
                    dgvSucursales.DataSource = dt;
                    dgvSucursales.AllowUserToAddRows = false;
                    dgvSucursales.Columns["CodigoExterno"].HeaderText = "Codigo";
                    btnEliminarSuc.Visible = true;
                    cbxSucursal.DataSource = dt;
                    cbxSucursal.ValueMember = "CodigoExterno";
                    cbxSucursal.DisplayMember = "Nombre";
                    cbxSucursal.SelectedIndex = -1;

                    DataTable dt2 = new DataTable();
                    // Points of sale are only queried once at least one branch came back, which
                    // can only happen with an open connection. The returned table must contain the
                    // CodigoExterno and Nombre1 columns, and Nombre1 is shown under the header
                    // Sucursal.
                    dt2 = MercadoPago.ObtenerPuntosDeVenta(null);
                    if (dt2.Rows.Count > 0)
                    {
                        dgvPuntosVenta.DataSource = dt2;
                        dgvPuntosVenta.AllowUserToAddRows = false;
                        dgvPuntosVenta.Columns["CodigoExterno"].HeaderText = "Codigo";
                        dgvPuntosVenta.Columns["Nombre1"].HeaderText = "Sucursal";
                        btnEliminarPuntoVenta.Visible = true;
                    }
                }
            }
            else // Si no existe es porque es un alta por primera vez.
            {
                // First use: a new configuration gets the seed from CrearSemilla, which is also
                // shown in its box, and is saved at once. No list or other field is filled in this
                // case, so they keep their designer values.
                ConfiguracionDesktop config = new ConfiguracionDesktop();

                TXTsemillaLicencia.Text = PriraZo.Licencia.Licencia.CrearSemilla();
                config.SemillaLicencia = TXTsemillaLicencia.Text;
                ConfiguracionDesktop.Guardar(config);
            }
        }

        private void BTNexplorarLogo_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked here. The chosen file is examined in OFDlogo_FileOk
            // below, which sets the path only when the image passes its checks.
            OFDlogo.ShowDialog();
        }

        private void OFDlogo_FileOk(object sender, CancelEventArgs e)
        {
            // Loading the file as a Bitmap is how its size is read, and a file that is not an
            // image makes the constructor throw. The limit is inclusive: 300 by 200 pixels is
            // accepted, while 301 by 200 is not.
            Bitmap b = new Bitmap(OFDlogo.FileName);
            if (b.Width <= 300 && b.Height <= 200)
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(OFDlogo.FileName);
                // 300 * 1024 is 307200 bytes, so a file of exactly that size passes and one byte
                // more shows the message. In either rejected case e.Cancel is not set, so the
                // dialog still closes, and the path box keeps its previous text.
                if (fi.Length > 300 * 1024)
                {
                    MessageBox.Show("La imagen puede ser de hasta 300 Kb.", "ATENCION", MessageBoxButtons.OK);
                }
                else
                {
                    TXTpathLogoEmpresa.Text = OFDlogo.FileName;
                }
            }
            else
            {
                MessageBox.Show("La imagen puede ser de hasta 300 pixels de ancho por 200 pixels de alto.", "ATENCION", MessageBoxButtons.OK);
            }
        }

        private void BTNexplorarDiscv_Click(object sender, EventArgs e)
        {
            // FBDdiscv serves both folder buttons, so each one sets its own Description before
            // showing the dialog.
            FBDdiscv.Description = "Seleccione la carpeta del programa Discovery";
            // Any result other than Cancel takes the selected path. Closing the dialog without
            // choosing returns Cancel and leaves the box as it was.
            if (FBDdiscv.ShowDialog() != DialogResult.Cancel)
            {
                TXTpathDiscv.Text = FBDdiscv.SelectedPath;
            }
        }

        private void BTNexplorarEmpresa_Click(object sender, EventArgs e)
        {
            FBDdiscv.Description = "Seleccione la carpeta del Empresa de Trtabajo";
            // Same shared dialog and Cancel rule as the button above, filling the company folder
            // box instead.
            if (FBDdiscv.ShowDialog() != DialogResult.Cancel)
            {
                TXTpathEmpresaDiscv.Text = FBDdiscv.SelectedPath;
            }
        }

        private void CHKagregarSeparadorDeMiles_CheckedChanged(object sender, EventArgs e)
        {
            // Same expression as in the load step, but read from the live controls so the preview
            // follows each change. For example, three decimals with the separator off gives
            // "0.000".
            LBLformatoNumeros.Text = (CHKagregarSeparadorDeMiles.Checked ? "###,##" : string.Empty) + "0.".PadRight(2 + Convert.ToInt32(NUDcantidadDecimales.Value), '0');
        }

        private void NUDcantidadDecimales_ValueChanged(object sender, EventArgs e)
        {
            // Repeats the text built by the check-box handler. The two must stay alike, or the
            // preview will differ depending on which control changed last.
            LBLformatoNumeros.Text = (CHKagregarSeparadorDeMiles.Checked ? "###,##" : string.Empty) + "0.".PadRight(2 + Convert.ToInt32(NUDcantidadDecimales.Value), '0');
        }

        private void RDBsql_CheckedChanged(object sender, EventArgs e)
        {
            // SQL authentication needs a typed user and password, so the BAS login boxes are
            // enabled. The Windows handler below disables them, since that mode uses the Windows
            // account instead.
            TXTusuariobas.Enabled = true;
            TXTcontraseñabas.Enabled = true;
        }

        private void RDBwindows_CheckedChanged(object sender, EventArgs e)
        {
            TXTusuariobas.Enabled = false;
            TXTcontraseñabas.Enabled = false;
        }

        private void CHKcalcularPPC_CheckedChanged(object sender, EventArgs e)
        {
            // The panel is shown only while the PPC check box is on. Hiding it keeps its controls
            // and their values and only takes them out of view.
            if (CHKcalcularPPC.Checked)
            {
                PNLaccionesPPC.Show();
            }
            else
            {
                PNLaccionesPPC.Hide();
            }
        }
    }
}
