/*
 * Shows a 96x67 numeric keypad of 17 buttons with no input logic of its own. The constructor
 * builds the buttons and then routes every Click to handlers on the ComboNumerico passed in, so
 * the keypad only exists paired with that combo. All ten digit buttons share one handler, while
 * the other seven keys each have their own.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

namespace NorraRa
{
   internal class TecladoNumerico : Control , ISupportInitialize
   {
      /// <summary>
      /// Grid layout: +, C and - sit in the left column at x 0; 7-9, 4-6, 1-3 and then ., 0, S fill
      /// columns at x 17, 38 and 59; &lt;- and ok sit at x 80. Rows start at y 0, 17, 34 and 51.
      /// </summary>
      internal System.Windows.Forms.Button BTN7;
      internal System.Windows.Forms.Button BTNok;
      internal System.Windows.Forms.Button BTN8;
      internal System.Windows.Forms.Button BTNb;
      internal System.Windows.Forms.Button BTN9;
      internal System.Windows.Forms.Button BTNs;
      internal System.Windows.Forms.Button BTN4;
      internal System.Windows.Forms.Button BTN0;
      internal System.Windows.Forms.Button BTN5;
      internal System.Windows.Forms.Button BTNp;
      internal System.Windows.Forms.Button BTN6;
      internal System.Windows.Forms.Button BTN3;
      internal System.Windows.Forms.Button BTN1;
      internal System.Windows.Forms.Button BTN2;
      internal System.Windows.Forms.Button BTNmenos;
      internal System.Windows.Forms.Button BTNmas;
      internal System.Windows.Forms.Button BTNc;
      /// <summary>
      /// Set once in the constructor and used as the target of every button's Click.
      /// </summary>
      public ComboNumerico ComboNumericoAsociado;
      private IContainer components = null;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (this.components != null))
         {
            this.components.Dispose();
         }
         base.Dispose(disposing);
      }
      /// <summary>
      /// Every button has TabStop false, so Tab navigation skips the keypad buttons.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(TecladoNumerico));
         this.BTNb = new System.Windows.Forms.Button();
         this.BTNok = new System.Windows.Forms.Button();
         this.BTNs = new System.Windows.Forms.Button();
         this.BTN0 = new System.Windows.Forms.Button();
         this.BTNp = new System.Windows.Forms.Button();
         this.BTN3 = new System.Windows.Forms.Button();
         this.BTN2 = new System.Windows.Forms.Button();
         this.BTN1 = new System.Windows.Forms.Button();
         this.BTN6 = new System.Windows.Forms.Button();
         this.BTN5 = new System.Windows.Forms.Button();
         this.BTN4 = new System.Windows.Forms.Button();
         this.BTN9 = new System.Windows.Forms.Button();
         this.BTN8 = new System.Windows.Forms.Button();
         this.BTN7 = new System.Windows.Forms.Button();
         this.BTNmas = new System.Windows.Forms.Button();
         this.BTNc = new System.Windows.Forms.Button();
         this.BTNmenos = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // BTNb
         // 
         this.BTNb.Location = new System.Drawing.Point(80, 0);
         this.BTNb.Name = "BTNb";
         this.BTNb.Size = new System.Drawing.Size(16, 33);
         this.BTNb.TabIndex = 28;
         this.BTNb.TabStop = false;
         this.BTNb.Text = "<-";
         // 
         // BTNok
         // 
         this.BTNok.Location = new System.Drawing.Point(80, 34);
         this.BTNok.Name = "BTNok";
         this.BTNok.Size = new System.Drawing.Size(16, 33);
         this.BTNok.TabIndex = 29;
         this.BTNok.TabStop = false;
         this.BTNok.Text = "ok";
         // 
         // BTNs
         // 
         this.BTNs.Location = new System.Drawing.Point(59, 51);
         this.BTNs.Name = "BTNs";
         this.BTNs.Size = new System.Drawing.Size(20, 16);
         this.BTNs.TabIndex = 27;
         this.BTNs.TabStop = false;
         this.BTNs.Text = "S";
         // 
         // BTN0
         // 
         this.BTN0.Location = new System.Drawing.Point(38, 51);
         this.BTN0.Name = "BTN0";
         this.BTN0.Size = new System.Drawing.Size(20, 16);
         this.BTN0.TabIndex = 26;
         this.BTN0.TabStop = false;
         this.BTN0.Text = "0";
         // 
         // BTNp
         // 
         this.BTNp.Location = new System.Drawing.Point(17, 51);
         this.BTNp.Name = "BTNp";
         this.BTNp.Size = new System.Drawing.Size(20, 16);
         this.BTNp.TabIndex = 25;
         this.BTNp.TabStop = false;
         this.BTNp.Text = ".";
         // 
         // BTN3
         // 
         this.BTN3.Location = new System.Drawing.Point(59, 34);
         this.BTN3.Name = "BTN3";
         this.BTN3.Size = new System.Drawing.Size(20, 16);
         this.BTN3.TabIndex = 24;
         this.BTN3.TabStop = false;
         this.BTN3.Text = "3";
         // 
         // BTN2
         // 
         this.BTN2.Location = new System.Drawing.Point(38, 34);
         this.BTN2.Name = "BTN2";
         this.BTN2.Size = new System.Drawing.Size(20, 16);
         this.BTN2.TabIndex = 23;
         this.BTN2.TabStop = false;
         this.BTN2.Tag = "";
         this.BTN2.Text = "2";
         // 
         // BTN1
         // 
         this.BTN1.Location = new System.Drawing.Point(17, 34);
         this.BTN1.Name = "BTN1";
         this.BTN1.Size = new System.Drawing.Size(20, 16);
         this.BTN1.TabIndex = 22;
         this.BTN1.TabStop = false;
         this.BTN1.Tag = "";
         this.BTN1.Text = "1";
         // 
         // BTN6
         // 
         this.BTN6.Location = new System.Drawing.Point(59, 17);
         this.BTN6.Name = "BTN6";
         this.BTN6.Size = new System.Drawing.Size(20, 16);
         this.BTN6.TabIndex = 21;
         this.BTN6.TabStop = false;
         this.BTN6.Text = "6";
         // 
         // BTN5
         // 
         this.BTN5.Location = new System.Drawing.Point(38, 17);
         this.BTN5.Name = "BTN5";
         this.BTN5.Size = new System.Drawing.Size(20, 16);
         this.BTN5.TabIndex = 20;
         this.BTN5.TabStop = false;
         this.BTN5.Text = "5";
         // 
         // BTN4
         // 
         this.BTN4.Location = new System.Drawing.Point(17, 17);
         this.BTN4.Name = "BTN4";
         this.BTN4.Size = new System.Drawing.Size(20, 16);
         this.BTN4.TabIndex = 19;
         this.BTN4.TabStop = false;
         this.BTN4.Text = "4";
         // 
         // BTN9
         // 
         this.BTN9.Location = new System.Drawing.Point(59, 0);
         this.BTN9.Name = "BTN9";
         this.BTN9.Size = new System.Drawing.Size(20, 16);
         this.BTN9.TabIndex = 18;
         this.BTN9.TabStop = false;
         this.BTN9.Text = "9";
         // 
         // BTN8
         // 
         this.BTN8.Location = new System.Drawing.Point(38, 0);
         this.BTN8.Name = "BTN8";
         this.BTN8.Size = new System.Drawing.Size(20, 16);
         this.BTN8.TabIndex = 17;
         this.BTN8.TabStop = false;
         this.BTN8.Text = "8";
         // 
         // BTN7
         // 
         this.BTN7.Location = new System.Drawing.Point(17, 0);
         this.BTN7.Name = "BTN7";
         this.BTN7.Size = new System.Drawing.Size(20, 16);
         this.BTN7.TabIndex = 16;
         this.BTN7.TabStop = false;
         this.BTN7.Text = "7";
         // 
         // BTNmas
         // 
         this.BTNmas.Location = new System.Drawing.Point(0, 0);
         this.BTNmas.Name = "BTNmas";
         this.BTNmas.Size = new System.Drawing.Size(16, 16);
         this.BTNmas.TabIndex = 31;
         this.BTNmas.TabStop = false;
         this.BTNmas.Text = "+";
         // 
         // BTNc
         // 
         this.BTNc.Location = new System.Drawing.Point(0, 17);
         this.BTNc.Name = "BTNc";
         this.BTNc.Size = new System.Drawing.Size(16, 33);
         this.BTNc.TabIndex = 32;
         this.BTNc.TabStop = false;
         this.BTNc.Text = "C";
         // 
         // BTNmenos
         // 
         this.BTNmenos.Location = new System.Drawing.Point(0, 51);
         this.BTNmenos.Name = "BTNmenos";
         this.BTNmenos.Size = new System.Drawing.Size(16, 16);
         this.BTNmenos.TabIndex = 30;
         this.BTNmenos.TabStop = false;
         this.BTNmenos.Text = "-";
         // 
         // TecladoNumerico
         // 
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
      /// InitializeComponent must run first because the buttons are null until then; a null
      /// ComboNumericoPadre makes the handler bindings throw.
      /// </summary>
      public TecladoNumerico(ComboNumerico ComboNumericoPadre)
      { 
         this.InitializeComponent();
         ComboNumericoAsociado = ComboNumericoPadre;
         // Digits 0-9 share BTNnumero_Click.
         this.BTN0.Click += new EventHandler(ComboNumericoAsociado.BTNnumero_Click);
         this.BTN1.Click += new EventHandler(ComboNumericoAsociado.BTNnumero_Click);
         this.BTN2.Click += new EventHandler(ComboNumericoAsociado.BTNnumero_Click);
         this.BTN3.Click += new EventHandler(ComboNumericoAsociado.BTNnumero_Click);
         this.BTN4.Click += new EventHandler(ComboNumericoAsociado.BTNnumero_Click);
         this.BTN5.Click += new EventHandler(ComboNumericoAsociado.BTNnumero_Click);
         this.BTN6.Click += new EventHandler(ComboNumericoAsociado.BTNnumero_Click);
         this.BTN7.Click += new EventHandler(ComboNumericoAsociado.BTNnumero_Click);
         this.BTN8.Click += new EventHandler(ComboNumericoAsociado.BTNnumero_Click);
         this.BTN9.Click += new EventHandler(ComboNumericoAsociado.BTNnumero_Click);
         this.BTNb.Click += new EventHandler(ComboNumericoAsociado.BTNb_Click);
         this.BTNok.Click += new EventHandler(ComboNumericoAsociado.BTNok_Click);
         this.BTNp.Click += new EventHandler(ComboNumericoAsociado.BTNp_Click);
         this.BTNs.Click += new EventHandler(ComboNumericoAsociado.BTNs_Click);
         this.BTNc.Click += new EventHandler(ComboNumericoAsociado.BTNc_Click);
         this.BTNmas.Click += new EventHandler(ComboNumericoAsociado.BTNmas_Click);
         this.BTNmenos.Click += new EventHandler(ComboNumericoAsociado.BTNmenos_Click);
      }
      #region ISupportInitialize Members

      /// <summary>
      /// Both ISupportInitialize methods are empty.
      /// </summary>
      public void BeginInit()
      {
         
      }

      public void EndInit()
      {
         
      }

      #endregion
   }
}
