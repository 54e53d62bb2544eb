/*
 * Saves the settings edited on this configuration form when the save button is clicked. The
 * handler loads a configuration object and copies most controls onto its properties. Along the way
 * it trims some text, turns multi-line legends into single lines with "~", falls back to 0 for
 * empty numeric text boxes and, only when a choice is selected, parses combo items into
 * AccionesControles. Mail distribution settings come from ConfiguracionDesktopLeida when it is
 * set, and query, group and token data come from class members rather than controls. If
 * fixed-length output and Discovery routes are both on, it shows a warning and saves nothing;
 * otherwise it saves, replaces FRMprincipal.configuracionLeida and closes the form.
 */
using System;
using System.Windows.Forms;

namespace PriraZo.Desktop
{
	public partial class FRMconfiguracionDesktop : Form
	{
		/// <summary>
		/// Reads every control into one ConfiguracionDesktop and persists it. Any conversion
		/// exception raised in the assignments below ends the handler before
		/// ConfiguracionDesktop.Guardar is reached.
		/// </summary>
		private void BTNguardar_Click(object sender, EventArgs e)
		{
			// Starts from the object returned by ConfiguracionDesktop.Leer, so any property this
			// handler skips, or assigns only conditionally, keeps the value that object already
			// held.
			ConfiguracionDesktop cd = ConfiguracionDesktop.Leer();
			cd.Servidor = this.TXTservidor.Text;
			cd.BaseDatos = this.TXTbaseDatos.Text;
			cd.Usuario = this.TXTusuario.Text;
			cd.Contraseña = this.TXTcontraseña.Text;
			cd.UrlServicio = this.TXTurlServicio.Text;
			// Only these company fields and the combo texts further down are trimmed. Other text
			// boxes, such as the logo path or phone, are stored exactly as typed, including
			// leading or trailing spaces.
			cd.NombreEmpresa = this.TXTnombreEmpresa.Text.Trim();
			cd.DireccionEmpresa = this.TXTdireccionEmpresa.Text.Trim();
			cd.CiudadEmpresa = this.TXTciudadEmpresa.Text.Trim();
			cd.CuitEmpresa = this.TXTcuitEmpresa.Text.Trim();
			cd.IngresosBrutosEmpresa = this.TXTingresosBrutosEmpresa.Text.Trim();
			// SelectedIndex is -1 when nothing is chosen. In that case an empty string is stored
			// instead of calling ToString on a null SelectedItem.
			cd.CategoriaIVA = ((this.CMBcategoriaIVA.SelectedIndex == -1) ? "" : this.CMBcategoriaIVA.SelectedItem.ToString());
			// Stored as text with a two-digit day, a two-digit month and a four-digit year, and
			// with no time part. In a .NET custom format, "/" is replaced by the current culture's
			// date separator, so the stored separator follows that culture.
			cd.FechaInicioActividades = this.DTPfechaInicioAct.Value.ToString("dd/MM/yyyy");
			// NumericUpDown.Value is a decimal and is widened to double here. The integer settings
			// below instead use Convert.ToInt32, which rounds half to even (2.5 becomes 2); whole
			// values pass unchanged.
			cd.SobreTasaIva = Convert.ToDouble(this.NUDsobreTasaIva.Value);
			cd.Cotizacion = Convert.ToDouble(this.NUDcotizacion.Value);
			cd.PathLogoEmpresa = this.TXTpathLogoEmpresa.Text;
			cd.TelefonoEmpresa = this.TXTtelefonoEmpresa.Text;
			cd.MailEmpresa = this.TXTmailEmpresa.Text;
			cd.DerechoRegistroInspeccion = this.TXTderechoRegistroInspeccion.Text;
			cd.Sedronar = this.TXTsedronar.Text;
			cd.CodigoPostal = this.TXTcodigoPostal.Text;
			cd.PaginaWeb = this.TXTpaginaWeb.Text;
			cd.RegistroPublico = this.TXTregistroPublico.Text;
			cd.FaxEmpresa = this.TXTfax.Text;
			cd.CiudadRegistroPublico = this.TXTciudadRegistroPublico.Text;
			// Reads the combo's Text rather than SelectedItem, so text typed into an editable
			// combo is saved even if it matches no item.
			cd.ListaClientesNuevos = CMBlistaClientesNuevos.Text.Trim();
			cd.SubListaClientesNuevos = CMBsubListaClientesNuevos.Text.Trim();
			cd.CondicionVentaClientesNuevos = CMBcondicionVentaClientesNuevos.Text.Trim();
			cd.LimitePedidosCliente = Convert.ToInt32(this.NUDlimitePedidosCliente.Value);
			cd.LimiteRecibosCliente = Convert.ToInt32(this.NUDlimiteRecibosCliente.Value);
			cd.LimiteDevolucionesCliente = Convert.ToInt32(this.NUDlimiteDevolucionesCliente.Value);
            cd.CantidadDecimales = Convert.ToInt32(this.NUDcantidadDecimales.Value);
			cd.AgregarSeparadorDeMiles = this.CHKagregarSeparadorDeMiles.Checked;
			cd.SimboloMoneda = this.TXTsimboloMoneda.Text;
			cd.DescripcionMoneda = this.TXTdescripcionMoneda.Text;
			cd.SimboloSegundaMoneda = this.TXTsimboloSegundaMoneda.Text;
			cd.DescripcionSegundaMoneda = this.TXTdescripcionSegundaMoneda.Text;
			cd.AsociarMonedaCondicionVenta = this.CHKasociarMonedaCondVta.Checked;
			cd.UtilizarANSIenFechas = this.CHKutilizarANSIenFechas.Checked;
			cd.GeneraRutaDiaSiguiente = this.CKBgeneraRutaDiaSiguiente.Checked;
			// Only RDBhoy is tested, so any state other than RDBhoy being checked is stored as
			// "Mañana".
			cd.FechaDeEntregaPedidos = ((this.RDBhoy.Checked) ? "Hoy" : "Mañana");
			cd.UtilizarEnterosUnidad1 = this.CKBdecimalesUnidad1.Checked;
			cd.UtilizarEnterosUnidad2 = this.CKBdecimalesUnidad2.Checked;
			cd.NoRedondearUnidades = this.CHKnoRedondearUnidades.Checked;
			cd.NoMostrarStock = this.CHKnoMostrarStock.Checked;
			cd.IncluirProductosMasComprados = this.CHKproductosMasComprados.Checked;
			cd.CantidadProductosMasComprados = Convert.ToInt32(this.NUDcantidadProductosMostrar.Value);
			cd.NombreClasificacionProductos = this.TXTclasificacionProductos.Text;
			cd.ConceptoDefectoPedidos = CMBconceptoPedidos.Text.Trim();
			cd.ConceptoDefectoRemitos = CMBconceptoRemitos.Text.Trim();
			cd.ListaValorizaciones = TXTlistaParaRemitos.Text;
			cd.ConceptoDefectoDevoluciones = (CMBconceptoDevoluciones.Text.Trim());
			cd.AdvertenciaRepetirProductos = this.CHKadvertenciaRepetirProductos.Checked;
			cd.SolicitarFechaDeEntrega = this.CHKsolicitarFechaDeEntrega.Checked;
			cd.SolicitarTipoVisita = this.CHKsolicitarTipoVisita.Checked;
			cd.CantidadesEnNegativo = this.CHKcantidadesNegativo.Checked;
			cd.BonificacionesAutomaticas = this.CHKbonificaciones.Checked;
			cd.ModificarBonificacionAsignada = this.CHKmodificarBonificacionAsignada.Checked;
            cd.MostrarProductosConPrecio = this.CHKmostrarProductosConPrecio.Checked;
            cd.MostrarProductosConPrecioDevoluciones = this.CHKmostrarProductosConPrecioDevoluciones.Checked;
            cd.MostrarBotonProcesarRuta = this.CHKprocesarRuta.Checked;
            cd.AplicarComprobantesDiferenteSucursal = this.CHKaplicarComprobanteDiferenteSucursal.Checked;
			cd.TomarDescuentosEnAplicacionesParciales = this.CHKtomarDescuentosEnAplicacionesParciales.Checked;
			cd.UtilizarServicioSincronizador = this.CHKutilizarServicioSincronizador.Checked;
            cd.ControlarPartidas = this.CHKcontrolarPartidas.Checked;
            cd.ExigirComprobanteOriginal = CHKexigirComprobanteOriginal.Checked;
            cd.AvisarNecesidadRecibirRuta = CHKcontrolarVigenciaRuta.Checked;
            cd.AplicarDiferenteCondicionVenta = CHKaplicarDiferenteCondicionVenta.Checked;
			cd.GeolocalizacionFinalizarVisita = CHKgeolocalizacionFinalizarVisita.Checked;
			cd.ControlaBonificacionPrecioPiso = CHKcontrolPrecioPiso.Checked;
			cd.CargaManualEcheq = CHKcargaManualEcheq.Checked;
            cd.ControlarCantidadesMaximas = CKBaccionesCantidadMaxima.Checked;
            // The action is assigned only when an item is selected. With no selection,
            // AccionesCantidadMaxima keeps the value from Leer even though
            // ControlarCantidadesMaximas was just set.
            if(CMBaccionesCantidades.SelectedIndex > -1)
            {
                // Enum.Parse uses the item's display text, so each combo item must spell an
                // AccionesControles member name exactly, with matching case. A mismatch throws
                // ArgumentException and nothing is saved. The four blocks that follow use the same
                // pattern.
                cd.AccionesCantidadMaxima = (ConfiguracionDesktop.AccionesControles)Enum.Parse(typeof(ConfiguracionDesktop.AccionesControles), CMBaccionesCantidades.Items[CMBaccionesCantidades.SelectedIndex].ToString());
            }
            cd.ControlarLimiteDeCredito = CHKcontrolarLimiteDeCredito.Checked;
            if(CMBaccionesControlLimiteDeCredito.SelectedIndex > -1)
            {
                cd.AccionesLimiteDeCredito = (ConfiguracionDesktop.AccionesControles)Enum.Parse(typeof(ConfiguracionDesktop.AccionesControles), CMBaccionesControlLimiteDeCredito.Items[CMBaccionesControlLimiteDeCredito.SelectedIndex].ToString());
            }
            cd.ControlarFechasEnCheques = CHKcontrolarFechasCheques.Checked;
            if(CMBaccionesControlarFechasCheques.SelectedIndex > -1)
            {
                cd.AccionesControlFechasEnCheques = (ConfiguracionDesktop.AccionesControles)Enum.Parse(typeof(ConfiguracionDesktop.AccionesControles), CMBaccionesControlarFechasCheques.Items[CMBaccionesControlarFechasCheques.SelectedIndex].ToString());
            }
            cd.ControlarStockCero = CHKcontrolarStock.Checked;
            if(CMBaccionesControlarStock.SelectedIndex > -1)
            {
                cd.AccionesControlStockCero = (ConfiguracionDesktop.AccionesControles)Enum.Parse(typeof(ConfiguracionDesktop.AccionesControles), CMBaccionesControlarStock.Items[CMBaccionesControlarStock.SelectedIndex].ToString());
            }
            cd.CalcularPPC = CHKcalcularPPC.Checked;
            if(CMBaccionesPPC.SelectedIndex > -1)
            {
                cd.AccionesPPC = (ConfiguracionDesktop.AccionesControles)Enum.Parse(typeof(ConfiguracionDesktop.AccionesControles), CMBaccionesPPC.Items[CMBaccionesPPC.SelectedIndex].ToString());
            }
			cd.AsociarDescuentosConPPC = CHKdescuentoAsociadoPPC.Checked;
            cd.HastaDescuento = Convert.ToInt32(NUDdescuentosHasta.Value);
            cd.DesdeRecargo = Convert.ToInt32(NUDrecargoDesde.Value);
			cd.ProhibirCargaRecibo = CHKprohibirRecibo.Checked;
			cd.ValorMaximoPPC = Convert.ToInt32(NUDvalorMaximoPPC.Value);
			// Unlike FechaInicioActividades, this date is assigned as a DateTime, including its
			// time component.
			cd.FechaControlPPC = DTPfechaControlPPC.Value;
			cd.ControlPagosaCuenta = CHKpagosACuenta.Checked;
            cd.LimiteCopiasPedido = Convert.ToInt32(this.NUDlimiteCopiasPedidos.Value);
            cd.LimiteCopiasRecibo = Convert.ToInt32(this.NUDlimiteCopiasRecibo.Value);
            cd.LimiteCopiasDevolucion = Convert.ToInt32(this.NUDlimiteCopiasDevolucion.Value);
            cd.LeyendaRecibo = this.TXTleyendaRecibo.Text;
            // Windows line breaks become "~" so the legend is stored on one line. A bare "\n" is
            // left as is, and a "~" the user typed cannot later be told apart from a line break.
            // Every Leyenda field below except LeyendaRecibo gets the same treatment.
            cd.LeyendaEncabezadoRecibo = this.TXTleyendaEncabezadoRecibo.Text.Replace("\r\n", "~");
            cd.LeyendaEncabezadoDevolucion = this.TXTleyendaEncabezadoDevolucion.Text.Replace("\r\n", "~");
            cd.LeyendaPieRemito = this.TXTleyendaPieRemito.Text.Replace("\r\n", "~");
            // Only RDBdevolucion is checked: when it is set, "Normal" is stored; in every other
            // case, "Remito".
            cd.FormatoDevolucion = ((this.RDBdevolucion.Checked) ? "Normal" : "Remito");
            cd.DiasVencimientoCAI = Convert.ToInt32(this.NUDdiasVencimientoCAI.Value);
            cd.ImprimirComprobantesMonedaPrincipal = this.CHKimprimirComprobantesMonedaPrincipal.Checked;
            cd.ImprimirComprobantesSegundaMoneda = CHKimprimirComprobantesMonedaSecundaria.Checked;
            // The standard radio button gives "Estandar", and anything else falls back to
            // "Alternativa".
            cd.FormatoImpresion = ((this.rbtnImpresionEstandar.Checked == true) ? ("Estandar") : ("Alternativa"));
            cd.LeyendaEncabezadoRemito = this.TXTleyendaEncabezadoRemito.Text.Replace("\r\n", "~");
			cd.LeyendaEncabezadoPedido = TXTleyendaEncabezadoPedido.Text.Replace("\r\n", "~");
			cd.LeyendaPiePedido = TXTleyendaPiePedido.Text.Replace("\r\n", "~");
			cd.LetraPedido = TXTletraPedido.Text;
			cd.LetraRemito = TXTletraRemito.Text;
			cd.LetraRecibo = TXTletraRecibo.Text;
			cd.CodigoRemito = TXTcodigoRemito.Text;
			cd.LeyendaPieDevolucion = TXTleyendaPieDevolucion.Text.Replace("\r\n", "~");

			// This flag is checked against UsaRutasDiscv at the end of the handler, and the two
			// cannot be saved together.
			cd.ArchivosSalidaLogitudFija = CHKlongitudFijaSalida.Checked;
            cd.ArchivosSalidaZip = CHKzipSalida.Checked;
			cd.SemillaLicencia = TXTsemillaLicencia.Text;
			cd.LicenciaCobranza = TXTlicenciaCobranza.Text;
			cd.LicenciaDevoluciones = TXTlicenciaDevoluciones.Text;
			cd.LicenciaFacturacion = TXTlicenciaFacturacion.Text;
			cd.LicenciaGastos = TXTlicenciaGastos.Text;
			cd.LicenciaPedidos = TXTlicenciaPedidos.Text;
			cd.LicenciaPromociones = TXTlicenciaPromociones.Text;
			cd.LicenciaRemitos = TXTlicenciaRemitos.Text;

			cd.UsaRutasDiscv = CHKusaRutasDiscv.Checked;
			cd.VersionSuperior371 = CHKversionDiscovery.Checked;
			cd.PathDiscv = TXTpathDiscv.Text;
            cd.PathEmpresaDiscv = TXTpathEmpresaDiscv.Text;
            cd.PuntoVentaDefecto = TXTpuntoVentaDefecto.Text;
			cd.CodigoSeleccionProductos = TXTcodigoSeleccionProductos.Text;
			cd.SegundaUnidadDiscv = TXTsegundaUnidad.Text;
            cd.VersionSuperior431 = CHKversion431.Checked;
            cd.VersionSuperior460 = CHKversionSuperior460.Checked;
			
			cd.ServidorBAS = TXTservidorbas.Text;
			cd.BaseDatosBAS = TXTbasebas.Text;
			cd.UsuarioBAS = TXTusuariobas.Text;
			cd.ContraseñaBAS = TXTcontraseñabas.Text;
			// Checked means SQL authentication. When RDBsqlBas is unchecked, false is stored.
			cd.AutenticacionSQLBAS = this.RDBsqlBas.Checked;

			cd.HoraInicio = this.DTPhorainicio.Value;
			// Empty text gives 0. Any non-empty text that is not a whole number, including spaces
			// only, makes Convert.ToInt32 throw FormatException and stops the save.
			cd.IntervaloEjecucionServicioExportador = (this.TXTintervaloExportador.Text.Length > 0 ? Convert.ToInt32(this.TXTintervaloExportador.Text) : 0);
			// With no day selected, "Lunes" is stored as the default.
			cd.DiaGeneracion = (this.CMBdiaGeneracion.SelectedIndex > -1) ? this.CMBdiaGeneracion.SelectedItem.ToString() : "Lunes";
            cd.TomarVendedorDesdeComentario = CHKvendedorEnComentario.Checked;
			cd.AtributoCategoriaProducto = TXTatributoCategoriaProducto.Text;
			cd.CategoriaRequiereDatosAdicionales = TXTcategoriaRequiereDatosAdicionales.Text;
            cd.AtributoClasificacionProductos = TXTatributoClasificacionProductos.Text;
			cd.TablaBonificacionesMaxima = TXTtablaBonificacionesMaxima.Text;
			cd.CodigoItemTexto = TXTcodigoItemsTexto.Text;
            cd.OrdenarPedidosPorRecurso = this.CHKordenarPorRecurso.Checked;
            cd.ObservacionEnAgrupacionesProductos = CHKobservacionEnAgrupaciones.Checked;
			cd.CodigoItemCotizaciones = TXTitemCotizaciones.Text;
			cd.CodigoTablaMoneda = TXTcodigoTablaMoneda.Text;
			cd.OrdenCompraDesdeComentario = CHKordenCompra.Checked;			

			cd.ServidorICR = TXTservidorICR.Text;
			cd.BaseDatosICR = TXTbaseICR.Text;
			cd.UsuarioICR = TXTusuarioICR.Text;
			cd.ContraseñaICR = TXTcontraseñaICR.Text;
			cd.AutenticacionSQLICR = RDBsqlICR.Checked;
			
			cd.IntervaloEjecucionServicioImportador = (this.TXTinteravloImportador.Text.Length > 0 ? Convert.ToInt32(TXTinteravloImportador.Text) : 0);
			// Convert.ToInt16 accepts only -32768 to 32767. For example, "40000" throws
			// OverflowException and aborts the whole save. Empty text gives 0, as for the integer
			// tables below.
			cd.EmpresaICR = (this.TXTempresaICR.Text.Length > 0 ? Convert.ToInt16(TXTempresaICR.Text) : Convert.ToInt16(0));
			cd.SucursalICR = (this.TXTsucursalICR.Text.Length > 0 ? Convert.ToInt16(TXTsucursalICR.Text) : Convert.ToInt16(0));
			cd.TablaRetGanancias = (this.TXTretGananciasICR.Text.Length > 0 ? Convert.ToInt32(TXTretGananciasICR.Text) : Convert.ToInt32(0));
			cd.TablaRetIva = (this.TXTretIvaICR.Text.Length > 0 ? Convert.ToInt32(TXTretIvaICR.Text) : Convert.ToInt32(0));
			cd.TablaRetSuss = (this.TXTretSussICR.Text.Length > 0 ? Convert.ToInt32(TXTretSussICR.Text) : Convert.ToInt32(0));
			cd.TablaRetIibb = (this.TXTretIibbICR.Text.Length > 0 ? Convert.ToInt32(TXTretIibbICR.Text) : Convert.ToInt32(0));
			cd.CuentaBancaria = (this.TXTctaBancariaICR.Text);

			cd.HostCorreo = this.TXThostCorreo.Text;
			cd.UsuarioCorreo = this.TXTusuarioCorreo.Text;
			cd.ContraseñaCorreo = this.TXTcontraseñaCorreo.Text;
			cd.PuertoCorreo = this.TXTpuertoCorreo.Text;
			cd.RemitenteCorreo = this.TXTremitenteCorreo.Text;
			cd.HabilitarSSL = this.CHKssl.Checked;
			cd.DestinatariosRechazoEcheq = this.TXTdestinatariosEcheq.Text;

            // The recipient and SMTP values below are not read from any control in this handler.
            // They are copied from ConfiguracionDesktopLeida when it exists; when it is null, they
            // keep whatever Leer returned.
            if (ConfiguracionDesktopLeida != null)
            {
                cd.ParaGeneracion = ConfiguracionDesktopLeida.ParaGeneracion;
                cd.CCGeneracion = ConfiguracionDesktopLeida.CCGeneracion;
                cd.CCOGeneracion = ConfiguracionDesktopLeida.CCOGeneracion;
                cd.ParaProcesamiento = ConfiguracionDesktopLeida.ParaProcesamiento;
                cd.CCProcesamiento = ConfiguracionDesktopLeida.CCProcesamiento;
                cd.CCOProcesamiento = ConfiguracionDesktopLeida.CCOProcesamiento;
                cd.ParaVencimientoCAI = ConfiguracionDesktopLeida.ParaVencimientoCAI;
                cd.CCVencimientoCAI = ConfiguracionDesktopLeida.CCVencimientoCAI;
                cd.CCOVencimientoCAI = ConfiguracionDesktopLeida.CCOVencimientoCAI;
                cd.HostSMTP = ConfiguracionDesktopLeida.HostSMTP;
                cd.Remitente = ConfiguracionDesktopLeida.Remitente;
                cd.UsuarioCorreoSMTP = ConfiguracionDesktopLeida.UsuarioCorreoSMTP;
                cd.ContraseñaCorreoSMTP = ConfiguracionDesktopLeida.ContraseñaCorreoSMTP;
                cd.NombreMostrar = ConfiguracionDesktopLeida.NombreMostrar;
                cd.PuertoSMTP = ConfiguracionDesktopLeida.PuertoSMTP;
                cd.HabilitaSSL = ConfiguracionDesktopLeida.HabilitaSSL;
            }

            cd.ImprimirEnPdfInformes = this.CHKimprimirEnPDF.Checked;
            cd.ImprimirPedidoEnPdfYEnviarPorCorreo = this.CHKimprimirPedidoEnPDF.Checked;
            cd.ImprimirReciboEnPdfYEnviarPorCorreo = this.CHKimprimirReciboEnPDF.Checked;
            cd.ImprimirDevolucionEnPdfYEnviarPorCorreo = this.CHKimprimirDevolucionEnPDF.Checked;
            cd.ImprimirRemitoEnPdfYEnviarPorCorreo = this.CHKimprimirRemitoEnPDF.Checked;
            cd.ConCopiaPedidos = TXTconCopiaPedido.Text;
            cd.ConCopiaRecibos = TXTconCopiaRecibo.Text;
            cd.ConCopiaDevoluciones = TXTconCopiaDevolucion.Text;
            cd.ConCopiaRemitos = TXTconCopiaRemito.Text;
            cd.AsuntoPedido = TXTasuntoPedido.Text;
            cd.AsuntoRecibo = TXTasuntoRecibo.Text;
            cd.AsuntoDevolucion = TXTasuntoDevolucion.Text;
            cd.AsuntoRemito = TXTasuntoRemito.Text;
            cd.CuerpoPedido = TXTcuerpoPedido.Text;
            cd.CuerpoRecibo = TXTcuerpoRecibo.Text;
            cd.CuerpoDevolucion = TXTcuerpoDevolucion.Text;
            cd.CuerpoRemito = TXTcuerpoRemito.Text;

            cd.DestinatariosCierreActividad = TXTdestinatariosCierre.Text;
            cd.AsuntoCierreActividad = TXTasuntoCierre.Text;

            // These values come from class members of the form, not from controls, so they hold
            // whatever other code on the form last assigned to them.
            cd.ServidorConsulta = servidorConsultas;
            cd.BaseConsulta = baseConsultas;
            cd.UsuarioConsulta = usuarioConsultas;
            cd.ContraseñaConsulta = contraseñaConsulta;
            cd.ConsultasOnline = listaConsultas;
            cd.GruposCorreo = listaGrupos;

            // Token and client credentials are copied as typed, with no trimming or validation.
            cd.UserId = this.tbxUserId.Text;
            cd.ClientId = this.tbxClientId.Text;
            cd.ClientSecret = this.tbxClientSecret.Text;
            cd.Code = this.tbxCode.Text;
            cd.TokenMP = this.tbxToken.Text;
            cd.RefreshToken = this.tbxRefreshToken.Text;
            // FechaToken changes only when fechaToken was actually set, that is, not
            // DateTime.MinValue, and either nothing was loaded or the date differs from the loaded
            // one. For example, if fechaToken equals ConfiguracionDesktopLeida.FechaToken, the
            // assignment is skipped and the value from Leer stays.
            if(fechaToken != DateTime.MinValue && (ConfiguracionDesktopLeida == null || fechaToken != ConfiguracionDesktopLeida.FechaToken))
            {
                cd.FechaToken = fechaToken;
            }

            // This check runs after every assignment, but the populated cd is simply dropped.
            // Nothing is persisted and the form stays open with the user's entries, so one of the
            // two options can be unchecked and saved again.
            if(cd.ArchivosSalidaLogitudFija && cd.UsaRutasDiscv)
            {
                MessageBox.Show("Para utilizar información del sistema Discovery, los archivos de salida NO deben poseer formato de longitud fija.", "Comunicación con Discovery", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The order matters. Save first, then publish the new object to the main form's
                // configuracionLeida member, then close. If Guardar throws, the shared
                // configuration is not replaced and the form stays open.
                ConfiguracionDesktop.Guardar(cd);
                FRMprincipal.configuracionLeida = cd;
                this.Close();
            }
        }
	}
}
