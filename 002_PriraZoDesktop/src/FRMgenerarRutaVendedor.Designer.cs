namespace PriraZo.Desktop
{
    partial class FRMgenerarRutaVendedor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMgenerarRutaVendedor));
            this.TXTcodigo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CHKpermisoAlterarOrdenRuta = new System.Windows.Forms.CheckBox();
            this.CHKpermisoCambiarPrecios = new System.Windows.Forms.CheckBox();
            this.CHKpermisoCambiarCondicionVenta = new System.Windows.Forms.CheckBox();
            this.CHKpermisoSobrepasarCredito = new System.Windows.Forms.CheckBox();
            this.CHKpermisoCrearClientes = new System.Windows.Forms.CheckBox();
            this.DTPfecha = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.DTPfechaEntregaPedidos = new System.Windows.Forms.DateTimePicker();
            this.NUDkgObjetivoVentas = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.NUDanticipoGastos = new System.Windows.Forms.NumericUpDown();
            this.BTNgenerarRutaAhora = new System.Windows.Forms.Button();
            this.BTNcerrar = new System.Windows.Forms.Button();
            this.GBdatos = new System.Windows.Forms.GroupBox();
            this.CMBcodigo = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TXTobservaciones = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BTNgenerarRutaAlFinal = new System.Windows.Forms.Button();
            this.LSTestado = new System.Windows.Forms.ListBox();
            this.GBpermisos = new System.Windows.Forms.GroupBox();
            this.CHKanularRecibosImpresos = new System.Windows.Forms.CheckBox();
            this.CHKenviarMensajesLabs = new System.Windows.Forms.CheckBox();
            this.CHKpermisoCambiarCotizacion = new System.Windows.Forms.CheckBox();
            this.CHKmoduloPedidos = new System.Windows.Forms.CheckBox();
            this.CHKmoduloCobranzas = new System.Windows.Forms.CheckBox();
            this.CHKmoduloDevoluciones = new System.Windows.Forms.CheckBox();
            this.CHKmoduloFacturacion = new System.Windows.Forms.CheckBox();
            this.CHKmoduloGastos = new System.Windows.Forms.CheckBox();
            this.GBmodulos = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.RBTwebService = new System.Windows.Forms.RadioButton();
            this.RBTactiveSync = new System.Windows.Forms.RadioButton();
            this.RBTftp = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.RBTpermisosRuta = new System.Windows.Forms.RadioButton();
            this.RBTpermisosVendedor = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.CHKmoduloRemitos = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.NUDkgObjetivoVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDanticipoGastos)).BeginInit();
            this.GBdatos.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.GBpermisos.SuspendLayout();
            this.GBmodulos.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TXTcodigo
            // 
            this.TXTcodigo.Location = new System.Drawing.Point(167, 29);
            this.TXTcodigo.Name = "TXTcodigo";
            this.TXTcodigo.Size = new System.Drawing.Size(222, 21);
            this.TXTcodigo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Codigo de la ruta:";
            // 
            // CHKpermisoAlterarOrdenRuta
            // 
            this.CHKpermisoAlterarOrdenRuta.AutoSize = true;
            this.CHKpermisoAlterarOrdenRuta.Location = new System.Drawing.Point(34, 20);
            this.CHKpermisoAlterarOrdenRuta.Name = "CHKpermisoAlterarOrdenRuta";
            this.CHKpermisoAlterarOrdenRuta.Size = new System.Drawing.Size(308, 17);
            this.CHKpermisoAlterarOrdenRuta.TabIndex = 0;
            this.CHKpermisoAlterarOrdenRuta.Text = "Permitir alterar el orden de los clientes en la ruta";
            this.CHKpermisoAlterarOrdenRuta.UseVisualStyleBackColor = true;
            // 
            // CHKpermisoCambiarPrecios
            // 
            this.CHKpermisoCambiarPrecios.AutoSize = true;
            this.CHKpermisoCambiarPrecios.Location = new System.Drawing.Point(34, 43);
            this.CHKpermisoCambiarPrecios.Name = "CHKpermisoCambiarPrecios";
            this.CHKpermisoCambiarPrecios.Size = new System.Drawing.Size(256, 17);
            this.CHKpermisoCambiarPrecios.TabIndex = 1;
            this.CHKpermisoCambiarPrecios.Text = "Permitir alterar precios de los productos";
            this.CHKpermisoCambiarPrecios.UseVisualStyleBackColor = true;
            // 
            // CHKpermisoCambiarCondicionVenta
            // 
            this.CHKpermisoCambiarCondicionVenta.AutoSize = true;
            this.CHKpermisoCambiarCondicionVenta.Location = new System.Drawing.Point(34, 66);
            this.CHKpermisoCambiarCondicionVenta.Name = "CHKpermisoCambiarCondicionVenta";
            this.CHKpermisoCambiarCondicionVenta.Size = new System.Drawing.Size(253, 17);
            this.CHKpermisoCambiarCondicionVenta.TabIndex = 2;
            this.CHKpermisoCambiarCondicionVenta.Text = "Permitir modificar la condición de venta";
            this.CHKpermisoCambiarCondicionVenta.UseVisualStyleBackColor = true;
            // 
            // CHKpermisoSobrepasarCredito
            // 
            this.CHKpermisoSobrepasarCredito.AutoSize = true;
            this.CHKpermisoSobrepasarCredito.Location = new System.Drawing.Point(34, 89);
            this.CHKpermisoSobrepasarCredito.Name = "CHKpermisoSobrepasarCredito";
            this.CHKpermisoSobrepasarCredito.Size = new System.Drawing.Size(356, 17);
            this.CHKpermisoSobrepasarCredito.TabIndex = 3;
            this.CHKpermisoSobrepasarCredito.Text = "Permitir sobrepasar el crédito máximo asignado al cliente";
            this.CHKpermisoSobrepasarCredito.UseVisualStyleBackColor = true;
            // 
            // CHKpermisoCrearClientes
            // 
            this.CHKpermisoCrearClientes.AutoSize = true;
            this.CHKpermisoCrearClientes.Location = new System.Drawing.Point(34, 112);
            this.CHKpermisoCrearClientes.Name = "CHKpermisoCrearClientes";
            this.CHKpermisoCrearClientes.Size = new System.Drawing.Size(214, 17);
            this.CHKpermisoCrearClientes.TabIndex = 4;
            this.CHKpermisoCrearClientes.Text = "Permitir ingresar clientes nuevos";
            this.CHKpermisoCrearClientes.UseVisualStyleBackColor = true;
            // 
            // DTPfecha
            // 
            this.DTPfecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTPfecha.Location = new System.Drawing.Point(167, 55);
            this.DTPfecha.Name = "DTPfecha";
            this.DTPfecha.Size = new System.Drawing.Size(222, 21);
            this.DTPfecha.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Fecha de la ruta:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(197, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Fecha de entrega de los pedidos:";
            // 
            // DTPfechaEntregaPedidos
            // 
            this.DTPfechaEntregaPedidos.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTPfechaEntregaPedidos.Location = new System.Drawing.Point(218, 102);
            this.DTPfechaEntregaPedidos.Name = "DTPfechaEntregaPedidos";
            this.DTPfechaEntregaPedidos.Size = new System.Drawing.Size(171, 21);
            this.DTPfechaEntregaPedidos.TabIndex = 2;
            // 
            // NUDkgObjetivoVentas
            // 
            this.NUDkgObjetivoVentas.Location = new System.Drawing.Point(218, 128);
            this.NUDkgObjetivoVentas.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.NUDkgObjetivoVentas.Name = "NUDkgObjetivoVentas";
            this.NUDkgObjetivoVentas.Size = new System.Drawing.Size(171, 21);
            this.NUDkgObjetivoVentas.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(149, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Objetivo de ventas (Kg):";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Anticipo para gastos:";
            // 
            // NUDanticipoGastos
            // 
            this.NUDanticipoGastos.Location = new System.Drawing.Point(218, 154);
            this.NUDanticipoGastos.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.NUDanticipoGastos.Name = "NUDanticipoGastos";
            this.NUDanticipoGastos.Size = new System.Drawing.Size(171, 21);
            this.NUDanticipoGastos.TabIndex = 4;
            // 
            // BTNgenerarRutaAhora
            // 
            this.BTNgenerarRutaAhora.Location = new System.Drawing.Point(34, 33);
            this.BTNgenerarRutaAhora.Name = "BTNgenerarRutaAhora";
            this.BTNgenerarRutaAhora.Size = new System.Drawing.Size(232, 75);
            this.BTNgenerarRutaAhora.TabIndex = 0;
            this.BTNgenerarRutaAhora.Text = "Generar ruta ahora";
            this.BTNgenerarRutaAhora.UseVisualStyleBackColor = true;
            this.BTNgenerarRutaAhora.Click += new System.EventHandler(this.BTNgenerarRutaAhora_Click);
            // 
            // BTNcerrar
            // 
            this.BTNcerrar.Location = new System.Drawing.Point(34, 193);
            this.BTNcerrar.Name = "BTNcerrar";
            this.BTNcerrar.Size = new System.Drawing.Size(232, 52);
            this.BTNcerrar.TabIndex = 3;
            this.BTNcerrar.Text = "Cerrar";
            this.BTNcerrar.UseVisualStyleBackColor = true;
            this.BTNcerrar.Click += new System.EventHandler(this.BTNcerrar_Click);
            // 
            // GBdatos
            // 
            this.GBdatos.Controls.Add(this.CMBcodigo);
            this.GBdatos.Controls.Add(this.label8);
            this.GBdatos.Controls.Add(this.TXTobservaciones);
            this.GBdatos.Controls.Add(this.label1);
            this.GBdatos.Controls.Add(this.TXTcodigo);
            this.GBdatos.Controls.Add(this.DTPfecha);
            this.GBdatos.Controls.Add(this.label3);
            this.GBdatos.Controls.Add(this.DTPfechaEntregaPedidos);
            this.GBdatos.Controls.Add(this.label4);
            this.GBdatos.Controls.Add(this.NUDkgObjetivoVentas);
            this.GBdatos.Controls.Add(this.label6);
            this.GBdatos.Controls.Add(this.label5);
            this.GBdatos.Controls.Add(this.NUDanticipoGastos);
            this.GBdatos.Location = new System.Drawing.Point(7, 6);
            this.GBdatos.Name = "GBdatos";
            this.GBdatos.Size = new System.Drawing.Size(413, 430);
            this.GBdatos.TabIndex = 0;
            this.GBdatos.TabStop = false;
            this.GBdatos.Text = "Datos de la ruta para el vendedor";
            // 
            // CMBcodigo
            // 
            this.CMBcodigo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBcodigo.FormattingEnabled = true;
            this.CMBcodigo.Location = new System.Drawing.Point(167, 29);
            this.CMBcodigo.Name = "CMBcodigo";
            this.CMBcodigo.Size = new System.Drawing.Size(222, 21);
            this.CMBcodigo.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(19, 203);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Observaciones:";
            // 
            // TXTobservaciones
            // 
            this.TXTobservaciones.Location = new System.Drawing.Point(120, 200);
            this.TXTobservaciones.Multiline = true;
            this.TXTobservaciones.Name = "TXTobservaciones";
            this.TXTobservaciones.Size = new System.Drawing.Size(269, 211);
            this.TXTobservaciones.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BTNgenerarRutaAlFinal);
            this.groupBox2.Controls.Add(this.LSTestado);
            this.groupBox2.Controls.Add(this.BTNgenerarRutaAhora);
            this.groupBox2.Controls.Add(this.BTNcerrar);
            this.groupBox2.Location = new System.Drawing.Point(7, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(839, 372);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Acciones";
            // 
            // BTNgenerarRutaAlFinal
            // 
            this.BTNgenerarRutaAlFinal.Location = new System.Drawing.Point(34, 113);
            this.BTNgenerarRutaAlFinal.Name = "BTNgenerarRutaAlFinal";
            this.BTNgenerarRutaAlFinal.Size = new System.Drawing.Size(232, 75);
            this.BTNgenerarRutaAlFinal.TabIndex = 5;
            this.BTNgenerarRutaAlFinal.Text = "Generar ruta al final";
            this.BTNgenerarRutaAlFinal.UseVisualStyleBackColor = true;
            this.BTNgenerarRutaAlFinal.Click += new System.EventHandler(this.BTNgenerarRutaAlFinal_Click);
            // 
            // LSTestado
            // 
            this.LSTestado.BackColor = System.Drawing.SystemColors.Control;
            this.LSTestado.FormattingEnabled = true;
            this.LSTestado.Location = new System.Drawing.Point(292, 33);
            this.LSTestado.Name = "LSTestado";
            this.LSTestado.Size = new System.Drawing.Size(521, 329);
            this.LSTestado.TabIndex = 4;
            // 
            // GBpermisos
            // 
            this.GBpermisos.Controls.Add(this.CHKanularRecibosImpresos);
            this.GBpermisos.Controls.Add(this.CHKenviarMensajesLabs);
            this.GBpermisos.Controls.Add(this.CHKpermisoCambiarCotizacion);
            this.GBpermisos.Controls.Add(this.CHKpermisoAlterarOrdenRuta);
            this.GBpermisos.Controls.Add(this.CHKpermisoCambiarPrecios);
            this.GBpermisos.Controls.Add(this.CHKpermisoCambiarCondicionVenta);
            this.GBpermisos.Controls.Add(this.CHKpermisoSobrepasarCredito);
            this.GBpermisos.Controls.Add(this.CHKpermisoCrearClientes);
            this.GBpermisos.Enabled = false;
            this.GBpermisos.Location = new System.Drawing.Point(426, 96);
            this.GBpermisos.Name = "GBpermisos";
            this.GBpermisos.Size = new System.Drawing.Size(419, 201);
            this.GBpermisos.TabIndex = 1;
            this.GBpermisos.TabStop = false;
            this.GBpermisos.Text = "Permisos de la ruta";
            // 
            // CHKanularRecibosImpresos
            // 
            this.CHKanularRecibosImpresos.AutoSize = true;
            this.CHKanularRecibosImpresos.Location = new System.Drawing.Point(34, 157);
            this.CHKanularRecibosImpresos.Name = "CHKanularRecibosImpresos";
            this.CHKanularRecibosImpresos.Size = new System.Drawing.Size(212, 17);
            this.CHKanularRecibosImpresos.TabIndex = 7;
            this.CHKanularRecibosImpresos.Text = "Permitir anular recibos impresos";
            this.CHKanularRecibosImpresos.UseVisualStyleBackColor = true;
            // 
            // CHKenviarMensajesLabs
            // 
            this.CHKenviarMensajesLabs.AutoSize = true;
            this.CHKenviarMensajesLabs.Enabled = false;
            this.CHKenviarMensajesLabs.Location = new System.Drawing.Point(34, 178);
            this.CHKenviarMensajesLabs.Name = "CHKenviarMensajesLabs";
            this.CHKenviarMensajesLabs.Size = new System.Drawing.Size(259, 17);
            this.CHKenviarMensajesLabs.TabIndex = 6;
            this.CHKenviarMensajesLabs.Text = "Permitir enviar mensajes desde Labs357";
            this.CHKenviarMensajesLabs.UseVisualStyleBackColor = true;
            this.CHKenviarMensajesLabs.Visible = false;
            // 
            // CHKpermisoCambiarCotizacion
            // 
            this.CHKpermisoCambiarCotizacion.AutoSize = true;
            this.CHKpermisoCambiarCotizacion.Location = new System.Drawing.Point(34, 134);
            this.CHKpermisoCambiarCotizacion.Name = "CHKpermisoCambiarCotizacion";
            this.CHKpermisoCambiarCotizacion.Size = new System.Drawing.Size(301, 17);
            this.CHKpermisoCambiarCotizacion.TabIndex = 5;
            this.CHKpermisoCambiarCotizacion.Text = "Permitir cambiar cotización de segunda moneda";
            this.CHKpermisoCambiarCotizacion.UseVisualStyleBackColor = true;
            // 
            // CHKmoduloPedidos
            // 
            this.CHKmoduloPedidos.AutoSize = true;
            this.CHKmoduloPedidos.Location = new System.Drawing.Point(34, 113);
            this.CHKmoduloPedidos.Name = "CHKmoduloPedidos";
            this.CHKmoduloPedidos.Size = new System.Drawing.Size(132, 17);
            this.CHKmoduloPedidos.TabIndex = 5;
            this.CHKmoduloPedidos.Text = "Módulo de Pedidos";
            this.CHKmoduloPedidos.UseVisualStyleBackColor = true;
            // 
            // CHKmoduloCobranzas
            // 
            this.CHKmoduloCobranzas.AutoSize = true;
            this.CHKmoduloCobranzas.Location = new System.Drawing.Point(34, 21);
            this.CHKmoduloCobranzas.Name = "CHKmoduloCobranzas";
            this.CHKmoduloCobranzas.Size = new System.Drawing.Size(149, 17);
            this.CHKmoduloCobranzas.TabIndex = 6;
            this.CHKmoduloCobranzas.Text = "Módulo de Cobranzas";
            this.CHKmoduloCobranzas.UseVisualStyleBackColor = true;
            // 
            // CHKmoduloDevoluciones
            // 
            this.CHKmoduloDevoluciones.AutoSize = true;
            this.CHKmoduloDevoluciones.Location = new System.Drawing.Point(34, 44);
            this.CHKmoduloDevoluciones.Name = "CHKmoduloDevoluciones";
            this.CHKmoduloDevoluciones.Size = new System.Drawing.Size(164, 17);
            this.CHKmoduloDevoluciones.TabIndex = 7;
            this.CHKmoduloDevoluciones.Text = "Módulo de Devoluciones";
            this.CHKmoduloDevoluciones.UseVisualStyleBackColor = true;
            // 
            // CHKmoduloFacturacion
            // 
            this.CHKmoduloFacturacion.AutoSize = true;
            this.CHKmoduloFacturacion.Location = new System.Drawing.Point(34, 67);
            this.CHKmoduloFacturacion.Name = "CHKmoduloFacturacion";
            this.CHKmoduloFacturacion.Size = new System.Drawing.Size(152, 17);
            this.CHKmoduloFacturacion.TabIndex = 8;
            this.CHKmoduloFacturacion.Text = "Módulo de Facturación";
            this.CHKmoduloFacturacion.UseVisualStyleBackColor = true;
            // 
            // CHKmoduloGastos
            // 
            this.CHKmoduloGastos.AutoSize = true;
            this.CHKmoduloGastos.Location = new System.Drawing.Point(34, 90);
            this.CHKmoduloGastos.Name = "CHKmoduloGastos";
            this.CHKmoduloGastos.Size = new System.Drawing.Size(127, 17);
            this.CHKmoduloGastos.TabIndex = 9;
            this.CHKmoduloGastos.Text = "Módulo de Gastos";
            this.CHKmoduloGastos.UseVisualStyleBackColor = true;
            // 
            // GBmodulos
            // 
            this.GBmodulos.Controls.Add(this.CHKmoduloRemitos);
            this.GBmodulos.Controls.Add(this.CHKmoduloGastos);
            this.GBmodulos.Controls.Add(this.CHKmoduloPedidos);
            this.GBmodulos.Controls.Add(this.CHKmoduloFacturacion);
            this.GBmodulos.Controls.Add(this.CHKmoduloCobranzas);
            this.GBmodulos.Controls.Add(this.CHKmoduloDevoluciones);
            this.GBmodulos.Enabled = false;
            this.GBmodulos.Location = new System.Drawing.Point(426, 303);
            this.GBmodulos.Name = "GBmodulos";
            this.GBmodulos.Size = new System.Drawing.Size(419, 133);
            this.GBmodulos.TabIndex = 10;
            this.GBmodulos.TabStop = false;
            this.GBmodulos.Text = "Módulos habilitados";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.RBTwebService);
            this.groupBox4.Controls.Add(this.RBTactiveSync);
            this.groupBox4.Controls.Add(this.RBTftp);
            this.groupBox4.Location = new System.Drawing.Point(7, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(839, 52);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Modo de Trabajo";
            // 
            // RBTwebService
            // 
            this.RBTwebService.AutoSize = true;
            this.RBTwebService.Checked = true;
            this.RBTwebService.Location = new System.Drawing.Point(299, 19);
            this.RBTwebService.Name = "RBTwebService";
            this.RBTwebService.Size = new System.Drawing.Size(177, 17);
            this.RBTwebService.TabIndex = 1;
            this.RBTwebService.TabStop = true;
            this.RBTwebService.Text = "Conexión por Web Service";
            this.RBTwebService.UseVisualStyleBackColor = true;
            this.RBTwebService.CheckedChanged += new System.EventHandler(this.RBT_CheckedChanged);
            // 
            // RBTactiveSync
            // 
            this.RBTactiveSync.AutoSize = true;
            this.RBTactiveSync.Location = new System.Drawing.Point(513, 19);
            this.RBTactiveSync.Name = "RBTactiveSync";
            this.RBTactiveSync.Size = new System.Drawing.Size(211, 17);
            this.RBTactiveSync.TabIndex = 2;
            this.RBTactiveSync.Text = "Conexión por Base (ActiveSync)";
            this.RBTactiveSync.UseVisualStyleBackColor = true;
            this.RBTactiveSync.CheckedChanged += new System.EventHandler(this.RBT_CheckedChanged);
            // 
            // RBTftp
            // 
            this.RBTftp.AutoSize = true;
            this.RBTftp.Location = new System.Drawing.Point(80, 19);
            this.RBTftp.Name = "RBTftp";
            this.RBTftp.Size = new System.Drawing.Size(179, 17);
            this.RBTftp.TabIndex = 0;
            this.RBTftp.Text = "Conexión por Servidor FTP";
            this.RBTftp.UseVisualStyleBackColor = true;
            this.RBTftp.CheckedChanged += new System.EventHandler(this.RBT_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(14, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(862, 468);
            this.tabControl1.TabIndex = 12;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.RBTpermisosRuta);
            this.tabPage1.Controls.Add(this.RBTpermisosVendedor);
            this.tabPage1.Controls.Add(this.GBdatos);
            this.tabPage1.Controls.Add(this.GBpermisos);
            this.tabPage1.Controls.Add(this.GBmodulos);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(854, 442);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Paso 1 : Datos de la Ruta";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // RBTpermisosRuta
            // 
            this.RBTpermisosRuta.AutoSize = true;
            this.RBTpermisosRuta.Location = new System.Drawing.Point(460, 65);
            this.RBTpermisosRuta.Name = "RBTpermisosRuta";
            this.RBTpermisosRuta.Size = new System.Drawing.Size(317, 17);
            this.RBTpermisosRuta.TabIndex = 12;
            this.RBTpermisosRuta.Text = "Establecer Permisos personalizados para esta Ruta";
            this.RBTpermisosRuta.UseVisualStyleBackColor = true;
            this.RBTpermisosRuta.CheckedChanged += new System.EventHandler(this.RBTpermisos_CheckedChanged);
            // 
            // RBTpermisosVendedor
            // 
            this.RBTpermisosVendedor.AutoSize = true;
            this.RBTpermisosVendedor.Location = new System.Drawing.Point(460, 34);
            this.RBTpermisosVendedor.Name = "RBTpermisosVendedor";
            this.RBTpermisosVendedor.Size = new System.Drawing.Size(301, 17);
            this.RBTpermisosVendedor.TabIndex = 11;
            this.RBTpermisosVendedor.Text = "Utilizar los Permisos del maestro de Vendedores";
            this.RBTpermisosVendedor.UseVisualStyleBackColor = true;
            this.RBTpermisosVendedor.CheckedChanged += new System.EventHandler(this.RBTpermisos_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(854, 442);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Paso 2 : Generación y envío de la Ruta";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // CHKmoduloRemitos
            // 
            this.CHKmoduloRemitos.AutoSize = true;
            this.CHKmoduloRemitos.Location = new System.Drawing.Point(245, 20);
            this.CHKmoduloRemitos.Name = "CHKmoduloRemitos";
            this.CHKmoduloRemitos.Size = new System.Drawing.Size(134, 17);
            this.CHKmoduloRemitos.TabIndex = 10;
            this.CHKmoduloRemitos.Text = "Módulo de Remitos";
            this.CHKmoduloRemitos.UseVisualStyleBackColor = true;
            // 
            // FRMgenerarRutaVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 492);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMgenerarRutaVendedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generar Ruta para el vendedor:";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRMgenerarRutaVendedor_FormClosing);
            this.Load += new System.EventHandler(this.FRMgenerarRutaVendedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NUDkgObjetivoVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDanticipoGastos)).EndInit();
            this.GBdatos.ResumeLayout(false);
            this.GBdatos.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.GBpermisos.ResumeLayout(false);
            this.GBpermisos.PerformLayout();
            this.GBmodulos.ResumeLayout(false);
            this.GBmodulos.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox TXTcodigo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox CHKpermisoAlterarOrdenRuta;
        private System.Windows.Forms.CheckBox CHKpermisoCambiarPrecios;
        private System.Windows.Forms.CheckBox CHKpermisoCambiarCondicionVenta;
        private System.Windows.Forms.CheckBox CHKpermisoSobrepasarCredito;
        private System.Windows.Forms.CheckBox CHKpermisoCrearClientes;
        private System.Windows.Forms.DateTimePicker DTPfecha;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker DTPfechaEntregaPedidos;
        private System.Windows.Forms.NumericUpDown NUDkgObjetivoVentas;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown NUDanticipoGastos;
        private System.Windows.Forms.Button BTNcerrar;
        private System.Windows.Forms.GroupBox GBdatos;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox GBpermisos;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox TXTobservaciones;
        private System.Windows.Forms.CheckBox CHKmoduloPedidos;
        private System.Windows.Forms.CheckBox CHKmoduloCobranzas;
        private System.Windows.Forms.CheckBox CHKmoduloDevoluciones;
        private System.Windows.Forms.CheckBox CHKmoduloFacturacion;
        private System.Windows.Forms.CheckBox CHKmoduloGastos;
        private System.Windows.Forms.GroupBox GBmodulos;
        private System.Windows.Forms.ListBox LSTestado;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton RBTactiveSync;
        private System.Windows.Forms.RadioButton RBTftp;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button BTNgenerarRutaAlFinal;
        private System.Windows.Forms.RadioButton RBTwebService;
        private System.Windows.Forms.Button BTNgenerarRutaAhora;
        private System.Windows.Forms.RadioButton RBTpermisosRuta;
        private System.Windows.Forms.RadioButton RBTpermisosVendedor;
        private System.Windows.Forms.ComboBox CMBcodigo;
        private System.Windows.Forms.CheckBox CHKpermisoCambiarCotizacion;
        private System.Windows.Forms.CheckBox CHKenviarMensajesLabs;
        private System.Windows.Forms.CheckBox CHKanularRecibosImpresos;
        private System.Windows.Forms.CheckBox CHKmoduloRemitos;
    }
}
