namespace NorraRa
{
    partial class Calculadora : System.Windows.Forms.Control, System.ComponentModel.ISupportInitialize
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.LBL1estadoMemoria = new NorraRa.LabelGALLAVO();
            this.LBL1visor = new NorraRa.LabelGALLAVO();
            this.BTGlimpiar = new NorraRa.BotonGrafico();
            this.BTG7 = new NorraRa.BotonGrafico();
            this.BTGlimpiarMemoria = new NorraRa.BotonGrafico();
            this.BTGleerMemoria = new NorraRa.BotonGrafico();
            this.BTG4 = new NorraRa.BotonGrafico();
            this.BTG1 = new NorraRa.BotonGrafico();
            this.BTGborrar = new NorraRa.BotonGrafico();
            this.BTGunoSobreX = new NorraRa.BotonGrafico();
            this.BTGporcentaje = new NorraRa.BotonGrafico();
            this.BTGdivision = new NorraRa.BotonGrafico();
            this.BTGmultiplicacion = new NorraRa.BotonGrafico();
            this.BTGcambioSigno = new NorraRa.BotonGrafico();
            this.BTG9 = new NorraRa.BotonGrafico();
            this.BTGsuma = new NorraRa.BotonGrafico();
            this.BTGraizCuadrada = new NorraRa.BotonGrafico();
            this.BTG6 = new NorraRa.BotonGrafico();
            this.BTGresta = new NorraRa.BotonGrafico();
            this.BTGigual = new NorraRa.BotonGrafico();
            this.BTG3 = new NorraRa.BotonGrafico();
            this.BTG8 = new NorraRa.BotonGrafico();
            this.BTGseparador = new NorraRa.BotonGrafico();
            this.BTG5 = new NorraRa.BotonGrafico();
            this.BTGsumarMemoria = new NorraRa.BotonGrafico();
            this.BTG2 = new NorraRa.BotonGrafico();
            this.BTG0 = new NorraRa.BotonGrafico();
            this.BTGporCiento = new NorraRa.BotonGrafico();
            ((System.ComponentModel.ISupportInitialize)(this.LBL1estadoMemoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBL1visor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGlimpiar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGlimpiarMemoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGleerMemoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGborrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGunoSobreX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGporcentaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGdivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGmultiplicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGcambioSigno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGsuma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGraizCuadrada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGresta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGigual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGseparador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGsumarMemoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGporCiento)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL1estadoMemoria
            // 
            this.LBL1estadoMemoria.AlineacionTexto = NorraRa.LabelGALLAVO.Alineacion.Centro;
            this.LBL1estadoMemoria.BackColor = System.Drawing.Color.White;
            this.LBL1estadoMemoria.Borde = NorraRa.LabelGALLAVO.EstiloDeBorde.FijoSimple;
            this.LBL1estadoMemoria.ColorBorde = System.Drawing.Color.DimGray;
            this.LBL1estadoMemoria.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.LBL1estadoMemoria.ForeColor = System.Drawing.Color.White;
            this.LBL1estadoMemoria.Location = new System.Drawing.Point(0, 0);
            this.LBL1estadoMemoria.Name = "LBL1estadoMemoria";
            this.LBL1estadoMemoria.Size = new System.Drawing.Size(24, 24);
            this.LBL1estadoMemoria.TabIndex = 60;
            this.LBL1estadoMemoria.Text = "M";
            // 
            // LBL1visor
            // 
            this.LBL1visor.AlineacionTexto = NorraRa.LabelGALLAVO.Alineacion.Derecha;
            this.LBL1visor.BackColor = System.Drawing.Color.White;
            this.LBL1visor.Borde = NorraRa.LabelGALLAVO.EstiloDeBorde.FijoSimple;
            this.LBL1visor.ColorBorde = System.Drawing.Color.DimGray;
            this.LBL1visor.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.LBL1visor.ForeColor = System.Drawing.Color.DimGray;
            this.LBL1visor.Location = new System.Drawing.Point(26, 0);
            this.LBL1visor.Name = "LBL1visor";
            this.LBL1visor.Size = new System.Drawing.Size(100, 24);
            this.LBL1visor.TabIndex = 59;
            // 
            // BTGlimpiar
            // 
            this.BTGlimpiar.AjustarImagenAlControl = true;
            this.BTGlimpiar.ColorBordeClick = System.Drawing.Color.Black;
            this.BTGlimpiar.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTGlimpiar.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTGlimpiar.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTGlimpiar.FocoAutomatico = false;
            this.BTGlimpiar.Location = new System.Drawing.Point(0, 29);
            this.BTGlimpiar.Name = "BTGlimpiar";
            this.BTGlimpiar.PoseeFoco = false;
            this.BTGlimpiar.Size = new System.Drawing.Size(24, 24);
            this.BTGlimpiar.TabIndex = 51;
            this.BTGlimpiar.Tag = "0";
            this.BTGlimpiar.TieneBorde = true;
            this.BTGlimpiar.Click += new System.EventHandler(this.BTGc_Click);
            // 
            // BTG7
            // 
            this.BTG7.AjustarImagenAlControl = true;
            this.BTG7.ColorBordeClick = System.Drawing.Color.Black;
            this.BTG7.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTG7.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTG7.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTG7.FocoAutomatico = false;
            this.BTG7.Location = new System.Drawing.Point(26, 29);
            this.BTG7.Name = "BTG7";
            this.BTG7.PoseeFoco = false;
            this.BTG7.Size = new System.Drawing.Size(24, 24);
            this.BTG7.TabIndex = 52;
            this.BTG7.Tag = "7";
            this.BTG7.TieneBorde = true;
            this.BTG7.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTGlimpiarMemoria
            // 
            this.BTGlimpiarMemoria.AjustarImagenAlControl = true;
            this.BTGlimpiarMemoria.ColorBordeClick = System.Drawing.Color.Black;
            this.BTGlimpiarMemoria.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTGlimpiarMemoria.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTGlimpiarMemoria.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTGlimpiarMemoria.FocoAutomatico = false;
            this.BTGlimpiarMemoria.Location = new System.Drawing.Point(0, 53);
            this.BTGlimpiarMemoria.Name = "BTGlimpiarMemoria";
            this.BTGlimpiarMemoria.PoseeFoco = false;
            this.BTGlimpiarMemoria.Size = new System.Drawing.Size(24, 24);
            this.BTGlimpiarMemoria.TabIndex = 50;
            this.BTGlimpiarMemoria.Tag = "0";
            this.BTGlimpiarMemoria.TieneBorde = true;
            this.BTGlimpiarMemoria.Click += new System.EventHandler(this.BTGmC_Click);
            // 
            // BTGleerMemoria
            // 
            this.BTGleerMemoria.AjustarImagenAlControl = true;
            this.BTGleerMemoria.ColorBordeClick = System.Drawing.Color.Black;
            this.BTGleerMemoria.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTGleerMemoria.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTGleerMemoria.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTGleerMemoria.FocoAutomatico = false;
            this.BTGleerMemoria.Location = new System.Drawing.Point(0, 79);
            this.BTGleerMemoria.Name = "BTGleerMemoria";
            this.BTGleerMemoria.PoseeFoco = false;
            this.BTGleerMemoria.Size = new System.Drawing.Size(24, 24);
            this.BTGleerMemoria.TabIndex = 48;
            this.BTGleerMemoria.Tag = "0";
            this.BTGleerMemoria.TieneBorde = true;
            this.BTGleerMemoria.Click += new System.EventHandler(this.BTGmR_Click);
            // 
            // BTG4
            // 
            this.BTG4.AjustarImagenAlControl = true;
            this.BTG4.ColorBordeClick = System.Drawing.Color.Black;
            this.BTG4.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTG4.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTG4.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTG4.FocoAutomatico = false;
            this.BTG4.Location = new System.Drawing.Point(26, 54);
            this.BTG4.Name = "BTG4";
            this.BTG4.PoseeFoco = false;
            this.BTG4.Size = new System.Drawing.Size(24, 24);
            this.BTG4.TabIndex = 49;
            this.BTG4.Tag = "4";
            this.BTG4.TieneBorde = true;
            this.BTG4.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTG1
            // 
            this.BTG1.AjustarImagenAlControl = true;
            this.BTG1.ColorBordeClick = System.Drawing.Color.Black;
            this.BTG1.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTG1.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTG1.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTG1.FocoAutomatico = false;
            this.BTG1.Location = new System.Drawing.Point(26, 79);
            this.BTG1.Name = "BTG1";
            this.BTG1.PoseeFoco = false;
            this.BTG1.Size = new System.Drawing.Size(24, 24);
            this.BTG1.TabIndex = 53;
            this.BTG1.Tag = "1";
            this.BTG1.TieneBorde = true;
            this.BTG1.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTGborrar
            // 
            this.BTGborrar.AjustarImagenAlControl = true;
            this.BTGborrar.ColorBordeClick = System.Drawing.Color.Black;
            this.BTGborrar.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTGborrar.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTGborrar.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTGborrar.FocoAutomatico = false;
            this.BTGborrar.Location = new System.Drawing.Point(128, 0);
            this.BTGborrar.Name = "BTGborrar";
            this.BTGborrar.PoseeFoco = false;
            this.BTGborrar.Size = new System.Drawing.Size(24, 24);
            this.BTGborrar.TabIndex = 57;
            this.BTGborrar.Tag = "";
            this.BTGborrar.TieneBorde = true;
            this.BTGborrar.Click += new System.EventHandler(this.BTGborrar_Click);
            // 
            // BTGunoSobreX
            // 
            this.BTGunoSobreX.AjustarImagenAlControl = true;
            this.BTGunoSobreX.ColorBordeClick = System.Drawing.Color.Black;
            this.BTGunoSobreX.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTGunoSobreX.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTGunoSobreX.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTGunoSobreX.FocoAutomatico = false;
            this.BTGunoSobreX.Location = new System.Drawing.Point(128, 29);
            this.BTGunoSobreX.Name = "BTGunoSobreX";
            this.BTGunoSobreX.PoseeFoco = false;
            this.BTGunoSobreX.Size = new System.Drawing.Size(24, 24);
            this.BTGunoSobreX.TabIndex = 58;
            this.BTGunoSobreX.Tag = "1/x";
            this.BTGunoSobreX.TieneBorde = true;
            this.BTGunoSobreX.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTGporcentaje
            // 
            this.BTGporcentaje.AjustarImagenAlControl = true;
            this.BTGporcentaje.ColorBordeClick = System.Drawing.Color.Black;
            this.BTGporcentaje.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTGporcentaje.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTGporcentaje.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTGporcentaje.FocoAutomatico = false;
            this.BTGporcentaje.Location = new System.Drawing.Point(128, 54);
            this.BTGporcentaje.Name = "BTGporcentaje";
            this.BTGporcentaje.PoseeFoco = false;
            this.BTGporcentaje.Size = new System.Drawing.Size(24, 24);
            this.BTGporcentaje.TabIndex = 56;
            this.BTGporcentaje.Tag = "^";
            this.BTGporcentaje.TieneBorde = true;
            this.BTGporcentaje.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTGdivision
            // 
            this.BTGdivision.AjustarImagenAlControl = true;
            this.BTGdivision.ColorBordeClick = System.Drawing.Color.Black;
            this.BTGdivision.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTGdivision.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTGdivision.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTGdivision.FocoAutomatico = false;
            this.BTGdivision.Location = new System.Drawing.Point(102, 29);
            this.BTGdivision.Name = "BTGdivision";
            this.BTGdivision.PoseeFoco = false;
            this.BTGdivision.Size = new System.Drawing.Size(24, 24);
            this.BTGdivision.TabIndex = 54;
            this.BTGdivision.Tag = "/";
            this.BTGdivision.TieneBorde = true;
            this.BTGdivision.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTGmultiplicacion
            // 
            this.BTGmultiplicacion.AjustarImagenAlControl = true;
            this.BTGmultiplicacion.ColorBordeClick = System.Drawing.Color.Black;
            this.BTGmultiplicacion.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTGmultiplicacion.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTGmultiplicacion.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTGmultiplicacion.FocoAutomatico = false;
            this.BTGmultiplicacion.Location = new System.Drawing.Point(102, 54);
            this.BTGmultiplicacion.Name = "BTGmultiplicacion";
            this.BTGmultiplicacion.PoseeFoco = false;
            this.BTGmultiplicacion.Size = new System.Drawing.Size(24, 24);
            this.BTGmultiplicacion.TabIndex = 55;
            this.BTGmultiplicacion.Tag = "*";
            this.BTGmultiplicacion.TieneBorde = true;
            this.BTGmultiplicacion.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTGcambioSigno
            // 
            this.BTGcambioSigno.AjustarImagenAlControl = true;
            this.BTGcambioSigno.ColorBordeClick = System.Drawing.Color.Black;
            this.BTGcambioSigno.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTGcambioSigno.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTGcambioSigno.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTGcambioSigno.FocoAutomatico = false;
            this.BTGcambioSigno.Location = new System.Drawing.Point(128, 104);
            this.BTGcambioSigno.Name = "BTGcambioSigno";
            this.BTGcambioSigno.PoseeFoco = false;
            this.BTGcambioSigno.Size = new System.Drawing.Size(24, 24);
            this.BTGcambioSigno.TabIndex = 47;
            this.BTGcambioSigno.Tag = "~";
            this.BTGcambioSigno.TieneBorde = true;
            this.BTGcambioSigno.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTG9
            // 
            this.BTG9.AjustarImagenAlControl = true;
            this.BTG9.ColorBordeClick = System.Drawing.Color.Black;
            this.BTG9.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTG9.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTG9.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTG9.FocoAutomatico = false;
            this.BTG9.Location = new System.Drawing.Point(76, 29);
            this.BTG9.Name = "BTG9";
            this.BTG9.PoseeFoco = false;
            this.BTG9.Size = new System.Drawing.Size(24, 24);
            this.BTG9.TabIndex = 37;
            this.BTG9.Tag = "9";
            this.BTG9.TieneBorde = true;
            this.BTG9.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTGsuma
            // 
            this.BTGsuma.AjustarImagenAlControl = true;
            this.BTGsuma.ColorBordeClick = System.Drawing.Color.Black;
            this.BTGsuma.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTGsuma.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTGsuma.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTGsuma.FocoAutomatico = false;
            this.BTGsuma.Location = new System.Drawing.Point(102, 104);
            this.BTGsuma.Name = "BTGsuma";
            this.BTGsuma.PoseeFoco = false;
            this.BTGsuma.Size = new System.Drawing.Size(24, 24);
            this.BTGsuma.TabIndex = 38;
            this.BTGsuma.Tag = "+";
            this.BTGsuma.TieneBorde = true;
            this.BTGsuma.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTGraizCuadrada
            // 
            this.BTGraizCuadrada.AjustarImagenAlControl = true;
            this.BTGraizCuadrada.ColorBordeClick = System.Drawing.Color.Black;
            this.BTGraizCuadrada.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTGraizCuadrada.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTGraizCuadrada.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTGraizCuadrada.FocoAutomatico = false;
            this.BTGraizCuadrada.Location = new System.Drawing.Point(128, 79);
            this.BTGraizCuadrada.Name = "BTGraizCuadrada";
            this.BTGraizCuadrada.PoseeFoco = false;
            this.BTGraizCuadrada.Size = new System.Drawing.Size(24, 24);
            this.BTGraizCuadrada.TabIndex = 39;
            this.BTGraizCuadrada.Tag = "√¯";
            this.BTGraizCuadrada.Text = "botonGrafico1";
            this.BTGraizCuadrada.TieneBorde = true;
            this.BTGraizCuadrada.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTG6
            // 
            this.BTG6.AjustarImagenAlControl = true;
            this.BTG6.ColorBordeClick = System.Drawing.Color.Black;
            this.BTG6.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTG6.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTG6.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTG6.FocoAutomatico = false;
            this.BTG6.Location = new System.Drawing.Point(76, 54);
            this.BTG6.Name = "BTG6";
            this.BTG6.PoseeFoco = false;
            this.BTG6.Size = new System.Drawing.Size(24, 24);
            this.BTG6.TabIndex = 34;
            this.BTG6.Tag = "6";
            this.BTG6.TieneBorde = true;
            this.BTG6.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTGresta
            // 
            this.BTGresta.AjustarImagenAlControl = true;
            this.BTGresta.ColorBordeClick = System.Drawing.Color.Black;
            this.BTGresta.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTGresta.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTGresta.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTGresta.FocoAutomatico = false;
            this.BTGresta.Location = new System.Drawing.Point(102, 79);
            this.BTGresta.Name = "BTGresta";
            this.BTGresta.PoseeFoco = false;
            this.BTGresta.Size = new System.Drawing.Size(24, 24);
            this.BTGresta.TabIndex = 35;
            this.BTGresta.Tag = "-";
            this.BTGresta.Text = "botonGrafico1";
            this.BTGresta.TieneBorde = true;
            this.BTGresta.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTGigual
            // 
            this.BTGigual.AjustarImagenAlControl = true;
            this.BTGigual.ColorBordeClick = System.Drawing.Color.Black;
            this.BTGigual.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTGigual.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTGigual.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTGigual.FocoAutomatico = false;
            this.BTGigual.Location = new System.Drawing.Point(76, 104);
            this.BTGigual.Name = "BTGigual";
            this.BTGigual.PoseeFoco = false;
            this.BTGigual.Size = new System.Drawing.Size(24, 24);
            this.BTGigual.TabIndex = 36;
            this.BTGigual.Tag = "=";
            this.BTGigual.TieneBorde = true;
            this.BTGigual.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTG3
            // 
            this.BTG3.AjustarImagenAlControl = true;
            this.BTG3.ColorBordeClick = System.Drawing.Color.Black;
            this.BTG3.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTG3.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTG3.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTG3.FocoAutomatico = false;
            this.BTG3.Location = new System.Drawing.Point(76, 79);
            this.BTG3.Name = "BTG3";
            this.BTG3.PoseeFoco = false;
            this.BTG3.Size = new System.Drawing.Size(24, 24);
            this.BTG3.TabIndex = 40;
            this.BTG3.Tag = "3";
            this.BTG3.Text = "botonGrafico1";
            this.BTG3.TieneBorde = true;
            this.BTG3.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTG8
            // 
            this.BTG8.AjustarImagenAlControl = true;
            this.BTG8.ColorBordeClick = System.Drawing.Color.Black;
            this.BTG8.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTG8.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTG8.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTG8.FocoAutomatico = false;
            this.BTG8.Location = new System.Drawing.Point(51, 29);
            this.BTG8.Name = "BTG8";
            this.BTG8.PoseeFoco = false;
            this.BTG8.Size = new System.Drawing.Size(24, 24);
            this.BTG8.TabIndex = 44;
            this.BTG8.Tag = "8";
            this.BTG8.TieneBorde = true;
            this.BTG8.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTGseparador
            // 
            this.BTGseparador.AjustarImagenAlControl = true;
            this.BTGseparador.ColorBordeClick = System.Drawing.Color.Black;
            this.BTGseparador.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTGseparador.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTGseparador.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTGseparador.FocoAutomatico = false;
            this.BTGseparador.Location = new System.Drawing.Point(51, 104);
            this.BTGseparador.Name = "BTGseparador";
            this.BTGseparador.PoseeFoco = false;
            this.BTGseparador.Size = new System.Drawing.Size(24, 24);
            this.BTGseparador.TabIndex = 45;
            this.BTGseparador.Tag = ".";
            this.BTGseparador.TieneBorde = true;
            this.BTGseparador.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTG5
            // 
            this.BTG5.AjustarImagenAlControl = true;
            this.BTG5.ColorBordeClick = System.Drawing.Color.Black;
            this.BTG5.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTG5.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTG5.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTG5.FocoAutomatico = false;
            this.BTG5.Location = new System.Drawing.Point(51, 54);
            this.BTG5.Name = "BTG5";
            this.BTG5.PoseeFoco = false;
            this.BTG5.Size = new System.Drawing.Size(24, 24);
            this.BTG5.TabIndex = 46;
            this.BTG5.Tag = "5";
            this.BTG5.TieneBorde = true;
            this.BTG5.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTGsumarMemoria
            // 
            this.BTGsumarMemoria.AjustarImagenAlControl = true;
            this.BTGsumarMemoria.ColorBordeClick = System.Drawing.Color.Black;
            this.BTGsumarMemoria.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTGsumarMemoria.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTGsumarMemoria.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTGsumarMemoria.FocoAutomatico = false;
            this.BTGsumarMemoria.Location = new System.Drawing.Point(0, 104);
            this.BTGsumarMemoria.Name = "BTGsumarMemoria";
            this.BTGsumarMemoria.PoseeFoco = false;
            this.BTGsumarMemoria.Size = new System.Drawing.Size(24, 24);
            this.BTGsumarMemoria.TabIndex = 41;
            this.BTGsumarMemoria.Tag = "0";
            this.BTGsumarMemoria.TieneBorde = true;
            this.BTGsumarMemoria.Click += new System.EventHandler(this.BTGmmas_Click);
            // 
            // BTG2
            // 
            this.BTG2.AjustarImagenAlControl = true;
            this.BTG2.ColorBordeClick = System.Drawing.Color.Black;
            this.BTG2.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTG2.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTG2.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTG2.FocoAutomatico = false;
            this.BTG2.Location = new System.Drawing.Point(51, 79);
            this.BTG2.Name = "BTG2";
            this.BTG2.PoseeFoco = false;
            this.BTG2.Size = new System.Drawing.Size(24, 24);
            this.BTG2.TabIndex = 42;
            this.BTG2.Tag = "2";
            this.BTG2.TieneBorde = true;
            this.BTG2.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTG0
            // 
            this.BTG0.AjustarImagenAlControl = true;
            this.BTG0.ColorBordeClick = System.Drawing.Color.Black;
            this.BTG0.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTG0.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTG0.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTG0.FocoAutomatico = false;
            this.BTG0.Location = new System.Drawing.Point(26, 104);
            this.BTG0.Name = "BTG0";
            this.BTG0.PoseeFoco = false;
            this.BTG0.Size = new System.Drawing.Size(24, 24);
            this.BTG0.TabIndex = 43;
            this.BTG0.Tag = "0";
            this.BTG0.TieneBorde = true;
            this.BTG0.Click += new System.EventHandler(this.BTG_Click);
            // 
            // BTGporCiento
            // 
            this.BTGporCiento.AjustarImagenAlControl = true;
            this.BTGporCiento.ColorBordeClick = System.Drawing.Color.Black;
            this.BTGporCiento.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTGporCiento.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTGporCiento.ColorTransparencia = System.Drawing.Color.Fuchsia;
            this.BTGporCiento.FocoAutomatico = false;
            this.BTGporCiento.Location = new System.Drawing.Point(128, 79);
            this.BTGporCiento.Name = "BTGporCiento";
            this.BTGporCiento.PoseeFoco = false;
            this.BTGporCiento.Size = new System.Drawing.Size(24, 24);
            this.BTGporCiento.TabIndex = 39;
            this.BTGporCiento.Tag = "%";
            this.BTGporCiento.Text = "botonGrafico1";
            this.BTGporCiento.TieneBorde = true;
            this.BTGporCiento.Click += new System.EventHandler(this.BTG_Click);
            // 
            // Calculadora
            // 
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.Controls.Add(this.LBL1estadoMemoria);
            this.Controls.Add(this.LBL1visor);
            this.Controls.Add(this.BTGlimpiar);
            this.Controls.Add(this.BTG7);
            this.Controls.Add(this.BTGlimpiarMemoria);
            this.Controls.Add(this.BTGleerMemoria);
            this.Controls.Add(this.BTG4);
            this.Controls.Add(this.BTG1);
            this.Controls.Add(this.BTGborrar);
            this.Controls.Add(this.BTGunoSobreX);
            this.Controls.Add(this.BTGporcentaje);
            this.Controls.Add(this.BTGporCiento);
            this.Controls.Add(this.BTGdivision);
            this.Controls.Add(this.BTGmultiplicacion);
            this.Controls.Add(this.BTGcambioSigno);
            this.Controls.Add(this.BTG9);
            this.Controls.Add(this.BTGsuma);
            this.Controls.Add(this.BTGraizCuadrada);
            this.Controls.Add(this.BTG6);
            this.Controls.Add(this.BTGresta);
            this.Controls.Add(this.BTGigual);
            this.Controls.Add(this.BTG3);
            this.Controls.Add(this.BTG8);
            this.Controls.Add(this.BTGseparador);
            this.Controls.Add(this.BTG5);
            this.Controls.Add(this.BTGsumarMemoria);
            this.Controls.Add(this.BTG2);
            this.Controls.Add(this.BTG0);
            this.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.Name = "Calculadora1";
            this.Size = new System.Drawing.Size(152, 128);
            ((System.ComponentModel.ISupportInitialize)(this.LBL1estadoMemoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBL1visor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGlimpiar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGlimpiarMemoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGleerMemoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGborrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGunoSobreX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGporcentaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGdivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGmultiplicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGcambioSigno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGsuma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGraizCuadrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGresta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGigual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGseparador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGsumarMemoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTG0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTGporCiento)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private double Memoria;
        private LabelGALLAVO LBL1estadoMemoria;
        private LabelGALLAVO LBL1visor;
        private BotonGrafico BTGlimpiar;
        private BotonGrafico BTG7;
        private BotonGrafico BTGlimpiarMemoria;
        private BotonGrafico BTGleerMemoria;
        private BotonGrafico BTG4;
        private BotonGrafico BTG1;
        private BotonGrafico BTGborrar;
        private BotonGrafico BTGunoSobreX;
        private BotonGrafico BTGporcentaje;
        private BotonGrafico BTGdivision;
        private BotonGrafico BTGmultiplicacion;
        private BotonGrafico BTGcambioSigno;
        private BotonGrafico BTG9;
        private BotonGrafico BTGsuma;
        private BotonGrafico BTGraizCuadrada;
        private BotonGrafico BTG6;
        private BotonGrafico BTGresta;
        private BotonGrafico BTGigual;
        private BotonGrafico BTG3;
        private BotonGrafico BTG8;
        private BotonGrafico BTGseparador;
        private BotonGrafico BTG5;
        private BotonGrafico BTGsumarMemoria;
        private BotonGrafico BTG2;
        private BotonGrafico BTG0;
        private BotonGrafico BTGporCiento;
    }
}
