/*
 * A numeric keypad control: a 96 by 67 pixel panel holding seventeen BotonGrafico buttons, with
 * the digits 0 to 9, ".", "S", "<--", "OK", "C", ">" and "<". It holds no input logic of its own.
 * The constructor builds the buttons and routes each button's MouseDown to a handler on the
 * ComboNumerico3d it is given, so that combo receives every key press.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace NorraRa
{
    internal class TecladoNumerico3d : System.Windows.Forms.Control, ISupportInitialize
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The button fields are null until InitializeComponent creates them.
        /// </summary>
        internal BotonGrafico BTN7;
        internal BotonGrafico BTNok;
        internal BotonGrafico BTN8;
        internal BotonGrafico BTNb;
        internal BotonGrafico BTN9;
        internal BotonGrafico BTNs;
        internal BotonGrafico BTN4;
        internal BotonGrafico BTN0;
        internal BotonGrafico BTN5;
        internal BotonGrafico BTNp;
        internal BotonGrafico BTN6;
        internal BotonGrafico BTN3;
        internal BotonGrafico BTN1;
        internal BotonGrafico BTN2;
        internal BotonGrafico BTNmenos;
        internal BotonGrafico BTNmas;
        internal BotonGrafico BTNc;
        /// <summary>
        /// The handlers are bound to this instance in the constructor, so assigning another combo
        /// afterwards does not move the existing subscriptions.
        /// </summary>
        public ComboNumerico3d ComboNumerico3dAsociado;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The buttons sit in Controls, so base.Dispose disposes them as child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// The grid uses columns at x 0, 17, 38, 59 and 80 and rows at y 0, 17, 34 and 51, leaving
        /// 1-pixel gaps. BTNb, BTNok and BTNc are 33 pixels tall and span two rows (16 + 1 + 16).
        /// BTNok starts at 34, so it ends at 67, the control's height. Every button has TabStop
        /// false.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NorraRa.TecladoNumerico3d));
            this.BTNb = new BotonGrafico();
            this.BTNok = new BotonGrafico();
            this.BTNs = new BotonGrafico();
            this.BTN0 = new BotonGrafico();
            this.BTNp = new BotonGrafico();
            this.BTN3 = new BotonGrafico();
            this.BTN2 = new BotonGrafico();
            this.BTN1 = new BotonGrafico();
            this.BTN6 = new BotonGrafico();
            this.BTN5 = new BotonGrafico();
            this.BTN4 = new BotonGrafico();
            this.BTN9 = new BotonGrafico();
            this.BTN8 = new BotonGrafico();
            this.BTN7 = new BotonGrafico();
            this.BTNmas = new BotonGrafico();
            this.BTNc = new BotonGrafico();
            this.BTNmenos = new BotonGrafico();

            this.SuspendLayout();

            //'This.BTNb
            this.BTNb.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTNb.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTNb.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTNb.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTNb.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTNb.FocoAutomatico = true;
            this.BTNb.Location = new System.Drawing.Point(80, 0);
            this.BTNb.Name = "BTNb";
            this.BTNb.PoseeFoco = false;
            this.BTNb.Size = new System.Drawing.Size(16, 33);
            this.BTNb.TabIndex = 28;
            this.BTNb.TabStop = false;
            this.BTNb.Text = "<--";

            //'This.BTNok
            this.BTNok.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTNok.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTNok.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTNok.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTNok.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTNok.FocoAutomatico = true;
            this.BTNok.Location = new System.Drawing.Point(80, 34);
            this.BTNok.Name = "BTNok";
            this.BTNok.PoseeFoco = false;
            this.BTNok.Size = new System.Drawing.Size(16, 33);
            this.BTNok.TabIndex = 29;
            this.BTNok.TabStop = false;
            this.BTNok.Text = "OK";
            //'BTNs
            this.BTNs.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTNs.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTNs.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTNs.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTNs.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTNs.FocoAutomatico = true;
            this.BTNs.Location = new System.Drawing.Point(59, 51);
            this.BTNs.Name = "BTNs";
            this.BTNs.PoseeFoco = false;
            this.BTNs.Size = new System.Drawing.Size(20, 16);
            this.BTNs.TabIndex = 27;
            this.BTNs.TabStop = false;
            this.BTNs.Text = "S";
            //'BTN0
            this.BTN0.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTN0.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTN0.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTN0.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTN0.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTN0.FocoAutomatico = true;
            this.BTN0.Location = new System.Drawing.Point(38, 51);
            this.BTN0.Name = "BTN0";
            this.BTN0.PoseeFoco = false;
            this.BTN0.Size = new System.Drawing.Size(20, 16);
            this.BTN0.TabIndex = 26;
            this.BTN0.TabStop = false;
            this.BTN0.Text = "0";
            //'BTNp
            this.BTNp.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTNp.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTNp.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTNp.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTNp.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTNp.FocoAutomatico = true;
            this.BTNp.Location = new System.Drawing.Point(17, 51);
            this.BTNp.Name = "BTNp";
            this.BTNp.PoseeFoco = false;
            this.BTNp.Size = new System.Drawing.Size(20, 16);
            this.BTNp.TabIndex = 25;
            this.BTNp.TabStop = false;
            this.BTNp.Text = ".";
            //'BTN3
            this.BTN3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTN3.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTN3.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTN3.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTN3.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTN3.FocoAutomatico = true;
            this.BTN3.Location = new System.Drawing.Point(59, 34);
            this.BTN3.Name = "BTN3";
            this.BTN3.PoseeFoco = false;
            this.BTN3.Size = new System.Drawing.Size(20, 16);
            this.BTN3.TabIndex = 24;
            this.BTN3.TabStop = false;
            this.BTN3.Text = "3";
            //'BTN2
            this.BTN2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTN2.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTN2.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTN2.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTN2.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTN2.FocoAutomatico = true;
            this.BTN2.Location = new System.Drawing.Point(38, 34);
            this.BTN2.Name = "BTN2";
            this.BTN2.PoseeFoco = false;
            this.BTN2.Size = new System.Drawing.Size(20, 16);
            this.BTN2.TabIndex = 23;
            this.BTN2.TabStop = false;
            this.BTN2.Tag = "";
            this.BTN2.Text = "2";
            //'BTN1
            this.BTN1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTN1.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTN1.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTN1.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTN1.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTN1.FocoAutomatico = true;
            this.BTN1.Location = new System.Drawing.Point(17, 34);
            this.BTN1.Name = "BTN1";
            this.BTN1.PoseeFoco = false;
            this.BTN1.Size = new System.Drawing.Size(20, 16);
            this.BTN1.TabIndex = 22;
            this.BTN1.TabStop = false;
            this.BTN1.Tag = "";
            this.BTN1.Text = "1";
            //'BTN6
            this.BTN6.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTN6.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTN6.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTN6.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTN6.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTN6.FocoAutomatico = true;
            this.BTN6.Location = new System.Drawing.Point(59, 17);
            this.BTN6.Name = "BTN6";
            this.BTN6.PoseeFoco = false;
            this.BTN6.Size = new System.Drawing.Size(20, 16);
            this.BTN6.TabIndex = 21;
            this.BTN6.TabStop = false;
            this.BTN6.Text = "6";
            //'BTN5
            this.BTN5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTN5.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTN5.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTN5.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTN5.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTN5.FocoAutomatico = true;
            this.BTN5.Location = new System.Drawing.Point(38, 17);
            this.BTN5.Name = "BTN5";
            this.BTN5.PoseeFoco = false;
            this.BTN5.Size = new System.Drawing.Size(20, 16);
            this.BTN5.TabIndex = 20;
            this.BTN5.TabStop = false;
            this.BTN5.Text = "5";
            //'BTN4
            this.BTN4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTN4.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTN4.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTN4.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTN4.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTN4.FocoAutomatico = true;
            this.BTN4.Location = new System.Drawing.Point(17, 17);
            this.BTN4.Name = "BTN4";
            this.BTN4.PoseeFoco = false;
            this.BTN4.Size = new System.Drawing.Size(20, 16);
            this.BTN4.TabIndex = 19;
            this.BTN4.TabStop = false;
            this.BTN4.Text = "4";
            //'BTN9
            this.BTN9.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTN9.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTN9.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTN9.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTN9.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTN9.FocoAutomatico = true;
            this.BTN9.Location = new System.Drawing.Point(59, 0);
            this.BTN9.Name = "BTN9";
            this.BTN9.PoseeFoco = false;
            this.BTN9.Size = new System.Drawing.Size(20, 16);
            this.BTN9.TabIndex = 18;
            this.BTN9.TabStop = false;
            this.BTN9.Text = "9";
            //'BTN8
            this.BTN8.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTN8.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTN8.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTN8.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTN8.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTN8.FocoAutomatico = true;
            this.BTN8.Location = new System.Drawing.Point(38, 0);
            this.BTN8.Name = "BTN8";
            this.BTN8.PoseeFoco = false;
            this.BTN8.Size = new System.Drawing.Size(20, 16);
            this.BTN8.TabIndex = 17;
            this.BTN8.TabStop = false;
            this.BTN8.Text = "8";
            //'BTN7
            this.BTN7.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTN7.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTN7.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTN7.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTN7.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTN7.FocoAutomatico = true;
            this.BTN7.Location = new System.Drawing.Point(17, 0);
            this.BTN7.Name = "BTN7";
            this.BTN7.PoseeFoco = false;
            this.BTN7.Size = new System.Drawing.Size(20, 16);
            this.BTN7.TabIndex = 16;
            this.BTN7.TabStop = false;
            this.BTN7.Text = "7";
            //'BTNmas
            this.BTNmas.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTNmas.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTNmas.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTNmas.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTNmas.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTNmas.FocoAutomatico = true;
            this.BTNmas.Location = new System.Drawing.Point(0, 0);
            this.BTNmas.Name = "BTNmas";
            this.BTNmas.PoseeFoco = false;
            this.BTNmas.Size = new System.Drawing.Size(16, 16);
            this.BTNmas.TabIndex = 31;
            this.BTNmas.TabStop = false;
            this.BTNmas.Text = ">";
            //'BTNc
            this.BTNc.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTNc.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTNc.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTNc.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTNc.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTNc.FocoAutomatico = true;
            this.BTNc.Location = new System.Drawing.Point(0, 17);
            this.BTNc.Name = "BTNc";
            this.BTNc.PoseeFoco = false;
            this.BTNc.Size = new System.Drawing.Size(16, 33);
            this.BTNc.TabIndex = 32;
            this.BTNc.TabStop = false;
            this.BTNc.Text = "C";
            //'BTNmenos
            this.BTNmenos.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BTNmenos.ColorBordeClick = System.Drawing.Color.DimGray;
            this.BTNmenos.ColorClick = System.Drawing.SystemColors.ControlLightLight;
            this.BTNmenos.ColorFoco = System.Drawing.SystemColors.ControlLight;
            this.BTNmenos.ColorTransparencia = System.Drawing.Color.Lime;
            this.BTNmenos.FocoAutomatico = true;
            this.BTNmenos.Location = new System.Drawing.Point(0, 51);
            this.BTNmenos.Name = "BTNmenos";
            this.BTNmenos.PoseeFoco = false;
            this.BTNmenos.Size = new System.Drawing.Size(16, 16);
            this.BTNmenos.TabIndex = 30;
            this.BTNmenos.TabStop = false;
            this.BTNmenos.Text = "<";
            //'TecladoNumerico
            this.Controls.Add(this.BTNb);
            this.Controls.Add(this.BTNok);
            this.Controls.Add(this.BTNs);
            this.Controls.Add(this.BTN0);
            this.Controls.Add(this.BTNp);
            this.Controls.Add(this.BTN3);
            this.Controls.Add(this.BTN2);
            this.Controls.Add(this.BTN1);
            this.Controls.Add(this.BTN6);
            this.Controls.Add(this.BTN5);
            this.Controls.Add(this.BTN4);
            this.Controls.Add(this.BTN9);
            this.Controls.Add(this.BTN8);
            this.Controls.Add(this.BTN7);
            this.Controls.Add(this.BTNmas);
            this.Controls.Add(this.BTNc);
            this.Controls.Add(this.BTNmenos);
            this.Name = "TecladoNumerico";
            this.Size = new System.Drawing.Size(96, 67);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// InitializeComponent must run before the subscriptions, because the buttons do not exist
        /// until it does.
        /// </summary>
        public TecladoNumerico3d(ComboNumerico3d ComboNumerico3dPadre)
        {
            InitializeComponent();
            ComboNumerico3dAsociado = ComboNumerico3dPadre;
            // The ten digit buttons share one handler, which receives the pressed button as
            // sender. A null ComboNumerico3dPadre makes this line throw.
            BTN0.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNnumero_MouseDown);
            BTN1.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNnumero_MouseDown);
            BTN2.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNnumero_MouseDown);
            BTN3.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNnumero_MouseDown);
            BTN4.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNnumero_MouseDown);
            BTN5.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNnumero_MouseDown);
            BTN6.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNnumero_MouseDown);
            BTN7.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNnumero_MouseDown);
            BTN8.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNnumero_MouseDown);
            BTN9.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNnumero_MouseDown);
            BTNb.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNb_MouseDown);
            BTNok.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNok_MouseDown);
            BTNp.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNp_MouseDown);
            BTNs.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNs_MouseDown);
            BTNc.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNc_MouseDown);
            BTNmas.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNmas_MouseDown);
            BTNmenos.MouseDown += new System.Windows.Forms.MouseEventHandler(ComboNumerico3dAsociado.BTNmenos_MouseDown);
        }

        #region Implementación de ISupportInitialize
        /// <summary>
        /// Both members are empty, so designer calls around property setting have no effect.
        /// </summary>
        public void BeginInit()
        {
            // Este método no tiene nada que hacer
        }
        public void EndInit()
        {
        }
        #endregion
    }
}
